/*
 * Runs the report form's device upload, file import, stock group and stock export actions.
 * openButton_Click talks to a device over the serial port in fixed stages. It settles the text
 * encoding with an INF exchange, reads the MAC, finds or registers the device, and pulls report
 * lines until two reads match. It then hands those lines to RDS while holding Program.reportLock's
 * writer lock. On the stock tab, sped_Check shows the SP columns only for groups with Sped rows,
 * and stockSave reads that visibility back when it builds its query. Both exports go through
 * SaveXls, whose SELECT ... INTO statements create one Excel sheet per group.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace DORDANOR
{
    public partial class ReportForm : Form
    {
        /// <summary>
        /// Each exchange sends a command ending in a tab, reads tab-separated lines up to one whose
        /// first field is END, and closes with UPL END. Any exception in these stages ends in the
        /// failure message box. That includes a ReadLine timeout after 5 seconds.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            string rString = "";

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // serialPort baud rate setting
                int rate;
                // A baud rate that parses is saved to settings and applied to the port. Otherwise
                // the port keeps the BaudRate it already has, and rate only takes the saved value.
                if (int.TryParse(baudComboBox.Text, out rate))
                {
                    DORDANOR.Properties.Settings.Default.serailBaudRate = rate;
                    DORDANOR.Properties.Settings.Default.Save();

                    serialPort.BaudRate = rate;
                }
                else
                    rate = DORDANOR.Properties.Settings.Default.serailBaudRate;

                string origEncoding, curEncoding, iOITem, MAC;
                string[] rResult;
                string Revision = "";
                string FM, IC;

                // Both start from the saved encoding. The loop below repeats until the encoding
                // the device reports equals the one the port was opened with. The new encoding is
                // not written back to settings.
                origEncoding = curEncoding = DORDANOR.Properties.Settings.Default.configEncoding;

                // serialPort port setting
                serialPort.PortName = serialComboBox.Text;
                // ReadLine strips this sequence and WriteLine appends it. So replies arrive
                // without line ends, and commands are terminated as the device reads them.
                serialPort.NewLine = "\r\n";

                iOITem = MAC = "";

                do
                {
                    // Each pass reopens the port with the encoding chosen by the previous pass.
                    serialPort.Close();
                    serialPort.Encoding = System.Text.Encoding.GetEncoding(curEncoding);
                    serialPort.Open();
                    serialPort.ReadTimeout = 5000;

                    // origEncoding records the encoding this pass uses, so an INA reply naming
                    // another one makes the loop condition true. Example: saved encoding A, reply
                    // "INA\t\tB" sets B, so a second pass opens with B. If that pass again reports
                    // B, the loop ends.
                    origEncoding = curEncoding;
                    try
                    {
                        serialPort.WriteLine("UPL\tINF\t");
                        while (true)
                        {
                            // detect timeout
                            rString = serialPort.ReadLine();

                            // A reply line arrives as tab-separated fields, and field 0 names its
                            // kind.
                            rResult = rString.Split(new char[] { '\t' });

                            if (rResult[0] == "END")
                                break;

                            if (rResult[0] == "INA")
                            {
                                try
                                {
                                    string encoding1 = rResult[1];
                                    string encoding2 = rResult[2];

                                    // When the second field is empty, nothing changes. Otherwise
                                    // the first field wins unless it is empty or equal to the
                                    // second. Example: "INA\tX\tY" gives X, and "INA\t\tY" gives
                                    // Y. Lines with fewer than three fields fall into the catch
                                    // and are ignored.
                                    if (encoding2 != "")
                                    {
                                        if ((encoding1 == encoding2) || (encoding1 == ""))
                                            curEncoding = encoding2;
                                        else
                                            curEncoding = encoding1;
                                    }
                                }
                                catch (IndexOutOfRangeException) { }
                            }
                            else if (rResult[0] == "INF")
                            {
                                try
                                {
                                    // iOITem holds fields 1 and 2 and field 3 as parsed by
                                    // Program.ParseInt, each preceded by ★. It is passed on only
                                    // if the device has to be registered below.
                                    iOITem = '★' + rResult[1] + '★' + rResult[2] + '★' + Program.ParseInt(rResult[3]);

                                    // Field 4 holds space-separated tokens. One token gives an
                                    // empty Revision. Two give FM then Revision. Three or more
                                    // take IC from the first and FM and Revision from the last
                                    // two, so "A B V3.10" sets IC A, FM B and Revision V3.10.
                                    string[] tokens = rResult[4].Split(new char[] { ' ' });

                                    if (tokens.Length <= 1)
                                        Revision = "";
                                    else if (tokens.Length == 2)
                                    {
                                        Revision = tokens[1];
                                        FM = tokens[0];
                                    }
                                    else
                                    {
                                        Revision = tokens[tokens.Length - 1];
                                        FM = tokens[tokens.Length - 2];
                                        IC = tokens[0];
                                    }
                                }
                                catch (IndexOutOfRangeException) { }
                            }
                        }
                    }
                    finally
                    {
                        // UPL END is sent even when a read throws, before the exception leaves the
                        // encoding loop.
                        serialPort.WriteLine("UPL\tEND\t");
                    }
                }
                while (origEncoding != curEncoding);

                try
                {
                    // The MAC exchange runs with whatever encoding the loop settled on.
                    serialPort.WriteLine("UPL\tMAC\t");
                    while (true)
                    {
                        // detect timeout
                        rString = serialPort.ReadLine();
                        if (rString == null)
                            throw new IOException();

                        rResult = rString.Split(new char[] { '\t' });

                        if (rResult[0] == "END")
                            break;

                        if (rResult[0] == "MAC")
                        {
                            try
                            {
                                // Six decimal fields each become at least two hex digits, joined
                                // without separators. Example: 0 17 255 1 2 10 gives 0011FF01020A.
                                // The local catch covers only short lines; a non-numeric field
                                // throws on to the failure message.
                                MAC = int.Parse(rResult[1]).ToString("X2") +
                                int.Parse(rResult[2]).ToString("X2") +
                                int.Parse(rResult[3]).ToString("X2") +
                                int.Parse(rResult[4]).ToString("X2") +
                                int.Parse(rResult[5]).ToString("X2") +
                                int.Parse(rResult[6]).ToString("X2");
                            }
                            catch (IndexOutOfRangeException) { }
                        }
                    }
                }
                finally
                {
                    serialPort.WriteLine("UPL\tEND\t");
                }

                // A reply with no usable MAC line fails the whole upload.
                if (MAC.Length == 0)
                    throw new IOException();

                // The hex MAC string is the key used to find the device's row.
                ReportDataSet.DeviceRow deviceRow = RDS.reportDataSet.Device.FindByMAC(MAC);

                // For an unknown MAC the user picks a group, and cancelling fails the upload.
                // deviceRow stays null even after a successful add, so the report request below
                // asks with -1.
                if (deviceRow == null)
                {
                    using (DeviceSelForm dialog = new DeviceSelForm())
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            try
                            {
                                // An ApplicationException is treated as the lock not being taken
                                // within recvTimeOut. The return still runs the outer finally,
                                // which closes the port.
                                Program.reportLock.AcquireWriterLock(DORDANOR.Properties.Settings.Default.recvTimeOut);
                            }
                            catch (ApplicationException ae)
                            {
                                MessageBox.Show(this, Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ae.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }

                            try
                            {
                                // A false result stops the upload, while finally still releases
                                // the writer lock. Exceptions thrown by the add are swallowed, and
                                // the upload goes on.
                                if (!RDS.NL_DeviceAdd_FromDeviceSel(iOITem, MAC, dialog.SG_ID, dialog.SG_Name, dialog.SG_New))
                                {
                                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                            }
                            catch { }
                            finally
                            {
                                Program.reportLock.ReleaseWriterLock();
                            }
                        }
                        else
                            throw new IOException();
                    }
                }

                string curString;

                try
                {
                    string command;
                    // -1 is sent when reCheckBox is ticked, the device has no row here, or its
                    // FIDed is not above zero. Otherwise FIDed goes with the request; FIDed 42
                    // gives "UPL\tREP\t42\t".
                    if (reCheckBox.Checked || deviceRow == null || deviceRow.FIDed <= 0)
                        command = "UPL\tREP\t-1\t";
                    else
                        command = "UPL\tREP\t" + deviceRow.FIDed + "\t";

                    curString = "";
                    // The same request repeats until two consecutive responses are identical, so a
                    // normal upload reads the data at least twice. An empty first response equals
                    // the initial empty prevString and ends after one round.
                    do
                    {
                        serialPort.WriteLine(command);

                        string prevString = curString;
                        curString = "";
                        int transId = 0;
                        while (true)
                        {
                            rString = serialPort.ReadLine();
                            if (rString == null)
                                throw new IOException();

                            rResult = rString.Split(new char[] { '\t' });

                            if (rResult[0] == "END")
                                break;

                            if (rResult[0] == "RES")
                                transId++;

                            // Lines are joined with '\n' (ReadLine strips the "\r\n" NewLine) and
                            // split on it again further down.
                            curString += rString + '\n';
                        }
                        // Each round is closed with UPL END before the comparison. The finally
                        // below sends it once more, also when a read fails.
                        serialPort.WriteLine("UPL\tEND\t");

                        if (curString == prevString)
                            break;
                    }
                    while (true);
                }
                finally
                {
                    serialPort.WriteLine("UPL\tEND\t");
                }

                try
                {
                    // The writer lock is held for the whole parse and store, and finally releases
                    // it.
                    Program.reportLock.AcquireWriterLock(DORDANOR.Properties.Settings.Default.recvTimeOut);
                }
                catch (ApplicationException ae)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ae.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                try
                {
                    // Empty entries are dropped, so the trailing '\n' after the last line adds no
                    // entry.
                    rResult = curString.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    // upload report log
                    string errorMsg, daBuffer;
                    // The last argument is true when Revision sorts before "V3.00A" under
                    // string.Compare, or when gen_CostFromDevice is off. An empty Revision, for
                    // example, sorts first and gives true. On a true return daBuffer is logged as
                    // info, otherwise errorMsg as an error.
                    if (RDS.NL_Log_Get(MAC, "", rResult, out errorMsg, out daBuffer, string.Compare(Revision, "V3.00A") < 0 || !Properties.Settings.Default.gen_CostFromDevice))
                        UploadReport_Log_Info(daBuffer);
                    else
                        UploadReport_Log_Error(errorMsg);
                }
                catch (Exception ex)
                {
                    // A parse exception is only logged together with the MAC. It is not rethrown,
                    // so the success box below still appears.
                    UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": " + ex.Message + ',' + ex.Source + ',' + String.Format(Program.GetLang("pw_cInfo_SingleDevice2"), MAC));
                }
                finally
                {
                    Program.reportLock.ReleaseWriterLock();
                }

                MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"), Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                // This runs on every path, including the early returns, so the port is never left
                // open.
                serialPort.Close();
                Cursor.Current = Cursors.Default;
            }
        }

        private void DataImport_TabPage_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Link effect; any other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        private void DataImport_TabPage_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                String[] data = (String[])e.Data.GetData(DataFormats.FileDrop);
                // Only the first dropped path is used, even when several are dropped.
                String fileName = data.GetValue(0).ToString();

                if (File.Exists(fileName))
                {
                    Addfile(fileName);
                    UpdateFolderUI();
                }
                else if (Directory.Exists(fileName))
                {
                    // A folder adds its .tms files, and those of its subfolders when
                    // subdirCheckBox is ticked. The progress bar's maximum is the file count, and
                    // it steps once per file.
                    string[] files = Directory.GetFiles(fileName, "*.tms", subdirCheckBox.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    progressBar.Maximum = files.Length;
                    progressBar.Value = 0;
                    foreach (string file in files)
                    {
                        Addfile(file);
                        progressBar.PerformStep();
                    }
                    UpdateFolderUI();
                }
            }
        }

        private void listView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Marking the key handled keeps it from being processed further.
                e.Handled = true;

                foreach (ListViewItem item in listView.SelectedItems)
                    item.Remove();
            }
        }

        private ReportDataSet.SGroupRow GetCurrentSGroupRow()
        {
            // Returns null when nothing is current or the current item is not a DataRowView. The
            // two getters below follow the same rule for their binding sources.
            DataRowView drv = sGroupBindingSource.Current as DataRowView;
            if (drv == null)
                return null;
            return drv.Row as ReportDataSet.SGroupRow;
        }

        private void sGroupBindingSource_CurrentChanged()
        {
            // Runs on every change of current group, so the delete button starts out disabled for
            // each newly selected group.
            bindingNavigatorDeleteItem5.Enabled = false;
        }

        private void bindingNavigatorDeleteItem5_Click(object sender, EventArgs e)
        {
            ReportDataSet.SGroupRow sGroupRow = GetCurrentSGroupRow();
            if (sGroupRow != null)
            {
                // Groups with GID 1 or lower are never deleted from here.
                if (sGroupRow.GID <= 1)
                    return;

                // GID 3 with Name Bar reads "3 - Bar" in the prompt. Button2 makes No the default
                // answer.
                string grp = sGroupRow.GID.ToString() + " - " + sGroupRow.Name;

                if (MessageBox.Show(this, String.Format(Program.GetLang("pw_Delete_0__"), grp), Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    RDS.SGroup_Remove(sGroupRow.GID);
            }
        }

        private void stockItemDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps the grid from showing its default error dialog for a value
            // it can't commit. The three handlers below do the same for their grids.
            e.Cancel = true;
        }

        private void stockDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void sGroupDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void resultDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private ReportDataSet.StockItemRow GetCurrentStockItemRow()
        {
            DataRowView drv = stockItemBindingSource.Current as DataRowView;
            if (drv == null)
                return null;
            return drv.Row as ReportDataSet.StockItemRow;
        }

        private ReportDataSet.StockRow GetCurrentStockRow()
        {
            DataRowView drv = stockBindingSource.Current as DataRowView;
            if (drv == null)
                return null;
            return drv.Row as ReportDataSet.StockRow;
        }

        private void bindingNavigatorAddNewItem5_Click(object sender, EventArgs e)
        {
            // Unlike the upload path, the selector gets -1 and the add gets null for iOITem and
            // MAC.
            using (DeviceSelForm dialog = new DeviceSelForm(-1))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        Program.reportLock.AcquireWriterLock(DORDANOR.Properties.Settings.Default.recvTimeOut);
                    }
                    catch (ApplicationException ae)
                    {
                        MessageBox.Show(this, Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ae.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // The early returns skip the UpdateFolderUI call at the end, while finally
                    // still releases the lock.
                    try
                    {
                        if (!RDS.NL_DeviceAdd_FromDeviceSel(null, null, dialog.SG_ID, dialog.SG_Name, dialog.SG_New))
                        {
                            MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                    }
                    catch { }
                    finally
                    {
                        Program.reportLock.ReleaseWriterLock();
                    }
                }
            }

            // Also runs when the dialog was cancelled.
            UpdateFolderUI();
        }

        private void sped_Check()
        {
            // vSped turns true at the first Sped stock row of the current group. With no current
            // group it stays false.
            bool vSped = false;

            ReportDataSet.SGroupRow sGroupRow = GetCurrentSGroupRow();
            if (sGroupRow != null)
            {
                foreach (ReportDataSet.StockRow stockRow in sGroupRow.GetStockRows())
                {
                    if (stockRow.Sped)
                    {
                        vSped = true;
                        break;
                    }
                }
            }

            // The four SP columns are shown or hidden together. The button's visibility is what
            // stockSave later reads to decide whether to export SP columns.
            amountSPDataGridViewTextBoxColumn2.Visible = unitSPDataGridViewComboBoxColumn2.Visible = spoilageSPDataGridViewTextBoxColumn2.Visible = inAmountSPDataGridViewTextBoxColumn2.Visible = vSped;

            clearSP_ToolStripButton.Visible = vSped;

            if (vSped)
            {
                DataGridViewCellStyle spedStyle = new DataGridViewCellStyle();
                spedStyle.ForeColor = Color.Red;

                // One red header style is shared by all four SP columns while they are shown.
                amountSPDataGridViewTextBoxColumn2.HeaderCell.Style = unitSPDataGridViewComboBoxColumn2.HeaderCell.Style = spoilageSPDataGridViewTextBoxColumn2.HeaderCell.Style = inAmountSPDataGridViewTextBoxColumn2.HeaderCell.Style = spedStyle;
            }
        }

        private void sGroupBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Disables the delete button first, then sets the SP columns for the new group.
            sGroupBindingSource_CurrentChanged();
            sped_Check();
        }

        private void stockDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is a header cell, not a data cell.
            if (e.RowIndex == -1)
                return;

            if (e.ColumnIndex == -1)
                return;

            // Only column index 14 is handled here. The current stock row's SafetyStock, with its
            // GID and PLU, goes to FK_Stock_NewSafetyStock.
            if (e.ColumnIndex == 14)
            {
                ReportDataSet.StockRow stockRow = GetCurrentStockRow();
                if ((stockRow != null) && RDS.FK_Stock_NewSafetyStock(stockRow.GID, stockRow.PLU, stockRow.SafetyStock))
                {
                    // Example: Amount 3 and SafetyStock 5 set LowStock true. Amount 5 sets it
                    // false, since the comparison is strict.
                    stockRow.LowStock = (stockRow.Amount < stockRow.SafetyStock);
                }
                else
                {
                    // When the value is refused, SafetyStock is put back from the RDS data set's
                    // row with the same GID and PLU.
                    ReportDataSet.StockRow originStockRow = RDS.reportDataSet.Stock.FindByGIDPLU(stockRow.GID, stockRow.PLU);
                    stockRow.SafetyStock = originStockRow.SafetyStock;
                }
            }
        }

        private void clearSP_ToolStripButton_Click(object sender, EventArgs e)
        {
            ReportDataSet.SGroupRow sGroupRow = GetCurrentSGroupRow();
            if (sGroupRow == null)
                return;

            if (MessageBox.Show(this, String.Format(Program.GetLang("pw_Clear_0__"), "< S >"), Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // FK_Stock_ClearSP signals failure by returning an ApplicationException and
                // success by returning null. After success, sped_Check runs again so the SP
                // columns and this button follow the cleared data.
                ApplicationException ae = RDS.FK_Stock_ClearSP(sGroupRow.GID);
                if (ae != null)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ae.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                sped_Check();
            }
        }

        private void clearIn_ToolStripButton_Click(object sender, EventArgs e)
        {
            // The label shown in the confirmation is the literal "< + >". The two handlers below
            // build theirs from a language string.
            ClearStock("< + >", RDS.FK_Stock_ClearIn);
        }

        private void clearOrder_ToolStripButton_Click(object sender, EventArgs e)
        {
            ClearStock("< " + Program.GetLang("pw_Order") + " >", RDS.FK_Stock_ClearOrder);
        }

        private void clearSpoilage_ToolStripButton_Click(object sender, EventArgs e)
        {
            ClearStock("< " + Program.GetLang("pw_Spoilage") + " >", RDS.FK_Stock_ClearSpoilage);
        }

        // Clears one column of the current group's stock after the user's Yes.
        private void ClearStock(string what, Func<int, ApplicationException> clear)
        {
            ReportDataSet.SGroupRow sGroupRow = GetCurrentSGroupRow();
            if (sGroupRow == null)
                return;

            if (MessageBox.Show(this, String.Format(Program.GetLang("pw_Clear_0__"), what), Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // clear gets the group's GID and returns null on success or an
                // ApplicationException to report. Unlike the SP clear, no column visibility is
                // recomputed afterwards.
                ApplicationException ae = clear(sGroupRow.GID);
                if (ae != null)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ae.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
        }

        private void stockSave(bool all)
        {
            // Exporting the current group does nothing when its list is empty. Exporting all
            // groups always proceeds.
            if (!all && (stockBindingSource.Count <= 0))
                return;

            SaveXls((cmd, xlsFileName) =>
            {
                // Each alias is the matching grid column's header text with periods removed, since
                // Jet field names can't contain them. CDbl writes the numeric fields as doubles.
                string sqlOutput1 = "[Stock].[PLU] AS [{0}], [rPLU].[Name] AS [{1}], [Stock].[STakingTime] AS [{2}], CDbl([Stock].[Amount]) AS [{3}], [Stock].[Unit] AS [{4}], [rUnit].[Name] AS [{5}], CDbl([Stock].[Spoilage]) AS [{6}], CDbl([Stock].[In_Amount]) AS [{7}], ";
                string sqlOutput2;

                sqlOutput2 = String.Format(sqlOutput1, pLUDataGridViewTextBoxColumn2_1.HeaderText.Replace(".", ""),
                    pLUDataGridViewComboBoxColumn2_1.HeaderText.Replace(".", ""),
                    sTakingTimeDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    amountDataGridViewTextBoxColumn2_1.HeaderText.Replace(".", ""),
                    unitDataGridViewTextBoxColumn2_1.HeaderText.Replace(".", ""),
                    unitDataGridViewComboBoxColumn2_1.HeaderText.Replace(".", ""),
                    spoilageDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    inAmountDataGridViewTextBoxColumn2.HeaderText.Replace(".", "")
                    );

                // SP columns are included only while clearSP_ToolStripButton is visible, that is
                // when sped_Check found Sped rows in the current group. In all mode that one
                // choice applies to every sheet.
                if (clearSP_ToolStripButton.Visible)
                {
                    string sqlOutput2_sp;

                    sqlOutput2_sp = "CDbl([Stock].[AmountSP]) AS [{0}], [Stock].[UnitSP] AS [{1}], [rUnitSP].[Name] AS [{2}], CDbl([Stock].[SpoilageSP]) AS [{3}], CDbl([Stock].[In_AmountSP]) AS [{4}], ";

                    sqlOutput2 += String.Format(sqlOutput2_sp, amountSPDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                        unitSPDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                        unitSPDataGridViewComboBoxColumn2.HeaderText.Replace(".", ""),
                        spoilageSPDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                        inAmountSPDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""));
                }

                // LowStock is written as 1 or 0. This last part has no trailing comma, whereas the
                // parts before it end with ", ".
                string sqlOutput3 = "CDbl([Stock].[In_Money]) AS [{0}], CDbl([Stock].[SafetyStock]) AS [{1}], IIF([Stock].[LowStock], 1, 0) AS [{2}], CDbl([Stock].[Order]) AS [{3}]";

                sqlOutput2 += String.Format(sqlOutput3, inMoneyDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    safetyStockDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    lowStockDataGridViewCheckBoxColumn2.HeaderText.Replace(".", ""),
                    orderDataGridViewTextBoxColumn2.HeaderText.Replace(".", "")
                    );

                if (all)
                {
                    string sqlSelect;

                    // Each group with GID above zero gets its own sheet named GID.Name, so GID 2
                    // with Name Bar gives sheet 2.Bar. The GID is formatted straight into the
                    // WHERE text.
                    foreach (ReportDataSet.SGroupRow sGroupRow in reportDataSet.SGroup)
                    {
                        if (sGroupRow.GID <= 0)
                            continue;

                        sqlSelect = String.Format("[Stock].[GID] = {0}", sGroupRow.GID);

                        cmd.CommandText = String.Format("SELECT {0} INTO [Excel 8.0;Database={1}].[{3}] FROM ((([Stock] LEFT JOIN [rPLU] ON [Stock].[PLU] = [rPLU].[PLUID])LEFT JOIN rUnit ON [Stock].[Unit] = [rUnit].[UnitID])LEFT JOIN rUnit AS rUnitSP ON [Stock].[UnitSP] = [rUnitSP].[UnitID])WHERE {2} ORDER BY [Stock].[PLU]", sqlOutput2, xlsFileName, sqlSelect, sGroupRow.GID + "." + sGroupRow.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Only the current group's sheet is written.
                    ReportDataSet.SGroupRow sGroupRow = GetCurrentSGroupRow();
                    string sqlSelect = String.Format("[Stock].[GID] = {0}", sGroupRow.GID);

                    cmd.CommandText = String.Format("SELECT {0} INTO [Excel 8.0;Database={1}].[{3}] FROM ((([Stock] LEFT JOIN [rPLU] ON [Stock].[PLU] = [rPLU].[PLUID])LEFT JOIN rUnit ON [Stock].[Unit] = [rUnit].[UnitID])LEFT JOIN rUnit AS rUnitSP ON [Stock].[UnitSP] = [rUnitSP].[UnitID])WHERE {2} ORDER BY [Stock].[PLU]", sqlOutput2, xlsFileName, sqlSelect, sGroupRow.GID + "." + sGroupRow.Name);
                    cmd.ExecuteNonQuery();
                }
            });
        }

        // Asks for the workbook and fills it through write, which gets a command on the report
        // database's open connection and the file name.
        private void SaveXls(Action<System.Data.OleDb.OleDbCommand, string> write)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = Program.GetLang("pw_ExporttoExcelFile");
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.Filter = Program.GetLang("pw_ExcelFile___XLS____xls");

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string xlsFileName = saveFileDialog.FileName;

                try
                {
                    // An existing file is deleted after the overwrite prompt, so the SELECT INTO
                    // statements write into a new workbook.
                    if (File.Exists(xlsFileName))
                        File.Delete(xlsFileName);

                    Cursor.Current = Cursors.WaitCursor;

                    using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(DORDANOR.Properties.Settings.Default.ReportConnectionString))
                    {
                        // copyPUtable receives the connection before it is opened.
                        copyPUtable(conn);

                        conn.Open();

                        System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                        cmd.Connection = conn;

                        // write runs all its statements on this open connection. Any exception
                        // from it lands in the catch below, and the workbook is not opened.
                        write(cmd, xlsFileName);

                        conn.Close();
                    }

                    MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"), Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;

                    // After the success box, the form's DialogResult is set, and Process.Start
                    // opens the workbook with the program associated with the file.
                    Process.Start(xlsFileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void stockSaveToolStripButton_Click(object sender, EventArgs e)
        {
            stockSave(false);
        }

        private void stockSaveAllToolStripButton_Click(object sender, EventArgs e)
        {
            stockSave(true);
        }

        /// <summary>
        /// Writes the stock movements the way stockSave writes the stock: one sheet "GID.Name" for
        /// the current group, or one for each group with a GID above 0. While the movement filter is
        /// on, its saved form (StockItemSave_Filter) limits the rows as the list's filter does.
        /// </summary>
        private void stockItemSave(bool all)
        {
            // Exporting the current group does nothing when its list is empty.
            if (!all && (stockItemBindingSource.Count <= 0))
                return;

            SaveXls((cmd, xlsFileName) =>
            {
                string sqlOutput1 = "[StockItem].[MAC] AS [{0}], [StockItem].[FID] AS [{1}], [StockItem].[SubID] AS [{2}], [rStockType].[Name] AS [{3}], [StockItem].[DateTime] AS [{4}], [StockItem].[PLU] AS [{5}], [rPLU].[Name] AS [{6}], CDbl([StockItem].[UnitPrice]) AS [{7}], CDbl([StockItem].[Amount]) AS [{8}], [rUnit].[Name] AS [{9}], CDbl([StockItem].[Price]) AS [{10}]";
                string sqlOutput2 = String.Format(sqlOutput1, mACDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    fIDDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    subIDDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    typeDataGridViewComboBoxColumn2.HeaderText.Replace(".", ""),
                    dateTimeDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    pLUDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    pLUDataGridViewComboBoxColumn2.HeaderText.Replace(".", ""),
                    unitPriceDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    amountDataGridViewTextBoxColumn2.HeaderText.Replace(".", ""),
                    unitDataGridViewComboBoxColumn2.HeaderText.Replace(".", ""),
                    priceDataGridViewTextBoxColumn2.HeaderText.Replace(".", "")
                    );

                // "?" is a positional OLE DB parameter. The filter text is appended as it stands.
                string sqlSelect = "[StockItem].[GID] = ?";
                if (StockItemSave_Filter.Length > 0)
                    sqlSelect += " AND (" + StockItemSave_Filter + ")";

                ReportDataSet.SGroupRow current = GetCurrentSGroupRow();
                foreach (ReportDataSet.SGroupRow sGroupRow in reportDataSet.SGroup)
                {
                    // In all mode, groups with GID zero or below are skipped. Otherwise only the
                    // current group, compared by reference, is written.
                    if (all ? sGroupRow.GID <= 0 : sGroupRow != current)
                        continue;

                    // The command is reused for every group, so its parameter list is cleared
                    // before the group's GID is added.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("GID", sGroupRow.GID);
                    // Rows are ordered by KID, and each sheet is named GID.Name as in stockSave.
                    cmd.CommandText = String.Format("SELECT {0} INTO [Excel 8.0;Database={1}].[{3}] FROM ((([StockItem] LEFT JOIN [rPLU] ON [StockItem].[PLU] = [rPLU].[PLUID])LEFT JOIN rUnit ON [StockItem].[Unit] = [rUnit].[UnitID])LEFT JOIN rStockType ON [StockItem].[Type] = [rStockType].[TypeID])WHERE {2} ORDER BY [StockItem].[KID]", sqlOutput2, xlsFileName, sqlSelect, sGroupRow.GID + "." + sGroupRow.Name);
                    cmd.ExecuteNonQuery();
                }
            });
        }

        private void stockItemSaveToolStripButton_Click(object sender, EventArgs e)
        {
            stockItemSave(false);
        }

        private void stockItemSaveAllToolStripButton_Click(object sender, EventArgs e)
        {
            stockItemSave(true);
        }
    }
}
