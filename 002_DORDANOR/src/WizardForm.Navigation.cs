using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class WizardForm : Form
    {
        // Barcode items of a 24-character barcode template (4 characters each), and the print
        // format texts Text1..Text6 shown with them.
        const int BI_Max = 6;
        // Global texts 0..31, as Tm.xml's String_Info lists them.
        const int PT_GlobalText_Length = 32;

        MyBarItemBox.BarItemBox[] BarItemBox;
        SimComboVD_No[] ctFuc;
        List<SinglePicture> pt_LSP;
        Image im1_ethernet, im2_ethernet, im1_usb, im2_usb;
        WizardConfigStep wcStep;
        bool[] wcStep_Enable, wcStep_Enable_Plus;
        bool inColumnChanging;

        private Panel[] StepPanels()
        {
            return new Panel[] { DoWhat_Panel, Device_Panel, Mode_Panel, PT_Panel, PT_Panel, PT_Panel, Barcode_Panel,
                MG_Panel, SaleOp_Panel, Unit_Panel, W5th_Panel, PLU_Panel, Face_Panel, TMSout_Panel };
        }

        /// <summary>
        /// Brings the panel of the current step to the front (PT_1..PT_3 share one, each for its
        /// own label) and fills what that step shows from ctSC. The other panels stay visible
        /// behind it, as the steps' code reads Visible as a setting (P1_Part4_groupBox).
        /// </summary>
        private void EnterMenu()
        {
            StepPanels()[(int)wcStep].BringToFront();
            Text = Program.GetLang("pw_ConfigWizard");
            Previous_button.Enabled = wcStep != WizardConfigStep.DoWhat;
            Next_button.Enabled = wcStep != WizardConfigStep.TMSout;
            if (wcStep == WizardConfigStep.DoWhat)
                OpMain_Changed(null, null);
            else if (wcStep >= WizardConfigStep.PT_1 && wcStep <= WizardConfigStep.PT_3)
            {
                int i = labelBindingSource.Find("LabelID", wcStep == WizardConfigStep.PT_1 ? ctSC.PT_ItemLabel : wcStep == WizardConfigStep.PT_2 ? ctSC.PT_SumLabel : ctSC.PT_Receipt);
                if (i >= 0)
                    labelBindingSource.Position = i;
                labelBindingSource_CurrentChanged(null, null);
                for (i = 0; i < PT_GlobalText_Length; i++)
                    pt_Info_Panel[i].Controls[1].Text = ctSC.PT_GlobalText[i];
            }
            else if (wcStep == WizardConfigStep.Barcode)
            {
                string s = ctSC.Barcode_ME_Source;
                foreach (MyBarItemBox.BarItemBox b in BarItemBox)
                    b.BarInit(ref s);
                int[] d = { ctSC.Barcode_CR_Decimal_Money, ctSC.Barcode_CR_Decimal_Weight, ctSC.Barcode_CR_Decimal_Pcs };
                P1_Part6_MoneyDecimal_NumericUpDown.Value = d[0];
                P1_Part6_WeightDecimal_NumericUpDown.Value = d[1];
                P1_Part6_PcsDecimal_NumericUpDown.Value = d[2];
                P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged(null, null);
                BarcodeStringDebug();
            }
            else if (wcStep == WizardConfigStep.PLU)
                PLU_Columns(false);
            else if (wcStep == WizardConfigStep.Face)
            {
                int i = faceListBindingSource.Find("ScaleID", ctSC.SCP_ScaleID);
                if (i >= 0)
                    faceListBindingSource.Position = i;
                faceComboBox.SelectedIndex = ctSC.SCP_Page;
            }
            else if (wcStep == WizardConfigStep.TMSout)
            {
                export_ethernet_PictureBox.Image = im1_ethernet;
                export_usb_PictureBox.Image = im1_usb;
            }
        }

        private void Next_button_Click(object sender, EventArgs e)
        {
            Step(1);
        }

        private void Previous_button_Click(object sender, EventArgs e)
        {
            Step(-1);
        }

        /// <summary>
        /// Takes the answers into ctSC and moves to the next (d = 1) or previous (d = -1) step of
        /// the walk; arriving at the export step saves.
        /// </summary>
        private void Step(int d)
        {
            SetConfig();
            int i = (int)wcStep;
            do i += d; while (!(wcStep_Enable[i] && wcStep_Enable_Plus[i]));
            wcStep = (WizardConfigStep)i;
            if (wcStep == WizardConfigStep.TMSout)
                SaveWizard();
            EnterMenu();
        }

        private void PT_Back_Button_Click(object sender, EventArgs e)
        {
            SetConfig();
            SaveWizard();
        }

        /// <summary>
        /// Writes Wizard.BIN, the wizard's TMS text and barcode rows (SerializeConfig) and the rows
        /// edited on the steps, and tells the other windows.
        /// </summary>
        private void SaveWizard()
        {
            Validate();
            labelBindingSource.EndEdit();
            labelItemBindingSource.EndEdit();
            pluBindingSource.EndEdit();
            faceListBindingSource.EndEdit();
            SerializeConfig();
            if (ctSC.Barcode_ED)
                DataSet_Update("Barcode");
            if (dordaNorDataSet.Label.GetChanges() != null || dordaNorDataSet.LabelItem.GetChanges() != null)
            {
                labelTableAdapter.Update(dordaNorDataSet.Label);
                labelItemTableAdapter.Update(dordaNorDataSet.LabelItem);
                DataSet_Update("Label");
            }
            if (dordaNorDataSet.PLU.GetChanges() != null)
            {
                pluTableAdapter.Update(dordaNorDataSet.PLU);
                DataSet_Update("PLU");
            }
            if (dordaNorDataSet.FaceList.GetChanges() != null)
            {
                faceListTableAdapter.Update(dordaNorDataSet.FaceList);
                DataSet_Update("Face");
            }
        }

        /// <summary>
        /// The steps the walk takes (from the first step's choices and the print mode) and the
        /// answers the steps' own handlers do not keep in ctSC. Re-exporting keeps the saved walk.
        /// </summary>
        private void SetConfig()
        {
            bool first = OpMain_FirstConfig_radioButton.Checked, data = first || OpMain_WorkData_radioButton.Checked;
            bool lb = first && OpMain_LabelBarcode_CheckBox.Checked;
            bool[] s = wcStep_Enable;
            s[1] = s[2] = first;
            s[3] = lb && Mode_LabelPrint_RadioButton.Checked;
            s[4] = s[3] && !Mode_OneItemOnly_checkBox.Checked;
            s[5] = lb && !Mode_LabelPrint_RadioButton.Checked;
            s[6] = lb;
            s[7] = first && OpMain_Management_CheckBox.Checked;
            s[8] = first && OpMain_SaleOperation_CheckBox.Checked;
            s[9] = s[10] = first && OpMain_UnitDisplay_CheckBox.Checked;
            s[11] = data && OpMain_PLU_CheckBox.Checked;
            s[12] = data && OpMain_SCP_CheckBox.Checked;
            if (!OpMain_TMSout_radioButton.Checked)
            {
                ctSC.wcStep = (bool[])s.Clone();
                ctSC.Barcode_ED = s[6];
            }

            DataRowView v = labelBindingSource.Current as DataRowView;
            if (v != null && wcStep == WizardConfigStep.PT_1) ctSC.PT_ItemLabel = (int)v["LabelID"];
            if (v != null && wcStep == WizardConfigStep.PT_2) ctSC.PT_SumLabel = (int)v["LabelID"];
            if (v != null && wcStep == WizardConfigStep.PT_3) ctSC.PT_Receipt = (int)v["LabelID"];

            ctSC.Barcode_Main = barcode_Special_RadioButton.Checked ? 1 : barcode_ManualEdit_RadioButton.Checked ? 2 : 0;
            ctSC.Barcode_SP_Type = barcode_Special_PLUInfo_RadioButton.Checked ? 0 : 1;
            ctSC.Barcode_SP_PLUInfo = barcode_Special_PLUInfo_ComboBox.SelectedIndex;
            ctSC.Barcode_SP_Constant = barcode_Special_Constant_TextBox.Text;
            ctSC.Barcode_SP_BType = barcode_Special_Type_ComboBox.SelectedIndex;
            ctSC.Barcode_SP_TryAddCheckDigit = barcode_Special_CheckDigit_CheckBox.Checked;
            ctSC.Barcode_ME_BType = barcode_ManualEdit_BType_ComboBox.SelectedIndex;
            ctSC.Barcode_ME_TryAddCheckDigit = barcode_ManualEdit_CheckDigit_CheckBox.Checked;

            ctSC.PW_Admin_Sel = P5_AM_Admin_checkBox.Checked;
            ctSC.PW_Admin_String = P5_AM_Admin_textBox.Text;
            ctSC.PW_Sale_Sel = P5_AM_Sale_checkBox.Checked;
            ctSC.PW_Sale_String = P5_AM_Sale_textBox.Text;
            ctSC.PW_Prog_Sel = P5_AM_Prog_checkBox.Checked;
            ctSC.PW_Prog_String = P5_AM_Prog_textBox.Text;
            ctSC.PW_Account_Sel = P5_AM_Account_checkBox.Checked;
            ctSC.PW_Account_String = P5_AM_Account_textBox.Text;
            ctSC.PW_Drawer_Sel = P5_AM_Drawer_checkBox.Checked;
            ctSC.PW_Drawer_String = P5_AM_Drawer_textBox.Text;
            ctSC.PW_PriceFProg_Sel = P5_AM_PriceFProg_checkBox.Checked;
            ctSC.PW_PriceFProg_String = P5_AM_PriceFProg_textBox.Text;
            // The inverse of GetAdminInCharge: box i is bit i.
            CheckBox[] aic = { Reprint_CheckBox, Preprint_CheckBox, TSaleWT_CheckBox, TSaleCT_CheckBox, ItemQuit_CheckBox, Amend_CheckBox,
                HangupWrite_CheckBox, HangupRead_CheckBox, FProgPrice_CheckBox, BuyBack_CheckBox, Drawer_CheckBox, IllegalReboot_CheckBox, Unconfirmed_CheckBox };
            ctSC.MG_AdminInCharge = Bits(aic, true);
            ctSC.MG_xxxRight = MG_FullRight_RadioButton.Checked ? "Full" : MG_LimitedRight_RadioButton.Checked ? "Limited" : MG_NoRight_RadioButton.Checked ? "No" : "Custom";
            ctSC.MG_UnitPriceChangeForbidden = P5_UnitPrice_Forbidden_radioButton.Checked;
            ctSC.MG_GrandTotalChangeForbidden = P5_TotalPrice_Forbidden_radioButton.Checked;
            ctSC.MG_AccuClear = SetSetting_RadioButton(ctSC.MG_AccuClear, P5_VBuffer_0_radioButton, P5_VBuffer_1_radioButton,
                P5_VBuffer_2_radioButton, P5_VBuffer_3_radioButton, P5_VBuffer_4_radioButton);
            ctSC.MG_Unconfirm = SetSetting_RadioButton(ctSC.MG_Unconfirm, P5_Unconfirmed_0_radioButton, P5_Unconfirmed_1_radioButton, P5_Unconfirmed_2_radioButton);
            ctSC.MG_PriceFProg = SetSetting_RadioButton(ctSC.MG_PriceFProg, P5_PriceFProg_0_radioButton, P5_PriceFProg_1_radioButton,
                P5_PriceFProg_2_radioButton, P5_PriceFProg_3_radioButton, P5_PriceFProg_4_radioButton);
            ctSC.MG_ZeroReturn = SetSetting_RadioButton(ctSC.MG_ZeroReturn, new RadioButton[] { P5_ZeroReturn_0_radioButton,
                P5_ZeroReturn_3_radioButton, P5_ZeroReturn_4_radioButton }, new int[] { 0, 3, 4 });
            ctSC.MG_Hangup = SetSetting_RadioButton(ctSC.MG_Hangup, P5_Hangup_0_radioButton, P5_Hangup_1_radioButton, P5_Hangup_2_radioButton, P5_Hangup_3_radioButton);
            ctSC.MG_BuyBack = Bits(new CheckBox[] { P5_BuyBack_A1_checkBox, P5_BuyBack_A2_checkBox, P5_BuyBack_A4_checkBox, P5_BuyBack_A8_checkBox,
                P5_BuyBack_A16_checkBox, P5_BuyBack_A32_checkBox, P5_BuyBack_A64_checkBox, P5_BuyBack_A128_checkBox, P5_BuyBack_A256_checkBox, P5_BuyBack_A512_checkBox }, true);
            // A set payment bit turns the payment off.
            ctSC.MG_Payments = Bits(new CheckBox[] { P5_Payments_A1_checkBox, P5_Payments_A2_checkBox, P5_Payments_A4_checkBox,
                P5_Payments_A8_checkBox, P5_Payments_A16_checkBox, P5_Payments_A32_checkBox }, false);

            ctSC.MISC_UPPoint = SetSetting_RadioButton(ctSC.MISC_UPPoint, P4_UPriceRadixPoint0_radioButton, P4_UPriceRadixPoint1_radioButton,
                P4_UPriceRadixPoint2_radioButton, P4_UPriceRadixPoint3_radioButton, P4_UPriceRadixPoint4_radioButton, P4_UPriceRadixPoint5_radioButton);
            ctSC.MISC_TPPoint = SetSetting_RadioButton(ctSC.MISC_TPPoint, P4_TotalRadixPoint0_radioButton, P4_TotalRadixPoint1_radioButton,
                P4_TotalRadixPoint2_radioButton, P4_TotalRadixPoint3_radioButton, P4_TotalRadixPoint4_radioButton, P4_TotalRadixPoint5_radioButton);
            int[] rounding = { 0, 9, 1, 10, 2 };
            ctSC.MISC_STRounding = SetSetting_RadioButton(ctSC.MISC_STRounding, new RadioButton[] { P4_ItemRounding0_S0_radioButton,
                P4_ItemRounding1_S9_radioButton, P4_ItemRounding2_S1_radioButton, P4_ItemRounding3_S10_radioButton, P4_ItemRounding4_S2_radioButton }, rounding);
            ctSC.MISC_TTRounding = SetSetting_RadioButton(ctSC.MISC_TTRounding, new RadioButton[] { P4_TotalRounding0_S0_radioButton,
                P4_TotalRounding1_S9_radioButton, P4_TotalRounding2_S1_radioButton, P4_TotalRounding3_S10_radioButton, P4_TotalRounding4_S2_radioButton }, rounding);
            ctSC.MISC_Prefix = P2_Prefix_textBox.Text;
            ctSC.MISC_Suffix = P2_Suffix_textBox.Text;
            ctSC.MISC_PrintUnit_Amount = P2_PrintUnit_Amount_checkbox.Checked;
            ctSC.MISC_PrintUnit_UPrice = P2_PrintUnit_UPrice_checkbox.Checked;
            ctSC.MISC_PrintUnit_Money = P2_PrintUnit_Money_checkbox.Checked;
            ctSC.MISC_PLUInfo_Font = SetSetting_RadioButton(ctSC.MISC_PLUInfo_Font, P3_PLUinfo_Font0_radioButton, P3_PLUinfo_Font1_radioButton,
                P3_PLUinfo_Font2_radioButton, P3_PLUinfo_Font3_radioButton);
            ctSC.MISC_IdleInfo_Font = SetSetting_RadioButton(ctSC.MISC_IdleInfo_Font, P3_noPLUinfo_Font0_radioButton, P3_noPLUinfo_Font1_radioButton,
                P3_noPLUinfo_Font2_radioButton, P3_noPLUinfo_Font3_radioButton);
            ctSC.MISC_PLUInfo_S1 = (int)P3_PLUinfo_S1_comboBox.SelectedValue;
            ctSC.MISC_PLUInfo_S2 = P3_DoubleSource_checkBox.Checked ? (int)P3_PLUinfo_S2_comboBox.SelectedValue : ctSC.MISC_PLUInfo_S1;
            ctSC.MISC_IdleInfo_S = SetSetting_RadioButton(ctSC.MISC_IdleInfo_S, P3_Idleinfo_Source0_radioButton, P3_Idleinfo_Source1_radioButton,
                P3_Idleinfo_Source2_radioButton, P3_Idleinfo_Source3_radioButton);
            ctSC.MISC_IdleInfo_SS = P3_Idleinfo_Source3_textBox.Text;
            ctSC.MISC_AccuInfo_S = SetSetting_RadioButton(ctSC.MISC_AccuInfo_S, P3_Accedinfo_Source0_radioButton, P3_Accedinfo_Source1_radioButton, P3_Accedinfo_Source2_radioButton);
        }

        /// <summary>
        /// Bit i is set for box i that is checked (set = true) or unchecked (set = false).
        /// </summary>
        private static int Bits(CheckBox[] cb, bool set)
        {
            int ret = 0;
            for (int i = 0; i < cb.Length; i++)
                if (cb[i].Checked == set)
                    ret |= 1 << i;
            return ret;
        }

        /// <summary>
        /// Checks the button whose value in tb is Value; no match leaves the buttons as they are.
        /// </summary>
        private void GetSetting_RadioButton(int Value, RadioButton[] rb, int[] tb)
        {
            int i = Array.IndexOf(tb, Value);
            if (i >= 0)
                rb[i].Checked = true;
        }

        /// <summary>
        /// Value i checks button i.
        /// </summary>
        private void GetSetting_RadioButton(int Value, params RadioButton[] rb)
        {
            if (Value >= 0 && Value < rb.Length)
                rb[Value].Checked = true;
        }

        /// <summary>
        /// The inverse of GetSetting_RadioButton: the value of the checked button, or Value when
        /// none is checked.
        /// </summary>
        private int SetSetting_RadioButton(int Value, RadioButton[] rb, int[] tb)
        {
            for (int i = 0; i < rb.Length; i++)
                if (rb[i].Checked)
                    return tb[i];
            return Value;
        }

        private int SetSetting_RadioButton(int Value, params RadioButton[] rb)
        {
            int i = Array.FindIndex(rb, r => r.Checked);
            return i >= 0 ? i : Value;
        }

        /// <summary>
        /// Fits the barcode layout's ranges to the chosen type (the item flag has 1 or 2 digits,
        /// the sum flag as many as the flag and the code together, the constant as many as the
        /// code), then keeps the cash-register barcode answers in ctSC and shows the result.
        /// </summary>
        private void P1_TypeX_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            P1_Part4_groupBox.Visible = P1_Type15651_radioButton.Checked || P1_Type16551_radioButton.Checked ||
                P1_Type24651_radioButton.Checked || P1_Type25551_radioButton.Checked || P1_Type26451_radioButton.Checked;
            bool one = P1_Type1561_radioButton.Checked || P1_Type15651_radioButton.Checked || P1_Type1651_radioButton.Checked || P1_Type16551_radioButton.Checked;
            int code = P1_Type2461_radioButton.Checked || P1_Type24651_radioButton.Checked ? 4 :
                P1_Type1651_radioButton.Checked || P1_Type16551_radioButton.Checked || P1_Type2641_radioButton.Checked || P1_Type26451_radioButton.Checked ? 6 : 5;
            decimal flag = one ? 2 : 20, sumMax = Program.Power10((one ? 1 : 2) + code) - 1, constMax = Program.Power10(code) - 1;
            // For example 2-5-5: item flag 20 (10..99), sum flag 2099999 (7 digits), constant 99999 (5 digits).
            if (!one)
                P1_P1_ItemFlag_numericUpDown.Maximum = 99;
            if (one ? P1_P1_ItemFlag_numericUpDown.Value > 9 : P1_P1_ItemFlag_numericUpDown.Value <= 9)
                P1_P1_ItemFlag_numericUpDown.Value = flag;
            P1_P1_ItemFlag_numericUpDown.Maximum = one ? 9 : 99;
            FitDigits(P1_P1_2SumFlag_numericUpDown, sumMax, (flag + 1) * (constMax + 1) - 1);
            FitDigits(P1_P2Const_numericUpDown, constMax, constMax);

            // Part 4 always takes the other quantity than part 3.
            P1_P4Amount_radioButton.Checked = !P1_P3Amount_radioButton.Checked;
            P1_P4Total_radioButton.Checked = !P1_P3Total_radioButton.Checked;
            P1_Part3_4Sum_groupBox.Visible = P1_P3Amount_radioButton.Checked || P1_Part4_groupBox.Visible;
            P1_P2Const_numericUpDown.Enabled = P1_P2Const_radioButton.Checked;

            ctSC.Barcode_CR_Type = Barcode_CR_Type_GetInt();
            ctSC.Barcode_CR_Flag_Item = (int)P1_P1_ItemFlag_numericUpDown.Value;
            ctSC.Barcode_CR_Flag_Sum = (int)P1_P1_2SumFlag_numericUpDown.Value;
            ctSC.Barcode_CR_Flag_SumUsingItem = P1_Part1_2Sum_UseItem_CheckBox.Checked;
            ctSC.Barcode_CR_Item_P2 = P1_P2PLUNumber_radioButton.Checked ? -2 : P1_P2ItemCode_radioButton.Checked ? -1 : (int)P1_P2Const_numericUpDown.Value;
            ctSC.Barcode_CR_Item_P3_Weight = P1_P3Amount_radioButton.Checked;
            ctSC.Barcode_CR_CheckType = P1_Check_NS_radioButton.Checked ? 1 : P1_Check_C0_radioButton.Checked ? 2 : 0;
            ctSC.Barcode_CR_Sum_UsePcsAsAmount = P1_P3_4TotalPcs_radioButton.Checked;
            P1_Part6_xxxxDecimal_NumericUpDown_Visible();
            BarcodeStringDebug();
        }

        /// <summary>
        /// A value over max, or with fewer digits than max, becomes def.
        /// </summary>
        private static void FitDigits(NumericUpDown n, decimal max, decimal def)
        {
            if (n.Value > max)
                n.Value = def;
            n.Maximum = max;
            if (n.Value <= max / 10)
                n.Value = def;
        }

        /// <summary>
        /// Shrinks the barcode preview's font until the text fits the label.
        /// </summary>
        private void InfoResize()
        {
            Label l = barcode_CashRegister_Info_Label;
            float size = 12;
            while (size > 6 && TextRenderer.MeasureText(l.Text, new Font(l.Font.FontFamily, size)).Width > l.Width)
                size--;
            l.Font = new Font(l.Font.FontFamily, size);
        }

        private void TChar_Changed(object sender, EventArgs e)
        {
            string s = "";
            foreach (MyBarItemBox.BarItemBox b in BarItemBox)
                s += b.StringOut();
            ctSC.Barcode_ME_Source = s;
        }

        #region Print format

        /// <summary>
        /// Shows the items of the current label; a new item takes that label's ID. (Mono's
        /// BindingSource does not follow a parent BindingSource through a relation.)
        /// </summary>
        private void labelBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView v = labelBindingSource.Current as DataRowView;
            object id = v == null || v["LabelID"] is DBNull ? -1 : v["LabelID"];
            dordaNorDataSet.LabelItem.Columns["LabelID"].DefaultValue = id;
            labelItemBindingSource.Filter = "LabelID = " + id;
        }

        private DORDANORDataSet.LabelItemRow GetCurrentItemRow()
        {
            // The row AddNew has just made is the current one (Mono's AddNew leaves the position).
            int i = labelItemBindingSource.List.Cast<DataRowView>().ToList().FindIndex(r => r.IsNew);
            if (i >= 0)
                labelItemBindingSource.Position = i;
            DataRowView v = labelItemBindingSource.Current as DataRowView;
            return v == null ? null : (DORDANORDataSet.LabelItemRow)v.Row;
        }

        /// <summary>
        /// A new Flag1..Flag3 gives the item a new caption (Display).
        /// </summary>
        private void LabelItem_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (inColumnChanging || !e.Column.ColumnName.StartsWith("Flag"))
                return;
            inColumnChanging = true;
            e.Row[e.Column] = e.ProposedValue;
            ((DORDANORDataSet.LabelItemRow)e.Row).Display = GetDisplay((DORDANORDataSet.LabelItemRow)e.Row);
            inColumnChanging = false;
        }

        private void tb1_Leave(object sender, EventArgs e)
        {
            labelBindingSource.EndEdit();
        }

        /// <summary>
        /// A global text box keeps its text in ctSC and marks it for the export.
        /// </summary>
        private void tb2_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int i = int.Parse(tb.Name);
            if (tb.Text != (ctSC.PT_GlobalText[i] ?? ""))
            {
                ctSC.PT_GlobalText[i] = tb.Text;
                ctSC.PT_GlobalText_ED[i] = true;
            }
        }

        /// <summary>
        /// Enter moves on to the next text box.
        /// </summary>
        private void tb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tb2_KeyPress(object sender, KeyPressEventArgs e)
        {
            tb1_KeyPress(sender, e);
        }

        private void pt_Picture_SelectButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.CheckFileExists = true;
            d.Filter = Program.GetLang("pw_JPEGFile___jpg____jpg_AllFile_________");
            if (d.ShowDialog(this) == DialogResult.OK)
                SelectPicture(d.FileName);
        }

        /// <summary>
        /// Converts the picture in WizardPicForm, at most the size of the current label (else
        /// 60 x 40 mm), adds it to the bitmap library and shows it.
        /// </summary>
        private void SelectPicture(string file)
        {
            DataRowView v = labelBindingSource.Current as DataRowView;
            using (WizardPicForm f = new WizardPicForm(file, v == null ? 480 : (int)v["Width"], v == null ? 320 : (int)v["Height"]))
            {
                if (f.ShowDialog(this) != DialogResult.OK || f.SG_Image == null)
                    return;
                BitmapFuc.DataSet_Bitmap_Add(ref pt_LSP, ref dordaNorDataSet, f.SG_Name, f.SG_Image, f.SG_String);
                BitmapFuc.DataSet_Bitmap_Save(ref pt_LSP);
                pt_Picture_PictureBox.Image = f.SG_Image;
                ctSC.PT_Bitmap_Used = true;
            }
        }

        private void pt_Picture_ClearButton_Click(object sender, EventArgs e)
        {
            pt_Picture_PictureBox.Image = null;
            ctSC.PT_Bitmap_Used = false;
        }

        #endregion

        #region PLU and shortcut keys

        /// <summary>
        /// Shows the PLU grid's optional columns as ctSC.PLU_* say (save = false), or keeps their
        /// visibility there (save = true).
        /// </summary>
        private DataGridViewColumn[] PLU_Columns(bool save)
        {
            DataGridViewColumn[] c = { remarkDataGridViewTextBoxColumn, indexDataGridViewTextBoxColumn, ps_ud_DataGridViewTextBoxColumn,
                costDataGridViewTextBoxColumn, tareDataGridViewTextBoxColumn, classidDataGridViewTextBoxColumn, taxtypeDataGridViewTextBoxColumn,
                text1DataGridViewTextBoxColumn, text2DataGridViewTextBoxColumn, text3DataGridViewTextBoxColumn, text4DataGridViewTextBoxColumn,
                text5DataGridViewTextBoxColumn, text6DataGridViewTextBoxColumn, text7DataGridViewTextBoxColumn };
            string[] f = { "Remark", "Index", "PS_UD", "Cost", "Tare", "Class", "Tax", "Text1", "Text2", "Text3", "Text4", "Text5", "Text6", "Text7" };
            for (int i = 0; i < c.Length; i++)
            {
                System.Reflection.FieldInfo fi = typeof(SaveConfig).GetField("PLU_" + f[i]);
                if (save)
                    fi.SetValue(ctSC, c[i].Visible);
                else
                    c[i].Visible = (bool)fi.GetValue(ctSC);
            }
            pc_ud_DataGridViewTextBoxColumn.Visible = ps_ud_DataGridViewTextBoxColumn.Visible;
            taxtextDataGridViewTextBoxColumn.Visible = taxtypeDataGridViewTextBoxColumn.Visible;
            return c;
        }

        private void pluDataElement_ToolStripButton_Click(object sender, EventArgs e)
        {
            ContextMenuStrip m = new ContextMenuStrip();
            foreach (DataGridViewColumn c in PLU_Columns(true))
            {
                ToolStripMenuItem i = new ToolStripMenuItem(c.HeaderText);
                i.Checked = c.Visible;
                i.CheckOnClick = true;
                i.Tag = c;
                i.CheckedChanged += (s, a) => { ((DataGridViewColumn)i.Tag).Visible = i.Checked; PLU_Columns(true); };
                m.Items.Add(i);
            }
            m.Show(Cursor.Position);
        }

        private void faceListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ctSC.SCP_ScaleID = faceListComboBox.Text;
            myPanel.Invalidate();
        }

        private void faceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ctSC.SCP_Page = faceComboBox.SelectedIndex;
            myPanel.Invalidate();
        }

        private void layoutComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            myPanel.Invalidate();
        }

        private void FaceList_FaceListRowChanged(object sender, DORDANORDataSet.FaceListRowChangeEvent e)
        {
            delButton.Enabled = dordaNorDataSet.FaceList.Count > 1;
            myPanel.Invalidate();
        }

        /// <summary>
        /// Saves the key layouts (a deleted layout's keys go with it), tells the other windows and
        /// redraws.
        /// </summary>
        private void SaveFace()
        {
            faceListTableAdapter.Update(dordaNorDataSet.FaceList);
            faceTableAdapter.Update(dordaNorDataSet.Face);
            DataSet_Update("Face");
            myPanel.Invalidate();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            using (InputForm f = new InputForm())
            {
                if (f.ShowDialog(this) != DialogResult.OK || f.inputTextBox.Text.Length == 0)
                    return;
                Program.Public_Cal_NewSCP(ref dordaNorDataSet, f.inputTextBox.Text);
                SaveFace();
                faceListBindingSource.Position = faceListBindingSource.Find("ScaleID", f.inputTextBox.Text);
            }
        }

        private void delButton_Click(object sender, EventArgs e)
        {
            faceListBindingSource.RemoveCurrent();
            SaveFace();
        }

        private void fontButton_Click(object sender, EventArgs e)
        {
            FontDialog fDialog = new FontDialog();
            fDialog.Font = ctSC.SCP_Font;
            if (fDialog.ShowDialog(this) == DialogResult.OK)
            {
                ctSC.SCP_Font = fDialog.Font;
                myPanel.Invalidate();
            }
        }

        /// <summary>
        /// Puts the PLUs on the keys of the chosen layout in PLU order, page by page; the keys
        /// after the last PLU get none.
        /// </summary>
        private void autoButton_Click(object sender, EventArgs e)
        {
            DataRow[] p = dordaNorDataSet.PLU.Select("", "PLUID");
            SetKeys(i => i < p.Length ? (int)p[i]["PLUID"] : 0);
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            SetKeys(i => 0);
        }

        // Sets the keys of the chosen layout, in page and key order, to the PLUs plu gives and saves.
        private void SetKeys(Func<int, int> plu)
        {
            DORDANORDataSet.FaceRow[] keys = ((DataRowView)faceListBindingSource.Current).Row.GetChildRows("FK_FaceList_Face")
                .Cast<DORDANORDataSet.FaceRow>().OrderBy(f => f.PageID).ThenBy(f => f.KeyID).ToArray();
            for (int i = 0; i < keys.Length; i++)
                keys[i].PLUID = plu(i);
            SaveFace();
        }

        private void myPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Bitmap b = DrawFace_bmp())
                e.Graphics.DrawImage(b, 0, 0);
        }

        /// <summary>
        /// The shown page of the chosen key layout: 64 keys in 8 rows of 8, each with its PLU's
        /// name, or its number when idCheckBox is checked.
        /// </summary>
        private Bitmap DrawFace_bmp()
        {
            Bitmap b = new Bitmap(800, 400);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                StringFormat sf = new StringFormat();
                sf.Alignment = sf.LineAlignment = StringAlignment.Center;
                DataRowView v = faceListBindingSource.Current as DataRowView;
                for (int k = 0; k < 64; k++)
                {
                    Rectangle r = new Rectangle(k % 8 * 100, k / 8 * 50, 99, 49);
                    g.DrawRectangle(Pens.Black, r);
                    DataRow f = v == null ? null : dordaNorDataSet.Face.Rows.Find(new object[] { v["ScaleID"], Math.Max(faceComboBox.SelectedIndex, 0), k });
                    if (f == null || (int)f["PLUID"] == 0)
                        continue;
                    DORDANORDataSet.PLURow p = dordaNorDataSet.PLU.FindByPLUID((int)f["PLUID"]);
                    g.DrawString(idCheckBox.Checked || p == null ? f["PLUID"].ToString() : p.Name, ctSC.SCP_Font, Brushes.Black, r, sf);
                }
            }
            return b;
        }

        private void SaveJPGWithCompressionSetting(Image image, string szFileName, long lCompression)
        {
            EncoderParameters eps = new EncoderParameters(1);
            eps.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, lCompression);
            image.Save(szFileName, Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.MimeType == "image/jpeg"), eps);
        }

        #endregion

        #region Export

        // The wizard's own text (Program.sWizard) goes as the last kind; the print formats, PLUs
        // and key layouts of the walk go with it.
        private void export_ethernet_PictureBox_Click(object sender, EventArgs e)
        {
            bool[] s = ctSC.wcStep;
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, false, s[3] || s[4] || s[5], s[11], s[12], false, false,
                false, false, false, false, false, false, false, false, true);
            export_ethernet_PictureBox.Image = im2_ethernet;
        }

        private void export_usb_PictureBox_Click(object sender, EventArgs e)
        {
            bool[] s = ctSC.wcStep;
            Program.mf.ShowDialog_TMSfile_Hold(false, false, false, false, s[3] || s[4] || s[5], s[11], s[12], false, false,
                false, false, false, false, false, false, false, false, true);
            export_usb_PictureBox.Image = im2_usb;
        }

        #endregion
    }
}
