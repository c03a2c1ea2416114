namespace DORDANOR {
	partial class SelForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelForm));
			this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
			this.pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
			this.okButton = new System.Windows.Forms.Button();
			this.pLUDataGridView = new System.Windows.Forms.DataGridView();
			this.pluidTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nameTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unitComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.unitBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
			this.itemcodeTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.indexTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.priceTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.costTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cancelButton = new System.Windows.Forms.Button();
			this.uiDataSet = new DORDANOR.UIDataSet();
			this.Fuction_ComboBox = new System.Windows.Forms.ComboBox();
			this.PLU_RadioButton = new System.Windows.Forms.RadioButton();
			this.Function_RadioButton = new System.Windows.Forms.RadioButton();
			this.Version_Error_Label = new System.Windows.Forms.Label();
			this.clearButton = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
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
			((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitBindingSource2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).BeginInit();
			this.pLUBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// pLUBindingSource
			// 
			this.pLUBindingSource.DataMember = "PLU";
			this.pLUBindingSource.DataSource = this.dordaNorDataSet;
			this.pLUBindingSource.Sort = "PLUID";
			// 
			// dordaNorDataSet
			// 
			this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
			this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// pLUTableAdapter
			// 
			this.pLUTableAdapter.ClearBeforeFill = true;
			// 
			// okButton
			// 
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Name = "okButton";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// pLUDataGridView
			// 
			this.pLUDataGridView.AllowUserToAddRows = false;
			this.pLUDataGridView.AllowUserToDeleteRows = false;
			this.pLUDataGridView.AutoGenerateColumns = false;
			this.pLUDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.pLUDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pLUDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.pluidTextBoxColumn,
				this.nameTextBoxColumn,
				this.unitComboBoxColumn,
				this.itemcodeTextBoxColumn,
				this.indexTextBoxColumn,
				this.priceTextBoxColumn,
				this.costTextBoxColumn});
			this.pLUDataGridView.DataSource = this.pLUBindingSource;
			resources.ApplyResources(this.pLUDataGridView, "pLUDataGridView");
			this.pLUDataGridView.MultiSelect = false;
			this.pLUDataGridView.Name = "pLUDataGridView";
			this.pLUDataGridView.ReadOnly = true;
			this.pLUDataGridView.RowTemplate.Height = 23;
			this.pLUDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pLUDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.pLUDataGridView_DataError);
			this.pLUDataGridView.DoubleClick += new System.EventHandler(this.pLUDataGridView_DoubleClick);
			// 
			// pluidTextBoxColumn
			// 
			this.pluidTextBoxColumn.DataPropertyName = "PLUID";
			this.pluidTextBoxColumn.FillWeight = 60F;
			resources.ApplyResources(this.pluidTextBoxColumn, "pluidTextBoxColumn");
			this.pluidTextBoxColumn.Name = "pluidTextBoxColumn";
			this.pluidTextBoxColumn.ReadOnly = true;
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
			this.unitBindingSource2.DataSource = this.dordaNorDataSet;
			this.unitBindingSource2.Filter = "";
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
			// priceTextBoxColumn
			// 
			this.priceTextBoxColumn.DataPropertyName = "Price";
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
			// cancelButton
			// 
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// uiDataSet
			// 
			this.uiDataSet.DataSetName = "UIDataSet";
			this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
			this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// Fuction_ComboBox
			// 
			resources.ApplyResources(this.Fuction_ComboBox, "Fuction_ComboBox");
			this.Fuction_ComboBox.FormattingEnabled = true;
			this.Fuction_ComboBox.Name = "Fuction_ComboBox";
			this.Fuction_ComboBox.Leave += new System.EventHandler(this.Fuction_ComboBox_Leave);
			// 
			// PLU_RadioButton
			// 
			resources.ApplyResources(this.PLU_RadioButton, "PLU_RadioButton");
			this.PLU_RadioButton.Name = "PLU_RadioButton";
			this.PLU_RadioButton.UseVisualStyleBackColor = true;
			this.PLU_RadioButton.CheckedChanged += new System.EventHandler(this.PLU_RadioButton_CheckedChanged);
			// 
			// Function_RadioButton
			// 
			resources.ApplyResources(this.Function_RadioButton, "Function_RadioButton");
			this.Function_RadioButton.Name = "Function_RadioButton";
			this.Function_RadioButton.TabStop = true;
			this.Function_RadioButton.UseVisualStyleBackColor = true;
			// 
			// Version_Error_Label
			// 
			resources.ApplyResources(this.Version_Error_Label, "Version_Error_Label");
			this.Version_Error_Label.BackColor = System.Drawing.Color.Transparent;
			this.Version_Error_Label.ForeColor = System.Drawing.Color.Firebrick;
			this.Version_Error_Label.Name = "Version_Error_Label";
			// 
			// clearButton
			// 
			resources.ApplyResources(this.clearButton, "clearButton");
			this.clearButton.DialogResult = System.Windows.Forms.DialogResult.Ignore;
			this.clearButton.Name = "clearButton";
			this.clearButton.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.pLUDataGridView);
			this.panel1.Controls.Add(this.pLUBindingNavigator);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// pLUBindingNavigator
			// 
			this.pLUBindingNavigator.AddNewItem = null;
			this.pLUBindingNavigator.BindingSource = this.pLUBindingSource;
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
			// bindingNavigatorID
			// 
			this.bindingNavigatorID.Name = "bindingNavigatorID";
			resources.ApplyResources(this.bindingNavigatorID, "bindingNavigatorID");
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
			this.bindingNavigatorFilter.CheckStateChanged += new System.EventHandler(this.bindingNavigatorFilter_CheckStateChanged);
			// 
			// FilterAdd_ToolStripButton
			// 
			this.FilterAdd_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.FilterAdd_ToolStripButton, "FilterAdd_ToolStripButton");
			this.FilterAdd_ToolStripButton.Name = "FilterAdd_ToolStripButton";
			this.FilterAdd_ToolStripButton.Click += new System.EventHandler(this.FilterAdd_ToolStripButton_Click);
			// 
			// SelForm
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Version_Error_Label);
			this.Controls.Add(this.Function_RadioButton);
			this.Controls.Add(this.PLU_RadioButton);
			this.Controls.Add(this.Fuction_ComboBox);
			this.Controls.Add(this.clearButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.SelForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.unitBindingSource2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).EndInit();
			this.pLUBindingNavigator.ResumeLayout(false);
			this.pLUBindingNavigator.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DORDANOR.DORDANORDataSet dordaNorDataSet;
		private System.Windows.Forms.BindingSource pLUBindingSource;
		private DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter pLUTableAdapter;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.DataGridView pLUDataGridView;
		private System.Windows.Forms.Button cancelButton;
		private DORDANOR.UIDataSet uiDataSet;
		private System.Windows.Forms.ComboBox Fuction_ComboBox;
		private System.Windows.Forms.RadioButton PLU_RadioButton;
		private System.Windows.Forms.RadioButton Function_RadioButton;
		private System.Windows.Forms.Label Version_Error_Label;
		private System.Windows.Forms.Button clearButton;
		private System.Windows.Forms.Panel panel1;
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
		private System.Windows.Forms.DataGridViewTextBoxColumn pluidTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameTextBoxColumn;
		private System.Windows.Forms.DataGridViewComboBoxColumn unitComboBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemcodeTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn indexTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn priceTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn costTextBoxColumn;
		private System.Windows.Forms.ToolStripMenuItem nameToolStripMenuItem;
	}
}
