/*
 * Edits the CoPLU_BoxPcs table, where each row links a box PLU to a pieces PLU with a multiplier.
 * On load it fills the PLU and link tables into dordanorDataSet and hides the add panel (Panel2).
 * The navigator's add button opens that panel. Both combo boxes run one validation handler, which
 * enables exeButton only for a valid pair, and exeButton adds the row in memory. Closing the form
 * calls SaveData, which writes CoPLU_BoxPcs through its table adapter. DataSet_Refresh lets other
 * code refill the PLU list from any thread.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DORDANOR
{    
    public partial class Co_BoxPcsForm : Form
    {
        public Co_BoxPcsForm()
        {
            InitializeComponent();
        }

        #region Delegate Methods
        delegate void DataSet_RefreshCallback(string Type);
        /// <summary>
        /// When called off the UI thread it re-enters itself through Invoke with the same Type.
        /// Only the value "PLU" does any work, and any other value is ignored.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            if (this.InvokeRequired)
            {
                DataSet_RefreshCallback d = new DataSet_RefreshCallback(DataSet_Refresh);
                this.Invoke(d, new object[] { Type });
            }
            else
            {
                if (Type == "PLU")
                {
                    pluTableAdapter.ClearBeforeFill = true;
                    pluTableAdapter.Fill(dordanorDataSet.PLU);

                    // All four sources share dordanorDataSet.PLU, so each one is reset after a
                    // refill. Otherwise the grid columns and the combos would show stale lists.
                    PLU1_BindingSource.ResetBindings(false);
                    PLU2_BindingSource.ResetBindings(false);
                    PLU3_BindingSource.ResetBindings(false);
                    PLU4_BindingSource.ResetBindings(false);
                }
            }
        }
        #endregion

        #region BoxPcsForm_Load
        private void BoxPcsForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_PiecesInPackage");
            bindingNavigatorAddNewItem.Text = exeButton.Text = Program.GetLang("pw_AddNew");
            bindingNavigatorDeleteItem.Text = Program.GetLang("pw_Delete");
            cancelButton.Text = Program.GetLang("pw_Cancel");

            pLUIDBoxDataGridViewComboBoxColumn.HeaderText = Program.GetLang("pw_PackagePLU");
            pLUIDPcsDataGridViewComboBoxColumn.HeaderText = Program.GetLang("pw_PiecesPLU");
            bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");
            bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");            
            bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");
            bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");

            // PLU is loaded before the Unit setup and the name loop, because validation later
            // looks up each PLU's UnitID in dordanorDataSet.Unit.
            pluTableAdapter.Fill(dordanorDataSet.PLU);

            RDS.DataSet_Init_Unit(ref dordanorDataSet);

            // This puts the ID in front of each name shown in the combos and grid columns, so
            // PLUID 12 named "Apple" becomes "12 - Apple". The edit marks the PLU rows as
            // modified, which SaveData's HasChanges check also counts, although only CoPLU_BoxPcs
            // is written back.
            foreach (DORDANORDataSet.PLURow row in dordanorDataSet.PLU)
                row.Name = row.PLUID + " - " + row.Name;
           
            coPLU_BoxPcsTableAdapter.Fill(dordanorDataSet.CoPLU_BoxPcs);
            
            splitContainer1.Panel2Collapsed = true;
        }
        #endregion
        
        /// <summary>
        /// Returns null when the binding source has no current position (-1), for example on an
        /// empty table, and otherwise returns the typed row behind the current DataRowView.
        /// </summary>
        private DORDANORDataSet.CoPLU_BoxPcsRow GetCurrent_BoxPcsRow()
        {
            if (coPLU_BoxPcsBindingSource.Position == -1)
            {
                return null;
            }
            DataRowView dataRowView = (DataRowView)coPLU_BoxPcsBindingSource.Current;
            return (DORDANORDataSet.CoPLU_BoxPcsRow)dataRowView.Row;
        }

        #region Adding Functions
        private void Delete_Button_Click(object sender, EventArgs e)
        {
            // Skips the grid's placeholder new row. Removing a bound row deletes it from
            // CoPLU_BoxPcs through the binding source.
            if (BoxPcs_DataGridView.CurrentRow != null && !BoxPcs_DataGridView.CurrentRow.IsNewRow)
                BoxPcs_DataGridView.Rows.Remove(BoxPcs_DataGridView.CurrentRow);
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // The grid panel is disabled while adding, so the user can't edit or move through rows
            // at the same time. Clearing both combos fires the validation handler, where the null
            // SelectedValue makes the cast fail and shows the select prompt. The multiplier is
            // reset to 2, the minimum of the control.
            splitContainer1.Panel1.Enabled = false;
            splitContainer1.Panel2Collapsed = false;
            AddPLU1_ComboBox.SelectedIndex = -1;
            AddPLU2_ComboBox.SelectedIndex = -1;
            AddMulti_NumericUpDown.Value = 2;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1.Enabled = true;
            splitContainer1.Panel2Collapsed = true;
        }

        /// <summary>
        /// This relies on the validation handler having enabled the button, so both SelectedValue
        /// casts hold valid PLUIDs here. The new row is added only in memory and reaches the
        /// database when SaveData runs on closing.
        /// </summary>
        private void exeButton_Click(object sender, EventArgs e)
        {
            //store function
            DORDANORDataSet.CoPLU_BoxPcsRow BoxPcsRow_New = dordanorDataSet.CoPLU_BoxPcs.NewCoPLU_BoxPcsRow();
            BoxPcsRow_New.PLUID_Box = (int)AddPLU1_ComboBox.SelectedValue;
            BoxPcsRow_New.PLUID_Pcs = (int)AddPLU2_ComboBox.SelectedValue;
            BoxPcsRow_New.Multi = (int)AddMulti_NumericUpDown.Value;
            dordanorDataSet.CoPLU_BoxPcs.AddCoPLU_BoxPcsRow(BoxPcsRow_New);
            splitContainer1.Panel1.Enabled = true;
            splitContainer1.Panel2Collapsed = true;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: the two PLUs are the same; the
        /// box PLU already has a row; either unit has Punit 1; following the links would form a
        /// loop. Any exception, such as an empty selection, falls into the catch block.
        /// </summary>
        private void AddPLU1_ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int PLUID_Box = (int)AddPLU1_ComboBox.SelectedValue;
                int PLUID_Pcs = (int)AddPLU2_ComboBox.SelectedValue;

                //箱和個的PLU不能相同
                if (PLUID_Box == PLUID_Pcs)
                {
                    Error_Label.Text = Program.GetLang("pw_PackagePLUMustDifferToPiecesPLU");
                    exeButton.Enabled = false;
                    return;
                }
                //已經存在
                if (dordanorDataSet.CoPLU_BoxPcs.FindByPLUID_Box(PLUID_Box) != null)
                {
                    Error_Label.Text = Program.GetLang("pw_PackagePLUExist");
                    exeButton.Enabled = false;
                    return;
                }
                DORDANORDataSet.UnitRow UnitRow_Box = dordanorDataSet.Unit.FindByUnitID(dordanorDataSet.PLU.FindByPLUID(PLUID_Box).UnitID);
                DORDANORDataSet.UnitRow UnitRow_Pcs = dordanorDataSet.Unit.FindByUnitID(dordanorDataSet.PLU.FindByPLUID(PLUID_Pcs).UnitID);
                //不能是以算為單位的PLU
                if (UnitRow_Box.Punit == 1 || UnitRow_Pcs.Punit == 1)
                {
                    Error_Label.Text = Program.GetLang("pw_PackagePLUAndPiecesPLUMustBeByCountPLU");
                    exeButton.Enabled = false;
                    return;
                }

                // This follows links from the pieces PLU, box to pieces, until no row has the
                // current PLU as its box, and that end means the pair is valid. With A->B and B->C
                // already stored, adding C->A goes A to B, then B to C, which equals the new box
                // and reports a collision. X is checked before it is decremented, so the 11th link
                // followed also stops the walk.
                int X = 10; //測試跑10次
                int Current_PLUID_Box = PLUID_Pcs;
                while (true)
                {
                    DORDANORDataSet.CoPLU_BoxPcsRow tmpBoxPcsRow = dordanorDataSet.CoPLU_BoxPcs.FindByPLUID_Box(Current_PLUID_Box);
                    if (tmpBoxPcsRow == null)
                    {
                        Error_Label.Text = "";
                        exeButton.Enabled = true;
                        break;
                    }
                    Current_PLUID_Box = tmpBoxPcsRow.PLUID_Pcs;
                    if (Current_PLUID_Box == PLUID_Box || Current_PLUID_Box == PLUID_Pcs || X <= 0)
                    {
                        Error_Label.Text = Program.GetLang("pw_Collision");
                        exeButton.Enabled = false;
                        break;
                    }
                    X--;
                }
            }
            catch
            {
                Error_Label.Text = Program.GetLang("pw_SelectPackagePLUAndPiecesPLU");
                exeButton.Enabled = false;
            }
        }
        #endregion

        #region Functions
        private void DataSet_Update(string Type)
        {
            Program.mf.DataSet_Update(Type, "Co_BoxPcsForm");
        }
        #endregion
        
        #region SaveData
        public void SaveData()
        {
            // Validate commits a pending cell edit in the grid before EndEdit. If EndEdit fails,
            // the current edit is cancelled and the update below still runs for the other pending
            // changes.
            this.Validate();
            try
            {
                coPLU_BoxPcsBindingSource.EndEdit();
            }
            catch (Exception exc)
            {
                MessageBox.Show(this,
                    Program.GetLang("pw_Error_OperationFailed")
                    + Environment.NewLine + Environment.NewLine
                    + exc.Message
                    , Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                coPLU_BoxPcsBindingSource.CancelEdit();
            }

            if (dordanorDataSet.HasChanges())
            {
                try
                {
                    // Update writes the inserted, changed and deleted CoPLU_BoxPcs rows.
                    // DataSet_Update is reached only when the write does not throw.
                    coPLU_BoxPcsTableAdapter.Update(dordanorDataSet.CoPLU_BoxPcs);
                    DataSet_Update("CoPLU_BoxPcs");
                }
                catch (Exception exc)
                {
                    MessageBox.Show(this,
                       Program.GetLang("pw_Error_OperationFailed")
                       + Environment.NewLine + Environment.NewLine
                       + exc.Message
                       , Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #region Event处理
        private void BoxPcsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Errors in SaveData are shown in a message box but never set e.Cancel, so the form
            // closes either way.
            SaveData();
        }

        private void BoxPcs_DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event replaces the grid's default error dialog. Cancel asks the grid to
            // drop the operation that failed, such as a value in the Multi column that is not a
            // number.
            e.Cancel = true;
        }
        #endregion
    }
}
