using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class ReportForm
    {
        // rPLU/rUnit are copied from DORDANOR.mdb before the next report or export (copyPUtable).
        private bool NeedCopyPU = true;
        // The stock-item filter in [Table].[Column] form, from FilterForm.
        private string StockItemSave_Filter = "";

        public ReportForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Docking into the main window makes the window anew, which raises Load again: the first one counts.
        private void ReportForm_Load(object sender, EventArgs e)
        {
            if (FormLoad_OK)
                return;
            this.Font = Properties.Settings.Default.CustomFont;
            string combo = Application.StartupPath + "\\Combo.xml";
            uIDataSet.SimCombo.ReadXml(combo);
            uIDataSet.Report_Col.ReadXml(combo);

            RDS.DataSet_Init_Unit(ref dordanorDataSet);
            pluTableAdapter.Fill(dordanorDataSet.PLU);
            stringTableAdapter.Fill(dordanorDataSet.String);
            rLogsTypeTableAdapter.Fill(reportDataSet.rLogsType);
            rStockTypeTableAdapter.Fill(reportDataSet.rStockType);
            exprTableAdapter.Fill(reportDataSet.Expr);
            excelTableAdapter.Fill(reportDataSet.Excel);
            FormLoad_OK = true;
            DataSet_Refresh("Report");

            serialComboBox.Items.AddRange(SerialPort.GetPortNames());
            baudComboBox.Text = Properties.Settings.Default.serailBaudRate.ToString();
            fromDatePicker.Value = fromTimePicker.Value = toDatePicker.Value = DateTime.Today;
            toTimePicker.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            opComboBox.SelectedIndex = 0;
            timeCheckBox_CheckedChanged(null, null);
            UpdateFolderUI();
            filterDoButton.Enabled = false;
        }

        /// <summary>
        /// Reloads what another window or RDS saved: the devices, groups and stock for "Report" and
        /// "Device", the PLU list for "PLU". The current group and device stay selected.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DataSet_RefreshCallback(DataSet_Refresh), Type);
                return;
            }
            if (!FormLoad_OK)
                return;
            if (Type == "PLU")
            {
                NeedCopyPU = true;
                pluTableAdapter.Fill(dordanorDataSet.PLU);
            }
            else if (Type == "Report" || Type == "Device")
            {
                int group = sGroupBindingSource.Position, device = deviceBindingSource.Position;
                deviceTableAdapter.Fill(reportDataSet.Device);
                sGroupTableAdapter.Fill(reportDataSet.SGroup);
                stockTableAdapter.Fill(reportDataSet.Stock);
                stockItemTableAdapter.FillPart(reportDataSet.StockItem);
                sGroupBindingSource.Position = group;
                deviceBindingSource.Position = device;
                deviceBindingSource_CurrentChanged(null, null);
                sGroupBindingSource_Stock(null, null);
                sped_Check();
            }
        }

        // The stock of the current group (Mono's BindingSource does not follow the group through the SGroup_Stock relation).
        private void sGroupBindingSource_Stock(object sender, EventArgs e)
        {
            ReportDataSet.SGroupRow row = GetCurrentSGroupRow();
            stockBindingSource.Filter = "GID = " + (row == null ? -1 : row.GID);
        }

        // The saved expressions changed: they can be run again as they are.
        private void NeedFilter()
        {
            filterDoButton.Enabled = true;
        }

        private void filterDoButton_Click(object sender, EventArgs e)
        {
            FilterLog();
        }

        private void UploadReport_Log_Info(string Info)
        {
            if (InvokeRequired)
            {
                Invoke(new UploadReport_Log_Info_Tip_Callback(UploadReport_Log_Info), Info);
                return;
            }
            ReportInfo_TextBox.AppendText(Info);
        }

        private void UploadReport_Log_Error(string Error)
        {
            if (InvokeRequired)
            {
                Invoke(new UploadReport_Log_Error_Tip_Callback(UploadReport_Log_Error), Error);
                return;
            }
            ReportError_TextBox.AppendText(Error);
        }

        // One stock entry for the group (StockItemForm), booked by RDS.
        private void editStock_fuc(int GID)
        {
            using (StockItemForm f = new StockItemForm(GID))
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                    return;
                Exception ex = RDS.FK_StockSingle(f.SG_GID, f.SG_Type, f.SG_PLU, f.SG_Unit, f.SG_Amount, f.SG_UnitPrice);
                if (ex != null)
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
