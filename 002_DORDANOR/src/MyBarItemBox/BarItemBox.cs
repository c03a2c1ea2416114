/*
 * A user control that edits one field of a barcode layout, held as a short code string. StringIn
 * parses the field at the start of a string into the controls and strips it off, StringOut
 * rebuilds the code from the current selections, and the value of Source_ComboBox decides which
 * editors are shown. Every input except C2_ComboBox routes its change event into one shared
 * handler, which caches the source, shows the rebuilt code in Result_Label, refreshes visibility
 * and raises UserControlBtnClicked. The constructor must run before BarInit, because it loads
 * Combo.xml and builds the C2 lists that the handlers bind.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MyBarItemBox
{
	public partial class BarItemBox : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Cached copy of the source value, set by the shared change handler and read by
		/// NewVersionOnly.
		/// </summary>
		private int ctSource;
		/// <summary>
		/// Current sub-list bound to C3_ComboBox, rebuilt whenever C2 or the source changes.
		/// </summary>
		private SimComboVD_No[] ctC3;
		/// <summary>
		/// Lists built once in the constructor from the "All Text" and "All Symbol" entries and
		/// bound to C2_ComboBox for sources -1 and -4.
		/// </summary>
		private SimComboVD_No[] SimCombo_AllText;
		private SimComboVD_No[] SimCombo_AllSymbol;

		/// <summary>
		/// Rebuilds the C3 list for source -1 or -4 from the SimCombo entry chosen by C2's index.
		/// For any other source the list is left as it was.
		/// </summary>
		private void C2_ComboBox_SelectedIndexChanged()
		{
		    // Read before rebinding, since a new DataSource resets the selection. It is restored
		    // below when the new list is long enough.
		    int ctIndex = C3_ComboBox.SelectedIndex;

			if ((int)Source_ComboBox.SelectedValue == -1)
			{
				string[] BData;
				if (C2_ComboBox.SelectedIndex == 0)
				{
					BData = this.uIDataSet.SimCombo.FindByName("PLU Text").ValueDisplay.Split('|');
				}
				else if (C2_ComboBox.SelectedIndex == 1)
				{
					BData = this.uIDataSet.SimCombo.FindByName("Global Text").ValueDisplay.Split('|');
				}
				else if (C2_ComboBox.SelectedIndex == 2)
				{
					BData = this.uIDataSet.SimCombo.FindByName("Print Format Text").ValueDisplay.Split('|');
				}
				else if (C2_ComboBox.SelectedIndex == 3)
				{
					BData = this.uIDataSet.SimCombo.FindByName("BOther Text").ValueDisplay.Split('|');
                }
				else
				{
					// An unknown C2 index splits "" into one empty piece, and 1 / 2 = 0, so C3
					// gets an empty list.
					BData = "".Split('|');
				}

				// ValueDisplay alternates value and display, so "1|Name|2|Price" gives (1,"Name")
				// and (2,"Price"). An odd trailing piece is dropped, and a non-numeric value makes
				// int.Parse throw.
				ctC3 = new SimComboVD_No[BData.Length / 2];
        
				for (int i = 0; i < BData.Length / 2; i++)
				{
					SimComboVD_No tmp = new SimComboVD_No();
					tmp.Value = int.Parse(BData[i * 2]);
					tmp.Display = BData[i * 2 + 1];
					ctC3[i] = tmp;
				}
        
				this.C3_ComboBox.DataSource = ctC3;
        
			}
			else if ((int)Source_ComboBox.SelectedValue == -4)
			{
				string[] BData;
				if (C2_ComboBox.SelectedIndex == 0)
				{
					BData = this.uIDataSet.SimCombo.FindByName("Symbol Area").ValueDisplay.Split('|');
				}
				else if (C2_ComboBox.SelectedIndex == 1)
				{
					BData = this.uIDataSet.SimCombo.FindByName("Symbol Checksum").ValueDisplay.Split('|');
				}
				else if (C2_ComboBox.SelectedIndex == 2)
				{
					BData = this.uIDataSet.SimCombo.FindByName("Symbol Unreadable").ValueDisplay.Split('|');
				}
				else
				{
					BData = "".Split('|');
				}

				ctC3 = new SimComboVD_No[BData.Length / 2];
        
				for (int i = 0; i < BData.Length / 2; i++)
				{
					SimComboVD_No tmp = new SimComboVD_No();
					tmp.Value = int.Parse(BData[i * 2]);
					tmp.Display = BData[i * 2 + 1];
					ctC3[i] = tmp;
				}
        
				this.C3_ComboBox.DataSource = ctC3;
        
			}

			if (ctIndex < this.C3_ComboBox.Items.Count)
			{
				this.C3_ComboBox.SelectedIndex = ctIndex;
			}
		}

        /// <summary>
        /// Wired to C2 alone. It rebuilds C3 but neither rewrites Result_Label nor raises the event
        /// itself.
        /// </summary>
        private void C2_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
			this.C2_ComboBox_SelectedIndexChanged();
        }

		/// <summary>
		/// Shows the editors for the current source: -1 or -4 show C2/C3, -2 shows S2, -3 shows T2,
		/// and 1–29, 38 or 40 and above show N2/N3/N4. Source 39 shows the two option boxes,
		/// labelled from the Display text after ':' split on '|'; "X:Left|Right" gives "Left" and
		/// "Right". Exceptions, such as casting a null SelectedValue, are swallowed.
		/// </summary>
		private void Source_ComboBox_SelectedIndexChanged()
		{

		    try {
				this.C2_Label.Visible = this.C3_Label.Visible = this.C2_ComboBox.Visible = this.C3_ComboBox.Visible = ((int)Source_ComboBox.SelectedValue == -1) || ((int)Source_ComboBox.SelectedValue == -4);
				if ((int)Source_ComboBox.SelectedValue == -1)
				{
					this.C2_ComboBox.DataSource = this.SimCombo_AllText;
				}
				if ((int)Source_ComboBox.SelectedValue == -4)
				{
					this.C2_ComboBox.DataSource = this.SimCombo_AllSymbol;
				}
				this.S2_Label.Visible = this.S2_NumericUpDown.Visible = (int)Source_ComboBox.SelectedValue == -2;
				this.T2_Label.Visible = this.T2_TextBox.Visible = (int)Source_ComboBox.SelectedValue == -3;
				this.N2_Label.Visible = N3_Label.Visible = N4_Label.Visible = this.N2_NumericUpDown.Visible = this.N3_NumericUpDown.Visible = this.N4_ComboBox.Visible = ((int)Source_ComboBox.SelectedValue >= 1 && (int)Source_ComboBox.SelectedValue <= 29 || (int)Source_ComboBox.SelectedValue == 38 || (int)Source_ComboBox.SelectedValue >= 40);

				this.OT2_TextBox.Visible = false;
				this.OT3_TextBox.Visible = false;
		        string[] tmp;
		        string[] tmp2;
				if (((int)Source_ComboBox.SelectedValue == 39)) {
					this.O2_Label.Visible = this.O3_Label.Visible = true;
					tmp = ((DORDANOR.UIDataSet.Barcode_SourceRow)((DataRowView)Source_ComboBox.SelectedItem).Row).Display.Split(':');
					if ((tmp.Length >= 2)) {
						tmp2 = tmp[1].Split('|');
						this.O2_Label.Text = tmp2[0];
						this.OT2_TextBox.Visible = true;
						if (tmp2.Length >= 2) {
							this.O3_Label.Text = tmp2[1];
							this.OT3_TextBox.Visible = true;
						}
					}
					// Forces each option box to hold exactly one character, which StringOut relies
					// on.
					if (OT2_TextBox.Text.Length != 1) {
						OT2_TextBox.Text = "0";
					}
					if (OT3_TextBox.Text.Length != 1) {
						OT3_TextBox.Text = "0";
					}
				} else
				{
					this.O2_Label.Visible = this.O3_Label.Visible = false;
				}
			
			} catch (Exception e)
			{
			}
		}

		public event BtnClickHandle UserControlBtnClicked;
        public delegate void BtnClickHandle(object sender, EventArgs e);

		/// <summary>
		/// Shared change handler. The result text is recomputed before visibility is refreshed, and
		/// the event is raised with the original sender; any exception stops the sequence silently.
		/// </summary>
		private void Source_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		    try {
				this.ctSource = (int)Source_ComboBox.SelectedValue;
				this.Result_Label.Text = this.StringOut();
				this.Source_ComboBox_SelectedIndexChanged();
			
				if (this.UserControlBtnClicked != null)
				{
					this.UserControlBtnClicked(sender, new EventArgs());
				}
			} catch (Exception ex)
			{
			}
		}

        /// <summary>
        /// True when the cached source is -3, -4 or 26 and above.
        /// </summary>
        public bool NewVersionOnly()
        {
            return (this.ctSource <= -3 || this.ctSource >= 26);
        }

		/// <summary>
		/// The eight strings are label captions, in the order C2, C3, N2, N3, N4, S2, Source, T2.
		/// </summary>
		public BarItemBox(string a0, string a1, string a2, string a3, string a4, string a5, string a6, string a7)
		{
			InitializeComponent();
        
			this.C2_Label.Text = a0;
			this.C3_Label.Text = a1;
			this.N2_Label.Text = a2;
			this.N3_Label.Text = a3;
			this.N4_Label.Text = a4;
			this.S2_Label.Text = a5;
			this.Source_Label.Text = a6;
			this.T2_Label.Text = a7;
        
			Source_ComboBox.SelectedValue = 0;
			N2_NumericUpDown.Value = 0;
			N3_NumericUpDown.Value = 0;
			N4_ComboBox.SelectedValue = 0;

			// Combo.xml in the startup folder fills the tables behind both binding sources. Source
			// rows whose Display is '#NULL#' are filtered out.
			string sFileName = Application.StartupPath + "\\Combo.xml";

			this.uIDataSet.ReadXml(sFileName);

			string[] BData;
			// All Text
			BData = this.uIDataSet.SimCombo.FindByName("All Text").ValueDisplay.Split('|');
        
			this.SimCombo_AllText = new SimComboVD_No[BData.Length / 2];

			for (int i = 0; i < BData.Length / 2; i++)
			{
				SimComboVD_No tmp = new SimComboVD_No();
				tmp.Value = int.Parse(BData[i * 2]);
				tmp.Display = BData[i * 2 + 1];
				this.SimCombo_AllText[i] = tmp;
			}

			// All Symbol
			BData = this.uIDataSet.SimCombo.FindByName("All Symbol").ValueDisplay.Split('|');

			this.SimCombo_AllSymbol = new SimComboVD_No[BData.Length / 2];

			for (int i = 0; i < BData.Length / 2; i++)
			{
				SimComboVD_No tmp = new SimComboVD_No();
				tmp.Value = int.Parse(BData[i * 2]);
				tmp.Display = BData[i * 2 + 1];
				this.SimCombo_AllSymbol[i] = tmp;
			}

			this.C2_ComboBox.ValueMember = "Value";
			this.C2_ComboBox.DisplayMember = "Display";

			this.C3_ComboBox.ValueMember = "Value";
			this.C3_ComboBox.DisplayMember = "Display";

    	}
        
		/// <summary>
		/// The explicit refresh order matters: the source refresh binds C2's list first, then the
		/// C2 refresh rebuilds C3 for it.
		/// </summary>
		public void BarInit(ref string Sin)
		{
			this.StringIn(ref Sin);
			this.Source_ComboBox_SelectedIndexChanged();
			this.C2_ComboBox_SelectedIndexChanged();
		}

        private bool StringIn_Ori(ref string Sin)
        {
			if (Sin.Length <= 2)
			{
				return false;
			}

			char[] tmp = Sin.ToCharArray(0, Sin.Length);

			if (tmp[0] == '>')
			{
				int ctPos = Sin.IndexOf("\u000B");

				if (ctPos == -1)
				{
					return false;
				}


				this.Source_ComboBox.SelectedValue = -3;
				this.T2_TextBox.Text = Sin.Substring(1, ctPos - 1);
				Sin = Sin.Substring(ctPos + 1);
				return true;

			}

			if (tmp[0] == '?')
			{
				try
				{
					this.S2_NumericUpDown.Value = Convert.ToInt32(Sin.Substring(1, 3));
				}
				catch (Exception)
				{
					return false;
				}

				this.Source_ComboBox.SelectedValue = -2;

				Sin = Sin.Substring(4);

				return true;
			}

			if ((tmp[0] == '@') | (tmp[0] == '='))
			{
				if (tmp[0] == '@')
				{
					this.Source_ComboBox.SelectedValue = -1;
				}
				else if (tmp[0] == '=')
				{
					this.Source_ComboBox.SelectedValue = -4;

				}
				// C2 is set first so its handler builds the C3 list before C3 is chosen. '@' picks
				// C3 by position and '=' by value. A parse failure here still consumes up to four
				// characters and reports success.
				try
				{
					this.C2_ComboBox.SelectedIndex = Convert.ToInt32(Sin.Substring(1, 1));
					if (tmp[0] == '@')
					{
						this.C3_ComboBox.SelectedIndex = Convert.ToInt32(Sin.Substring(2, 2));
					}
					else if (tmp[0] == '=')
					{
						this.C3_ComboBox.SelectedValue = Convert.ToInt32(Sin.Substring(2, 2));
					}
				}
				catch (Exception)
				{
					Sin = Sin.Substring(Math.Min(4, Sin.Length));
					return true;
				}

				Sin = Sin.Substring(4);

				return true;
			}

			// Letters are base-26 digits with A=0, so "BN" = 1*26 + 13 = 39. "A" alone is 0 and
			// "BA" is 26.
			int ctIndex = 0;
			int ctPage = 0;
			for (; ctIndex < tmp.Length && tmp[ctIndex] >= 'A' && tmp[ctIndex] <= 'Z'; ctIndex++)
			{
				ctPage = ctPage * 26 + (tmp[ctIndex] - 'A');
			}
			if (ctIndex == 0)
			{
				return false;
			}

			try
			{
				// Page 39 carries two option characters. A leading '-' marks a non-digit first
				// option ("BN-x7" gives 'x' and '7'); otherwise the third character is padding.
				// Either way three characters follow the letters.
				if (ctPage == 39) {
					if (Sin.Substring(ctIndex,1) == "-") {
						this.OT2_TextBox.Text = Sin.Substring(ctIndex + 1,1);
						this.OT3_TextBox.Text = Sin.Substring(ctIndex + 2,1);
					} else {
						this.OT2_TextBox.Text = Sin.Substring(ctIndex, 1);
						this.OT3_TextBox.Text = Sin.Substring(ctIndex + 1,1);
					}
				} else {
					// Three single digits for N2, N3 and N4. A value outside a NumericUpDown's
					// range throws, so the field is rejected.
					this.N2_NumericUpDown.Value = Convert.ToInt32(Sin.Substring(ctIndex, 1));
					this.N3_NumericUpDown.Value = Convert.ToInt32(Sin.Substring(ctIndex + 1, 1));
					this.N4_ComboBox.SelectedValue = Convert.ToInt32(Sin.Substring(ctIndex + 2, 1));
				}
			}
			catch (Exception)
			{
				return false;
			}

			this.Source_ComboBox.SelectedValue = ctPage;

			Sin = Sin.Substring(ctIndex + 3);

			return true;
		}

        /// <summary>
        /// On failure Sin is left as passed in, and the control falls back to source 0, which
        /// StringOut writes as "A000".
        /// </summary>
        public bool StringIn(ref string Sin)
        {
            bool Result = this.StringIn_Ori(ref Sin);
			if (Result == false)
			{
				this.Source_ComboBox.SelectedValue = 0;
				this.N2_NumericUpDown.Value = 0;
				this.N3_NumericUpDown.Value = 0;
				this.N4_ComboBox.SelectedValue = 0;
			}
            return Result;
        }

        /// <summary>
        /// Unboxes an int; null or any other boxed type yields 0.
        /// </summary>
        public static int ctParseInt(object item)
        {
            try
            {
                return (int) item;
            } 
            catch (Exception)
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Inverse of StringIn_Ori. For source 39 the head is 39 % 26 = 13 → 'N', then 1 → 'B',
        /// giving "BN". Options '5' and '7' give "BN570", and 'x' and '7' give "BN-x7".
        /// </summary>
        public string StringOut()
        {

            if ((int)Source_ComboBox.SelectedValue == -3)
            {
				return '>' + this.T2_TextBox.Text + '\u000B';
			}
            else if ((int)Source_ComboBox.SelectedValue == -2)
            {
                return '?' + S2_NumericUpDown.Value.ToString("000");
            }
			else if ((int)Source_ComboBox.SelectedValue == -1)
			{
				return '@' + ctParseInt(C2_ComboBox.SelectedIndex).ToString("0") + ctParseInt(C3_ComboBox.SelectedIndex).ToString("00");
			}
			else if ((int)Source_ComboBox.SelectedValue == -4)
			{
				return '=' + ctParseInt(C2_ComboBox.SelectedIndex).ToString("0") + ctParseInt(C3_ComboBox.SelectedValue).ToString("00");
			}
			else if ((int)Source_ComboBox.SelectedValue == 0) {
				return "A000";
			}
            else if ((int)Source_ComboBox.SelectedValue > 0)
            {
                string HeadCode = "";
				int tmp = (int) Source_ComboBox.SelectedValue;
				do
				{
					HeadCode = (char)('A' + (tmp % 26)) + HeadCode;
					tmp /= 26;
				} while (tmp > 0);
                
				if ((int)Source_ComboBox.SelectedValue == 39) {
					char c0,c1;
					if (OT2_TextBox.Text.Length == 0) {
						c0 = '0';
					} else {
						c0 = this.OT2_TextBox.Text.ToCharArray(0, 1)[0];
					}
					if (OT3_TextBox.Text.Length == 0) {
						c1 = '0';
					} else {
						c1 = OT3_TextBox.Text.ToCharArray(0, 1)[0];
					}
					if (c0 >= '0' && c0 <= '9') {
						return HeadCode + (c0) + (c1) + '0';
					} else {
						return HeadCode + ('-') + (c0) + (c1);
					}
				} else {
					return HeadCode + N2_NumericUpDown.Value.ToString("0") + N3_NumericUpDown.Value.ToString("0") + N4_ComboBox.SelectedIndex.ToString("0");
				}
            }
            else
            {
                // Sources below -4 produce an empty string.
                return "";
            }
        }

		public int GetN1() {
			return (int) Source_ComboBox.SelectedValue;
		}

		public int GetN2() {
			return (int) N2_NumericUpDown.Value;
		}

		/// <summary>
		/// Prefixes each source entry with its letter code. Negative values map to 'A' + v, so -1
		/// '@', -2 '?', -3 '&gt;', -4 '=', the same prefix characters StringIn and StringOut use.
		/// 27 shows as "BB".
		/// </summary>
		private void Source_ComboBox_Format(object sender, System.Windows.Forms.ListControlConvertEventArgs e)
		{
		    DataRowView TmpRow = (DataRowView)e.ListItem;

		    if (TmpRow != null)
		    {
			    string head = "";
			    
			    int tmp = (int) TmpRow["Value"];
			    if (tmp < 0) {
					head = head + (char) ('A' + tmp);
			    } else {
				    do {
					    head = (char)('A' + (tmp % 26)) + head;
					    tmp /= 26;
				    } while (tmp != 0);
			    } 

			    e.Value = string.Format("{0}: {1}", head, TmpRow["Display"]);
		    }
		}

    	private void BarItemBox_Load(object sender, EventArgs e)
    	{

    	}

		/// <summary>
		/// Any key replaces the whole text with that single character, and backspace (8) or escape
		/// (27) resets it to "0". Clearing KeyChar and setting Handled stops the box from inserting
		/// the key again.
		/// </summary>
		private void OT2_TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 8 || e.KeyChar == 27) {
				OT2_TextBox.Text = "0";
				e.KeyChar = (char)0;
				e.Handled = true;
			} else {
				OT2_TextBox.Text = e.KeyChar + "";
				e.KeyChar = (char)0;
				e.Handled = true;
			}	
		}

		private void OT3_TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 8 || e.KeyChar == 27) {
				OT3_TextBox.Text = "0";
				e.KeyChar = (char)0;
				e.Handled = true;
			} else {
				OT3_TextBox.Text = e.KeyChar + "";
				e.KeyChar = (char)0;
				e.Handled = true;
			}
		}

		/// <summary>
		/// A value/display pair bound by name through ValueMember "Value" and DisplayMember
		/// "Display", so both must stay public properties.
		/// </summary>
		private class SimComboVD_No
		{

			private int value;
			public int Value 
			{
				get {return this.value;}
				set {this.value = value;}
			}

			private string display;
			public string Display 
			{
				get {return this.display;}
				set {this.display = value;}
			}

		}

	}
}
