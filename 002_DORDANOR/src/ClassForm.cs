/*
 * Edits the Class table of a shared data set through a grid, bound detail controls and a binding
 * navigator, writing each row change straight to the database. On load it fills the Dept, Barcode
 * and Label lookup tables through DataSet_Refresh, then fills Class, and only then attaches
 * Class_ClassRowChanged, so loading rows is not written back. Row edits, deletes and SaveData all
 * write through classTableAdapter and set DataSet_Changed. When the form loses focus, that flag
 * makes DataSet_Update pass "Class" on to Program.mf. NoCTRowChanged silences the row handler
 * during reloads, and lower-rights users only see rows at or above the configured minimum class
 * and dept IDs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class ClassForm : Form
    {
        /// <summary>
        /// Lets DataSet_Refresh re-invoke itself on the UI thread with the same Type argument.
        /// </summary>
        private delegate void DataSet_RefreshCallback(string Type);

        /// <summary>
        /// True only while Dept or Class is being reloaded; Class_ClassRowChanged returns at once
        /// while it is set, so row events raised by clearing and refilling are not treated as user
        /// edits.
        /// </summary>
        private bool NoCTRowChanged;
        /// <summary>
        /// Set after any successful database write of Class rows; ClassForm_Leave reads it, passes
        /// the update on once, then clears it.
        /// </summary>
        private bool DataSet_Changed;

        public ClassForm()
        {
            InitializeComponent();
            // Mono sizes a tool strip text box by its text, which leaves the empty ID box no width.
            bindingNavigatorID.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
        }

        /// <summary>
        /// Reloads one named table from the database and rebinds every binding source that shows
        /// it; Type must match exactly, and any other string does nothing. It may be called from
        /// any thread: off the UI thread it blocks in Invoke until the UI thread has run the same
        /// call.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            int i;

            if (this.InvokeRequired)
            {
                DataSet_RefreshCallback d = new DataSet_RefreshCallback(DataSet_Refresh);
                this.Invoke(d, new object[] { Type });
                return;
            }

            if (Type == "Dept")
            {
                // The dept combo's index is saved, cleared to -1 for the reload and restored by
                // position, not by DeptID; if the list shrank, e.g. index 5 with 3 depts left, it
                // becomes -1 and nothing is selected.
                NoCTRowChanged = true;

                i = deptIDComboBox.SelectedIndex;
                deptIDComboBox.SelectedIndex = -1;

                dordaNorDataSet.Dept.Clear();
                deptTableAdapter.Fill(dordaNorDataSet.Dept);
                deptBindingSource.ResetBindings(false);

                if (i >= deptIDComboBox.Items.Count)
                    i = -1;
                deptIDComboBox.SelectedIndex = i;

                NoCTRowChanged = false;
            }
            if (Type == "Class")
            {
                // Same guard as for Dept, so refilled Class rows do not trigger a save through the
                // row handler.
                NoCTRowChanged = true;
                dordaNorDataSet.Class.Clear();
                classTableAdapter.Fill(dordaNorDataSet.Class);
                classBindingSource.ResetBindings(false);
                NoCTRowChanged = false;
            }
            if (Type == "Barcode")
            {
                // Both barcode binding sources read the same Barcode table, so both must be reset
                // after a refill; the Label branch below works the same way.
                dordaNorDataSet.Barcode.Clear();
                barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
                barcodeBindingSource1.ResetBindings(false);
                barcodeBindingSource2.ResetBindings(false);
            }
            if (Type == "Label")
            {
                dordaNorDataSet.Label.Clear();
                labelTableAdapter.Fill(dordaNorDataSet.Label);
                labelBindingSource1.ResetBindings(false);
                labelBindingSource2.ResetBindings(false);
            }
        }

        private void DataSet_Update(string Type)
        {
            // Passes the table type on, with this form's name as the second argument.
            Program.mf.DataSet_Update(Type, "ClassForm");
        }

        /// <summary>
        /// Every caption comes from Program.GetLang by key, so the texts follow the chosen language
        /// rather than the designer resources.
        /// </summary>
        private void ClassForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_Class");//經營單位設定

            bindingNavigatorAddNewItem.Text = Program.GetLang("pw_AddNew");//新增
            bindingNavigatorDeleteItem.Text = Program.GetLang("pw_Delete");//刪除
            bindingNavigatorFilter.Text = Program.GetLang("pw_Filter");//過濾器
            bindingNavigatorGoto.Text = Program.GetLang("pw_Switchto");//切換至
            bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");//移到第一筆
            bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");//移到最後一筆
            bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");//移到下一筆
            bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");//移到上一筆

            classIDLabel.Text = Program.GetLang("pw_Number") + ":";//編號:
            dataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Number");//編號
            dataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_Name");//名稱
            dataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_AffiliatedDept");//所屬部門
            deptIDLabel.Text = Program.GetLang("pw_AffiliatedDept") + ":";//所屬部門:
            nameLabel.Text = Program.GetLang("pw_Name") + ":";//名稱:
            P0_Ethernet_toolStripButton.Text = Program.GetLang("pw_Ethernet");
            P0_TMSFile_toolStripButton.Text = Program.GetLang("pw_TMSFile");

            // With Enable_PLU_Bill2 off, the second bill panel is hidden and its labels are
            // blanked, and the first bill's labels drop the bill prefix.
            if (Properties.Settings.Default.Enable_PLU_Bill2)
            {
                Print_Bill2_Panel.Visible = true;

                labelID1Label.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_PrintFormat") + ":";//帳單1-列印格式:
                labelID2Label.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_PrintFormat") + ":";//帳單2-列印格式:

                barT1Label1.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_Barcode") + ":";//帳單1-條碼:
                barT2Label1.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_Barcode") + ":";//帳單2-條碼:

                barF1Label1.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_BarcodeFlag") + ":";//帳單1-條碼旗標:
                barF2Label1.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_BarcodeFlag") + ":";//帳單2-條碼旗標:
            }
            else
            {
                Print_Bill2_Panel.Visible = false;

                labelID1Label.Text = Program.GetLang("pw_PrintFormat") + ":";//列印格式:
                labelID2Label.Text = "";//列印格式:

                barT1Label1.Text = Program.GetLang("pw_Barcode") + ":";//條碼:
                barT2Label1.Text = "";//條碼:

                barF1Label1.Text = Program.GetLang("pw_BarcodeFlag") + ":";//條碼旗標:
                barF2Label1.Text = "";//條碼旗標:
            }

            this.Font = Properties.Settings.Default.CustomFont;  //來自MainForm的原始操作介面

            //加入權限管理
            if (Program.right == Program.Rights.lower)
            {
                // For lower rights both lists are restricted, e.g. minUserClassID 10 gives the
                // filter "ClassID >= 10"; bindingNavigatorFilter_CheckedChanged appends or
                // restores the same clause, so a user filter never widens this range.
                classBindingSource.Filter = "ClassID >= " + Properties.Settings.Default.minUserClassID;
                deptBindingSource.Filter = "DeptID >= " + Properties.Settings.Default.minDeptID;
            }

            //右對齊
            Program.LabelRight_SetXLocaltion(
                new Label[] {classIDLabel, nameLabel, deptIDLabel, labelID1Label,
                             barT1Label1, barF1Label1, labelID2Label, barT2Label1, barF2Label1},

                new Control[] {classIDNumericUpDown, nameTextBox, deptIDComboBox, labelID1ComboBox, 
                             barT1ComboBox, barF1NumericUpDown, labelID2ComboBox, barT2ComboBox, barF2NumericUpDown});

            //修正首次開啟本視窗時，會找不到dept與barcode的bug
            DataSet_Refresh("Dept");
            // The lookup tables are filled before Class, so the dept, label and barcode combos
            // have items to match when Class rows bind.
            DataSet_Refresh("Barcode");
            DataSet_Refresh("Label");

            classTableAdapter.Fill(dordaNorDataSet.Class);   //fill後再綁定才可以找到dept
            // The handler is attached only after the fill, so the loaded rows are not sent back to
            // the database as edits.
            dordaNorDataSet.Class.ClassRowChanged += new DORDANORDataSet.ClassRowChangeEventHandler(Class_ClassRowChanged);//register the event handler
        }

        /// <summary>
        /// Saves every user change to a Class row as soon as it happens. Rollback and Commit are
        /// skipped because RejectChanges and the AcceptChanges done by a successful Update raise
        /// them; handling those would re-enter this method.
        /// </summary>
        private void Class_ClassRowChanged(object sender, DORDANORDataSet.ClassRowChangeEvent e)
        {
            if (NoCTRowChanged) return;

            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
                return;

            //Admin:可以更改系統類別，反之會被擋住
            if (e.Row.ClassID > Properties.Settings.Default.maxClassID)
            {
                // IDs above maxClassID are reverted for every user, e.g. with maxClassID 99 a row
                // edited to 120 returns to its previous values.
                e.Row.RejectChanges();
                return;
            }
            if (e.Row.ClassID < Properties.Settings.Default.minUserClassID
                && Program.right == Program.Rights.lower)
            {
                // Lower-rights users cannot set a row's ID below minUserClassID; the change is
                // reverted instead of saved.
                e.Row.RejectChanges();
                return;
            }

            try
            {
                // If the write fails, the row keeps its pending change in the table and only a
                // message is shown; a later Update may send it again.
                classTableAdapter.Update(dordaNorDataSet.Class);

                DataSet_Changed = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                                Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        //讓combobox顯示數字+名稱
        private void deptIDComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // Shows each item as "ID - name", e.g. DeptID 3 named Sales appears as "3 - Sales";
            // the selected value is still the DeptID.
            DataRowView Row = (DataRowView)e.ListItem;

            if (Row != null)
            {
                e.Value = string.Format("{0} - {1}", Row["DeptID"], Row["Name"]);
            }
        }

        //update the database
        public void SaveData()
        {
            // Validate pushes the focused control's value into its binding before the current row
            // edit is ended.
            this.Validate();

            try
            {
                classBindingSource.EndEdit();
            }
            catch (System.Exception e)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + e.Message,
                                Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // If ending the edit fails, the edit is discarded so the row leaves edit mode.
                classBindingSource.CancelEdit();
            }

            // HasChanges looks at the whole data set, lookup tables included, but only the Class
            // table is written here.
            if (dordaNorDataSet.HasChanges())
            {
                try
                {
                    classTableAdapter.Update(dordaNorDataSet.Class);

                    DataSet_Changed = true;
                }
                catch (System.Exception e)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + e.Message,
                                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void ClassForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //解決會產生空行的bug
            dordaNorDataSet.Class.ClassRowChanged -= new DORDANORDataSet.ClassRowChangeEventHandler(Class_ClassRowChanged);//unregister the event handler
            // Moves focus off the current control so its pending value is validated before
            // SaveData writes the table.
            this.Select(true, true);

            SaveData();
        }

        //to another record
        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            // An empty ID box is ignored; if Find returns -1 for the typed ClassID, the current
            // position stays as it was.
            if (bindingNavigatorID.Text.Length == 0)
                return;

            int i = classBindingSource.Find("ClassID", bindingNavigatorID.Text);
            if (i != -1)
            {
                classBindingSource.Position = i;
            }
        }

        //filter
        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Checking opens FilterForm over the grid and applies its filter string; for lower
            // rights the minimum-ID clause is added, e.g. "Name LIKE 'A%' AND ClassID >= 10".
            if (bindingNavigatorFilter.Checked)
            {
                using (FilterForm ff = new FilterForm(classDataGridView))
                {
                    if (ff.ShowDialog(this) == DialogResult.OK)
                    {
                        classBindingSource.Filter = ff.FilterString;
                        if (Program.right == Program.Rights.lower)
                            classBindingSource.Filter += " AND ClassID >= " + Properties.Settings.Default.minUserClassID;
                    }
                    else
                    {
                        // Unchecking raises this handler again, and the else branch restores the
                        // base filter.
                        bindingNavigatorFilter.Checked = false;
                    }
                }
            }
            else
            {
                if (Program.right == Program.Rights.lower)
                    classBindingSource.Filter = "ClassID >= " + Properties.Settings.Default.minUserClassID;
                else
                    classBindingSource.RemoveFilter();
            }
        }

        private void classDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling keeps the grid from raising its default error for a value it cannot show,
            // such as a DeptID with no matching row in the dept column's list.
            e.Cancel = true;
        }

        private void classBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // The detail controls push their values into the Class row as they change; ending the
            // edit here commits the row at once, which fires Class_ClassRowChanged and saves it.
            if (e.BindingCompleteContext == System.Windows.Forms.BindingCompleteContext.DataSourceUpdate)
            {
                BindingSource BS = sender as BindingSource;
                try
                {
                    BS.EndEdit();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // A rejected value, e.g. a duplicate key, is cancelled so the row returns to
                    // its last committed values.
                    BS.CancelEdit();
                }
            }
        }

        private void P0_TMSFile_toolStripButton_Click(object sender, EventArgs e)
        {
            Program.mf.ShowDialog_TMSfile_Hold(false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false);
        }

        private void P0_Ethernet_toolStripButton_Click(object sender, EventArgs e)
        {
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false);
            // If m_netForm reports mf_Docked after the call, this window is restored to normal
            // size and closed, which runs ClassForm_FormClosing and its save.
            if (Program.mf.m_netForm.mf_Docked)  //2013.12.17增加當TM連上來，切換成Docked時，要把本視窗關掉
            {
                WindowState = FormWindowState.Normal;   //解決離開SetNetIP頁面時，會閃一下而且閃很久的問題
                Close();
            }
        }

        /// <summary>
        /// Grid and binding edits are ended first, so their changes are committed before the flag
        /// is read.
        /// </summary>
        private void ClassForm_Leave(object sender, EventArgs e)
        {
            //save the record when switch acitve form (ie. gray out the window)
            classDataGridView.EndEdit();
            classBindingSource.EndEdit();

            if (DataSet_Changed)
            {
                // The update is passed on once per loss of focus, not once per row written.
                DataSet_Update("Class");
                DataSet_Changed = false;
            }
        }

        /// <summary>
        /// Deleting goes only through this method, from the toolbar button and the Delete key,
        /// because the navigator has no delete item of its own. Each selected grid row bound to a
        /// DataRowView is marked deleted, and one Update sends all the deletions together.
        /// </summary>
        private void DeleteSelect()
        {
            DataRowView dr;

            foreach (DataGridViewRow Row in classDataGridView.SelectedRows)
            {
                dr = Row.DataBoundItem as DataRowView;
                if (dr != null)
                {
                    dr.Row.Delete();
                }
            }

            try
            {
                classTableAdapter.Update(dordaNorDataSet.Class);

                DataSet_Changed = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                                Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteSelect();
        }

        private void classDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Marking the key handled keeps the grid from acting on Delete itself, so rows are
                // removed only through DeleteSelect.
                e.Handled = true;
                DeleteSelect();
            }
        }

        //讓combobox顯示數字+名稱
        private void labelComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // Shows each label format as "LabelID - name"; the combos hold only LabelID 0 to 29
            // because of their binding source filter.
            DataRowView Row = (DataRowView)e.ListItem;

            if (Row != null)
            {
                e.Value = string.Format("{0} - {1}", Row["LabelID"], Row["Name"]);
            }
        }

        private void barcodeComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // Shows each barcode as "BarID - name"; the bound value stays the BarID.
            DataRowView Row = (DataRowView)e.ListItem;

            if (Row != null)
            {
                e.Value = string.Format("{0} - {1}", Row["BarID"], Row["Name"]);
            }
        }
    }
}
