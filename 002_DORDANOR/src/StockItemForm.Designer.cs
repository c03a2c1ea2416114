namespace DORDANOR
{
    partial class StockItemForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockItemForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pluTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.sGroupTableAdapter = new DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SGroup_ComboBox = new System.Windows.Forms.ComboBox();
            this.sGourpBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportDataSet = new DORDANOR.ReportDataSet();
            this.sGroup_Label = new System.Windows.Forms.Label();
            this.PLU_Label = new System.Windows.Forms.Label();
            this.PLU_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordanorDataSet = new DORDANOR.DORDANORDataSet();
            this.Type_ComboBox = new System.Windows.Forms.ComboBox();
            this.Type_Label = new System.Windows.Forms.Label();
            this.Amount_Label = new System.Windows.Forms.Label();
            this.Unit_ComboBox = new System.Windows.Forms.ComboBox();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Unit_Label = new System.Windows.Forms.Label();
            this.Total_Label = new System.Windows.Forms.Label();
            this.ES_Label = new System.Windows.Forms.Label();
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.UnitPrice_Label = new System.Windows.Forms.Label();
            this.stockTableAdapter = new DORDANOR.ReportDataSetTableAdapters.StockTableAdapter();
            this.Amount_TextBox = new System.Windows.Forms.TextBox();
            this.UnitPrice_TextBox = new System.Windows.Forms.TextBox();
            this.Total_TextBox = new System.Windows.Forms.TextBox();
            this.ES_TextBox = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pLUDataGridView = new System.Windows.Forms.DataGridView();
            this.pluidTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemcodeTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indexTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.unitBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.priceTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.pLUBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorID = new System.Windows.Forms.ToolStripTextBox();
            this.gotoType_ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.numberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingNavigatorGoto = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorFilter = new System.Windows.Forms.ToolStripButton();
            this.FilterAdd_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.sGourpBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).BeginInit();
            this.pLUBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // pluTableAdapter
            // 
            this.pluTableAdapter.ClearBeforeFill = true;
            // 
            // sGroupTableAdapter
            // 
            this.sGroupTableAdapter.ClearBeforeFill = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SGroup_ComboBox
            // 
            this.SGroup_ComboBox.DataSource = this.sGourpBindingSource;
            this.SGroup_ComboBox.DisplayMember = "Name";
            resources.ApplyResources(this.SGroup_ComboBox, "SGroup_ComboBox");
            this.SGroup_ComboBox.FormattingEnabled = true;
            this.SGroup_ComboBox.Name = "SGroup_ComboBox";
            this.SGroup_ComboBox.ValueMember = "GID";
            this.SGroup_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.SGroup_ComboBox_Format);
            // 
            // sGourpBindingSource
            // 
            this.sGourpBindingSource.AllowNew = true;
            this.sGourpBindingSource.DataMember = "SGroup";
            this.sGourpBindingSource.DataSource = this.reportDataSet;
            this.sGourpBindingSource.Filter = "";
            // 
            // reportDataSet
            // 
            this.reportDataSet.DataSetName = "ReportDataSet";
            this.reportDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sGroup_Label
            // 
            resources.ApplyResources(this.sGroup_Label, "sGroup_Label");
            this.sGroup_Label.Name = "sGroup_Label";
            // 
            // PLU_Label
            // 
            resources.ApplyResources(this.PLU_Label, "PLU_Label");
            this.PLU_Label.Name = "PLU_Label";
            // 
            // PLU_ComboBox
            // 
            this.PLU_ComboBox.DataSource = this.pLUBindingSource;
            this.PLU_ComboBox.DisplayMember = "Name";
            this.PLU_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.PLU_ComboBox, "PLU_ComboBox");
            this.PLU_ComboBox.Name = "PLU_ComboBox";
            this.PLU_ComboBox.ValueMember = "PLUID";
            this.PLU_ComboBox.SelectedIndexChanged += new System.EventHandler(this.PLU_ComboBox_SelectedIndexChanged);
            this.PLU_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.PLU_ComboBox_Format);
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataMember = "PLU";
            this.pLUBindingSource.DataSource = this.dordanorDataSet;
            this.pLUBindingSource.Filter = "";
            // 
            // dordanorDataSet
            // 
            this.dordanorDataSet.DataSetName = "DORDANORDataSet";
            this.dordanorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Type_ComboBox
            // 
            this.Type_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Type_ComboBox, "Type_ComboBox");
            this.Type_ComboBox.Name = "Type_ComboBox";
            this.Type_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Type_ComboBox_SelectedIndexChanged);
            // 
            // Type_Label
            // 
            resources.ApplyResources(this.Type_Label, "Type_Label");
            this.Type_Label.Name = "Type_Label";
            // 
            // Amount_Label
            // 
            resources.ApplyResources(this.Amount_Label, "Amount_Label");
            this.Amount_Label.Name = "Amount_Label";
            // 
            // Unit_ComboBox
            // 
            this.Unit_ComboBox.DataSource = this.unitBindingSource;
            this.Unit_ComboBox.DisplayMember = "Name";
            this.Unit_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Unit_ComboBox, "Unit_ComboBox");
            this.Unit_ComboBox.Name = "Unit_ComboBox";
            this.Unit_ComboBox.ValueMember = "UnitID";
            this.Unit_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Unit_ComboBox_SelectedIndexChanged);
            this.Unit_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.Unit_ComboBox_Format);
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataMember = "Unit";
            this.unitBindingSource.DataSource = this.dordanorDataSet;
            this.unitBindingSource.Filter = "UnitID > 1 AND UnitID < 20";
            // 
            // Unit_Label
            // 
            resources.ApplyResources(this.Unit_Label, "Unit_Label");
            this.Unit_Label.Name = "Unit_Label";
            // 
            // Total_Label
            // 
            resources.ApplyResources(this.Total_Label, "Total_Label");
            this.Total_Label.Name = "Total_Label";
            // 
            // ES_Label
            // 
            resources.ApplyResources(this.ES_Label, "ES_Label");
            this.ES_Label.Name = "ES_Label";
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UnitPrice_Label
            // 
            resources.ApplyResources(this.UnitPrice_Label, "UnitPrice_Label");
            this.UnitPrice_Label.Name = "UnitPrice_Label";
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // Amount_TextBox
            // 
            resources.ApplyResources(this.Amount_TextBox, "Amount_TextBox");
            this.Amount_TextBox.Name = "Amount_TextBox";
            this.Amount_TextBox.TextChanged += new System.EventHandler(this.Amount_TextBox_TextChanged);
            this.Amount_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Amount_TextBox_KeyPress);
            this.Amount_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Amount_TextBox_Validating);
            // 
            // UnitPrice_TextBox
            // 
            resources.ApplyResources(this.UnitPrice_TextBox, "UnitPrice_TextBox");
            this.UnitPrice_TextBox.Name = "UnitPrice_TextBox";
            this.UnitPrice_TextBox.TextChanged += new System.EventHandler(this.UnitPrice_TextBox_TextChanged);
            this.UnitPrice_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UnitPrice_TextBox_KeyPress);
            this.UnitPrice_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.UnitPrice_TextBox_Validating);
            // 
            // Total_TextBox
            // 
            resources.ApplyResources(this.Total_TextBox, "Total_TextBox");
            this.Total_TextBox.Name = "Total_TextBox";
            // 
            // ES_TextBox
            // 
            resources.ApplyResources(this.ES_TextBox, "ES_TextBox");
            this.ES_TextBox.Name = "ES_TextBox";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sGroup_Label);
            this.splitContainer1.Panel1.Controls.Add(this.ES_TextBox);
            this.splitContainer1.Panel1.Controls.Add(this.cancelButton);
            this.splitContainer1.Panel1.Controls.Add(this.Total_TextBox);
            this.splitContainer1.Panel1.Controls.Add(this.okButton);
            this.splitContainer1.Panel1.Controls.Add(this.UnitPrice_TextBox);
            this.splitContainer1.Panel1.Controls.Add(this.SGroup_ComboBox);
            this.splitContainer1.Panel1.Controls.Add(this.Amount_TextBox);
            this.splitContainer1.Panel1.Controls.Add(this.PLU_ComboBox);
            this.splitContainer1.Panel1.Controls.Add(this.UnitPrice_Label);
            this.splitContainer1.Panel1.Controls.Add(this.Type_ComboBox);
            this.splitContainer1.Panel1.Controls.Add(this.ES_Label);
            this.splitContainer1.Panel1.Controls.Add(this.Unit_ComboBox);
            this.splitContainer1.Panel1.Controls.Add(this.Total_Label);
            this.splitContainer1.Panel1.Controls.Add(this.PLU_Label);
            this.splitContainer1.Panel1.Controls.Add(this.Amount_Label);
            this.splitContainer1.Panel1.Controls.Add(this.Type_Label);
            this.splitContainer1.Panel1.Controls.Add(this.Unit_Label);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pLUDataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.pLUBindingNavigator);
            // 
            // pLUDataGridView
            // 
            this.pLUDataGridView.AllowUserToAddRows = false;
            this.pLUDataGridView.AutoGenerateColumns = false;
            this.pLUDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.pLUDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pLUDataGridView, "pLUDataGridView");
            this.pLUDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pLUDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pluidTextBoxColumn,
            this.itemcodeTextBoxColumn,
            this.indexTextBoxColumn,
            this.nameTextBoxColumn,
            this.unitComboBoxColumn,
            this.priceTextBoxColumn,
            this.costTextBoxColumn});
            this.pLUDataGridView.DataSource = this.pLUBindingSource2;
            this.pLUDataGridView.Name = "pLUDataGridView";
            this.pLUDataGridView.ReadOnly = true;
            this.pLUDataGridView.RowTemplate.Height = 23;
            this.pLUDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pLUDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.pLUDataGridView_DataError);
            // 
            // pluidTextBoxColumn
            // 
            this.pluidTextBoxColumn.DataPropertyName = "PLUID";
            this.pluidTextBoxColumn.Frozen = true;
            resources.ApplyResources(this.pluidTextBoxColumn, "pluidTextBoxColumn");
            this.pluidTextBoxColumn.Name = "pluidTextBoxColumn";
            this.pluidTextBoxColumn.ReadOnly = true;
            // 
            // itemcodeTextBoxColumn
            // 
            this.itemcodeTextBoxColumn.DataPropertyName = "Remark";
            resources.ApplyResources(this.itemcodeTextBoxColumn, "itemcodeTextBoxColumn");
            this.itemcodeTextBoxColumn.Name = "itemcodeTextBoxColumn";
            this.itemcodeTextBoxColumn.ReadOnly = true;
            // 
            // indexTextBoxColumn
            // 
            this.indexTextBoxColumn.DataPropertyName = "Index";
            resources.ApplyResources(this.indexTextBoxColumn, "indexTextBoxColumn");
            this.indexTextBoxColumn.Name = "indexTextBoxColumn";
            this.indexTextBoxColumn.ReadOnly = true;
            // 
            // nameTextBoxColumn
            // 
            this.nameTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.nameTextBoxColumn, "nameTextBoxColumn");
            this.nameTextBoxColumn.Name = "nameTextBoxColumn";
            this.nameTextBoxColumn.ReadOnly = true;
            // 
            // unitComboBoxColumn
            // 
            this.unitComboBoxColumn.DataPropertyName = "UnitID";
            this.unitComboBoxColumn.DataSource = this.unitBindingSource2;
            this.unitComboBoxColumn.DisplayMember = "Name";
            resources.ApplyResources(this.unitComboBoxColumn, "unitComboBoxColumn");
            this.unitComboBoxColumn.Name = "unitComboBoxColumn";
            this.unitComboBoxColumn.ReadOnly = true;
            this.unitComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unitComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.unitComboBoxColumn.ValueMember = "UnitID";
            // 
            // unitBindingSource2
            // 
            this.unitBindingSource2.DataMember = "Unit";
            this.unitBindingSource2.DataSource = this.dordanorDataSet;
            this.unitBindingSource2.Filter = "";
            // 
            // priceTextBoxColumn
            // 
            this.priceTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle1.NullValue = null;
            this.priceTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.priceTextBoxColumn, "priceTextBoxColumn");
            this.priceTextBoxColumn.Name = "priceTextBoxColumn";
            this.priceTextBoxColumn.ReadOnly = true;
            // 
            // costTextBoxColumn
            // 
            this.costTextBoxColumn.DataPropertyName = "Cost";
            resources.ApplyResources(this.costTextBoxColumn, "costTextBoxColumn");
            this.costTextBoxColumn.Name = "costTextBoxColumn";
            this.costTextBoxColumn.ReadOnly = true;
            // 
            // pLUBindingSource2
            // 
            this.pLUBindingSource2.DataMember = "PLU";
            this.pLUBindingSource2.DataSource = this.dordanorDataSet;
            this.pLUBindingSource2.Filter = "";
            this.pLUBindingSource2.CurrentChanged += new System.EventHandler(this.pLUBindingSource2_CurrentChanged);
            // 
            // pLUBindingNavigator
            // 
            this.pLUBindingNavigator.AddNewItem = null;
            this.pLUBindingNavigator.BindingSource = this.pLUBindingSource2;
            this.pLUBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.pLUBindingNavigator.DeleteItem = null;
            this.pLUBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorID,
            this.gotoType_ToolStripDropDownButton,
            this.bindingNavigatorGoto,
            this.bindingNavigatorFilter,
            this.FilterAdd_ToolStripButton});
            resources.ApplyResources(this.pLUBindingNavigator, "pLUBindingNavigator");
            this.pLUBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.pLUBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.pLUBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.pLUBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.pLUBindingNavigator.Name = "pLUBindingNavigator";
            this.pLUBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMovePreviousItem;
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
            this.bindingNavigatorMoveNextItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveNextItem;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveLastItem;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bindingNavigatorID
            // 
            this.bindingNavigatorID.Name = "bindingNavigatorID";
            resources.ApplyResources(this.bindingNavigatorID, "bindingNavigatorID");
            this.bindingNavigatorID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigatorID_KeyDown);
            // 
            // gotoType_ToolStripDropDownButton
            // 
            this.gotoType_ToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.gotoType_ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberToolStripMenuItem,
            this.itemCodeToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.nameToolStripMenuItem});
            resources.ApplyResources(this.gotoType_ToolStripDropDownButton, "gotoType_ToolStripDropDownButton");
            this.gotoType_ToolStripDropDownButton.Name = "gotoType_ToolStripDropDownButton";
            // 
            // numberToolStripMenuItem
            // 
            this.numberToolStripMenuItem.Checked = true;
            this.numberToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.numberToolStripMenuItem.Name = "numberToolStripMenuItem";
            resources.ApplyResources(this.numberToolStripMenuItem, "numberToolStripMenuItem");
            this.numberToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // itemCodeToolStripMenuItem
            // 
            this.itemCodeToolStripMenuItem.Name = "itemCodeToolStripMenuItem";
            resources.ApplyResources(this.itemCodeToolStripMenuItem, "itemCodeToolStripMenuItem");
            this.itemCodeToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            resources.ApplyResources(this.indexToolStripMenuItem, "indexToolStripMenuItem");
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // nameToolStripMenuItem
            // 
            this.nameToolStripMenuItem.Name = "nameToolStripMenuItem";
            resources.ApplyResources(this.nameToolStripMenuItem, "nameToolStripMenuItem");
            this.nameToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // bindingNavigatorGoto
            // 
            this.bindingNavigatorGoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorGoto.Image = global::DORDANOR.Properties.Resources.bindingNavigatorGoto;
            resources.ApplyResources(this.bindingNavigatorGoto, "bindingNavigatorGoto");
            this.bindingNavigatorGoto.Name = "bindingNavigatorGoto";
            this.bindingNavigatorGoto.Click += new System.EventHandler(this.bindingNavigatorGoto_Click);
            // 
            // bindingNavigatorFilter
            // 
            this.bindingNavigatorFilter.CheckOnClick = true;
            this.bindingNavigatorFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorFilter.Image = global::DORDANOR.Properties.Resources.bindingNavigatorFilter;
            resources.ApplyResources(this.bindingNavigatorFilter, "bindingNavigatorFilter");
            this.bindingNavigatorFilter.Name = "bindingNavigatorFilter";
            this.bindingNavigatorFilter.CheckedChanged += new System.EventHandler(this.bindingNavigatorFilter_CheckedChanged);
            // 
            // FilterAdd_ToolStripButton
            // 
            this.FilterAdd_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.FilterAdd_ToolStripButton, "FilterAdd_ToolStripButton");
            this.FilterAdd_ToolStripButton.Name = "FilterAdd_ToolStripButton";
            this.FilterAdd_ToolStripButton.Click += new System.EventHandler(this.FilterAdd_ToolStripButton_Click);
            // 
            // StockItemForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "StockItemForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.StockItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sGourpBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).EndInit();
            this.pLUBindingNavigator.ResumeLayout(false);
            this.pLUBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter pluTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter sGroupTableAdapter;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox SGroup_ComboBox;
        private System.Windows.Forms.Label sGroup_Label;
        private System.Windows.Forms.Label PLU_Label;
        private System.Windows.Forms.ComboBox PLU_ComboBox;
        private System.Windows.Forms.ComboBox Type_ComboBox;
        private System.Windows.Forms.Label Type_Label;
        private System.Windows.Forms.Label Amount_Label;
        private System.Windows.Forms.ComboBox Unit_ComboBox;
        private System.Windows.Forms.Label Unit_Label;
        private System.Windows.Forms.Label Total_Label;
        private System.Windows.Forms.Label ES_Label;
        private DORDANORDataSet dordanorDataSet;
        private ReportDataSet reportDataSet;
        private UIDataSet uiDataSet;
        private System.Windows.Forms.BindingSource unitBindingSource;
        private System.Windows.Forms.BindingSource sGourpBindingSource;
        private System.Windows.Forms.BindingSource pLUBindingSource;
        private System.Windows.Forms.Label UnitPrice_Label;
        private DORDANOR.ReportDataSetTableAdapters.StockTableAdapter stockTableAdapter;
        private System.Windows.Forms.TextBox Amount_TextBox;
        private System.Windows.Forms.TextBox UnitPrice_TextBox;
        private System.Windows.Forms.TextBox Total_TextBox;
        private System.Windows.Forms.TextBox ES_TextBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView pLUDataGridView;
        private System.Windows.Forms.BindingNavigator pLUBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorID;
        private System.Windows.Forms.ToolStripDropDownButton gotoType_ToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem numberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorGoto;
        private System.Windows.Forms.ToolStripButton bindingNavigatorFilter;
        private System.Windows.Forms.ToolStripButton FilterAdd_ToolStripButton;
        private System.Windows.Forms.BindingSource unitBindingSource2;
        private System.Windows.Forms.BindingSource pLUBindingSource2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pluidTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcodeTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn indexTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn unitComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn costTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem nameToolStripMenuItem;
    }
}
