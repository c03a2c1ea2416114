/*
 * Handles the report form's stock, Excel, filter and log actions. The stock editor and stock Excel
 * buttons find a stock group and pass its GID to editStock_fuc or ExcelSCV_Click. The group comes
 * from the current row or, in multi-stock mode, from a device selection dialog. The filter
 * handlers keep stockItemBindingSource.Filter and StockItemSave_Filter in step, the second built
 * from FF.FilterString_DT. The log tables reload by MAC when the current device changes.
 */
using System;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class ReportForm
    {
        #region Stock
        private void editStock_ToolStripButton_Click(object sender, EventArgs e)
        {
            ReportDataSet.SGroupRow row = GetCurrentSGroupRow();
            if (row != null)
            {
                editStock_fuc(row.GID);
            }
        }

        /// <summary>
        /// When gen_MultiStock is false, group GID 1 is used with no dialog. Otherwise the user
        /// picks a group, and a cancel or a negative SG_ID ends the method without opening the
        /// editor.
        /// </summary>
        private void editStockSim_ToolStripButton_Click(object sender, EventArgs e)
        {
            ReportDataSet.SGroupRow sgrow = null;
            if (DORDANOR.Properties.Settings.Default.gen_MultiStock == false)
            {
                sgrow = RDS.reportDataSet.SGroup.FindByGID(1);
            }
            else
            {
                using (DeviceSelForm DSF = new DeviceSelForm(false, 1))
                {
                    if (DSF.ShowDialog(this) == DialogResult.OK)
                    {
                        if (DSF.SG_ID < 0)
                        {
                            return;
                        }
                        sgrow = RDS.reportDataSet.SGroup.FindByGID(DSF.SG_ID);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // FindByGID yields null when no SGroup row has that GID, so an unknown group does
            // nothing.
            if (sgrow != null)
            {
                editStock_fuc(sgrow.GID);
            }
        }

        private void ExcelSCV_Click(int ctGID)
        {
            using (StockExcelForm f = new StockExcelForm(ctGID))
            {
                // The position is saved by index because DataSet_Refresh reloads the report data
                // on OK; restoring it reselects the same index. On cancel nothing is reloaded or
                // moved.
                int pos = sGroupBindingSource.Position;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    DataSet_Refresh("Report");
                    sGroupBindingSource.Position = pos;
                }
            }
        }

        private void ExcelSCV_ToolStripButton_Click(object sender, EventArgs e)
        {
            ReportDataSet.SGroupRow row = GetCurrentSGroupRow();
            if (row != null)
            {
                ExcelSCV_Click(row.GID);
            }
        }

        /// <summary>
        /// Uses the same group selection as editStockSim_ToolStripButton_Click, but opens the stock
        /// Excel dialog instead of the editor.
        /// </summary>
        private void ExcelSCV2_ToolStripButton_Click(object sender, EventArgs e)
        {
            ReportDataSet.SGroupRow sgrow = null;
            if (DORDANOR.Properties.Settings.Default.gen_MultiStock == false)
            {
                sgrow = RDS.reportDataSet.SGroup.FindByGID(1);
            }
            else
            {
                using (DeviceSelForm DSF = new DeviceSelForm(false, 1))
                {
                    if (DSF.ShowDialog(this) == DialogResult.OK)
                    {
                        if (DSF.SG_ID < 0)
                        {
                            return;
                        }
                        sgrow = RDS.reportDataSet.SGroup.FindByGID(DSF.SG_ID);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            if (sgrow != null)
            {
                ExcelSCV_Click(sgrow.GID);
            }
        }
        #endregion

        #region Filter
        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (bindingNavigatorFilter.Checked)
            {
                using (FilterForm FF = new FilterForm(stockItemDataGridView))
                {
                    if (FF.ShowDialog(this) == DialogResult.OK)
                    {
                        // The view filter and the saved filter are set together from the same
                        // dialog so they describe the same condition.
                        stockItemBindingSource.Filter = FF.FilterString;
                        StockItemSave_Filter = FF.FilterString_DT;
                        FilterAdd_ToolStripButton.Visible = true;
                        return;
                    }
                }
                // Unchecking here raises CheckedChanged again, and the else branch then clears
                // both filters, so a cancelled dialog leaves no filter.
                bindingNavigatorFilter.Checked = false;
                FilterAdd_ToolStripButton.Visible = false;
            }
            else
            {
                FilterAdd_ToolStripButton.Visible = false;
                stockItemBindingSource.RemoveFilter();
                // The saved filter is reset to empty so it matches the removed view filter.
                StockItemSave_Filter = "";
            }
        }

        private void FilterAdd_ToolStripButton_Click(object sender, EventArgs e)
        {
            using (FilterForm FF = new FilterForm(stockItemDataGridView))
            {
                if (FF.ShowDialog(this) == DialogResult.OK)
                {
                    // The add button is visible only after a filter was applied, so both strings
                    // already hold a condition. The new one is joined with AND and can only narrow
                    // the rows.
                    stockItemBindingSource.Filter += " AND " + FF.FilterString;
                    StockItemSave_Filter += " AND " + FF.FilterString_DT;
                }
            }
        }
        #endregion

        private void deviceBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            ReportDataSet.DeviceRow row = GetCurrentDeviceRow();
            // Only the Log and LogItem rows for the selected device's MAC are loaded; a null
            // current row or MAC leaves the tables as they were.
            if (row != null && row.MAC != null)
            {
                this.logTableAdapter.FillPartByMAC(this.reportDataSet.Log, row.MAC);
                this.logItemTableAdapter.FillPartByMAC(this.reportDataSet.LogItem, row.MAC);
            }
        }

        private void opComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second number box is shown only for BETWEEN, which needs a lower and an upper
            // bound.
            op2_NumericUpDown.Visible = opComboBox.Text == "BETWEEN";

            filter_Changed(null, null);
        }

        private void fieldComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = fieldComboBox.SelectedValue as string;
            if (string.IsNullOrEmpty(s))
            {
                return;
            }
            // Decimal places follow the field: Count uses Format_Weight, and the four money fields
            // use Format_Price. For example, with Format_Price 2, choosing [LogItem].[Cost] lets
            // both boxes take 12.50, while any other field allows whole numbers only.
            if (s == "[LogItem].[Count]")
            {
                op1_NumericUpDown.DecimalPlaces = op2_NumericUpDown.DecimalPlaces = DORDANOR.Properties.Settings.Default.Format_Weight;
            }
            else if (s == "[LogItem].[Price]" || s == "[LogItem].[UnitPrice]" || s == "[LogItem].[Cost]" || s == "[LogItem].[Tax]")
            {
                op1_NumericUpDown.DecimalPlaces = op2_NumericUpDown.DecimalPlaces = DORDANOR.Properties.Settings.Default.Format_Price;
            }
            else
            {
                op1_NumericUpDown.DecimalPlaces = op2_NumericUpDown.DecimalPlaces = 0;
            }

            filter_Changed(null, null);
        }

        private void excelDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Setting Cancel stops the grid from showing its default error dialog when a cell
            // value cannot be formatted or parsed.
            e.Cancel = true;
        }
    }
}
