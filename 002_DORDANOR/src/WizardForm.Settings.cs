/*
 * Loads the wizard's saved settings from Wizard.BIN beside the executable, or builds a default
 * settings object when loading fails, then pushes its values into the wizard's radio buttons,
 * check boxes, numeric boxes, combo boxes and text boxes and keeps the object in ctSC.
 * Deserialization goes through WizardBinder, which refuses any type outside primitives, enums, a
 * few framework value types, List and Nullable of allowed types, and types from the application's
 * own assembly or System.Drawing. The two Barcode_CR_Type methods convert between the ten
 * cash-register barcode type radio buttons and their integer codes. GetDisplay builds a label
 * item's caption from its three flags.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace DORDANOR
{
    public partial class WizardForm : Form
    {
        /// <summary>
        /// Only the file read and the two validity checks sit inside the try. A stored value that a
        /// control rejects is not caught here and propagates out of this method instead of falling
        /// back to defaults, for example a Mode_Gray outside the numeric box's Minimum..Maximum or
        /// an index past a combo box's item count.
        /// </summary>
        public void DeserializeConfig()
        {
            SaveConfig config;
            try {
                //讀取執行初始目錄下之Wizard.BIN檔案
                System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
                // The binder must be set before Deserialize so that every type named in the stream
                // passes through BindToType. A refused type raises SerializationException, which
                // lands in the catch block below.
                formatter.Binder = new WizardBinder();
                // FileMode.Open makes a missing file throw, which also leads to the defaults.
                // FileShare.Read still lets other readers open the file while it is being read.
                using (Stream stream = new FileStream(Application.StartupPath + "\\Wizard.BIN", FileMode.Open, FileAccess.Read, FileShare.Read)) {
                    config = (SaveConfig)formatter.Deserialize(stream);
                }
                // A file whose marker differs from Program.VALIDCHECK_Wizard is discarded. The
                // bare Exception only serves to jump into the catch block.
                if (config.ValidCheck != Program.VALIDCHECK_Wizard) {
                    throw new Exception();
                }
                // A missing or differently sized global text array makes the whole file count as
                // invalid, so it is replaced rather than patched.
                if (config.PT_GlobalText == null || config.PT_GlobalText.Length != PT_GlobalText_Length) {
                    throw new Exception();
                }
            } catch (Exception) {
                // Every failure path (missing file, refused type, cast failure, failed check) ends
                // here, and no value from the file is kept.
                config = new SaveConfig();

                config.PT_Bitmap_Used = false;
                config.PT_GlobalText = new String[PT_GlobalText_Length];
                // The edit flags get the same length as the texts and start all false.
                config.PT_GlobalText_ED = new Boolean[PT_GlobalText_Length];

                String[] strarr;
                // The language entry is split on '|' and must yield at least three parts. Part 1
                // is the device and part 2 is the wire code for both A and C machines, so
                // "x|C15|5w" gives Device "C15" and Device_A = Device_C = "5w".
                strarr = Program.GetLang("pw_Z_ConfigWizard_DeviceMenu").Split(new char[] { '|' });
                if (strarr.Length >= 3) {
                    config.Device = strarr[1];
                    config.Device_A = config.Device_C = strarr[2];
                } else {
                    // Fallback used when the entry has fewer than three parts, such as a string
                    // with no '|' at all.
                    config.Device = "A12";
                    config.Device_A = config.Device_C = "4w";
                }

                config.OpMain = "FirstConfig";               // FirstConfig, WorkData, TMSout
                config.wcStep = null;
                config.OpMain_LabelBarcode = true;
                config.OpMain_Management = false;
                config.OpMain_SaleOperation = false;
                config.OpMain_UnitDisplay = false;
                config.OpMain_PLU = true;
                config.OpMain_ShortcutKey = true;
                config.Mode_Gray = 7;
                config.Mode_Prepack = true;
                config.Mode_OneItemOnly = false;
                config.Mode_PrintDirect = true;
                config.Mode_GapPaper = true;
                config.Mode_ScanInternalBarcode = false;
                // 6040 and 57 match the Mode_GapPaper60x40 and Mode_PlainPaper57 buttons checked
                // further down.
                config.Mode_GapPaperType = 6040;
                config.Mode_PlainPaperType = 57;

                config.Barcode_Main = 0;
                // 2551 is not one of the ten codes Barcode_CR_Type_SetInt lists, so it takes that
                // method's else branch and checks P1_Type2551_radioButton.
                config.Barcode_CR_Type = 2551;
                config.Barcode_CR_Flag_Item = 20;
                config.Barcode_CR_Flag_Sum = 2099999;
                config.Barcode_CR_Flag_SumUsingItem = true;
                // -1 is negative but not -2, so the item code button is the one checked below.
                config.Barcode_CR_Item_P2 = -1;
                config.Barcode_CR_Item_P3_Weight = false;
                config.Barcode_CR_CheckType = 0;
                config.Barcode_CR_Sum_UsePcsAsAmount = true;
                config.Barcode_CR_QR = true;
                // 0 clears both bit flags read below, so neither the single QR box nor the
                // no-last-enter box starts checked.
                config.Barcode_CR_QR_Para = 0;
                config.Barcode_CR_QR_Version = 5;
                config.Barcode_SP_Type = 0;
                config.Barcode_SP_PLUInfo = 0;
                config.Barcode_SP_Constant = "";
                config.Barcode_SP_BType = 0;
                config.Barcode_SP_TryAddCheckDigit = false;
                config.Barcode_CR_Decimal_Money_Use = true;
                config.Barcode_CR_Decimal_Weight_Use = false;
                config.Barcode_CR_Decimal_Pcs_Use = false;
                config.Barcode_CR_Decimal_Weight = 3;
                config.Barcode_CR_Decimal_Pcs = 3;
                config.Barcode_CR_Decimal_Money = 2;
                config.Barcode_ME_BType = 0;
                config.Barcode_ME_TryAddCheckDigit = true;
                config.Barcode_ME_Source = "A000A000A000A000A000A000";
                // 秤重平台
                config.SCP_ScaleID = Properties.Settings.Default.ScFile_ScaleID;
                config.SCP_Page = Properties.Settings.Default.defaultSCP_Page;
                config.SCP_Font = Properties.Settings.Default.faceFont;
                config.PLU_Remark = true;
                config.PLU_Index = true;
                config.PLU_PS_UD = true;
                config.PLU_Cost = false;
                config.PLU_Tare = false;
                config.PLU_Class = false;
                config.PLU_Tax = false;
                config.PLU_Text1 = config.PLU_Text2 = config.PLU_Text3 = config.PLU_Text4 = config.PLU_Text5 = config.PLU_Text6 = config.PLU_Text7 = false;
                // Only when LangSocket contains "Syrilia" does the sixth PLU text start enabled;
                // every other language leaves all seven off.
                if (Program.LangSocket.Contains("Syrilia")) {
                    config.PLU_Text6 = true;
                }
                config.PW_Admin_Sel = config.PW_Sale_Sel = config.PW_Prog_Sel = config.PW_Account_Sel = config.PW_Drawer_Sel = config.PW_PriceFProg_Sel = false;
                // Only the admin password gets a non-empty default, and its selection flag is
                // still false like the others.
                config.PW_Admin_String = "200806";
                config.PW_Sale_String = config.PW_Prog_String = config.PW_Account_String = config.PW_Drawer_String = config.PW_PriceFProg_String = "";
                config.MG_AdminInCharge = 0;
                config.MG_GrandTotalChangeForbidden = false;
                config.MG_UnitPriceChangeForbidden = false;
                config.MG_Unconfirm = 1;
                // The language table supplies this value through Program.ParseInt. The ZeroBack
                // chain below recognises only 0 to 3, so any other number leaves those buttons
                // unchanged.
                config.MG_ZeroBack = Program.ParseInt(Program.GetLang("pw_ZeroReturnForWeightSale_Value"), 1);
                config.MG_AccuClear = 3;
                config.MG_xxxRight = "Full";
                config.MG_PriceFProg = 1;
                config.MG_ZeroReturn = 1;
                config.MG_BuyBack = 0;
                // 0 leaves every payment check box checked, because those boxes are checked when
                // their bit is clear.
                config.MG_Payments = 0;
                config.MG_Hangup = 0;
                config.MISC_UPPoint = 2;
                config.MISC_TPPoint = 2;
                config.MISC_STRounding = 0;
                config.MISC_TTRounding = 0;
                // String rows 2 and 3 of the data set supply the default prefix and suffix.
                config.MISC_Prefix = dordaNorDataSet.String.FindByStringID(2).Value;
                config.MISC_Suffix = dordaNorDataSet.String.FindByStringID(3).Value;
                config.MISC_PrintUnit_Amount = config.MISC_PrintUnit_UPrice = config.MISC_PrintUnit_Money = false;
                config.MISC_PLUInfo_Font = 0;
                config.MISC_PLUInfo_S1 = 0;
                config.MISC_PLUInfo_S2 = 1;
                config.MISC_IdleInfo_Font = 1;
                config.MISC_IdleInfo_S = 0;
                config.MISC_IdleInfo_SS = "";
                config.MISC_AccuInfo_S = 0;
                // Rows are copied by ID from 0 to PT_GlobalText_Length-1. An ID with no row leaves
                // a null entry in the array.
                for (int i = 0; i < PT_GlobalText_Length; i++) {
                    DORDANORDataSet.StringRow row = dordaNorDataSet.String.FindByStringID(i);
                    if (row != null) {
                        config.PT_GlobalText[i] = row.Value;
                    }
                }
                
                // The default object is stamped with the marker so that, once saved, it passes the
                // same check a loaded file must pass.
                config.ValidCheck = Program.VALIDCHECK_Wizard;
            }

            // B 型機 / C 型機 / A 型機
            if (config.Device == "B") {
                Device_B_RadioButton.Checked = true;
            } else if (config.Device == "C11") {
                // A C- or A-series model also checks its family button. A device string matching
                // no branch, such as "A10", leaves every device button as it was.
                Device_C11_RadioButton.Checked = Device_C_RadioButton.Checked = true;
            } else if (config.Device == "C15") {
                Device_C15_RadioButton.Checked = Device_C_RadioButton.Checked = true;
            } else if (config.Device == "C19") {
                Device_C19_RadioButton.Checked = Device_C_RadioButton.Checked = true;
            } else if (config.Device == "C20") {
                Device_C20_RadioButton.Checked = Device_C_RadioButton.Checked = true;
            } else if (config.Device == "D") {
                Device_D_RadioButton.Checked = true;
            } else if (config.Device == "E") {
                Device_E_RadioButton.Checked = true;
            } else if (config.Device == "F") {
                Device_F_RadioButton.Checked = true;
            } else if (config.Device == "A08") {
                Device_A08_RadioButton.Checked = Device_A_RadioButton.Checked = true;
            } else if (config.Device == "A12") {
                Device_A12_RadioButton.Checked = Device_A_RadioButton.Checked = true;
            } else if (config.Device == "A15") {
                Device_A15_RadioButton.Checked = Device_A_RadioButton.Checked = true;
            } else if (config.Device == "A17") {
                Device_A17_RadioButton.Checked = Device_A_RadioButton.Checked = true;
            } else if (config.Device == "A18") {
                Device_A18_RadioButton.Checked = Device_A_RadioButton.Checked = true;
            }

            // a型機 5wire / 4 wire  LOW SENSOR 
            if (config.Device_A == "5w") {
                // Device_A accepts "5w", "np" and "4w", but Device_C below only "5w" and "4w", so
                // an "np" in Device_C checks neither C button.
                Device_Axx_5w_RadioButton.Checked = true;
            } else if (config.Device_A == "np") {
                Device_Axx_np_RadioButton.Checked = true;
            } else if (config.Device_A == "4w") {
                Device_Axx_4w_RadioButton.Checked = true;
            }

            // c型機 5wire / 4 wire  LOW SENSOR 
            if (config.Device_C == "5w") {
                Device_Cxx_5w_RadioButton.Checked = true;
            } else if (config.Device_C == "4w") {
                Device_Cxx_4w_RadioButton.Checked = true;
            }

            // OpMain, WorkData, TMSout
            if (config.OpMain == "FirstConfig") {
                // An OpMain string other than these three leaves the three buttons unchanged.
                OpMain_FirstConfig_radioButton.Checked = true;
            } else if (config.OpMain == "WorkData") {
                OpMain_WorkData_radioButton.Checked = true;
            } else if (config.OpMain == "TMSout") {
                OpMain_TMSout_radioButton.Checked = true;
            }
            // A null TMSout overrides OpMain: FirstConfig is forced and the other two choices are
            // disabled, even if the stored OpMain is "WorkData".
            if (config.TMSout == null) {
                OpMain_FirstConfig_radioButton.Checked = true;
                OpMain_WorkData_radioButton.Enabled = OpMain_TMSout_radioButton.Enabled = false;
            }

            OpMain_LabelBarcode_CheckBox.Checked = config.OpMain_LabelBarcode;
            OpMain_Management_CheckBox.Checked = config.OpMain_Management;
            OpMain_SaleOperation_CheckBox.Checked = config.OpMain_SaleOperation;
            OpMain_UnitDisplay_CheckBox.Checked = config.OpMain_UnitDisplay;
            OpMain_PLU_CheckBox.Checked = config.OpMain_PLU;
            OpMain_SCP_CheckBox.Checked = config.OpMain_ShortcutKey;

            // Each button is compared to one paper code, so a code such as 5030 sets all five
            // unchecked.
            Mode_GapPaper0_RadioButton.Checked = config.Mode_GapPaperType == 0;
            Mode_GapPaper60x40_RadioButton.Checked = config.Mode_GapPaperType == 6040;
            Mode_GapPaper40x30_RadioButton.Checked = config.Mode_GapPaperType == 4030;
            Mode_GapPaper60x30_RadioButton.Checked = config.Mode_GapPaperType == 6030;
            Mode_GapPaper30x40_RadioButton.Checked = config.Mode_GapPaperType == 3040;

            // Same scheme for plain paper: a width other than 0, 57, 40 or 60 leaves every button
            // unchecked.
            Mode_PlainPaper0_RadioButton.Checked = config.Mode_PlainPaperType == 0;
            Mode_PlainPaper57_RadioButton.Checked = config.Mode_PlainPaperType == 57;
            Mode_PlainPaper40_RadioButton.Checked = config.Mode_PlainPaperType == 40;
            Mode_PlainPaper60_RadioButton.Checked = config.Mode_PlainPaperType == 60;

            // The int is widened to decimal, and a value outside the control's range throws
            // ArgumentOutOfRangeException.
            Mode_Gray_numericUpDown.Value = config.Mode_Gray;

            // The two button pairs below are complementary: Mode_Prepack true means label printing
            // and false means cash register, and Mode_GapPaper chooses between gap and plain
            // paper.
            Mode_LabelPrint_RadioButton.Checked = config.Mode_Prepack;
            Mode_CashRegister_RadioButton.Checked = !config.Mode_Prepack;
            Mode_OneItemOnly_checkBox.Checked = config.Mode_OneItemOnly;
            Mode_ScanInternalBarcode_checkBox.Checked = config.Mode_ScanInternalBarcode;

            Mode_PrintDirect_checkBox.Checked = config.Mode_PrintDirect;
            Mode_GapPapper_RadioButton.Checked = config.Mode_GapPaper;
            Mode_PlainPapper_RadioButton.Checked = !config.Mode_GapPaper;

            // Only 0, 1 and 2 are recognised, and any other value leaves the three barcode kind
            // buttons as they were.
            if (config.Barcode_Main == 0) {
                barcode_CashRegister_RadioButton.Checked = true;
                // 預設選收銀機條碼
            } else if (config.Barcode_Main == 1) {
                barcode_Special_RadioButton.Checked = true;
            } else if (config.Barcode_Main == 2) {
                barcode_ManualEdit_RadioButton.Checked = true;
            }

            // Barcode_CR_Type_SetInt maps the stored code back to one of the ten type buttons.
            Barcode_CR_Type_SetInt(config.Barcode_CR_Type);
            P1_P1_ItemFlag_numericUpDown.Value = config.Barcode_CR_Flag_Item;
            P1_P1_2SumFlag_numericUpDown.Value = config.Barcode_CR_Flag_Sum;
            P1_Part1_2Sum_UseItem_CheckBox.Checked = config.Barcode_CR_Flag_SumUsingItem;
            // -2 means PLU number and any other negative value means item code. A value of 0 or
            // more is a constant shown in the numeric box; for example 7 checks the constant
            // button and sets the box to 7.
            if (config.Barcode_CR_Item_P2 == -2) {
                P1_P2PLUNumber_radioButton.Checked = true;
            } else if (config.Barcode_CR_Item_P2 < 0) {
                P1_P2ItemCode_radioButton.Checked = true;
            } else {
                P1_P2Const_radioButton.Checked = true;
                P1_P2Const_numericUpDown.Value = config.Barcode_CR_Item_P2;
            }
            P1_P3Total_radioButton.Checked = !config.Barcode_CR_Item_P3_Weight;
            P1_P3Amount_radioButton.Checked = config.Barcode_CR_Item_P3_Weight;

            // 1 and 2 select NS and C0. Every other value, including the default 0, selects S.
            if (config.Barcode_CR_CheckType == 1) {
                P1_Check_NS_radioButton.Checked = true;
            } else if (config.Barcode_CR_CheckType == 2) {
                P1_Check_C0_radioButton.Checked = true;
            } else {
                P1_Check_S_radioButton.Checked = true;
            }
            // For a User, part 5 is editable only when the check type is 1 or 2, and part 6 never
            // is. Any other right enables both.
            P1_Part5_groupBox.Enabled = config.Barcode_CR_CheckType == 1 || config.Barcode_CR_CheckType == 2 || Program.right != Program.Right.User;
            P1_Part6_groupBox.Enabled = Program.right != Program.Right.User;
            P1_P3_4TotalWeight_radioButton.Checked = !config.Barcode_CR_Sum_UsePcsAsAmount;
            P1_P3_4TotalPcs_radioButton.Checked = config.Barcode_CR_Sum_UsePcsAsAmount;
            if (config.Barcode_CR_QR) {
                P1_P7_SumQR_RadioButton.Checked = true;
            } else {
                P1_P7_SumEAN_RadioButton.Checked = true;
            }
            // Bit 0x01 drives the single QR box and bit 0x02 the no-last-enter box, so a value of
            // 3 checks both.
            P1_P7_SingleQR_CheckBox.Checked = ((config.Barcode_CR_QR_Para & 0x01) != 0);
            P1_P7_NoLastEnter_CheckBox.Checked = ((config.Barcode_CR_QR_Para & 0x02) != 0);
            P1_P7_QRVersion_NumericUpDown.Value = config.Barcode_CR_QR_Version;


            // 0 selects PLU info and every other value selects the constant.
            if (config.Barcode_SP_Type == 0) {
                barcode_Special_PLUInfo_RadioButton.Checked = true;
            } else {
                barcode_Special_Constant_RadioButton.Checked = true;
            }
            // SelectedIndex must lie within the combo box's items or ArgumentOutOfRangeException
            // is thrown; the same holds for the two barcode type combo boxes below.
            barcode_Special_PLUInfo_ComboBox.SelectedIndex = config.Barcode_SP_PLUInfo;

            barcode_Special_Constant_TextBox.Text = config.Barcode_SP_Constant;
            barcode_Special_Type_ComboBox.SelectedIndex = config.Barcode_SP_BType;
            barcode_Special_CheckDigit_CheckBox.Checked = config.Barcode_SP_TryAddCheckDigit;
            // A User sees this box enabled only while the stored flag is set, so a User can clear
            // the check digit option but cannot switch it on.
            barcode_Special_CheckDigit_CheckBox.Enabled = barcode_Special_CheckDigit_CheckBox.Checked || !(Program.right == Program.Right.User);

            barcode_ManualEdit_CheckDigit_CheckBox.Checked = config.Barcode_ME_TryAddCheckDigit;
            barcode_ManualEdit_BType_ComboBox.SelectedIndex = config.Barcode_ME_BType;

            // Each password pair loads a selection flag and its text independently, so a password
            // string is shown even when its box is unchecked.
            P5_AM_Admin_checkBox.Checked = config.PW_Admin_Sel;
            P5_AM_Admin_textBox.Text = config.PW_Admin_String;
            P5_AM_Sale_checkBox.Checked = config.PW_Sale_Sel;
            P5_AM_Sale_textBox.Text = config.PW_Sale_String;
            P5_AM_Prog_checkBox.Checked = config.PW_Prog_Sel;
            P5_AM_Prog_textBox.Text = config.PW_Prog_String;
            P5_AM_Account_checkBox.Checked = config.PW_Account_Sel;
            P5_AM_Account_textBox.Text = config.PW_Account_String;
            P5_AM_Drawer_checkBox.Checked = config.PW_Drawer_Sel;
            P5_AM_Drawer_textBox.Text = config.PW_Drawer_String;
            P5_AM_PriceFProg_checkBox.Checked = config.PW_PriceFProg_Sel;
            P5_AM_PriceFProg_textBox.Text = config.PW_PriceFProg_String;

            GetAdminInCharge(config.MG_AdminInCharge);

            if (config.MG_UnitPriceChangeForbidden) {
                P5_UnitPrice_Forbidden_radioButton.Checked = true;
            } else {
                P5_UnitPrice_Allowed_radioButton.Checked = true;
            }
            if (config.MG_GrandTotalChangeForbidden) {
                P5_TotalPrice_Forbidden_radioButton.Checked = true;
            } else {
                P5_TotalPrice_Allowed_radioButton.Checked = true;
            }

            // Only 0 to 4 are recognised, and other values leave the buffer buttons unchanged.
            if (config.MG_AccuClear == 1) {
                P5_VBuffer_1_radioButton.Checked = true;
            } else if (config.MG_AccuClear == 2) {
                P5_VBuffer_2_radioButton.Checked = true;
            } else if (config.MG_AccuClear == 3) {
                P5_VBuffer_3_radioButton.Checked = true;
            } else if (config.MG_AccuClear == 4) {
                P5_VBuffer_4_radioButton.Checked = true;
            } else if (config.MG_AccuClear == 0) {
                P5_VBuffer_0_radioButton.Checked = true;
            }

            // Only 0 to 2 are recognised here.
            if (config.MG_Unconfirm == 1) {
                P5_Unconfirmed_1_radioButton.Checked = true;
            } else if (config.MG_Unconfirm == 2) {
                P5_Unconfirmed_2_radioButton.Checked = true;
            } else if (config.MG_Unconfirm == 0) {
                P5_Unconfirmed_0_radioButton.Checked = true;
            }

            // Only 0 to 3 are recognised here.
            if (config.MG_ZeroBack == 1) {
                P5_ZeroBack_1_radioButton.Checked = true;
            } else if (config.MG_ZeroBack == 2) {
                P5_ZeroBack_2_radioButton.Checked = true;
            } else if (config.MG_ZeroBack == 3) {
                P5_ZeroBack_3_radioButton.Checked = true;
            } else if (config.MG_ZeroBack == 0) {
                P5_ZeroBack_0_radioButton.Checked = true;
            }

            // Any other string, including null, falls through to the custom choice.
            if (config.MG_xxxRight == "Full") {                 // 完全控制
                MG_FullRight_RadioButton.Checked = true;
            } else if (config.MG_xxxRight == "Limited") {       // 限制控制
                MG_LimitedRight_RadioButton.Checked = true;
            } else if (config.MG_xxxRight == "No") {            //  不可控制
                MG_NoRight_RadioButton.Checked = true;
            } else {                                            // 自訂選項
                MG_CustomRight_RadioButton.Checked = true;
            }

            int sysparam;
            sysparam = config.MG_PriceFProg;
            // The buttons are passed in the order of the number in their names, 0 to 4.
            GetSetting_RadioButton(sysparam,
                P5_PriceFProg_0_radioButton,
                P5_PriceFProg_1_radioButton,
                P5_PriceFProg_2_radioButton,
                P5_PriceFProg_3_radioButton,
                P5_PriceFProg_4_radioButton);

            sysparam = config.MG_ZeroReturn;
            // The two arrays run in parallel: the value 3 belongs to the second button and 4 to
            // the third, so both arrays must be reordered together.
            GetSetting_RadioButton(sysparam,
                new RadioButton[] {
                    P5_ZeroReturn_0_radioButton,
                    P5_ZeroReturn_3_radioButton,
                    P5_ZeroReturn_4_radioButton
                },
                new int[] {
                    0,
                    3,
                    4
                });

            sysparam = config.MG_Hangup;
            GetSetting_RadioButton(sysparam,
                P5_Hangup_0_radioButton,
                P5_Hangup_1_radioButton,
                P5_Hangup_2_radioButton,
                P5_Hangup_3_radioButton);

            // Each check box mirrors one bit, from 0x0001 for A1 up to 0x0200 for A512; for
            // example MG_BuyBack 5 checks A1 and A4.
            P5_BuyBack_A1_checkBox.Checked = (config.MG_BuyBack & 0x0001) != 0;
            P5_BuyBack_A2_checkBox.Checked = (config.MG_BuyBack & 0x0002) != 0;
            P5_BuyBack_A4_checkBox.Checked = (config.MG_BuyBack & 0x0004) != 0;
            P5_BuyBack_A8_checkBox.Checked = (config.MG_BuyBack & 0x0008) != 0;
            P5_BuyBack_A16_checkBox.Checked = (config.MG_BuyBack & 0x0010) != 0;
            P5_BuyBack_A32_checkBox.Checked = (config.MG_BuyBack & 0x0020) != 0;
            P5_BuyBack_A64_checkBox.Checked = (config.MG_BuyBack & 0x0040) != 0;
            P5_BuyBack_A128_checkBox.Checked = (config.MG_BuyBack & 0x0080) != 0;
            P5_BuyBack_A256_checkBox.Checked = (config.MG_BuyBack & 0x0100) != 0;
            P5_BuyBack_A512_checkBox.Checked = (config.MG_BuyBack & 0x0200) != 0;

            // Unlike BuyBack, these boxes are checked when their bit is clear. MG_Payments 0x0003
            // leaves A1 and A2 unchecked and A4 to A32 checked.
            P5_Payments_A1_checkBox.Checked = (config.MG_Payments & 0x0001) == 0;
            P5_Payments_A2_checkBox.Checked = (config.MG_Payments & 0x0002) == 0;
            P5_Payments_A4_checkBox.Checked = (config.MG_Payments & 0x0004) == 0;
            P5_Payments_A8_checkBox.Checked = (config.MG_Payments & 0x0008) == 0;
            P5_Payments_A16_checkBox.Checked = (config.MG_Payments & 0x0010) == 0;
            P5_Payments_A32_checkBox.Checked = (config.MG_Payments & 0x0020) == 0;

            // The unit price and total price decimal places each offer six buttons, for 0 to 5
            // places.
            sysparam = config.MISC_UPPoint;
            GetSetting_RadioButton(sysparam,
                P4_UPriceRadixPoint0_radioButton,
                P4_UPriceRadixPoint1_radioButton,
                P4_UPriceRadixPoint2_radioButton,
                P4_UPriceRadixPoint3_radioButton,
                P4_UPriceRadixPoint4_radioButton,
                P4_UPriceRadixPoint5_radioButton);
            sysparam = config.MISC_TPPoint;
            GetSetting_RadioButton(sysparam,
                P4_TotalRadixPoint0_radioButton,
                P4_TotalRadixPoint1_radioButton,
                P4_TotalRadixPoint2_radioButton,
                P4_TotalRadixPoint3_radioButton,
                P4_TotalRadixPoint4_radioButton,
                P4_TotalRadixPoint5_radioButton);


            // The stored rounding values 0, 9, 1, 10, 2 do not follow the button order, and they
            // match the S suffix in each button name. Both arrays must keep the same order.
            sysparam = config.MISC_STRounding;
            GetSetting_RadioButton(sysparam,
                new RadioButton[] {
                    P4_ItemRounding0_S0_radioButton,
                    P4_ItemRounding1_S9_radioButton,
                    P4_ItemRounding2_S1_radioButton,
                    P4_ItemRounding3_S10_radioButton,
                    P4_ItemRounding4_S2_radioButton
                },
                new int[] {
                    0,
                    9,
                    1,
                    10,
                    2
                });      
            // The total rounding uses the same value table as the item rounding above.
            sysparam = config.MISC_TTRounding;
            GetSetting_RadioButton(sysparam,
                new RadioButton[] {
                    P4_TotalRounding0_S0_radioButton,
                    P4_TotalRounding1_S9_radioButton,
                    P4_TotalRounding2_S1_radioButton,
                    P4_TotalRounding3_S10_radioButton,
                    P4_TotalRounding4_S2_radioButton
                },
                new int[] {
                    0,
                    9,
                    1,
                    10,
                    2
                });

            P2_Prefix_textBox.Text = config.MISC_Prefix;
            P2_Suffix_textBox.Text = config.MISC_Suffix;
            P2_PrintUnit_Amount_checkbox.Checked = config.MISC_PrintUnit_Amount;
            P2_PrintUnit_UPrice_checkbox.Checked = config.MISC_PrintUnit_UPrice;
            P2_PrintUnit_Money_checkbox.Checked = config.MISC_PrintUnit_Money;

            sysparam = config.MISC_PLUInfo_Font;
            GetSetting_RadioButton(sysparam,
                P3_PLUinfo_Font0_radioButton,
                P3_PLUinfo_Font1_radioButton,
                P3_PLUinfo_Font2_radioButton,
                P3_PLUinfo_Font3_radioButton);
            sysparam = config.MISC_IdleInfo_Font;
            GetSetting_RadioButton(sysparam,
                P3_noPLUinfo_Font0_radioButton,
                P3_noPLUinfo_Font1_radioButton,
                P3_noPLUinfo_Font2_radioButton,
                P3_noPLUinfo_Font3_radioButton);
            // The two source combo boxes are set by value rather than by index. The double-source
            // box is checked when the two sources differ, so the defaults 0 and 1 check it.
            P3_PLUinfo_S1_comboBox.SelectedValue = config.MISC_PLUInfo_S1;
            P3_PLUinfo_S2_comboBox.SelectedValue = config.MISC_PLUInfo_S2;
            P3_DoubleSource_checkBox.Checked = !(config.MISC_PLUInfo_S1 == config.MISC_PLUInfo_S2);
            sysparam = config.MISC_IdleInfo_S;
            GetSetting_RadioButton(sysparam,
                P3_Idleinfo_Source0_radioButton,
                P3_Idleinfo_Source1_radioButton,
                P3_Idleinfo_Source2_radioButton,
                P3_Idleinfo_Source3_radioButton);
            // The free text for idle source 3 is loaded whatever idle source is selected.
            P3_Idleinfo_Source3_textBox.Text = config.MISC_IdleInfo_SS;
            sysparam = config.MISC_AccuInfo_S;
            GetSetting_RadioButton(sysparam,
                P3_Accedinfo_Source0_radioButton,
                P3_Accedinfo_Source1_radioButton,
                P3_Accedinfo_Source2_radioButton);

            // The loaded or default object becomes the form's current config only after all
            // controls have been filled.
            ctSC = config;
        }
        /// <summary>
        /// Restricts which types BinaryFormatter may create while reading Wizard.BIN.
        /// </summary>
        internal sealed class WizardBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The type is looked up by "typeName, assemblyName" with throwOnError false. An
            /// unknown type or one that IsAllowed refuses both raise SerializationException, which
            /// aborts Deserialize.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName) {
                Type t = Type.GetType(typeName + ", " + assemblyName, false);
                if (t == null || !IsAllowed(t)) {
                    throw new System.Runtime.Serialization.SerializationException();
                }
                return t;
            }
            /// <summary>
            /// Arrays recurse on their element type, so int[][] is judged as int.
            /// </summary>
            private static bool IsAllowed(Type t) {
                if (t.IsArray) { return IsAllowed(t.GetElementType()); }
                if (t.IsGenericType) {
                    Type g = t.GetGenericTypeDefinition();
                    // Only List<> and Nullable<> are accepted as generic definitions, and each
                    // type argument is checked in turn: List<string> passes, while
                    // Dictionary<string,int> fails on its definition.
                    if (g != typeof(System.Collections.Generic.List<>) && g != typeof(Nullable<>)) { return false; }
                    foreach (Type a in t.GetGenericArguments()) { if (!IsAllowed(a)) { return false; } }
                    return true;
                }
                if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan)) { return true; }
                // This rejection runs before the assembly test, so a delegate, DataSet or
                // DataTable type is refused even if it is defined in an allowed assembly.
                if (typeof(Delegate).IsAssignableFrom(t) || typeof(System.Data.DataSet).IsAssignableFrom(t) || typeof(System.Data.DataTable).IsAssignableFrom(t)) { return false; }
                // Any other type passes only when it comes from the assembly that defines
                // SaveConfig or from the one that defines Font.
                return t.Assembly == typeof(SaveConfig).Assembly || t.Assembly == typeof(System.Drawing.Font).Assembly;
            }
        }
        /// <summary>
        /// Reads the first checked type button in a fixed order and returns its five-digit code.
        /// </summary>
        private int Barcode_CR_Type_GetInt() {
            if (P1_Type2551_radioButton.Checked) { return 25501; } else if (P1_Type2641_radioButton.Checked) { return 26401; }
                else if (P1_Type2461_radioButton.Checked) { return 24601; } else if (P1_Type1651_radioButton.Checked) { return 16501; }
                else if (P1_Type1561_radioButton.Checked) { return 15601; } else if (P1_Type25551_radioButton.Checked) { return 25551; }
                else if (P1_Type26451_radioButton.Checked) { return 26451; } else if (P1_Type24651_radioButton.Checked) { return 24651; }
                else if (P1_Type16551_radioButton.Checked) { return 16551; } else if (P1_Type15651_radioButton.Checked) { return 15651; }
            // Used when no type button is checked.
            return 25501;
        }
        /// <summary>
        /// This is the inverse of Barcode_CR_Type_GetInt for the same ten codes. Any other code
        /// checks P1_Type2551, so the default 2551 is read back as 25501.
        /// </summary>
        private void Barcode_CR_Type_SetInt(int CR_Type) {
            if (CR_Type == 25501) { P1_Type2551_radioButton.Checked = true; } else if (CR_Type == 26401) { P1_Type2641_radioButton.Checked = true; }
                else if (CR_Type == 24601) { P1_Type2461_radioButton.Checked = true; } else if (CR_Type == 16501) { P1_Type1651_radioButton.Checked = true; }
                else if (CR_Type == 15601) { P1_Type1561_radioButton.Checked = true; } else if (CR_Type == 25551) { P1_Type25551_radioButton.Checked = true; }
                else if (CR_Type == 26451) { P1_Type26451_radioButton.Checked = true; } else if (CR_Type == 24651) { P1_Type24651_radioButton.Checked = true; }
                else if (CR_Type == 16551) { P1_Type16551_radioButton.Checked = true; } else if (CR_Type == 15651) { P1_Type15651_radioButton.Checked = true; }
            else { P1_Type2551_radioButton.Checked = true; }
        }
        /// <summary>
        /// Builds the caption for a label item from Flag1, Flag2 and Flag3. Each lookup that finds
        /// no row contributes an empty string rather than failing.
        /// </summary>
        private string GetDisplay(DORDANORDataSet.LabelItemRow row) {
            int F1 = row.Flag1;
            int F2 = row.Flag2;
            int F3 = row.Flag3;
            UIDataSet.LabelItem_Flag1Row dr1 = uIDataSet.LabelItem_Flag1.FindByFlag1(F1);
            string ret1 = (dr1 == null) ? string.Empty : dr1.Display;
            UIDataSet.LabelItem_Flag2Row dr2 = uIDataSet.LabelItem_Flag2.FindByFlag1Flag2(F1, F2);
            string ret2 = (dr2 == null) ? string.Empty : dr2.Display;
            UIDataSet.LabelItem_Flag3Row dr3 = uIDataSet.LabelItem_Flag3.FindByFlag1Flag3(F1, F3);
            string ret3 = (dr3 == null) ? string.Empty : dr3.Display;
            // Flag3 is passed as the Flag4 key of this lookup, and its text is used only for Flag1
            // 7.
            UIDataSet.LabelItem_Flag4Row dr41 = this.uIDataSet.LabelItem_Flag4.FindByFlag1Flag2Flag4(F1, F2, F3);
            string ret41 = (dr41 == null) ? string.Empty : dr41.Display;
            // Flag1 decides which parts join with " - ": 2, 4, 5 and 6 use two parts, 0 and 1 use
            // three, 7 uses Flag1, Flag2 and the Flag4 text, 3 reads label text, and any other
            // value gives an empty string.
            switch (F1) {
                case 2:
                case 4:
                case 5:
                case 6:
                    return ret1 + " - " + ret2;
                case 0:
                case 1:
                    return ret1 + " - " + ret2 + " - " + ret3;
                case 3:
                    // Flag2 0 to 31 selects the parent label's columns Text1 to Text32, so Flag2 0
                    // reads "Text1" and 31 reads "Text32".
                    if (F2 < 0 || F2 > 31) {
                        return string.Empty;
                    }
                    DORDANORDataSet.LabelRow row1 = row.LabelRow;
                    string retStrs1 = "";
                    // Any failure reading the column, such as a missing parent row or a missing
                    // column, leaves the empty string.
                    try { retStrs1 = (string)row1["Text" + (F2 + 1)]; } catch (Exception) { }
                    return retStrs1;
                case 7:
                    return ret1 + " - " + ret2 + " - " + ret41;
                default:
                    return string.Empty;
            }
        }

    }
}
