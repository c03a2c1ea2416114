/*
 * A modal dialog that builds one stock line. The caller passes a group ID and, after the dialog
 * closes, reads the SG_ properties. On load it fills the group, stock and PLU tables and builds
 * the type list from Combo.xml. It then runs the text helpers once so the ct fields match the
 * boxes. After that, every change to the PLU, type, unit, amount or price rewrites the ct fields
 * and reruns totalcal (total from RDS.Calculate_TotalPrice), escal (stock left after this amount)
 * and okbuttoncheck. The PLU combo and the grid with its navigator on the right follow each
 * other's selection, and a flag stops the two from feeding back into each other.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class StockItemForm : Form
    {

        /// <summary>
        /// Set only by Type_ComboBox_SelectedIndexChanged, to -1, 0, 1 or 2. okbuttoncheck enables
        /// OK only while this is below 2, so any type outside the listed cases blocks confirming.
        /// </summary>
        private int saletype = 1;

        /// <summary>
        /// The group ID is stored here, and Load later selects it in SGroup_ComboBox.
        /// </summary>
        public StockItemForm(int inGID)
        {
            this.ctGID = inGID;
            InitializeComponent();
        }

        /// <summary>
        /// Current values mirrored from the controls. The SG_ properties return these fields,
        /// except SG_Type, which reads the combo.
        /// </summary>
        private int ctGID;
        private int ctPLU;
        private int ctUnit;
        private int ctType;
        private decimal ctAmount;
        private decimal ctUnitPrice;
        private decimal ctTotal;

        /// <summary>
        /// Decimal places allowed in the amount. It is Format_Weight when the unit's Punit is 1 or
        /// the unit lookup fails, and 0 otherwise. KeyPress, rounding and formatting of the amount
        /// all use it.
        /// </summary>
        private int ctc_DotAmount;
        /// <summary>
        /// Price and Cost of the selected PLU row. UnitPrice_Update copies one of them into the
        /// price box, depending on the type.
        /// </summary>
        private decimal ctplu_priceout;
        private decimal ctplu_pricein;

        /// <summary>
        /// Order matters here: the XML and tables must be loaded before the combos select values,
        /// and the helpers at the end depend on all of it.
        /// </summary>
        private void StockItemForm_Load(object sender, EventArgs e)
        {

            this.Text = Program.GetLang("pw_NewStockItem");
            Amount_Label.Text = Program.GetLang("pw_Amount");
            cancelButton.Text = Program.GetLang("pw_Cancel");
            ES_Label.Text = Program.GetLang("pw_Spoilage");
            okButton.Text = Program.GetLang("pw_OK");
            PLU_Label.Text = Program.GetLang("pw_PLU");
            sGroup_Label.Text = Program.GetLang("pw_StockTable");
            Total_Label.Text = Program.GetLang("pw_TotalPrice");
            Type_Label.Text = Program.GetLang("pw_Type");
            Unit_Label.Text = Program.GetLang("pw_Unit");
            UnitPrice_Label.Text = Program.GetLang("pw_UnitPrice");

            numberToolStripMenuItem.Text = Program.GetLang("pw_Number");
            itemCodeToolStripMenuItem.Text = Program.GetLang("pw_ItemCode");
            indexToolStripMenuItem.Text = Program.GetLang("pw_IndexBarcode");
            nameToolStripMenuItem.Text = Program.GetLang("pw_Name");
            gotoType_ToolStripDropDownButton.Text = Program.GetLang("pw_Switchto");
            bindingNavigatorFilter.Text = Program.GetLang("pw_Filter");
            FilterAdd_ToolStripButton.Text = Program.GetLang("pw_Filter") + "+";
            bindingNavigatorGoto.Text = Program.GetLang("pw_Switchto");
            bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");
            bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");
            bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");
            bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");
            costTextBoxColumn.HeaderText = Program.GetLang("pw_Cost");
            pluidTextBoxColumn.HeaderText = Program.GetLang("pw_Number");
            nameTextBoxColumn.HeaderText = Program.GetLang("pw_Name");
            unitComboBoxColumn.HeaderText = Program.GetLang("pw_Unit");
            indexTextBoxColumn.HeaderText = Program.GetLang("pw_IndexBarcode");
            priceTextBoxColumn.HeaderText = Program.GetLang("pw_UPrice");
            itemcodeTextBoxColumn.HeaderText = Program.GetLang("pw_ItemCode");

            this.Font = Properties.Settings.Default.CustomFont;

            #region Init Type Combo
            // Code for Combo.xml
            string path = Application.StartupPath + "\\Combo.xml";

            // An exception from this read, such as a missing file, is not caught inside Load.
            this.uiDataSet.SimCombo.ReadXml(path);

            // Init Unit
            RDS.DataSet_Init_Unit(ref dordanorDataSet);
            sGroupTableAdapter.Fill(this.reportDataSet.SGroup);
            stockTableAdapter.Fill(this.reportDataSet.Stock);
            pluTableAdapter.Fill(this.dordanorDataSet.PLU);

            // The value string alternates number and display text, separated by '|'. types.Length
            // / 2 ignores an odd trailing element, and a non-numeric number part throws from
            // Int32.Parse. For example, "0|A|150|B|12|C" has three pairs, but only values 0 and 12
            // fall in 0..99, so n becomes 2.
            string type = uiDataSet.SimCombo.FindByName("Stock Type Full").ValueDisplay;
            string[] types = type.Split('|');
            int n = 0;
            for (int i = 0; i < types.Length / 2; i++)
            {
                if (
                    Int32.Parse(types[i * 2]) >= 0 &&
                    Int32.Parse(types[i * 2]) < 100
                    ) n++;
            }
            // Second pass: it fills the array sized by the first count, keeping the file's order,
            // so the example gives [0:A, 12:C].
            SimComboVD_No[] svds = new SimComboVD_No[n];
            n = 0;
            for (int i = 0; i < types.Length / 2; i++)
            {
                int val = Int32.Parse(types[i * 2]);
                if (val >= 0 && val < 100)
                {
                    SimComboVD_No sv = new SimComboVD_No();
                    sv.Value = val;
                    sv.Display = types[i * 2 + 1];
                    svds[n] = sv;
                    n++;
                }
            }
            // The member names are set before DataSource so the binding reads the Value and
            // Display properties of SimComboVD_No.
            Type_ComboBox.ValueMember = "Value";
            Type_ComboBox.DisplayMember = "Display";
            Type_ComboBox.DataSource = svds;
            #endregion

            // SGroup_ComboBox's ValueMember is GID, so this selects the group passed to the
            // constructor.
            SGroup_ComboBox.SelectedValue = ctGID;
            // Clearing the PLU raises its SelectedIndexChanged. The cast of the null SelectedValue
            // fails there, and the catch clears the unit.
            PLU_ComboBox.SelectedIndex = -1;
            Unit_ComboBox.SelectedIndex = -1;

            ctc_DotAmount = Properties.Settings.Default.Format_Weight;

            // Only non-User rights may change the unit. For users it comes from the PLU.
            Unit_ComboBox.Enabled = (Program.right != Program.Right.User);
            // Parses the empty boxes to zero and writes them back formatted; for example, the
            // amount shows "0.000" when Format_Weight is 3.
            UnitPrice_TextBox_TextChanged();
            UnitPrice_TextBox_Validating();
            Amount_TextBox_TextChanged();
            Amount_TextBox_Validating();
            // Hidden until a filter has been applied through bindingNavigatorFilter.
            FilterAdd_ToolStripButton.Visible = false;
            // Pushes the grid's current row into the PLU combo, so the first grid row becomes the
            // selected PLU when the grid has rows.
            pLUBindingSource2_CurrentChanged(null, null);
        }

        /// <summary>
        /// OK is enabled only when a type with value &gt;= 0 and a unit are chosen, saletype is
        /// below 2 and the amount is nonzero. Types 0 and 1 pass directly. Higher types pass only
        /// when CoPLU_ProMat has no row whose PLUID_Product equals ctPLU. Any exception, such as
        /// casting a null SelectedValue, disables the button.
        /// </summary>
        private void okbuttoncheck()
        {
            try
            {
                if (((int)this.Type_ComboBox.SelectedValue >= 0) &&
                    (this.Unit_ComboBox.SelectedIndex >= 0) &&
                    (saletype < 2) &&
                    ctAmount != 0)
                {
                    if ((int)this.Type_ComboBox.SelectedValue <= 1) okButton.Enabled = true;
                    else
                    {
                        DataRow[] rows = RDS.dordaNorDataSet.CoPLU_ProMat.Select(
                            string.Format("[PLUID_Product] = '{0}'", ctPLU));
                        okButton.Enabled = (rows.Length == 0);
                    }
                }
                else okButton.Enabled = false;
            }
            catch (Exception)
            {
                okButton.Enabled = false;
            }
        }

        #region Public Properties

        public int SG_GID
        {
            get { return ctGID; }
        }
        /// <summary>
        /// Casts the selected value directly, so reading this with no type selected throws.
        /// </summary>
        public int SG_Type
        {
            get { return (int)this.Type_ComboBox.SelectedValue; }
        }
        public int SG_PLU
        {
            get { return ctPLU; }
        }
        public int SG_Unit
        {
            get { return ctUnit; }
        }
        public decimal SG_Amount
        {
            get { return ctAmount; }
        }
        public decimal SG_UnitPrice
        {
            get { return ctUnitPrice; }
        }
        public decimal SG_Total
        {
            get { return ctTotal; }
        }
        #endregion

        /// <summary>
        /// Stores the unit and sets the allowed decimals. If there is no selection or the unit is
        /// not found, the catch restores Format_Weight and returns without recomputing. Otherwise
        /// the amount is reparsed at the new precision. For example, "2.500" under a unit whose
        /// Punit is not 1 gives Math.Round(2.5, 0) = 2 (round-to-even), shown as "2".
        /// </summary>
        private void Unit_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ctUnit = (int)this.Unit_ComboBox.SelectedValue;
                DORDANORDataSet.UnitRow ur = dordanorDataSet.Unit.FindByUnitID(ctUnit);
                if (ur.Punit == 1)
                {
                    ctc_DotAmount = Properties.Settings.Default.Format_Weight;
                }
                else ctc_DotAmount = 0;
            }
            catch (Exception)
            {
                ctc_DotAmount = Properties.Settings.Default.Format_Weight;
                return;
            }
            Amount_TextBox_TextChanged();
            Amount_TextBox_Validating();
            escal();
            okbuttoncheck();
        }

        /// <summary>
        /// Shows each group as "GID - Name".
        /// </summary>
        private void SGroup_ComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView v = (DataRowView)e.ListItem;
            if (v != null)
                e.Value = string.Format("{0} - {1}", v["GID"], v["Name"]);
        }

        /// <summary>
        /// Shows each PLU as "PLUID - Name".
        /// </summary>
        private void PLU_ComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView v = (DataRowView)e.ListItem;
            if (v != null)
                e.Value = string.Format("{0} - {1}", v["PLUID"], v["Name"]);
        }

        /// <summary>
        /// Recomputes the total from the current ct fields and shows it unformatted.
        /// </summary>
        private void totalcal()
        {
            ctTotal = RDS.Calculate_TotalPrice(ctUnitPrice, ctAmount);
            this.Total_TextBox.Text = ctTotal.ToString();
        }

        /// <summary>
        /// Finds the stock held for this group and PLU, expressed in the selected unit, and shows
        /// that minus the entered amount. There is no stock row when nothing is held, so the base
        /// is 0.
        /// </summary>
        private void escal()
        {
            //Calculate this single item for ES
            ReportDataSet.StockRow srow = reportDataSet.Stock.FindByGIDPLU(ctGID, ctPLU);
            decimal tAmount;
            if (srow == null)
            {
                tAmount = 0;
            }
            else if (srow.Unit == ctUnit)
            {
                // The selected unit matches the row's main unit, so the stored amount is used as
                // is.
                tAmount = srow.Amount;
            }
            else if (srow.UnitSP == ctUnit)
            {
                // The selected unit matches the row's secondary unit, so AmountSP is used as is.
                tAmount = srow.AmountSP;
            }
            else
            {
                // calculate
                DORDANORDataSet.UnitRow curUnit = dordanorDataSet.Unit.FindByUnitID(ctUnit);
                DORDANORDataSet.UnitRow curUnitMain = dordanorDataSet.Unit.FindByUnitID(srow.Unit);
                DORDANORDataSet.UnitRow curUnitSP = dordanorDataSet.Unit.FindByUnitID(srow.UnitSP);
                if (curUnitMain.Punit == curUnit.Punit)
                {
                    // Converts through Pack when the Punit values agree. For example, Amount 2
                    // with a main Pack of 12 and a selected Pack of 1 gives 24; an entered amount
                    // of 5 then shows 19.
                    tAmount = Math.Round(srow.Amount * curUnitMain.Pack / curUnit.Pack, ctc_DotAmount);
                }
                else if (curUnitSP != null && curUnitSP.Punit == curUnit.Punit)
                {
                    tAmount = Math.Round(srow.AmountSP * curUnitSP.Pack / curUnit.Pack, ctc_DotAmount);
                }
                else
                {
                    // Neither stored unit shares the selected unit's Punit, so there is no
                    // conversion and the stock counts as 0.
                    tAmount = 0;
                }
            }

            this.ES_TextBox.Text = (tAmount - ctAmount).ToString();
        }

        /// <summary>
        /// Types 0 and 1 take the PLU's Price, types 10 and 11 take its Cost, and every other type
        /// takes 0. The text is then reparsed and reformatted. Any exception, such as no type
        /// selected, is swallowed and leaves the box as it was.
        /// </summary>
        private void UnitPrice_Update()
        {
            try
            {
                ctType = (int)this.Type_ComboBox.SelectedValue;
                if (ctType == 0 || ctType == 1)
                    this.UnitPrice_TextBox.Text = ctplu_priceout.ToString();
                else if (ctType == 10 || ctType == 11)
                    this.UnitPrice_TextBox.Text = ctplu_pricein.ToString();
                else this.UnitPrice_TextBox.Text = "0";

                UnitPrice_TextBox_TextChanged(); UnitPrice_TextBox_Validating();
            }
            catch
            {
            }
        }

        private void Type_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs first so that totalcal below uses the price for the new type.
                UnitPrice_Update();

                ctType = (int)this.Type_ComboBox.SelectedValue;
                // Each branch sets saletype and which of the price, total and stock fields are
                // visible.
                if (ctType == 12)
                {
                    saletype = 0;
                    escal();
                    this.UnitPrice_Label.Visible = UnitPrice_TextBox.Visible =
                        this.Total_Label.Visible = Total_TextBox.Visible = false;
                    this.ES_Label.Visible = this.ES_TextBox.Visible = true;
                }
                else if (ctType == 0 || ctType == 11)
                {
                    saletype = 1;
                    totalcal();
                    this.UnitPrice_Label.Visible = UnitPrice_TextBox.Visible =
                        this.Total_Label.Visible = Total_TextBox.Visible = true;
                    this.ES_Label.Visible = this.ES_TextBox.Visible = false;
                }
                else if (ctType == 1 || ctType == 10)
                {
                    saletype = -1;
                    totalcal();
                    this.UnitPrice_Label.Visible = UnitPrice_TextBox.Visible =
                        this.Total_Label.Visible = Total_TextBox.Visible = true;
                    this.ES_Label.Visible = this.ES_TextBox.Visible = false;
                }
                else if (ctType == 13)
                {
                    saletype = 0;
                    this.UnitPrice_Label.Visible = UnitPrice_TextBox.Visible =
                        this.Total_Label.Visible = Total_TextBox.Visible = false;
                    this.ES_Label.Visible = this.ES_TextBox.Visible = false;
                }
                else if (ctType == 14)
                {
                    saletype = 0;
                    // The amount is written into the stock box, although the box stays hidden for
                    // this type.
                    this.ES_TextBox.Text = ctAmount.ToString();
                    this.UnitPrice_Label.Visible = UnitPrice_TextBox.Visible =
                        this.Total_Label.Visible = Total_TextBox.Visible = false;
                    this.ES_Label.Visible = this.ES_TextBox.Visible = false;
                }
                else
                {
                    // Any unlisted type gets saletype 2, which okbuttoncheck never enables.
                    saletype = 2;
                    this.UnitPrice_Label.Visible = UnitPrice_TextBox.Visible =
                        this.Total_Label.Visible = Total_TextBox.Visible = false;
                    this.ES_Label.Visible = this.ES_TextBox.Visible = false;
                }
                // Reparses the amount, which reruns totals, stock and the OK check for the new
                // type.
                Amount_TextBox_TextChanged();
                Amount_TextBox_Validating();
                okbuttoncheck();
            }
            catch (Exception)
            {
            }
        }

        #region Amount Textbox

        /// <summary>
        /// Lets through digits, backspace and a single '.', and the '.' only when ctc_DotAmount
        /// allows decimals. Enter formats the box, and every other key is blocked. Text pasted in
        /// bypasses this, and TextChanged then parses it or falls back to 0.
        /// </summary>
        private void Amount_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (Amount_TextBox.Text.IndexOf('.') >= 0 || ctc_DotAmount == 0)
                    e.Handled = true;
                return;
            }
            if (e.KeyChar == 0x08) return;
            if (e.KeyChar == 0x0D)
            {
                Amount_TextBox_Validating();
                return;
            }
            if (e.KeyChar < '0' || e.KeyChar > '9')
                e.Handled = true;
        }

        /// <summary>
        /// The text is parsed to a non-negative amount rounded to ctc_DotAmount places, and
        /// unparsable text counts as 0. For example, "-1.2345" with 2 places gives 1.23 (Math.Abs,
        /// then Math.Round).
        /// </summary>
        private void Amount_TextBox_TextChanged()
        {
            string tAmountText = Amount_TextBox.Text;
            // A leading dot gets a zero, so ".5" is parsed as "0.5".
            if (tAmountText.IndexOf(".") == 0) tAmountText = "0" + tAmountText;
            decimal tAmount;
            if (!decimal.TryParse(tAmountText, out tAmount))
                tAmount = 0;
            tAmount = Math.Abs(tAmount);
            tAmount = Math.Round(tAmount, ctc_DotAmount);
            ctAmount = tAmount;

            totalcal();
            escal();
            okbuttoncheck();
        }

        private void Amount_TextBox_TextChanged(object sender, EventArgs e)
        {
            Amount_TextBox_TextChanged();
        }

        /// <summary>
        /// Writes ctAmount back with a fixed number of decimals; for example, 2.5 at 3 places shows
        /// "2.500". Setting Text raises TextChanged, which reparses the same value.
        /// </summary>
        private void Amount_TextBox_Validating()
        {
            Amount_TextBox.Text = ctAmount.ToString("F" + ctc_DotAmount.ToString());
        }

        private void Amount_TextBox_Validating(object sender, CancelEventArgs e)
        {
            Amount_TextBox_Validating();
        }
        #endregion

        #region Unit Price Textbox

        /// <summary>
        /// Same key rules as the amount box, with the allowed decimals taken from Format_Price.
        /// </summary>
        private void UnitPrice_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (UnitPrice_TextBox.Text.IndexOf('.') >= 0 || Properties.Settings.Default.Format_Price == 0)
                    e.Handled = true;
                return;
            }
            if (e.KeyChar == 0x08) return;
            if (e.KeyChar == 0x0D)
            {
                UnitPrice_TextBox_Validating();
                return;
            }
            if (e.KeyChar < '0' || e.KeyChar > '9')
                e.Handled = true;
        }

        /// <summary>
        /// The price only affects the total, so this reruns totalcal but not escal or
        /// okbuttoncheck.
        /// </summary>
        private void UnitPrice_TextBox_TextChanged()
        {
            string tUnitPriceText = UnitPrice_TextBox.Text;
            if (tUnitPriceText.IndexOf(".") == 0) tUnitPriceText = "0" + tUnitPriceText;
            decimal tUnitPrice;
            if (!decimal.TryParse(tUnitPriceText, out tUnitPrice))
                tUnitPrice = 0;
            tUnitPrice = Math.Abs(tUnitPrice);
            tUnitPrice = Math.Round(tUnitPrice, Properties.Settings.Default.Format_Price);
            ctUnitPrice = tUnitPrice;

            totalcal();
        }

        private void UnitPrice_TextBox_TextChanged(object sender, EventArgs e)
        {
            UnitPrice_TextBox_TextChanged();
        }

        /// <summary>
        /// Writes the price back with Format_Price decimals. As with the amount, this raises
        /// TextChanged again.
        /// </summary>
        private void UnitPrice_TextBox_Validating()
        {
            UnitPrice_TextBox.Text = ctUnitPrice.ToString("F" + Properties.Settings.Default.Format_Price.ToString());
        }

        private void UnitPrice_TextBox_Validating(object sender, CancelEventArgs e)
        {
            UnitPrice_TextBox_Validating();
        }

        #endregion

        private void Unit_ComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView v = (DataRowView)e.ListItem;
            if (v != null)
                e.Value = string.Format("{0} - {1}", v["UnitID"], v["Name"]);
        }

        /// <summary>
        /// Searches the column chosen in the drop-down for the typed text and moves to the first
        /// match. A Find error, such as text that does not convert to the column type, counts as
        /// not found. Moving pLUBindingSource2 fires CurrentChanged, which selects that PLU in the
        /// combo. The Name search runs on pLUBindingSource, which moves the PLU combo directly.
        /// </summary>
        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            if (bindingNavigatorID.Text.Length == 0) return;
            int id;
            if (numberToolStripMenuItem.Checked)
            {
                try { id = pLUBindingSource2.Find("PLUID", bindingNavigatorID.Text); }
                catch (Exception) { id = -1; }
                if (id != -1) pLUBindingSource2.Position = id;
            }
            else if (itemCodeToolStripMenuItem.Checked)
            {
                try { id = pLUBindingSource2.Find("Remark", bindingNavigatorID.Text); }
                catch (Exception) { id = -1; }
                if (id != -1) pLUBindingSource2.Position = id;
            }
            else if (indexToolStripMenuItem.Checked)
            {
                try { id = pLUBindingSource2.Find("Index", bindingNavigatorID.Text); }
                catch (Exception) { id = -1; }
                if (id != -1) pLUBindingSource2.Position = id;
            }
            else if (nameToolStripMenuItem.Checked)
            {
                try { id = pLUBindingSource.Find("Name", bindingNavigatorID.Text); }
                catch (Exception) { id = -1; }
                if (id != -1) pLUBindingSource.Position = id;
            }
        }

        /// <summary>
        /// When the button is checked, a FilterForm over the grid supplies the filter, and User
        /// rights also keep the minUserPLUID lower bound. Cancelling unchecks the button, which
        /// reenters this handler through CheckedChanged and takes the else branch. When unchecked,
        /// users keep only the lower bound, and others lose all filtering.
        /// </summary>
        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (bindingNavigatorFilter.Checked)
            {
                using (FilterForm ff = new FilterForm(pLUDataGridView))
                {
                    if (ff.ShowDialog(this) == DialogResult.OK)
                    {
                        pLUBindingSource2.Filter = ff.FilterString;
                        if (Program.right == Program.Right.User)
                            pLUBindingSource2.Filter += " AND PLUID >= " + Properties.Settings.Default.minUserPLUID;
                        FilterAdd_ToolStripButton.Visible = true;
                    }
                    else
                    {
                        bindingNavigatorFilter.Checked = false;
                        FilterAdd_ToolStripButton.Visible = false;
                    }
                }
            }
            else
            {
                FilterAdd_ToolStripButton.Visible = false;
                if (Program.right == Program.Right.User)
                    pLUBindingSource2.Filter = "PLUID >= " + Properties.Settings.Default.minUserPLUID;
                else pLUBindingSource2.RemoveFilter();
            }
        }

        /// <summary>
        /// Narrows the current filter by joining a further condition with AND. The button is
        /// visible only while a filter is applied.
        /// </summary>
        private void FilterAdd_ToolStripButton_Click(object sender, EventArgs e)
        {
            using (FilterForm ff = new FilterForm(pLUDataGridView))
            {
                if (ff.ShowDialog(this) == DialogResult.OK)
                {
                    pLUBindingSource2.Filter += " AND " + ff.FilterString;
                }
            }
        }

        /// <summary>
        /// Cancels the error so a cell value the grid cannot format or parse does not raise an
        /// exception.
        /// </summary>
        private void pLUDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// True while pLUBindingSource2_CurrentChanged is writing the combo, so the PLU handler
        /// does not move the grid back.
        /// </summary>
        private bool pLUBindingSource2_CurrentChanging = false;
        /// <summary>
        /// With no selection, the cast throws and the unit is cleared. Otherwise the grid follows
        /// the combo unless the change came from the grid. The unit is clamped into 2..19, matching
        /// the unitBindingSource filter: for example, UnitID 25 becomes 2 and 0 becomes 3.
        /// Selecting it raises the unit handler, which resets the decimals.
        /// </summary>
        private void PLU_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ctPLU = (int)this.PLU_ComboBox.SelectedValue;
            }
            catch (Exception)
            {
                this.Unit_ComboBox.SelectedIndex = -1;
                return;
            }
            if (!pLUBindingSource2_CurrentChanging)
            {
                int id = pLUBindingSource2.Find("PLUID", PLU_ComboBox.SelectedValue);
                if (id != -1) pLUBindingSource2.Position = id;
            }

            // Get according unit
            DORDANORDataSet.PLURow pr = dordanorDataSet.PLU.FindByPLUID((int)this.PLU_ComboBox.SelectedValue);
            if (pr == null)
            {
                this.Unit_ComboBox.SelectedIndex = -1;
                // The PLU is not in the table, so both prices are zeroed and the price and stock
                // updates below are skipped.
                ctplu_priceout = ctplu_pricein = 0;
                return;
            }
            else
            {
                int unitID;
                if (pr.UnitID <= 1) unitID = 3;
                else if (pr.UnitID >= 20) unitID = 2;
                else unitID = pr.UnitID;
                ctplu_priceout = pr.Price;
                ctplu_pricein = pr.Cost;

                DORDANORDataSet.UnitRow ur = dordanorDataSet.Unit.FindByUnitID(unitID);
                if (ur != null)
                {
                    this.Unit_ComboBox.SelectedValue = unitID;
                }
                else
                {
                    this.Unit_ComboBox.SelectedIndex = -1;
                }
            }

            // Refreshes the price for the current type and the stock remaining for the new PLU.
            UnitPrice_Update();
            escal();
        }

        /// <summary>
        /// Returns null when the grid has no current row.
        /// </summary>
        private DORDANORDataSet.PLURow GetCurrentPLU2Row()
        {
            if (this.pLUBindingSource2.Position == -1)
                return null;
            DataRowView drv = (DataRowView)this.pLUBindingSource2.Current;
            return (DORDANORDataSet.PLURow)drv.Row;
        }

        /// <summary>
        /// The combo follows the grid. Load also calls this with null arguments to make the first
        /// sync.
        /// </summary>
        private void pLUBindingSource2_CurrentChanged(object sender, EventArgs e)
        {
            if (pLUBindingSource2_CurrentChanging) return;
            DORDANORDataSet.PLURow r = GetCurrentPLU2Row();
            if (r != null)
            {
                pLUBindingSource2_CurrentChanging = true;
                PLU_ComboBox.SelectedValue = r.PLUID;
                pLUBindingSource2_CurrentChanging = false;
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Goto button, and the key is marked
        /// handled.
        /// </summary>
        private void bindingNavigatorID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bindingNavigatorGoto_Click(null, null);
            }
        }

        /// <summary>
        /// Shared Click handler for all four search-column items. It checks the sender and unchecks
        /// the others, so exactly one column is active; the designer starts with number checked.
        /// </summary>
        private void numberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender == numberToolStripMenuItem)
            {
                numberToolStripMenuItem.Checked = true;
                indexToolStripMenuItem.Checked = false;
                itemCodeToolStripMenuItem.Checked = false;
                nameToolStripMenuItem.Checked = false;
            }
            else if (sender == indexToolStripMenuItem)
            {
                numberToolStripMenuItem.Checked = false;
                indexToolStripMenuItem.Checked = true;
                itemCodeToolStripMenuItem.Checked = false;
                nameToolStripMenuItem.Checked = false;
            }
            else if (sender == itemCodeToolStripMenuItem)
            {
                numberToolStripMenuItem.Checked = false;
                indexToolStripMenuItem.Checked = false;
                itemCodeToolStripMenuItem.Checked = true;
                nameToolStripMenuItem.Checked = false;
            }
            else if (sender == nameToolStripMenuItem)
            {
                numberToolStripMenuItem.Checked = false;
                indexToolStripMenuItem.Checked = false;
                itemCodeToolStripMenuItem.Checked = false;
                nameToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// A value and display pair bound into Type_ComboBox through the property names "Value" and
        /// "Display". Load fills an array of these from Combo.xml.
        /// </summary>
        class SimComboVD_No
        {
            private int value;
            private string display;
            public int Value
            {
                get { return value; }
                set { this.value = value; }
            }
            public string Display
            {
                get { return display; }
                set { display = value; }
            }
        }
    }
}
