/*
 * Dialog that returns one integer choice through PLU: either a PLU row picked in the grid or a
 * function key picked from the combo box. Callers set PLU, and optionally SG_Filter, before
 * showing the form, because Load reads both once. Load translates the texts, applies the incoming
 * filter or the User-level PLUID limit, builds the function list from Combo.xml, fills the PLU
 * table and preselects from PLU. OK writes the choice back with the same encoding. The toolbar
 * filter buttons open FilterForm and either replace the grid filter or AND onto it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR {
	public partial class SelForm : Form {
	    /// <summary>
	    /// Serves as both the incoming preselection and the outgoing result, so it is overwritten
	    /// when OK is clicked.
	    /// </summary>
	    private int _PLUID;

		/// <summary>
		/// A value of zero or more means a PLUID, and a negative value means a function key given
		/// as its negation; for example -12 stands for key 12. After OK it is 0 when nothing valid
		/// could be read.
		/// </summary>
		public int PLU {
		    get { return _PLUID; }
			set{ _PLUID = value; }
		}
		
		//新增過慮功能
		private string SG_Filter_Value="";
        /// <summary>
        /// One function-key entry bound to Fuction_ComboBox: Value is the key number and Display is
        /// the label shown.
        /// </summary>
        class SimComboVD_No
        {

            private int value;
            private string display;

            public int Value
            {
                get { return value; }
                set { this.value = value; }
            }
            public string Display
            {
                get { return display; }
                set { display = value; }
            }
        }

		


//-----------------------------------------------------------------------
		public SelForm(){
			InitializeComponent();
			// Mono sizes a tool strip text box by its text, which leaves the empty ID box no width.
			bindingNavigatorID.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
		}
        /// <summary>
        /// Filled in Load from Combo.xml and used as the combo box's data source.
        /// </summary>
        SimComboVD_No[] ctFuc;

//-----------------------------------------------------------------------
		private void SelForm_Load(object sender, EventArgs e){
			//multi-language
			this.Text = Program.GetLang("pw_Select");
			cancelButton.Text = Program.GetLang("pw_Cancel");
			clearButton.Text = Program.GetLang("pw_Clear");
			Function_RadioButton.Text = Program.GetLang("pw_FunctionKey");
			// Under the Drarorio language set, function keys are hidden from everyone except
			// SuperAdmin.
			if (Program.LangSocket.Contains("Drarorio") && (Program.right != Program.Right.SuperAdmin))
			{
			    Function_RadioButton.Visible = Version_Error_Label.Visible = Fuction_ComboBox.Visible = false;
			}
			okButton.Text = Program.GetLang("pw_OK");
			PLU_RadioButton.Text = Program.GetLang("pw_PLUKey");
			Version_Error_Label.Text = Program.GetLang("pw_SupportbydeviceafterV238B");

			numberToolStripMenuItem.Text = Program.GetLang("pw_Number");
			itemCodeToolStripMenuItem.Text = Program.GetLang("pw_ItemCode");
			indexToolStripMenuItem.Text = Program.GetLang("pw_IndexBarcode");
			nameToolStripMenuItem.Text = Program.GetLang("pw_Name");
			
            gotoType_ToolStripDropDownButton.Text = Program.GetLang("pw_Switchto");
			bindingNavigatorFilter.Text = Program.GetLang("pw_Filter");
			FilterAdd_ToolStripButton.Text = Program.GetLang("pw_Filter") + "+";
			bindingNavigatorGoto.Text = Program.GetLang("pw_Switchto");
			bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");
			bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");
			bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");
			bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");
			costTextBoxColumn.HeaderText = Program.GetLang("pw_Cost");
			pluidTextBoxColumn.HeaderText = Program.GetLang("pw_Number");
			nameTextBoxColumn.HeaderText = Program.GetLang("pw_Name");
			unitComboBoxColumn.HeaderText = Program.GetLang("pw_Unit");
			indexTextBoxColumn.HeaderText = Program.GetLang("pw_IndexBarcode");
			priceTextBoxColumn.HeaderText = Program.GetLang("pw_UPrice");
			itemcodeTextBoxColumn.HeaderText = Program.GetLang("pw_ItemCode");
            
            //add for 交易查詢新增過慮功能
            if (SG_Filter_Value.Length == 0)
            {
                // With no incoming filter the toggle starts off; a User-level account is still
                // limited, so a minUserPLUID of 100 gives "PLUID >= 100".
                bindingNavigatorFilter.Checked = false;
                FilterAdd_ToolStripButton.Visible = false;

                
                //for一般使用者加限制
                if (Program.right == Program.Right.User)
                {
                    pLUBindingSource.Filter = "PLUID >= " + DORDANOR.Properties.Settings.Default.minUserPLUID;
                }
            }
            else
            {
                // While this flag is set, the CheckStateChanged handler only shows Filter+ and
                // returns, instead of opening the FilterForm dialog.
                SG_Filter_FromMenu = true;
                bindingNavigatorFilter.Checked = true;//此過程會使BindingSource.Filter被清掉
                FilterAdd_ToolStripButton.Visible = true;//所以要再指定一次
                SG_Filter_FromMenu = false;
                pLUBindingSource.Filter = SG_Filter_Value;

            }


            this.Font = Properties.Settings.Default.CustomFont;

            // The "Shortcut Fuction" row of Combo.xml holds pipe-separated value/text pairs; for
            // example "10|A|63|B {0}" yields two entries. A leftover odd item is dropped by the
            // integer division, and each value must parse as an int.
            string path = Application.StartupPath + "\\Combo.xml";
            uiDataSet.ReadXml(path);
            string cmShotcutFuc = uiDataSet.SimCombo.FindByName("Shortcut Fuction").ValueDisplay;
            string[] arrayShotcutFuc = cmShotcutFuc.Split('|');
            ctFuc = new SimComboVD_No[arrayShotcutFuc.Length / 2];
            for (int i = 0; i < arrayShotcutFuc.Length / 2; i++)
            {

                SimComboVD_No ctn = new SimComboVD_No();
                ctn.Value = int.Parse(arrayShotcutFuc[i * 2]);

                // For 63, 64 and 65 the text is a format template, and its {0} is filled with a
                // translated payment name.
                if (ctn.Value == 63)
                {
                    ctn.Display = string.Format(arrayShotcutFuc[(i * 2) + 1], Program.GetLang_Plus("pw_Payment1"));
                }
                else if (ctn.Value == 64)
                {
                    ctn.Display = string.Format(arrayShotcutFuc[(i * 2) + 1], Program.GetLang_Plus("pw_Payment2"));
                }
                else if (ctn.Value == 65)
                {
                    ctn.Display = string.Format(arrayShotcutFuc[(i * 2) + 1], Program.GetLang_Plus("pw_Payment3"));
                }
                else
                {
                    ctn.Display = arrayShotcutFuc[(i * 2) + 1];

                }
                // Prefixes the number, so value 12 with text "A" shows "(12) A";
                // Fuction_ComboBox_Leave matches typed text against this full string.
                ctn.Display = "(" + ctn.Value.ToString() + ") " + ctn.Display;
                ctFuc[i] = ctn;
            }


            Fuction_ComboBox.ValueMember = "Value";
            Fuction_ComboBox.DisplayMember = "Display";
            Fuction_ComboBox.DataSource = ctFuc;



            //---
            this.pLUTableAdapter.Fill(this.dordaNorDataSet.PLU);
			// The table is filled before Find so the search runs over the loaded rows; zero counts
			// as a PLU.
			if(_PLUID >= 0){
				PLU_RadioButton.Checked = true;
				// Called directly so the visibility of the grid and the combo matches the mode
				// even when Checked did not change and no event fired.
				PLU_RadioButton_CheckedChanged();

				// Find returns -1 when no row has that PLUID, and the position is then left where
				// it is.
				int index = pLUBindingSource.Find("PLUID", _PLUID);
				if(index != -1){
					pLUBindingSource.Position = index;
				}
			}
			else{
				Function_RadioButton.Checked = true;
				PLU_RadioButton_CheckedChanged();

				// Negated back to the key number so it matches an entry's Value.
				this.Fuction_ComboBox.SelectedValue = -this._PLUID;
			}
		}

//-----------------------------------------------------------------------
		private void okButton_Click(object sender, EventArgs e){
			// Any exception, such as unboxing a null SelectedValue when no function is chosen,
			// ends with a result of 0.
			try{
				if(PLU_RadioButton.Checked){
					DataRowView current = (DataRowView)this.pLUBindingSource.Current;
					if(current == null){
						_PLUID = 0;
						return;
					}
		            DORDANORDataSet.PLURow plu = (DORDANORDataSet.PLURow)current.Row;
		            if(plu == null){
		                _PLUID = 0;
						return;
					}
					_PLUID = plu.PLUID;
				}

				else if(Function_RadioButton.Checked){
					// Negated so that function keys come back as negative numbers, for example key
					// 12 as -12.
					this._PLUID = -(int)this.Fuction_ComboBox.SelectedValue;
				}
			}
			catch(Exception){
				_PLUID = 0;
			}
		}

//-----------------------------------------------------------------------
		private void PLU_RadioButton_CheckedChanged(){
			// Shared by Load and the event handler. The grid and navigator show only in PLU mode,
			// and the combo shows only in function mode, under the same Drarorio and SuperAdmin
			// rule as Load.
			pLUBindingNavigator.Visible = pLUDataGridView.Visible = PLU_RadioButton.Checked;
			Fuction_ComboBox.Visible = Function_RadioButton.Checked && !(Program.LangSocket.Contains("Drarorio") && (Program.right != Program.Right.SuperAdmin));
		}

//-----------------------------------------------------------------------
		private void PLU_RadioButton_CheckedChanged(object sender, EventArgs e){
			PLU_RadioButton_CheckedChanged();
		}

//-----------------------------------------------------------------------
		private void pLUDataGridView_DoubleClick(object sender, EventArgs e){
			// PerformClick runs okButton_Click and then closes the form through the button's OK
			// DialogResult.
			okButton.PerformClick();
		}
//-----------------------------------------------------------------------
		private void Fuction_ComboBox_Leave(object sender, EventArgs e){
			// Typed text that equals an entry's full display string, including its "(n) " prefix,
			// selects that entry; otherwise the selection stays empty.
			if(Fuction_ComboBox.SelectedIndex < 0){
				for(int i=0; i<Fuction_ComboBox.Items.Count; i++){
					if(((SimComboVD_No)Fuction_ComboBox.Items[i]).Display == Fuction_ComboBox.Text){
						Fuction_ComboBox.SelectedValue = ((SimComboVD_No)Fuction_ComboBox.Items[i]).Value;
						break;
					}
				}
			}
		}

//-----------------------------------------------------------------------
		private void numberToolStripMenuItem_Click(object sender, EventArgs e){
			// Shared by the four menu items; exactly one of them stays checked, and it decides
			// which column Goto searches.
			if(sender==numberToolStripMenuItem){
				numberToolStripMenuItem.Checked = true;
				indexToolStripMenuItem.Checked = false;
				itemCodeToolStripMenuItem.Checked = false;
				nameToolStripMenuItem.Checked = false;
			}
			else if(sender==indexToolStripMenuItem){
				numberToolStripMenuItem.Checked = false;
				indexToolStripMenuItem.Checked = true;
				itemCodeToolStripMenuItem.Checked = false;
				nameToolStripMenuItem.Checked = false;
			}
			else if(sender==itemCodeToolStripMenuItem){
				numberToolStripMenuItem.Checked = false;
				indexToolStripMenuItem.Checked = false;
				itemCodeToolStripMenuItem.Checked = true;
				nameToolStripMenuItem.Checked = false;
			}
			else if(sender==nameToolStripMenuItem){
				numberToolStripMenuItem.Checked = false;
				indexToolStripMenuItem.Checked = false;
				itemCodeToolStripMenuItem.Checked = false;
				nameToolStripMenuItem.Checked = true;
			}
		}

//-----------------------------------------------------------------------
		private void bindingNavigatorGoto_Click(object sender, EventArgs e){
			// Looks up the typed text in the column chosen by the checked menu item: PLUID,
			// Remark, Index or Name. Any exception from Find counts as not found, and the position
			// stays unchanged.
			if(bindingNavigatorID.Text.Length == 0)
				return;
			int index;
			if(numberToolStripMenuItem.Checked){
				try{
					index = pLUBindingSource.Find("PLUID",bindingNavigatorID.Text);
				}
				catch(Exception){
					index = -1;
				}
				if(index != -1){
					pLUBindingSource.Position = index;
				}
			}
			else if(itemCodeToolStripMenuItem.Checked){
				try{
					index = pLUBindingSource.Find("Remark",bindingNavigatorID.Text);
				}
				catch(Exception){
					index = -1;
				}
				if(index != -1){
					pLUBindingSource.Position = index;
				}
			}			
			else if(indexToolStripMenuItem.Checked){
				try{
					index = pLUBindingSource.Find("Index",bindingNavigatorID.Text);
				}
				catch(Exception){
					index = -1;
				}
				if(index != -1){
					pLUBindingSource.Position = index;
				}
			}
			else if(nameToolStripMenuItem.Checked){
				try{
					index = pLUBindingSource.Find("Name",bindingNavigatorID.Text);
				}
				catch(Exception){
					index = -1;
				}
				if(index != -1){
					pLUBindingSource.Position = index;
				}
			}
		}


        //新增過慮功能
        public string SG_Filter
        {
            // Gives the live BindingSource filter while the toggle is on, including any PLUID
            // limit and any Filter+ additions, and gives an empty string when it is off.
            get
            {
                if (bindingNavigatorFilter.Checked)
                {
                    return pLUBindingSource.Filter;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                SG_Filter_Value = value;
            }
        }

        /// <summary>
        /// True only while Load checks the toggle from code.
        /// </summary>
        bool SG_Filter_FromMenu = false;
        private void bindingNavigatorFilter_CheckStateChanged(object sender, EventArgs e)
        {
            if (bindingNavigatorFilter.Checked)
            {
                if (SG_Filter_FromMenu == true)
                {
                    FilterAdd_ToolStripButton.Visible = true;
                    return;
                }
                // On OK, the dialog's FilterString replaces the current filter, and User level
                // appends the PLUID limit.
                using (FilterForm dialog = new FilterForm(pLUDataGridView))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        pLUBindingSource.Filter = dialog.FilterString;
                        //for一般使用者加限制
                        if (Program.right == Program.Right.User)
                        {
                            pLUBindingSource.Filter += " AND PLUID >= " + DORDANOR.Properties.Settings.Default.minUserPLUID;
                        }
                        FilterAdd_ToolStripButton.Visible = true;
                    }
                    else
                    {
                        // Unchecking raises CheckStateChanged again, and the else branch then
                        // resets the filter.
                        bindingNavigatorFilter.Checked = false;
                        FilterAdd_ToolStripButton.Visible = false;
                    }
                }
            }
            else
            {
                // Turning the filter off restores the base filter: the User-level PLUID limit, or
                // no filter at all.
                FilterAdd_ToolStripButton.Visible = false;
                //for一般使用者加限制
                if (Program.right == Program.Right.User)
                {
                    pLUBindingSource.Filter = "PLUID >= " + DORDANOR.Properties.Settings.Default.minUserPLUID;
                }
                else
                {
                    pLUBindingSource.RemoveFilter();
                }
            }
        }

        /// <summary>
        /// ANDs one more dialog condition onto whatever filter is active; the button is visible
        /// only while the toggle is on.
        /// </summary>
        private void FilterAdd_ToolStripButton_Click(object sender, EventArgs e)
        {
            using (FilterForm dialog = new FilterForm(pLUDataGridView))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    pLUBindingSource.Filter += " AND " + dialog.FilterString;
                }
            }
        }

        /// <summary>
        /// Cancels grid data errors, such as a UnitID with no matching Unit row in the combo
        /// column, so the grid raises no further error for them.
        /// </summary>
        private void pLUDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
	}
}
