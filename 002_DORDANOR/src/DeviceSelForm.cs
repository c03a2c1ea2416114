/*
 * Shows a modal dialog that either picks an existing SGroup row or asks for a name for a new one.
 * On load it fills the SGroup table, preselects a GID and filters the list to GIDs at or above a
 * lower bound. The list shows each row as "GID - Name". After the dialog closes, the caller reads
 * SG_ID, SG_Name and SG_New.
 */
namespace DORDANOR
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class DeviceSelForm : Form
    {
        /// <summary>
        /// GID preselected on load. A negative value forces new-entry mode instead.
        /// </summary>
        private int firstvalue = 1;
        /// <summary>
        /// Lower GID bound applied to the list filter on load; it stays 0 unless the two-argument
        /// constructor is used.
        /// </summary>
        private int startvalue;
        /// <summary>
        /// Whether the new-entry radio button is enabled when firstvalue is not negative.
        /// </summary>
        private bool allowedNew = true;
        private IContainer components;
        private ReportDataSet reportDataSet;
        private BindingSource sGroupBindingSource;
        private ComboBox tableComboBox;
        private Button okButton;
        private Button cancelButton;
        private ReportDataSetTableAdapters.SGroupTableAdapter sGroupTableAdapter;
        private TextBox Name_TextBox;
        private RadioButton exist_RadioButton;
        private RadioButton new_RadioButton;

        public DeviceSelForm()
        {
            this.InitializeComponent();
        }

        public DeviceSelForm(int fv)
        {
            this.firstvalue = fv;
            this.InitializeComponent();
        }

        public DeviceSelForm(bool an, int sv)
        {
            this.allowedNew = an;
            this.startvalue = sv;
            this.InitializeComponent();
        }

        private void SelTableForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_SelectStockTable");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");
            this.okButton.Text = Program.GetLang("pw_OK");
            this.exist_RadioButton.Text = Program.GetLang("pw_ExistStock");
            this.new_RadioButton.Text = Program.GetLang("pw_NewStock");
            base.Font = DORDANOR.Properties.Settings.Default.CustomFont;
            // The combo box is bound through sGroupBindingSource, so the table must be filled
            // before SelectedValue can match a GID.
            this.sGroupTableAdapter.Fill(this.reportDataSet.SGroup);
            // A negative firstvalue locks the dialog into new mode and still selects GID 1 in the
            // list.
            if (this.firstvalue < 0)
            {
                this.new_RadioButton.Checked = true;
                this.exist_RadioButton.Enabled = false;
                this.tableComboBox.SelectedValue = 1;
            }
            else
            {
                this.tableComboBox.SelectedValue = this.firstvalue;
                this.new_RadioButton.Enabled = this.allowedNew;
            }
            // With startvalue 5 the filter reads "GID >= 5", which hides rows with a smaller GID
            // from the list.
            this.sGroupBindingSource.Filter = "GID >= " + this.startvalue.ToString();
        }

        /// <summary>
        /// Replaces the bound Name display with both columns, e.g. GID 3 and Name "Main" show as "3
        /// - Main".
        /// </summary>
        private void tableComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView listItem = (DataRowView) e.ListItem;
            if (listItem != null)
            {
                e.Value = string.Format("{0} - {1}", listItem["GID"], listItem["Name"]);
            }
        }

        /// <summary>
        /// Returns -1 when no row is selected; otherwise returns the selected row's GID cast to
        /// int. The setter selects the row whose GID equals the value.
        /// </summary>
        public int SG_ID
        {
            get
            {
                if (this.tableComboBox.SelectedIndex == -1)
                {
                    return -1;
                }
                return (int) this.tableComboBox.SelectedValue;
            }
            set
            {
                this.tableComboBox.SelectedValue = value;
            }
        }

        public string SG_Name
        {
            get
            {
                return this.Name_TextBox.Text;
            }
            set
            {
                this.Name_TextBox.Text = value;
            }
        }

        /// <summary>
        /// Checking one radio button clears the other, because both sit in the same container.
        /// </summary>
        public bool SG_New
        {
            get
            {
                return this.new_RadioButton.Checked;
            }
            set
            {
                if (value)
                {
                    this.new_RadioButton.Checked = true;
                }
                else
                {
                    this.exist_RadioButton.Checked = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wired only to the existing-entry button, but it still runs on either change, because
        /// checking the new-entry button unchecks this one.
        /// </summary>
        private void exist_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.tableComboBox.Enabled = this.exist_RadioButton.Checked;
            this.Name_TextBox.Enabled = this.new_RadioButton.Checked;
        }

        /// <summary>
        /// Binds the combo box to the SGroup table through the binding source, with Name for
        /// display and GID as value. OK and Cancel are set as the accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceSelForm));
            this.reportDataSet = new ReportDataSet();
            this.sGroupBindingSource = new BindingSource(this.components);
            this.tableComboBox = new ComboBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.sGroupTableAdapter = new ReportDataSetTableAdapters.SGroupTableAdapter();
            this.Name_TextBox = new TextBox();
            this.exist_RadioButton = new RadioButton();
            this.new_RadioButton = new RadioButton();
            this.reportDataSet.BeginInit();
            ((ISupportInitialize) this.sGroupBindingSource).BeginInit();
            base.SuspendLayout();
            this.reportDataSet.DataSetName = "ReportDataSet";
            this.reportDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.sGroupBindingSource.DataMember = "SGroup";
            this.sGroupBindingSource.DataSource = this.reportDataSet;
            this.tableComboBox.DataSource = this.sGroupBindingSource;
            this.tableComboBox.DisplayMember = "Name";
            this.tableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tableComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.tableComboBox, "tableComboBox");
            this.tableComboBox.Name = "tableComboBox";
            this.tableComboBox.ValueMember = "GID";
            this.tableComboBox.Format += new ListControlConvertEventHandler(this.tableComboBox_Format);
            this.okButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.sGroupTableAdapter.ClearBeforeFill = true;
            resources.ApplyResources(this.Name_TextBox, "Name_TextBox");
            this.Name_TextBox.Name = "Name_TextBox";
            resources.ApplyResources(this.exist_RadioButton, "exist_RadioButton");
            this.exist_RadioButton.Checked = true;
            this.exist_RadioButton.Name = "exist_RadioButton";
            this.exist_RadioButton.TabStop = true;
            this.exist_RadioButton.UseVisualStyleBackColor = true;
            this.exist_RadioButton.CheckedChanged += new EventHandler(this.exist_RadioButton_CheckedChanged);
            resources.ApplyResources(this.new_RadioButton, "new_RadioButton");
            this.new_RadioButton.Name = "new_RadioButton";
            this.new_RadioButton.UseVisualStyleBackColor = true;
            base.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.Controls.Add(this.new_RadioButton);
            base.Controls.Add(this.exist_RadioButton);
            base.Controls.Add(this.Name_TextBox);
            base.Controls.Add(this.tableComboBox);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DeviceSelForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.SelTableForm_Load);
            this.reportDataSet.EndInit();
            ((ISupportInitialize) this.sGroupBindingSource).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
