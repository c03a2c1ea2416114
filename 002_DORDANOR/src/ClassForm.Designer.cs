namespace DORDANOR
{
    partial class ClassForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.classDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.deptBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.classBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Print_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Print_Bill1_Panel = new System.Windows.Forms.Panel();
            this.labelID1ComboBox = new System.Windows.Forms.ComboBox();
            this.labelBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.barT1ComboBox = new System.Windows.Forms.ComboBox();
            this.barcodeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.barF1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelID1Label = new System.Windows.Forms.Label();
            this.barF1Label1 = new System.Windows.Forms.Label();
            this.barT1Label1 = new System.Windows.Forms.Label();
            this.Print_Bill2_Panel = new System.Windows.Forms.Panel();
            this.labelID2ComboBox = new System.Windows.Forms.ComboBox();
            this.labelBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.barF2Label1 = new System.Windows.Forms.Label();
            this.barT2Label1 = new System.Windows.Forms.Label();
            this.barT2ComboBox = new System.Windows.Forms.ComboBox();
            this.barcodeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.barF2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelID2Label = new System.Windows.Forms.Label();
            this.basic_Panel = new System.Windows.Forms.Panel();
            this.classIDLabel = new System.Windows.Forms.Label();
            this.deptIDComboBox = new System.Windows.Forms.ComboBox();
            this.classIDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.deptIDLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.classTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.ClassTableAdapter();
            this.classBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorID = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorGoto = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorFilter = new System.Windows.Forms.ToolStripButton();
            this.P0_TMSFile_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_Ethernet_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deptTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.DeptTableAdapter();
            this.labelTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelTableAdapter();
            this.barcodeTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.BarcodeTableAdapter();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.classDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).BeginInit();
            this.Print_TableLayoutPanel.SuspendLayout();
            this.Print_Bill1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF1NumericUpDown)).BeginInit();
            this.Print_Bill2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF2NumericUpDown)).BeginInit();
            this.basic_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.classIDNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingNavigator)).BeginInit();
            this.classBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.classDataGridView);
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.Panel2.Controls.Add(this.Print_TableLayoutPanel);
            // 
            // classDataGridView
            // 
            this.classDataGridView.AllowUserToAddRows = false;
            this.classDataGridView.AutoGenerateColumns = false;
            this.classDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.classDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.classDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.classDataGridView.DataSource = this.classBindingSource;
            resources.ApplyResources(this.classDataGridView, "classDataGridView");
            this.classDataGridView.Name = "classDataGridView";
            this.classDataGridView.RowTemplate.Height = 23;
            this.classDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.classDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.classDataGridView_DataError);
            this.classDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.classDataGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ClassID";
            this.dataGridViewTextBoxColumn1.FillWeight = 60F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DeptID";
            this.dataGridViewTextBoxColumn3.DataSource = this.deptBindingSource;
            this.dataGridViewTextBoxColumn3.DisplayMember = "Name";
            this.dataGridViewTextBoxColumn3.FillWeight = 60F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn3.ValueMember = "DeptID";
            // 
            // deptBindingSource
            // 
            this.deptBindingSource.DataMember = "Dept";
            this.deptBindingSource.DataSource = this.dordaNorDataSet;
            this.deptBindingSource.Sort = "DeptID";
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // classBindingSource
            // 
            this.classBindingSource.DataMember = "Class";
            this.classBindingSource.DataSource = this.dordaNorDataSet;
            this.classBindingSource.Sort = "";
            this.classBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.classBindingSource_BindingComplete);
            // 
            // Print_TableLayoutPanel
            // 
            resources.ApplyResources(this.Print_TableLayoutPanel, "Print_TableLayoutPanel");
            this.Print_TableLayoutPanel.Controls.Add(this.Print_Bill1_Panel, 0, 1);
            this.Print_TableLayoutPanel.Controls.Add(this.Print_Bill2_Panel, 0, 2);
            this.Print_TableLayoutPanel.Controls.Add(this.basic_Panel, 0, 0);
            this.Print_TableLayoutPanel.Name = "Print_TableLayoutPanel";
            // 
            // Print_Bill1_Panel
            // 
            this.Print_Bill1_Panel.Controls.Add(this.labelID1ComboBox);
            this.Print_Bill1_Panel.Controls.Add(this.barT1ComboBox);
            this.Print_Bill1_Panel.Controls.Add(this.barF1NumericUpDown);
            this.Print_Bill1_Panel.Controls.Add(this.labelID1Label);
            this.Print_Bill1_Panel.Controls.Add(this.barF1Label1);
            this.Print_Bill1_Panel.Controls.Add(this.barT1Label1);
            resources.ApplyResources(this.Print_Bill1_Panel, "Print_Bill1_Panel");
            this.Print_Bill1_Panel.Name = "Print_Bill1_Panel";
            // 
            // labelID1ComboBox
            // 
            this.labelID1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.classBindingSource, "LabelID1", true));
            this.labelID1ComboBox.DataSource = this.labelBindingSource1;
            this.labelID1ComboBox.DisplayMember = "Name";
            this.labelID1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelID1ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.labelID1ComboBox, "labelID1ComboBox");
            this.labelID1ComboBox.Name = "labelID1ComboBox";
            this.labelID1ComboBox.ValueMember = "LabelID";
            this.labelID1ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.labelComboBox_Format);
            // 
            // labelBindingSource1
            // 
            this.labelBindingSource1.DataMember = "Label";
            this.labelBindingSource1.DataSource = this.dordaNorDataSet;
            this.labelBindingSource1.Filter = "LabelID >=0 AND LabelID <= 29";
            this.labelBindingSource1.Sort = "LabelID";
            // 
            // barT1ComboBox
            // 
            this.barT1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.classBindingSource, "BarT1", true));
            this.barT1ComboBox.DataSource = this.barcodeBindingSource1;
            this.barT1ComboBox.DisplayMember = "Name";
            this.barT1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barT1ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.barT1ComboBox, "barT1ComboBox");
            this.barT1ComboBox.Name = "barT1ComboBox";
            this.barT1ComboBox.ValueMember = "BarID";
            this.barT1ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // barcodeBindingSource1
            // 
            this.barcodeBindingSource1.DataMember = "Barcode";
            this.barcodeBindingSource1.DataSource = this.dordaNorDataSet;
            this.barcodeBindingSource1.Sort = "BarID";
            // 
            // barF1NumericUpDown
            // 
            this.barF1NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.classBindingSource, "BarF1", true));
            resources.ApplyResources(this.barF1NumericUpDown, "barF1NumericUpDown");
            this.barF1NumericUpDown.Maximum = DORDANOR.Properties.Settings.Default.maxBarFlag;
            this.barF1NumericUpDown.Name = "barF1NumericUpDown";
            // 
            // labelID1Label
            // 
            resources.ApplyResources(this.labelID1Label, "labelID1Label");
            this.labelID1Label.Name = "labelID1Label";
            // 
            // barF1Label1
            // 
            resources.ApplyResources(this.barF1Label1, "barF1Label1");
            this.barF1Label1.Name = "barF1Label1";
            // 
            // barT1Label1
            // 
            resources.ApplyResources(this.barT1Label1, "barT1Label1");
            this.barT1Label1.Name = "barT1Label1";
            // 
            // Print_Bill2_Panel
            // 
            this.Print_Bill2_Panel.Controls.Add(this.labelID2ComboBox);
            this.Print_Bill2_Panel.Controls.Add(this.barF2Label1);
            this.Print_Bill2_Panel.Controls.Add(this.barT2Label1);
            this.Print_Bill2_Panel.Controls.Add(this.barT2ComboBox);
            this.Print_Bill2_Panel.Controls.Add(this.barF2NumericUpDown);
            this.Print_Bill2_Panel.Controls.Add(this.labelID2Label);
            resources.ApplyResources(this.Print_Bill2_Panel, "Print_Bill2_Panel");
            this.Print_Bill2_Panel.Name = "Print_Bill2_Panel";
            // 
            // labelID2ComboBox
            // 
            this.labelID2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.classBindingSource, "LabelID2", true));
            this.labelID2ComboBox.DataSource = this.labelBindingSource2;
            this.labelID2ComboBox.DisplayMember = "Name";
            this.labelID2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelID2ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.labelID2ComboBox, "labelID2ComboBox");
            this.labelID2ComboBox.Name = "labelID2ComboBox";
            this.labelID2ComboBox.ValueMember = "LabelID";
            this.labelID2ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.labelComboBox_Format);
            // 
            // labelBindingSource2
            // 
            this.labelBindingSource2.DataMember = "Label";
            this.labelBindingSource2.DataSource = this.dordaNorDataSet;
            this.labelBindingSource2.Filter = "LabelID >=0 AND LabelID <= 29";
            this.labelBindingSource2.Sort = "LabelID";
            // 
            // barF2Label1
            // 
            resources.ApplyResources(this.barF2Label1, "barF2Label1");
            this.barF2Label1.Name = "barF2Label1";
            // 
            // barT2Label1
            // 
            resources.ApplyResources(this.barT2Label1, "barT2Label1");
            this.barT2Label1.Name = "barT2Label1";
            // 
            // barT2ComboBox
            // 
            this.barT2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.classBindingSource, "BarT2", true));
            this.barT2ComboBox.DataSource = this.barcodeBindingSource2;
            this.barT2ComboBox.DisplayMember = "Name";
            this.barT2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barT2ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.barT2ComboBox, "barT2ComboBox");
            this.barT2ComboBox.Name = "barT2ComboBox";
            this.barT2ComboBox.ValueMember = "BarID";
            this.barT2ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // barcodeBindingSource2
            // 
            this.barcodeBindingSource2.DataMember = "Barcode";
            this.barcodeBindingSource2.DataSource = this.dordaNorDataSet;
            this.barcodeBindingSource2.Sort = "BarID";
            // 
            // barF2NumericUpDown
            // 
            this.barF2NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.classBindingSource, "BarF2", true));
            resources.ApplyResources(this.barF2NumericUpDown, "barF2NumericUpDown");
            this.barF2NumericUpDown.Maximum = DORDANOR.Properties.Settings.Default.maxBarFlag;
            this.barF2NumericUpDown.Name = "barF2NumericUpDown";
            // 
            // labelID2Label
            // 
            resources.ApplyResources(this.labelID2Label, "labelID2Label");
            this.labelID2Label.Name = "labelID2Label";
            // 
            // basic_Panel
            // 
            this.basic_Panel.Controls.Add(this.classIDLabel);
            this.basic_Panel.Controls.Add(this.deptIDComboBox);
            this.basic_Panel.Controls.Add(this.classIDNumericUpDown);
            this.basic_Panel.Controls.Add(this.deptIDLabel);
            this.basic_Panel.Controls.Add(this.nameLabel);
            this.basic_Panel.Controls.Add(this.nameTextBox);
            resources.ApplyResources(this.basic_Panel, "basic_Panel");
            this.basic_Panel.Name = "basic_Panel";
            // 
            // classIDLabel
            // 
            resources.ApplyResources(this.classIDLabel, "classIDLabel");
            this.classIDLabel.Name = "classIDLabel";
            // 
            // deptIDComboBox
            // 
            this.deptIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.classBindingSource, "DeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deptIDComboBox.DataSource = this.deptBindingSource;
            this.deptIDComboBox.DisplayMember = "Name";
            this.deptIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deptIDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.deptIDComboBox, "deptIDComboBox");
            this.deptIDComboBox.Name = "deptIDComboBox";
            this.deptIDComboBox.ValueMember = "DeptID";
            this.deptIDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.deptIDComboBox_Format);
            // 
            // classIDNumericUpDown
            // 
            this.classIDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.classBindingSource, "ClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.classIDNumericUpDown, "classIDNumericUpDown");
            this.classIDNumericUpDown.Maximum = DORDANOR.Properties.Settings.Default.maxClassID;
            this.classIDNumericUpDown.Name = "classIDNumericUpDown";
            // 
            // deptIDLabel
            // 
            resources.ApplyResources(this.deptIDLabel, "deptIDLabel");
            this.deptIDLabel.Name = "deptIDLabel";
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.Name = "nameTextBox";
            // 
            // classTableAdapter
            // 
            this.classTableAdapter.ClearBeforeFill = true;
            // 
            // classBindingNavigator
            // 
            this.classBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.classBindingNavigator.BindingSource = this.classBindingSource;
            this.classBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.classBindingNavigator.DeleteItem = null;
            this.classBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator1,
            this.bindingNavigatorID,
            this.bindingNavigatorGoto,
            this.bindingNavigatorFilter,
            this.P0_TMSFile_toolStripButton,
            this.P0_Ethernet_toolStripButton});
            resources.ApplyResources(this.classBindingNavigator, "classBindingNavigator");
            this.classBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.classBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.classBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.classBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.classBindingNavigator.Name = "classBindingNavigator";
            this.classBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = DORDANOR.Properties.Resources.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = DORDANOR.Properties.Resources.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = DORDANOR.Properties.Resources.bindingNavigatorMoveNextItem;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = DORDANOR.Properties.Resources.bindingNavigatorMoveLastItem;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = DORDANOR.Properties.Resources.bindingNavigatorDeleteItem;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // bindingNavigatorID
            // 
            this.bindingNavigatorID.Name = "bindingNavigatorID";
            resources.ApplyResources(this.bindingNavigatorID, "bindingNavigatorID");
            // 
            // bindingNavigatorGoto
            // 
            this.bindingNavigatorGoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorGoto.Image = DORDANOR.Properties.Resources.bindingNavigatorGoto;
            resources.ApplyResources(this.bindingNavigatorGoto, "bindingNavigatorGoto");
            this.bindingNavigatorGoto.Name = "bindingNavigatorGoto";
            this.bindingNavigatorGoto.Click += new System.EventHandler(this.bindingNavigatorGoto_Click);
            // 
            // bindingNavigatorFilter
            // 
            this.bindingNavigatorFilter.CheckOnClick = true;
            this.bindingNavigatorFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorFilter.Image = DORDANOR.Properties.Resources.bindingNavigatorFilter;
            resources.ApplyResources(this.bindingNavigatorFilter, "bindingNavigatorFilter");
            this.bindingNavigatorFilter.Name = "bindingNavigatorFilter";
            this.bindingNavigatorFilter.CheckedChanged += new System.EventHandler(this.bindingNavigatorFilter_CheckedChanged);
            // 
            // P0_TMSFile_toolStripButton
            // 
            resources.ApplyResources(this.P0_TMSFile_toolStripButton, "P0_TMSFile_toolStripButton");
            this.P0_TMSFile_toolStripButton.Name = "P0_TMSFile_toolStripButton";
            this.P0_TMSFile_toolStripButton.Click += new System.EventHandler(this.P0_TMSFile_toolStripButton_Click);
            // 
            // P0_Ethernet_toolStripButton
            // 
            resources.ApplyResources(this.P0_Ethernet_toolStripButton, "P0_Ethernet_toolStripButton");
            this.P0_Ethernet_toolStripButton.Name = "P0_Ethernet_toolStripButton";
            this.P0_Ethernet_toolStripButton.Click += new System.EventHandler(this.P0_Ethernet_toolStripButton_Click);
            // 
            // deptTableAdapter
            // 
            this.deptTableAdapter.ClearBeforeFill = true;
            // 
            // labelTableAdapter
            // 
            this.labelTableAdapter.ClearBeforeFill = true;
            // 
            // barcodeTableAdapter
            // 
            this.barcodeTableAdapter.ClearBeforeFill = true;
            // 
            // ClassForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.classBindingNavigator);
            this.Name = "ClassForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClassForm_FormClosing);
            this.Load += new System.EventHandler(this.ClassForm_Load);
            this.Leave += new System.EventHandler(this.ClassForm_Leave);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.classDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).EndInit();
            this.Print_TableLayoutPanel.ResumeLayout(false);
            this.Print_Bill1_Panel.ResumeLayout(false);
            this.Print_Bill1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF1NumericUpDown)).EndInit();
            this.Print_Bill2_Panel.ResumeLayout(false);
            this.Print_Bill2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF2NumericUpDown)).EndInit();
            this.basic_Panel.ResumeLayout(false);
            this.basic_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.classIDNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingNavigator)).EndInit();
            this.classBindingNavigator.ResumeLayout(false);
            this.classBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DORDANORDataSet dordaNorDataSet;
        private System.Windows.Forms.BindingSource classBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.ClassTableAdapter classTableAdapter;
        private System.Windows.Forms.BindingNavigator classBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView classDataGridView;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.ComboBox deptIDComboBox;
        private System.Windows.Forms.BindingSource deptBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.DeptTableAdapter deptTableAdapter;
        private System.Windows.Forms.NumericUpDown classIDNumericUpDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorID;
        private System.Windows.Forms.ToolStripButton bindingNavigatorGoto;
        private System.Windows.Forms.ToolStripButton bindingNavigatorFilter;
        private System.Windows.Forms.ToolStripButton P0_TMSFile_toolStripButton;
        private System.Windows.Forms.ToolStripButton P0_Ethernet_toolStripButton;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label classIDLabel;
        private System.Windows.Forms.Label deptIDLabel;
        private System.Windows.Forms.TableLayoutPanel Print_TableLayoutPanel;
        private System.Windows.Forms.Panel Print_Bill1_Panel;
        private System.Windows.Forms.ComboBox labelID1ComboBox;
        private System.Windows.Forms.ComboBox barT1ComboBox;
        private System.Windows.Forms.NumericUpDown barF1NumericUpDown;
        private System.Windows.Forms.Label labelID1Label;
        private System.Windows.Forms.Label barF1Label1;
        private System.Windows.Forms.Label barT1Label1;
        private System.Windows.Forms.Panel Print_Bill2_Panel;
        private System.Windows.Forms.ComboBox labelID2ComboBox;
        private System.Windows.Forms.Label barF2Label1;
        private System.Windows.Forms.Label barT2Label1;
        private System.Windows.Forms.ComboBox barT2ComboBox;
        private System.Windows.Forms.NumericUpDown barF2NumericUpDown;
        private System.Windows.Forms.Label labelID2Label;
        private System.Windows.Forms.Panel basic_Panel;
        private System.Windows.Forms.BindingSource labelBindingSource2;
        private System.Windows.Forms.BindingSource labelBindingSource1;
        private DORDANOR.DORDANORDataSetTableAdapters.LabelTableAdapter labelTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.BarcodeTableAdapter barcodeTableAdapter;
        private System.Windows.Forms.BindingSource barcodeBindingSource2;
        private System.Windows.Forms.BindingSource barcodeBindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn3;
    }
}
