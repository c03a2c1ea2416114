/*
 * Shows one of the tables Custom1 to Custom4, chosen by the _Table value of a UIDataSet.CustomRow,
 * as a grid beside a detail panel whose columns and editors are built at load time from that row's
 * item rows. The grid and the detail controls both bind through customBindingSource, so moving the
 * grid selection also moves the editors. On load the form fills the table, makes sure a row with
 * ID 0 exists, hides rows below ID 1 with a filter, and only then subscribes to the table's
 * row-changed event. After that, each row change other than a commit or rollback writes the table
 * back through its adapter. DataSet_Changed records such writes until CustomForm_Leave reports
 * them, and DataSet_Refresh reloads the table when a report for the same table comes in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DORDANOR
{
    public partial class CustomForm : Form
    {
            #region [Init]

        /////////////////////// Init ///////////////////////
        
        UIDataSet.CustomRow _customRow; // 控件信息
        /// <summary>
        /// Only stores the configuration row. The grid columns, the detail controls and the data
        /// all depend on _customRow, and they are built later in CustomForm_Load.
        /// </summary>
        public CustomForm(UIDataSet.CustomRow customRow)
        {
            // 初始化
            InitializeComponent();
            // Mono sizes a tool strip text box by its text, which leaves the empty ID box no width.
            bindingNavigatorID.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
            _customRow = customRow;
        }

        /// <summary>
        /// Reloads this form's table when Type equals its table name, so rows saved elsewhere
        /// appear here. It can be called from any thread. NoCTRowChanged is set around the clear
        /// and the fill, so that row events raised by the reload do not reach UpdateTable.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the caller until the UI thread has run the refresh. The return
                // stops the body from also running on the calling thread.
                this.Invoke(new DataSet_RefreshCallback(DataSet_Refresh), new object[] { Type });
                return;
            }
            
            if (Type == _customRow._Table)
            {
                // This runs before NoCTRowChanged is set, so a pending edit still goes through the
                // row-changed autosave before Clear throws it away.
                customBindingSource.EndEdit();
                NoCTRowChanged = true;
                // Clear empties every table of the dataset, but this form only ever fills and
                // shows the one named by _customRow._Table.
                dordanorDataSet.Clear();
                FillTable();
                // Passing false tells bound controls to re-read the rows only; the column layout
                // is unchanged.
                customBindingSource.ResetBindings(false);
                NoCTRowChanged = false;
            }
        }
        /// <summary>
        /// Sends the table name, and that name with "Form" appended, to Program.mf.DataSet_Update.
        /// For Custom2 the arguments are "Custom2" and "Custom2Form".
        /// </summary>
        void DataSet_Update(string Type)
        {
            Program.mf.DataSet_Update(Type, _customRow._Table + "Form");
        }
        /// <summary>
        /// Gives columns Int1 to Int8 of Custom1 default values, so a new row starts with these
        /// numbers instead of DBNull. The defaults apply to the ID-0 row created in CustomForm_Load
        /// and to later rows. It does nothing for the other tables.
        /// </summary>
        void LangSocket_Ramuza()
        {
            if (_customRow._Table == "Custom1")
            {
                dordanorDataSet.Custom1.Columns["Int1"].DefaultValue = 0;
                dordanorDataSet.Custom1.Columns["Int2"].DefaultValue = 1;
                dordanorDataSet.Custom1.Columns["Int3"].DefaultValue = 1;
                dordanorDataSet.Custom1.Columns["Int4"].DefaultValue = 1;
                dordanorDataSet.Custom1.Columns["Int5"].DefaultValue = 1;
                dordanorDataSet.Custom1.Columns["Int6"].DefaultValue = 1;
                dordanorDataSet.Custom1.Columns["Int7"].DefaultValue = 1;
                dordanorDataSet.Custom1.Columns["Int8"].DefaultValue = 2;
            }
        }
        /// <summary>
        /// The order matters. DataMember must be set before CreateDetail adds bindings by field
        /// name, so those names resolve against the chosen table. The fill and the ID-0 insert must
        /// happen before AddRowChanged, so that neither goes through the autosave handler.
        /// </summary>
        private void CustomForm_Load(object sender, EventArgs e)
        {
            // 语言设置
            bindingNavigatorAddNewItem.Text = Program.GetLang("pw_AddNew");
            bindingNavigatorDeleteItem.Text = Program.GetLang("pw_Delete");
            bindingNavigatorFilter.Text = Program.GetLang("pw_Filter");
            bindingNavigatorGoto.Text = Program.GetLang("pw_Switchto");
            bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");
            bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");
            bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");
            bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");
            P0_Ethernet_toolStripButton.Text = Program.GetLang("pw_Ethernet");
            P0_TMSFile_toolStripButton.Text = Program.GetLang("pw_TMSFile");
            cloneToolStripButton.Text = Program.GetLang("pw_Clone");

            // Controls created later by CreateGrid and CreateDetail inherit this font from the
            // form.
            this.Font = DORDANOR.Properties.Settings.Default.CustomFont;
            this.Text = _customRow.Display;
            customBindingSource.DataMember = _customRow._Table;

            // This is a substring test on Program.LangSocket, not an equality test.
            if (Program.LangSocket.Contains("Ramuza"))
            {
                LangSocket_Ramuza();
            }

            /////////////////////////////////////////////
            /// 创建控件
            /////////////////////////////////////////////
            CreateGrid();
            CreateDetail();
            FillTable();

            // For each known table: if no row with ID 0 was loaded, one is added with ID 0 and
            // written to the database at once. Its other columns take their defaults. An unknown
            // table name matches no case and adds nothing. The filter below never shows this row,
            // and the row-changed handlers revert any change to rows with ID below 1.
            switch (_customRow._Table)
            {
                case "Custom1":
                    if (dordanorDataSet.Custom1.FindByID(0) == null)
                    {
                        DORDANORDataSet.Custom1Row newRow = dordanorDataSet.Custom1.NewCustom1Row();
                        newRow.ID = 0;
                        dordanorDataSet.Custom1.AddCustom1Row(newRow);
                        custom1TableAdapter.Update(dordanorDataSet.Custom1);
                    }
                    break;
                case "Custom2":
                    if (dordanorDataSet.Custom2.FindByID(0) == null)
                    {
                        DORDANORDataSet.Custom2Row newRow = dordanorDataSet.Custom2.NewCustom2Row();
                        newRow.ID = 0;
                        dordanorDataSet.Custom2.AddCustom2Row(newRow);
                        custom2TableAdapter.Update(dordanorDataSet.Custom2);
                    }
                    break;
                case "Custom3":
                    if (dordanorDataSet.Custom3.FindByID(0) == null)
                    {
                        DORDANORDataSet.Custom3Row newRow = dordanorDataSet.Custom3.NewCustom3Row();
                        newRow.ID = 0;
                        dordanorDataSet.Custom3.AddCustom3Row(newRow);
                        custom3TableAdapter.Update(dordanorDataSet.Custom3);
                    }
                    break;
                case "Custom4":
                    if (dordanorDataSet.Custom4.FindByID(0) == null)
                    {
                        DORDANORDataSet.Custom4Row newRow = dordanorDataSet.Custom4.NewCustom4Row();
                        newRow.ID = 0;
                        dordanorDataSet.Custom4.AddCustom4Row(newRow);
                        custom4TableAdapter.Update(dordanorDataSet.Custom4);
                    }
                    break;
            }

            // This is the base filter. bindingNavigatorFilter_Click restores exactly this string
            // when the user filter is switched off.
            customBindingSource.Filter = "ID >= 1";
            AddRowChanged();

        }
        /// <summary>
        /// Validate pushes the value of the focused editor into its binding, and EndEdit commits
        /// the current row. HasChanges checks the whole dataset, but UpdateTable writes only this
        /// form's table. Exceptions from the adapter are not caught here.
        /// </summary>
        public void SaveData()
        {
            this.Validate();

            customBindingSource.EndEdit();
            if (dordanorDataSet.HasChanges())
            {
                UpdateTable();
            }
        }
        /// <summary>
        /// The handlers are removed first, so committing the last edit does not also start a
        /// per-row save. Select(true, true) moves focus to the next control, so the focused editor
        /// gives up its value. SaveData then writes everything still pending in one call.
        /// </summary>
        private void CustomForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RemoveRowChanged();
            this.Select(true,true);
            SaveData();
        }

        #endregion
            
            #region [Grid]

        /////////////////////// Grid ///////////////////////
        private delegate void DataSet_RefreshCallback(string Type);

        /// <summary>
        /// Parses "Title|value|text|value|text..." into the title and a list of Pair items. For
        /// example, "Mode|0|Off|1|On" gives the title "Mode" and the pairs (0, "Off") and (1,
        /// "On"). The combo controls read these pairs through the member names Display and Value. A
        /// value that is not an integer makes int.Parse throw. A trailing value with no text makes
        /// fields[i + 1] index past the end.
        /// </summary>
        List<Pair> SplitCommbo(string text, out string title)
        {
            string[] fields = text.Split('|');
            title = fields[0];
            List<Pair> commboSource = new List<Pair>(fields.Length / 2 + 1);
            for (int i = 1; i < fields.Length; i += 2)
            {
                Pair newRow = new Pair(int.Parse(fields[i]), fields[i + 1]);
                commboSource.Add(newRow);
            }
            return commboSource;
        }

        /// <summary>
        /// Splits "Title|rows" into the title and a number; without a "|" the number is 0. For
        /// example, "Note|60" gives "Note" and 60. CreateTextBox uses this number directly as the
        /// box height.
        /// </summary>
        private string SplitText(string text, out int rows)
        {
            string[] fields = text.Split('|');
            rows = 0;
            if (fields.Length > 1)
            {
                rows = Program.ParseInt(fields[1]);
            }
            return fields[0];
        }

        /// <summary>
        /// Splits "Title|places|max|min". Missing parts default to 0 places, a max of 9999999 and a
        /// min of 0. For example, "Rate|2|100" gives "Rate" with 2 places, a max of 100 and a min
        /// of 0.
        /// </summary>
        private string SplitNumber(string text, out int place, out int max, out int min)
        {
            string[] fields = text.Split('|');
            place = 0;
            min = 0;
            max = 9999999;
            if (fields.Length > 1)
            {
                place = Program.ParseInt(fields[1]);
            }
            if (fields.Length > 2)
            {
                max = Program.ParseInt(fields[2],9999999);
            }
            if (fields.Length > 3)
            {
                min = Program.ParseInt(fields[3]);
            }
            return fields[0];
        }
//////////////////////////////////////////
        private DataGridViewTextBoxColumn CreateTextColumn(UIDataSet.CustomItemRow itemRow)
        {
            // Only the title part of GridDisplay is used; the row count is discarded for grid
            // columns.
            DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
            int rows;
            newColumn.HeaderText = SplitText(itemRow.GridDisplay,out rows);
            return newColumn;
        }
        private DataGridViewComboBoxColumn CreateComboColumn(UIDataSet.CustomItemRow itemRow)
        {
            // Each combo column gets its own Pair list. The cell stores the integer Value and
            // shows the Display text.
            DataGridViewComboBoxColumn newColumn = new DataGridViewComboBoxColumn();
            newColumn.DisplayMember = "Display";
            newColumn.ValueMember = "Value";
            string title;
            newColumn.DataSource = SplitCommbo(itemRow.GridDisplay,out title);
            newColumn.HeaderText = title;
            return newColumn;
        }
        private DataGridViewTextBoxColumn CreateNumberColumn(UIDataSet.CustomItemRow itemRow)
        {
            DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
            int place, max, min;
            newColumn.HeaderText = SplitNumber(itemRow.GridDisplay,out place,out max,out min);
            // The decimal places become a fixed-point format: 2 gives "F2", which shows 3.5 as
            // "3.50". Max and min are parsed but only the detail NumericUpDown applies them.
            newColumn.DefaultCellStyle.Format = "F" + place.ToString();
            return newColumn;
        }
        private DataGridViewCheckBoxColumn CreateCheckColumn(UIDataSet.CustomItemRow itemRow)
        {
            DataGridViewCheckBoxColumn newColumn = new DataGridViewCheckBoxColumn();
            // Check columns take GridDisplay whole, with no "|" splitting.
            newColumn.HeaderText = itemRow.GridDisplay;
            return newColumn;
        }
        /// <summary>
        /// Builds one grid column from an item row. When GridDisplay is empty, Display is copied
        /// into the item row itself, and that also changes the configuration row. Types not handled
        /// here, such as LABEL and TITLE, return null, and CreateGrid skips them.
        /// </summary>
        private DataGridViewColumn CreateColumn(UIDataSet.CustomItemRow itemRow)
        {
            if (String.IsNullOrEmpty(itemRow.GridDisplay))
            {
                itemRow.GridDisplay = itemRow.Display;
            }
            DataGridViewColumn newColumn = null;
            switch (itemRow.Type)
            {
                case (int)UIDataSet.ControlType.TEXTBOX:
                    newColumn = CreateTextColumn(itemRow);
                    break;
                case (int)UIDataSet.ControlType.NUMERICUPDOWN:
                    newColumn = CreateNumberColumn(itemRow);
                    break;
                case (int)UIDataSet.ControlType.COMBOBOX:
                    newColumn = CreateComboColumn(itemRow);
                    break;
                case (int)UIDataSet.ControlType.CHECKBOX:
                    newColumn = CreateCheckColumn(itemRow);
                    break;
                    
            }
            if (newColumn != null)
            {
                newColumn.Name = newColumn.DataPropertyName = itemRow.Field;
                // A width of 0 makes the column fill the spare space. Any other width is used by
                // its absolute value, so -80 gives 80 pixels. The sign matters only to
                // CreateDetail, where a negative width keeps the item on the same row.
                newColumn.AutoSizeMode = itemRow.Width == 0 ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                if (itemRow.Width != 0)
                {
                    newColumn.Width = Math.Abs(itemRow.Width);
                }
            }
            return newColumn;
        }
        /// <summary>
        /// Builds the grid in two passes, so the visible ID column always comes first and frozen,
        /// whatever its position among the item rows. The designer turns AutoGenerateColumns off,
        /// so only these columns are shown.
        /// </summary>
        void CreateGrid()
        {
            ((ISupportInitialize)customDataGridView).BeginInit();

            // 创建ID列
            foreach (UIDataSet.CustomItemRow itemRow in _customRow.GetCustomItemRows())
            {
                if (itemRow.Field == "ID" && itemRow.GridVisible)
                {
                    DataGridViewColumn newColumn = CreateColumn(itemRow);
                    if (newColumn != null)
                    {
                        newColumn.Frozen = true;
                        customDataGridView.Columns.Add(newColumn);
                    }
                }
            }
            // 创建其他列
            foreach (UIDataSet.CustomItemRow itemRow in _customRow.GetCustomItemRows())
            {
                if (itemRow.Field != "ID" && itemRow.GridVisible)
                {
                    DataGridViewColumn newColumn = CreateColumn(itemRow);
                    if (newColumn != null)
                    {
                        customDataGridView.Columns.Add(newColumn);
                    }
                }
            }

            ((ISupportInitialize)customDataGridView).EndInit();
        }

        #endregion
            
            #region [Detail]

        /////////////////////// Detail ///////////////////////
        /////////////////////////////////////////////////////
        private TextBox CreateTextBox(UIDataSet.CustomItemRow itemRow, out string title, out int rows)
        {
            TextBox newTextBox = new TextBox();
            title = SplitText(itemRow.Display,out rows);
            // A positive rows value makes the box multi-line with a height of that many pixels. A
            // zero leaves a single-line box.
            if (rows > 0)
            {
                newTextBox.Multiline = true;
                newTextBox.Height = rows;
            }
            // With OnPropertyChanged, each change of the text is pushed to the row.
            // customBindingSource_BindingComplete then commits it, and the commit goes through the
            // autosave.
            newTextBox.DataBindings.Add("Text", customBindingSource, itemRow.Field, true, 
                DataSourceUpdateMode.OnPropertyChanged);
            return newTextBox;
        }
        private NumericUpDown CreateNumericUpdown(UIDataSet.CustomItemRow itemRow, out string title)
        {
            NumericUpDown newNumericUpdown = new NumericUpDown();
            int place, max, min;
            // For example, "Qty|0|50|1" gives a box that accepts whole numbers from 1 to 50.
            title = SplitNumber(itemRow.Display, out place, out max, out min);
            newNumericUpdown.Maximum = max;
            newNumericUpdown.Minimum = min;
            newNumericUpdown.DecimalPlaces = place; // 精度
            newNumericUpdown.DataBindings.Add("Value", customBindingSource, itemRow.Field, true, 
                DataSourceUpdateMode.OnPropertyChanged);
            return newNumericUpdown;
        }
        private ComboBox CreateComboBox(UIDataSet.CustomItemRow itemRow, out string title)
        {
            ComboBox newComboBox = new ComboBox();
            newComboBox.DisplayMember = "Display";
            // DropDownList allows only the listed entries. The binding is on SelectedValue, so the
            // integer Value, not the text, is stored in the field.
            newComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            newComboBox.ValueMember = "Value";
            newComboBox.DataSource = SplitCommbo(itemRow.Display, out title);
            newComboBox.DataBindings.Add("SelectedValue", customBindingSource, itemRow.Field, true, 
                DataSourceUpdateMode.OnPropertyChanged);
            return newComboBox;
        }
        private CheckBox CreateCheckBox(UIDataSet.CustomItemRow itemRow, out string title)
        {
            CheckBox newCheckBox = new CheckBox();
            title = itemRow.Display;
            newCheckBox.UseVisualStyleBackColor = true;
            // The Checked property is bound straight to the field, so the column is expected to
            // hold a boolean.
            newCheckBox.DataBindings.Add("Checked", customBindingSource, itemRow.Field, true, 
                DataSourceUpdateMode.OnPropertyChanged);
            return newCheckBox;
        }
        private Label CreateLabel(string text)
        {
            Label newLabel = new Label();
            // A left anchor with AutoSize centres the label vertically in its table cell, against
            // the left edge.
            newLabel.Anchor = AnchorStyles.Left;
            newLabel.AutoSize = true;
            newLabel.Margin = new Padding(1, 1, 1, 1);
            newLabel.Text = text;
            return newLabel;
        }
        /// <summary>
        /// Lays out the detail panel by walking the item rows in order with a (left, top) cell
        /// cursor. Each title label and each editor takes one cell. LABEL items are instead placed
        /// freely on Panel2 at pixel positions. Column 0 and column 1 always get absolute widths;
        /// columns 2 to 5 keep their designer styles unless their configured width is positive.
        /// </summary>
        void CreateDetail()
        {
            // 初始化UI参数
            splitContainer.Panel2.Padding = new Padding(_customRow.Left, _customRow.Top, 0, _customRow.Bottom);


            tableLayoutPanel.ColumnStyles[0].SizeType = SizeType.Absolute;
            tableLayoutPanel.ColumnStyles[0].Width = _customRow.Width1;
            tableLayoutPanel.ColumnStyles[1].SizeType = SizeType.Absolute;
            tableLayoutPanel.ColumnStyles[1].Width = _customRow.Width2;
            
            // --缺省为6列,但是如果Width > 0时候将增加列数量
            if (_customRow.Width3 > 0)
            {
                tableLayoutPanel.ColumnStyles[2].SizeType = SizeType.Absolute;
                tableLayoutPanel.ColumnStyles[2].Width = _customRow.Width3;
            }
            if (_customRow.Width4 > 0)
            {
                tableLayoutPanel.ColumnStyles[3].SizeType = SizeType.Absolute;
                tableLayoutPanel.ColumnStyles[3].Width = _customRow.Width4;
            }
            if (_customRow.Width5 > 0)
            {
                tableLayoutPanel.ColumnStyles[4].SizeType = SizeType.Absolute;
                tableLayoutPanel.ColumnStyles[4].Width = _customRow.Width5;
            }
            if (_customRow.Width6 > 0)
            {
                tableLayoutPanel.ColumnStyles[5].SizeType = SizeType.Absolute;
                tableLayoutPanel.ColumnStyles[5].Width = _customRow.Width6;
            }

             // 控件容器
            UIDataSet.CustomItemRow[] itemRows = _customRow.GetCustomItemRows();
            int length = itemRows.Length;
            int left = 0;
            int top = 0;
            for (int i = 0; i < length; i++)
            {
                UIDataSet.CustomItemRow itemRow = itemRows[i];
                if (itemRow.Visible)
                {
                    if (itemRow.Type == (int)UIDataSet.ControlType.LABEL)
                    {
                        // The LABEL config is "x|y|border|line|line...". For example,
                        // "10|200|B|Line A||Line B" places a bordered label at (10, 200) with the
                        // text "Line A" and "Line B" on two lines; empty parts are skipped. A
                        // config with fewer than four parts adds nothing.
                        string[] config = itemRow.Display.Split('|');
                        if (config.Length >= 4)
                        {
                            string text = "";
                            for (int j = 3; j < config.Length; j++)
                            {
                                if (config[j].Length > 0)
                                {
                                    if (text.Length > 0)
                                    {
                                        text = text + "\r\n" + config[j];
                                    }
                                    else
                                    {
                                        text = config[j];
                                    }
                                }
                            }
                            Label newLabel = CreateLabel(text);
                            // The label goes on Panel2, not into the table. BringToFront keeps it
                            // above the table layout.
                            splitContainer.Panel2.Controls.Add(newLabel);
                            newLabel.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                            newLabel.Location = new Point(int.Parse(config[0]), int.Parse(config[1]));
                            if (config[2] == "B")
                            {
                                newLabel.BorderStyle = BorderStyle.FixedSingle;
                            }
                            newLabel.BringToFront();
                        }
                    }
                    else if (itemRow.Type <= (int)UIDataSet.ControlType.LABEL)
                    {
                        // The first item always goes into row 0 without adding a row. After that,
                        // a width of 0 or more starts a new row. A negative width stays on the
                        // current row unless six cells are already used.
                        if (i > 0)// 理论上0不可能是换行控件
                        {
                            if (itemRow.Width >= 0)
                            {
                                // Each new row is auto-sized. The top index moves to the new row,
                                // and the cursor returns to column 0.
                                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize, 30F));
                                left = 0;
                                top++;
                            }
                            else if (left >= 6)
                            {
                                // 自动换行
                                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize, 30F));
                                left = 0;
                                top++;
                            }
                        }
                        
                        Control newControl = null;
                        string title = string.Empty;
                        switch (itemRow.Type)
                        {
                            case (int)UIDataSet.ControlType.TEXTBOX:
                                {
                                    int rows;
                                    newControl = CreateTextBox(itemRow, out title,out rows);
                                    if (rows > 1)
                                    {
                                        // A multi-line box raises its row's stored height to at
                                        // least rows. For example, rows 60 on a row that holds 30
                                        // sets it to 60.
                                        if (tableLayoutPanel.RowStyles[top].Height < rows)
                                        {
                                            tableLayoutPanel.RowStyles[top].Height = rows;
                                        }
                                    }
                                }
                                break;
                            case (int)UIDataSet.ControlType.NUMERICUPDOWN:
                                newControl = CreateNumericUpdown(itemRow, out title);
                                break;
                            case (int)UIDataSet.ControlType.COMBOBOX:
                                newControl = CreateComboBox(itemRow, out title);
                                break;
                            case (int)UIDataSet.ControlType.CHECKBOX:
                                newControl = CreateCheckBox(itemRow, out title);
                                break;
                            // A TITLE item produces only a label cell and no editor.
                            case (int)UIDataSet.ControlType.TITLE:
                                title = itemRow.Display;
                                break;
                        }
                        
                        // The title "#NULL#" suppresses the label, so the editor takes the current
                        // cell without using a column for a title.
                        if (title != "#NULL#")
                        {
                            Label newLabel = CreateLabel(title);
                            tableLayoutPanel.Controls.Add(newLabel, left, top);
                            left++;
                        }

                        if (newControl != null)
                        {
                            newControl.Anchor = AnchorStyles.Left ;
                            // Every editor gets the width of column 1, whichever column it
                            // actually lands in.
                            newControl.Width = _customRow.Width2;
                            tableLayoutPanel.Controls.Add(newControl, left, top);
                            left++;
                        }
                    }
                }
            }
        }
       #endregion

            #region [CustomRowChanged]

        // 自动保存
        bool NoCTRowChanged = false;
        /// <summary>
        /// Set after each successful write made by this form. CustomForm_Leave reports it through
        /// DataSet_Update and then clears it.
        /// </summary>
        bool DataSet_Changed = false;

        /// <summary>
        /// The autosave shared by all four row-changed handlers. It does nothing while
        /// NoCTRowChanged is set during a refresh. Otherwise it writes the whole table. On an
        /// adapter error it shows a message box and does not rethrow. The failing row then keeps
        /// its pending changes, and the next UpdateTable call sends it again.
        /// </summary>
        void Custom_CustomRowChanged()
        {
            if (NoCTRowChanged)
            {
                return;
            }

            try
            {
                UpdateTable();
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Commit and Rollback come from AcceptChanges and RejectChanges, which includes the accept
        /// that a successful adapter update performs. Without this guard each save, and the
        /// RejectChanges below, would start yet another save. A row with ID below 1, such as the
        /// ID-0 row, is reverted and never written; an added row is removed from the table by
        /// RejectChanges.
        /// </summary>
        void Custom1_CustomRowChanged(object sender, DORDANORDataSet.Custom1RowChangeEvent e)
        {
            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
            {
                return;
            }
            if (e.Row.ID < 1)
            {
                e.Row.RejectChanges();
                return;
            }

            Custom_CustomRowChanged();
        }
        /// <summary>
        /// Same rules as Custom1_CustomRowChanged, applied to Custom2.
        /// </summary>
        void Custom2_CustomRowChanged(object sender, DORDANORDataSet.Custom2RowChangeEvent e)
        {
            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
            {
                return;
            }
            if (e.Row.ID < 1)
            {
                e.Row.RejectChanges();
                return;
            }

            Custom_CustomRowChanged();
        }
        /// <summary>
        /// Same rules as Custom1_CustomRowChanged, applied to Custom3.
        /// </summary>
        void Custom3_CustomRowChanged(object sender, DORDANORDataSet.Custom3RowChangeEvent e)
        {
            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
            {
                return;
            }
            if (e.Row.ID < 1)
            {
                e.Row.RejectChanges();
                return;
            }

            Custom_CustomRowChanged();
        }
        /// <summary>
        /// Same rules as Custom1_CustomRowChanged, applied to Custom4.
        /// </summary>
        void Custom4_CustomRowChanged(object sender, DORDANORDataSet.Custom4RowChangeEvent e)
        {
            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
            {
                return;
            }
            if (e.Row.ID < 1)
            {
                e.Row.RejectChanges();
                return;
            }

            Custom_CustomRowChanged();
        }
        /// <summary>
        /// Attaches the autosave handler for this form's table only. Each call adds another
        /// subscription, so it must be paired with RemoveRowChanged; CustomForm_Load calls it once.
        /// </summary>
        void AddRowChanged()
        {
            switch (_customRow._Table)
            {
                case "Custom1":
                    dordanorDataSet.Custom1.Custom1RowChanged += new
                    DORDANORDataSet.Custom1RowChangeEventHandler(Custom1_CustomRowChanged);
                    break;
                case "Custom2":
                    dordanorDataSet.Custom2.Custom2RowChanged += new
                    DORDANORDataSet.Custom2RowChangeEventHandler(Custom2_CustomRowChanged);
                    break;
                case "Custom3":
                    dordanorDataSet.Custom3.Custom3RowChanged += new
                    DORDANORDataSet.Custom3RowChangeEventHandler(Custom3_CustomRowChanged);
                    break;
                case "Custom4":
                    dordanorDataSet.Custom4.Custom4RowChanged += new
                    DORDANORDataSet.Custom4RowChangeEventHandler(Custom4_CustomRowChanged);
                    break;
            }
        }
        /// <summary>
        /// A new delegate built on the same method and target is equal to the attached one, so -=
        /// detaches it.
        /// </summary>
        void RemoveRowChanged()
        {
            switch (_customRow._Table)
            {
                case "Custom1":
                    dordanorDataSet.Custom1.Custom1RowChanged -= new
                    DORDANORDataSet.Custom1RowChangeEventHandler(Custom1_CustomRowChanged);
                    break;
                case "Custom2":
                    dordanorDataSet.Custom2.Custom2RowChanged -= new
                    DORDANORDataSet.Custom2RowChangeEventHandler(Custom2_CustomRowChanged);
                    break;
                case "Custom3":
                    dordanorDataSet.Custom3.Custom3RowChanged -= new
                    DORDANORDataSet.Custom3RowChangeEventHandler(Custom3_CustomRowChanged);
                    break;
                case "Custom4":
                    dordanorDataSet.Custom4.Custom4RowChanged -= new
                    DORDANORDataSet.Custom4RowChangeEventHandler(Custom4_CustomRowChanged);
                    break;
            }
        }
        /// <summary>
        /// ClearBeforeFill is set in the designer, so Fill replaces the table's rows instead of
        /// adding to them. An unknown table name matches no case and loads nothing.
        /// </summary>
        void FillTable()
        {
            switch (_customRow._Table)
            {
                case "Custom1":
                    custom1TableAdapter.Fill(dordanorDataSet.Custom1);
                    break;
                case "Custom2":
                    custom2TableAdapter.Fill(dordanorDataSet.Custom2);
                    break;
                case "Custom3":
                    custom3TableAdapter.Fill(dordanorDataSet.Custom3);
                    break;
                case "Custom4":
                    custom4TableAdapter.Fill(dordanorDataSet.Custom4);
                    break;
            }
        }
        /// <summary>
        /// Sends the pending inserts, updates and deletes of this form's table to the database.
        /// Exceptions pass through to the callers, which decide how to report them.
        /// </summary>
        void UpdateTable()
        {
            switch (_customRow._Table)
            {
                case "Custom1":
                    custom1TableAdapter.Update(dordanorDataSet.Custom1);
                    break;
                case "Custom2":
                    custom2TableAdapter.Update(dordanorDataSet.Custom2);
                    break;
                case "Custom3":
                    custom3TableAdapter.Update(dordanorDataSet.Custom3);
                    break;
                case "Custom4":
                    custom4TableAdapter.Update(dordanorDataSet.Custom4);
                    break;
            }
        }
        #endregion

            #region [Grid Events]

        /////////////////////// Grid Events ///////////////////////

        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            // An empty ID box does nothing.
            if (bindingNavigatorID.Text.Length == 0)
            {
                return;
            }
            // Find searches the filtered list. The ID-0 row, or any row hidden by a user filter,
            // returns -1, and the position then stays where it is.
            int newPosition = customBindingSource.Find("ID", bindingNavigatorID.Text);
            if (newPosition != -1)
            {
                customBindingSource.Position = newPosition;
            }
        }
        private void customDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cell values the grid cannot show or parse, such as a combo value missing from its
            // list, are dropped silently instead of raising the default error dialog.
            e.Cancel = true;
        }

        private void customBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Once a control has pushed a value into the row without error, the edit is committed
            // straight away. This raises the row-changed event, so detail edits are saved as they
            // happen.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && e.Exception == null)
            {
                e.Binding.BindingManagerBase.EndCurrentEdit();
            }
        }
        private void bindingNavigatorFilter_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked before Click runs, so Checked is the new
            // state. Cancelling the dialog turns the button off again and leaves the current
            // filter unchanged.
            if (bindingNavigatorFilter.Checked)
            {
                using (FilterForm filterForm = new FilterForm(customDataGridView))
                {
                    if (filterForm.ShowDialog(this) == DialogResult.OK)
                    {
                        // Row 0 stays hidden under the user's filter, as under the base one.
                        customBindingSource.Filter = filterForm.FilterString + " AND ID >= 1";
                    }
                    else
                    {
                        bindingNavigatorFilter.Checked = false;
                    }
                }
            }
            else
            {
                customBindingSource.Filter = "ID >= 1";
            }
        }
        private void P0_TMSFile_toolStripButton_Click(object sender, EventArgs e)
        {
            // Of the eighteen flags, only the twelfth to fifteenth depend on the table. For
            // example, for Custom3 the fourteenth argument is true and all others are false.
            Program.mf.ShowDialog_TMSfile_Hold(false, false, false, false, false, false, false, false, false, false, false,
                _customRow._Table == "Custom1",
                _customRow._Table == "Custom2",
                _customRow._Table == "Custom3",
                _customRow._Table == "Custom4",
                false, false, false);
        }

        private void P0_Ethernet_toolStripButton_Click(object sender, EventArgs e)
        {
            // Passes the same flag layout as P0_TMSFile_toolStripButton_Click.
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, false, false, false, false, false, false, false, false,
                _customRow._Table == "Custom1",
                _customRow._Table == "Custom2",
                _customRow._Table == "Custom3",
                _customRow._Table == "Custom4",
                false, false, false);
            // When the network form is docked, this form is closed so the transfer view takes its
            // place; Close triggers the final save in FormClosing.
            if (Program.mf.m_netForm.mf_Docked)
            {
                WindowState = FormWindowState.Normal;
                Close();
            }
        }
        /// <summary>
        /// Marks each selected bound row as deleted, then writes all the deletions in one
        /// UpdateTable call. The designer sets the navigator's DeleteItem to null and forbids user
        /// row deletion in the grid, so this method is the only path that deletes rows.
        /// </summary>
        void DeleteSelect()
        {
            foreach (DataGridViewRow dataGridRow in customDataGridView.SelectedRows)
            {
                DataRowView dataRowView = dataGridRow.DataBoundItem as DataRowView;
                if (dataRowView != null)
                {
                    dataRowView.Row.Delete();
                }
            }
            try
            {
                UpdateTable();
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteSelect();
        }
        private void customDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled stops the key from being processed further once the selected rows are
            // deleted here.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                DeleteSelect();
            }
        }
        /// <summary>
        /// When focus leaves the form, pending grid and binding edits are committed. The change is
        /// reported only if this form has written something since the last report.
        /// </summary>
        private void CustomForm_Leave(object sender, EventArgs e)
        {
            customDataGridView.EndEdit();
            customBindingSource.EndEdit();

            if (DataSet_Changed)
            {
                DataSet_Update(_customRow._Table);
                DataSet_Changed = false;
            }
        }

        /// <summary>
        /// Position is -1 when the bound list is empty. In that case there is no current row, and
        /// the method returns null.
        /// </summary>
        private DataRow GetCurrentRow()
        {
            if (customBindingSource.Position == -1)
            {
                return null;
            }
            DataRowView rowView = (DataRowView)customBindingSource.Current;
            return rowView.Row;
        }
        /// <summary>
        /// Copies the current row into a new row of the same table. Adding the copy raises the
        /// row-changed event, so the autosave writes it, or reverts it if its ID is below 1. On any
        /// error a message is shown, and CancelEdit drops a pending edit on the current item.
        /// </summary>
        private void cloneToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                customDataGridView.EndEdit();
                customBindingSource.EndEdit();
                switch (_customRow._Table)
                {
                    case "Custom1":
                        {
                            DORDANORDataSet.Custom1Row Orow = (DORDANORDataSet.Custom1Row)GetCurrentRow();
                            if (Orow == null)
                            {
                                break;
                            }
                            DORDANORDataSet.Custom1Row Nrow = dordanorDataSet.Custom1.NewCustom1Row();
                            // ItemArray returns a new array, so changing newID does not alter the
                            // source row.
                            object[] newID = Orow.ItemArray;
                            // Only element 0, the first column, takes the value the fresh row got
                            // from NewCustom1Row; every other column is copied from the source
                            // row.
                            newID[0] = Nrow.ItemArray[0];
                            Nrow.ItemArray = newID;
                            dordanorDataSet.Custom1.AddCustom1Row(Nrow);

                            // The clone is looked up by that first value to select it. If the
                            // filter hides it, the position does not change.
                            int newPosition = customBindingSource.Find("ID", newID[0]);
                            if (newPosition != -1)
                            {
                                customBindingSource.Position = newPosition;
                            }
                        }
                        break;
                    case "Custom2":
                        {
                            DORDANORDataSet.Custom2Row Orow = (DORDANORDataSet.Custom2Row)GetCurrentRow();
                            if (Orow == null)
                            {
                                break;
                            }
                            DORDANORDataSet.Custom2Row Nrow = dordanorDataSet.Custom2.NewCustom2Row();
                            object[] newID = Orow.ItemArray;
                            newID[0] = Nrow.ItemArray[0];
                            Nrow.ItemArray = newID;
                            dordanorDataSet.Custom2.AddCustom2Row(Nrow);

                            int newPosition = customBindingSource.Find("ID", newID[0]);
                            if (newPosition != -1)
                            {
                                customBindingSource.Position = newPosition;
                            }
                        }
                        break;
                    case "Custom3":
                        {
                            DORDANORDataSet.Custom3Row Orow = (DORDANORDataSet.Custom3Row)GetCurrentRow();
                            if (Orow == null)
                            {
                                break;
                            }
                            DORDANORDataSet.Custom3Row Nrow = dordanorDataSet.Custom3.NewCustom3Row();
                            object[] newID = Orow.ItemArray;
                            newID[0] = Nrow.ItemArray[0];
                            Nrow.ItemArray = newID;
                            dordanorDataSet.Custom3.AddCustom3Row(Nrow);

                            int newPosition = customBindingSource.Find("ID", newID[0]);
                            if (newPosition != -1)
                            {
                                customBindingSource.Position = newPosition;
                            }
                        }
                        break;
                    case "Custom4":
                        {
                            DORDANORDataSet.Custom4Row Orow = (DORDANORDataSet.Custom4Row)GetCurrentRow();
                            if (Orow == null)
                            {
                                break;
                            }
                            DORDANORDataSet.Custom4Row Nrow = dordanorDataSet.Custom4.NewCustom4Row();
                            object[] newID = Orow.ItemArray;
                            newID[0] = Nrow.ItemArray[0];
                            Nrow.ItemArray = newID;
                            dordanorDataSet.Custom4.AddCustom4Row(Nrow);

                            int newPosition = customBindingSource.Find("ID", newID[0]);
                            if (newPosition != -1)
                            {
                                customBindingSource.Position = newPosition;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                customBindingSource.CancelEdit();
            }
        }
        #endregion
    }
}
