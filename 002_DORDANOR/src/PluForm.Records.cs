using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DORDANOR.Properties;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        private string userFilter;  // the user-range filter PluForm_Load sets, under any filter of the user
        private bool adSync;        // set while the day boxes follow the day value

        private DORDANORDataSet.PLURow GetCurrentRow()
        {
            DataRowView v = pLUBindingSource.Current as DataRowView;
            return v == null ? null : (DORDANORDataSet.PLURow)v.Row;
        }

        private void ShowError(Exception ex)
        {
            MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #region Records

        /// <summary>
        /// Adds the row under the lowest free number from minUserPLUID up; PLU_PLURowChanged saves
        /// it (or refuses a number past maxPLUID). The list moves to it.
        /// </summary>
        private void AddRow(DORDANORDataSet.PLURow row)
        {
            SaveData();
            int id = Settings.Default.minUserPLUID;
            while (dordaNorDataSet.PLU.FindByPLUID(id) != null)
                id++;
            row.PLUID = id;
            dordaNorDataSet.PLU.AddPLURow(row);
            int i = pLUBindingSource.Find("PLUID", id);
            if (i != -1)
                pLUBindingSource.Position = i;
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            AddRow(dordaNorDataSet.PLU.NewPLURow());
        }

        private void cloneToolStripButton_Click(object sender, EventArgs e)
        {
            DORDANORDataSet.PLURow o = GetCurrentRow();
            if (o == null)
                return;
            DORDANORDataSet.PLURow n = dordaNorDataSet.PLU.NewPLURow();
            n.ItemArray = o.ItemArray;
            AddRow(n);
        }

        private void DeleteSelect()
        {
            // Deleted rows cannot be read, so PLU_PLURowChanged is left out; one Update sends them.
            dordaNorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
            foreach (DataGridViewRow r in pLUDataGridView.SelectedRows)
                (r.DataBoundItem as DataRowView)?.Row.Delete();
            dordaNorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;
            try
            {
                pLUTableAdapter.Update(dordaNorDataSet.PLU);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteSelect();
        }

        private void pLUDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                DeleteSelect();
            }
        }

        /// <summary>
        /// Sets Valid of every listed row to the button's new state and saves them at once.
        /// </summary>
        private void validToolStripButton_Click(object sender, EventArgs e)
        {
            SaveData();
            validToolStripButton.Checked = !validToolStripButton.Checked;
            dordaNorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
            foreach (DataRowView v in pLUBindingSource.List.Cast<DataRowView>().ToArray())
                v.Row["Valid"] = validToolStripButton.Checked;
            dordaNorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;
            SaveData();
            pLUBindingSource.ResetBindings(false);
        }

        private void valid_checkBox_Click(object sender, EventArgs e)
        {
            // The row keeps the Valid the user gave it (PLU_PLURowChanged).
            PLUvalidChanged = true;
            valid_checkBox.DataBindings[0].WriteValue();
        }

        #endregion

        #region Find and filter

        private void numberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem m in gotoType_ToolStripDropDownButton.DropDownItems)
                m.Checked = m == sender;
        }

        /// <summary>
        /// Moves to the first listed row whose number, item code, index barcode or name (as chosen
        /// in the drop-down) is the text in the box.
        /// </summary>
        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            string f = itemCodeToolStripMenuItem.Checked ? "Remark" : indexToolStripMenuItem.Checked ? "Index" : nameToolStripMenuItem.Checked ? "Name" : "PLUID";
            for (int i = 0; i < pLUBindingSource.Count; i++)
                if (string.Equals(((DataRowView)pLUBindingSource[i])[f].ToString(), bindingNavigatorID.Text.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    pLUBindingSource.Position = i;
                    return;
                }
        }

        private void bindingNavigatorID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                bindingNavigatorGoto_Click(sender, e);
            }
        }

        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (userFilter == null)
                userFilter = pLUBindingSource.Filter;
            if (!bindingNavigatorFilter.Checked)
            {
                pLUBindingSource.Filter = userFilter;
                FilterAdd_ToolStripButton.Visible = false;
            }
            else if (!AddFilter())
                bindingNavigatorFilter.Checked = false;
        }

        private void FilterAdd_ToolStripButton_Click(object sender, EventArgs e)
        {
            AddFilter();
        }

        /// <summary>
        /// Narrows the list by one more condition from FilterForm; false when it is cancelled.
        /// </summary>
        private bool AddFilter()
        {
            using (FilterForm ff = new FilterForm(pLUDataGridView))
            {
                if (ff.ShowDialog(this) != DialogResult.OK)
                    return false;
                // Mono keeps the position when a filter shortens the list; the first row stays valid.
                pLUBindingSource.Position = 0;
                pLUBindingSource.Filter += " AND (" + ff.FilterString + ")";
                FilterAdd_ToolStripButton.Visible = true;
                return true;
            }
        }

        #endregion

        #region Saving

        private void pLUBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // A value a control wrote into the row is saved by the next timer tick.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && e.Exception == null)
                timer_ed = true;
        }

        private void pLUDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && pLUDataGridView.Columns[e.ColumnIndex] == Valid)
                PLUvalidChanged = true;
            timer_ed = true;
        }

        private void pLUDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the column cannot take (an empty or non-numeric number) is refused quietly.
            e.Cancel = true;
        }

        /// <summary>
        /// Ends the edit of the current row after the controls changed it, which raises
        /// PLU_PLURowChanged and saves the row.
        /// </summary>
        private void timer_savetick_Tick(object sender, EventArgs e)
        {
            // Mono's BindingSource raises no BindingComplete, so an open edit of the row counts too.
            DataRowView v = pLUBindingSource.Current as DataRowView;
            if (!timer_ed && (v == null || !v.IsEdit))
                return;
            timer_ed = false;
            try
            {
                pLUBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                ShowError(ex);
                pLUBindingSource.CancelEdit();
            }
        }

        private void PluForm_Leave(object sender, EventArgs e)
        {
            pLUDataGridView.EndEdit();
            timer_ed = true;
            timer_savetick_Tick(sender, e);
            if (DataSet_Changed)
            {
                DataSet_Update("PLU");
                DataSet_Changed = false;
            }
        }

        private void P0_TMSFile_toolStripButton_Click(object sender, EventArgs e)
        {
            Program.mf.ShowDialog_TMSfile_Hold(false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false);
        }

        private void P0_Ethernet_toolStripButton_Click(object sender, EventArgs e)
        {
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false);
            // A docked device window takes this window's place.
            if (Program.mf.m_netForm.mf_Docked)
            {
                WindowState = FormWindowState.Normal;
                Close();
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// While the user types the name, the alpha search code follows it (Program.GetAlpha).
        /// </summary>
        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!nameTextBox.Focused)
                return;
            Alpha_TextBox.Text = Program.GetAlpha(nameTextBox.Text);
            Alpha_TextBox.DataBindings[0].WriteValue();
        }

        private void SType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UnitID_Check();
        }

        // The number boxes of the manual discount limits take a value only for the fourth choice.
        private void dF_UComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dF_UNNumericUpDown.Enabled = dF_UComboBox.SelectedIndex == 3;
        }

        private void dF_DComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dF_DNNumericUpDown.Enabled = dF_DComboBox.SelectedIndex == 3;
        }

        #endregion

        #region Auto discounts 1-4

        private Panel[] ADPanels
        {
            get { return new Panel[] { AD1_Data_Panel, AD2_Data_Panel, AD3_Data_Panel, AD4_Data_Panel }; }
        }

        private Control AD(int n, string name)
        {
            return ADPanels[n - 1].Controls["AD" + n + name];
        }

        /// <summary>
        /// An auto discount's fields are shown only while its mode is not off (the first entry).
        /// </summary>
        private void ADx_Sort_ComboBox_SelectedIndexChanged(object sender = null, EventArgs e = null)
        {
            ComboBox[] sort = { AD1_Sort_ComboBox, AD2_Sort_ComboBox, AD3_Sort_ComboBox, AD4_Sort_ComboBox };
            for (int i = 0; i < 4; i++)
                ADPanels[i].Visible = sort[i].SelectedIndex > 0;
        }

        /// <summary>
        /// DA_Day holds the active days Sun..Sat as bits 0..6 (Program.FormatPLUDay): the day
        /// boxes follow the value, and a ticked box writes the value.
        /// </summary>
        private void AD_Day(int n, object sender)
        {
            if (adSync)
                return;
            adSync = true;
            NumericUpDown day = (NumericUpDown)AD(n, "_Day_NumericUpDown");
            CheckBox[] c = Enumerable.Range(0, 7).Select(i => (CheckBox)AD(n, "_Day" + i + "_CheckBox")).ToArray();
            if (sender == day)
            {
                bool[] f = Program.ParsePLUDay_value((int)day.Value);
                for (int i = 0; i < 7; i++)
                    c[i].Checked = f[i];
            }
            else
            {
                day.Value = Program.FormatPLUDay(c[0].Checked, c[1].Checked, c[2].Checked, c[3].Checked, c[4].Checked, c[5].Checked, c[6].Checked);
                day.DataBindings[0].WriteValue();
            }
            adSync = false;
        }

        /// <summary>
        /// The sign of DA_Num is the transaction choice: not negative for "forbidden inside"
        /// (Data_0), negative for "forbidden outside" (Data_1).
        /// </summary>
        private void AD_Data(int n, object sender)
        {
            NumericUpDown num = (NumericUpDown)AD(n, "_Data_NumericUpDown");
            RadioButton outside = (RadioButton)AD(n, "_Data_1_RadioButton");
            if (sender == num)
                (num.Value < 0 ? outside : (RadioButton)AD(n, "_Data_0_RadioButton")).Checked = true;
            else if (((RadioButton)sender).Checked && (sender == outside) != (num.Value < 0))
            {
                num.Value = -num.Value;
                num.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// The value range keeps low &lt;= high: the other bound follows the one changed.
        /// </summary>
        private void AD_VF(int n, object sender)
        {
            NumericUpDown low = (NumericUpDown)AD(n, "_VF_Low_NumericUpDown"), high = (NumericUpDown)AD(n, "_VF_High_NumericUpDown");
            NumericUpDown other = sender == low ? high : low;
            DataRowView row = pLUBindingSource.Current as DataRowView;
            // While a row is being shown, the other bound may still hold the last row's value.
            if (low.Value <= high.Value || row == null || !Equals(other.Value, row[(other == low ? "DA_Dn" : "DA_Up") + n]))
                return;
            other.Value = ((NumericUpDown)sender).Value;
            other.DataBindings[0].WriteValue();
        }

        private void AD1_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { AD_Day(1, sender); }
        private void AD2_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { AD_Day(2, sender); }
        private void AD3_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { AD_Day(3, sender); }
        private void AD4_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { AD_Day(4, sender); }
        private void AD1_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { AD_Data(1, sender); }
        private void AD2_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { AD_Data(2, sender); }
        private void AD3_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { AD_Data(3, sender); }
        private void AD4_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { AD_Data(4, sender); }
        private void AD1_VF_xxx_NumericUpDown_ValueChanged(object sender, EventArgs e) { AD_VF(1, sender); }
        private void AD2_VF_xxx_NumericUpDown_ValueChanged(object sender, EventArgs e) { AD_VF(2, sender); }
        private void AD3_VF_xxx_NumericUpDown_ValueChanged(object sender, EventArgs e) { AD_VF(3, sender); }
        private void AD4_VF_xxx_NumericUpDown_ValueChanged(object sender, EventArgs e) { AD_VF(4, sender); }

        #endregion
    }
}
