/*
 * Copies the choices made on the wizard's pages into the shared SaveConfig object ctSC and turns
 * that object into a tab-separated configuration script. The device, main-operation and mode
 * handlers read the control states, keep dependent controls consistent, and write codes into ctSC.
 * SerializeConfig reads ctSC, using the wcStep flags to decide which pages contribute, and emits
 * TMS, TMT, BAR and PAS sections. It creates or updates barcode rows through the table adapter,
 * then stores the text in Program.sWizard and ctSC.TMSout and writes ctSC to Wizard.BIN beside the
 * executable. The reset button deletes that file and then calls DeserializeConfig.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DORDANOR
{
    public partial class WizardForm : Form
    {
        List<Int32> _list = new List<int>(100);
        Int32 _list_ct = -1;

        /// <summary>
        /// Shared state for the whole form: each Changed handler writes into it, and
        /// SerializeConfig reads only from it, not from the controls, except for a few barcode
        /// controls.
        /// </summary>
        public SaveConfig ctSC = new SaveConfig();

        /// <summary>
        /// Forwards a change notification to the main form, passing this form's name as the source
        /// so the receiver can tell where the change came from.
        /// </summary>
        private void DataSet_Update(String Type)
        {
            Program.mf.DataSet_Update(Type, "WizardForm");
        }

        /// <summary>
        /// BarID of the barcode row that holds the item barcode. The same value is also written as
        /// the value of TMS keys 1 and 6 when barcodes are enabled. Row 29 is the second, sum
        /// barcode row.
        /// </summary>
        int no_PTCloneTo = 26;

        public WizardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the device picture only when the file exists; otherwise the previously shown image
        /// stays in place.
        /// </summary>
        void GetFromFile(String file)
        {
            if (File.Exists(file))
            {
                devicePictureBox.Image = new Bitmap(file);
            }
        }

        /// <summary>
        /// Shared handler for the device radio buttons. It picks the selected device and sub-model,
        /// shows its picture from the Resources folder (file name taken from the model label's
        /// text), records the model code in ctSC.Device, and limits which wiring options (4w, 5w,
        /// np) can be chosen.
        /// </summary>
        private void Device_Changed(object sender, EventArgs e)
        {
            String res = Application.StartupPath + @"\Resources\";

            // The A and C sub-panels are usable only while their parent device is selected, so
            // sub-model choices for other devices cannot be changed.
            Device_Axx_Display_Panel.Enabled = Device_Axx_Panel.Enabled = Device_A_RadioButton.Checked;
            Device_Cxx_Display_Panel.Enabled = Device_Cxx_Panel.Enabled = Device_C_RadioButton.Checked;

            if (Device_B_RadioButton.Checked)
            {
                this.GetFromFile(res + Device_B_Label.Text);
                ctSC.Device = "B";
            }
            else if (Device_C_RadioButton.Checked)
            {
                // When no C sub-model is checked, the final else falls back to C15 and checks it,
                // so a C device always ends with a concrete model.
                if (Device_C11_RadioButton.Checked)
                {
                    Device_C11_RadioButton.Checked = true;
                    this.GetFromFile(res + Device_C11_Label.Text);
                    ctSC.Device = "C11";
                    Device_Cxx_4w_RadioButton.Enabled = true;
                }
                else if (Device_C19_RadioButton.Checked)
                {
                    Device_C19_RadioButton.Checked = true;
                    this.GetFromFile(res + Device_C19_Label.Text);
                    ctSC.Device = "C19";
                    // C19, C20 and C15 do not allow 4-wire. A checked 4w option is moved to 5w
                    // before 4w is disabled, so a disabled option is never left as the choice.
                    if (Device_Cxx_4w_RadioButton.Checked)
                    {
                        Device_Cxx_5w_RadioButton.Checked = true;
                    }
                    Device_Cxx_4w_RadioButton.Enabled = false;
                }
                else if (Device_C20_RadioButton.Checked)
                {
                    Device_C20_RadioButton.Checked = true;
                    this.GetFromFile(res + Device_C20_Label.Text);
                    ctSC.Device = "C20";
                    if (Device_Cxx_4w_RadioButton.Checked)
                    {
                        Device_Cxx_5w_RadioButton.Checked = true;
                    }
                    Device_Cxx_4w_RadioButton.Enabled = false;
                }
                else
                {
                    Device_C15_RadioButton.Checked = true;
                    this.GetFromFile(res + Device_C15_Label.Text);
                    ctSC.Device = "C15";
                    if (Device_Cxx_4w_RadioButton.Checked)
                    {
                        Device_Cxx_5w_RadioButton.Checked = true;
                    }
                    Device_Cxx_4w_RadioButton.Enabled = false;
                }
            }
            else if (Device_D_RadioButton.Checked)
            {
                this.GetFromFile(res + Device_D_Label.Text);
                ctSC.Device = "D";
            }
            else if (Device_E_RadioButton.Checked)
            {
                this.GetFromFile(res + Device_E_Label.Text);
                ctSC.Device = "E";
            }
            else if (Device_F_RadioButton.Checked)
            {
                this.GetFromFile(res + Device_F_Label.Text);
                ctSC.Device = "F";
            }
            else if (Device_A_RadioButton.Checked)
            {
                // Each A model has its own allowed wiring set: A08 allows 4w and 5w only, so np
                // moves to 4w. A12 allows all three. A17 and A18 force 5w. The fallback, A15,
                // allows 5w and np.
                if (Device_A08_RadioButton.Checked)
                {
                    this.GetFromFile(res + Device_A08_Label.Text);
                    ctSC.Device = "A08";
                    if (Device_Axx_np_RadioButton.Checked) { Device_Axx_4w_RadioButton.Checked = true; }
                    Device_Axx_4w_RadioButton.Enabled = true;
                    Device_Axx_np_RadioButton.Enabled = false;
                }
                else if (Device_A12_RadioButton.Checked)
                {
                    Device_A12_RadioButton.Checked = true;
                    this.GetFromFile(res + Device_A12_Label.Text);
                    ctSC.Device = "A12";
                    Device_Axx_4w_RadioButton.Enabled = true;
                    Device_Axx_np_RadioButton.Enabled = true;
                }
                else if (Device_A17_RadioButton.Checked)
                {
                    Device_A17_RadioButton.Checked = true;
                    this.GetFromFile(res + Device_A17_Label.Text);
                    ctSC.Device = "A17";
                    Device_Axx_5w_RadioButton.Checked = true;
                    Device_Axx_4w_RadioButton.Enabled = false;
                    Device_Axx_np_RadioButton.Enabled = false;
                }
                else if (Device_A18_RadioButton.Checked)
                {
                    Device_A18_RadioButton.Checked = true;
                    this.GetFromFile(res + Device_A18_Label.Text);
                    ctSC.Device = "A18";
                    Device_Axx_5w_RadioButton.Checked = true;
                    Device_Axx_4w_RadioButton.Enabled = false;
                    Device_Axx_np_RadioButton.Enabled = false;
                }
                else
                {
                    Device_A15_RadioButton.Checked = true;
                    this.GetFromFile(res + Device_A15_Label.Text);
                    ctSC.Device = "A15";
                    if (Device_Axx_4w_RadioButton.Checked) { Device_Axx_5w_RadioButton.Checked = true; }
                    Device_Axx_4w_RadioButton.Enabled = false;
                    Device_Axx_np_RadioButton.Enabled = true;
                }
            }

            // Device_A and Device_C are recomputed on every call, even when another device family
            // is selected, so they always mirror the current radio states. 4w is the value when
            // neither of the other options is checked.
            if (Device_Axx_5w_RadioButton.Checked) { ctSC.Device_A = "5w"; }
            else if (Device_Axx_np_RadioButton.Checked) { ctSC.Device_A = "np"; }
            else { ctSC.Device_A = "4w"; }

            if (Device_Cxx_5w_RadioButton.Checked) { ctSC.Device_C = "5w"; }
            else { ctSC.Device_C = "4w"; }
        }

        /// <summary>
        /// Keeps the shortcut-key option (SCP) dependent on PLU: checking SCP also checks PLU, and
        /// clearing PLU clears SCP. The sender test means only the box that changed forces the
        /// other.
        /// </summary>
        private void OpMain_Changed(object sender, EventArgs e)
        {
            if (sender == OpMain_SCP_CheckBox)
            {
                if (OpMain_SCP_CheckBox.Checked) { OpMain_PLU_CheckBox.Checked = true; }
            }

            if (sender == OpMain_PLU_CheckBox)
            {
                if (!OpMain_PLU_CheckBox.Checked) { OpMain_SCP_CheckBox.Checked = false; }
            }

            // If none of the three main-operation radios is checked, ctSC.OpMain keeps its
            // previous value.
            if (OpMain_FirstConfig_radioButton.Checked) { ctSC.OpMain = "FirstConfig"; }
            else if (OpMain_WorkData_radioButton.Checked) { ctSC.OpMain = "WorkData"; }
            else if (OpMain_TMSout_radioButton.Checked) { ctSC.OpMain = "TMSout"; }

            ctSC.OpMain_LabelBarcode = OpMain_LabelBarcode_CheckBox.Checked;
            ctSC.OpMain_Management = OpMain_Management_CheckBox.Checked;
            ctSC.OpMain_SaleOperation = OpMain_SaleOperation_CheckBox.Checked;
            ctSC.OpMain_UnitDisplay = OpMain_UnitDisplay_CheckBox.Checked;
            ctSC.OpMain_PLU = OpMain_PLU_CheckBox.Checked;
            ctSC.OpMain_ShortcutKey = OpMain_SCP_CheckBox.Checked;

            // Next is blocked only when First Config is chosen and every optional item is
            // unchecked. Choosing WorkData or TMSout enables Next even with nothing ticked.
            if (OpMain_FirstConfig_radioButton.Checked && 
                !OpMain_LabelBarcode_CheckBox.Checked && 
                !OpMain_Management_CheckBox.Checked && 
                !OpMain_SaleOperation_CheckBox.Checked && 
                !OpMain_UnitDisplay_CheckBox.Checked && 
                !OpMain_PLU_CheckBox.Checked && 
                !OpMain_SCP_CheckBox.Checked )
            {
                Next_button.Enabled = false;
            }
            else
            {
                Next_button.Enabled = true;
            }
        }

        /// <summary>
        /// Handler for the mode page. It enables options that apply only to label printing or only
        /// to cash-register use, ties the paper kind to the mode, and copies every mode setting
        /// into ctSC.
        /// </summary>
        private void Mode_Changed(object sender, EventArgs e)
        {
            Mode_OneItemOnly_checkBox.Enabled = Mode_LabelPrint_RadioButton.Checked;
            // Print Direct can be used only when One Item Only is both enabled (label print mode)
            // and checked.
            Mode_PrintDirect_checkBox.Enabled = Mode_OneItemOnly_checkBox.Enabled && Mode_OneItemOnly_checkBox.Checked;
            Mode_ScanInternalBarcode_checkBox.Enabled = Mode_CashRegister_RadioButton.Checked;

            // The paper kind is reset only when the mode itself changes: label print selects gap
            // paper and cash register selects plain paper. Other senders leave the user's paper
            // choice untouched.
            if (sender == Mode_LabelPrint_RadioButton || sender == Mode_CashRegister_RadioButton)
            {
                Mode_GapPapper_RadioButton.Checked = Mode_LabelPrint_RadioButton.Checked;
                Mode_PlainPapper_RadioButton.Checked = Mode_CashRegister_RadioButton.Checked;
            }

            // Guards against a missing config object, since this handler can be raised before or
            // without ctSC being assigned.
            if (ctSC != null)
            {
                ctSC.Mode_Gray = (Int32)Mode_Gray_numericUpDown.Value;
                ctSC.Mode_Prepack = Mode_LabelPrint_RadioButton.Checked;
                ctSC.Mode_OneItemOnly = Mode_OneItemOnly_checkBox.Checked;
                ctSC.Mode_PrintDirect = Mode_PrintDirect_checkBox.Checked;
                ctSC.Mode_GapPaper = Mode_GapPapper_RadioButton.Checked;
                ctSC.Mode_ScanInternalBarcode = Mode_ScanInternalBarcode_checkBox.Checked;

                // Plain paper is stored as the number in the selected radio's name (57, 60 or 40),
                // and gap paper as the two sizes joined (60x40 becomes 6040). 0 means no size
                // radio is checked.
                if (Mode_PlainPaper57_RadioButton.Checked) { ctSC.Mode_PlainPaperType = 57; }
                else if (Mode_PlainPaper60_RadioButton.Checked) { ctSC.Mode_PlainPaperType = 60; }
                else if (Mode_PlainPaper40_RadioButton.Checked) { ctSC.Mode_PlainPaperType = 40; }
                else { ctSC.Mode_PlainPaperType = 0; }

                if (Mode_GapPaper60x40_RadioButton.Checked) { ctSC.Mode_GapPaperType = 6040; }
                else if (Mode_GapPaper40x30_RadioButton.Checked) { ctSC.Mode_GapPaperType = 4030; }
                else if (Mode_GapPaper30x40_RadioButton.Checked) { ctSC.Mode_GapPaperType = 3040; }
                else if (Mode_GapPaper60x30_RadioButton.Checked) { ctSC.Mode_GapPaperType = 6030; }
                else { ctSC.Mode_GapPaperType = 0; }
            }

            // Only the size panel that matches the chosen paper kind is shown.
            Mode_GapPapper_Panel.Visible = Mode_GapPapper_RadioButton.Checked;
            Mode_PlainPapper_Panel.Visible = Mode_PlainPapper_RadioButton.Checked;
        }

        /// <summary>
        /// Builds the 24-character barcode template for the item barcode. It starts from six "A000"
        /// groups and overwrites fixed positions: indices 1, 5, 9 and 13 take the digit counts from
        /// the selected P1 type, index 0 becomes 'B', index 3 becomes '1', and indices 4, 8 and 12
        /// take the letters of parts 2 to 4.
        /// </summary>
        char[] GetBarcode_Single()
        {
            char[] ret = "A000A000A000A000A000A000".ToCharArray(0, 24);

            if (P1_Type2551_radioButton.Checked)
            {
                ret[1] = '2'; ret[5] = '5'; ret[9] = '5';
            }
            else if (P1_Type2641_radioButton.Checked)
            {
                ret[1] = '2'; ret[5] = '6'; ret[9] = '4';
            }
            else if (P1_Type2461_radioButton.Checked)
            {
                ret[1] = '2'; ret[5] = '4'; ret[9] = '6';
            }
            else if (P1_Type1651_radioButton.Checked)
            {
                ret[1] = '1'; ret[5] = '6'; ret[9] = '5';
            }
            else if (P1_Type1561_radioButton.Checked)
            {
                ret[1] = '1'; ret[5] = '5'; ret[9] = '6';
            }
            else if (P1_Type25551_radioButton.Checked)
            {
                // Five-part types also set index 13. Later steps test index 13 against '0' to
                // decide whether a fourth group exists.
                ret[1] = '2'; ret[5] = '5'; ret[9] = '5'; ret[13] = '5';
            }
            else if (P1_Type26451_radioButton.Checked)
            {
                ret[1] = '2'; ret[5] = '6'; ret[9] = '4'; ret[13] = '5';
            }
            else if (P1_Type24651_radioButton.Checked)
            {
                ret[1] = '2'; ret[5] = '4'; ret[9] = '6'; ret[13] = '5';
            }
            else if (P1_Type16551_radioButton.Checked)
            {
                ret[1] = '1'; ret[5] = '6'; ret[9] = '5'; ret[13] = '5';
            }
            else if (P1_Type15651_radioButton.Checked)
            {
                ret[1] = '1'; ret[5] = '5'; ret[9] = '6'; ret[13] = '5';
            }

            ret[0] = 'B'; ret[3] = '1';

            // Part 2 is 'F' with index 7 set to '1' for item code, 'E' for PLU number, and 'C'
            // otherwise.
            if (P1_P2ItemCode_radioButton.Checked)
            {
                ret[4] = 'F'; ret[7] = '1';
            }
            else if (P1_P2PLUNumber_radioButton.Checked)
            {
                ret[4] = 'E';
            }
            else
            {
                ret[4] = 'C';
            }

            // Part 3 gets 'J' for amount and 'K' otherwise. When a fourth group exists (index 13
            // is not '0'), it gets the other letter. Example: type 2551 with item code and amount
            // gives "B201F501J500" followed by "A000A000A000".
            if (P1_P3Amount_radioButton.Checked)
            {
                ret[8] = 'J'; if (ret[13] != '0') { ret[12] = 'K'; }
            }
            else
            {
                ret[8] = 'K'; if (ret[13] != '0') { ret[12] = 'J'; }
            }

            // While the part 4 box is visible, its own radio decides index 12 and overrides the
            // letter chosen just above.
            if (P1_Part4_groupBox.Visible)
            {
                if (P1_P4Amount_radioButton.Checked)
                {
                    ret[12] = 'J';
                }
                else
                {
                    ret[12] = 'K';
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds the QR sum barcode text. It keeps the first 12 characters, or 16 when index 12
        /// holds a fourth-part letter, and wraps them in fixed "=" groups. Bit 2 of
        /// Barcode_CR_QR_Para adds the extra "=002" group. Example: "B201F501J500" with bit 2 clear
        /// gives "=001B201F501J500=100=200=000".
        /// </summary>
        String GetBarcode_SumQR(char[] ct)
        {
            String cs = new String(ct, 0, (ct[12] == 'A') ? 12 : 16);
            return ((ctSC.Barcode_CR_QR_Para & 2) == 0) ? "=001" + cs + "=100=200=000" : "=001" + cs + "=100=002=200=000";
        }

        /// <summary>
        /// Turns the item template into the EAN sum barcode, editing the passed array in place.
        /// Unless the sum reuses the item layout, part 2's digit count is added to part 1's and
        /// part 2 is cleared: '2' plus 6 gives '8', index 5 becomes '0' and index 4 becomes 'A'.
        /// 'K' letters become 'L'. The first 'J' becomes 'M' or 'N' depending on the total-pieces
        /// radio.
        /// </summary>
        String GetBarcode_SumEAN(char[] ct)
        {
            if (!ctSC.Barcode_CR_Flag_SumUsingItem) { ct[1] = (char)(ct[1] + (ushort)(ct[5] - '0')); ct[5] = '0'; ct[4] = 'A'; }
            if (ct[8] == 'K') { ct[8] = 'L'; }
            if (ct[12] == 'K') { ct[12] = 'L'; }
            if (ct[8] == 'J')
            {
                if (P1_P3_4TotalPcs_radioButton.Checked) { ct[8] = 'M'; }
                else { ct[8] = 'N'; }
            }
            else if (ct[12] == 'J')
            {
                if (P1_P3_4TotalPcs_radioButton.Checked) { ct[12] = 'M'; }
                else { ct[12] = 'N'; }
            }
            return new String(ct);
        }

        /// <summary>
        /// Builds the full configuration script from ctSC, saves the barcode rows to the database,
        /// and writes ctSC to Wizard.BIN. Each section opens with Program.LangDWL plus a section
        /// tag and closes with an END line. A TMS section is open from the start until the END line
        /// after the barcode settings.
        /// </summary>
        public void SerializeConfig()
        {
            StringWriter tmsout = new StringWriter();

            tmsout.WriteLine();
            tmsout.WriteLine(Program.LangDWL + "\tTMS\t");
            // wcStep[2] gates the print-mode and text entries. Keys 250, 0 and 5 depend on
            // prepack, one-item-only and print-direct, and label mode uses the item and sum label
            // values where receipt mode uses PT_Receipt for both.
            if (ctSC.wcStep[2] == true)
            {
                if (ctSC.Mode_Prepack)
                {
                    if (ctSC.Mode_OneItemOnly)
                    {
                        if (ctSC.Mode_PrintDirect)
                        {
                            tmsout.WriteLine("TMS\t250\t1\t");
                        }
                        else
                        {
                            // Without Print Direct, the TMS section is closed and reopened so that
                            // key 250 is written once with 1 and again with 2 in separate
                            // sections.
                            tmsout.WriteLine("TMS\t250\t1\t");
                            tmsout.WriteLine("END\tTMS\t");
                            tmsout.WriteLine(Program.LangDWL + "\tTMS\t");
                            tmsout.WriteLine("TMS\t250\t2\t");
                        }
                    }
                    else
                    {
                        tmsout.WriteLine("TMS\t250\t0\t");
                        tmsout.WriteLine("TMS\t5\t{0}\t", ctSC.PT_SumLabel);
                    }

                    tmsout.WriteLine("TMS\t0\t{0}\t", ctSC.PT_ItemLabel);
                }
                else
                {
                    tmsout.WriteLine("TMS\t250\t0\t");
                    tmsout.WriteLine("TMS\t0\t{0}\t", ctSC.PT_Receipt);
                    tmsout.WriteLine("TMS\t5\t{0}\t", ctSC.PT_Receipt);
                }

                if (ctSC.Mode_GapPaper)
                {
                    tmsout.WriteLine("TMS\t21\t1\t");
                }
                else
                {
                    tmsout.WriteLine("TMS\t21\t0\t");
                }

                // The same gray value is written under both keys 22 and 23.
                tmsout.WriteLine("TMS\t22\t{0}\t", ctSC.Mode_Gray);
                tmsout.WriteLine("TMS\t23\t{0}\t", ctSC.Mode_Gray);
            }
            if (ctSC.wcStep[7] == true)
            {
                tmsout.WriteLine("TMS\t138\t{0}\t", ctSC.MG_AdminInCharge);
                // The two lock flags are packed into one value: unit price adds 1 and grand total
                // adds 2, so both set gives 3.
                tmsout.WriteLine("TMS\t110\t{0}\t", (ctSC.MG_UnitPriceChangeForbidden ? 1 : 0) + (ctSC.MG_GrandTotalChangeForbidden ? 2 : 0));
                tmsout.WriteLine("TMS\t118\t{0}\t", ctSC.MG_AccuClear);
                tmsout.WriteLine("TMS\t283\t{0}\t", ctSC.MG_Unconfirm);
                tmsout.WriteLine("TMS\t69\t{0}\t", ctSC.MG_ZeroBack);
            }
            if (ctSC.wcStep[8] == true)
            {
                tmsout.WriteLine("TMS\t83\t{0}\t", ctSC.MG_PriceFProg);
                tmsout.WriteLine("TMS\t74\t{0}\t", ctSC.MG_BuyBack);
                tmsout.WriteLine("TMS\t131\t{0}\t", ctSC.MG_ZeroReturn);
                tmsout.WriteLine("TMS\t282\t{0}\t", ctSC.MG_Payments);
                tmsout.WriteLine("TMS\t279\t{0}\t", ctSC.MG_Hangup);
            }
            if (ctSC.wcStep[9] == true)
            {
                tmsout.WriteLine("TMS\t202\t{0}\t", ctSC.MISC_UPPoint);
                tmsout.WriteLine("TMS\t203\t{0}\t", ctSC.MISC_TPPoint);
                tmsout.WriteLine("TMS\t100\t{0}\t", ctSC.MISC_STRounding);
                tmsout.WriteLine("TMS\t101\t{0}\t", ctSC.MISC_TTRounding);
                tmsout.WriteLine("TMS\t185\t{0}\t", ctSC.MISC_PrintUnit_Amount ? 1 : 0);
                tmsout.WriteLine("TMS\t186\t{0}\t", ctSC.MISC_PrintUnit_UPrice ? 1 : 0);
                tmsout.WriteLine("TMS\t187\t{0}\t", ctSC.MISC_PrintUnit_Money ? 1 : 0);
                // The TMT entries must sit in their own section, so the open TMS section is closed
                // first and a new TMS section is reopened afterwards. This keeps the later TMS
                // lines and the closing END line balanced.
                tmsout.WriteLine("END\tTMS\t");

                tmsout.WriteLine(Program.LangDWL + "\tTMT\t");
                tmsout.WriteLine("TMT\t{0}\t{1}\t", 2, ctSC.MISC_Prefix);
                tmsout.WriteLine("TMT\t{0}\t{1}\t", 3, ctSC.MISC_Suffix);
                tmsout.WriteLine("END\tTMT\t");
                tmsout.WriteLine(Program.LangDWL + "\tTMS\t");
            }
            if (ctSC.wcStep[10] == true)
            {
                tmsout.WriteLine("TMS\t190\t{0}\t", ctSC.MISC_PLUInfo_Font);
                tmsout.WriteLine("TMS\t194\t{0}\t", ctSC.MISC_PLUInfo_S1);
                tmsout.WriteLine("TMS\t195\t{0}\t", ctSC.MISC_PLUInfo_S2);
                tmsout.WriteLine("TMS\t191\t{0}\t", ctSC.MISC_IdleInfo_Font);
                tmsout.WriteLine("TMS\t193\t{0}\t", ctSC.MISC_AccuInfo_S);
                // Idle display choices 0 to 3 map to the values 0, 4, 5 and 16. Any other value
                // writes no key 192 line. Choice 3 also emits the custom idle string as TMT entry
                // 0x0c, using the same close-and-reopen pattern.
                if (ctSC.MISC_IdleInfo_S == 0) { tmsout.WriteLine("TMS\t192\t{0}\t", 0); }
                if (ctSC.MISC_IdleInfo_S == 1) { tmsout.WriteLine("TMS\t192\t{0}\t", 4); }
                if (ctSC.MISC_IdleInfo_S == 2) { tmsout.WriteLine("TMS\t192\t{0}\t", 5); }
                if (ctSC.MISC_IdleInfo_S == 3)
                {
                    tmsout.WriteLine("TMS\t192\t{0}\t", 16);
                    tmsout.WriteLine("END\tTMS\t");
                    tmsout.WriteLine(Program.LangDWL + "\tTMT\t");
                    tmsout.WriteLine("TMT\t{0}\t{1}\t", 0x0c, ctSC.MISC_IdleInfo_SS);
                    tmsout.WriteLine("END\tTMT\t");
                    tmsout.WriteLine(Program.LangDWL + "\tTMS\t");
                }
            }
            if (ctSC.Barcode_ED)
            {
                // Barcode_Main 0 writes the detailed barcode keys: item barcode ID and flag,
                // optional decimal places, and, in receipt or multi-item label mode, key 6 for the
                // second barcode with ID 29. Other main types only point keys 1 and 6 at the item
                // row.
                if (ctSC.Barcode_Main == 0)
                {
                    tmsout.WriteLine("TMS\t139\t{0}\t", ctSC.Barcode_CR_CheckType);

                    tmsout.WriteLine("TMS\t1\t{0}\t", no_PTCloneTo);
                    tmsout.WriteLine("TMS\t2\t{0}\t", ctSC.Barcode_CR_Flag_Item);
                    if (ctSC.Barcode_CR_Decimal_Money_Use) { tmsout.WriteLine("TMS\t209\t{0}\t", ctSC.Barcode_CR_Decimal_Money); }
                    if (ctSC.Barcode_CR_Decimal_Weight_Use) { tmsout.WriteLine("TMS\t208\t{0}\t", ctSC.Barcode_CR_Decimal_Weight); }
                    if (ctSC.Barcode_CR_Decimal_Pcs_Use) { tmsout.WriteLine("TMS\t196\t{0}\t", ctSC.Barcode_CR_Decimal_Pcs); }

                    if (!ctSC.Mode_Prepack)
                    {
                        tmsout.WriteLine("TMS\t6\t{0}\t", no_PTCloneTo);
                        tmsout.WriteLine("TMS\t7\t{0}\t", ctSC.Barcode_CR_Flag_Item);
                    }
                    else if (!ctSC.Mode_OneItemOnly)
                    {
                        tmsout.WriteLine("TMS\t6\t{0}\t", 29);
                        if (ctSC.Barcode_CR_QR)
                        {
                            tmsout.WriteLine("TMS\t7\t{0}\t", ctSC.Barcode_CR_Flag_Item);
                            tmsout.WriteLine("TMS\t456\t{0}\t", ctSC.Barcode_CR_QR_Version);
                        }
                        else if (ctSC.Barcode_CR_Flag_SumUsingItem)
                        {
                            tmsout.WriteLine("TMS\t7\t{0}\t", ctSC.Barcode_CR_Flag_Item);
                        }
                        else
                        {
                            tmsout.WriteLine("TMS\t7\t{0}\t", ctSC.Barcode_CR_Flag_Sum);
                        }
                    }
                }
                else
                {
                    tmsout.WriteLine("TMS\t1\t{0}\t", no_PTCloneTo);
                    tmsout.WriteLine("TMS\t6\t{0}\t", no_PTCloneTo);
                }
            }
            tmsout.WriteLine("END\tTMS\t");

            if (ctSC.Barcode_ED)
            {
                tmsout.WriteLine(Program.LangDWL + "\tBAR\t");

                // The Barcode table is refilled from the database first, so FindByBarID sees
                // stored rows and an existing row is updated rather than duplicated.
                barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
                if (ctSC.Barcode_Main == 0)
                {
                    DORDANORDataSet.BarcodeRow br = dordaNorDataSet.Barcode.FindByBarID(no_PTCloneTo);
                    if (br == null)
                    {
                        br = dordaNorDataSet.Barcode.NewBarcodeRow();
                        br.BarID = no_PTCloneTo;
                        dordaNorDataSet.Barcode.AddBarcodeRow(br);
                    }
                    br.Name = "QS-Item";

                    br.Format = 0;
                    br.Check = 0;
                    // Only the main type 0 takes Num1 from the part 2 constant control. The other
                    // main types set Num1 to 0.
                    br.Num1 = (Int32)P1_P2Const_numericUpDown.Value;
                    br.Num2 = 0;

                    // bi is copied into the item row's text before GetBarcode_SumEAN later edits
                    // the same array, so the item row keeps the unmodified template.
                    char[] bi = GetBarcode_Single();
                    if (ctSC.Barcode_CR_QR)
                    {
                        // With QR on, bit 1 of Barcode_CR_QR_Para decides which row gets the QR
                        // sum form. When the bit is clear, the item row keeps the plain template
                        // and row 29 gets the QR form. When it is set, the item row itself becomes
                        // format 11 with the QR form, and row 29 copies it.
                        if ((ctSC.Barcode_CR_QR_Para & 1) == 0)
                        {
                            br.TChar = new String(bi);
                        }
                        else
                        {
                            br.Format = 11;
                            br.TChar = GetBarcode_SumQR(bi);
                        }
                    }
                    else
                    {
                        br.TChar = new String(bi);
                    }

                    br.EndEdit();

                    // A second, sum barcode row 29 is needed only in label mode with several
                    // items, matching the key 6 value of 29 written above.
                    if (ctSC.Mode_Prepack && !ctSC.Mode_OneItemOnly)
                    {
                        DORDANORDataSet.BarcodeRow b29 = dordaNorDataSet.Barcode.FindByBarID(29);
                        if (b29 == null)
                        {
                            b29 = dordaNorDataSet.Barcode.NewBarcodeRow();
                            dordaNorDataSet.Barcode.AddBarcodeRow(b29);
                        }
                        // Row 29 starts as a copy of every column of the item row, with the first
                        // column value replaced by 29. Only the name, format and text are then
                        // changed.
                        Object[] objs = br.ItemArray;
                        objs[0] = 29;
                        b29.ItemArray = objs;
                        b29.Name = "QS-Sum";
                        if (ctSC.Barcode_CR_QR)
                        {
                            b29.Format = 11;
                            if ((ctSC.Barcode_CR_QR_Para & 1) == 0)
                            {
                                b29.TChar = GetBarcode_SumQR(bi);
                            }
                            else
                            {
                                b29.TChar = br.TChar;
                            }
                        }
                        else
                        {
                            b29.TChar = GetBarcode_SumEAN(bi);
                        }
                        b29.EndEdit();
                    }
                }
                else if (ctSC.Barcode_Main == 1)
                {
                    DORDANORDataSet.BarcodeRow br = dordaNorDataSet.Barcode.FindByBarID(no_PTCloneTo);
                    if (br == null)
                    {
                        br = dordaNorDataSet.Barcode.NewBarcodeRow();
                        br.BarID = no_PTCloneTo;
                        dordaNorDataSet.Barcode.AddBarcodeRow(br);
                    }
                    br.Name = "QS-Item";
                    br.Format = ctSC.Barcode_SP_BType;
                    // Check is 0 when adding a check digit is requested and 3 otherwise. The same
                    // mapping is used for the ME type below.
                    br.Check = ctSC.Barcode_SP_TryAddCheckDigit ? 0 : 3;
                    br.Num1 = 0;
                    br.Num2 = 0;
                    if (ctSC.Barcode_SP_Type == 0)
                    {
                        br.TChar = "@" + ctSC.Barcode_SP_PLUInfo.ToString("000") + "A000A000A000A000A000";
                    }
                    else
                    {
                        br.TChar = ">" + ctSC.Barcode_SP_Constant + "\u000BA000A000A000A000A000";
                    }
                    br.EndEdit();
                }
                else
                {
                    DORDANORDataSet.BarcodeRow br = dordaNorDataSet.Barcode.FindByBarID(no_PTCloneTo);
                    if (br == null)
                    {
                        br = dordaNorDataSet.Barcode.NewBarcodeRow();
                        br.BarID = no_PTCloneTo;
                        dordaNorDataSet.Barcode.AddBarcodeRow(br);
                    }
                    br.Name = "QS-Item";
                    br.Format = ctSC.Barcode_ME_BType;
                    br.Check = ctSC.Barcode_ME_TryAddCheckDigit ? 0 : 3;
                    br.Num1 = 0;
                    br.Num2 = 0;
                    br.TChar = ctSC.Barcode_ME_Source;
                    br.EndEdit();
                }
                // Writes the added or changed rows back to the database before the BAR lines are
                // read back from the table.
                barcodeTableAdapter.Update(dordaNorDataSet.Barcode);

                DORDANORDataSet.BarcodeRow b = dordaNorDataSet.Barcode.FindByBarID(no_PTCloneTo);
                // The BAR line lists the item row's columns in a fixed order: ID, name, format,
                // check, Num1, Num2, text. Row 29 follows only under the same condition that
                // created it.
                tmsout.WriteLine("BAR\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t",
                    b.BarID, b.Name, b.Format, b.Check, b.Num1, b.Num2, b.TChar
                    );
                if (ctSC.Barcode_Main == 0 && ctSC.Mode_Prepack && !ctSC.Mode_OneItemOnly)
                {
                    DORDANORDataSet.BarcodeRow b29 = dordaNorDataSet.Barcode.FindByBarID(29);
                    tmsout.WriteLine("BAR\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t",
                        b29.BarID, b29.Name, b29.Format, b29.Check, b29.Num1, b29.Num2, b29.TChar
                        );
                }
                tmsout.WriteLine("END\tBAR\t");
            }
            if (ctSC.wcStep[7] == true)
            {
                // A PAS section is written only when at least one password is selected. Each
                // selected password goes on its own line with a fixed index from 0 to 5.
                if (ctSC.PW_Admin_Sel || ctSC.PW_Sale_Sel || ctSC.PW_Prog_Sel || ctSC.PW_Account_Sel || ctSC.PW_Drawer_Sel || ctSC.PW_PriceFProg_Sel)
                {
                    tmsout.WriteLine(Program.LangDWL + "\tPAS\t");
                    if (ctSC.PW_Admin_Sel) { tmsout.WriteLine("PAS\t0\t{0}\t", ctSC.PW_Admin_String); }
                    if (ctSC.PW_Sale_Sel) { tmsout.WriteLine("PAS\t1\t{0}\t", ctSC.PW_Sale_String); }
                    if (ctSC.PW_Prog_Sel) { tmsout.WriteLine("PAS\t2\t{0}\t", ctSC.PW_Prog_String); }
                    if (ctSC.PW_Account_Sel) { tmsout.WriteLine("PAS\t3\t{0}\t", ctSC.PW_Account_String); }
                    if (ctSC.PW_Drawer_Sel) { tmsout.WriteLine("PAS\t4\t{0}\t", ctSC.PW_Drawer_String); }
                    if (ctSC.PW_PriceFProg_Sel) { tmsout.WriteLine("PAS\t5\t{0}\t", ctSC.PW_PriceFProg_String); }

                    tmsout.WriteLine("END\tPAS\t");
                }
            }
            if (ctSC.wcStep[2] == true)
            {
                tmsout.WriteLine(Program.LangDWL + "\tTMT\t");
                // Only global texts whose flag is set are written, each under its array index.
                // PT_GlobalText must therefore be at least as long as PT_GlobalText_ED.
                for (Int32 i = 0; i < ctSC.PT_GlobalText_ED.Length; ++i)
                {
                    if (ctSC.PT_GlobalText_ED[i] == true)
                    {
                        tmsout.WriteLine("TMT\t{0}\t{1}\t", i, ctSC.PT_GlobalText[i]);
                    }
                }
                tmsout.WriteLine("END\tTMT\t");
            }

            // The script is kept in both Program.sWizard and ctSC.TMSout, so the saved binary
            // below also contains the generated text.
            Program.sWizard = ctSC.TMSout = tmsout.ToString();

            IFormatter f = new BinaryFormatter();
            // FileMode.Create replaces any earlier Wizard.BIN, so only the latest configuration is
            // kept.
            Stream s = new FileStream(Application.StartupPath + @"\Wizard.BIN", FileMode.Create, FileAccess.Write, FileShare.None);
            f.Serialize(s, ctSC);
            s.Close();
        }

        List<Panel> pt_Info_Panel = new List<Panel>(100);

        /// <summary>
        /// Unpacks a bit mask into the admin-in-charge check boxes, one bit per box, from 0x0001
        /// (Reprint) up to 0x1000 (Unconfirmed). Example: 0x0005 checks Reprint and TSaleWT and
        /// clears the rest. Bits above 0x1000 are ignored.
        /// </summary>
        public void GetAdminInCharge(Int32 AdminInCharge)
        {
            Reprint_CheckBox.Checked = ((AdminInCharge & 0x0001) != 0);
            Preprint_CheckBox.Checked = ((AdminInCharge & 0x0002) != 0);
            TSaleWT_CheckBox.Checked = ((AdminInCharge & 0x0004) != 0);
            TSaleCT_CheckBox.Checked = ((AdminInCharge & 0x0008) != 0);
            ItemQuit_CheckBox.Checked = ((AdminInCharge & 0x0010) != 0);
            Amend_CheckBox.Checked = ((AdminInCharge & 0x0020) != 0);
            HangupWrite_CheckBox.Checked = ((AdminInCharge & 0x0040) != 0);
            HangupRead_CheckBox.Checked = ((AdminInCharge & 0x0080) != 0);
            FProgPrice_CheckBox.Checked = ((AdminInCharge & 0x0100) != 0);
            BuyBack_CheckBox.Checked = ((AdminInCharge & 0x0200) != 0);
            Drawer_CheckBox.Checked = ((AdminInCharge & 0x0400) != 0);
            IllegalReboot_CheckBox.Checked = ((AdminInCharge & 0x0800) != 0);
            Unconfirmed_CheckBox.Checked = ((AdminInCharge & 0x1000) != 0);
        }

        List<BLINK> blink = new List<BLINK>(20);

        /// <summary>
        /// File.Delete does not throw when the file is absent. Because the delete happens first,
        /// DeserializeConfig runs with no saved Wizard.BIN present.
        /// </summary>
        private void reset_Button_Click(object sender, EventArgs e)
        {
            File.Delete(Application.StartupPath + @"\Wizard.BIN");
            DeserializeConfig();
        }
    }
}
