/*
 * Turns the quick-setting controls into rows of the typed dataset's Spec, String, Barcode and PLU
 * tables, and writes those tables back through their table adapters. SaveSetting reloads Barcode,
 * Spec and String, can first clear Valid on every Spec and String row, and then handles each
 * checked section. A section writes Value and Valid on fixed IDs and raises the out flags for the
 * kinds of data it touched. All three tables are updated together at the end. PLU grid edits are
 * saved row by row in PLU_PLURowChanged, which the NoPLURowChanged flag mutes while
 * DataSet_Refresh reloads PLU. Load reads the XML UI data, fills the label tables and subscribes
 * that handler before reading settings; closing unsubscribes it and commits any pending grid edit.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace DORDANOR
{
    public partial class QuickSetForm : Form
    {
        /// <summary>
        /// Each out flag starts false and is raised only by a checked section that writes that kind
        /// of data. Every SpecID and StringID used below must exist after the Fill calls, because
        /// each FindBy result is dereferenced without a null check.
        /// </summary>
        private void SaveSetting(out bool EnSpec, out bool EnString, out bool EnBarcode, out bool EnLabel, out bool EnPLU)
        {
            EnSpec = false;
            EnString = false;
            EnBarcode = false;
            EnLabel = false;
            EnPLU = false;

            // Reloads the three tables so the sections below change the rows now stored, not
            // values left from an earlier save.
            barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
            specTableAdapter.Fill(dordaNorDataSet.Spec);
            stringTableAdapter.Fill(dordaNorDataSet.String);
            // Marking every Spec and String row invalid first means that only the rows set by the
            // checked sections below end up Valid. Barcode and PLU rows are not touched by this
            // step.
            if (P0_ClearUnrelated_checkbox.Checked)
            {
                foreach (DORDANORDataSet.SpecRow Row in dordaNorDataSet.Spec)
                {
                    Row.Valid = false;
                }
                foreach (DORDANORDataSet.StringRow Row in dordaNorDataSet.String)
                {
                    Row.Valid = false;
                }
            }

            if (T6_checkBox.Checked)
            {
                EnSpec = EnLabel = true;
                // ItemID and SumID are form members. They are stored as they stand, without a
                // range check.
                dordaNorDataSet.Spec.FindBySpecID(0).Value = ItemID;
                dordaNorDataSet.Spec.FindBySpecID(5).Value = SumID;
                dordaNorDataSet.Spec.FindBySpecID(4).Value = P6_ItemRotate_checkBox.Checked ? 1 : 0;
                dordaNorDataSet.Spec.FindBySpecID(9).Value = P6_SumRotate_checkBox.Checked ? 1 : 0;
                // A checked radio button stores 1 and an unchecked one stores 0, so Spec 21 is a
                // two-way choice.
                dordaNorDataSet.Spec.FindBySpecID(21).Value = P6_GapPapper_radio.Checked ? 1 : 0;
                // The decimal control value is cast to int, which drops any fraction.
                dordaNorDataSet.Spec.FindBySpecID(22).Value = (int)P6_GapGray_numericUpDown.Value;
                dordaNorDataSet.Spec.FindBySpecID(23).Value = (int)P6_PlainGray_numericUpDown.Value;

                // The chained assignment runs right to left, so all seven rows written above get
                // Valid = true in one statement.
                dordaNorDataSet.Spec.FindBySpecID(21).Valid = dordaNorDataSet.Spec.FindBySpecID(22).Valid = dordaNorDataSet.Spec.FindBySpecID(23).Valid =
                dordaNorDataSet.Spec.FindBySpecID(0).Valid = dordaNorDataSet.Spec.FindBySpecID(5).Valid = dordaNorDataSet.Spec.FindBySpecID(4).Valid = dordaNorDataSet.Spec.FindBySpecID(9).Valid = true;
            }

            if (T1_checkBox.Checked)
            {
                EnSpec = EnBarcode = true;
                dordaNorDataSet.Spec.FindBySpecID(1).Valid = dordaNorDataSet.Spec.FindBySpecID(6).Valid = dordaNorDataSet.Spec.FindBySpecID(2).Valid = dordaNorDataSet.Spec.FindBySpecID(7).Valid = dordaNorDataSet.Spec.FindBySpecID(139).Valid = true;
                // Spec 1 and 6 hold 18 and 19, the BarIDs of the item and sum barcode rows built
                // below.
                dordaNorDataSet.Spec.FindBySpecID(1).Value = 18;
                dordaNorDataSet.Spec.FindBySpecID(6).Value = 19;
                dordaNorDataSet.Spec.FindBySpecID(2).Value = (int)P1_P1_ItemFlag_numericUpDown.Value;
                dordaNorDataSet.Spec.FindBySpecID(7).Value = (int)P1_P1_2SumFlag_numericUpDown.Value;
                dordaNorDataSet.Spec.FindBySpecID(139).Value = SaveSetting_RadioButton(new RadioButton[] { P1_Check_S_radioButton, P1_Check_NS_radioButton, P1_Check_C0_radioButton });

                // Finds or creates barcode row 18. BarID is set before AddBarcodeRow, so the new
                // row enters the table with its key.
                DORDANORDataSet.BarcodeRow rowI = dordaNorDataSet.Barcode.FindByBarID(18);
                if (rowI == null)
                {
                    rowI = dordaNorDataSet.Barcode.NewBarcodeRow();
                    rowI.BarID = 18;
                    dordaNorDataSet.Barcode.AddBarcodeRow(rowI);
                }
                rowI.Name = "QS-Item";
                rowI.Format = 0;
                rowI.Check = 0;
                rowI.Num1 = (int)P1_P2Const_numericUpDown.Value;
                rowI.Num2 = 0;

                // The template holds six groups of four characters: a letter, then three digits.
                // Only the letters at 0, 4, 8 and 12 and the first digits at 1, 5, 9 and 13 are
                // edited. For example, type 2641 with item code and amount gives
                // "B200F600J400A000A000A000".
                char[] c = "A000A000A000A000A000A000".ToCharArray(0, 24);
                // If no type button is checked, the digits stay '0'. Only the five-part types also
                // set c[13].
                if (P1_Type2551_radioButton.Checked)
                {
                    c[1] = '2';
                    c[5] = '5';
                    c[9] = '5';
                }
                else if (P1_Type2641_radioButton.Checked)
                {
                    c[1] = '2';
                    c[5] = '6';
                    c[9] = '4';
                }
                else if (P1_Type2461_radioButton.Checked)
                {
                    c[1] = '2';
                    c[5] = '4';
                    c[9] = '6';
                }
                else if (P1_Type1651_radioButton.Checked)
                {
                    c[1] = '1';
                    c[5] = '6';
                    c[9] = '5';
                }
                else if (P1_Type1561_radioButton.Checked)
                {
                    c[1] = '1';
                    c[5] = '5';
                    c[9] = '6';
                }
                else if (P1_Type25551_radioButton.Checked)
                {
                    c[1] = '2';
                    c[5] = '5';
                    c[9] = '5';
                    c[13] = '5';
                }
                else if (P1_Type26451_radioButton.Checked)
                {
                    c[1] = '2';
                    c[5] = '6';
                    c[9] = '4';
                    c[13] = '5';
                }
                else if (P1_Type24651_radioButton.Checked)
                {
                    c[1] = '2';
                    c[5] = '4';
                    c[9] = '6';
                    c[13] = '5';
                }
                else if (P1_Type16551_radioButton.Checked)
                {
                    c[1] = '1';
                    c[5] = '6';
                    c[9] = '5';
                    c[13] = '5';
                }
                else if (P1_Type15651_radioButton.Checked)
                {
                    c[1] = '1';
                    c[5] = '5';
                    c[9] = '6';
                    c[13] = '5';
                }
                // The first letter is 'B' for every type.
                c[0] = 'B';

                if (P1_P2ItemCode_radioButton.Checked)
                {
                    c[4] = 'F';
                }
                else if (P1_P2PLUNumber_radioButton.Checked)
                {
                    c[4] = 'E';
                }
                else
                {
                    c[4] = 'C';
                }

                // Group three is 'J' when Amount is chosen and 'L' otherwise. The sum row's edits
                // below test for 'J'.
                if (P1_P3Amount_radioButton.Checked)
                {
                    c[8] = 'J';
                }
                else
                {
                    c[8] = 'L';
                }
                // Group four's letter changes only while its group box is visible; otherwise it
                // keeps the template 'A'.
                if (P1_Part4_groupBox.Visible)
                {
                    if (P1_P4Amount_radioButton.Checked)
                    {
                        c[12] = 'J';
                    }
                    else
                    {
                        c[12] = 'L';
                    }
                }
                // The edited characters become the item row's TChar, and EndEdit commits the field
                // changes made since the row was found or added.
                rowI.TChar = new string(c);
                rowI.EndEdit();

                // Finds or creates barcode row 19. When it is new, its key is not set here,
                // because the ItemArray copy below writes BarID.
                DORDANORDataSet.BarcodeRow rowS = dordaNorDataSet.Barcode.FindByBarID(19);
                if (rowS == null)
                {
                    rowS = dordaNorDataSet.Barcode.NewBarcodeRow();
                    dordaNorDataSet.Barcode.AddBarcodeRow(rowS);
                }
                // ItemArray copies every column value of the item row. Index 0 is replaced with
                // 19, so the sum row keeps its own key and shares Format, Check, Num1 and Num2
                // with the item row. The name is then overridden.
                object[] OrgData = rowI.ItemArray;
                OrgData[0] = 19;
                rowS.ItemArray = OrgData;
                rowS.Name = "QS-Sum";

                // Adds the digit at c[5] to the digit at c[1] and clears group two. Type 2641
                // gives '2' + 6 = '8', so the sum row starts "B800A000"; type 1561 gives '1' + 5 =
                // '6'.
                c[1] += (char)(c[5] - '0');
                c[5] = '0';
                c[4] = 'A';

                // Only the first amount group is converted. Group four is checked only when group
                // three is not 'J', and it can only be 'J' if its box was visible.
                if (c[8] == 'J')        // Amount
                {
                    if (P1_P3_4TotalPcs_radioButton.Checked)
                    {
                        c[8] = 'M';     // Total Pieces
                    }
                    else
                    {
                        c[8] = 'N';     // Pieces come from PLU Settings
                    }
                }
                else if (c[12] == 'J')  // Amount
                {
                    if (P1_P3_4TotalPcs_radioButton.Checked)
                    {
                        c[12] = 'M';    // Total Pieces
                    }
                    else
                    {
                        c[12] = 'N';    // Pieces come from PLU Settings
                    }
                }

                // The sum row's TChar differs from the item row's only by the edits made after the
                // copy.
                rowS.TChar = new string(c);
                rowS.EndEdit();
            }

            if (T2_checkBox.Checked)
            {
                // Strings 2 and 3 take the prefix and suffix text as entered. An empty text box
                // stores an empty string.
                EnSpec = EnString = true;
                dordaNorDataSet.Spec.FindBySpecID(104).Valid = dordaNorDataSet.Spec.FindBySpecID(185).Valid =
                    dordaNorDataSet.Spec.FindBySpecID(186).Valid = dordaNorDataSet.Spec.FindBySpecID(187).Valid =
                    dordaNorDataSet.String.FindByStringID(2).Valid =
                    dordaNorDataSet.String.FindByStringID(3).Valid = true;
                dordaNorDataSet.String.FindByStringID(2).Value = P2_Prefix_textBox.Text;
                dordaNorDataSet.String.FindByStringID(3).Value = P2_Suffix_textBox.Text;
                // The six time buttons are passed in their on-screen order to
                // SaveSetting_RadioButton, and its result is stored in Spec 104.
                dordaNorDataSet.Spec.FindBySpecID(104).Value = SaveSetting_RadioButton(new RadioButton[] { P2_TimeP0_radioButton, P2_TimeP1_radioButton, P2_TimeP2_radioButton, P2_TimeP3_radioButton, P2_TimeP4_radioButton, P2_TimeP5_radioButton });
                dordaNorDataSet.Spec.FindBySpecID(185).Value = P2_PrintUnit_Amount_checkbox.Checked ? 1 : 0;
                dordaNorDataSet.Spec.FindBySpecID(186).Value = P2_PrintUnit_UPrice_checkbox.Checked ? 1 : 0;
                dordaNorDataSet.Spec.FindBySpecID(187).Value = P2_PrintUnit_Money_checkbox.Checked ? 1 : 0;
            }

            if (T3_checkBox.Checked)
            {
                EnSpec = true;
                // All six Spec rows are marked Valid, including 192, even when none of the
                // idle-source buttons below is checked.
                dordaNorDataSet.Spec.FindBySpecID(190).Valid = dordaNorDataSet.Spec.FindBySpecID(191).Valid = dordaNorDataSet.Spec.FindBySpecID(192).Valid =
                    dordaNorDataSet.Spec.FindBySpecID(193).Valid = dordaNorDataSet.Spec.FindBySpecID(194).Valid = dordaNorDataSet.Spec.FindBySpecID(195).Valid = true;
                dordaNorDataSet.Spec.FindBySpecID(190).Value = SaveSetting_RadioButton(new RadioButton[] { P3_PLUinfo_Font0_radioButton, P3_PLUinfo_Font1_radioButton, P3_PLUinfo_Font2_radioButton, P3_PLUinfo_Font3_radioButton });
                dordaNorDataSet.Spec.FindBySpecID(191).Value = SaveSetting_RadioButton(new RadioButton[] { P3_noPLUinfo_Font0_radioButton, P3_noPLUinfo_Font1_radioButton, P3_noPLUinfo_Font2_radioButton, P3_noPLUinfo_Font3_radioButton });
                // The stored value is the combo's SelectedIndex, not the Value member of the
                // chosen item. It is -1 when nothing is selected.
                dordaNorDataSet.Spec.FindBySpecID(194).Value = P3_PLUinfo_S1_comboBox.SelectedIndex;
                // Without the double-source option, Spec 195 copies source one, so both sources
                // hold the same index.
                if (P3_DoubleSource_checkBox.Checked)
                {
                    dordaNorDataSet.Spec.FindBySpecID(195).Value = P3_PLUinfo_S2_comboBox.SelectedIndex;
                }
                else
                {
                    dordaNorDataSet.Spec.FindBySpecID(195).Value = P3_PLUinfo_S1_comboBox.SelectedIndex;
                }
                dordaNorDataSet.Spec.FindBySpecID(193).Value = P3_Accedinfo_Source1_radioButton.Checked ? 1 : 0;
                // The idle source buttons map to 0, 4, 5 and 23. If none is checked, Spec 192
                // keeps the value it was loaded with.
                if (P3_Idleinfo_Source0_radioButton.Checked)
                {
                    dordaNorDataSet.Spec.FindBySpecID(192).Value = 0;
                }
                else if (P3_Idleinfo_Source1_radioButton.Checked)
                {
                    dordaNorDataSet.Spec.FindBySpecID(192).Value = 4;
                }
                else if (P3_Idleinfo_Source2_radioButton.Checked)
                {
                    dordaNorDataSet.Spec.FindBySpecID(192).Value = 5;
                }
                else if (P3_Idleinfo_Source3_radioButton.Checked)
                {
                    // Only the text source writes String 19, so it alone raises EnString in this
                    // section.
                    EnString = true;
                    dordaNorDataSet.Spec.FindBySpecID(192).Value = 23;
                    dordaNorDataSet.String.FindByStringID(19).Value = P3_Idleinfo_Source3_textBox.Text;
                    dordaNorDataSet.String.FindByStringID(19).Valid = true;
                }
            }

            if (T4_checkBox.Checked)
            {
                EnSpec = true;
                dordaNorDataSet.Spec.FindBySpecID(202).Valid = dordaNorDataSet.Spec.FindBySpecID(203).Valid = dordaNorDataSet.Spec.FindBySpecID(100).Valid = dordaNorDataSet.Spec.FindBySpecID(101).Valid = true;
                dordaNorDataSet.Spec.FindBySpecID(202).Value = SaveSetting_RadioButton(new RadioButton[] { P4_UPriceRadixPoint0_radioButton, P4_UPriceRadixPoint1_radioButton, P4_UPriceRadixPoint2_radioButton, P4_UPriceRadixPoint3_radioButton });
                dordaNorDataSet.Spec.FindBySpecID(203).Value = SaveSetting_RadioButton(new RadioButton[] { P4_TotalRadixPoint0_radioButton, P4_TotalRadixPoint1_radioButton, P4_TotalRadixPoint2_radioButton, P4_TotalRadixPoint3_radioButton });
                // The int array maps the buttons, by position, to the stored codes. For example,
                // the third button (S1) stores 1 and the fourth (S10) stores 10.
                dordaNorDataSet.Spec.FindBySpecID(100).Value = SaveSetting_RadioButton(new RadioButton[] { P4_ItemRounding0_S0_radioButton, P4_ItemRounding1_S9_radioButton, P4_ItemRounding2_S1_radioButton, P4_ItemRounding3_S10_radioButton, P4_ItemRounding4_S2_radioButton }, new int[] { 0, 9, 1, 10, 2 });
                dordaNorDataSet.Spec.FindBySpecID(101).Value = SaveSetting_RadioButton(new RadioButton[] { P4_TotalRounding0_S0_radioButton, P4_TotalRounding1_S9_radioButton, P4_TotalRounding2_S1_radioButton, P4_TotalRounding3_S10_radioButton, P4_TotalRounding4_S2_radioButton }, new int[] { 0, 9, 1, 10, 2 });
            }

            if (T5_checkBox.Checked)
            {
                EnSpec = true;
                // These fifteen rows are marked Valid together, before any of their values are
                // written.
                dordaNorDataSet.Spec.FindBySpecID(42).Valid = dordaNorDataSet.Spec.FindBySpecID(74).Valid = dordaNorDataSet.Spec.FindBySpecID(80).Valid = dordaNorDataSet.Spec.FindBySpecID(81).Valid =
                    dordaNorDataSet.Spec.FindBySpecID(82).Valid = dordaNorDataSet.Spec.FindBySpecID(83).Valid = dordaNorDataSet.Spec.FindBySpecID(110).Valid = dordaNorDataSet.Spec.FindBySpecID(111).Valid =
                    dordaNorDataSet.Spec.FindBySpecID(112).Valid = dordaNorDataSet.Spec.FindBySpecID(118).Valid = dordaNorDataSet.Spec.FindBySpecID(131).Valid = dordaNorDataSet.Spec.FindBySpecID(260).Valid =
                    dordaNorDataSet.Spec.FindBySpecID(279).Valid = dordaNorDataSet.Spec.FindBySpecID(282).Valid = dordaNorDataSet.Spec.FindBySpecID(283).Valid = true;

                // Builds a bit mask from the five checkboxes, with weights 1, 2, 4, 8 and 16. For
                // example, Sale plus Drawer gives 1 + 8 = 9.
                int SpecValue = 0;
                if (P5_AM_Sale_checkBox.Checked)
                {
                    SpecValue++;
                }
                if (P5_AM_Prog_checkBox.Checked)
                {
                    SpecValue += 2;
                }
                if (P5_AM_Account_checkBox.Checked)
                {
                    SpecValue += 4;
                }
                if (P5_AM_Drawer_checkBox.Checked)
                {
                    SpecValue += 8;
                }
                if (P5_AM_PriceFProg_checkBox.Checked)
                {
                    SpecValue += 16;
                }
                dordaNorDataSet.Spec.FindBySpecID(260).Value = SpecValue;

                SpecValue = 0;
                // Bit 1 is set for a forbidden unit price and bit 2 for a forbidden total price,
                // so both forbidden gives 3.
                if (P5_UnitPrice_Forbidden_radioButton.Checked)
                {
                    SpecValue++;
                }
                if (P5_TotalPrice_Forbidden_radioButton.Checked)
                {
                    SpecValue += 2;
                }
                dordaNorDataSet.Spec.FindBySpecID(110).Value = SpecValue;

                // Spec 111 becomes 100 when either the unit price or the total price is limited to
                // lower values, and 0 otherwise.
                if (P5_UnitPrice_OnlyLower_radioButton.Checked || P5_TotalPrice_OnlyLower_radioButton.Checked)
                {
                    dordaNorDataSet.Spec.FindBySpecID(111).Value = 100;
                }
                else
                {
                    dordaNorDataSet.Spec.FindBySpecID(111).Value = 0;
                }

                // Spec 112 follows the same rule for the higher-only buttons.
                if (P5_UnitPrice_OnlyHigher_radioButton.Checked || P5_TotalPrice_OnlyHigher_radioButton.Checked)
                {
                    dordaNorDataSet.Spec.FindBySpecID(112).Value = 100;
                }
                else
                {
                    dordaNorDataSet.Spec.FindBySpecID(112).Value = 0;
                }
                dordaNorDataSet.Spec.FindBySpecID(83).Value = SaveSetting_RadioButton(new RadioButton[] { P5_PriceFProg_0_radioButton, P5_PriceFProg_1_radioButton, P5_PriceFProg_2_radioButton, P5_PriceFProg_3_radioButton, P5_PriceFProg_4_radioButton });
                // The three zero-return buttons store 0, 3 and 4, taken from the int array by
                // position.
                dordaNorDataSet.Spec.FindBySpecID(131).Value = SaveSetting_RadioButton(new RadioButton[] { P5_ZeroReturn_0_radioButton, P5_ZeroReturn_3_radioButton, P5_ZeroReturn_4_radioButton }, new int[] { 0, 3, 4 });
                dordaNorDataSet.Spec.FindBySpecID(118).Value = SaveSetting_RadioButton(new RadioButton[] { P5_VBuffer_0_radioButton, P5_VBuffer_1_radioButton, P5_VBuffer_2_radioButton, P5_VBuffer_3_radioButton });
                dordaNorDataSet.Spec.FindBySpecID(283).Value = SaveSetting_RadioButton(new RadioButton[] { P5_Unconfirmed_0_radioButton, P5_Unconfirmed_1_radioButton, P5_Unconfirmed_2_radioButton });
                dordaNorDataSet.Spec.FindBySpecID(279).Value = SaveSetting_RadioButton(new RadioButton[] { P5_Hangup_0_radioButton, P5_Hangup_1_radioButton, P5_Hangup_2_radioButton, P5_Hangup_3_radioButton });
                dordaNorDataSet.Spec.FindBySpecID(80).Value = P5_Other_PLUFProg_checkBox.Checked ? 1 : 0;
                dordaNorDataSet.Spec.FindBySpecID(81).Value = P5_Other_scPLUFProg_checkBox.Checked ? 1 : 0;
                dordaNorDataSet.Spec.FindBySpecID(82).Value = P5_Other_SpecFProg_checkBox.Checked ? 1 : 0;
                dordaNorDataSet.Spec.FindBySpecID(42).Value = P5_Other_USBboot_checkBox.Checked ? 1 : 0;

                SpecValue = 0;
                // Payment bits are set for unchecked boxes, so the mask is inverted. Bit 1 is
                // never set: all boxes unchecked gives 2 + 4 + 8 + 16 + 32 = 62, and all checked
                // gives 0.
                if (!P5_Payments_A2_checkBox.Checked)
                {
                    SpecValue += 2;
                }
                if (!P5_Payments_A4_checkBox.Checked)
                {
                    SpecValue += 4;
                }
                if (!P5_Payments_A8_checkBox.Checked)
                {
                    SpecValue += 8;
                }
                if (!P5_Payments_A16_checkBox.Checked)
                {
                    SpecValue += 16;
                }
                if (!P5_Payments_A32_checkBox.Checked)
                {
                    SpecValue += 32;
                }
                dordaNorDataSet.Spec.FindBySpecID(282).Value = SpecValue;

                SpecValue = 0;
                // Buy-back bits follow the boxes directly, with weights 1 to 256. All nine checked
                // gives 511.
                if (P5_BuyBack_A1_checkBox.Checked)
                {
                    SpecValue++;
                }
                if (P5_BuyBack_A2_checkBox.Checked)
                {
                    SpecValue += 2;
                }
                if (P5_BuyBack_A4_checkBox.Checked)
                {
                    SpecValue += 4;
                }
                if (P5_BuyBack_A8_checkBox.Checked)
                {
                    SpecValue += 8;
                }
                if (P5_BuyBack_A16_checkBox.Checked)
                {
                    SpecValue += 16;
                }
                if (P5_BuyBack_A32_checkBox.Checked)
                {
                    SpecValue += 32;
                }
                if (P5_BuyBack_A64_checkBox.Checked)
                {
                    SpecValue += 64;
                }
                if (P5_BuyBack_A128_checkBox.Checked)
                {
                    SpecValue += 128;
                }
                if (P5_BuyBack_A256_checkBox.Checked)
                {
                    SpecValue += 256;
                }
                dordaNorDataSet.Spec.FindBySpecID(74).Value = SpecValue;
            }

            if (T7_checkBox.Checked)
            {
                // EnPLU is raised even if nothing in the PLU table changed.
                EnPLU = true;
                try
                {
                    // Commits the edit in progress in the PLU grid. On failure the error is shown
                    // and the edit is cancelled, and the save goes on.
                    pLUBindingSource.EndEdit();
                }
                catch (Exception e)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + e.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pLUBindingSource.CancelEdit();
                }
                // HasChanges covers every table in the dataset, so the Spec, String and Barcode
                // writes above also make it true. Only the PLU table is written here.
                if (dordaNorDataSet.HasChanges())
                {
                    try
                    {
                        pLUTableAdapter.Update(dordaNorDataSet.PLU);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + e.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // This section writes values, sets Valid and raises EnSpec like the sections above.
            // Each out flag tells the caller which kind of data was written.
            if (T8_checkBox.Checked)
            {
                EnSpec = true;
                dordaNorDataSet.Spec.FindBySpecID(135).Valid = dordaNorDataSet.Spec.FindBySpecID(280).Valid = true;
                // The six sales-mode buttons are passed in order to SaveSetting_RadioButton.
                dordaNorDataSet.Spec.FindBySpecID(135).Value = SaveSetting_RadioButton(new RadioButton[] { P8_SalesMode_0_RadioButton, P8_SalesMode_1_RadioButton, P8_SalesMode_2_RadioButton, P8_SalesMode_3_RadioButton, P8_SalesMode_4_RadioButton, P8_SalesMode_5_RadioButton });
                dordaNorDataSet.Spec.FindBySpecID(280).Value = P8_Sales_Auth_CheckBox.Checked ? 1 : 0;
            }

            // Each table is written once, after all sections. Exceptions from these updates are
            // not caught here and reach the caller.
            barcodeTableAdapter.Update(dordaNorDataSet.Barcode);
            specTableAdapter.Update(dordaNorDataSet.Spec);
            stringTableAdapter.Update(dordaNorDataSet.String);
        }

        /// <summary>
        /// Saves each edited PLU row as soon as it changes. It does nothing while NoPLURowChanged
        /// is set, which DataSet_Refresh does during a reload.
        /// </summary>
        private void PLU_PLURowChanged(object sender, DORDANORDataSet.PLURowChangeEvent e)
        {
            if (NoPLURowChanged)
            {
                return;
            }
            // RejectChanges and Update raise Rollback and Commit change events for a row. Ignoring
            // them keeps this handler's own reject and save calls from re-entering it.
            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
            {
                return;
            }
            // A row above maxPLUID is reverted. RejectChanges restores the row's original values
            // and removes a row that was only added.
            if (e.Row.PLUID > Properties.Settings.Default.maxPLUID)  // Internal PLU
            {
                e.Row.RejectChanges();
                return;
            }
            // A row below minUserPLUID is reverted too, unless Program.right is nonzero.
            if (e.Row.PLUID < Properties.Settings.Default.minUserPLUID && Program.right == 0) // Fixed PLU
            {
                e.Row.RejectChanges();
                return;
            }
            // The handler is detached while Valid is set, so that change does not raise a nested
            // call to this handler.
            dordaNorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
            e.Row.Valid = true;
            dordaNorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;

            try
            {
                // DataSet_PLUChanged is set only when the update succeeds. On failure the message
                // is shown and the row stays pending.
                pLUTableAdapter.Update(dordaNorDataSet.PLU);
                DataSet_PLUChanged = true;
            }
            catch (Exception Error)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + Error.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void QuickSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler is detached first, so the commits below are saved once by the update
            // here and not also row by row.
            dordaNorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;

            // Selecting and validating moves focus off the active control so its value reaches the
            // binding before EndEdit.
            this.Select(true, true);
            this.Validate();
            try
            {
                pLUBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                pLUBindingSource.CancelEdit();
            }
            // As in SaveSetting, HasChanges checks the whole dataset, but only the PLU table is
            // written.
            if (dordaNorDataSet.HasChanges())
            {
                try
                {
                    pLUTableAdapter.Update(dordaNorDataSet.PLU);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fills Label and LabelItem and computes each item's Display text with GetDisplay.
        /// </summary>
        private void SysSetForm_Load_Label()
        {
            labelTableAdapter.Fill(dordaNorDataSet.Label);
            labelItemTableAdapter.Fill(dordaNorDataSet.LabelItem);
            foreach (DORDANORDataSet.LabelItemRow Row in dordaNorDataSet.LabelItem)
            {
                Row.Display = GetDisplay(Row);
            }
            // AcceptChanges marks the computed Display values as unchanged, so a later Update does
            // not write them back.
            dordaNorDataSet.LabelItem.AcceptChanges();
        }

        private DORDANORDataSet.LabelRow GetCurrentLabelRow()
        {
            // Position is -1 when the binding source has no rows, and then the method returns
            // null.
            if (labelBindingSource.Position == -1)
            {
                return null;
            }
            DataRowView RowView = (DataRowView)labelBindingSource.Current;
            return (DORDANORDataSet.LabelRow)RowView.Row;
        }

        public void DataSet_Refresh(string Type)
        {
            // Called from another thread, it re-enters itself on the UI thread with Invoke, which
            // waits until that call finishes.
            if (this.InvokeRequired)
            {
                DataSet_RefreshCallback d = new DataSet_RefreshCallback(DataSet_Refresh);
                this.Invoke(d, new object[] { Type });
            }
            else
            {
                if (Type == "Label")
                {
                    // Remembers the current LabelID so the selection can be restored after the
                    // reload. With no current row the ID is unused.
                    DORDANORDataSet.LabelRow CurrentRow = GetCurrentLabelRow();
                    bool HasCurrent = CurrentRow != null;
                    int Index1 = HasCurrent ? CurrentRow.LabelID : 0;
                    // LabelItem is cleared before Label, and the tables are then refilled in the
                    // same order as at load.
                    dordaNorDataSet.LabelItem.Clear();
                    dordaNorDataSet.Label.Clear();
                    labelTableAdapter.Fill(dordaNorDataSet.Label);
                    labelItemTableAdapter.Fill(dordaNorDataSet.LabelItem);
                    foreach (DORDANORDataSet.LabelItemRow Row in dordaNorDataSet.LabelItem)
                    {
                        Row.Display = GetDisplay(Row);
                    }
                    dordaNorDataSet.LabelItem.AcceptChanges();
                    labelBindingSource.ResetBindings(false);
                    labelItemBindingSource.ResetBindings(false);
                    if (HasCurrent)
                    {
                        // Find searches for the remembered LabelID. If the label is gone, it
                        // returns -1 and the position set by the reset is kept.
                        int Index2 = labelBindingSource.Find("LabelID", Index1);
                        if (Index2 != -1)
                        {
                            labelBindingSource.Position = Index2;
                        }
                    }
                }
                // The two type checks are separate, and any other Type string does nothing.
                if (Type == "PLU")
                {
                    // The flag stays set through Clear, Fill and the binding reset, so the
                    // reloaded rows are not saved back by PLU_PLURowChanged.
                    NoPLURowChanged = true;
                    dordaNorDataSet.PLU.Clear();
                    pLUTableAdapter.Fill(dordaNorDataSet.PLU);
                    pLUBindingSource.ResetBindings(false);
                    NoPLURowChanged = false;
                }
            }
        }

        private void DataSet_Update(string Type)
        {
            // Passes the type on with "QuickSetForm" as the name of the calling form.
            Program.mf.DataSet_Update(Type, "QuickSetForm");
        }

        #region Others

        private void SysSetForm_Load(object sender, EventArgs e)
        {
            // Applies the stored custom font before the controls are filled.
            this.Font = Properties.Settings.Default.CustomFont;
            string AppStartupPath = Application.StartupPath;
            string ComboPath = AppStartupPath + @"\Combo.xml";
            // ReadXml loads Combo.xml into uIDataSet. The "PLU Text" entry below must exist there,
            // because its ValueDisplay is read without a null check.
            uIDataSet.ReadXml(ComboPath);
            // PLU Text
            string VD = uIDataSet.SimCombo.FindByName("PLU Text").ValueDisplay;

            // ValueDisplay alternates value and display text, separated by '|'. For example,
            // "0|A|1|B" gives two entries, (0, "A") and (1, "B"). An odd last element is dropped
            // by the division by two, and a value that is not an integer makes int.Parse throw.
            string[] ValueDisplay = VD.Split('|');
            SimComboVD_No[] LineTypes1 = new SimComboVD_No[ValueDisplay.Length / 2];
            SimComboVD_No[] LineTypes2 = new SimComboVD_No[ValueDisplay.Length / 2];
            for (int i = 0; i < ValueDisplay.Length / 2; ++i)
            {
                SimComboVD_No _Combo = new SimComboVD_No();
                _Combo.Value = int.Parse(ValueDisplay[i * 2]);
                _Combo.Display = ValueDisplay[i * 2 + 1];
                // Both arrays hold the same entry objects. Because each combo gets its own array,
                // the two combos are managed by separate currency managers, so choosing in one
                // does not move the other.
                LineTypes1[i] = LineTypes2[i] = _Combo;
            }
            P3_PLUinfo_S1_comboBox.ValueMember = P3_PLUinfo_S2_comboBox.ValueMember = "Value";
            P3_PLUinfo_S1_comboBox.DisplayMember = P3_PLUinfo_S2_comboBox.DisplayMember = "Display";
            P3_PLUinfo_S1_comboBox.DataSource = LineTypes1;
            P3_PLUinfo_S2_comboBox.DataSource = LineTypes2;

            string LabelItemPath = AppStartupPath + @"\LabelItem.xml";
            // LabelItem.xml is read into the same uIDataSet after the combo entries have been
            // parsed.
            uIDataSet.ReadXml(LabelItemPath);

            SysSetForm_Load_Label();
            // The row-change handler is attached after the label tables are filled and before the
            // settings are read.
            dordaNorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;
            GetSetting();
            GetSetting_OpenClose();
            // The tool-strip button and the checkbox both start from the stored quickSettingClear
            // setting.
            P0_ClearUnrelated_toolStripButton.Checked = P0_ClearUnrelated_checkbox.Checked = Properties.Settings.Default.quickSettingClear;
            // The standard "F" format takes the stored digit count. For example, Format_Price = 2
            // gives "F2", which shows 12.5 as 12.50.
            priceTextBoxColumn.DefaultCellStyle.Format = "F" + Properties.Settings.Default.Format_Price.ToString();
            tareTextBoxColumn.DefaultCellStyle.Format = "F" + Properties.Settings.Default.Format_Weight.ToString();

            Tx_Height();
        }
        #endregion
    }
}
