/*
 * Prepares the configuration wizard when the form loads. It first sets every caption from
 * Program.GetLang and hides device choices whose caption comes back as "#NULL#". It then sets up
 * the step flags and enters the first step. Next it merges Combo.xml, Tm.xml and LabelItem.xml
 * into uIDataSet, fills dordaNorDataSet through the table adapters, builds the bar item boxes and
 * the text boxes for global texts and print formats, and attaches the change handlers last. The
 * order matters: a SimCombo row can only be looked up after the XML that holds it is read,
 * LabelItem display text needs the filled tables, and the text boxes need the configuration that
 * DeserializeConfig loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;



namespace DORDANOR
{
    public partial class WizardForm : Form
	{
        #region Wizard

        #region Initialze

        /// <summary>
        /// Runs once when the form loads. Captions come first, because the device-hiding checks
        /// further down compare caption text. The selection-changed handlers for the face, layout
        /// and face list combo boxes, and the FaceList row-changed handler, are attached only at
        /// the very end. This keeps them unsubscribed while the adapters fill the tables and the
        /// bindings are set up.
        /// </summary>
        private void WizardForm_Load(object sender, EventArgs e)
        {
            #region NecessaryDeclaration
            // Each caption is looked up by key through Program.GetLang. The text shown depends
            // only on what that lookup returns for the key.
            versionTip_Label.Text = Program.GetLang("pw_SomefunctionsofthisConfigWizardneeddeviceversionafterV2_49A");

            reset_Button.Text = Program.GetLang("pw_ResetConfigWizard");
            Print_Button.Text = Program.GetLang("pw_Print");
            P1_Part6_groupBox.Text = Program.GetLang("pw_DecimalPointinBarcode");
            P1_Part6_MoneyDecimal_Label.Text = Program.GetLang("pw_Money");
            P1_Part6_WeightDecimal_Label.Text = Program.GetLang("pw_Weight");
            P1_Part6_PcsDecimal_Label.Text = Program.GetLang("pw_Count");
            P2_PrintUnit_Amount_checkbox.Text = Program.GetLang("pw_Printunitwithweight_pcs");
            P2_PrintUnit_UPrice_checkbox.Text = Program.GetLang("pw_Printunitwithunitprice");
            P2_PrintUnit_Money_checkbox.Text = Program.GetLang("pw_Printunitwithmoney");
            P1_P7_SumEAN_RadioButton.Text = Program.GetLang("pw_SummaryInEAN");
            P1_P7_SumQR_RadioButton.Text = Program.GetLang("pw_DetailsInQR");
            P1_P7_SingleQR_CheckBox.Text = Program.GetLang("pw_ItemBarcodeAlsoPrintInQR");
            P1_P7_NoLastEnter_CheckBox.Text = Program.GetLang("pw_LastEnterDoNotIncluded");
            P1_Part7_groupBox.Text = Program.GetLang("pw_SumBarcodeType");

            // These two captions sit on labels that are moved onto picture boxes further down, so
            // the text is drawn over the guide images.
            export_ethernet_Label.Text = Program.GetLang("pw_Ethernet");
            export_usb_Label.Text = Program.GetLang("pw_TMSFile");
            // The captions for the add and delete navigator buttons are assigned again further
            // down. Whatever those later lines set is what the navigator shows.
            bindingNavigatorAddNewItem.Text = Program.GetLang("pw_Add");
            bindingNavigatorDeleteItem.Text = Program.GetLang("pw_Delete");
            cloneToolStripButton.Text = Program.GetLang("pw_Clone");
            Display.HeaderText = Program.GetLang("pw_Name");
            Drawer_CheckBox.Text = Program.GetLang("pw_Drawer");
            FProgPrice_CheckBox.Text = Program.GetLang("pw_FProgofPrice");
            HangupRead_CheckBox.Text = Program.GetLang("pw_LoadbackBill");
            HangupWrite_CheckBox.Text = Program.GetLang("pw_HangupBill");
            ItemQuit_CheckBox.Text = Program.GetLang("pw_PLUQuit");
            BuyBack_CheckBox.Text = Program.GetLang("pw_BuyBack_OT");
            Amend_CheckBox.Text = Program.GetLang("pw_Amend");
            Reprint_CheckBox.Text = Program.GetLang("pw_Re-print");
            Preprint_CheckBox.Text = Program.GetLang("pw_Pre-print");
            TSaleCT_CheckBox.Text = Program.GetLang("pw_TSale_CT");
            TSaleWT_CheckBox.Text = Program.GetLang("pw_TSale_WT");
            IllegalReboot_CheckBox.Text = Program.GetLang("pw_IllegalReboot");
            Unconfirmed_CheckBox.Text = Program.GetLang("pw_Unconfirmed");
            Next_button.Text = Program.GetLang("pw_Next");
            Previous_button.Text = Program.GetLang("pw_Previous");

            pt_Picture_Label.Text = Program.GetLang("pw_Bitmap");
            PT_Rotate_checkBox.Text = Program.GetLang("pw_Rotate180_");

            barcode_CashRegister_RadioButton.Text = Program.GetLang("pw_BarcodeforCashRegister");
            barcode_ManualEdit_CheckDigit_CheckBox.Text = Program.GetLang("pw_TrytoAddCheckDigit");
            barcode_ManualEdit_RadioButton.Text = Program.GetLang("pw_ManualEditBarcode");
            // The colon is added in code, so the translated text for pw_Format must not end with
            // one. The same applies to the group and QR version labels below.
            barcode_ManualEdit_Type_Label.Text = Program.GetLang("pw_Format") + ":";
            barcode_Special_CheckDigit_CheckBox.Text = Program.GetLang("pw_TrytoAddCheckDigit");
            barcode_Special_Constant_RadioButton.Text = Program.GetLang("pw_ConstantText");
            barcode_Special_PLUInfo_RadioButton.Text = Program.GetLang("pw_PLUInfo");
            barcode_Special_RadioButton.Text = Program.GetLang("pw_SomeSpecialBarcode");
            barcode_Special_Type_Label.Text = Program.GetLang("pw_BarcodeType");

            // Each device radio caption is tested further down against the marker "#NULL#". A
            // device whose key returns that marker is hidden, so the language text alone decides
            // which devices are offered.
            Device_A_RadioButton.Text = Program.GetLang("pw_BarCodePrintingScale");
            Device_A08_RadioButton.Text = Program.GetLang("pw_2008_s");
            Device_A12_RadioButton.Text = Program.GetLang("pw_2012_s");
            Device_A15_RadioButton.Text = Program.GetLang("pw_2015_sA");
            Device_A17_RadioButton.Text = Program.GetLang("pw_2017_sA");
            Device_A18_RadioButton.Text = Program.GetLang("pw_2018_sA");
            Device_C_RadioButton.Text = Program.GetLang("pw_CashRegisterScale");
            Device_C11_RadioButton.Text = Program.GetLang("pw_2011_s");
            Device_C15_RadioButton.Text = Program.GetLang("pw_2015_sC");
            Device_C19_RadioButton.Text = Program.GetLang("pw_2019_sC");
            Device_C20_RadioButton.Text = Program.GetLang("pw_2020_sC");
            // The four-window and five-window captions are shared by the A and C device groups.
            // Each group has its own buttons, so the same key is read twice.
            Device_Axx_4w_RadioButton.Text = Program.GetLang("pw_4Windows");
            Device_Axx_5w_RadioButton.Text = Program.GetLang("pw_5Windows");
            Device_Axx_np_RadioButton.Text = Program.GetLang("pw_NoPole");
            Device_B_RadioButton.Text = Program.GetLang("pw_PricePrintingScale");
            Device_Cxx_4w_RadioButton.Text = Program.GetLang("pw_4Windows");
            Device_Cxx_5w_RadioButton.Text = Program.GetLang("pw_5Windows");
            Device_D_RadioButton.Text = Program.GetLang("pw_CashRegister");
            Device_E_RadioButton.Text = Program.GetLang("pw_A1Indicator");
            Device_F_RadioButton.Text = Program.GetLang("pw_A2Indicator");
            Group_Label.Text = Program.GetLang("pw_Group") + ":";
            mg_AdminIC_groupBox.Text = Program.GetLang("pw_AdmininCharge_Theseoperationneed_Admin_Password_");
            MG_CustomRight_RadioButton.Text = Program.GetLang("pw_Custom");
            MG_FullRight_RadioButton.Text = Program.GetLang("pw_FullRight");
            MG_LimitedRight_RadioButton.Text = Program.GetLang("pw_LimitedRight");
            MG_NoRight_RadioButton.Text = Program.GetLang("pw_NoRight");
            // Captions for the working-mode step: register or label printing, then the gap-paper
            // and plain-paper sizes, each with an "Other" choice that reuses the pw_Other key.
            Mode_CashRegister_RadioButton.Text = Program.GetLang("pw_Cashregistermode_sl_printreceipt_itemaccumulates");
            Mode_GapPaper0_RadioButton.Text = Program.GetLang("pw_Other");
            Mode_GapPaper30x40_RadioButton.Text = Program.GetLang("pw_30mm*40mm");
            Mode_GapPaper40x30_RadioButton.Text = Program.GetLang("pw_40mm*30mm");
            Mode_GapPaper60x30_RadioButton.Text = Program.GetLang("pw_60mm*30mm");
            Mode_GapPaper60x40_RadioButton.Text = Program.GetLang("pw_60mm*40mm");
            Mode_GapPapper_RadioButton.Text = Program.GetLang("pw_GapPaper_W_H");
            Mode_Gray_label.Text = Program.GetLang("pw_GrayLevel");
            Mode_LabelPrint_RadioButton.Text = Program.GetLang("pw_LabelPrintmode_sl_printbarcode_whichscannedbycashregister");
            Mode_OneItemOnly_checkBox.Text = Program.GetLang("pw_Oneitembillonly_Noaccumulateallowed_");
            Mode_ScanInternalBarcode_checkBox.Text = Program.GetLang("pw_ScanBarcodePrintedbyScales");
            Mode_PlainPaper0_RadioButton.Text = Program.GetLang("pw_Other");
            Mode_PlainPaper40_RadioButton.Text = Program.GetLang("pw_40mmwidth");
            Mode_PlainPaper57_RadioButton.Text = Program.GetLang("pw_57mmwidth");
            Mode_PlainPaper60_RadioButton.Text = Program.GetLang("pw_60mmwidth");
            Mode_PlainPapper_RadioButton.Text = Program.GetLang("pw_PlainPapper");
            Mode_PrintDirect_checkBox.Text = Program.GetLang("pw_Printoncepress_Confirm_");
            OpMain_FirstConfig_radioButton.Text = Program.GetLang("pw_Firstconfigorchangeconfig");
            OpMain_WorkData_radioButton.Text = Program.GetLang("pw_Editworkingdataonly");
            OpMain_TMSout_radioButton.Text = Program.GetLang("pw_Exportconfiganddatadirectly");
            OpMain_LabelBarcode_CheckBox.Text = Program.GetLang("pw_PrintFormatAndBarcode");
            OpMain_Management_CheckBox.Text = Program.GetLang("pw_Management");
            OpMain_SaleOperation_CheckBox.Text = Program.GetLang("pw_SaleOperation");
            OpMain_UnitDisplay_CheckBox.Text = Program.GetLang("pw_UnitAndDisplay");
            OpMain_PLU_CheckBox.Text = Program.GetLang("pw_PLU");
            OpMain_SCP_CheckBox.Text = Program.GetLang("pw_ShortcutKey");
            // Captions for the barcode-structure step: the check-digit style, then the contents of
            // parts one to four. The two sum groups reuse the Weight_Pcs and GrandTotal keys.
            P1_Check_C0_radioButton.Text = Program.GetLang("pw_Character_0_");
            P1_Check_NS_radioButton.Text = Program.GetLang("pw_Non_standard");
            P1_Check_S_radioButton.Text = Program.GetLang("pw_Standard");
            P1_P1_2_label.Text = Program.GetLang("pw_SumFlag");
            P1_P1_label.Text = Program.GetLang("pw_Flag");
            P1_P2Const_radioButton.Text = Program.GetLang("pw_Constant");
            P1_P2ItemCode_radioButton.Text = Program.GetLang("pw_ItemCode");
            P1_P2PLUNumber_radioButton.Text = Program.GetLang("pw_PLUNumber");
            P1_P3_4TotalPcs_radioButton.Text = Program.GetLang("pw_TotalPcs");
            P1_P3_4TotalWeight_radioButton.Text = Program.GetLang("pw_TotalWeight");
            P1_P3Amount_radioButton.Text = Program.GetLang("pw_Weight_Pcs");
            P1_P3Total_radioButton.Text = Program.GetLang("pw_GrandTotal");
            P1_P4Amount_radioButton.Text = Program.GetLang("pw_Weight_Pcs");
            P1_P4Total_radioButton.Text = Program.GetLang("pw_GrandTotal");
            P1_Part1_2Sum_groupBox.Text = Program.GetLang("pw_Sum_sl_Part1and2");
            P1_Part1_2Sum_UseItem_CheckBox.Text = Program.GetLang("pw_Use1stItemInformation");
            P1_Part1_groupBox.Text = Program.GetLang("pw_Item_sl_Part1");
            P1_Part2_groupBox.Text = Program.GetLang("pw_Item_sl_Part2");
            P1_Part3_4Sum_groupBox.Text = Program.GetLang("pw_Sum_sl_Part3or4");
            P1_Part3_groupBox.Text = Program.GetLang("pw_Item_sl_Part3");
            P1_Part4_groupBox.Text = Program.GetLang("pw_Item_sl_Part4");
            P1_Part5_groupBox.Text = Program.GetLang("pw_CheckSum");
            P1_Type_groupBox.Text = Program.GetLang("pw_Type");
            P2_Money_label.Text = Program.GetLang("pw_MoneyUnit");
            P2_Prefix_label.Text = Program.GetLang("pw_Prefix");
            P2_PrintUnit_addPcs_label.Text = Program.GetLang("pw_pcs");
            P2_PrintUnit_addWeight_label.Text = Program.GetLang("pw_kg");
            P2_PrintUnit_tPcs_label.Text = Program.GetLang("pw_Count");
            P2_PrintUnit_tWeight_label.Text = Program.GetLang("pw_Weight");
            P2_Suffix_label.Text = Program.GetLang("pw_Suffix");
            P2_UnitSetting_groupBox.Text = Program.GetLang("pw_UnitSetting");
            // Captions for the display step. The idle and accumulated source choices and the font
            // choices for the PLU and no-PLU panels use matching key sets, so both panels read the
            // same.
            P3_Accedinfo_Source0_radioButton.Text = Program.GetLang("pw_AccumulatedInfo_0");
            P3_Accedinfo_Source2_radioButton.Text = Program.GetLang("pw_AccumulatedInfo_2");
            P3_Accedinfo_Source1_radioButton.Text = Program.GetLang("pw_SameasIdle");
            P3_DoubleSource_checkBox.Text = Program.GetLang("pw_DoubleSource");
            P3_Idleinfo_Source0_radioButton.Text = Program.GetLang("pw_Time");
            P3_Idleinfo_Source1_radioButton.Text = Program.GetLang("pw_StoreName");
            P3_Idleinfo_Source2_radioButton.Text = Program.GetLang("pw_DeviceName");
            P3_Idleinfo_Source3_radioButton.Text = Program.GetLang("pw_CustomText");
            P3_label1.Text = Program.GetLang("pw_Font");
            P3_label2.Text = Program.GetLang("pw_Source");
            P3_label3.Text = Program.GetLang("pw_Font");
            P3_label4.Text = Program.GetLang("pw_Idle");
            P3_label5.Text = Program.GetLang("pw_Accumulated");
            P3_noPLUinfo_Font0_radioButton.Text = Program.GetLang("pw_Self_adapting");
            P3_noPLUinfo_Font1_radioButton.Text = Program.GetLang("pw_Font1");
            P3_noPLUinfo_Font2_radioButton.Text = Program.GetLang("pw_Font0");
            P3_noPLUinfo_Font3_radioButton.Text = Program.GetLang("pw_2LineMode");
            P3_noPLUinfo_groupBox.Text = Program.GetLang("pw_NoPLUInfoDisplay");
            P3_PLUinfo_Font0_radioButton.Text = Program.GetLang("pw_Self_adapting");
            P3_PLUinfo_Font1_radioButton.Text = Program.GetLang("pw_Font1");
            P3_PLUinfo_Font2_radioButton.Text = Program.GetLang("pw_Font0");
            P3_PLUinfo_Font3_radioButton.Text = Program.GetLang("pw_2LineMode");
            P3_PLUinfo_groupBox.Text = Program.GetLang("pw_PLUInfoDisplay");
            P4_ItemRounding_groupBox.Text = Program.GetLang("pw_ItemTotalRounding");
            P4_TotalRadixPoint_groupBox.Text = Program.GetLang("pw_TotalRadixPoint");
            P4_TotalRounding_groupBox.Text = Program.GetLang("pw_GrandTotalRounding");
            P4_UpdateSoftware_button.Text = Program.GetLang("pw_UpdateSoftware");
            P4_UPriceRadixPoint_groupBox.Text = Program.GetLang("pw_UnitPriceRadixPoint");
            // Captions for the management and sale-operation step. Several groups reuse the
            // pw_Forbidden key for their "not allowed" option, so changing that one text changes
            // all of them.
            P5_AM_Account_checkBox.Text = Program.GetLang("pw_Account");
            P5_AM_Admin_checkBox.Text = Program.GetLang("pw_Admin");
            P5_AM_Drawer_checkBox.Text = Program.GetLang("pw_Drawer");
            P5_AM_PriceFProg_checkBox.Text = Program.GetLang("pw_PriceF_Prog");
            P5_AM_Prog_checkBox.Text = Program.GetLang("pw_Prog");
            P5_AM_Sale_checkBox.Text = Program.GetLang("pw_Sale");
            P5_BuyBack_1_Label.Text = Program.GetLang("pw_Entrance_sl_Press_PLU_+_Amend__Switch_sl_Press_x_");
            // The other-transaction check boxes are named with the numbers 1 to 512. Only their
            // captions are set here.
            P5_BuyBack_A1_checkBox.Text = Program.GetLang("pw_Existlogbuyback");
            P5_BuyBack_A128_checkBox.Text = Program.GetLang("pw_Stocktaking");
            P5_BuyBack_A16_checkBox.Text = Program.GetLang("pw_Priceswith");
            P5_BuyBack_A2_checkBox.Text = Program.GetLang("pw_Newinputbuyback");
            P5_BuyBack_A256_checkBox.Text = Program.GetLang("pw_Order");
            P5_BuyBack_A512_checkBox.Text = Program.GetLang("pw_Spoilage");
            P5_BuyBack_A32_checkBox.Text = Program.GetLang("pw_Inbound");
            P5_BuyBack_A4_checkBox.Text = Program.GetLang("pw_Mixallowedwithsale");
            P5_BuyBack_A64_checkBox.Text = Program.GetLang("pw_Outbound");
            P5_BuyBack_A8_checkBox.Text = Program.GetLang("pw_Amountswith");
            P5_BuyBack_groupBox.Text = Program.GetLang("pw_OtherTransactions");
            P5_ZeroBack_0_radioButton.Text = Program.GetLang("pw_AlwaysZeroReturn");
            P5_ZeroBack_1_radioButton.Text = Program.GetLang("pw_ZeroReturnifWeightChanged");
            P5_ZeroBack_2_radioButton.Text = Program.GetLang("pw_NoZeroReturn");
            P5_ZeroBack_3_radioButton.Text = Program.GetLang("pw_ZeroReturnfornewbyweightPLU");
            P5_ZeroBack_4_radioButton.Text = Program.GetLang("pw_KeepatZerofornewbyweightPLU");
            P5_ZeroBack_groupBox.Text = Program.GetLang("pw_ZeroReturnForWeightSale");
            P5_Hangup_0_radioButton.Text = Program.GetLang("pw_Forbidden");
            P5_Hangup_1_radioButton.Text = Program.GetLang("pw_Onlyhangupbillcanbeloadonce");
            P5_Hangup_2_radioButton.Text = Program.GetLang("pw_Onlyhangupbillcanbeload_notimeslimit");
            P5_Hangup_3_radioButton.Text = Program.GetLang("pw_Allbillcanbeload");
            P5_Hangup_groupBox.Text = Program.GetLang("pw_HangupandLoadback_Press_Shift_and_Amend__");
            P5_Payments_A1_checkBox.Text = Program.GetLang("pw_Cash");
            P5_Payments_A2_checkBox.Text = Program.GetLang("pw_CardPay_9999995_");
            P5_Payments_A32_checkBox.Text = Program.GetLang("pw_StorePayments_9999991_");
            // Three payment captions are built with string.Format. The text for pw_Payment1,
            // pw_Payment2 or pw_Payment3 from GetLang_Plus is placed into the {0} slot of the
            // matching pattern. If a pattern has no {0}, the payment name simply does not appear.
            P5_Payments_A4_checkBox.Text = string.Format(Program.GetLang("pw_OtherPay1_9999994_"), Program.GetLang_Plus("pw_Payment1"));
            P5_Payments_A8_checkBox.Text = string.Format(Program.GetLang("pw_OtherPay2_9999993_"), Program.GetLang_Plus("pw_Payment2"));
            P5_Payments_A16_checkBox.Text = string.Format(Program.GetLang("pw_OtherPay3_9999992_"), Program.GetLang_Plus("pw_Payment3"));
            P5_Payments_groupBox.Text = Program.GetLang("pw_Payments");
            P5_PriceFProg_0_radioButton.Text = Program.GetLang("pw_Forbidden");
            P5_PriceFProg_1_radioButton.Text = Program.GetLang("pw_Longpress__Price_");
            P5_PriceFProg_2_radioButton.Text = Program.GetLang("pw_Press__Price_");
            P5_PriceFProg_3_radioButton.Text = Program.GetLang("pw_Press__Price__longforName");
            P5_PriceFProg_4_radioButton.Text = Program.GetLang("pw_Automaticallysaveaftertransaction");
            P5_PriceFProg_groupBox.Text = Program.GetLang("pw_QuickChangeofDefaultUnitPrice_PriceF_Prog");
            P5_TotalPrice_Allowed_radioButton.Text = Program.GetLang("pw_Allowed");
            P5_TotalPrice_Forbidden_radioButton.Text = Program.GetLang("pw_Forbidden");
            P5_TotalPrice_groupBox.Text = Program.GetLang("pw_GrandTotalChange");
            P5_Unconfirmed_0_radioButton.Text = Program.GetLang("pw_Disable");
            P5_Unconfirmed_1_radioButton.Text = Program.GetLang("pw_RecordPricedOperation");
            P5_Unconfirmed_2_radioButton.Text = Program.GetLang("pw_RecordPriced_WeightedOperation");
            P5_Unconfirmed_groupBox.Text = Program.GetLang("pw_RecordofUnconfirmedData");
            P5_UnitPrice_Allowed_radioButton.Text = Program.GetLang("pw_Allowed");
            P5_UnitPrice_Forbidden_radioButton.Text = Program.GetLang("pw_Forbidden");
            P5_UnitPrice_groupBox.Text = Program.GetLang("pw_UnitPriceChange");
            P5_VBuffer_0_radioButton.Text = Program.GetLang("pw_ManualOperation_NotRecord_");
            P5_VBuffer_1_radioButton.Text = Program.GetLang("pw_ClearAll_Record_");
            P5_VBuffer_2_radioButton.Text = Program.GetLang("pw_ClearAll_NotRecord_");
            P5_VBuffer_3_radioButton.Text = Program.GetLang("pw_ManualOperation_Record_");
            P5_VBuffer_4_radioButton.Text = Program.GetLang("pw_Forbidden");
            P5_VBuffer_groupBox.Text = Program.GetLang("pw_Accumulatedbufferclear_Press_Amend__");
            P5_ZeroReturn_0_radioButton.Text = Program.GetLang("pw_Forbidden");
            P5_ZeroReturn_3_radioButton.Text = Program.GetLang("pw_Autoprint");
            P5_ZeroReturn_4_radioButton.Text = Program.GetLang("pw_Autoprint_can_tcancel");
            P5_ZeroReturn_groupBox.Text = Program.GetLang("pw_Autoprintingafterzero_return");
            mg_Password_groupBox.Text = Program.GetLang("pw_Password");
            pluDataElement_ToolStripButton.Text = Program.GetLang("pw_GridElement");
            PT_Back_Button.Text = Program.GetLang("pw_Save");
            pt_Picture_ClearButton.Text = Program.GetLang("pw_Clear");
            pt_Picture_SelectButton.Text = Program.GetLang("pw_Select");
            toolStripButton1.Text = Program.GetLang("pw_AddNew");
            toolStripButton2.Text = Program.GetLang("pw_Delete");
            // Grid column headers are set by HeaderText, not Text. Both Display and these columns
            // may share the pw_Name key.
            dataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Number");
            dataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_SubID");
            dataGridViewTextBoxColumn5.HeaderText = Program.GetLang("pw_Name");
            QRVersion_Label.Text = Program.GetLang("pw_QRVersion") + ":";

            // Captions for the print-format editor: property labels, editing buttons, the page and
            // layout labels, and the ID label.
            bitmapDataGridViewComboBoxColumn.HeaderText = Program.GetLang("pw_Bitmap");
            printLabel.Text = Program.GetLang("pw_Print_sl_");
            alignLabel.Text = Program.GetLang("pw_Snap_sl_");
            angleLabel.Text = Program.GetLang("pw_Angle_sl_");
            fontLabel.Text = Program.GetLang("pw_Font_sl_");
            heightLabel.Text = Program.GetLang("pw_Height_sl_");
            widthLabel.Text = Program.GetLang("pw_Width_sl_");
            addButton.Text = Program.GetLang("pw_AddNew");
            autoButton.Text = Program.GetLang("pw_AutoAllocation");
            clearButton.Text = Program.GetLang("pw_ClearAll");
            delButton.Text = Program.GetLang("pw_Delete");
            faceLabel.Text = Program.GetLang("pw_Page");
            fontButton.Text = Program.GetLang("pw_Font");
            idCheckBox.Text = Program.GetLang("pw_PLUNo");
            layoutLabel.Text = Program.GetLang("pw_Layout");
            saveButton.Text = Program.GetLang("pw_Picture");
            scaleID_Label.Text = Program.GetLang("pw_ID");
            // Header captions for the PLU grid. The two barcode flag, format and print-format
            // columns each carry a B1 or B2 prefix in their keys.
            barF1DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_B1_sl_BarcodeFlag");
            barF2DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_B2_sl_BarcodeFlag");
            barT1DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_B1_sl_BarcodeFormat");
            barT2DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_B2_sl_BarcodeFormat");
            // These lines set the add and delete captions on the first navigator again, after the
            // earlier lines near the top. Because they run later, they decide the final text.
            bindingNavigatorAddNewItem.Text = Program.GetLang("pw_AddNew");
            bindingNavigatorDeleteItem.Text = Program.GetLang("pw_Delete");
            bindingNavigatorAddNewItem1.Text = Program.GetLang("pw_AddNew");
            bindingNavigatorDeleteItem1.Text = Program.GetLang("pw_Delete");
            bindingNavigatorGoto.Text = Program.GetLang("pw_Switchto");
            bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");
            bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");
            bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");
            bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");
            classidDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_AffiliatedClass");
            costDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Cost");
            pluidDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Number");
            nameDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Name");
            unitidDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Unit");
            indexDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_IndexBarcode");
            labelID1DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_B1_sl_PrintFormat");
            labelID2DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_B2_sl_PrintFormat");
            priceDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_UPrice");
            remarkDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_ItemCode");
            tareDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Tare");
            taxtextDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_TaxRate");
            taxtypeDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_TaxType");
            text1DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Text1");
            text2DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Text2");
            text3DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Text3");
            text4DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Text4");
            text5DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Text5");
            text6DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Text6");
            text7DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Text7");
            validDataGridViewCheckBoxColumn.HeaderText = Program.GetLang("pw_Import_Export");
            ps_ud_DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_PrintShelfDate");
            pc_ud_DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_ShelfDays");

            // Four guide images are loaded from the Resources folder under the startup path.
            // Image.FromFile throws FileNotFoundException if any of them is missing, and that
            // exception ends the Load handler at this point.
            im1_ethernet = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Resources", "Guider_Ethernet_1.png"));
            im2_ethernet = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Resources", "Guider_Ethernet_2.png"));
            im1_usb = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Resources", "Guider_USB_1.png"));
            im2_usb = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Resources", "Guider_USB_2.png"));
            // Each export label is reparented onto its picture box and given the same size, so
            // with the location set to (0,0) it covers the whole image.
            export_ethernet_Label.Parent = export_ethernet_PictureBox;
            export_ethernet_Label.Size = export_ethernet_PictureBox.Size;
            export_usb_Label.Parent = export_usb_PictureBox;
            export_usb_Label.Size = export_usb_PictureBox.Size;
            // The chained assignment gives both labels the origin point of their new parent. The
            // font size follows in the same chained way.
            export_ethernet_Label.Location = export_usb_Label.Location = new Point(0, 0);
            // The font size is the label width divided by ten using integer division. For example,
            // a width of 205 gives a size of 20, measured in the Font constructor's default unit
            // of points.
            export_ethernet_Label.Font = export_usb_Label.Font = new Font(export_usb_Label.Font.FontFamily, export_usb_Label.Size.Width / 10);

            // FindCustom runs before the four header checks below, which read custom1Row to
            // custom4Row.
            FindCustom();

			// A custom row replaces the default header only when it exists and is visible. A null
			// row or a hidden row falls back to the localized pw_SSPValue text. The same rule
			// repeats for columns two to four.
			if(custom1Row == null || custom1Row.Visible==false)
			{
                sspValue1DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_SSPValue1");
			}
			else
			{
				sspValue1DataGridViewTextBoxColumn.HeaderText = custom1Row.Display;
			}
			if(custom2Row == null || custom2Row.Visible==false)
			{
                sspValue2DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_SSPValue2");
			}
			else
			{
				sspValue2DataGridViewTextBoxColumn.HeaderText = custom2Row.Display;
			}
			if(custom3Row == null || custom3Row.Visible==false)
			{
                sspValue3DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_SSPValue3");
			}
			else
			{
				sspValue3DataGridViewTextBoxColumn.HeaderText = custom3Row.Display;
			}
			if(custom4Row == null || custom4Row.Visible==false)
			{
                sspValue4DataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_SSPValue4");
			}
			else
			{
				sspValue4DataGridViewTextBoxColumn.HeaderText = custom4Row.Display;
			}

            // A device model is hidden only when its caption is exactly "#NULL#". Any other text,
            // including an empty string, leaves it visible.
            if (Device_A08_RadioButton.Text == "#NULL#")
            {
                Device_A08_RadioButton.Visible = false;
            }
            if (Device_A12_RadioButton.Text == "#NULL#")
            {
                Device_A12_RadioButton.Visible = false;
            }
            if (Device_A15_RadioButton.Text == "#NULL#")
            {
                Device_A15_RadioButton.Visible = false;
            }
            if (Device_A17_RadioButton.Text == "#NULL#")
            {
                Device_A17_RadioButton.Visible = false;
            }
            if (Device_A18_RadioButton.Text == "#NULL#")
            {
                Device_A18_RadioButton.Visible = false;
            }
            // The A group is hidden as a whole in two cases: its own caption is "#NULL#", or all
            // five A models were hidden above. Its radio button and both of its panels go
            // together, so an empty group never shows.
            if (Device_A_RadioButton.Text == "#NULL#" ||
                (Device_A08_RadioButton.Visible == false && Device_A12_RadioButton.Visible == false && Device_A15_RadioButton.Visible == false
                && Device_A17_RadioButton.Visible == false && Device_A18_RadioButton.Visible == false))
            {
                // Visible is assigned along the chain, so the two panels and the radio button all
                // get false from one statement.
                Device_A_RadioButton.Visible = Device_Axx_Panel.Visible = Device_Axx_Display_Panel.Visible = false;
            }

            // The C models are checked in the same way as the A models, and the C group follows
            // the same rule with four members instead of five.
            if (Device_C11_RadioButton.Text == "#NULL#")
            {
                Device_C11_RadioButton.Visible = false;
            }
            if (Device_C15_RadioButton.Text == "#NULL#")
            {
                Device_C15_RadioButton.Visible = false;
            }
            if (Device_C19_RadioButton.Text == "#NULL#")
            {
                Device_C19_RadioButton.Visible = false;
            }
            if (Device_C20_RadioButton.Text == "#NULL#")
            {
                Device_C20_RadioButton.Visible = false;
            }
            // The C radio button and both C panels are hidden together when the group caption is
            // "#NULL#" or all four C models are hidden.
            if (Device_C_RadioButton.Text == "#NULL#" ||
                (Device_C11_RadioButton.Visible==false && Device_C15_RadioButton.Visible==false
                && Device_C19_RadioButton.Visible == false && Device_C20_RadioButton.Visible == false))
            {
                Device_C_RadioButton.Visible = Device_Cxx_Panel.Visible = Device_Cxx_Display_Panel.Visible = false;
            }

            // Devices B, D, E and F have no sub-models, so each is hidden only by its own caption.
            if (Device_B_RadioButton.Text == "#NULL#")
            {
                Device_B_RadioButton.Visible = false;
            }
            if (Device_D_RadioButton.Text == "#NULL#")
            {
                Device_D_RadioButton.Visible = false;
            }
            if (Device_E_RadioButton.Text == "#NULL#")
            {
                Device_E_RadioButton.Visible = false;
            }
            if (Device_F_RadioButton.Text == "#NULL#")
            {
                Device_F_RadioButton.Visible = false;
            }

            // Both arrays have 14 slots. wcStep_Enable starts with every slot false except the
            // first (0) and the last (13). wcStep_Enable_Plus starts with every slot true.
            wcStep_Enable = new Boolean[14];
            wcStep_Enable_Plus = new Boolean[14];
            for (int i = 0; i < wcStep_Enable.Length; i++)
            {
                wcStep_Enable[i] = false;
                wcStep_Enable_Plus[i] = true;
            }
            wcStep_Enable[0] = true;
            wcStep_Enable[13] = true;

            // The current step must be set to DoWhat before EnterMenu is called.
            wcStep = WizardConfigStep.DoWhat;
            EnterMenu();


            // The table layout panel is cut to end at TE_label's vertical position, which drops
            // the area from that label down. The label is then hidden and the form is marked for
            // repainting.
            tableLayoutPanel.Size = new Size(tableLayoutPanel.Size.Width, TE_label.Location.Y);
            TE_label.Visible = false;
            Invalidate ();

            string ComboPath;
            // This path and the XML paths below are joined with a literal backslash, unlike the
            // Path.Combine calls used for the images.
            ComboPath = Application.StartupPath + "\\Combo.xml";
            // ReadXml merges the file's data into uIDataSet. The SimCombo lookup on the next line
            // depends on this file having been read.
            uIDataSet.ReadXml(ComboPath);
            string[] temp_sl;
            // The typed FindByName returns null when no row has that name. In that case reading
            // ValueDisplay throws NullReferenceException.
            string ctStr = uIDataSet.SimCombo.FindByName("Shortcut Fuction").ValueDisplay;
            // The string alternates values and display texts separated by '|'. For example,
            // "1|A|2|B" splits into four pieces and makes two entries. With an odd number of
            // pieces, the last one is dropped because the count is halved with integer division.
            temp_sl = ctStr.Split('|');

            ctFuc = new SimComboVD_No[temp_sl.Length / 2];
            for (int i = 0; i < temp_sl.Length / 2; i++)
            {
                SimComboVD_No temp_comboVD = new SimComboVD_No();
                // int.Parse throws FormatException if a value piece is not an integer, so every
                // even-position piece must be numeric.
                temp_comboVD.Value = int.Parse(temp_sl[i * 2]);
                // Entries with values 63, 64 and 65 are formatted with the pw_Payment1,
                // pw_Payment2 and pw_Payment3 texts in that order. All other entries keep their
                // display text as read.
                if (temp_comboVD.Value == 63)
                {
                    temp_comboVD.Display = String.Format(temp_sl[i * 2 + 1], Program.GetLang_Plus("pw_Payment1"));
                }
                else if (temp_comboVD.Value == 64)
                {
                    temp_comboVD.Display = String.Format(temp_sl[i * 2 + 1], Program.GetLang_Plus("pw_Payment2"));
                }
                else if (temp_comboVD.Value == 65)
                {
                    temp_comboVD.Display = String.Format(temp_sl[i * 2 + 1], Program.GetLang_Plus("pw_Payment3"));

                }
                else
                {
                    temp_comboVD.Display = temp_sl[i * 2 + 1];
                }
                // ctFuc keeps the parsed pairs in file order, one entry for each value and display
                // pair.
                ctFuc[i] = temp_comboVD;
            }

            string XmlFilePath;
            // Tm.xml and LabelItem.xml are merged into the same uIDataSet. Lookups further down,
            // such as String_Info and LabelItem_Flag1, rely on these reads.
            XmlFilePath = Application.StartupPath + "\\Tm.xml";
            uIDataSet.ReadXml(XmlFilePath);

            XmlFilePath = Application.StartupPath + "\\LabelItem.xml";
            uIDataSet.ReadXml(XmlFilePath);

            // This applies language-socket-specific adjustments only when the socket name contains
            // "Syrilia".
            if (Program.LangSocket.Contains("Syrilia"))
            {
                LangSocket_Syrilia();
            }


            #endregion

            // The bitmap load that takes both datasets runs before the table adapters fill
            // dordaNorDataSet. The single-argument overload runs again after the fills, so the freshly
            // loaded rows are covered too.
            BitmapFuc.DataSet_Bitmap_Load_Sim(ref dordaNorDataSet, ref uIDataSet);

            // RDS.DataSet_Init_Unit runs on dordaNorDataSet before any table adapter fills it.
            RDS.DataSet_Init_Unit(ref dordaNorDataSet);

            // The label-related tables are filled first, then the PLU and class tables. Each Fill
            // loads rows into the table passed to it.
            labelTableAdapter.Fill(dordaNorDataSet.Label);
            labelItemTableAdapter.Fill(dordaNorDataSet.LabelItem);
            barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
            stringTableAdapter.Fill(dordaNorDataSet.String);
            faceListTableAdapter.Fill(dordaNorDataSet.FaceList);
            faceTableAdapter.Fill(dordaNorDataSet.Face);

            pluTableAdapter.Fill(dordaNorDataSet.PLU);
            classTableAdapter.Fill(dordaNorDataSet.Class);

            BitmapFuc.DataSet_Bitmap_Load_Sim(ref dordaNorDataSet);
            // Every LabelItem row gets its Display text from GetDisplay once the tables are
            // filled.
            foreach (DORDANORDataSet.LabelItemRow row in dordaNorDataSet.LabelItem)
            {
                row.Display = GetDisplay(row);
            }
            // AcceptChanges marks the recomputed Display values as unchanged. Without it, each row
            // would appear modified before the user has edited anything.
            dordaNorDataSet.LabelItem.AcceptChanges();
            // The ColumnChanging handler is attached only after the recompute and AcceptChanges.
            // The Display writes above therefore do not raise it.
            dordaNorDataSet.LabelItem.ColumnChanging += new DataColumnChangeEventHandler(LabelItem_ColumnChanging);

            // BI_Max bar item boxes are built with localized captions. Each one reports its button
            // clicks to TChar_Changed.
            BarItemBox = new MyBarItemBox.BarItemBox[BI_Max];
            for (int i = 0; i < BI_Max; i++)
            {
                BarItemBox[i] = new MyBarItemBox.BarItemBox(Program.GetLang("pw_Sort") + ":",
                                                           Program.GetLang("pw_Detail_sl_"), Program.GetLang("pw_Length_sl_"), Program.GetLang("pw_Shift_sl_"), Program.GetLang("pw_Overflow_sl_"), Program.GetLang("pw_Detail_sl_"), Program.GetLang("pw_Source_sl_"),
                                                           Program.GetLang("pw_Detail_sl_"));
                BarItemBox[i].UserControlBtnClicked += new MyBarItemBox.BarItemBox.BtnClickHandle(TChar_Changed);
                // Box i goes into row 2 + i of column 0, so the first box sits in row 2 and rows 0
                // and 1 are left for other controls.
                BarSub_TableLayoutPanel.Controls.Add(BarItemBox[i], 0, 2 + i);
            }

            // The "PLU Text" combo is parsed with the same value and display pairing as above,
            // without the payment substitution. It throws in the same ways on a missing row or a
            // non-numeric value.
            string ComboPath_PS = uIDataSet.SimCombo.FindByName("PLU Text").ValueDisplay;
            string[] temp_sl_PS;
            temp_sl_PS = ComboPath_PS.Split('|');
            SimComboVD_No[] SimComboVD_No_PS = new SimComboVD_No[temp_sl_PS.Length / 2];
            for (int i = 0; i < temp_sl_PS.Length / 2; i++)
            {
                SimComboVD_No temp_comboVD = new SimComboVD_No();
                temp_comboVD.Value = int.Parse(temp_sl_PS[i * 2]);
                temp_comboVD.Display = temp_sl_PS[i * 2 + 1];
                SimComboVD_No_PS[i] = temp_comboVD;
            }
            // The value and display member names must match the Value and Display properties of
            // SimComboVD_No, or the combo box cannot resolve them.
            barcode_Special_PLUInfo_ComboBox.ValueMember = "Value";
            barcode_Special_PLUInfo_ComboBox.DisplayMember = "Display";

            // The special-barcode combo box is bound to the original array, while the two
            // display-step combo boxes below get clones of it.
            barcode_Special_PLUInfo_ComboBox.DataSource = SimComboVD_No_PS;
            // The display step's two PLU information sources choose from the same list, each from
            // its own copy so that their selections stay apart.
            P3_PLUinfo_S1_comboBox.DataSource = SimComboVD_No_PS.Clone();
            P3_PLUinfo_S2_comboBox.DataSource = SimComboVD_No_PS.Clone();

            // pt_LSP is passed by reference to BitmapFuc.DataSet_Bitmap_Load.
            BitmapFuc.DataSet_Bitmap_Load(ref pt_LSP);

            // DeserializeConfig must run before the global text boxes are built, because those boxes
            // read ctSC.PT_GlobalText. pt_Info_Panel is then cleared so it holds only the panels
            // created below.
            DeserializeConfig();
            pt_Info_Panel.Clear();
            pt_InfoTextSample_Panel.Visible = false;

            // The text for pw_MoneyStringFixed is lowercased and split on '|'. With three or more
            // parts, a first part of "true" locks both boxes and fills them with the second and
            // third parts. Lowercasing also affects those two texts. With fewer than three parts,
            // or any first part other than "true", the boxes stay editable.
            string Money_fixed = Program.GetLang("pw_MoneyStringFixed").ToLower();
            string[] temp = Money_fixed.Split('|');
            if (temp.Length>=3)
            {
                if (temp[0]=="true")
                {
                    P2_Prefix_textBox.Enabled=P2_Suffix_textBox.Enabled=false;
                    P2_Prefix_textBox.Text=temp[1];P2_Suffix_textBox.Text=temp[2];
                }
            }

            // Builds one panel for each global text, copying the size, position and border of the
            // hidden sample panel. Each panel is added to pt_Info_Panel in the same order as its
            // index.
            for (int i = 0; i < PT_GlobalText_Length; i++)
            {
                tp_Info_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                Panel temp_p = new Panel();
                temp_p.Size = pt_InfoTextSample_Panel.Size; temp_p.Location = pt_InfoTextSample_Panel.Location;
                temp_p.BorderStyle = pt_InfoTextSample_Panel.BorderStyle;
                pt_Info_Panel.Add(temp_p);

                Label temp_l = new Label();
                temp_p.Controls.Add(temp_l);
                temp_l.AutoSize = true;
                temp_l.Location = pt_InfoTextSample_Label.Location;
                // FindByStringID(i) must find a row for every index below PT_GlobalText_Length. A
                // missing row returns null and throws when Display is read.
                temp_l.Text = Program.GetLang("pw_GlobalText") + ": " + uIDataSet.String_Info.FindByStringID(i).Display;

                TextBox temp_tb = new TextBox();
                temp_p.Controls.Add(temp_tb);
                temp_tb.Multiline = pt_InfoTextSample_TextBox.Multiline;
                // The box name holds its index as text, so box i is named "i" and matches entry i
                // of ctSC.PT_GlobalText.
                temp_tb.Name = i.ToString();
                temp_tb.Text = ctSC.PT_GlobalText[i];
                // A null entry in ctSC.PT_GlobalText is shown as an empty box.
                if (ctSC.PT_GlobalText[i] == null)
                {
                    temp_tb.Text = "";
                }
                else
                {
                    temp_tb.Text = ctSC.PT_GlobalText[i];
                }
                temp_tb.Size = pt_InfoTextSample_TextBox.Size;
                temp_tb.Location = pt_InfoTextSample_TextBox.Location;
                // Global text boxes use the tb2 handlers for Leave and KeyPress. The print-format
                // boxes below use the tb1 handlers.
                temp_tb.Leave += new EventHandler(tb2_Leave);
                temp_tb.KeyPress += new KeyPressEventHandler(tb2_KeyPress);
                // Global text panel i goes into row i + 2, right after the two leading rows.
                tp_Info_TableLayoutPanel.Controls.Add(temp_p, 0, i + 2);
            }
            // Builds BI_Max print-format text panels after the global ones. Each label joins the
            // pw_PrintFormat caption, the display text of the LabelItem_Flag1 row with flag 3, and
            // the index.
            for (int i = 0; i < BI_Max; i++)
            {
                tp_Info_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                Panel temp_p = new Panel();
                temp_p.Size = pt_InfoTextSample_Panel.Size; temp_p.Location = pt_InfoTextSample_Panel.Location;
                temp_p.BorderStyle = pt_InfoTextSample_Panel.BorderStyle;
                pt_Info_Panel.Add(temp_p);

                Label temp_l = new Label();
                temp_p.Controls.Add(temp_l);
                temp_l.AutoSize = true;
                temp_l.Location = pt_InfoTextSample_Label.Location;
                temp_l.Text = Program.GetLang("pw_PrintFormat") + ": " + uIDataSet.LabelItem_Flag1.FindByFlag1(3).Display + i.ToString();

                TextBox temp_tb = new TextBox();
                temp_p.Controls.Add(temp_tb);
                temp_tb.Multiline = pt_InfoTextSample_TextBox.Multiline;
                temp_tb.Size = pt_InfoTextSample_TextBox.Size;
                temp_tb.Location = pt_InfoTextSample_TextBox.Location;
                // Box i is bound to column "Text" + (i + 1) of the current label row, so i = 0
                // binds Text1. OnPropertyChanged writes each change back to the row as the text
                // changes, not only when the box loses focus.
                temp_tb.DataBindings.Add("Text", labelBindingSource, "Text" + (i + 1).ToString(), true, DataSourceUpdateMode.OnPropertyChanged);
                temp_tb.Leave += new EventHandler(tb1_Leave);
                temp_tb.KeyPress += new KeyPressEventHandler(tb1_KeyPress);
                // These panels are placed after the global text rows. For example, with four
                // global texts the first print-format panel goes into row 2 + 4 = 6.
                tp_Info_TableLayoutPanel.Controls.Add(temp_p, 0, i + 2 + PT_GlobalText_Length);
            }

            // The price and cost columns use a fixed-point format whose number of decimals comes
            // from the Format_Price setting. A setting of 2 gives "F2", which shows 12.5 as 12.50.
            // Tare uses the Format_Weight setting in the same way.
            priceDataGridViewTextBoxColumn.DefaultCellStyle.Format = costDataGridViewTextBoxColumn.DefaultCellStyle.Format
				= "F" + DORDANOR.Properties.Settings.Default.Format_Price.ToString();
            tareDataGridViewTextBoxColumn.DefaultCellStyle.Format = "F" + DORDANOR.Properties.Settings.Default.Format_Weight.ToString();

            // Delete starts enabled only when there is more than one FaceList row, so the last
            // face list cannot be deleted at load time.
            delButton.Enabled = (dordaNorDataSet.FaceList.Count > 1);

			// These handlers are attached after every fill and binding above, so they react only
			// to changes made from here on.
			faceComboBox.SelectedIndexChanged+=faceComboBox_SelectedIndexChanged;
            
			layoutComboBox.SelectedIndexChanged+=layoutComboBox_SelectedIndexChanged;
			faceListComboBox.SelectedIndexChanged+=faceListComboBox_SelectedIndexChanged;
			// FaceListRowChanged is attached after the FaceList table was filled, so the rows
			// loaded by the adapter do not raise it.
			dordaNorDataSet.FaceList.FaceListRowChanged+=FaceList_FaceListRowChanged;
        }
        #endregion
        #endregion
          
    }
}
