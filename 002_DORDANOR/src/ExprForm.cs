using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Edits one report filter expression (an Expr row): NOT, AND/OR, the field, the operator and
    /// its operands. OK writes them and a new description back into the row.
    /// </summary>
    public class ExprForm : Form
    {
        private UIDataSet uiDataSet;
        private CheckBox notCheckBox;
        private ComboBox andOrComboBox;
        private ComboBox fieldComboBox;
        private ComboBox opComboBox;
        private TextBox expr1TextBox;
        private TextBox expr2TextBox;
        private Button okButton;
        private Button cancelButton;

        public ExprForm()
        {
            InitializeComponent();
        }

        public ReportDataSet.ExprRow ExprRow { get; set; }

        private void ExprForm_Load(object sender, EventArgs e)
        {
            Font = Properties.Settings.Default.CustomFont;
            Text = Program.GetLang("pw_Filter");
            okButton.Text = Program.GetLang("pw_OK");
            cancelButton.Text = Program.GetLang("pw_Cancel");
            uiDataSet.Report_Col.ReadXml(Application.StartupPath + "\\Combo.xml");

            notCheckBox.Checked = ExprRow.Not;
            andOrComboBox.Text = ExprRow.AndOr;
            fieldComboBox.SelectedValue = ExprRow.Field;
            opComboBox.Text = ExprRow.Op;
            expr1TextBox.Text = ExprRow.Expr1;
            expr2TextBox.Text = ExprRow.Expr2;
        }

        private void opComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            expr2TextBox.Visible = opComboBox.Text == "BETWEEN";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            ExprRow.Not = notCheckBox.Checked;
            ExprRow.AndOr = andOrComboBox.Text;
            if (fieldComboBox.SelectedValue != null)
                ExprRow.Field = (string)fieldComboBox.SelectedValue;
            ExprRow.Op = opComboBox.Text;
            ExprRow.Expr1 = expr1TextBox.Text;
            ExprRow.Expr2 = expr2TextBox.Text;
            // Described as the filter button describes its conditions.
            ExprRow.Display = fieldComboBox.Text + (ExprRow.Op == "BETWEEN" ? " : " + ExprRow.Expr1 + " ~ " + ExprRow.Expr2 : " " + ExprRow.Op + " " + ExprRow.Expr1);
        }

        private void InitializeComponent()
        {
            this.uiDataSet = new UIDataSet();
            this.notCheckBox = new CheckBox();
            this.andOrComboBox = new ComboBox();
            this.fieldComboBox = new ComboBox();
            this.opComboBox = new ComboBox();
            this.expr1TextBox = new TextBox();
            this.expr2TextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // notCheckBox
            // 
            this.notCheckBox.Location = new System.Drawing.Point(12, 12);
            this.notCheckBox.Name = "notCheckBox";
            this.notCheckBox.Size = new System.Drawing.Size(70, 22);
            this.notCheckBox.Text = "NOT";
            // 
            // andOrComboBox
            // 
            this.andOrComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.andOrComboBox.Items.AddRange(new object[] { "AND", "OR" });
            this.andOrComboBox.Location = new System.Drawing.Point(88, 12);
            this.andOrComboBox.Name = "andOrComboBox";
            this.andOrComboBox.Size = new System.Drawing.Size(80, 21);
            // 
            // fieldComboBox
            // 
            this.fieldComboBox.DataSource = this.uiDataSet.Report_Col;
            this.fieldComboBox.DisplayMember = "Display";
            this.fieldComboBox.ValueMember = "Field";
            this.fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fieldComboBox.Location = new System.Drawing.Point(12, 42);
            this.fieldComboBox.Name = "fieldComboBox";
            this.fieldComboBox.Size = new System.Drawing.Size(330, 21);
            // 
            // opComboBox
            // 
            this.opComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.opComboBox.Items.AddRange(new object[] { "=", "<>", ">", ">=", "<", "<=", "BETWEEN" });
            this.opComboBox.Location = new System.Drawing.Point(12, 72);
            this.opComboBox.Name = "opComboBox";
            this.opComboBox.Size = new System.Drawing.Size(90, 21);
            this.opComboBox.SelectedIndexChanged += new EventHandler(this.opComboBox_SelectedIndexChanged);
            // 
            // expr1TextBox
            // 
            this.expr1TextBox.Location = new System.Drawing.Point(108, 72);
            this.expr1TextBox.Name = "expr1TextBox";
            this.expr1TextBox.Size = new System.Drawing.Size(114, 20);
            // 
            // expr2TextBox
            // 
            this.expr2TextBox.Location = new System.Drawing.Point(228, 72);
            this.expr2TextBox.Name = "expr2TextBox";
            this.expr2TextBox.Size = new System.Drawing.Size(114, 20);
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(186, 108);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(267, 108);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            // 
            // ExprForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(354, 145);
            this.Controls.AddRange(new Control[] { this.notCheckBox, this.andOrComboBox, this.fieldComboBox, this.opComboBox,
                this.expr1TextBox, this.expr2TextBox, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExprForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ExprForm_Load);
            this.ResumeLayout(false);
        }
    }
}
