/*
 * Loads stored device settings from a typed dataset into a quick-setup form and keeps the form's
 * layout and limits consistent. Eight T checkboxes show or hide panels P1–P8 and decide whether
 * the save and send buttons are enabled. Each change resizes the table layout, and the repaint
 * that follows re-centres it. GetSetting_OpenClose ticks sections from record validity, and
 * GetSetting_barcode parses stored barcode layouts through a hidden BarItemBox to choose the P1
 * options. GetSetting_Manager unpacks bit-flag integers into P5 controls through the
 * GetSetting_RadioButton helpers, and the label handlers track the selected label record for P6.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using MyBarItemBox;
using System.Xml.Schema;


namespace DORDANOR {
    public partial class QuickSetForm : Form {
        public QuickSetForm() {
            // Builds every control that the handlers below read, so it must run before any of
            // them.
            InitializeComponent();
        }

        //以下為內部使用Code------------------------------
        private void SysSetForm_Paint(object sender, PaintEventArgs e) {
            // Centres the table horizontally and keeps a 20-pixel allowance. With a form width of
            // 800 and a table width of 600, X = (800 - 600 - 20) / 2 = 90. When the form is not
            // wider than the table plus 20, the table is pinned to the left edge instead.
            if (Size.Width > tableLayoutPanel.Size.Width + 20) {
                tableLayoutPanel.Location = new Point((Size.Width - tableLayoutPanel.Size.Width - 20) / 2, tableLayoutPanel.Location.Y);
            }
            else {
                tableLayoutPanel.Location = new Point(0, tableLayoutPanel.Location.Y);
            }
        }
        /// <summary>
        /// TE_label marks the end of the content, so the table becomes exactly tall enough to reach
        /// its bottom. For example, Y = 400 and height 20 give a height of 420. Invalidate forces a
        /// Paint, which re-centres the resized table.
        /// </summary>
        private void Tx_Height() {
            tableLayoutPanel.Size = new Size(tableLayoutPanel.Size.Width, TE_label.Location.Y + TE_label.Size.Height);
            Invalidate();
        }
        /// <summary>
        /// Shows each P panel only while its T checkbox is ticked. Tx_Height runs last so the table
        /// height is taken from TE_label's position after the visibility changes.
        /// </summary>
        private void Tx_checkBox_CheckedChanged_Ori() {
            P1_panel.Visible = T1_checkBox.Checked;
            P2_panel.Visible = T2_checkBox.Checked;
            P3_panel.Visible = T3_checkBox.Checked;
            P4_panel.Visible = T4_checkBox.Checked;
            P5_panel.Visible = T5_checkBox.Checked;
            P6_panel.Visible = T6_checkBox.Checked;
            P7_panel.Visible = T7_checkBox.Checked;
            P8_panel.Visible = T8_checkBox.Checked;
            // All six save/send controls (three buttons and three toolstrip buttons) share one
            // value: they are enabled while at least one of T1–T8 is ticked and disabled when none
            // is.
            P0_Save_button.Enabled = P0_Ethernet_button.Enabled = P0_TMSFile_button.Enabled =
            P0_Save_toolStripButton.Enabled = P0_Ethernet_toolStripButton.Enabled = P0_TMSFile_toolStripButton.Enabled =
            T1_checkBox.Checked || T2_checkBox.Checked || T3_checkBox.Checked || T4_checkBox.Checked ||
            T5_checkBox.Checked || T6_checkBox.Checked || T7_checkBox.Checked || T8_checkBox.Checked;

            Tx_Height();
        }
        /// <summary>
        /// Shared handler for the T checkboxes. It ignores its arguments so the same work can also
        /// be done directly through the _Ori method.
        /// </summary>
        private void Tx_checkBox_CheckedChanged(object sender, EventArgs e) {
            Tx_checkBox_CheckedChanged_Ori();
        }

        /// <summary>
        /// Sets the numeric limits for the selected P1 layout. In each layout the digit count of
        /// 2SumFlag equals the digit count of ItemFlag plus that of P2Const. For example, in
        /// 1-5-6-x, 1 + 5 = 6 digits and the default 299999 is "2" followed by "99999". The
        /// fourth-part group appears only for the five layouts whose name has a fifth digit group.
        /// </summary>
        private void P1_TypeX_radioButton_CheckedChanged_Ori() {
            P1_Part4_groupBox.Visible =
                P1_Type15651_radioButton.Checked || P1_Type16551_radioButton.Checked ||
                P1_Type24651_radioButton.Checked || P1_Type25551_radioButton.Checked || P1_Type26451_radioButton.Checked;

            // When a Maximum is lowered, an oversized Value is replaced before the new Maximum is
            // set, so it becomes the default instead of being clamped. Values at or below the
            // next-smaller digit count are then replaced too, so each field keeps an exact width.
            // For example, ItemFlag 25 becomes 2, and 2SumFlag 50000 becomes 299999.
            if (P1_Type15651_radioButton.Checked || P1_Type1561_radioButton.Checked) {
                if (P1_P1_ItemFlag_numericUpDown.Value > 9) {
                    P1_P1_ItemFlag_numericUpDown.Value = 2;
                }
                P1_P1_ItemFlag_numericUpDown.Maximum = 9;
                if (P1_P1_2SumFlag_numericUpDown.Value > 999999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 299999;
                }
                P1_P1_2SumFlag_numericUpDown.Maximum = 999999;
                if (P1_P1_2SumFlag_numericUpDown.Value <= 99999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 299999;
                }
                // P2Const is clamped to the top value, not to a default, and then a value of four
                // digits or fewer also becomes 99999.
                if (P1_P2Const_numericUpDown.Value > 99999) {
                    P1_P2Const_numericUpDown.Value = 99999;
                }
                P1_P2Const_numericUpDown.Maximum = 99999;
                if (P1_P2Const_numericUpDown.Value <= 9999) {
                    P1_P2Const_numericUpDown.Value = 99999;
                }
            }
            else if (P1_Type16551_radioButton.Checked || P1_Type1651_radioButton.Checked) {
                if (P1_P1_ItemFlag_numericUpDown.Value > 9) {
                    P1_P1_ItemFlag_numericUpDown.Value = 2;
                }
                P1_P1_ItemFlag_numericUpDown.Maximum = 9;
                if (P1_P1_2SumFlag_numericUpDown.Value > 9999999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 2999999;
                }
                P1_P1_2SumFlag_numericUpDown.Maximum = 9999999;
                if (P1_P1_2SumFlag_numericUpDown.Value <= 999999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 2999999;
                }
                if (P1_P2Const_numericUpDown.Value > 999999) {
                    P1_P2Const_numericUpDown.Value = 999999;
                }
                P1_P2Const_numericUpDown.Maximum = 999999;
                if (P1_P2Const_numericUpDown.Value <= 99999) {
                    P1_P2Const_numericUpDown.Value = 999999;
                }
            }
            else if (P1_Type2461_radioButton.Checked || P1_Type24651_radioButton.Checked) {
                // Here ItemFlag needs two digits, so Maximum is raised before the value check.
                // Assigning 20 while Maximum is still 9 would be out of range for a NumericUpDown.
                P1_P1_ItemFlag_numericUpDown.Maximum = 99;
                if (P1_P1_ItemFlag_numericUpDown.Value <= 9) {
                    P1_P1_ItemFlag_numericUpDown.Value = 20;
                }
                // 2-4-6 layouts: a 6-digit sum whose default 209999 is "20" followed by the
                // 4-digit constant "9999".
                if (P1_P1_2SumFlag_numericUpDown.Value > 999999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 209999;
                }
                P1_P1_2SumFlag_numericUpDown.Maximum = 999999;
                if (P1_P1_2SumFlag_numericUpDown.Value <= 99999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 209999;
                }
                if (P1_P2Const_numericUpDown.Value > 9999) {
                    P1_P2Const_numericUpDown.Value = 9999;
                }
                P1_P2Const_numericUpDown.Maximum = 9999;
                if (P1_P2Const_numericUpDown.Value <= 999) {
                    P1_P2Const_numericUpDown.Value = 9999;
                }
            }
            else if (P1_Type2551_radioButton.Checked || P1_Type25551_radioButton.Checked) {
                // 2-5-5 layouts: a 7-digit sum (default 2099999) and a 5-digit constant.
                P1_P1_ItemFlag_numericUpDown.Maximum = 99;
                if (P1_P1_ItemFlag_numericUpDown.Value <= 9) {
                    P1_P1_ItemFlag_numericUpDown.Value = 20;
                }
                if (P1_P1_2SumFlag_numericUpDown.Value > 9999999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 2099999;
                }
                P1_P1_2SumFlag_numericUpDown.Maximum = 9999999;
                if (P1_P1_2SumFlag_numericUpDown.Value <= 999999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 2099999;
                }
                if (P1_P2Const_numericUpDown.Value > 99999) {
                    P1_P2Const_numericUpDown.Value = 99999;
                }
                P1_P2Const_numericUpDown.Maximum = 99999;
                if (P1_P2Const_numericUpDown.Value <= 9999) {
                    P1_P2Const_numericUpDown.Value = 99999;
                }
            }
            else {
                // Reached for the 2-6-4 layouts (Type2641, Type26451) and also when no layout
                // radio button is checked: an 8-digit sum and a 6-digit constant.
                P1_P1_ItemFlag_numericUpDown.Maximum = 99;
                if (P1_P1_ItemFlag_numericUpDown.Value <= 9) {
                    P1_P1_ItemFlag_numericUpDown.Value = 20;
                }
                if (P1_P1_2SumFlag_numericUpDown.Value > 99999999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 20999999;
                }
                P1_P1_2SumFlag_numericUpDown.Maximum = 99999999;
                if (P1_P1_2SumFlag_numericUpDown.Value <= 9999999) {
                    P1_P1_2SumFlag_numericUpDown.Value = 20999999;
                }
                if (P1_P2Const_numericUpDown.Value > 999999) {
                    P1_P2Const_numericUpDown.Value = 999999;
                }
                P1_P2Const_numericUpDown.Maximum = 999999;
                if (P1_P2Const_numericUpDown.Value <= 99999) {
                    P1_P2Const_numericUpDown.Value = 999999;
                }
            }

            // Part 4 always takes the choice opposite to part 3. A total in part 3 therefore puts
            // an amount in part 4, and the reverse.
            P1_P4Amount_radioButton.Checked = !P1_P3Amount_radioButton.Checked;
            P1_P4Total_radioButton.Checked = !P1_P3Total_radioButton.Checked;

            // The sum options are shown whenever some part holds an amount. That is either part 3
            // directly, or part 4 when a fourth part exists, because of the inversion above.
            P1_Part3_4Sum_groupBox.Visible = P1_P3Amount_radioButton.Checked || P1_Part4_groupBox.Visible;
            // The constant can be edited only while the P2 constant option is selected.
            P1_P2Const_numericUpDown.Enabled = P1_P2Const_radioButton.Checked;
        }
        private void P1_TypeX_radioButton_CheckedChanged(object sender, EventArgs e) {
            P1_TypeX_radioButton_CheckedChanged_Ori();
        }

        private void GetSetting_OpenClose() {
            // Each section is ticked only if its checkbox is visible and at least one of its
            // listed records has Valid set. A hidden checkbox always ends unticked.
            T1_checkBox.Checked = T1_checkBox.Visible && (
                dordaNorDataSet.Spec.FindBySpecID(1).Valid || dordaNorDataSet.Spec.FindBySpecID(6).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(21).Valid || dordaNorDataSet.Spec.FindBySpecID(22).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(23).Valid);
            T2_checkBox.Checked = T2_checkBox.Visible && (
                dordaNorDataSet.Spec.FindBySpecID(104).Valid || dordaNorDataSet.Spec.FindBySpecID(185).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(186).Valid || dordaNorDataSet.Spec.FindBySpecID(187).Valid ||
                dordaNorDataSet.String.FindByStringID(2).Valid || dordaNorDataSet.String.FindByStringID(3).Valid);
            T3_checkBox.Checked = T3_checkBox.Visible && (
                dordaNorDataSet.Spec.FindBySpecID(190).Valid || dordaNorDataSet.Spec.FindBySpecID(191).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(192).Valid || dordaNorDataSet.Spec.FindBySpecID(193).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(194).Valid || dordaNorDataSet.Spec.FindBySpecID(195).Valid);
            T4_checkBox.Checked = T4_checkBox.Visible && (
                dordaNorDataSet.Spec.FindBySpecID(202).Valid || dordaNorDataSet.Spec.FindBySpecID(203).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(100).Valid || dordaNorDataSet.Spec.FindBySpecID(101).Valid);
            T5_checkBox.Checked = T5_checkBox.Visible && (
                dordaNorDataSet.Spec.FindBySpecID(260).Valid || dordaNorDataSet.Spec.FindBySpecID(110).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(111).Valid || dordaNorDataSet.Spec.FindBySpecID(112).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(83).Valid || dordaNorDataSet.Spec.FindBySpecID(131).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(118).Valid || dordaNorDataSet.Spec.FindBySpecID(101).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(279).Valid ||
                dordaNorDataSet.Spec.FindBySpecID(282).Valid || dordaNorDataSet.Spec.FindBySpecID(283).Valid);
            T6_checkBox.Checked = T6_checkBox.Visible && (
                dordaNorDataSet.Spec.FindBySpecID(0).Valid || dordaNorDataSet.Spec.FindBySpecID(5).Valid);
            T8_checkBox.Checked = T8_checkBox.Visible && (
                dordaNorDataSet.Spec.FindBySpecID(280).Valid || dordaNorDataSet.Spec.FindBySpecID(135).Valid);
        }
        private void GetSetting_barcode() {
            // Values 0, 1 and 2 of this spec select the three check radio buttons by index. Other
            // values leave them unchanged.
            int LeadingZero = dordaNorDataSet.Spec.FindBySpecID(139).Value;
            GetSetting_RadioButton(LeadingZero, new RadioButton[] {
                P1_Check_S_radioButton, P1_Check_NS_radioButton, P1_Check_C0_radioButton});

            // The barcode record is looked up by the value stored in spec 1. A missing record, or
            // one with a nonzero Format, unticks section 1 and stops, leaving the rest of P1 as it
            // was.
            DORDANORDataSet.BarcodeRow Barcode = dordaNorDataSet.Barcode.FindByBarID(dordaNorDataSet.Spec.FindBySpecID(1).Value);
            if (Barcode == null) {
                T1_checkBox.Checked = false;
                return;
            }
            if (Barcode.Format != 0) {
                T1_checkBox.Checked = false;
                return;
            }

            // For each of four parts, n1 holds the code read by GetN1 and n2 the number read by
            // GetN2. StringIn gets the same string variable by reference on every call.
            int[] n1 = new int[4], n2 = new int[4];
            BarItemBox barItemBox = new BarItemBox(Program.GetLang("pw_Sort") + ":",
                Program.GetLang("pw_Detail_sl_"), Program.GetLang("pw_Length_sl_"), Program.GetLang("pw_Shift_sl_"),
                Program.GetLang("pw_Overflow_sl_"), Program.GetLang("pw_Detail_sl_"),
                Program.GetLang("pw_Source_sl_"), Program.GetLang("pw_Detail_sl_"));
            // The box is never shown, so its lists are bound only once it is given a BindingContext
            // (Mono binds a ListControl's DataSource on BindingContextChanged).
            barItemBox.BindingContext = BindingContext;
            string t = Barcode.TChar;
            for (int i = 0; i < 4; i++) {
                barItemBox.StringIn(ref t);
                n1[i] = barItemBox.GetN1();
                n2[i] = barItemBox.GetN2();
            }

            // A first part whose code is not 1 is not a supported layout.
            if (n1[0] != 1) {   //首碼=1
                T1_checkBox.Checked = false;
                return;
            }
            // The n2 sequence selects the layout radio button. ConstMax is 10 to the power of the
            // constant's digit count, matching the Maximum that P1_TypeX sets. For example, 2-4-6
            // gives 10000 against a maximum of 9999.
            int ConstMax = 0;
            if (n2[0] == 2 && n2[1] == 5 && n2[2] == 5 && n2[3] == 0) {  //2-5-5-0
                P1_Type2551_radioButton.Checked = true;
                ConstMax = 100000;
            }
            else if (n2[0] == 2 && n2[1] == 6 && n2[2] == 4 && n2[3] == 0) {  //2-6-4-0
                P1_Type2641_radioButton.Checked = true;
                ConstMax = 1000000;
            }
            else if (n2[0] == 2 && n2[1] == 4 && n2[2] == 6 && n2[3] == 0) {  //2-4-6-0
                P1_Type2461_radioButton.Checked = true;
                ConstMax = 10000;
            }
            else if (n2[0] == 1 && n2[1] == 6 && n2[2] == 5 && n2[3] == 0) {   //1-6-5-0
                P1_Type1651_radioButton.Checked = true;
                ConstMax = 1000000;
            }
            else if (n2[0] == 1 && n2[1] == 5 && n2[2] == 6 && n2[3] == 0) {   //1-5-6-0
                P1_Type1561_radioButton.Checked = true;
                ConstMax = 100000;
            }
            else if (n2[0] == 2 && n2[1] == 5 && n2[2] == 5 && n2[3] == 5) {  //2-5-5-5
                P1_Type25551_radioButton.Checked = true;
                ConstMax = 100000;
            }
            else if (n2[0] == 2 && n2[1] == 6 && n2[2] == 4 && n2[3] == 5) {  //2-6-4-5
                P1_Type26451_radioButton.Checked = true;
                ConstMax = 1000000;
            }
            else if (n2[0] == 2 && n2[1] == 4 && n2[2] == 6 && n2[3] == 5) {  //2-4-6-5
                P1_Type24651_radioButton.Checked = true;
                ConstMax = 10000;
            }
            else if (n2[0] == 1 && n2[1] == 6 && n2[2] == 5 && n2[3] == 5) {   //1-6-5-5
                P1_Type16551_radioButton.Checked = true;
                ConstMax = 1000000;
            }
            else if (n2[0] == 1 && n2[1] == 5 && n2[2] == 6 && n2[3] == 5) {   //1-5-6-5
                P1_Type15651_radioButton.Checked = true;
                ConstMax = 100000;
            }
            else {
                // Any other part sequence is rejected by unticking section 1.
                T1_checkBox.Checked = false;
                return;
            }

            // The two flags are loaded first, and then the limits of the selected layout are
            // reapplied. The constant is the sum's trailing digits: 2099999 % 100000 = 99999 for
            // 2-5-5. The _Ori call must come before the part 4 test, because it sets
            // P1_Part4_groupBox.Visible.
            P1_P1_ItemFlag_numericUpDown.Value = dordaNorDataSet.Spec.FindBySpecID(2).Value;
            P1_P1_2SumFlag_numericUpDown.Value = dordaNorDataSet.Spec.FindBySpecID(7).Value;
            P1_P2Const_numericUpDown.Value = P1_P1_2SumFlag_numericUpDown.Value % ConstMax;
            P1_TypeX_radioButton_CheckedChanged_Ori();

            // The code of the second part picks how P2 is filled. Code 2 selects the constant and
            // overwrites the value taken from the sum with the record's Num1.
            if (n1[1] == 4) {  //P2:料號
                P1_P2PLUNumber_radioButton.Checked = true;
            }
            else if (n1[1] == 5) {   //P2:條碼號
                P1_P2ItemCode_radioButton.Checked = true;
            }
            else if (n1[1] == 2) {
                P1_P2Const_radioButton.Checked = true;
                P1_P2Const_numericUpDown.Value = Barcode.Num1;
            }
            else {
                T1_checkBox.Checked = false;
                return;
            }

            // Only codes 11 and 9 are accepted for part 3. Anything else unticks section 1.
            if (n1[2] == 11) {  //P3:總價
                P1_P3Total_radioButton.Checked = true;
            }
            else if (n1[2] == 9) {   //P3:金額
                P1_P3Amount_radioButton.Checked = true;
            }
            else {
                T1_checkBox.Checked = false;
                return;
            }
            // The fourth part is checked only for layouts that show it. Otherwise n1[3] is
            // ignored.
            if (P1_Part4_groupBox.Visible) {
                if (n1[3] == 11) {  //P4:總價
                    P1_P4Total_radioButton.Checked = true;
                }
                else if (n1[3] == 9) {   //P4:金額
                    P1_P4Amount_radioButton.Checked = true;
                }
                else {
                    T1_checkBox.Checked = false;
                    return;
                }
            }

            // The second barcode record comes from spec 6. Only the codes of parts 3 and 4 are
            // read again. A 12 in either selects pieces, and any other code selects weight.
            Barcode = dordaNorDataSet.Barcode.FindByBarID(dordaNorDataSet.Spec.FindBySpecID(6).Value);
            if(Barcode == null) {
                T1_checkBox.Checked = false;
                return;
            }
            t = Barcode.TChar;
            for (int i = 0; i < 4; i++) {
                barItemBox.StringIn(ref t);
                n1[i] = barItemBox.GetN1();
            }
            if (n1[2] == 12 || n1[3] == 12) {   //P3或P4:Pcs.
                P1_P3_4TotalPcs_radioButton.Checked = true;
            }
            else {  //重量
                P1_P3_4TotalWeight_radioButton.Checked = true;
            }
        }
        private void GetSetting_Manager(
                int AM, int PriceForbidden, int LowL, int HighL, int PriceFP, int ZeroBack, int BufferClear,
                int PLUFP, int scPLUFP, int SpecFP, int USBboot, int Unconfirmed, int Hangup, 
                int Payments, int BuyBack) {
            // Bits 0x1 to 0x10 of AM each drive one checkbox.
            P5_AM_Sale_checkBox.Checked = (AM & 0x1) != 0;
            P5_AM_Prog_checkBox.Checked = (AM & 0x2) != 0;
            P5_AM_Account_checkBox.Checked = (AM & 0x4) != 0;
            P5_AM_Drawer_checkBox.Checked = (AM & 0x8) != 0;
            P5_AM_PriceFProg_checkBox.Checked = (AM & 0x10) != 0;
            // Bit 0x1 of PriceForbidden forbids unit-price changes. Otherwise the index is 2 when
            // LowL is at least 100, plus 1 when HighL is between 1 and 100. For example, LowL 100
            // and HighL 50 give index 3, the forbidden button, while LowL 0 and HighL 0 give 0,
            // Allowed.
            P5_UnitPrice_Forbidden_radioButton.Checked = (PriceForbidden & 0x1) != 0;
            if (!P5_UnitPrice_Forbidden_radioButton.Checked) {
                int Value = 0;
                if (LowL >= 100) Value += 0x2;
                if (HighL <= 100 && HighL > 0) Value += 0x1;
                GetSetting_RadioButton(Value, new RadioButton[] { 
                    P5_UnitPrice_Allowed_radioButton, P5_UnitPrice_OnlyLower_radioButton, 
                    P5_UnitPrice_OnlyHigher_radioButton, P5_UnitPrice_Forbidden_radioButton });
            }
            // Total price uses bit 0x2 and the same LowL/HighL rule, so both groups follow
            // identical limits.
            P5_TotalPrice_Forbidden_radioButton.Checked = (PriceForbidden & 0x2) != 0;
            if (!P5_TotalPrice_Forbidden_radioButton.Checked) {
                int Value = 0;
                if (LowL >= 100) Value += 0x2;
                if (HighL <= 100 && HighL > 0) Value += 0x1;
                GetSetting_RadioButton(Value, new RadioButton[] { 
                    P5_TotalPrice_Allowed_radioButton, P5_TotalPrice_OnlyLower_radioButton, 
                    P5_TotalPrice_OnlyHigher_radioButton, P5_TotalPrice_Forbidden_radioButton });
            }
            GetSetting_RadioButton(PriceFP, new RadioButton[] { 
                P5_PriceFProg_0_radioButton, P5_PriceFProg_1_radioButton, P5_PriceFProg_2_radioButton,
                P5_PriceFProg_3_radioButton, P5_PriceFProg_4_radioButton   });
            // ZeroBack uses an explicit value table: 0, 3 and 4 map to the three buttons in order.
            // Any other value leaves them unchanged.
            GetSetting_RadioButton(ZeroBack, new RadioButton[] { 
                P5_ZeroReturn_0_radioButton, P5_ZeroReturn_3_radioButton, P5_ZeroReturn_4_radioButton }, new int[] { 0, 3, 4 }); 
            GetSetting_RadioButton(BufferClear, new RadioButton[] { 
                P5_VBuffer_0_radioButton, P5_VBuffer_1_radioButton, P5_VBuffer_2_radioButton, P5_VBuffer_3_radioButton });
            GetSetting_RadioButton(Unconfirmed, new RadioButton[] { 
                P5_Unconfirmed_0_radioButton, P5_Unconfirmed_1_radioButton, P5_Unconfirmed_2_radioButton });
            GetSetting_RadioButton(Hangup, new RadioButton[] { 
                P5_Hangup_0_radioButton, P5_Hangup_1_radioButton, P5_Hangup_2_radioButton,P5_Hangup_3_radioButton});
            // A negative argument means the value is absent and leaves the checkbox as it was. The
            // radio-button helper treats negatives the same way.
            if (PLUFP >= 0) P5_Other_PLUFProg_checkBox.Checked = PLUFP != 0;
            if (scPLUFP >= 0) P5_Other_scPLUFProg_checkBox.Checked = scPLUFP != 0;
            if (SpecFP >= 0) P5_Other_SpecFProg_checkBox.Checked = SpecFP != 0;
            if (USBboot >= 0) P5_Other_USBboot_checkBox.Checked = USBboot != 0;

            if (Payments >= 0) {
                // Payments bits are inverted: a box is ticked when its bit is clear. For example,
                // 0x6 unticks A2 and A4 and ticks A8, A16 and A32. Bit 0x1 is not read.
                P5_Payments_A2_checkBox.Checked = (Payments & 0x2) == 0;
                P5_Payments_A4_checkBox.Checked = (Payments & 0x4) == 0;
                P5_Payments_A8_checkBox.Checked = (Payments & 0x8) == 0;
                P5_Payments_A16_checkBox.Checked = (Payments & 0x10) == 0;
                P5_Payments_A32_checkBox.Checked = (Payments & 0x20) == 0;
            }
            // Each of the nine BuyBack bits from 0x1 to 0x100 ticks its own checkbox directly.
            if (BuyBack >= 0) {
                P5_BuyBack_A1_checkBox.Checked = (BuyBack & 0x1) != 0;
                P5_BuyBack_A2_checkBox.Checked = (BuyBack & 0x2) != 0;
                P5_BuyBack_A4_checkBox.Checked = (BuyBack & 0x4) != 0;
                P5_BuyBack_A8_checkBox.Checked = (BuyBack & 0x8) != 0;
                P5_BuyBack_A16_checkBox.Checked = (BuyBack & 0x10) != 0;
                P5_BuyBack_A32_checkBox.Checked = (BuyBack & 0x20) != 0;
                P5_BuyBack_A64_checkBox.Checked = (BuyBack & 0x40) != 0;
                P5_BuyBack_A128_checkBox.Checked = (BuyBack & 0x80) != 0;
                P5_BuyBack_A256_checkBox.Checked = (BuyBack & 0x100) != 0;
            }

            // Runs after every P5 control has been loaded, so the unit-price logic sees the final
            // state.
            P5_UnitPrice_State_radioButton_CheckedChanged_Ori();
        }
        /// <summary>
        /// Checks the button whose table entry equals Value and returns 0. It returns 1, changing
        /// nothing, for a negative Value, arrays of different lengths, or no match. The search runs
        /// from the last index down, so with duplicate table entries the highest index wins.
        /// </summary>
        private int GetSetting_RadioButton(int Value, RadioButton[] rb, int[] tb) {
            if (Value < 0) return 1;
            if (rb.Length != tb.Length) return 1;
            for (int i = rb.Length; i > 0; ) {
                i--;
                if (Value == tb[i]) {
                    rb[i].Checked = true;
                    return 0;
                }
            }
            return 1;
        }
        private int GetSetting_RadioButton(int Value, RadioButton[] rb) {
            // Builds the identity table 0..n-1, so Value is used directly as an index. For
            // example, Value 4 with four buttons matches nothing and returns 1.
            int[] tb = new int[rb.Length];
            for (int i = rb.Length; i > 0; ) {
                i--;
                tb[i] = i;
            }
            return GetSetting_RadioButton(Value, rb, tb);
        }

        private void labelBindingSource_GetName() {
            // Each radio button reads "<caption> = <ID>", with ":<name>" added only when a label
            // record with that ID exists.
            DORDANORDataSet.LabelRow LabelRow = dordaNorDataSet.Label.FindByLabelID(ItemID);
            P6_ItemID_radioButton.Text = P6_ItemID_label.Text + " = " + ItemID.ToString();
            if (LabelRow != null) P6_ItemID_radioButton.Text = P6_ItemID_radioButton.Text + ":" + LabelRow.Name;
            LabelRow = dordaNorDataSet.Label.FindByLabelID(SumID);
            P6_SumID_radioButton.Text = P6_SumID_label.Text + " = " + SumID.ToString();
            if (LabelRow != null) P6_SumID_radioButton.Text = P6_SumID_radioButton.Text + ":" + LabelRow.Name;
        }

        private void labelBindingSource_CurrentChanged(object sender, EventArgs e) {
            // Nothing changes when there is no current row.
            DORDANORDataSet.LabelRow LabelRow = GetCurrentRow();
            if (LabelRow == null) return;

            // The selected label is stored in whichever of ItemID or SumID has its radio button
            // selected.
            if (P6_ItemID_radioButton.Checked) ItemID = LabelRow.LabelID; else SumID = LabelRow.LabelID;
            // Size is shown in dots and in millimetres as dots / 8, using integer division. For
            // example, 400 dots gives 50, and 405 also gives 50.
            P6_WidthInfo_label.Text = P6_WidthBasic_label.Text + " " + LabelRow.Width.ToString() + P6_dots_label.Text + " , " +
                (LabelRow.Width / 8).ToString() + P6_mm_label.Text;
            P6_HeightInfo_label.Text = P6_HeightBasic_label.Text + " " + LabelRow.Height.ToString() + P6_dots_label.Text + " , " +
                (LabelRow.Height / 8).ToString() + P6_mm_label.Text;
            labelBindingSource_GetName();
        }
    }

}
