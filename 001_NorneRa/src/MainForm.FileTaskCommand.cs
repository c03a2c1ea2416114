/*
 * Keeps a grid cell's short text code and a set of option panels in step, in both directions.
 * ptc_getcellvalue reads the cell at ptc_row and ptc_column - 1, splits off a one- or
 * two-character prefix, and checks the matching radio button and fills its inputs. The column (2,
 * 4 or 6) decides which panel it shows, and a Mode starting with "UPL" picks the upload forms over
 * the download forms. The five Changed handlers do the reverse: they enable the inputs of the
 * checked option and rebuild the code for ptc_setcellvalue. The ptc_getting flag, raised during
 * the read, stops them from writing back while the controls are being filled.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace NorneRa
{
    public partial class MainForm : Form
    {
        #region FileTask Process Command

        // 进行单元格操作
        private void ptc_getcellvalue(string Mode)
        {
            // 标记为正在改
            ptc_getting = true;

            // 获取值
            string Value = (string)ptc_DataGridView.Rows[ptc_row].Cells[ptc_column - 1].Value;

            // 分析读取
            try
            {
                // The four parts start empty, so a value too short for a prefix matches no code
                // test and falls through to the final else of its branch.
                string command1 = "";
                string command2 = "";
                string paramter1 = "";
                string paramter2 = "";

                // The one-character split puts the code letter in command1 and the rest in
                // paramter1. For "S;" that gives "S" and ";"; a one-character value such as "L"
                // leaves paramter1 as the empty string.
                if (Value.Length >= 1)
                {
                    paramter1 = Value.Substring(1);
                    command1 = Value.Substring(0, 1);
                }
                // The two-character split serves the mark codes: "z{abc" gives command2 "z{" and
                // paramter2 "abc". A value shorter than two characters keeps command2 empty, so no
                // two-character test can match it.
                if (Value.Length >= 2)
                {
                    paramter2 = Value.Substring(2);
                    command2 = Value.Substring(0, 2);
                }

                // 先一起写所有
                FromToFile_CM_Panel.Visible =
                FromFile_R_Panel.Visible =
                FromFile_W_Panel.Visible =
                ToFile_R_Panel.Visible =
                ToFile_W_Panel.Visible = false;

                // All five panels were hidden just above, so at most one is shown afterwards. Only
                // the first three characters of Mode choose the direction. A Mode shorter than
                // three characters throws here, the empty catch swallows it and every panel stays
                // hidden.
                if (Mode.Substring(0, 3) == "UPL")
                {
                    /*
                      Upload
                    */

                    if (ptc_column == 2)
                    {
                        // The tests below run from the "@" reference down to the Keep fallback.
                        // Each writes only the controls of the option it selects.
                        ToFile_R_Panel.Visible = true;
                        if (command1 == "@")
                        {
                            // An "@" code names another FileTask_Content row. The combo box is set
                            // to the Command of the row that FindByCommand returns for the text
                            // after the "@", and ToFile_R_Changed writes that same value back
                            // after "@".
                            UIDataSet.FileTask_ContentRow row = uiDataSet.FileTask_Content.FindByCommand(paramter1);
                            ToFile_LoadFrom_RadioButton.Checked = true;
                            ToFile_LoadFrom_ComboBox.SelectedValue = row.Command;
                        }
                        else if (command1.ToLower() == "d")
                        {
                            // The letter is compared without case, so "d" and "D" both select the
                            // constant form. ToFile_R_Changed writes the lowercase letter. The
                            // constant is everything after the letter.
                            ToFile_ReadConst_RadioButton.Checked = true;
                            ToFile_ReadConst_TextBox.Text = paramter1;
                        }
                        else if (command1.ToLower() == "|")
                        {
                            // The segment code is "|", a number and an optional "|text". "|3|ab"
                            // sets the number to 3 and the text to "ab". "|3" sets 3 and puts "#"
                            // in the text box, the placeholder that ToFile_R_Changed leaves out
                            // when it writes.
                            ToFile_LoadSegment_RadioButton.Checked = true;
                            string[] paramsc = paramter1.Split('|');
                            // paramsc[0] is the part before the next bar, so for "|" alone it is
                            // the empty string handed to ParseInt.
                            ToFile_LoadSegment_NumericUpDown.Value = ParseInt(paramsc[0]);
                            // When there is no second bar, "#" is shown instead of an empty box,
                            // so writing the code back again gives the same bar-free code.
                            if (paramsc.Length >= 2)
                            {
                                ToFile_LoadSegment_TextBox.Text = paramsc[1];
                            }
                            else
                            {
                                ToFile_LoadSegment_TextBox.Text = "#";
                            }
                        }
                        else if (command2.ToLower() == "z{")
                        {
                            // This test compares two characters without case, so "z{" and "Z{"
                            // both land here. It runs only after the one-character tests, and a
                            // leading "z" matches none of those.
                            ToFile_ReadMark_RadioButton.Checked = true;
                            ToFile_ReadMark_ComboBox.SelectedValue = paramter2;
                        }
                        else
                        {
                            // Any other value, an empty cell included, means keep. With ptc_column
                            // 2 the code was read from cell index 1, and the keep label goes into
                            // cell index 2, the next column.
                            ToFile_Keep_RadioButton.Checked = true;
                            // This writes the grid directly, not through ptc_setcellvalue, and
                            // ptc_getting is still true at this point.
                            ptc_DataGridView.Rows[ptc_row].Cells[2].Value = GetLang("pw_KeepDataFromLowerLine");
                        }
                    }
                    else if (ptc_column == 4)
                    {
                        // Column 4 uses the shared calculation panel in both directions. Upload
                        // shows the decimal form and hides the cut-down form, matching the codes
                        // FromToFile_CM_Changed can write in upload mode.
                        FromToFile_CM_Panel.Visible = true;

                        FromFile_DecimalMode_RadioButton.Visible =
                        FromFile_DecimalMode_TextBox.Visible = true;
                        FromFile_Cutdown_RadioButton.Visible =
                        FromFile_Cutdown_TextBox.Visible = false;

                        // Upload cells hold the inverse of the operation shown, because
                        // FromToFile_CM_Changed writes each upload operation reversed. "*" checks
                        // Div, "/" checks Multi and "+" checks Sub. Example: picking Multi with 10
                        // stores "/10", and reading "/10" here checks Multi again.
                        if (command1 == "*")
                        {
                            // 乘运算
                            FromFile_Div_RadioButton.Checked = true;
                            FromFile_OP_TextBox.Text = paramter1;
                        }
                        else if (command1 == "/")
                        {
                            // 除运算
                            FromFile_Multi_RadioButton.Checked = true;
                            FromFile_OP_TextBox.Text = paramter1;
                        }
                        else if (command1 == "+")
                        {
                            FromFile_Sub_RadioButton.Checked = true;
                            FromFile_OP_TextBox.Text = paramter1;
                        }
                        else if (command1 == "-")
                        {
                            // "--" is the negate code and carries no operand. Any other "-" value
                            // is an Add in upload mode, with the rest as the operand: "-5" checks
                            // Add and shows 5.
                            if (paramter1 == "-")
                            {
                                FromFile_Neg_RadioButton.Checked = true;
                            }
                            else
                            {
                                FromFile_Add_RadioButton.Checked = true;
                                FromFile_OP_TextBox.Text = paramter1;
                            }
                        }
                        else if (command1.ToLower() == "f")
                        {
                            // The letter is compared without case, so "f2" and "F2" both select
                            // the decimal form with the text "2".
                            FromFile_DecimalMode_RadioButton.Checked = true;
                            FromFile_DecimalMode_TextBox.Text = paramter1;
                        }
                        else if (command1 == "T")
                        {
                            FromFile_Table_RadioButton.Checked = true;
                            // Pairs are taken from the end of the bar-split list. Length / 2 * 2
                            // rounds an odd count down, so one trailing unpaired item is ignored,
                            // and pair k sits at indices n-2k and n-2k+1. Example: "Tc|d|a|b"
                            // gives n 4, so T1 "a", F1 "b", T2 "c", F2 "d".
                            string[] paramT = paramter1.Split('|');

                            // A slot is filled only when the list is long enough; otherwise both
                            // boxes are cleared so text from a previously shown cell does not
                            // remain. Only six pairs fit, so with more than twelve items the
                            // leading ones are not shown.
                            if (paramT.Length >= 2)
                            {
                                // In upload cells each pair is stored T before F, the order
                                // FromToFile_CM_Changed uses in upload mode.
                                FromFile_Table_T1_TextBox.Text = paramT[paramT.Length / 2 * 2 - 2];
                                FromFile_Table_F1_TextBox.Text = paramT[paramT.Length / 2 * 2 - 1];
                            }
                            else
                            {
                                FromFile_Table_T1_TextBox.Text = "";
                                FromFile_Table_F1_TextBox.Text = "";
                            }
                            if (paramT.Length >= 4)
                            {
                                FromFile_Table_T2_TextBox.Text = paramT[paramT.Length / 2 * 2 - 4];
                                FromFile_Table_F2_TextBox.Text = paramT[paramT.Length / 2 * 2 - 3];
                            }
                            else
                            {
                                FromFile_Table_T2_TextBox.Text = "";
                                FromFile_Table_F2_TextBox.Text = "";
                            }
                            if (paramT.Length >= 6)
                            {
                                FromFile_Table_T3_TextBox.Text = paramT[paramT.Length / 2 * 2 - 6];
                                FromFile_Table_F3_TextBox.Text = paramT[paramT.Length / 2 * 2 - 5];
                            }
                            else
                            {
                                FromFile_Table_T3_TextBox.Text = "";
                                FromFile_Table_F3_TextBox.Text = "";
                            }
                            if (paramT.Length >= 8)
                            {
                                FromFile_Table_T4_TextBox.Text = paramT[paramT.Length / 2 * 2 - 8];
                                FromFile_Table_F4_TextBox.Text = paramT[paramT.Length / 2 * 2 - 7];
                            }
                            else
                            {
                                FromFile_Table_T4_TextBox.Text = "";
                                FromFile_Table_F4_TextBox.Text = "";
                            }
                            if (paramT.Length >= 10)
                            {
                                FromFile_Table_T5_TextBox.Text = paramT[paramT.Length / 2 * 2 - 10];
                                FromFile_Table_F5_TextBox.Text = paramT[paramT.Length / 2 * 2 - 9];
                            }
                            else
                            {
                                FromFile_Table_T5_TextBox.Text = "";
                                FromFile_Table_F5_TextBox.Text = "";
                            }
                            if (paramT.Length >= 12)
                            {
                                FromFile_Table_T6_TextBox.Text = paramT[paramT.Length / 2 * 2 - 12];
                                FromFile_Table_F6_TextBox.Text = paramT[paramT.Length / 2 * 2 - 11];
                            }
                            else
                            {
                                FromFile_Table_T6_TextBox.Text = "";
                                FromFile_Table_F6_TextBox.Text = "";
                            }
                        }
                        else
                        {
                            // An empty or unrecognised value checks the NULL option.
                            // FromToFile_CM_Changed writes an empty code for that option, so the
                            // round trip holds.
                            FromFile_NULL_RadioButton.Checked = true;
                        }
                    }
                    else if (ptc_column == 6)
                    {
                        // Column 6 of an upload row shows the ToFile_W panel. The case-sensitive
                        // "C", "J" and "Z}" tests run after the "S" and "L" forms.
                        ToFile_W_Panel.Visible = true;

                        if (command1 == "S")
                        {
                            // A bare "S" stands for a tab separator. The writers emit "S" alone
                            // for a tab, so the empty operand is turned back into "\t" before the
                            // combo box lookup.
                            if (paramter1 == "")
                            {
                                paramter1 = "\t";
                            }
                            // The code sets SelectedValue and then tests SelectedIndex to check
                            // whether the separator is one of the combo box's values. If it is,
                            // the list form is checked; if not, the free-text form gets the raw
                            // separator. Example: "S;" selects the list entry when ";" is a listed
                            // value.
                            ToFile_WriteWith_CM_ComboBox.SelectedValue = paramter1;
                            if (ToFile_WriteWith_CM_ComboBox.SelectedIndex >= 0)
                            {
                                ToFile_WriteWith_CM_RadioButton.Checked = true;
                            }
                            else
                            {
                                ToFile_WriteWith_SP_RadioButton.Checked = true;
                                ToFile_WriteWith_SP_TextBox.Text = paramter1;
                            }
                        }
                        else if (command1.ToLower() == "l")
                        {
                            // The letter is compared without case. "L" alone means write directly.
                            // "L" with digits means write that many bytes, with the count taken
                            // through ParseInt(paramter1, 1).
                            if (paramter1 == "")
                            {
                                ToFile_WriteDirectly_RadioButton.Checked = true;
                            }
                            else
                            {
                                ToFile_WriteBytes_RadioButton.Checked = true;
                                ToFile_WriteBytes_NumericUpDown.Value = ParseInt(paramter1,1);
                            }
                        }
                        else if (command1 == "C")
                        {
                            // "C" is compared with case, so a lowercase "c" here falls through to
                            // the later tests and ends at NoSave.
                            ToFile_GoOnIf_RadioButton.Checked = true;
                            ToFile_GoOnIf_TextBox.Text = paramter1;
                        }
                        else if (command1 == "J")
                        {
                            ToFile_Jump_RadioButton.Checked = true;
                            // Jump codes are "J", a number, a bar and text: "J2|abc" sets 2 and
                            // "abc". Without a bar the text box is cleared, not left with its old
                            // text.
                            string[] paramJ = paramter1.Split('|');
                            
                            ToFile_Jump_NumericUpDown.Value = ParseInt(paramJ[0]);
                            if(paramJ.Length>=2)
                            {
                                ToFile_Jump_TextBox.Text = paramJ[1];
                            }
                            else
                            {
                                ToFile_Jump_TextBox.Text = "";
                            }
                        }
                        else if (command2 == "Z}")
                        {
                            // This test compares with case: only "Z}" selects the judge-mark form,
                            // the code that ToFile_W_Changed writes.
                            ToFile_JudgeMark_RadioButton.Checked = true;
                            ToFile_JudgeMark_ComboBox.SelectedValue = paramter2; 
                        }
                        else
                        {
                            // An empty or unrecognised value checks NoSave. ToFile_W_Changed
                            // writes an empty code for it.
                            ToFile_NoSave_RadioButton.Checked = true;
                        }
                    }

                }
                else
                {
                    /*
                       Download
                    */
                    if (ptc_column == 2)
                    {
                        // Column 2 of a download row shows the FromFile_R panel. The order of the
                        // tests matters here because "S" and "s" mean different forms.
                        FromFile_R_Panel.Visible = true;
                        
                        // The "S" test compares with case and comes first, so "s" goes on to the
                        // drop-character form. As in upload, a bare "S" means a tab separator.
                        if (command1 == "S")
                        {
                            if (paramter1 == "")
                            {
                                paramter1 = "\t";
                            }
                            FromFile_ReadTo_CM_ComboBox.SelectedValue = paramter1;
                            if (FromFile_ReadTo_CM_ComboBox.SelectedIndex >= 0)
                            {
                                FromFile_ReadTo_CM_RadioButton.Checked = true;
                            }
                            else
                            {
                                FromFile_ReadTo_SP_RadioButton.Checked = true;
                                FromFile_ReadTo_SP_TextBox.Text = paramter1;
                            }
                        }
                        else if (command1 == "s")
                        {
                            // A lowercase "s" selects dropping characters; the text after it is
                            // the characters.
                            FromFile_DropCHAR_RadioButton.Checked = true;
                            FromFile_DropCHAR_TextBox.Text = paramter1;
                        }
                        else if (command1.ToLower() == "l")
                        {
                            // "l" and "L" both read a byte count. FromFile_R_Changed writes the
                            // uppercase letter.
                            FromFile_ReadBytes_RadioButton.Checked = true;
                            FromFile_ReadBytes_NumericUpDown.Value = ParseInt(paramter1,1);
                        }
                        else if (command1.ToLower() == "c")
                        {
                            // "c" and "C" both select the constant form, so any value starting
                            // with either letter is read as a constant.
                            FromFile_ReadConst_RadioButton.Checked = true;
                            FromFile_ReadConst_TextBox.Text = paramter1;
                        }
                        else if (command2.ToLower() == "z}")
                        {
                            // The read-mark code "z}" is compared without case and only after
                            // every one-character test.
                            FromFile_ReadMark_RadioButton.Checked = true;
                            FromFile_ReadMark_ComboBox.SelectedValue = paramter2;
                        }
                        else
                        {
                            // Any other value, an empty cell included, means keep. The keep label
                            // is written straight into cell index 2 while ptc_getting is still
                            // set.
                            FromFile_Keep_RadioButton.Checked = true;
                            ptc_DataGridView.Rows[ptc_row].Cells[2].Value = GetLang("pw_KeepDataFromUpperLine");
                        }
                    }
                    else if (ptc_column == 4)
                    {
                        // Download shows the cut-down form and hides the decimal form, the reverse
                        // of upload, because the download writer has a "p" code and no "f" code.
                        FromToFile_CM_Panel.Visible = true;

                        FromFile_DecimalMode_RadioButton.Visible =
                        FromFile_DecimalMode_TextBox.Visible = false; 
                        FromFile_Cutdown_RadioButton.Visible =
                        FromFile_Cutdown_TextBox.Visible = true;

                        // Download operations are stored as written: "*" checks Multi and "/"
                        // checks Div, unlike the reversed upload mapping above.
                        if (command1 == "*")
                        {
                            // 乘运算
                            FromFile_Multi_RadioButton.Checked = true;
                            FromFile_OP_TextBox.Text = paramter1;
                        }
                        else if (command1 == "/")
                        {
                            // 除运算
                            FromFile_Div_RadioButton.Checked = true;
                            FromFile_OP_TextBox.Text = paramter1;
                        }
                        else if (command1 == "+")
                        {
                            FromFile_Add_RadioButton.Checked = true;
                            FromFile_OP_TextBox.Text = paramter1;
                        }
                        else if (command1 == "-")
                        {
                            // "--" is negate; any other "-" value is a subtraction with the rest
                            // as the operand, e.g. "-3" checks Sub with 3.
                            if (paramter1 == "-")
                            {
                                FromFile_Neg_RadioButton.Checked = true;
                            }
                            else
                            {
                                FromFile_Sub_RadioButton.Checked = true;
                                FromFile_OP_TextBox.Text = paramter1;
                            }
                        }
                        else if (command1.ToLower() == "p")
                        {
                            // "p" and "P" both select the cut-down form with the following text.
                            FromFile_Cutdown_RadioButton.Checked = true;
                            FromFile_Cutdown_TextBox.Text = paramter1;
                        }
                        else if (command1 == "T")
                        {
                            FromFile_Table_RadioButton.Checked = true;
                            // Download pairs are stored F before T, with the same
                            // count-from-the-end indexing. Example: "Tx|y" gives F1 "x" and T1
                            // "y". An empty "T" gives one empty item, so every pair box is
                            // cleared.
                            string[] paramT = paramter1.Split('|');
                            if (paramT.Length >= 2)
                            {
                                FromFile_Table_F1_TextBox.Text = paramT[paramT.Length / 2 * 2 - 2];
                                FromFile_Table_T1_TextBox.Text = paramT[paramT.Length / 2 * 2 - 1];
                            }
                            else
                            {
                                FromFile_Table_F1_TextBox.Text = "";
                                FromFile_Table_T1_TextBox.Text = "";
                            }
                            if (paramT.Length >= 4)
                            {
                                FromFile_Table_F2_TextBox.Text = paramT[paramT.Length / 2 * 2 - 4];
                                FromFile_Table_T2_TextBox.Text = paramT[paramT.Length / 2 * 2 - 3];
                            }
                            else
                            {
                                FromFile_Table_F2_TextBox.Text = "";
                                FromFile_Table_T2_TextBox.Text = "";
                            }
                            if (paramT.Length >= 6)
                            {
                                FromFile_Table_F3_TextBox.Text = paramT[paramT.Length / 2 * 2 - 6];
                                FromFile_Table_T3_TextBox.Text = paramT[paramT.Length / 2 * 2 - 5];
                            }
                            else
                            {
                                FromFile_Table_F3_TextBox.Text = "";
                                FromFile_Table_T3_TextBox.Text = "";
                            }
                            if (paramT.Length >= 8)
                            {
                                FromFile_Table_F4_TextBox.Text = paramT[paramT.Length / 2 * 2 - 8];
                                FromFile_Table_T4_TextBox.Text = paramT[paramT.Length / 2 * 2 - 7];
                            }
                            else
                            {
                                FromFile_Table_F4_TextBox.Text = "";
                                FromFile_Table_T4_TextBox.Text = "";
                            }
                            if (paramT.Length >= 10)
                            {
                                FromFile_Table_F5_TextBox.Text = paramT[paramT.Length / 2 * 2 - 10];
                                FromFile_Table_T5_TextBox.Text = paramT[paramT.Length / 2 * 2 - 9];
                            }
                            else
                            {
                                FromFile_Table_F5_TextBox.Text = "";
                                FromFile_Table_T5_TextBox.Text = "";
                            }
                            if (paramT.Length >= 12)
                            {
                                FromFile_Table_F6_TextBox.Text = paramT[paramT.Length / 2 * 2 - 12];
                                FromFile_Table_T6_TextBox.Text = paramT[paramT.Length / 2 * 2 - 11];
                            }
                            else
                            {
                                FromFile_Table_F6_TextBox.Text = "";
                                FromFile_Table_T6_TextBox.Text = "";
                            }
                        }
                        else
                        {
                            // An empty or unrecognised value checks the NULL option, which writes
                            // back as an empty code.
                            FromFile_NULL_RadioButton.Checked = true;
                        }
                    }
                    else if (ptc_column == 6)
                    {
                        // Column 6 of a download row shows the FromFile_W panel, with a save
                        // reference, a continue condition or a judge mark.
                        FromFile_W_Panel.Visible = true;
                        if (command1 == "@")
                        {
                            // As on the upload side, an "@" code is matched through FindByCommand
                            // against FileTask_Content rows.
                            UIDataSet.FileTask_ContentRow row = uiDataSet.FileTask_Content.FindByCommand(paramter1);
                            FromFile_SaveTo_RadioButton.Checked = true;
                            FromFile_SaveTo_ComboBox.SelectedValue = row.Command;
                        }
                        else if (command1 == "D")
                        {
                            // "D" is compared with case, so "d" falls through and ends at NoSave.
                            FromFile_GoOnIf_RadioButton.Checked = true;
                            FromFile_GoOnIf_TextBox.Text = paramter1;
                        }
                        else if (command2 == "Z{")
                        {
                            // Only the exact "Z{" selects the judge-mark form, the code
                            // FromFile_W_Changed writes.
                            FromFile_JudgeMark_RadioButton.Checked = true;
                            FromFile_JudgeMark_ComboBox.SelectedValue = paramter2;
                        }
                        else
                        {
                            // An empty or unrecognised value checks NoSave, which
                            // FromFile_W_Changed writes as an empty code.
                            FromFile_NoSave_RadioButton.Checked = true;
                        }
                    }
                }
            }
            catch
            {
            }

            // 标记为结束改
            ptc_getting = false;

        }

        // 下载书写单元格
        private void FromFile_R_Changed(object sender, EventArgs e)
        {            
            // Each input is enabled only while its own radio button is checked. This runs before
            // the guards, so the enabling also follows the radio buttons that ptc_getcellvalue
            // sets.
            FromFile_ReadTo_CM_ComboBox.Enabled = FromFile_ReadTo_CM_RadioButton.Checked;
            FromFile_ReadTo_SP_TextBox.Enabled = FromFile_ReadTo_SP_RadioButton.Checked;
            FromFile_ReadBytes_NumericUpDown.Enabled = FromFile_ReadBytes_RadioButton.Checked;
            FromFile_DropCHAR_TextBox.Enabled = FromFile_DropCHAR_RadioButton.Checked;
            FromFile_ReadConst_TextBox.Enabled = FromFile_ReadConst_RadioButton.Checked;
            FromFile_ReadMark_ComboBox.Enabled = FromFile_ReadMark_RadioButton.Checked;

            // ptc_getcellvalue raises ptc_getting while it fills these controls, so this return
            // keeps the code from being rebuilt and written back during that fill.
            // getting_filetask blocks the write the same way.
            if (getting_filetask) { return; }
            if (ptc_getting) { return; }

            // The value stays empty when Keep is checked, and an empty cell reads back as Keep.
            string value = "";
            if (FromFile_ReadTo_CM_RadioButton.Checked)
            {
                // A tab separator is written as a bare "S", which ptc_getcellvalue expands back to
                // "\t". Any other separator follows the letter, e.g. ";" gives "S;".
                if ((string)FromFile_ReadTo_CM_ComboBox.SelectedValue == "\t")
                {
                    value = "S";
                }
                else
                {
                    value = "S" + FromFile_ReadTo_CM_ComboBox.SelectedValue;
                }
            }
            else if (FromFile_ReadTo_SP_RadioButton.Checked)
            {
                // The free-text box follows the same rule, so a typed tab also becomes a bare "S"
                // and then reads back as the list option if a tab is among the listed values.
                if (FromFile_ReadTo_SP_TextBox.Text == "\t")
                {
                    value = "S";
                }
                else
                {
                    value = "S" + FromFile_ReadTo_SP_TextBox.Text;
                }
            }
            else if (FromFile_ReadBytes_RadioButton.Checked)
            {
                // The byte count is written after an uppercase "L"; the reader accepts either
                // case.
                value = "L" + FromFile_ReadBytes_NumericUpDown.Value;
            }
            else if (FromFile_DropCHAR_RadioButton.Checked)
            {
                // A lowercase "s" keeps dropping characters apart from the uppercase separator
                // code.
                value = "s" + FromFile_DropCHAR_TextBox.Text;
            }
            else if (FromFile_ReadConst_RadioButton.Checked)
            {
                value = "c" + FromFile_ReadConst_TextBox.Text;
            }
            else if (FromFile_ReadMark_RadioButton.Checked)
            {
                // The read mark is written as "z}" followed by the combo box's value, the prefix
                // the download reader tests for column 2.
                value = "z}" + FromFile_ReadMark_ComboBox.SelectedValue;
            }

            // The code is handed to ptc_setcellvalue even when it is empty, so choosing Keep
            // clears the stored code.
            ptc_setcellvalue(value);
        }

        // 下载保存单元格
        private void FromFile_W_Changed(object sender, EventArgs e)
        {
            // As in the other handlers, only the input of the checked option is enabled.
            FromFile_SaveTo_ComboBox.Enabled = FromFile_SaveTo_RadioButton.Checked;
            FromFile_GoOnIf_TextBox.Enabled = FromFile_GoOnIf_RadioButton.Checked;
            FromFile_JudgeMark_ComboBox.Enabled = FromFile_JudgeMark_RadioButton.Checked;

            // The same guards stop the write-back while a cell is being read into the panel.
            if (getting_filetask) { return; }
            if (ptc_getting) { return; }

            // An empty value corresponds to NoSave.
            string value = "";
            if (FromFile_SaveTo_RadioButton.Checked)
            {
                // The selected value follows the "@" and is later looked up again through
                // FindByCommand when the cell is read.
                value = "@" + FromFile_SaveTo_ComboBox.SelectedValue;
            }
            else if (FromFile_GoOnIf_RadioButton.Checked)
            {
                // The uppercase "D" is required, since the reader compares it with case.
                value = "D" + FromFile_GoOnIf_TextBox.Text;
            }
            else if (FromFile_JudgeMark_RadioButton.Checked)
            {
                // The judge mark is written as "Z{" and its value, matching the reader's exact
                // test.
                value = "Z{" + FromFile_JudgeMark_ComboBox.SelectedValue;
            }

            // The code goes to ptc_setcellvalue, an empty string for NoSave included.
            ptc_setcellvalue(value);
        }

        // 上传读取单元格
        private void ToFile_R_Changed(object sender, EventArgs e)
        {
            
            // The segment number and text are enabled together because both belong to the same
            // option.
            ToFile_LoadFrom_ComboBox.Enabled = ToFile_LoadFrom_RadioButton.Checked;
            ToFile_ReadConst_TextBox.Enabled = ToFile_ReadConst_RadioButton.Checked;
            ToFile_ReadMark_ComboBox.Enabled = ToFile_ReadMark_RadioButton.Checked;
            ToFile_LoadSegment_TextBox.Enabled =
            ToFile_LoadSegment_NumericUpDown.Enabled = ToFile_LoadSegment_RadioButton.Checked;

            // The guards stop writing back while ptc_getcellvalue is filling the panel.
            if (getting_filetask) { return; }
            if (ptc_getting) { return; }

            // An empty value corresponds to Keep on the upload side.
            string value = "";
            if (ToFile_LoadFrom_RadioButton.Checked)
            {
                // The "@" reference holds the selected value, which the reader resolves through
                // FindByCommand.
                value = "@" + ToFile_LoadFrom_ComboBox.SelectedValue;
            }
            else if (ToFile_ReadConst_RadioButton.Checked)
            {
                // Written lowercase; the reader accepts either case for this letter.
                value = "d" + ToFile_ReadConst_TextBox.Text;
            }
            else if (ToFile_ReadMark_RadioButton.Checked)
            {
                // The read mark is written as "z{" and the combo box's value.
                value = "z{" + ToFile_ReadMark_ComboBox.SelectedValue;
            }
            else if (ToFile_LoadSegment_RadioButton.Checked)
            {
                // The number always follows the first bar. Example: 3 with text "ab" gives
                // "|3|ab".
                value = "|" + ToFile_LoadSegment_NumericUpDown.Value.ToString();
                // The text is left out when it is empty or contains "#" anywhere, so number 3 with
                // "#" gives "|3", which reads back with "#" in the box.
                if (ToFile_LoadSegment_TextBox.Text.Length > 0 && !ToFile_LoadSegment_TextBox.Text.Contains("#"))
                {
                    value = value + "|" + ToFile_LoadSegment_TextBox.Text;
                }
            }
            // The code is handed to ptc_setcellvalue.
            ptc_setcellvalue(value);

        }

        // 上传保存单元格
        private void ToFile_W_Changed(object sender, EventArgs e)
        {
            // As in the other handlers, the inputs follow their radio buttons; the jump number and
            // text share one radio button.
            ToFile_WriteWith_CM_ComboBox.Enabled = ToFile_WriteWith_CM_RadioButton.Checked;
            ToFile_WriteWith_SP_TextBox.Enabled = ToFile_WriteWith_SP_RadioButton.Checked;
            ToFile_WriteBytes_NumericUpDown.Enabled = ToFile_WriteBytes_RadioButton.Checked;
            ToFile_GoOnIf_TextBox.Enabled = ToFile_GoOnIf_RadioButton.Checked;
            ToFile_JudgeMark_ComboBox.Enabled = ToFile_JudgeMark_RadioButton.Checked;
            ToFile_Jump_NumericUpDown.Enabled =
            ToFile_Jump_TextBox.Enabled = ToFile_Jump_RadioButton.Checked;
            
            // The guards stop the write-back while the panel is being filled from a cell.
            if (getting_filetask) { return; }
            if (ptc_getting) { return; }

            // An empty value corresponds to NoSave.
            string value = "";
            if (ToFile_WriteDirectly_RadioButton.Checked)
            {
                // A bare "L" means write directly; the reader treats an "L" with no digits this
                // way.
                value = "L";
            }
            else if (ToFile_WriteWith_CM_RadioButton.Checked)
            {
                // A tab separator is written as a bare "S", as on the download side; any other
                // separator follows the letter.
                if ((string)ToFile_WriteWith_CM_ComboBox.SelectedValue == "\t")
                {
                    value = "S";
                }
                else
                {
                    value = "S" + ToFile_WriteWith_CM_ComboBox.SelectedValue;
                }
            }
            else if (ToFile_WriteWith_SP_RadioButton.Checked)
            {
                if (ToFile_WriteWith_SP_TextBox.Text == "\t")
                {
                    value = "S";
                }
                else
                {
                    value = "S" + ToFile_WriteWith_SP_TextBox.Text;
                }
            }
            else if (ToFile_WriteBytes_RadioButton.Checked)
            {
                // The byte count follows "L", so the reader tells it apart from direct writing by
                // the non-empty operand.
                value = "L" + ToFile_WriteBytes_NumericUpDown.Value;
            }
            else if (ToFile_GoOnIf_RadioButton.Checked)
            {
                // The continue condition is written after an uppercase "C", the case the reader
                // requires.
                value = "C" + ToFile_GoOnIf_TextBox.Text;
            }
            else if (ToFile_JudgeMark_RadioButton.Checked)
            {
                // The judge mark is written as "Z}" and its value.
                value = "Z}" + ToFile_JudgeMark_ComboBox.SelectedValue;
            }
            else if(ToFile_Jump_RadioButton.Checked)
            {
                // The bar is always written, even with empty text: "J2|" reads back as number 2
                // with an empty text box.
                value = "J" + ToFile_Jump_NumericUpDown.Value.ToString() + "|" + ToFile_Jump_TextBox.Text;
            }
            // The code is handed to ptc_setcellvalue.
            ptc_setcellvalue(value);
        }

        // 计算和表格
        private void FromToFile_CM_Changed(object sender, EventArgs e)
        {
            // The operand box serves only the four arithmetic forms; negate has no operand.
            FromFile_OP_TextBox.Enabled = 
            FromFile_Add_RadioButton.Checked ||
            FromFile_Sub_RadioButton.Checked ||
            FromFile_Multi_RadioButton.Checked ||
            FromFile_Div_RadioButton.Checked;
            FromFile_DecimalMode_TextBox.Enabled = FromFile_DecimalMode_RadioButton.Checked;
            FromFile_Cutdown_TextBox.Enabled = FromFile_Cutdown_RadioButton.Checked;

            // The table rows are enabled in a cascade. Row 1 is always open, and each later row is
            // open only if every row above it has text in F or T. Example: row 1 filled and row 2
            // blank leaves rows 3 to 6 disabled.
            Table_No_Panel.Enabled = FromFile_Table_RadioButton.Checked;
            if (Table_No_Panel.Enabled)
            {
                bool enabled = true;
                FromFile_Table_F1_TextBox.Enabled =
                FromFile_Table_T1_TextBox.Enabled = enabled;
                enabled = enabled &&
                FromFile_Table_F1_TextBox.Text.Length +
                FromFile_Table_T1_TextBox.Text.Length > 0;

                FromFile_Table_F2_TextBox.Enabled =
                FromFile_Table_T2_TextBox.Enabled = enabled;
                enabled = enabled &&
                FromFile_Table_F2_TextBox.Text.Length +
                FromFile_Table_T2_TextBox.Text.Length > 0;

                FromFile_Table_F3_TextBox.Enabled =
                FromFile_Table_T3_TextBox.Enabled = enabled;
                enabled = enabled &&
                FromFile_Table_F3_TextBox.Text.Length +
                FromFile_Table_T3_TextBox.Text.Length > 0;

                FromFile_Table_F4_TextBox.Enabled =
                FromFile_Table_T4_TextBox.Enabled = enabled;
                enabled = enabled &&
                FromFile_Table_F4_TextBox.Text.Length +
                FromFile_Table_T4_TextBox.Text.Length > 0;

                FromFile_Table_F5_TextBox.Enabled =
                FromFile_Table_T5_TextBox.Enabled = enabled;
                enabled = enabled &&
                FromFile_Table_F5_TextBox.Text.Length +
                FromFile_Table_T5_TextBox.Text.Length > 0;

                FromFile_Table_F6_TextBox.Enabled =
                FromFile_Table_T6_TextBox.Enabled = enabled;
                enabled = enabled &&
                FromFile_Table_F6_TextBox.Text.Length +
                FromFile_Table_T6_TextBox.Text.Length > 0;

                // The default box mirrors the T1 text and is refreshed on each call while the
                // table option is on.
                FromFile_Table_Default_TextBox.Text = FromFile_Table_T1_TextBox.Text;
            }

            // The enabling above still runs during a read; only the write-back is skipped.
            if (getting_filetask) { return; }
            if (ptc_getting) { return; }

            string value = "";
            
            // 如果是文件上传则要把上传值取反
            if ((string)Command_TextBox.Text.Substring(0, 3) == "UPL")
            {
                // Direction here comes from the first three characters of Command_TextBox, not
                // from the Mode given to ptc_getcellvalue. Example: Add with 5 stores "-5" and Div
                // with 2 stores "*2", which ptc_getcellvalue maps back to Add and Div.
                if (FromFile_Add_RadioButton.Checked)
                {
                    value = "-" + FromFile_OP_TextBox.Text;
                }
                else if (FromFile_Sub_RadioButton.Checked)
                {
                    value = "+" + FromFile_OP_TextBox.Text;
                }
                else if (FromFile_Multi_RadioButton.Checked)
                {
                    value = "/" + FromFile_OP_TextBox.Text;
                }
                else if (FromFile_Div_RadioButton.Checked)
                {
                    value = "*" + FromFile_OP_TextBox.Text;
                }
                else if (FromFile_Neg_RadioButton.Checked)
                {
                    // Negate is "--" in both directions, since it has no inverse to write.
                    value = "--";
                }
                else if (FromFile_DecimalMode_RadioButton.Checked)
                {
                    // The decimal form exists only in upload mode; its radio button is hidden for
                    // download rows.
                    value = "f" + FromFile_DecimalMode_TextBox.Text;
                }
                else if (FromFile_Table_RadioButton.Checked)
                {
                    // Row 1 starts the list, and each later row is put in front of it, so the last
                    // pair in the stored code is row 1. Example: T1 "a", F1 "b", T2 "c", F2 "d"
                    // gives "Tc|d|a|b", which the reader splits back into the same rows.
                    value = FromFile_Table_T1_TextBox.Text + "|" +
                    FromFile_Table_F1_TextBox.Text;
                    // A row is added only if it has text and is enabled. The cascade disables
                    // every row after the first blank one, so text below a gap is not stored.
                    if (FromFile_Table_T2_TextBox.Text.Length +
                    FromFile_Table_F2_TextBox.Text.Length > 0 &&
                    FromFile_Table_T2_TextBox.Enabled)
                    {
                        value = FromFile_Table_T2_TextBox.Text + "|" +
                        FromFile_Table_F2_TextBox.Text + "|" + value;
                    }

                    if (FromFile_Table_T3_TextBox.Text.Length +
                    FromFile_Table_F3_TextBox.Text.Length > 0 &&
                    FromFile_Table_T3_TextBox.Enabled)
                    {
                        value = FromFile_Table_T3_TextBox.Text + "|" +
                        FromFile_Table_F3_TextBox.Text + "|" + value;
                    }

                    if (FromFile_Table_T4_TextBox.Text.Length +
                    FromFile_Table_F4_TextBox.Text.Length > 0 &&
                    FromFile_Table_T4_TextBox.Enabled)
                    {
                        value = FromFile_Table_T4_TextBox.Text + "|" +
                        FromFile_Table_F4_TextBox.Text + "|" + value;
                    }

                    if (FromFile_Table_T5_TextBox.Text.Length +
                    FromFile_Table_F5_TextBox.Text.Length > 0 &&
                    FromFile_Table_T5_TextBox.Enabled)
                    {
                        value = FromFile_Table_T5_TextBox.Text + "|" +
                        FromFile_Table_F5_TextBox.Text + "|" + value;
                    }

                    if (FromFile_Table_T6_TextBox.Text.Length +
                    FromFile_Table_F6_TextBox.Text.Length > 0 &&
                    FromFile_Table_T6_TextBox.Enabled)
                    {
                        value = FromFile_Table_T6_TextBox.Text + "|" +
                        FromFile_Table_F6_TextBox.Text + "|" + value;
                    }

                    // The "T" prefix goes on last, after all pairs have been put in front.
                    value = "T" + value;
                }
            }
            else
            {
                // Download operations are stored directly, e.g. Multi with 10 gives "*10".
                if (FromFile_Add_RadioButton.Checked)
                {
                    value = "+" + FromFile_OP_TextBox.Text;
                }
                else if (FromFile_Sub_RadioButton.Checked)
                {
                    value = "-" + FromFile_OP_TextBox.Text;
                }
                else if (FromFile_Multi_RadioButton.Checked)
                {
                    value = "*" + FromFile_OP_TextBox.Text;
                }
                else if (FromFile_Div_RadioButton.Checked)
                {
                    value = "/" + FromFile_OP_TextBox.Text;
                }
                else if (FromFile_Neg_RadioButton.Checked)
                {
                    value = "--";
                }
                else if (FromFile_Cutdown_RadioButton.Checked)
                {
                    // The cut-down form exists only in download mode and writes "p" and its text.
                    value = "p" + FromFile_Cutdown_TextBox.Text;
                }
                else if (FromFile_Table_RadioButton.Checked)
                {
                    // Download pairs are F before T, mirroring the reader's download indexing.
                    // Example: F1 "x", T1 "y" gives "Tx|y".
                    value = FromFile_Table_F1_TextBox.Text + "|" +
                    FromFile_Table_T1_TextBox.Text;
                    // The same rule applies: a row goes in only when it is enabled and not blank.
                    if (FromFile_Table_F2_TextBox.Text.Length +
                    FromFile_Table_T2_TextBox.Text.Length > 0 &&
                    FromFile_Table_F2_TextBox.Enabled)
                    {
                        value = FromFile_Table_F2_TextBox.Text + "|" +
                        FromFile_Table_T2_TextBox.Text + "|" + value;
                    }

                    if (FromFile_Table_F3_TextBox.Text.Length +
                    FromFile_Table_T3_TextBox.Text.Length > 0 &&
                    FromFile_Table_F3_TextBox.Enabled)
                    {
                        value = FromFile_Table_F3_TextBox.Text + "|" +
                        FromFile_Table_T3_TextBox.Text + "|" + value;
                    }

                    if (FromFile_Table_F4_TextBox.Text.Length +
                    FromFile_Table_T4_TextBox.Text.Length > 0 &&
                    FromFile_Table_F4_TextBox.Enabled)
                    {
                        value = FromFile_Table_F4_TextBox.Text + "|" +
                        FromFile_Table_T4_TextBox.Text + "|" + value;
                    }

                    if (FromFile_Table_F5_TextBox.Text.Length +
                    FromFile_Table_T5_TextBox.Text.Length > 0 &&
                    FromFile_Table_F5_TextBox.Enabled)
                    {
                        value = FromFile_Table_F5_TextBox.Text + "|" +
                        FromFile_Table_T5_TextBox.Text + "|" + value;
                    }

                    if (FromFile_Table_F6_TextBox.Text.Length +
                    FromFile_Table_T6_TextBox.Text.Length > 0 &&
                    FromFile_Table_F6_TextBox.Enabled)
                    {
                        value = FromFile_Table_F6_TextBox.Text + "|" +
                        FromFile_Table_T6_TextBox.Text + "|" + value;
                    }

                    // With only row 1 blank this still writes "T|", which reads back as one empty
                    // pair.
                    value = "T" + value;
                }
            }
            
            // When no option branch matches, such as NULL, the empty string is written, and it
            // reads back as the NULL option.
            ptc_setcellvalue(value);

        }
        #endregion
    }
}
