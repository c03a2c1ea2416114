namespace DORDANOR
{
    partial class Co_BoxPcsForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">當 Managed 資源應該要處置時則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Co_BoxPcsForm));
            this.reportDataSet = new DORDANOR.ReportDataSet();
            this.dordanorDataSet = new DORDANOR.DORDANORDataSet();
            this.pluTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.PLU1_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PLU2_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.BoxPcs_DataGridView = new System.Windows.Forms.DataGridView();
            this.pLUIDBoxDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.multiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUIDPcsDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.coPLU_BoxPcsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.coPLU_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.Error_Label = new System.Windows.Forms.Label();
            this.exeButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.AddMulti_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.AddPLU2_ComboBox = new System.Windows.Forms.ComboBox();
            this.PLU4_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AddPLU1_ComboBox = new System.Windows.Forms.ComboBox();
            this.PLU3_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.coPLU_BoxPcsTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.CoPLU_BoxPcsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLU1_BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLU2_BindingSource)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BoxPcs_DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coPLU_BoxPcsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coPLU_BindingNavigator)).BeginInit();
            this.coPLU_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddMulti_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLU4_BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLU3_BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportDataSet
            // 
            this.reportDataSet.DataSetName = "ReportDataSet";
            this.reportDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dordanorDataSet
            // 
            this.dordanorDataSet.DataSetName = "DORDANORDataSet";
            this.dordanorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pluTableAdapter
            // 
            this.pluTableAdapter.ClearBeforeFill = true;
            // 
            // PLU1_BindingSource
            // 
            this.PLU1_BindingSource.AllowNew = false;
            this.PLU1_BindingSource.DataMember = "PLU";
            this.PLU1_BindingSource.DataSource = this.dordanorDataSet;
            // 
            // PLU2_BindingSource
            // 
            this.PLU2_BindingSource.AllowNew = false;
            this.PLU2_BindingSource.DataMember = "PLU";
            this.PLU2_BindingSource.DataSource = this.dordanorDataSet;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.BoxPcs_DataGridView);
            this.splitContainer1.Panel1.Controls.Add(this.coPLU_BindingNavigator);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Error_Label);
            this.splitContainer1.Panel2.Controls.Add(this.exeButton);
            this.splitContainer1.Panel2.Controls.Add(this.cancelButton);
            this.splitContainer1.Panel2.Controls.Add(this.AddMulti_NumericUpDown);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.AddPLU2_ComboBox);
            this.splitContainer1.Panel2.Controls.Add(this.AddPLU1_ComboBox);
            this.splitContainer1.Size = new System.Drawing.Size(707, 500);
            this.splitContainer1.SplitterDistance = 413;
            this.splitContainer1.TabIndex = 1;
            // 
            // BoxPcs_DataGridView
            // 
            this.BoxPcs_DataGridView.AllowUserToAddRows = false;
            this.BoxPcs_DataGridView.AllowUserToResizeColumns = false;
            this.BoxPcs_DataGridView.AutoGenerateColumns = false;
            this.BoxPcs_DataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.BoxPcs_DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BoxPcs_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BoxPcs_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pLUIDBoxDataGridViewComboBoxColumn,
            this.multiDataGridViewTextBoxColumn,
            this.pLUIDPcsDataGridViewComboBoxColumn});
            this.BoxPcs_DataGridView.DataSource = this.coPLU_BoxPcsBindingSource;
            this.BoxPcs_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BoxPcs_DataGridView.Location = new System.Drawing.Point(0, 25);
            this.BoxPcs_DataGridView.Name = "BoxPcs_DataGridView";
            this.BoxPcs_DataGridView.RowHeadersWidth = 20;
            this.BoxPcs_DataGridView.RowTemplate.Height = 23;
            this.BoxPcs_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.BoxPcs_DataGridView.Size = new System.Drawing.Size(707, 388);
            this.BoxPcs_DataGridView.TabIndex = 0;
            this.BoxPcs_DataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.BoxPcs_DataGridView_DataError);
            // 
            // pLUIDBoxDataGridViewComboBoxColumn
            // 
            this.pLUIDBoxDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pLUIDBoxDataGridViewComboBoxColumn.DataPropertyName = "PLUID_Box";
            this.pLUIDBoxDataGridViewComboBoxColumn.DataSource = this.PLU1_BindingSource;
            this.pLUIDBoxDataGridViewComboBoxColumn.DisplayMember = "Name";
            this.pLUIDBoxDataGridViewComboBoxColumn.HeaderText = "Box";
            this.pLUIDBoxDataGridViewComboBoxColumn.Name = "pLUIDBoxDataGridViewComboBoxColumn";
            this.pLUIDBoxDataGridViewComboBoxColumn.ReadOnly = true;
            this.pLUIDBoxDataGridViewComboBoxColumn.ValueMember = "PLUID";
            // 
            // multiDataGridViewTextBoxColumn
            // 
            this.multiDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.multiDataGridViewTextBoxColumn.DataPropertyName = "Multi";
            this.multiDataGridViewTextBoxColumn.FillWeight = 30F;
            this.multiDataGridViewTextBoxColumn.HeaderText = "×";
            this.multiDataGridViewTextBoxColumn.Name = "multiDataGridViewTextBoxColumn";
            // 
            // pLUIDPcsDataGridViewComboBoxColumn
            // 
            this.pLUIDPcsDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pLUIDPcsDataGridViewComboBoxColumn.DataPropertyName = "PLUID_Pcs";
            this.pLUIDPcsDataGridViewComboBoxColumn.DataSource = this.PLU2_BindingSource;
            this.pLUIDPcsDataGridViewComboBoxColumn.DisplayMember = "Name";
            this.pLUIDPcsDataGridViewComboBoxColumn.HeaderText = "Pcs";
            this.pLUIDPcsDataGridViewComboBoxColumn.Name = "pLUIDPcsDataGridViewComboBoxColumn";
            this.pLUIDPcsDataGridViewComboBoxColumn.ReadOnly = true;
            this.pLUIDPcsDataGridViewComboBoxColumn.ValueMember = "PLUID";
            // 
            // coPLU_BoxPcsBindingSource
            // 
            this.coPLU_BoxPcsBindingSource.AllowNew = true;
            this.coPLU_BoxPcsBindingSource.DataMember = "CoPLU_BoxPcs";
            this.coPLU_BoxPcsBindingSource.DataSource = this.dordanorDataSet;
            // 
            // coPLU_BindingNavigator
            // 
            this.coPLU_BindingNavigator.AddNewItem = null;
            this.coPLU_BindingNavigator.BindingSource = this.coPLU_BoxPcsBindingSource;
            this.coPLU_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.coPLU_BindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.coPLU_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.bindingNavigatorDeleteItem});
            this.coPLU_BindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.coPLU_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.coPLU_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.coPLU_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.coPLU_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.coPLU_BindingNavigator.Name = "coPLU_BindingNavigator";
            this.coPLU_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.coPLU_BindingNavigator.Size = new System.Drawing.Size(707, 25);
            this.coPLU_BindingNavigator.TabIndex = 1;
            this.coPLU_BindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(49, 22);
            this.bindingNavigatorDeleteItem.Text = "删除";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(49, 22);
            this.bindingNavigatorAddNewItem.Text = "新添";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // Error_Label
            // 
            this.Error_Label.AutoSize = true;
            this.Error_Label.ForeColor = System.Drawing.Color.Red;
            this.Error_Label.Location = new System.Drawing.Point(22, 48);
            this.Error_Label.Name = "Error_Label";
            this.Error_Label.Size = new System.Drawing.Size(41, 12);
            this.Error_Label.TabIndex = 22;
            this.Error_Label.Text = "label2";
            // 
            // exeButton
            // 
            this.exeButton.Enabled = false;
            this.exeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.exeButton.Location = new System.Drawing.Point(310, 48);
            this.exeButton.Name = "exeButton";
            this.exeButton.Size = new System.Drawing.Size(120, 23);
            this.exeButton.TabIndex = 20;
            this.exeButton.Text = "exeButton";
            this.exeButton.UseVisualStyleBackColor = true;
            this.exeButton.Click += new System.EventHandler(this.exeButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cancelButton.Location = new System.Drawing.Point(447, 48);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(120, 23);
            this.cancelButton.TabIndex = 21;
            this.cancelButton.Text = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // AddMulti_NumericUpDown
            // 
            this.AddMulti_NumericUpDown.Location = new System.Drawing.Point(272, 16);
            this.AddMulti_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.AddMulti_NumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.AddMulti_NumericUpDown.Name = "AddMulti_NumericUpDown";
            this.AddMulti_NumericUpDown.Size = new System.Drawing.Size(94, 21);
            this.AddMulti_NumericUpDown.TabIndex = 3;
            this.AddMulti_NumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(241, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "=";
            // 
            // AddPLU2_ComboBox
            // 
            this.AddPLU2_ComboBox.DataSource = this.PLU4_BindingSource;
            this.AddPLU2_ComboBox.DisplayMember = "Name";
            this.AddPLU2_ComboBox.FormattingEnabled = true;
            this.AddPLU2_ComboBox.Location = new System.Drawing.Point(372, 16);
            this.AddPLU2_ComboBox.Name = "AddPLU2_ComboBox";
            this.AddPLU2_ComboBox.Size = new System.Drawing.Size(195, 20);
            this.AddPLU2_ComboBox.TabIndex = 1;
            this.AddPLU2_ComboBox.ValueMember = "PLUID";
            this.AddPLU2_ComboBox.SelectedValueChanged += new System.EventHandler(this.AddPLU1_ComboBox_SelectedValueChanged);
            // 
            // PLU4_BindingSource
            // 
            this.PLU4_BindingSource.AllowNew = false;
            this.PLU4_BindingSource.DataMember = "PLU";
            this.PLU4_BindingSource.DataSource = this.dordanorDataSet;
            this.PLU4_BindingSource.Filter = "UnitID=2";
            this.PLU4_BindingSource.Sort = "";
            // 
            // AddPLU1_ComboBox
            // 
            this.AddPLU1_ComboBox.DataSource = this.PLU3_BindingSource;
            this.AddPLU1_ComboBox.DisplayMember = "Name";
            this.AddPLU1_ComboBox.FormattingEnabled = true;
            this.AddPLU1_ComboBox.Location = new System.Drawing.Point(20, 16);
            this.AddPLU1_ComboBox.Name = "AddPLU1_ComboBox";
            this.AddPLU1_ComboBox.Size = new System.Drawing.Size(205, 20);
            this.AddPLU1_ComboBox.TabIndex = 1;
            this.AddPLU1_ComboBox.ValueMember = "PLUID";
            this.AddPLU1_ComboBox.SelectedValueChanged += new System.EventHandler(this.AddPLU1_ComboBox_SelectedValueChanged);
            // 
            // PLU3_BindingSource
            // 
            this.PLU3_BindingSource.AllowNew = false;
            this.PLU3_BindingSource.DataMember = "PLU";
            this.PLU3_BindingSource.DataSource = this.dordanorDataSet;
            this.PLU3_BindingSource.Filter = "UnitID=2";
            this.PLU3_BindingSource.Sort = "";
            // 
            // coPLU_BoxPcsTableAdapter
            // 
            this.coPLU_BoxPcsTableAdapter.ClearBeforeFill = true;
            // 
            // Co_BoxPcsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 500);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Co_BoxPcsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BoxPcsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BoxPcsForm_FormClosing);
            this.Load += new System.EventHandler(this.BoxPcsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLU1_BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLU2_BindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BoxPcs_DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coPLU_BoxPcsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coPLU_BindingNavigator)).EndInit();
            this.coPLU_BindingNavigator.ResumeLayout(false);
            this.coPLU_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddMulti_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLU4_BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLU3_BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ReportDataSet reportDataSet;
        private DORDANORDataSet dordanorDataSet;
        private DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter pluTableAdapter;
        private System.Windows.Forms.BindingSource PLU1_BindingSource;
        private System.Windows.Forms.BindingSource PLU2_BindingSource;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.NumericUpDown AddMulti_NumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox AddPLU2_ComboBox;
        private System.Windows.Forms.BindingSource PLU4_BindingSource;
        private System.Windows.Forms.ComboBox AddPLU1_ComboBox;
        private System.Windows.Forms.BindingSource PLU3_BindingSource;
        private System.Windows.Forms.DataGridView BoxPcs_DataGridView;
        private System.Windows.Forms.BindingNavigator coPLU_BindingNavigator;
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
        private System.Windows.Forms.Button exeButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label Error_Label;
        private System.Windows.Forms.DataGridViewComboBoxColumn pLUIDBoxDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn multiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn pLUIDPcsDataGridViewComboBoxColumn;
        private System.Windows.Forms.BindingSource coPLU_BoxPcsBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.CoPLU_BoxPcsTableAdapter coPLU_BoxPcsTableAdapter;
    }
}
