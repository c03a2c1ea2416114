/*
 * Localizes and lays out the PLU editing form, loads its lookup data, and writes each PLU row edit
 * straight to the database. PluForm_Load sets captions from Program.GetLang and shows or hides
 * panels, columns and tabs from Settings.Default. It then fills the data set and only after that
 * attaches PLU_PLURowChanged, which checks each row change against the PLUID limits and the user's
 * right before calling pLUTableAdapter.Update. SaveData and PluForm_FormClosing flush any edit
 * still pending when the form closes. The Format handlers give each lookup combo box item the text
 * "id - name".
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DORDANOR.Properties;
using System.Configuration;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        /// <summary>
        /// Runs once when the form opens. The order matters: captions come first because later
        /// steps copy them, the PLU table is filled before the row-change handler is attached, and
        /// the language and right checks run last so they can hide controls set visible earlier.
        /// </summary>
        private void PluForm_Load(object sender, EventArgs e)
        {
            var path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal)
                .FilePath.ToString();
            // Every caption is looked up by key through Program.GetLang. Field labels add ":" to
            // the key's text, while grid column headers use the bare text.
            Text = Program.GetLang("pw_PLU");

            cloneToolStripButton.Text = Program.GetLang("pw_Clone");

            AD1_Sort_Label.Text = Program.GetLang("pw_AutoDiscount1");
            AD2_Sort_Label.Text = Program.GetLang("pw_AutoDiscount2");
            AD3_Sort_Label.Text = Program.GetLang("pw_AutoDiscount3");
            AD4_Sort_Label.Text = Program.GetLang("pw_AutoDiscount4");

            basicPage.Text = Program.GetLang("pw_BasicInfo");
            bindingNavigatorAddNewItem.Text = Program.GetLang("pw_AddNew");
            bindingNavigatorDeleteItem.Text = Program.GetLang("pw_Delete");
            bindingNavigatorFilter.Text = Program.GetLang("pw_Filter");
            FilterAdd_ToolStripButton.Text = Program.GetLang("pw_Filter") + "+";
            bindingNavigatorGoto.Text = Program.GetLang("pw_Switchto");
            gotoType_ToolStripDropDownButton.Text = Program.GetLang("pw_Switchto");
            bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");
            bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");
            bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");
            bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");
            ClassID.HeaderText = Program.GetLang("pw_AffiliatedClass");
            classIDLabel.Text = Program.GetLang("pw_AffiliatedClass") + ":";
            costLabel1.Text = Program.GetLang("pw_Cost") + ":";
            costTextBoxColumn.HeaderText = Program.GetLang("pw_Cost");
            dataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Number");
            dataGridViewTextBoxColumn36.HeaderText = Program.GetLang("pw_Name");
            dataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_Unit");
            dF_DLabel.Text = Program.GetLang("pw_LowerLimit_sl_");
            dF_ULabel.Text = Program.GetLang("pw_UpperLimit_sl_");
            discountPage.Text = Program.GetLang("pw_DiscountInfo");
            Index.HeaderText = Program.GetLang("pw_IndexBarcode");
            indexLabel.Text = Program.GetLang("pw_IndexBarcode") + ":";
            InfoLabel_Day0.Text = Program.GetLang("pw_Sun");
            InfoLabel_Day1.Text = Program.GetLang("pw_Mon");
            InfoLabel_Day2.Text = Program.GetLang("pw_Tues");
            InfoLabel_Day3.Text = Program.GetLang("pw_Wed");
            InfoLabel_Day4.Text = Program.GetLang("pw_Thurs");
            InfoLabel_Day5.Text = Program.GetLang("pw_Fri");
            InfoLabel_Day6.Text = Program.GetLang("pw_Sat");
            InfoLabel_DiscountTo.Text = Program.GetLang("pw_DiscountUPrice_sl_");
            InfoLabel_EnableDays.Text = Program.GetLang("pw_ActiveDay_sl_");
            InfoLabel_Transaction.Text = Program.GetLang("pw_Transaction_sl_");
            InfoLabel_Transaction_0.Text = Program.GetLang("pw_ForbiddenInside");
            InfoLabel_Transaction_1.Text = Program.GetLang("pw_ForbiddenOutside");
            InfoLabel_Value_1.Text = Program.GetLang("pw_Amount");
            InfoLabel_Value_2.Text = Program.GetLang("pw_HHMM");
            InfoLabel_Value_3.Text = Program.GetLang("pw_Price");
            InfoLabel_ValueField.Text = Program.GetLang("pw_ValueField");
            label1.Text = Program.GetLang("pw_ManualDiscount") + ":";
            imEx_Label.Text = Program.GetLang("pw_Import_Export") + ":";
            labelPage.Text = Program.GetLang("pw_PrintInfo");
            nameLabel.Text = Program.GetLang("pw_Name") + ":";
            P0_Ethernet_toolStripButton.Text = Program.GetLang("pw_Ethernet");
            P0_TMSFile_toolStripButton.Text = Program.GetLang("pw_TMSFile");
            pC_PDLabel.Text = Program.GetLang("pw_PackageDays") + ":";
            pC_PTLabel.Text = Program.GetLang("pw_PackageTime") + ":";
            pC_SDLabel.Text = Program.GetLang("pw_SaleDays") + ":";
            pC_STLabel.Text = Program.GetLang("pw_SaleTime") + ":";
            pC_UDLabel.Text = Program.GetLang("pw_ShelfDays") + ":";
            pLUIDLabel.Text = Program.GetLang("pw_Number") + ":";
            priceLabel1.Text = Program.GetLang("pw_UPrice") + ":";
            priceTextBoxColumn.HeaderText = Program.GetLang("pw_UPrice");
            pS_PDLabel.Text = Program.GetLang("pw_PrintPackageDate") + ":";
            pS_PTLabel.Text = Program.GetLang("pw_PrintPackageTime") + ":";
            pS_SDLabel.Text = Program.GetLang("pw_PrintSaleDate") + ":";
            pS_STLabel.Text = Program.GetLang("pw_PrintSaleTime") + ":";
            pS_UDLabel.Text = Program.GetLang("pw_PrintShelfDate") + ":";
            Remark.HeaderText = Program.GetLang("pw_ItemCode");
            remarkLabel.Text = Program.GetLang("pw_ItemCode") + ":";
            sspValue1Column.HeaderText = Program.GetLang("pw_SSPValue1");
            sspValue1Label.Text = Program.GetLang("pw_SSPValue1") + ":";
            sspValue2Column.HeaderText = Program.GetLang("pw_SSPValue2");
            sspValue2Label.Text = Program.GetLang("pw_SSPValue2") + ":";
            sspValue3Column.HeaderText = Program.GetLang("pw_SSPValue3");
            sspValue3Label.Text = Program.GetLang("pw_SSPValue3") + ":";
            sspValue4Column.HeaderText = Program.GetLang("pw_SSPValue4");
            sspValue4Label.Text = Program.GetLang("pw_SSPValue4") + ":";
            SType_Label.Text = Program.GetLang("pw_SpecialMode");
            tareLabel1.Text = Program.GetLang("pw_Tare") + ":";
            tareTextBoxColumn.HeaderText = Program.GetLang("pw_Tare");
            taxLabel.Text = Program.GetLang("pw_TaxRate") + ":";
            taxTextBoxColumn.HeaderText = Program.GetLang("pw_TaxRate");
            TaxTypeColumn.HeaderText = Program.GetLang("pw_TaxType");
            taxTypeLabel.Text = Program.GetLang("pw_TaxType") + ":";
            Text1.HeaderText = Program.GetLang("pw_Text1");
            text1Label.Text = Program.GetLang("pw_Text1") + ":";
            Text2.HeaderText = Program.GetLang("pw_Text2");
            text2Label.Text = Program.GetLang("pw_Text2") + ":";
            Text3.HeaderText = Program.GetLang("pw_Text3");
            text3Label.Text = Program.GetLang("pw_Text3") + ":";
            Text4.HeaderText = Program.GetLang("pw_Text4");
            text4Label.Text = Program.GetLang("pw_Text4") + ":";
            Text5.HeaderText = Program.GetLang("pw_Text5");
            text5Label.Text = Program.GetLang("pw_Text5") + ":";
            Text6.HeaderText = Program.GetLang("pw_Text6");
            text6Label.Text = Program.GetLang("pw_Text6") + ":";
            Text7.HeaderText = Program.GetLang("pw_Text7");
            text7Label.Text = Program.GetLang("pw_Text7") + ":";
            textPage.Text = Program.GetLang("pw_TextInfo");
            timePage.Text = Program.GetLang("pw_TimeInfo");
            unitIDLabel.Text = Program.GetLang("pw_Unit") + ":";
            Valid.HeaderText = Program.GetLang("pw_Import_Export");
            validToolStripButton.Text = Program.GetLang("pw_Import_ExportAll");
            {{
                numberToolStripMenuItem.Text = Program.GetLang("pw_Number");
                itemCodeToolStripMenuItem.Text = Program.GetLang("pw_ItemCode");
                indexToolStripMenuItem.Text = Program.GetLang("pw_IndexBarcode");
                nameToolStripMenuItem.Text = Program.GetLang("pw_Name");
            };}
            alpha_label.Text = Program.GetLang("pw_AlphaSearch");
            Measure_CheckBox.Text = Program.GetLang("pw_MeasureWord");
            SaveAsWeight_CheckBox.Text = Program.GetLang("pw_SaveAsWeight");
            TarePencent_CheckBox.Text = Program.GetLang("pw_PercentTare");
            FixedWeight_CheckBox.Text = Program.GetLang("pw_FixedWeight");
            // The chained assignment gives the grid column header and the field label the same
            // bitmap caption.
            Bitmap.HeaderText = bitmapLabel.Text = Program.GetLang("pw_Bitmap");




            Basic_ALPHA_Panel.Visible = Settings.Default.Enable_PLU_AlphaSearch;
            Basic_TaxType_Panel.Visible = Settings.Default.Enable_PLU_Tax;
            Basic_SType_Panel.Visible = Settings.Default.Enable_PLU_SpecialMode;
            Basic_ItemCode_Panel.Visible = Settings.Default.Enable_PLU_ItemCode;
            Basic_Index_Panel.Visible = Settings.Default.Enable_PLU_Index;
            Basic_Class_Panel.Visible = Settings.Default.Enable_PLU_Class;
            Print_Bitmap_Panel.Visible = Settings.Default.Enable_PLU_Bitmap;
            // ps is only a short name for Time_TimePD_1_Panel. Each time field has two panels, and
            // both follow the same setting.
            var ps = Time_TimePD_1_Panel;
            Time_TimePD_2_Panel.Visible =
                ps.Visible = Settings.Default.Enable_PLU_TimePD;
            Time_TimePT_1_Panel.Visible =
                Time_TimePT_2_Panel.Visible = Settings.Default.Enable_PLU_TimePT;
            Time_TimeSD_1_Panel.Visible =
                Time_TimeSD_2_Panel.Visible = Settings.Default.Enable_PLU_TimeSD;
            Time_TimeST_1_Panel.Visible =
                Time_TimeST_2_Panel.Visible = Settings.Default.Enable_PLU_TimeST;
            Time_TimeUD_1_Panel.Visible =
                Time_TimeUD_2_Panel.Visible = Settings.Default.Enable_PLU_TimeUD;

            tareTextBoxColumn.Visible = Settings.Default.Enable_PLU_Tare;
            ClassID.Visible = Settings.Default.Enable_PLU_Class;
            Remark.Visible = Settings.Default.Enable_PLU_ItemCode;
            Index.Visible = Settings.Default.Enable_PLU_Index;
            TaxTypeColumn.Visible =
                taxTextBoxColumn.Visible = Settings.Default.Enable_PLU_Tax;
            Bitmap.Visible = Settings.Default.Enable_PLU_Bitmap;
            BarT2.Visible = BarF2.Visible = LabelID2.Visible = Settings.Default.Enable_PLU_Bill2;


            // When all five time settings are off, no time panel would be visible. Setting Parent
            // to null takes the whole tab page out of its TabControl, so no empty tab remains.
            if (!Settings.Default.Enable_PLU_TimePD
                && !Settings.Default.Enable_PLU_TimePT
                && !Settings.Default.Enable_PLU_TimeSD
                && !Settings.Default.Enable_PLU_TimeST
                && !Settings.Default.Enable_PLU_TimeUD)
            {
                timePage.Parent = null;
            }
            // The discount tab is removed the same way when discounts are disabled.
            if (!Settings.Default.Enable_PLU_Discount)
            {
                discountPage.Parent = null;
            }


            // With two bills, each print format, barcode and barcode flag caption gets the bill's
            // name as a prefix. For example, the barcode captions read "<Bill1>-<Barcode>" and
            // "<Bill2>-<Barcode>".
            if (Settings.Default.Enable_PLU_Bill2)
            {
                Print_Bill2_Panel.Visible = true;
                LabelID1.HeaderText = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_PrintFormat");
                labelID1Label.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_PrintFormat") + ":";
                LabelID2.HeaderText = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_PrintFormat");
                labelID2Label.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_PrintFormat") + ":";
                BarT1.HeaderText = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_Barcode");
                barT1Label1.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_Barcode") + ":";
                BarT2.HeaderText = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_Barcode");
                barT2Label1.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_Barcode") + ":";
                BarF1.HeaderText = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_BarcodeFlag");
                barF1Label1.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_BarcodeFlag") + ":";
                BarF2.HeaderText = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_BarcodeFlag");
                barF2Label1.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_BarcodeFlag") + ":";
            }
            else
            {
                // With one bill, the first set of captions has no prefix. The second set's columns
                // are hidden and its labels are set to empty text, so they take no visible space.
                Print_Bill2_Panel.Visible = false;
                LabelID1.HeaderText = Program.GetLang("pw_PrintFormat");
                labelID1Label.Text = Program.GetLang("pw_PrintFormat") + ":";
                LabelID2.Visible = false;
                labelID2Label.Text = "";
                BarT1.HeaderText = Program.GetLang("pw_Barcode");
                barT1Label1.Text = Program.GetLang("pw_Barcode") + ":";
                BarT2.Visible = false;
                barT2Label1.Text = "";
                BarF1.HeaderText = Program.GetLang("pw_BarcodeFlag");
                barF1Label1.Text = Program.GetLang("pw_BarcodeFlag") + ":";
                BarF2.Visible = false;
                barF2Label1.Text = "";
            }

            // Price and cost share one numeric format built from Format_Price. A value of 2 gives
            // "F2", so 12.5 shows as 12.50 in the grid, and the matching up-down boxes also get 2
            // decimal places.
            var cellStyle = priceTextBoxColumn.DefaultCellStyle;
            var cellStyle1 = costTextBoxColumn.DefaultCellStyle;
            cellStyle.Format = cellStyle1.Format =
                "F" + Settings.Default.Format_Price.ToString();
            priceNumericUpDown.DecimalPlaces = costNumericUpDown.DecimalPlaces = Settings.Default.Format_Price;
            // Tare uses its own precision, Format_Weight. A value of 3 gives "F3", so 0.2 shows as
            // 0.200.
            var cellStyle2 = tareTextBoxColumn.DefaultCellStyle;
            cellStyle2.Format =
                "F" + Settings.Default.Format_Weight.ToString();


            // The four auto-discount groups have identical layouts. Each of their captions is
            // copied from the matching InfoLabel_* control set above, so one translation feeds all
            // four groups.
            AD1_EnableDays_Label.Text =
                AD2_EnableDays_Label.Text =
                    AD3_EnableDays_Label.Text =
                        AD4_EnableDays_Label.Text = InfoLabel_EnableDays.Text;
            AD1_DiscountTo_Label.Text =
                AD2_DiscountTo_Label.Text =
                    AD3_DiscountTo_Label.Text =
                        AD4_DiscountTo_Label.Text = InfoLabel_DiscountTo.Text;
            AD1_Data_0_RadioButton.Text =
                AD2_Data_0_RadioButton.Text =
                    AD3_Data_0_RadioButton.Text =
                        AD4_Data_0_RadioButton.Text = InfoLabel_Transaction_0.Text;
            AD1_Data_1_RadioButton.Text =
                AD2_Data_1_RadioButton.Text =
                    AD3_Data_1_RadioButton.Text =
                        AD4_Data_1_RadioButton.Text = InfoLabel_Transaction_1.Text;
            AD1_Day0_CheckBox.Text =
                AD2_Day0_CheckBox.Text =
                    AD3_Day0_CheckBox.Text =
                        AD4_Day0_CheckBox.Text = InfoLabel_Day0.Text;
            AD1_Day1_CheckBox.Text =
                AD2_Day1_CheckBox.Text =
                    AD3_Day1_CheckBox.Text =
                        AD4_Day1_CheckBox.Text = InfoLabel_Day1.Text;
            AD1_Day2_CheckBox.Text =
                AD2_Day2_CheckBox.Text =
                    AD3_Day2_CheckBox.Text =
                        AD4_Day2_CheckBox.Text = InfoLabel_Day2.Text;
            AD1_Day3_CheckBox.Text =
                AD2_Day3_CheckBox.Text =
                    AD3_Day3_CheckBox.Text =
                        AD4_Day3_CheckBox.Text = InfoLabel_Day3.Text;
            AD1_Day4_CheckBox.Text =
                AD2_Day4_CheckBox.Text =
                    AD3_Day4_CheckBox.Text =
                        AD4_Day4_CheckBox.Text = InfoLabel_Day4.Text;
            AD1_Day5_CheckBox.Text =
                AD2_Day5_CheckBox.Text =
                    AD3_Day5_CheckBox.Text =
                        AD4_Day5_CheckBox.Text = InfoLabel_Day5.Text;
            AD1_Day6_CheckBox.Text =
                AD2_Day6_CheckBox.Text =
                    AD3_Day6_CheckBox.Text =
                        AD4_Day6_CheckBox.Text = InfoLabel_Day6.Text;
            // Only the value-field labels inside the groups get ":" added. The
            // InfoLabel_ValueField caption itself stays without it.
            AD1_ValueField_Label.Text =
                AD2_ValueField_Label.Text =
                    AD3_ValueField_Label.Text =
                        AD4_ValueField_Label.Text = InfoLabel_ValueField.Text + ":";
            FilterAdd_ToolStripButton.Visible = false;

            // The custom font is applied before the label and input arrays are passed to
            // Program.LabelRight_SetXLocaltion. In each call the labels come first and their input
            // controls second, one pair per tab page.
            Font = Settings.Default.CustomFont;
            var controls =
                new Control[]
                    {
                        pLUIDLabel, imEx_Label, nameLabel, alpha_label, remarkLabel, indexLabel, classIDLabel,
                        unitIDLabel, Measure_CheckBox, SaveAsWeight_CheckBox, tareLabel1, TarePencent_CheckBox,
                        FixedWeight_CheckBox, priceLabel1, costLabel1, taxTypeLabel, taxLabel, sspValue1Label,
                        sspValue2Label, sspValue3Label, sspValue4Label, SType_Label,
                    };
            var controls_1 = new Control[]
                                 {
                                     pLUIDNumericUpDown, valid_checkBox, nameTextBox, Alpha_TextBox, remarkNumericUpDown,
                                     indexTextBox, classIDComboBox, unitIDComboBox, Measure_Pos_TextBox,
                                     Tare_Pos_NumericUpDown, TarePencent_Pos_NumericUpDown, TarePencent_Pos_Label,
                                     FixedWeight_Pos_NumericUpDown, priceNumericUpDown, costNumericUpDown,
                                     taxTypeComboBox, taxTextBox, sspValue1NumericUpDown, sspValue2NumericUpDown,
                                     sspValue3NumericUpDown, sspValue4NumericUpDown, SType_ComboBox
                                 };
            Program.LabelRight_SetXLocaltion(controls, controls_1);

            var controls_2 = new[] { labelID1Label, barT1Label1, barF1Label1, labelID2Label, barT2Label1, barF2Label1, bitmapLabel };
            var controls_3 = new Control[]
                                 {
                                     labelID1ComboBox, barT1ComboBox, barF1NumericUpDown, labelID2ComboBox,
                                     barT2ComboBox, barF2NumericUpDown, Bitmap_ComboBox
                                 };
            Program.LabelRight_SetXLocaltion(controls_2, controls_3);

            var controls_4 = new[] { text1Label, text2Label, text3Label, text4Label, text5Label, text6Label, text7Label };
            var controls_5 = new Control[]
                                 {
                                     text1TextBox, text2TextBox, text3TextBox, text4TextBox, text5TextBox, text6TextBox,
                                     text7TextBox, text7_Pos_TextBox
                                 };
            Program.LabelRight_SetXLocaltion(controls_4, controls_5);
            var controls_6 = new[] { pS_SDLabel, pS_STLabel, pS_PDLabel, pS_PTLabel, pS_UDLabel, pC_SDLabel, pC_STLabel, pC_PDLabel, pC_PTLabel, pC_UDLabel };
            var controls_7 = new Control[]
                                 {
                                     pS_SDComboBox, pS_STComboBox, pS_PDComboBox, pS_PTComboBox, pS_UDComboBox,
                                     pC_SDNumericUpDown, pC_ST_HNumericUpDown, pC_PDNumericUpDown, pC_PT_HNumericUpDown,
                                     pC_UDNumericUpDown
                                 };
            Program.LabelRight_SetXLocaltion(controls_6, controls_7);

            // The grid and the detail controls only see PLUs from minUserPLUID to maxUserPLUID.
            // Rows outside that range stay in the table but are filtered out of view.
            var bs = pLUBindingSource;
            bs.Filter = "PLUID >= " + Settings.Default.minUserPLUID + "AND PLUID <=" +
                        Settings.Default.maxUserPLUID;
            // The class list starts one below minClassID. With minClassID = 1 the filter is
            // "ClassID >= 0", so class 0 is also offered.
            classBindingSource.Filter = "ClassID >= " + (Settings.Default.minClassID - 1).ToString();

            // Combo.xml is read from the program's startup folder. Its "PLU SType" row holds the
            // special-mode choices as one '|' separated string of alternating value and display
            // text.
            var barcodePath = System.Windows.Forms.Application.StartupPath + @"\Combo.xml";
            uiDataSet.ReadXml(barcodePath);
            var v = uiDataSet.SimCombo.FindByName("PLU SType");
            var v1 = v.ValueDisplay;
            var v2 = v1.Split('|');
            // Entries are taken two at a time. "3|A|5|B" gives two items, 3→A and 5→B. An odd
            // trailing entry is dropped by the integer division, and a value part that is not an
            // integer makes int.Parse throw out of the load.
            var v3 = new SimComboVD_No[v2.Length / 2];

            for (var i = 0; i < v2.Length / 2; i++)
            {
                var v4 = new SimComboVD_No();
                v4.Value = int.Parse(v2[i * 2]);
                v4.Display = v2[i * 2 + 1];
                v3[i] = v4;
            }

            // ValueMember and DisplayMember are set before DataSource, so the combo box binds
            // using the "Value" and "Display" properties of the SimComboVD_No items.
            SType_ComboBox.ValueMember = "Value";
            SType_ComboBox.DisplayMember = "Display";
            SType_ComboBox.DataSource = v3;


            // The unit setup and the lookup tables for barcodes, labels, classes, the four custom
            // tables and bitmaps are loaded before the PLU table. These are the tables the Format
            // handlers below read IDs and names from.
            RDS.DataSet_Init_Unit(ref dordaNorDataSet);
            DataSet_Refresh("Barcode");
            DataSet_Refresh("Label");
            DataSet_Refresh("Class");
            DataSet_Refresh("Custom1");
            DataSet_Refresh("Custom2");
            DataSet_Refresh("Custom3");
            DataSet_Refresh("Custom4");
            DataSet_Refresh("Bitmap");

            pLUTableAdapter.Fill(dordaNorDataSet.PLU);
            // Each number box for the discount limits is enabled only while the fourth entry
            // (index 3) of its combo box is selected.
            dF_UNNumericUpDown.Enabled = dF_UComboBox.SelectedIndex == 3;
            dF_DNNumericUpDown.Enabled = dF_DComboBox.SelectedIndex == 3;
            dordaNorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;

            ADx_Sort_ComboBox_SelectedIndexChanged();
            timer_savetick.Enabled = true;
            FindCustom();

            // LangSocket is tested by substring with separate if statements, so more than one of
            // these adjustments can apply.
            if (Program.LangSocket.Contains("Syrilia"))
            {
                LangSocket_Syrilia();
            }

            if (Program.LangSocket.Contains("Norverio"))
            {
                Label lot;
                LangSocket_Lot("Lote",out lot);
            }

            // For this language, any user below SuperAdmin loses the bitmap field and the first
            // print format field, in both the grid and the detail page.
            if (Program.LangSocket.Contains("Drarorio"))
            {
                if (Program.right != Program.Right.SuperAdmin)
                {
                    Bitmap.Visible = LabelID1.Visible = labelID1ComboBox.Visible = bitmapLabel.Visible = Bitmap_ComboBox.Visible = labelID1Label.Visible = false;
                }
            }
        }

        /// <summary>
        /// Validates and saves a PLU row right after each change. It is attached only between the
        /// end of the load fill and the start of form closing.
        /// </summary>
        private void PLU_PLURowChanged(object sender, DORDANORDataSet.PLURowChangeEvent e)
        {
            // NoCTRowChanged lets other code turn this handler off. Rollback and Commit are the
            // events that RejectChanges and AcceptChanges raise, including the calls made below,
            // so returning here keeps those calls from running this handler again.
            if (NoCTRowChanged || e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
            {
                return;
            }
            // Mono's bindings write each value they show straight back into the row. Such a
            // change that changes nothing is no edit: it neither saves nor marks the row valid.
            if (e.Action == DataRowAction.Change && e.Row.HasVersion(DataRowVersion.Original)
                && e.Row.Table.Columns.Cast<DataColumn>().All(c => Equals(e.Row[c], e.Row[c, DataRowVersion.Original])))
            {
                // Accepting the no-op change makes the row Unchanged again. That keeps a later
                // HasChanges check in SaveData from treating it as pending.
                e.Row.AcceptChanges();
                return;
            }
            // Any user is stopped at maxPLUID. With maxPLUID = 9999, a PLUID of 10000 is rejected.
            // RejectChanges puts back the row's original values, or removes the row if it was
            // newly added.
            if ((decimal)e.Row.PLUID > Settings.Default.maxPLUID)
            {
                e.Row.RejectChanges();
                return;
            }

            // Operators are also held inside the user range. With minUserPLUID = 1 and
            // maxUserPLUID = 4000, an operator can't save PLU 4001, while other roles can go up to
            // maxPLUID.
            if ((decimal)e.Row.PLUID > Settings.Default.maxUserPLUID && Program.right == Program.Right.Operator)
            {
                e.Row.RejectChanges();
                return;
            }

            if ((decimal)e.Row.PLUID < Settings.Default.minUserPLUID && Program.right == Program.Right.Operator)
            {
                e.Row.RejectChanges();
                return;
            }

            // Any accepted edit sets the row's Valid flag to true, unless PLUvalidChanged says
            // this change came from toggling Valid itself. In that case the flag is only cleared,
            // so it applies to a single change.
            if (PLUvalidChanged == false)
            {
                // The handler is taken off while Valid is written. Otherwise that assignment would
                // raise RowChanged and run this method again in the middle of the current run.
                dordaNorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
                e.Row.Valid = true;
                dordaNorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;
            }
            else
            {
                PLUvalidChanged = false;
            }
            try
            {
                // Update writes every pending change in the PLU table, not only this row.
                // DataSet_Changed is set only when the write succeeds.
                pLUTableAdapter.Update(dordaNorDataSet.PLU);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the change stays pending in the data set. A
                // later Update, from the next row change or from SaveData, tries to write it
                // again.
                MessageBox.Show(this,
                    Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Flushes any edit still held in the bound controls and writes the PLU table.
        /// </summary>
        public void SaveData()
        {
            // Validate runs the active control's validation first, so a value typed but not yet
            // committed reaches the binding before EndEdit.
            Validate();

            try
            {
                // EndEdit commits the current row edit into the data table. If PLU_PLURowChanged
                // is still attached, this also runs its checks and save.
                pLUBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                    Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the edit can't be committed, it is dropped, so the row returns to its values
                // from before the edit.
                pLUBindingSource.CancelEdit();
            }
            // HasChanges looks at the whole data set, but only the PLU table is written here.
            if (dordaNorDataSet.HasChanges())
            {
                try
                {
                    pLUTableAdapter.Update(dordaNorDataSet.PLU);
                    DataSet_Changed = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this,
                        Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine +
                        ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void PluForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler is detached first, so SaveData alone writes whatever is left, with one
            // Update call instead of one per row change.
            dordaNorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;

            // Selecting the form takes focus from the control being edited before SaveData runs.
            Select(true, true);
            SaveData();
        }

        /// <summary>
        /// Each Format handler below turns a lookup row into "id - name" text. A class row with
        /// ClassID 3 and Name "Fruit" shows as "3 - Fruit". If the item is null, the cast gives
        /// null and the default text is kept.
        /// </summary>
        private void pLUComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            var item = (DataRowView)e.ListItem;

            if (item != null)
            {
                e.Value = string.Format("{0} - {1}", item["Value"], item["Display"]);
            }
        }

        /// <summary>
        /// Shows a class as ClassID and Name, in the "id - name" form.
        /// </summary>
        private void classIDComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            var item = (DataRowView)e.ListItem;

            if (item != null)
            {
                e.Value = string.Format("{0} - {1}", item["ClassID"], item["Name"]);
            }
        }
        /// <summary>
        /// Shows a unit as UnitID and Name, in the "id - name" form.
        /// </summary>
        private void unitIDComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            var item = (DataRowView)e.ListItem;

            if (item != null)
            {
                e.Value = string.Format("{0} - {1}", item["UnitID"], item["Name"]);
            }
        }

        /// <summary>
        /// Shows a barcode entry as BarID and Name, in the "id - name" form.
        /// </summary>
        private void barcodeComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            var item = (DataRowView)e.ListItem;

            if (item != null)
            {
                e.Value = string.Format("{0} - {1}", item["BarID"], item["Name"]);
            }
        }

        /// <summary>
        /// Shows a print label entry as LabelID and Name, in the "id - name" form.
        /// </summary>
        private void labelComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            var item = (DataRowView)e.ListItem;

            if (item != null)
            {
                e.Value = string.Format("{0} - {1}", item["LabelID"], item["Name"]);
            }
        }
    }
}
