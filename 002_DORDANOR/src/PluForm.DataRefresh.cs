/*
 * Part of the PLU editing form. It builds the four custom-value editors from Custom.xml and
 * reloads one table of the form's data set on request while keeping the current PLU row's values.
 * It also reworks the layout when Program.LangSocket names Syrilia. DataSet_Refresh can be called
 * off the UI thread and moves itself onto it, and it holds NoCTRowChanged true while tables
 * refill. LangSocket_Syrilia calls LangSocket_Lot, then wires TextSep and TextAdd so one long text
 * box and text1..text3 stay in step. The shared TextAddSeping flag stops each of those handlers
 * from retriggering the other.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

#pragma warning disable 0168

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        public PluForm()
        {
            InitializeComponent();
            // Mono sizes a tool strip text box by its text, which leaves the empty ID box no width.
            bindingNavigatorID.TextBox.MinimumSize = new Size(80, 0);
        }

        /// <summary>
        /// Sets up the four custom-value slots SspValue1..4 of the PLU record. Each slot follows
        /// the Custom row whose Ssp equals its number: with such a row it becomes a combo box over
        /// the table that row names, and without one it stays a numeric box.
        /// </summary>
        private void FindCustom()
        {
            UIDataSet.CustomRow CustomRay;
            string strpath = Application.StartupPath + @"\Custom.xml";
            // Loads Custom.xml from the startup folder into uiDataSet.Custom. The Select calls
            // below read only what this puts there.
            uiDataSet.Custom.ReadXml(strpath);
            // These six arrays are parallel: index i holds the panel, combo box, binding source,
            // numeric box, label and grid column of slot i+1.
            Panel[] CustomPanelGroup = new Panel[] { Basic_SSP1_Panel, Basic_SSP2_Panel, Basic_SSP3_Panel, Basic_SSP4_Panel };
            ComboBox[] CustomComboBoxGroup = new ComboBox[] { sspComboBox1, sspComboBox2, sspComboBox3, sspComboBox4 };
            BindingSource[] CustomBingSourceGroup = new BindingSource[] { ssp1BindingSource, ssp2BindingSource, ssp3BindingSource, ssp4BindingSource };
            NumericUpDown[] CustomNumGroup = new NumericUpDown[] { sspValue1NumericUpDown, sspValue2NumericUpDown, sspValue3NumericUpDown, sspValue4NumericUpDown };
            Label[] CustomLabel = new Label[] { sspValue1Label, sspValue2Label, sspValue3Label, sspValue4Label };
            DataGridViewTextBoxColumn[] CustomColumnGroup = new DataGridViewTextBoxColumn[] { sspValue1Column, sspValue2Column, sspValue3Column, sspValue4Column };

            for (int i = 0; i < 4; i++)
            {
                // Only the first matching row is used, and other rows with the same Ssp are
                // ignored. For example, i = 2 selects "[Ssp] = 3" and configures sspComboBox3
                // bound to SspValue3.
                DataRow[] rays = uiDataSet.Custom.Select(string.Format("[Ssp] = {0}", i + 1));
                if (rays.Length > 0)
                {
                    CustomRay = rays[0] as UIDataSet.CustomRow;
                    // _Table names the member the binding source lists, so the combo shows that
                    // table's rows, storing ID and displaying Text1.
                    CustomBingSourceGroup[i].DataMember = CustomRay._Table;
                    CustomComboBoxGroup[i].ValueMember = "ID";
                    CustomComboBoxGroup[i].DisplayMember = "Text1";
                    CustomComboBoxGroup[i].DataSource = CustomBingSourceGroup[i];
                    // The combo takes the numeric box's bounds and the numeric box is hidden
                    // below, so the combo appears in its place.
                    CustomComboBoxGroup[i].Bounds = CustomNumGroup[i].Bounds;
                    CustomComboBoxGroup[i].Visible = true;
                    // With OnPropertyChanged, the chosen value is written into the current PLU row
                    // as soon as the selection changes, not on leaving the control.
                    CustomComboBoxGroup[i].DataBindings.Add("SelectedValue", pLUBindingSource, string.Format("SspValue{0}", i + 1), true, DataSourceUpdateMode.OnPropertyChanged);

                    CustomNumGroup[i].Visible = false;
                    CustomLabel[i].Text = CustomRay.Display + ":";
                    CustomColumnGroup[i].HeaderText = CustomRay.Display;
                    CustomPanelGroup[i].Visible = true;
                }
                else if (Program.LangSocket.Contains("Syrilia") && i == 3)
                {
                    // With no Custom row for slot 4 and Syrilia in LangSocket, the slot gets a
                    // fixed two-entry list instead, so SspValue4 stores 0 or 1.
                    CustomSpeical_1 = new SimComboVD_No[2];
                    CustomSpeical_1[0] = new SimComboVD_No(); CustomSpeical_1[1] = new SimComboVD_No();
                    CustomSpeical_1[0].Value = 0; CustomSpeical_1[0].Display = "Sólido";
                    CustomSpeical_1[1].Value = 1; CustomSpeical_1[1].Display = "Líquido";
                    CustomComboBoxGroup[i].ValueMember = "Value";
                    CustomComboBoxGroup[i].DisplayMember = "Display";
                    CustomComboBoxGroup[i].DataSource = CustomSpeical_1;
                    CustomComboBoxGroup[i].Bounds = CustomNumGroup[i].Bounds;
                    CustomComboBoxGroup[i].Visible = true;
                    CustomComboBoxGroup[i].DataBindings.Add("SelectedValue", pLUBindingSource, string.Format("SspValue{0}", i + 1), true, DataSourceUpdateMode.OnPropertyChanged);

                    CustomNumGroup[i].Visible = false;
                    CustomLabel[i].Text = "Forma" + ":";
                    CustomColumnGroup[i].HeaderText = "Forma";
                    CustomPanelGroup[i].Visible = true;
                }
                else
                {
                    // A slot with no definition keeps its numeric box, and its panel and grid
                    // column show only when the Enable_PLU_UselessSSP setting is on.
                    CustomComboBoxGroup[i].Visible = false;
                    CustomNumGroup[i].Visible = true;
                    CustomColumnGroup[i].Visible = Properties.Settings.Default.Enable_PLU_UselessSSP;
                    CustomPanelGroup[i].Visible = Properties.Settings.Default.Enable_PLU_UselessSSP;
                }
            }
        }

        /// <summary>
        /// Formats each combo entry as value, then text. A Custom table row with ID 3 and Text1
        /// "Red" shows "3 - Red", and the Syrilia list's second entry shows "1 - Líquido". Items of
        /// any other type keep their default text.
        /// </summary>
        private void sspComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem is DataRowView)
            {
                DataRowView drv = (DataRowView)e.ListItem;
                if (drv != null)
                {
                    e.Value = string.Format("{0} - {1}", drv["ID"], drv["Text1"]);
                }
            }
            else if (e.ListItem is SimComboVD_No)
            {
                SimComboVD_No simcombo = (SimComboVD_No)e.ListItem;
                if (simcombo != null)
                {
                    e.Value = string.Format("{0} - {1}", simcombo.Value, simcombo.Display);
                }
            }
        }

        /// <summary>
        /// Reloads the one table named by Type through its table adapter. A Type that matches no
        /// branch reloads nothing.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            // Off the UI thread, the call is re-run through Invoke with the same Type, and the
            // caller waits until it finishes. Bound controls are then only touched on the thread
            // that owns them.
            if (this.InvokeRequired)
            {
                DataSet_RefreshCallback d = new DataSet_RefreshCallback(DataSet_Refresh);
                this.Invoke(d, new object[] { Type });
                return;
            }
            else
            {
                // NoCTRowChanged stays true through the reload, so code that checks it can tell
                // row changes caused by Clear and Fill from user edits.
                NoCTRowChanged = true;
                DORDANORDataSet.PLURow Currrow = GetCurrentRow();
                DataRow lastrow = null;
                Object[] Rayobject = null;
                if (Currrow != null)
                {
                    // Copies the current row's values before the reload. Any failure here, such as
                    // Find returning null, is swallowed and leaves nothing to restore.
                    try
                    {
                        lastrow = dordaNorDataSet.PLU.Rows.Find(Currrow.PLUID);
                        Rayobject = lastrow.ItemArray;
                    }
                    catch (Exception)
                    {
                    }
                }
                // Each branch empties its table before Fill so the refill does not merge with old
                // rows. ResetBindings(false) then makes bound controls re-read the list, for both
                // sources where a table has two. The Custom1..4 branches reset no binding source.
                if (Type == "PLU")
                {
                    dordaNorDataSet.PLU.Clear();
                    pLUTableAdapter.Fill(dordaNorDataSet.PLU);
                    pLUBindingSource.ResetBindings(false);
                }
                else if (Type == "Class")
                {
                    dordaNorDataSet.Class.Clear();
                    classTableAdapter.Fill(dordaNorDataSet.Class);
                    classBindingSource.ResetBindings(false);
                }
                else if (Type == "Barcode")
                {
                    dordaNorDataSet.Barcode.Clear();
                    barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
                    barcodeBindingSource1.ResetBindings(false);
                    barcodeBindingSource2.ResetBindings(false);
                }
                else if (Type == "Label")
                {
                    dordaNorDataSet.Label.Clear();
                    labelTableAdapter.Fill(dordaNorDataSet.Label);
                    labelBindingSource1.ResetBindings(false);
                    labelBindingSource2.ResetBindings(false);
                }
                else if (Type == "Custom1")
                {
                    dordaNorDataSet.Custom1.Clear();
                    custom1TableAdapter.Fill(dordaNorDataSet.Custom1);
                }
                else if (Type == "Custom2")
                {
                    dordaNorDataSet.Custom2.Clear();
                    custom2TableAdapter.Fill(dordaNorDataSet.Custom2);
                }
                else if (Type == "Custom3")
                {
                    dordaNorDataSet.Custom3.Clear();
                    custom3TableAdapter.Fill(dordaNorDataSet.Custom3);
                }
                else if (Type == "Custom4")
                {
                    dordaNorDataSet.Custom4.Clear();
                    custom4TableAdapter.Fill(dordaNorDataSet.Custom4);
                }
                else if (Type == "Bitmap")
                {
                    BitmapFuc.DataSet_Bitmap_Load_Sim(ref dordaNorDataSet);
                }
                // After a "PLU" reload the old row has been cleared out of the table, so the
                // Detached check skips it. For other types the PLU row stays in the table and gets
                // its captured values back.
                if (lastrow != null && Rayobject != null && lastrow.RowState != DataRowState.Detached)
                {
                    lastrow.ItemArray = Rayobject;
                }
                NoCTRowChanged = false;
            }
        }
        /// <summary>
        /// Hands the update to the main form's DataSet_Update, naming "PLUForm" as the source.
        /// </summary>
        private void DataSet_Update(string Type)
        {
            Program.mf.DataSet_Update(Type, "PLUForm");
        }

        /// <summary>
        /// Adds a lot row to Basic_TableLayoutPanel and moves text6TextBox into it, so the lot is
        /// kept in the Text6 field. The new label is returned through out so the caller can align
        /// it with the other labels.
        /// </summary>
        private void LangSocket_Lot(string lotname, out Label LangSocket_Lot_Label)
        {
            // Inserting an AutoSize style at index 1 and then adding the panel at row 1 places the
            // lot row second, below the first row.
            Basic_TableLayoutPanel.RowStyles.Insert(1, new RowStyle(SizeType.AutoSize));
            Panel LangSocket_Lot_Panel = new Panel();
            LangSocket_Lot_Panel.Name = "LangSocket_Lot_Panel";
            LangSocket_Lot_Panel.Size = Basic_ALPHA_Panel.Size;
            Basic_TableLayoutPanel.Controls.Add(LangSocket_Lot_Panel, 0, 1);
            LangSocket_Lot_Label = new Label();
            LangSocket_Lot_Label.Name = "LangSocket_Lot_Label";
            LangSocket_Lot_Label.Text = lotname + ":";
            LangSocket_Lot_Label.Bounds = remarkLabel.Bounds;
            LangSocket_Lot_Panel.Controls.Add(LangSocket_Lot_Label);
            text6TextBox.Parent = LangSocket_Lot_Panel;
            text6TextBox.Multiline = false;
            // The lot box is single-line and takes at most 12 characters.
            text6TextBox.MaxLength = 12;
            text6TextBox.Bounds = remarkNumericUpDown.Bounds;
            // The Text6 panel is hidden because its box has moved out. The grid's Text6 column
            // takes the lot name and moves to display position 3.
            Text_6_Panel.Visible = false;
            Text6.HeaderText = lotname;
            Text6.DisplayIndex = 3;
        }

        /// <summary>
        /// Splits the long text into at most three parts for text1..text3. Each part grows until
        /// its UTF-8 size passes 505 bytes, and no added piece may push it past 511.
        /// </summary>
        private void TextSep(object sender, EventArgs e)
        {
            // Writing text1..text3 below fires TextAdd, which would rewrite this box and re-enter
            // here. The shared flag breaks that loop.
            if (TextAddSeping) { return; }
            TextAddSeping = true;
            string[] S = new string[] { "", "", "" };
            char[] sumchar = SumText_TextBox.Text.ToCharArray();
            int ID = 0;
            int ThereIsTextSum_Location = 0;
            int TextSUMWithZH_L = 0;
            int ThereIsTextSum_Lenght = 0;
            char[] ck;
            byte[] GB2312Byte;
            int BT;
            int ThereIsTextGB2312Sum;

            // ThereIsTextSum_Location is where the current part starts, ThereIsTextSum_Lenght is
            // how many characters it has taken, and TextSUMWithZH_L is their byte count.
            while (TextSUMWithZH_L <= 505)
            {
                if (sumchar.Length - ThereIsTextSum_Location - ThereIsTextSum_Lenght == 0)
                {
                    S[ID] = new string(sumchar, ThereIsTextSum_Location, ThereIsTextSum_Lenght);
                    break;
                }
                // Halves the byte room left until a piece of that many characters fits under 511
                // bytes. For 1200 ASCII characters the pieces are 255, 128, 64, 32, 16, 8 and 4,
                // reaching 507 bytes. The parts are then 507, 507 and 186 characters.
                BT = 511 - TextSUMWithZH_L;
                do
                {
                    BT /= 2;
                    ck = new char[Math.Min(BT, sumchar.Length - ThereIsTextSum_Location - ThereIsTextSum_Lenght)];
                    Array.Copy(sumchar, ThereIsTextSum_Location + ThereIsTextSum_Lenght, ck, 0, ck.Length);
                    GB2312Byte = Encoding.UTF8.GetBytes(ck);
                    ThereIsTextGB2312Sum = GB2312Byte.Length;
                } while (ThereIsTextGB2312Sum + TextSUMWithZH_L > 511);
                TextSUMWithZH_L += ThereIsTextGB2312Sum;
                ThereIsTextSum_Lenght += ck.Length;
                // Past 505 bytes the part is stored, and counting restarts at the next character
                // for the following part.
                if (TextSUMWithZH_L > 505)
                {
                    S[ID] = new string(sumchar, ThereIsTextSum_Location, ThereIsTextSum_Lenght);
                    ID++;
                    // Once the third part is full, any text after it is not copied into the three
                    // boxes.
                    if (ID == 3)
                    {
                        break;
                    }
                    ThereIsTextSum_Location += ThereIsTextSum_Lenght;
                    ThereIsTextSum_Lenght = 0;
                    TextSUMWithZH_L = 0;
                }
            }
            // These assignments fire TextAdd, which returns at once because TextAddSeping is still
            // set.
            text1TextBox.Text = S[0];
            text2TextBox.Text = S[1];
            text3TextBox.Text = S[2];
            TextAddSeping = false;
        }

        /// <summary>
        /// Rebuilds the long text by joining text1..text3 in order whenever one of them is edited.
        /// </summary>
        private void TextAdd(object sender, EventArgs e)
        {
            if (TextAddSeping) { return; }
            TextAddSeping = true;
            string Text1 = text1TextBox.Text;
            string Text2 = text2TextBox.Text;
            string Text3 = text3TextBox.Text;
            SumText_TextBox.Text = Text1 + Text2 + Text3;
            TextAddSeping = false;
        }

        /// <summary>
        /// Syrilia layout: adds a lot field, and shows AD4 in the cost box's place under the label
        /// "Desconto". It also adds a long text box that feeds text1..text3.
        /// </summary>
        private void LangSocket_Syrilia()
        {
            Label LotLabel;
            // LotLabel is needed below so the lot row lines up with the other labels.
            LangSocket_Lot("Lot", out LotLabel);

            // The AD4 box takes over the hidden cost box's place and parent, and the cost label is
            // reused as its caption.
            AD4_Data_NumericUpDown.Bounds = costNumericUpDown.Bounds;
            AD4_Data_NumericUpDown.Parent = costNumericUpDown.Parent;
            costNumericUpDown.Visible = false;
            costLabel1.Text = "Desconto";

            #region 长文本

            // An AutoSize style inserted at index 0 puts the long-text panel above the existing
            // text rows.
            Text_TableLayoutPanel.RowStyles.Insert(0, new RowStyle(SizeType.AutoSize));
            Panel SumText_Panel = new Panel();
            SumText_Panel.Name = "LangSocket_SumText";
            // The panel and the box are five text rows tall.
            SumText_Panel.Size = new Size(Text_1_Panel.Size.Width, Text_1_Panel.Size.Height * 5);
            Text_TableLayoutPanel.Controls.Add(SumText_Panel, 0, 0);
            Label SumText_Label;
            SumText_Label = new Label();
            SumText_Label.Name = "LangSocket_SumText_Label";
            SumText_Label.Text = "Texto longo:";
            SumText_TextBox = new TextBox();
            SumText_TextBox.Name = "LangSocket_SumText";
            SumText_TextBox.Multiline = true;

            SumText_Panel.Controls.Add(SumText_Label);
            SumText_Panel.Controls.Add(SumText_TextBox);
            SumText_Label.Location = text1Label.Location;
            SumText_TextBox.Location = text1TextBox.Location;
            SumText_TextBox.Size = new Size(text1TextBox.Size.Width, text1TextBox.Size.Height * 5);

            // The Text_1..3 panels shrink to one pixel, leaving the long box as the editor while
            // text1..text3 still hold the split parts.
            Text_1_Panel.Size = new Size(1, 1);
            Text_2_Panel.Size = new Size(1, 1);
            Text_3_Panel.Size = new Size(1, 1);

            // Edits in either direction keep both views in step: the three boxes feed the long one
            // through TextAdd, and the long one feeds them through TextSep.
            text1TextBox.TextChanged += TextAdd;
            text2TextBox.TextChanged += TextAdd;
            text3TextBox.TextChanged += TextAdd;
            SumText_TextBox.TextChanged += TextSep;
            #endregion

            // Labels and their inputs are passed to Program.LabelRight_SetXLocaltion as two lists.
            // The lot label and lot box are at the end of each list.
            Control[] Ctrlsleft = new Control[]{pLUIDLabel, imEx_Label, nameLabel,alpha_label,remarkLabel,indexLabel,
                                                             classIDLabel,unitIDLabel,Measure_CheckBox, SaveAsWeight_CheckBox,tareLabel1,TarePencent_CheckBox,
                                                             FixedWeight_CheckBox,priceLabel1,costLabel1,taxTypeLabel,taxLabel,sspValue1Label,sspValue2Label,
                                                             sspValue3Label,sspValue4Label,SType_Label,LotLabel};

            Control[] Ctrlsright = new Control[]{ pLUIDNumericUpDown,  valid_checkBox, nameTextBox, Alpha_TextBox, remarkNumericUpDown, indexTextBox,
                                                             classIDComboBox, unitIDComboBox, Measure_Pos_TextBox, Tare_Pos_NumericUpDown ,TarePencent_Pos_NumericUpDown,
                                                             TarePencent_Pos_Label, FixedWeight_Pos_NumericUpDown, priceNumericUpDown, costNumericUpDown,taxTypeComboBox,taxTextBox,
                                                             sspValue1NumericUpDown,sspValue2NumericUpDown,sspValue3NumericUpDown,sspValue4NumericUpDown,SType_ComboBox,
                                                             text6TextBox};

            Program.LabelRight_SetXLocaltion(Ctrlsleft, Ctrlsright);

            // The long-text label and box join the text labels and inputs in a second call.
            Control[] TextCtrlsleft = new Control[] { text1Label, text2Label, text3Label, text4Label, text5Label, text7Label ,SumText_Label };
            Control[] TextCtrlsright = new Control[] { text1TextBox, text2TextBox, text3TextBox, text4TextBox, text5TextBox, text7TextBox, text7_Pos_TextBox ,SumText_TextBox};
            Program.LabelRight_SetXLocaltion(TextCtrlsleft, TextCtrlsright);
        }
    }
}
