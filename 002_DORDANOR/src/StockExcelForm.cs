using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace DORDANOR
{
    /// <summary>
    /// Imports stock lines into one group from the first sheet of an Excel file (.xls or .xlsx).
    /// Each row with a PLU number holds: Type, PLU, Unit, Amount, Unit price, Total price; other
    /// rows (the header) are skipped. With "Total price" checked the unit prices are worked out
    /// from the totals, otherwise the totals from the unit prices.
    /// </summary>
    public class StockExcelForm : Form
    {
        private int ctGID;
        private ReportDataSet.StockExcelItemDataTable items = new ReportDataSet.StockExcelItemDataTable();
        private TextBox fileTextBox;
        private Button browseButton;
        private CheckBox totalCheckBox;
        private DataGridView itemDataGridView;
        private Button okButton;
        private Button cancelButton;

        public StockExcelForm(int ctGID)
        {
            this.ctGID = ctGID;
            InitializeComponent();
        }

        private void StockExcelForm_Load(object sender, EventArgs e)
        {
            Font = Properties.Settings.Default.CustomFont;
            Text = Program.GetLang("pw_ExcelCSVFile") + " - " + ctGID;
            totalCheckBox.Text = Program.GetLang("pw_TotalPrice");
            okButton.Text = Program.GetLang("pw_OK");
            cancelButton.Text = Program.GetLang("pw_Cancel");
            okButton.Enabled = false;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.CheckFileExists = true;
                ofd.Filter = Program.GetLang("pw_ExcelFile___XLS____xls");
                if (ofd.ShowDialog(this) == DialogResult.OK)
                    fileTextBox.Text = ofd.FileName;
            }
        }

        private void fileTextBox_TextChanged(object sender, EventArgs e)
        {
            items.Clear();
            if (File.Exists(fileTextBox.Text))
            {
                try
                {
                    using (FileStream fs = File.OpenRead(fileTextBox.Text))
                    {
                        ISheet sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                        for (int r = 0; r <= sheet.LastRowNum; r++)
                        {
                            IRow row = sheet.GetRow(r);
                            if (row == null || Cell(row, 1) <= 0)
                                continue;
                            ReportDataSet.StockExcelItemRow item = (ReportDataSet.StockExcelItemRow)items.NewRow();
                            item.Type = (int)Cell(row, 0);
                            item.PLU = (int)Cell(row, 1);
                            item.Unit = (int)Cell(row, 2);
                            item.Amount = Cell(row, 3);
                            item.Unit_Price = Cell(row, 4);
                            item.Total_Price = Cell(row, 5);
                            items.Rows.Add(item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            okButton.Enabled = items.Rows.Count > 0;
        }

        // A number cell, or text that reads as a number; anything else counts as 0.
        private static decimal Cell(IRow row, int i)
        {
            ICell c = row.GetCell(i);
            decimal v;
            if (c == null)
                return 0;
            if (c.CellType == CellType.Numeric)
                return (decimal)c.NumericCellValue;
            return c.CellType == CellType.String && decimal.TryParse(c.StringCellValue, NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Exception ex = RDS.FK_StockExcel(items, ctGID, totalCheckBox.Checked ? -2 : -1);
            if (ex != null)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.fileTextBox = new TextBox();
            this.browseButton = new Button();
            this.totalCheckBox = new CheckBox();
            this.itemDataGridView = new DataGridView();
            this.okButton = new Button();
            this.cancelButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // fileTextBox
            // 
            this.fileTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.fileTextBox.Location = new System.Drawing.Point(12, 12);
            this.fileTextBox.Name = "fileTextBox";
            this.fileTextBox.Size = new System.Drawing.Size(420, 20);
            this.fileTextBox.TextChanged += new EventHandler(this.fileTextBox_TextChanged);
            // 
            // browseButton
            // 
            this.browseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.browseButton.Location = new System.Drawing.Point(438, 10);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(40, 24);
            this.browseButton.Text = "...";
            this.browseButton.Click += new EventHandler(this.browseButton_Click);
            // 
            // totalCheckBox
            // 
            this.totalCheckBox.Location = new System.Drawing.Point(12, 40);
            this.totalCheckBox.Name = "totalCheckBox";
            this.totalCheckBox.Size = new System.Drawing.Size(200, 22);
            // 
            // itemDataGridView
            // 
            this.itemDataGridView.AllowUserToAddRows = false;
            this.itemDataGridView.AllowUserToDeleteRows = false;
            this.itemDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.itemDataGridView.DataSource = this.items;
            this.itemDataGridView.Location = new System.Drawing.Point(12, 68);
            this.itemDataGridView.Name = "itemDataGridView";
            this.itemDataGridView.ReadOnly = true;
            this.itemDataGridView.Size = new System.Drawing.Size(466, 250);
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new System.Drawing.Point(322, 326);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(403, 326);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            // 
            // StockExcelForm
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(490, 363);
            this.Controls.AddRange(new Control[] { this.fileTextBox, this.browseButton, this.totalCheckBox, this.itemDataGridView, this.okButton, this.cancelButton });
            this.MinimizeBox = false;
            this.Name = "StockExcelForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.StockExcelForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.itemDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
