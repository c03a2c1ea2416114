/*
 * Event handlers for the later wizard steps. They save or print a rendered label face, add or
 * clone label items in a bound table, and copy radio button and numeric control choices into ctSC
 * fields. They also rebuild preview texts from those fields. Adding and cloning share one SubID
 * allocation: one above the highest existing id, or else the lowest free id from 0 to
 * maxLabelItemID. The barcode preview reads the QR flags and parameter bits that P7_ItemValue
 * writes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlClient;

namespace DORDANOR
{
    public partial class WizardForm : Form
    {
        #region Step 7

        /// <summary>
        /// Holds an integer value together with the text shown for it.
        /// </summary>
        private class SimComboVD_No
        {
            private int value;
            private string display;
            public int Value { get => value; set => this.value = value; }
            public string Display { get => display; set => display = value; }
        }

        /// <summary>
        /// Renders the face only after the user confirms a file name, then writes it as JPEG at
        /// quality 100; cancelling the dialog writes nothing.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog new_file = new SaveFileDialog();
            new_file.Filter = Program.GetLang("pw_JPEGFile___jpg____jpg_AllFile_________");
            new_file.AddExtension = true;
            if (new_file.ShowDialog(this) == DialogResult.OK)
            {
                Bitmap image = DrawFace_bmp();
                SaveJPGWithCompressionSetting(image, new_file.FileName, 100);
            }
        }

        private void idCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.myPanel.Invalidate();
        }

        /// <summary>
        /// Adds a label item with a fresh SubID. Validate and the first EndEdit commit pending
        /// edits first, so the scan below sees every current value. With ids 0, 1 and 5 the new id
        /// is 6; an empty list gives -1 + 1 = 0.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Validate();
            try
            {
                this.labelItemBindingSource.EndEdit();
                int subID = -1;
                int find_ret = -1;
                foreach (DataRowView v in this.labelItemBindingSource)
                {
                    DORDANORDataSet.LabelItemRow r = (DORDANORDataSet.LabelItemRow)v.Row;
                    if (r.SubID > subID) subID = r.SubID;
                }
                PropertyDescriptorCollection pdc = this.labelItemBindingSource.CurrencyManager.GetItemProperties();
                subID += 1;
                // Above the limit, the lowest unused id is reused: with a limit of 10 and every id
                // but 3 taken, the new item gets 3.
                if (subID > Properties.Settings.Default.maxLabelItemID)
                {
                    int i;
                    for (i = 0; i <= Properties.Settings.Default.maxLabelItemID; i++)
                    {
                        find_ret = this.labelItemBindingSource.Find(pdc["SubID"], i);
                        if (find_ret == -1)
                        {
                            subID = i;
                            break;
                        }
                    }
                    // The loop ran to the end without a break, so every id from 0 to the limit is
                    // taken and no row is added.
                    if (i > Properties.Settings.Default.maxLabelItemID) return;
                }
                // AddNew moves the current position to the new row, which is why GetCurrentItemRow
                // returns it here.
                this.labelItemBindingSource.AddNew();
                this.GetCurrentItemRow().SubID = subID;
                this.fontComboBox.SelectedIndex = 0;

                // After the commit the row's index can differ from where it was added if the list
                // is sorted or filtered, so it is found again by its SubID and selected.
                this.labelItemBindingSource.EndEdit();
                find_ret = this.labelItemBindingSource.Find(pdc["SubID"], subID);
                if (find_ret != -1)
                {
                    this.labelItemBindingSource.Position = find_ret;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported, and CancelEdit discards the row still being edited,
                // including a new row that was not yet committed.
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.labelItemBindingSource.CancelEdit();
            }
        }

        /// <summary>
        /// Clones the current label item under a new SubID, using the same allocation rules as
        /// adding an item.
        /// </summary>
        private void cloneToolStripButton_Click(object sender, EventArgs e)
        {
            this.Validate();
            try
            {
                this.labelItemBindingSource.EndEdit();
                int subID = -1;
                int find_ret = -1;
                foreach (DataRowView v in this.labelItemBindingSource)
                {
                    DORDANORDataSet.LabelItemRow r = (DORDANORDataSet.LabelItemRow)v.Row;
                    if (r.SubID > subID) subID = r.SubID;
                }
                PropertyDescriptorCollection pdc = this.labelItemBindingSource.CurrencyManager.GetItemProperties();
                subID += 1;
                if (subID > Properties.Settings.Default.maxLabelItemID)
                {
                    int i;
                    for (i = 0; i <= Properties.Settings.Default.maxLabelItemID; i++)
                    {
                        find_ret = this.labelItemBindingSource.Find(pdc["SubID"], i);
                        if (find_ret == -1)
                        {
                            subID = i;
                            break;
                        }
                    }
                    if (i > Properties.Settings.Default.maxLabelItemID) return;
                }
                // The source row is taken before AddNew, because AddNew moves the current position
                // to the new empty row.
                DORDANORDataSet.LabelItemRow originalRow = this.GetCurrentItemRow();
                if (originalRow == null) return;
                // ItemArray returns a new array, so changing it leaves the original row untouched.
                object[] buffer = originalRow.ItemArray;
                // Index 1 is overwritten with the new id so the copy does not repeat the source's
                // SubID; this ties the code to the table's column order.
                buffer[1] = subID;
                this.labelItemBindingSource.AddNew();
                this.GetCurrentItemRow().ItemArray = buffer;
                this.fontComboBox.SelectedIndex = 0;

                this.labelItemBindingSource.EndEdit();
                find_ret = this.labelItemBindingSource.Find(pdc["SubID"], subID);
                if (find_ret != -1)
                {
                    this.labelItemBindingSource.Position = find_ret;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.labelItemBindingSource.CancelEdit();
            }
        }

        /// <summary>
        /// When a bound control has written into its data source, the edit is committed at once so
        /// the row holds the value; if the commit throws, the edit is cancelled and the row keeps
        /// its earlier values.
        /// </summary>
        private void faceListBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                BindingSource bs = sender as BindingSource;
                try
                {
                    bs.EndEdit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bs.CancelEdit();
                }
            }
        }

        /// <summary>
        /// One handler serves all five radio buttons and the first checked one decides. If none is
        /// checked, MG_ZeroBack keeps its previous value.
        /// </summary>
        private void P5_ZeroBack_x_radioButton_CheckChanged(object sender, EventArgs e)
        {
            if (this.P5_ZeroBack_1_radioButton.Checked)
            {
                // Stores the chosen return-to-zero mode as 1 to 4; "always zero return" stores 0.
                this.ctSC.MG_ZeroBack = 1;
            }
            else if (this.P5_ZeroBack_2_radioButton.Checked)
            {
                this.ctSC.MG_ZeroBack = 2;
            }
            else if (this.P5_ZeroBack_3_radioButton.Checked)
            {
                this.ctSC.MG_ZeroBack = 3;
            }
            else if (this.P5_ZeroBack_4_radioButton.Checked)
            {
                this.ctSC.MG_ZeroBack = 4;
            }
            else if (this.P5_ZeroBack_0_radioButton.Checked)
            {
                this.ctSC.MG_ZeroBack = 0;
            }
        }

        /// <summary>
        /// Everything is first enabled and flagged as used. Only when the Part4 group is hidden are
        /// the inputs narrowed: weight and piece decimals stay enabled only with the amount option,
        /// and money decimals only with the total option.
        /// </summary>
        private void P1_Part6_xxxxDecimal_NumericUpDown_Visible()
        {
            this.P1_Part6_MoneyDecimal_NumericUpDown.Enabled = this.P1_Part6_MoneyDecimal_V2_Label.Visible
                = this.P1_Part6_WeightDecimal_NumericUpDown.Enabled = this.P1_Part6_WeightDecimal_V2_Label.Visible
                = this.P1_Part6_PcsDecimal_NumericUpDown.Enabled = this.P1_Part6_PcsDecimal_V2_Label.Visible = true;
            this.ctSC.Barcode_CR_Decimal_Weight_Use = this.ctSC.Barcode_CR_Decimal_Pcs_Use = this.ctSC.Barcode_CR_Decimal_Money_Use = true;

            if (!this.P1_Part4_groupBox.Visible)
            {
                if (!this.P1_P3Amount_radioButton.Checked)
                {
                    this.P1_Part6_WeightDecimal_NumericUpDown.Enabled = this.P1_Part6_PcsDecimal_NumericUpDown.Enabled = false;
                    this.ctSC.Barcode_CR_Decimal_Weight_Use = this.ctSC.Barcode_CR_Decimal_Pcs_Use = false;
                }

                if (!this.P1_P3Total_radioButton.Checked)
                {
                    this.P1_Part6_MoneyDecimal_NumericUpDown.Enabled = false;
                    this.ctSC.Barcode_CR_Decimal_Money_Use = false;
                }
            }
        }

        /// <summary>
        /// Copies the three decimal counts into ctSC, then refreshes the sample labels. If
        /// Power10(2) is 100, a money count of 2 shows 1234 as 12.34 between the prefix and suffix.
        /// A weight count of 1 shows 255 as 25.5 plus the unit. The text follows the current
        /// culture's decimal separator.
        /// </summary>
        private void P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.ctSC.Barcode_CR_Decimal_Money = (int)this.P1_Part6_MoneyDecimal_NumericUpDown.Value;
            this.ctSC.Barcode_CR_Decimal_Weight = (int)this.P1_Part6_WeightDecimal_NumericUpDown.Value;
            this.ctSC.Barcode_CR_Decimal_Pcs = (int)this.P1_Part6_PcsDecimal_NumericUpDown.Value;
            this.P1_Part6_MoneyDecimal_V2_Label.Text = "1234";
            this.P1_Part6_MoneyDecimal_V1_Label.Text = this.P2_Prefix_textBox.Text + (1234d / Program.Power10(this.ctSC.Barcode_CR_Decimal_Money)).ToString() + this.P2_Suffix_textBox.Text;

            this.P1_Part6_WeightDecimal_V2_Label.Text = "255";
            this.P1_Part6_WeightDecimal_V1_Label.Text = (255d / Program.Power10(this.ctSC.Barcode_CR_Decimal_Weight)).ToString() + this.P2_PrintUnit_addWeight_label.Text;

            this.P1_Part6_PcsDecimal_V1_Label.Text = "1" + this.P2_PrintUnit_addPcs_label.Text;
            // For pieces, the sample shows one unit beside the raw value it is written as in the
            // barcode, Power10 of the piece decimal count.
            this.P1_Part6_PcsDecimal_V2_Label.Text = Program.Power10(this.ctSC.Barcode_CR_Decimal_Pcs).ToString();
        }

        /// <summary>
        /// Prints one rendered face per page, centred on the paper.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap source = DrawFace_bmp();

            PrintDocument pd = sender as PrintDocument;

            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // The image is turned a quarter turn when its orientation differs from the default
            // paper's, so a wide label lies along a wide page.
            if ((pd.DefaultPageSettings.PaperSize.Width > pd.DefaultPageSettings.PaperSize.Height) != (source.Width > source.Height))
            {
                source.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            // Paper sizes are in hundredths of an inch, so pixels are converted with pixels * 100
            // / dpi. On 4-inch paper (400) a 600-pixel image at 300 dpi takes 200, which gives x =
            // 100.
            int x = (int)((e.PageSettings.PaperSize.Width - source.Width * 100 / source.HorizontalResolution) / 2);
            int y = (int)((e.PageSettings.PaperSize.Height - source.Height * 100 / source.VerticalResolution) / 2);
            // An image larger than the paper would give a negative offset; clamping starts it at
            // the page corner, and the overflow falls off the page.
            if (x < 0) x = 0;
            if (y < 0) y = 0;
            e.Graphics.DrawImage(source, new Point(x, y));
            
        }
        /// <summary>
        /// Prints only when the dialog is confirmed. The using block disposes the document whether
        /// or not printing succeeds.
        /// </summary>
        private void Print_Button_Click(object sender, EventArgs e)
        {
            using (PrintDocument pd = new PrintDocument())
            {
                pd.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
                PrintDialog dialog = new PrintDialog();
                dialog.Document = pd;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        pd.Print();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Program.GetLang("pw_Error_OperationFailed"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After a failed print, the print controller is told the job has ended.
                        pd.PrintController.OnEndPrint(pd, new PrintEventArgs());
                    }
                }
            }
        }

        private class BLINK
        {
            public Control cl;
            public String text;
        }

        private enum DragState
        {
            Move = 0,
            LeftTop = 1,
            LeftBottom = 2,
            RightTop = 3,
            RightBottom = 4,
            Left = 5,
            Right = 6,
            Top = 7,
            Bottom = 8,
            LabelBottom = 9,
            LabelRight = 10,
            LabelRightBottom = 11,
            Select = 12,
        }

        private enum WizardConfigStep
        {
            DoWhat = 0,
            Device = 1,
            OperationMode = 2,
            PT_1 = 3,
            PT_2 = 4,
            PT_3 = 5,
            Barcode = 6,
            Management = 7,
            SaleOpConfig = 8,
            Unit = 9,
            W5th = 10,
            PLU = 11,
            Face = 12,
            TMSout = 13,
            AllEnd = 14,
        }

        #endregion

        #region Step 6

        /// <summary>
        /// The QR controls are enabled only when the summary QR option is chosen.
        /// Barcode_CR_QR_Para packs two flags: bit 1 for a single QR and bit 2 for no final Enter,
        /// so both checked gives 3.
        /// </summary>
        private void P7_ItemValue(object sender, EventArgs e)
        {
            this.QRVersion_Label.Enabled = this.QRSize_Label.Enabled = this.P1_P7_QRVersion_NumericUpDown.Enabled = this.P1_P7_NoLastEnter_CheckBox.Enabled = this.P1_P7_SingleQR_CheckBox.Enabled = this.P1_P7_SumQR_RadioButton.Checked;
            this.ctSC.Barcode_CR_QR = this.P1_P7_SumQR_RadioButton.Checked;

            // Plain assignment clears the earlier bits before the second flag is OR'd in.
            ctSC.Barcode_CR_QR_Para =  this.P1_P7_SingleQR_CheckBox.Checked ? 1 : 0;
            ctSC.Barcode_CR_QR_Para |= this.P1_P7_NoLastEnter_CheckBox.Checked ? 2 : 0;

            // Runs the type handler with null arguments so that the settings depending on the new
            // QR choice are refreshed.
            this.P1_TypeX_radioButton_CheckedChanged(null, null);
        }

        /// <summary>
        /// Builds the preview text from the single-item code. In QR mode with parameter bit 1 set,
        /// the summary QR form is shown instead of the plain one.
        /// </summary>
        private void BarcodeStringDebug()
        {
            char[] sb = GetBarcode_Single();

            if (ctSC.Barcode_CR_QR)
            {
                if ((ctSC.Barcode_CR_QR_Para & 1) == 0) this.barcode_CashRegister_Info_Label.Text = new string(sb);
                else this.barcode_CashRegister_Info_Label.Text = GetBarcode_SumQR(sb);
            }
            else this.barcode_CashRegister_Info_Label.Text = new string(sb);

            // Prepack mode with more than one item adds a summary after "|". It is a summary QR,
            // an EAN summary when not in QR mode, or nothing when the first part is already the
            // summary QR.
            if (ctSC.Mode_Prepack && !ctSC.Mode_OneItemOnly)
            {
                if (ctSC.Barcode_CR_QR)
                {
                    if ((ctSC.Barcode_CR_QR_Para & 1) == 0) this.barcode_CashRegister_Info_Label.Text += "|" + GetBarcode_SumQR(sb);
                    else this.barcode_CashRegister_Info_Label.Text += "|";
                }
                else this.barcode_CashRegister_Info_Label.Text += "|" + GetBarcode_SumEAN(sb);
            }

            // Runs InfoResize after every change to the preview text.
            InfoResize();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.BarcodeStringDebug();
        }

        /// <summary>
        /// The minimum printed size grows by 1.5 mm for each QR version step from a 6.5 mm base.
        /// Version 1 shows 8.0 mm and version 4 shows 12.5 mm; the decimal keeps one fractional
        /// digit.
        /// </summary>
        private void P1_P7_QRVersion_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.ctSC.Barcode_CR_QR_Version = (int)this.P1_P7_QRVersion_NumericUpDown.Value;
            decimal v = 6.5m + 1.5m * this.ctSC.Barcode_CR_QR_Version;
            this.QRSize_Label.Text = "≥" + v.ToString() + "mm * " + v.ToString() + "mm";
        }

        #endregion

    }
}
