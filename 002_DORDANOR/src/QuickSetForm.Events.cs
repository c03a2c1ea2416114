/*
 * Event handlers for a multi-page settings form: they keep linked radio buttons, checkboxes and
 * preview labels in step, draw a preview of the selected label layout, and edit the PLU grid. For
 * the preview, labelBindingSource picks the Label row and GetCurrentRow returns it. subPanel_Paint
 * then sizes the panel to that row and calls DrawItem for each live row in labelItemBindingSource.
 * Position and binding changes invalidate the panel so it repaints. PLU deletions go to the
 * database through pLUTableAdapter and set DataSet_PLUChanged, which QuickSetForm_Leave checks
 * before calling DataSet_Update("PLU").
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR {
    public partial class QuickSetForm : Form {
        /// <summary>
        /// Value/display pair holder; both properties only store and return their backing fields.
        /// </summary>
        class SimComboVD_No {
            private int value;
            private string display;

            public int Value {
                get { return value; }
                set { this.value = value; }
            }

            public string Display {
                get { return display; }
                set { display = value; }
            }
        }

        /// <summary>
        /// When the box is cleared, the second source combo is given the first source's selection
        /// before it is hidden, so a hidden second source never keeps a different choice.
        /// </summary>
        private void P3_DoubleSource_checkBox_CheckedChanged(object sender, EventArgs e) {
            if (this.P3_DoubleSource_checkBox.Checked) {
                this.P3_PLUinfo_S2_comboBox.Visible = true;
            } else {
                this.P3_PLUinfo_S2_comboBox.SelectedIndex = this.P3_PLUinfo_S1_comboBox.SelectedIndex;
                this.P3_PLUinfo_S2_comboBox.Visible = false;
            }
        }

        /// <summary>
        /// Parameterless overload with the same body, so the text box state can be refreshed from
        /// code without event arguments.
        /// </summary>
        private void P3_Idleinfo_Source3_radioButton_CheckedChanged() {
            this.P3_Idleinfo_Source3_textBox.Enabled = this.P3_Idleinfo_Source3_radioButton.Checked;
        }

        private void P3_Idleinfo_Source3_radioButton_CheckedChanged(object sender, EventArgs e) {
            this.P3_Idleinfo_Source3_textBox.Enabled = this.P3_Idleinfo_Source3_radioButton.Checked;
        }

        /// <summary>
        /// Enables Total buttons in cascade. Once one Item/UPrice button is found checked, bChanged
        /// becomes true and every later button in the list is enabled too. With UPrice point 1
        /// checked: Total3 false, Total2 false, Total1 true, Total0 true. So only total decimal
        /// places up to the unit-price setting can be chosen.
        /// </summary>
        private void P4_PointEnableCheck() {
            bool bChanged = false;
            bChanged = this.P4_TotalRadixPoint3_radioButton.Enabled = this.P4_UPriceRadixPoint3_radioButton.Checked ? true : bChanged;
            bChanged = this.P4_TotalRadixPoint2_radioButton.Enabled = this.P4_UPriceRadixPoint2_radioButton.Checked ? true : bChanged;
            bChanged = this.P4_TotalRadixPoint1_radioButton.Enabled = this.P4_UPriceRadixPoint1_radioButton.Checked ? true : bChanged;
            bChanged = this.P4_TotalRadixPoint0_radioButton.Enabled = this.P4_UPriceRadixPoint0_radioButton.Checked ? true : bChanged;

            // Reset so the rounding cascade starts fresh. Walking 0, 1, 2, 3, 4, with
            // ItemRounding2 checked, Total rounding 0 and 1 are disabled and 2, 3 and 4 are
            // enabled.
            bChanged = false;
            bChanged = this.P4_TotalRounding0_S0_radioButton.Enabled = this.P4_ItemRounding0_S0_radioButton.Checked ? true : bChanged;
            bChanged = this.P4_TotalRounding1_S9_radioButton.Enabled = this.P4_ItemRounding1_S9_radioButton.Checked ? true : bChanged;
            bChanged = this.P4_TotalRounding2_S1_radioButton.Enabled = this.P4_ItemRounding2_S1_radioButton.Checked ? true : bChanged;
            bChanged = this.P4_TotalRounding3_S10_radioButton.Enabled = this.P4_ItemRounding3_S10_radioButton.Checked ? true : bChanged;
            bChanged = this.P4_TotalRounding4_S2_radioButton.Enabled = this.P4_ItemRounding4_S2_radioButton.Checked ? true : bChanged;
        }

        /// <summary>
        /// Relabels both rounding groups with the step sizes for the chosen number of decimal
        /// places, then re-runs the enable cascade. With two places the five steps read 0.01, 0.05,
        /// 0.10, 0.50 and 1.00. If no Total point button is checked, the texts are left as they
        /// were.
        /// </summary>
        private void P4_TotalRadixPoint_radioButton_CheckedChanged(object sender, EventArgs e) {
            if (this.P4_TotalRadixPoint0_radioButton.Checked) {
                this.P4_ItemRounding0_S0_radioButton.Text = this.P4_TotalRounding0_S0_radioButton.Text = "1";
                this.P4_ItemRounding1_S9_radioButton.Text = this.P4_TotalRounding1_S9_radioButton.Text = "5";
                this.P4_ItemRounding2_S1_radioButton.Text = this.P4_TotalRounding2_S1_radioButton.Text = "10";
                this.P4_ItemRounding3_S10_radioButton.Text = this.P4_TotalRounding3_S10_radioButton.Text = "50";
                this.P4_ItemRounding4_S2_radioButton.Text = this.P4_TotalRounding4_S2_radioButton.Text = "100";
            } else if (this.P4_TotalRadixPoint1_radioButton.Checked) {
                this.P4_ItemRounding0_S0_radioButton.Text = this.P4_TotalRounding0_S0_radioButton.Text = "0.1";
                this.P4_ItemRounding1_S9_radioButton.Text = this.P4_TotalRounding1_S9_radioButton.Text = "0.5";
                this.P4_ItemRounding2_S1_radioButton.Text = this.P4_TotalRounding2_S1_radioButton.Text = "1.0";
                this.P4_ItemRounding3_S10_radioButton.Text = this.P4_TotalRounding3_S10_radioButton.Text = "5.0";
                this.P4_ItemRounding4_S2_radioButton.Text = this.P4_TotalRounding4_S2_radioButton.Text = "10.0";
            } else if (this.P4_TotalRadixPoint2_radioButton.Checked) {
                this.P4_ItemRounding0_S0_radioButton.Text = this.P4_TotalRounding0_S0_radioButton.Text = "0.01";
                this.P4_ItemRounding1_S9_radioButton.Text = this.P4_TotalRounding1_S9_radioButton.Text = "0.05";
                this.P4_ItemRounding2_S1_radioButton.Text = this.P4_TotalRounding2_S1_radioButton.Text = "0.10";
                this.P4_ItemRounding3_S10_radioButton.Text = this.P4_TotalRounding3_S10_radioButton.Text = "0.50";
                this.P4_ItemRounding4_S2_radioButton.Text = this.P4_TotalRounding4_S2_radioButton.Text = "1.00";
            } else if (this.P4_TotalRadixPoint3_radioButton.Checked) {
                this.P4_ItemRounding0_S0_radioButton.Text = this.P4_TotalRounding0_S0_radioButton.Text = "0.001";
                this.P4_ItemRounding1_S9_radioButton.Text = this.P4_TotalRounding1_S9_radioButton.Text = "0.005";
                this.P4_ItemRounding2_S1_radioButton.Text = this.P4_TotalRounding2_S1_radioButton.Text = "0.010";
                this.P4_ItemRounding3_S10_radioButton.Text = this.P4_TotalRounding3_S10_radioButton.Text = "0.050";
                this.P4_ItemRounding4_S2_radioButton.Text = this.P4_TotalRounding4_S2_radioButton.Text = "0.100";
            }
            P4_PointEnableCheck();
        }

        /// <summary>
        /// Mirrors the unit-price decimal places onto the total decimal-place buttons, one button
        /// at a time.
        /// </summary>
        private void P4_UPriceRadixPoint_radioButton_CheckedChanged(object sender, EventArgs e) {
            this.P4_TotalRadixPoint3_radioButton.Checked = this.P4_UPriceRadixPoint3_radioButton.Checked;
            this.P4_TotalRadixPoint2_radioButton.Checked = this.P4_UPriceRadixPoint2_radioButton.Checked;
            this.P4_TotalRadixPoint1_radioButton.Checked = this.P4_UPriceRadixPoint1_radioButton.Checked;
            this.P4_TotalRadixPoint0_radioButton.Checked = this.P4_UPriceRadixPoint0_radioButton.Checked;
        }

        /// <summary>
        /// Mirrors the item rounding choice onto the total rounding group, then applies the enable
        /// cascade, which reads only the Item buttons.
        /// </summary>
        private void P4_ItemRoundingX_SX_radioButton_CheckedChanged(object sender, EventArgs e) {
            this.P4_TotalRounding0_S0_radioButton.Checked = this.P4_ItemRounding0_S0_radioButton.Checked;
            this.P4_TotalRounding1_S9_radioButton.Checked = this.P4_ItemRounding1_S9_radioButton.Checked;
            this.P4_TotalRounding2_S1_radioButton.Checked = this.P4_ItemRounding2_S1_radioButton.Checked;
            this.P4_TotalRounding3_S10_radioButton.Checked = this.P4_ItemRounding3_S10_radioButton.Checked;
            this.P4_TotalRounding4_S2_radioButton.Checked = this.P4_ItemRounding4_S2_radioButton.Checked;
            P4_PointEnableCheck();
        }

        /// <summary>
        /// Couples the total-price options to the unit-price options. A one-directional unit-price
        /// limit disables the opposite total-price limit and moves a checked total selection over
        /// to the allowed one. Any other unit-price state enables both limits.
        /// </summary>
        private void P5_UnitPrice_State_radioButton_CheckedChanged_Ori() {
            //物价价格开关联动
            if (this.P5_UnitPrice_OnlyLower_radioButton.Checked) {
                this.P5_TotalPrice_OnlyLower_radioButton.Enabled = true;
                this.P5_TotalPrice_OnlyHigher_radioButton.Enabled = false;
                if (this.P5_TotalPrice_OnlyHigher_radioButton.Checked) {
                    this.P5_TotalPrice_OnlyLower_radioButton.Checked = true;
                }
            } else if (this.P5_UnitPrice_OnlyHigher_radioButton.Checked) {
                this.P5_TotalPrice_OnlyHigher_radioButton.Enabled = true;
                this.P5_TotalPrice_OnlyLower_radioButton.Enabled = false;
                if (this.P5_TotalPrice_OnlyLower_radioButton.Checked) {
                    this.P5_TotalPrice_OnlyHigher_radioButton.Checked = true;
                }
            } else {
                this.P5_TotalPrice_OnlyLower_radioButton.Enabled = this.P5_TotalPrice_OnlyHigher_radioButton.Enabled = true;
            }

            // PriceFProg_1 is only available when unit price is Allowed. Otherwise it is disabled
            // and, if it was selected, the selection falls back to PriceFProg_0.
            if (this.P5_UnitPrice_Allowed_radioButton.Checked) {
                this.P5_PriceFProg_1_radioButton.Enabled = true;
            } else {
                this.P5_PriceFProg_1_radioButton.Enabled = false;
                if (this.P5_PriceFProg_1_radioButton.Checked) {
                    this.P5_PriceFProg_0_radioButton.Checked = true;
                }
            }
        }

        private void P5_UnitPrice_State_radioButton_CheckedChanged(object sender, EventArgs e) {
            P5_UnitPrice_State_radioButton_CheckedChanged_Ori();
        }

        /// <summary>
        /// Builds the text shown for a label item from lookups in uIDataSet keyed by the row's Flag
        /// values. A lookup that finds no row contributes an empty string, so the joined text can
        /// contain empty parts such as "A -  - ".
        /// </summary>
        private string GetDisplay(DORDANORDataSet.LabelItemRow row) {
            int iFlag1 = row.Flag1, iFlag2 = row.Flag2, iFlag3 = row.Flag3;
            UIDataSet.LabelItem_Flag1Row flag1Row = this.uIDataSet.LabelItem_Flag1.FindByFlag1(iFlag1);
            string sFlag1Display = (flag1Row == null ? string.Empty : flag1Row.Display);
            UIDataSet.LabelItem_Flag2Row flag2Row = this.uIDataSet.LabelItem_Flag2.FindByFlag1Flag2(iFlag1, iFlag2);
            string sFlag2Display = (flag2Row == null ? string.Empty : flag2Row.Display);
            UIDataSet.LabelItem_Flag3Row flag3Row = this.uIDataSet.LabelItem_Flag3.FindByFlag1Flag3(iFlag1, iFlag3);
            string sFlag3Display = (flag3Row == null ? string.Empty : flag3Row.Display);
            UIDataSet.LabelItem_Flag4Row flag4Row = this.uIDataSet.LabelItem_Flag4.FindByFlag1Flag2Flag4(iFlag1, iFlag2, iFlag3);
            string sFlag4Display = (flag4Row == null ? string.Empty : flag4Row.Display);
            switch (iFlag1) {
                case 0:
                case 1:
                    return sFlag1Display + " - " + sFlag2Display + " - " + sFlag3Display;
                case 2:
                case 4:
                case 5:
                    return sFlag1Display + " - " + sFlag2Display;
                // Flag2 picks one of 32 text columns on the parent Label row: Flag2 4 reads column
                // "Text5". Values outside 0 to 31 give an empty string.
                case 3:           // 文本行
                    if (iFlag2 < 0 || iFlag2 > 31) {
                        return string.Empty;
                    } else {
                        DORDANORDataSet.LabelRow labelRow = row.LabelRow;
                        string s = "";
                        // Any exception from the column lookup or the string cast leaves s as the
                        // empty string.
                        try {
                            s = (string)labelRow["Text" + (iFlag2 + 1).ToString()];
                        } catch (Exception) {
                        }
                        return s;
                    }
                case 6:
                    return sFlag1Display + " - " + sFlag2Display;
                case 7:
                    return sFlag1Display + " - " + sFlag2Display + " - " + sFlag4Display;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the binding source has no current item (Position -1, such as an empty
        /// list). Otherwise it unwraps the DataRowView that BindingSource exposes for DataTable
        /// sources.
        /// </summary>
        private DORDANORDataSet.LabelRow GetCurrentRow() {
            if (this.labelBindingSource.Position == -1) {
                return null;
            }
            System.Data.DataRowView v = (System.Data.DataRowView)this.labelBindingSource.Current;
            return (DORDANORDataSet.LabelRow)v.Row;
        }

        /// <summary>
        /// Draws one item on the preview. Flag1 5 becomes a full-width horizontal line at the
        /// item's Top. Every other item is drawn as a boxed text cell in its own translated and
        /// rotated coordinate space.
        /// </summary>
        private void DrawItem(Graphics g, DORDANORDataSet.LabelRow row, DORDANORDataSet.LabelItemRow itemRow) {
            if (itemRow.Flag1 == 5) {
                using (Pen pen = new Pen(Color.Black, 1)) {
                    g.DrawLine(pen, new Point(0, itemRow.Top), new Point(row.Width, itemRow.Top));
                }
            } else {
                g.TranslateTransform(itemRow.Left, itemRow.Top);
                float fAngle = 0;
                // Angle codes 1, 2 and 3 turn into 90, 180 and 270 degrees; any other value leaves
                // the item unrotated.
                switch (itemRow.Angle) {
                    case 1:
                        fAngle = 90;
                        break;
                    case 2:
                        fAngle = 180;
                        break;
                    case 3:
                        fAngle = 270;
                        break;
                }
                // Rotation is applied after the translation, so the box turns around the item's
                // own top-left corner (Left, Top) rather than around the panel origin.
                g.RotateTransform(fAngle);
                System.Drawing.Rectangle rect = new Rectangle(0, 0, itemRow.Width, itemRow.Height);
                g.FillRectangle(Brushes.WhiteSmoke, rect);
                g.DrawRectangle(Pens.Black, rect);
                // Starts from the form's font. The size is replaced by the size table matching the
                // label's Version (0 or 1) when the item's Font value is found there; otherwise
                // the form's size is kept.
                FontFamily fam = this.Font.FontFamily;
                float emSize = this.Font.Size;
                if (!row.IsVersionNull()) {
                    if (row.Version == 0) {
                        UIDataSet.LabelItem_Font1Row sizeRow = this.uIDataSet.LabelItem_Font1.FindByValue(itemRow.Font);
                        if (sizeRow != null) {
                            emSize = sizeRow.Size;
                        }
                    } else if (row.Version == 1) {
                        UIDataSet.LabelItem_Font2Row sizeRow = this.uIDataSet.LabelItem_Font2.FindByValue(itemRow.Font);
                        if (sizeRow != null) {
                            emSize = sizeRow.Size;
                        }
                    }
                }
                System.Drawing.Font fnt = new Font(fam, emSize);
                StringFormat sf = new StringFormat();
                // Align codes 1 to 9 map to a three-by-three grid read left to right, top to
                // bottom: 1 is top-left, 5 is centre, 9 is bottom-right. Code 0 is also centred,
                // and unlisted codes keep StringFormat's defaults.
                switch (itemRow.Align) {
                    case 1:
                        sf.Alignment = StringAlignment.Near; sf.LineAlignment = StringAlignment.Near; break;
                    case 2:
                        sf.Alignment = StringAlignment.Center; sf.LineAlignment = StringAlignment.Near; break;
                    case 3:
                        sf.Alignment = StringAlignment.Far; sf.LineAlignment = StringAlignment.Near; break;
                    case 4:
                        sf.Alignment = StringAlignment.Near; sf.LineAlignment = StringAlignment.Center; break;
                    case 0:
                    case 5:
                        sf.Alignment = StringAlignment.Center; sf.LineAlignment = StringAlignment.Center; break;
                    case 6:
                        sf.Alignment = StringAlignment.Far; sf.LineAlignment = StringAlignment.Center; break;
                    case 7:
                        sf.Alignment = StringAlignment.Near; sf.LineAlignment = StringAlignment.Far; break;
                    case 8:
                        sf.Alignment = StringAlignment.Center; sf.LineAlignment = StringAlignment.Far; break;
                    case 9:
                        sf.Alignment = StringAlignment.Far; sf.LineAlignment = StringAlignment.Far; break;
                }
                string s = itemRow.Display;
                g.DrawString(s, fnt, Brushes.Black, new RectangleF(0, 0, itemRow.Width, itemRow.Height), sf);
                // Clears the translation and rotation so the next item starts again from the panel
                // origin.
                g.ResetTransform();
            }
        }

        /// <summary>
        /// With no current label, the panel returns to a fixed 360 by 270 gray area. Otherwise it
        /// takes the label's size, draws each item, and adds three 5-pixel handles.
        /// </summary>
        private void subPanel_Paint(object sender, PaintEventArgs e) {
            Graphics g = e.Graphics;
            DORDANORDataSet.LabelRow labelRow = this.GetCurrentRow();
            if (labelRow == null) {
                this.subPanel.Width = 360;
                this.subPanel.Height = 270;
                g.Clear(Color.Gray);
                return;
            }
            this.subPanel.Width = labelRow.Width;
            this.subPanel.Height = labelRow.Height;

            g.Clear(Color.White);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // Rows marked Deleted or Detached are skipped; reading the current field values of a
            // deleted DataRow throws.
            foreach (DataRowView v in this.labelItemBindingSource) {
                DORDANORDataSet.LabelItemRow itemRow = (DORDANORDataSet.LabelItemRow)v.Row;
                if (itemRow.RowState == DataRowState.Detached ||
                    itemRow.RowState == DataRowState.Deleted) {
                    continue;
                }
                DrawItem(g, labelRow, itemRow);
            }

            // The handle rectangles are recomputed on every paint and kept in fields. For a 400 by
            // 300 label they sit at (198,295) bottom centre, (395,148) right middle and (395,295)
            // bottom right.
            this.rcLabelBottom = new Rectangle(labelRow.Width / 2 - 2, labelRow.Height - 5, 5, 5);
            this.rcLabelRight = new Rectangle(labelRow.Width - 5, labelRow.Height / 2 - 2, 5, 5);
            this.rcLabelRightBottom = new Rectangle(labelRow.Width - 5, labelRow.Height - 5, 5, 5);
            g.FillRectangle(Brushes.Black, this.rcLabelBottom);
            g.FillRectangle(Brushes.Black, this.rcLabelRight);
            g.FillRectangle(Brushes.Black, this.rcLabelRightBottom);
        }

        /// <summary>
        /// Handling the event replaces the grid's default error dialog; the error is dropped
        /// without a message.
        /// </summary>
        private void labelDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            e.Cancel = true;
        }

        /// <summary>
        /// Resizes the preview panel to the newly selected label and repaints it. When there is no
        /// current label, it only restores the default 360 by 270 size.
        /// </summary>
        private void labelBindingSource_PositionChanged(object sender, EventArgs e) {
            DORDANORDataSet.LabelRow labelRow = this.GetCurrentRow();
            if (labelRow == null) {
                this.subPanel.Width = 360;
                this.subPanel.Height = 270;
                return;
            }
            this.subPanel.Width = labelRow.Width;
            this.subPanel.Height = labelRow.Height;
            this.subPanel.Invalidate();
        }

        /// <summary>
        /// After a bound control writes into the data source, the pending row edit is committed. If
        /// that fails, the edit is cancelled silently. The preview is repainted in every case so it
        /// shows the current values.
        /// </summary>
        private void labelBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e) {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate) {
                BindingSource bs = sender as BindingSource;
                try {
                    bs.EndEdit();
                } catch {
                    bs.CancelEdit();
                }
            }
            this.subPanel.Invalidate();
        }

        private void P6_EditMenu_button_Click(object sender, EventArgs e) {
            Program.mf.PopMdiChild("label");
        }

        /// <summary>
        /// Reloads the label tables while keeping the current ItemID and SumID. LabelItem is
        /// cleared before Label because item rows refer to Label rows through the relation behind
        /// row.LabelRow. The saved IDs are then restored and the matching label is selected again.
        /// </summary>
        private void P6_Flush_button_Click(object sender, EventArgs e) {
            int svItemID = ItemID;
            int svSumID = SumID;
            this.dordaNorDataSet.LabelItem.Clear();
            this.dordaNorDataSet.Label.Clear();
            SysSetForm_Load_Label();
            ItemID = svItemID;
            SumID = svSumID;
            P6_xID_radioButton_CheckedChanged();
        }

        /// <summary>
        /// Applies a fixed preset through GetSetting_Manager; the meaning of each argument position
        /// is set by that method.
        /// </summary>
        private void P5_FullOperation_button_Click(object sender, EventArgs e) {
            GetSetting_Manager(0, 0, 0, 0, 1, -1, 0, 1, 1, 1, 1, -1, -1, -1, -1);
        }

        private void P5_LimitedOperation_button_Click(object sender, EventArgs e) {
            GetSetting_Manager(18, 3, 0, 0, 2, 1, 3, 0, 0, 0, 1, 1, 0, 62, 0);
        }

        private void P0_Cancel_button_Click(object sender, EventArgs e) {
            Close();
        }

        private void P0_SaveQuit_button_Click(object sender, EventArgs e) {
            SaveSetting();
            Close();
        }

        private void P0_Save_button_Click(object sender, EventArgs e) {
            SaveSetting();
        }

        /// <summary>
        /// Unlike the Flush button, this reload does not preserve ItemID and SumID. GetSetting then
        /// re-reads the settings into the controls after the label tables are refilled.
        /// </summary>
        private void P0_Reload_button_Click(object sender, EventArgs e) {
            this.dordaNorDataSet.LabelItem.Clear();
            this.dordaNorDataSet.Label.Clear();
            SysSetForm_Load_Label();
            GetSetting();
        }

        /// <summary>
        /// The checkbox holds the state. The toolbar button only mirrors it, and each change is
        /// written to the user settings at once.
        /// </summary>
        private void P0_ClearUnrelated_checkbox_CheckedChanged(object sender, EventArgs e) {
            bool b = this.P0_ClearUnrelated_toolStripButton.Checked = this.P0_ClearUnrelated_checkbox.Checked;
            DORDANOR.Properties.Settings.Default.quickSettingClear = b;
            DORDANOR.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Toggling the checkbox raises its CheckedChanged when the value changes, which syncs the
        /// toolbar button and saves the setting. Setting the button's Checked from code does not
        /// raise Click, so the two do not call each other.
        /// </summary>
        private void P0_ClearUnrelated_toolStripButton_Click(object sender, EventArgs e) {
            this.P0_ClearUnrelated_checkbox.Checked = !this.P0_ClearUnrelated_checkbox.Checked;
        }

        /// <summary>
        /// Rebuilds the print-unit preview strings from the unit checkboxes, the prefix and suffix
        /// boxes and the unit labels. With prefix "$", an empty suffix and a weight unit label of
        /// "kg", the unit price by weight reads "$1.00/kg".
        /// </summary>
        private void P2_PrintUnit_X_Changed() {
            this.P2_PrintUnit_Weight_label.Text = "1.000";
            if (this.P2_PrintUnit_Amount_checkbox.Checked) {
                this.P2_PrintUnit_Weight_label.Text += this.P2_PrintUnit_addWeight_label.Text;
            }
            this.P2_PrintUnit_Pcs_label.Text = "1";
            if (this.P2_PrintUnit_Amount_checkbox.Checked) {
                this.P2_PrintUnit_Pcs_label.Text += this.P2_PrintUnit_addPcs_label.Text;
            }
            this.P2_PrintUnit_UPriceWeight_label.Text = this.P2_PrintUnit_UPricePcs_label.Text = this.P2_PrintUnit_Money_label.Text = "1.00";
            if (this.P2_PrintUnit_UPrice_checkbox.Checked) {
                // The per-piece price is built first, while UPriceWeight still holds the bare
                // "1.00". Building the weight string first would put the weight unit inside the
                // piece string.
                this.P2_PrintUnit_UPricePcs_label.Text =
                    this.P2_Prefix_textBox.Text + this.P2_PrintUnit_UPriceWeight_label.Text + this.P2_Suffix_textBox.Text + '/' + this.P2_PrintUnit_addPcs_label.Text;
                this.P2_PrintUnit_UPriceWeight_label.Text =
                    this.P2_Prefix_textBox.Text + this.P2_PrintUnit_UPriceWeight_label.Text + this.P2_Suffix_textBox.Text + '/' + this.P2_PrintUnit_addWeight_label.Text;
            }
            if (this.P2_PrintUnit_Money_checkbox.Checked) {
                this.P2_PrintUnit_Money_label.Text =
                    this.P2_Prefix_textBox.Text + this.P2_PrintUnit_Money_label.Text + this.P2_Suffix_textBox.Text;
            }
        }

        private void P2_PrintUnit_X_Changed(object sender, EventArgs e) {
            P2_PrintUnit_X_Changed();
        }

        /// <summary>
        /// SaveSetting returns five flags through out parameters; they are passed to the file
        /// dialog together with fixed false flags.
        /// </summary>
        private void P0_TMSFile_button_Click(object sender, EventArgs e) {
            bool temp1, temp2, temp3, temp4, temp5;
            SaveSetting(out temp1, out temp2, out temp3, out temp4, out temp5);
            Program.mf.ShowDialog_TMSfile_Hold(true, temp1, temp2, temp3, temp4, temp5,
                false, false, false, false, false, false, false, false, false, false);
        }

        /// <summary>
        /// Same save-then-hand-over as the file button, but this form closes after the Ethernet
        /// window is shown.
        /// </summary>
        private void P0_Ethernet_button_Click(object sender, EventArgs e) {
            bool temp1, temp2, temp3, temp4, temp5;
            SaveSetting(out temp1, out temp2, out temp3, out temp4, out temp5);
            Program.mf.PopMdiChild_Ethernet_Hold(true, temp1, temp2, temp3, temp4, temp5,
                false, false, false, false, false, false, false, false, false, false);
            Close();
        }

        private void pLUDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            e.Cancel = true;
        }

        /// <summary>
        /// Commits a row after a bound control updates it. On failure the exception message is
        /// shown and the row edit is rolled back.
        /// </summary>
        private void pLUBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e) {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate) {
                BindingSource bs = sender as BindingSource;
                try {
                    bs.EndEdit();
                } catch (Exception ex) {
                    MessageBox.Show(this,
                        Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    bs.CancelEdit();
                }
            }
        }
        /// <summary>
        /// Marks every selected grid row as deleted, then writes the changes to the database in one
        /// Update call. Grid rows with no bound DataRowView are skipped. Only a successful Update
        /// sets DataSet_PLUChanged; on failure an error is shown and the rows stay marked in the
        /// dataset.
        /// </summary>
        private void DeletePLU() {
            DataRowView dv;
            foreach (DataGridViewRow dr in this.pLUDataGridView.SelectedRows) {
                dv = dr.DataBoundItem as DataRowView;
                if (dv != null)
                    dv.Row.Delete();
            }
            try {
                this.pLUTableAdapter.Update(this.dordaNorDataSet.PLU);
                DataSet_PLUChanged = true;
            } catch (Exception ex) {
                MessageBox.Show(this,
                    Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e) {
            DeletePLU();
        }
        /// <summary>
        /// Handled is set so the grid does not also run its own row deletion; removal then always
        /// goes through DeletePLU and its database update.
        /// </summary>
        private void pLUDataGridView_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                e.Handled = true;
                DeletePLU();
            }
        }

        /// <summary>
        /// The two labels serve as style templates: the checked radio button takes
        /// P6_ItemID_label's color and font, the unchecked one takes P6_SumID_label's. The label
        /// list then moves to the Label whose LabelID equals ItemID or SumID, and stays where it is
        /// if none matches.
        /// </summary>
        private void P6_xID_radioButton_CheckedChanged() {
            this.P6_ItemID_radioButton.ForeColor = this.P6_ItemID_radioButton.Checked
                ? P6_ItemID_label.ForeColor : P6_SumID_label.ForeColor;
            this.P6_ItemID_radioButton.Font = this.P6_ItemID_radioButton.Checked
                ? P6_ItemID_label.Font : P6_SumID_label.Font;

            this.P6_SumID_radioButton.ForeColor = this.P6_SumID_radioButton.Checked
                ? P6_ItemID_label.ForeColor : P6_SumID_label.ForeColor;
            this.P6_SumID_radioButton.Font = this.P6_SumID_radioButton.Checked
                ? P6_ItemID_label.Font : P6_SumID_label.Font;
            int gotoID = this.P6_ItemID_radioButton.Checked ? ItemID : SumID;
            int rowIndex = this.labelBindingSource.Find("LabelID", gotoID);
            if (rowIndex != -1) {
                this.labelBindingSource.Position = rowIndex;
            }
        }

        private void P6_xID_radioButton_CheckedChanged(object sender, EventArgs e) {
            P6_xID_radioButton_CheckedChanged();
        }

        /// <summary>
        /// Saves the unit-price decimal-place choice and applies it to the price column as a
        /// fixed-point format. If the stored value is 2, the format is "F2", which shows 12.5 as
        /// 12.50.
        /// </summary>
        private void P4_UpdateSoftware_button_Click(object sender, EventArgs e) {
            Properties.Settings s = DORDANOR.Properties.Settings.Default;
            s.Format_Price = SaveSetting_RadioButton(new RadioButton[] { this.P4_UPriceRadixPoint0_radioButton, this.P4_UPriceRadixPoint1_radioButton, this.P4_UPriceRadixPoint2_radioButton, this.P4_UPriceRadixPoint3_radioButton });
            Properties.Settings.Default.Save();
            this.priceTextBoxColumn.DefaultCellStyle.Format = "F" + DORDANOR.Properties.Settings.Default.Format_Price.ToString();
        }

        /// <summary>
        /// AddNew creates and selects a new PLU row, which is given the default unit from user
        /// settings.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e) {
            DORDANORDataSet.PLURow row = (DORDANORDataSet.PLURow)((DataRowView)this.pLUBindingSource.AddNew()).Row;
            if (row != null)
                row.UnitID = DORDANOR.Properties.Settings.Default.defaultUnitID;
        }

        /// <summary>
        /// Jumps to the PLU whose PLUID matches the typed text. Empty text does nothing, and a
        /// value that is not found leaves the position unchanged.
        /// </summary>
        private void bindingNavigatorGoto_Click(object sender, EventArgs e) {
            if (this.bindingNavigatorID.Text.Length == 0) {
                return;
            }
            int rowIndex = this.pLUBindingSource.Find("PLUID", this.bindingNavigatorID.Text);
            if (rowIndex != -1) {
                this.pLUBindingSource.Position = rowIndex;
            }
        }

        /// <summary>
        /// A4 and A16 follow A2 alone. A8 ends up enabled when A2 or any of A32, A64, A128 or A256
        /// is checked, because the second line overrides the first assignment.
        /// </summary>
        private void P5_BuyBack_A2_checkBox_CheckedChanged(object sender, EventArgs e) {
            this.P5_BuyBack_A4_checkBox.Enabled = this.P5_BuyBack_A8_checkBox.Enabled = this.P5_BuyBack_A16_checkBox.Enabled = this.P5_BuyBack_A2_checkBox.Checked;
            this.P5_BuyBack_A8_checkBox.Enabled = this.P5_BuyBack_A2_checkBox.Checked || this.P5_BuyBack_A32_checkBox.Checked || this.P5_BuyBack_A64_checkBox.Checked || this.P5_BuyBack_A128_checkBox.Checked || this.P5_BuyBack_A256_checkBox.Checked;
        }

        private void P8_EditMenu_Button_Click(object sender, EventArgs e) {
            Program.mf.PopMdiChild("salesman");
        }

        /// <summary>
        /// Pending grid and binding edits are committed first so they are part of the dataset
        /// before it is pushed. The flag is then cleared so the same changes are not sent twice.
        /// </summary>
        private void QuickSetForm_Leave(object sender, EventArgs e) {
            this.pLUDataGridView.EndEdit();
            this.pLUBindingSource.EndEdit();
            if (DataSet_PLUChanged) {
                DataSet_Update("PLU");
                DataSet_PLUChanged = false;
            }
        }

        private delegate void DataSet_RefreshCallback(string Type);

    }
}
