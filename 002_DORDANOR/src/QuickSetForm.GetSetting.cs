/*
 * Loads the stored settings tables into the typed dataset, then copies individual Spec and String
 * values into the quick-setup form's controls page by page. A Spec or String row is looked up by
 * fixed ID, and its integer Value becomes a checkbox state (zero means unchecked), a combo index,
 * a numeric value or one button of a radio group. A paired helper turns a checked radio group back
 * into its stored integer. The parameterless SaveSetting runs the full save overload and drops the
 * status flags it reports.
 */
using System;
using System.Windows.Forms;

namespace DORDANOR
{
  public partial class QuickSetForm : Form
  {
    private void GetSetting()
    {
      //  適用設定值
      barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
      specTableAdapter.Fill(dordaNorDataSet.Spec);
      stringTableAdapter.Fill(dordaNorDataSet.String);
      unitTableAdapter.Fill(dordaNorDataSet.Unit);
      // Detaching the row-changed handler keeps Fill from raising it for every loaded PLU row; it
      // is reattached once the table is full.
      dordaNorDataSet.PLU.PLURowChanged -= PLU_PLURowChanged;
      pLUTableAdapter.Fill(dordaNorDataSet.PLU);
      dordaNorDataSet.PLU.PLURowChanged += PLU_PLURowChanged;
      //  Page 1
      {
        // Each looked-up Spec ID must exist after Fill, because a typed-dataset Find returns null
        // for a missing key and reading Value would then throw.
        ItemID = dordaNorDataSet.Spec.FindBySpecID(0).Value;
        SumID = dordaNorDataSet.Spec.FindBySpecID(5).Value;
        // Called after both IDs are assigned, so the handler works from the freshly loaded values.
        P6_xID_radioButton_CheckedChanged();
        P6_ItemRotate_checkBox.Checked = !(dordaNorDataSet.Spec.FindBySpecID(04).Value == 0);
        P6_SumRotate_checkBox.Checked = !(dordaNorDataSet.Spec.FindBySpecID(09).Value == 0);
        // When Spec 21 is hidden, gap paper cannot be chosen, so plain paper is forced and the gap
        // controls are disabled whatever the stored value says.
        if (dordaNorDataSet.Spec.FindBySpecID(21).Visible)
        {
          if (dordaNorDataSet.Spec.FindBySpecID(21).Value == 0)
          {
            P6_PlainPapper_radio.Checked = true;
          }
          else
          {
            P6_GapPapper_radio.Checked = true;
          }
        }
        else
        {
          P6_PlainPapper_radio.Checked = true;
          P6_GapPapper_radio.Enabled = false;
          P6_GapGray_numericUpDown.Enabled = false;
        }
        // The gap gray value is still loaded when its control is disabled; a stored value outside
        // the control's Minimum–Maximum range makes the assignment throw.
        P6_GapGray_numericUpDown.Value = dordaNorDataSet.Spec.FindBySpecID(22).Value;
        P6_PlainGray_numericUpDown.Value = dordaNorDataSet.Spec.FindBySpecID(23).Value;
        labelBindingSource_GetName();
        GetSetting_barcode();
      }
      //  Page 2
      {
        // Spec 104 picks one of the six time-format buttons.
        int tmpSpecID = dordaNorDataSet.Spec.FindBySpecID(104).Value;
        RadioButton[] rbs = new RadioButton[6];
        rbs[0] = P2_TimeP0_radioButton;
        rbs[1] = P2_TimeP1_radioButton;
        rbs[2] = P2_TimeP2_radioButton;
        rbs[3] = P2_TimeP3_radioButton;
        rbs[4] = P2_TimeP4_radioButton;
        rbs[5] = P2_TimeP5_radioButton;
        GetSetting_RadioButton(tmpSpecID, rbs);
        P2_Prefix_textBox.Text = dordaNorDataSet.String.FindByStringID(2).Value;
        P2_Suffix_textBox.Text = dordaNorDataSet.String.FindByStringID(3).Value;
        P2_PrintUnit_Amount_checkbox.Checked = !(dordaNorDataSet.Spec.FindBySpecID(185).Value == 0);
        P2_PrintUnit_UPrice_checkbox.Checked = !(dordaNorDataSet.Spec.FindBySpecID(186).Value == 0);
        P2_PrintUnit_Money_checkbox.Checked = !(dordaNorDataSet.Spec.FindBySpecID(187).Value == 0);
        // Runs only after all three print-unit boxes are set, so it sees their combined state.
        P2_PrintUnit_X_Changed();
      }
      //  Page 3
      {
        #region "RadioButton的設定"
        int PLU_inf_1_tmpSpecID = dordaNorDataSet.Spec.FindBySpecID(190).Value;
        RadioButton[] PLU_inf_1_rbs = new RadioButton[4];
        PLU_inf_1_rbs[0] = P3_PLUinfo_Font0_radioButton;
        PLU_inf_1_rbs[1] = P3_PLUinfo_Font1_radioButton;
        PLU_inf_1_rbs[2] = P3_PLUinfo_Font2_radioButton;
        PLU_inf_1_rbs[3] = P3_PLUinfo_Font3_radioButton;
        GetSetting_RadioButton(PLU_inf_1_tmpSpecID, PLU_inf_1_rbs);

        int PLU_inf_2_tmpSpecID = dordaNorDataSet.Spec.FindBySpecID(191).Value;
        RadioButton[] PLU_inf_2_rbs = new RadioButton[4];
        PLU_inf_2_rbs[0] = P3_noPLUinfo_Font0_radioButton;
        PLU_inf_2_rbs[1] = P3_noPLUinfo_Font1_radioButton;
        PLU_inf_2_rbs[2] = P3_noPLUinfo_Font2_radioButton;
        PLU_inf_2_rbs[3] = P3_noPLUinfo_Font3_radioButton;
        GetSetting_RadioButton(PLU_inf_2_tmpSpecID, PLU_inf_2_rbs);

        // The stored value is used directly as the item index, so it must be -1 or a valid index,
        // or the assignment throws.
        P3_PLUinfo_S1_comboBox.SelectedIndex = dordaNorDataSet.Spec.FindBySpecID(194).Value;
        P3_PLUinfo_S2_comboBox.SelectedIndex = dordaNorDataSet.Spec.FindBySpecID(195).Value;
        // Double source is shown as on whenever the two source selections differ, e.g. indexes 0
        // and 2 give checked, while 1 and 1 give unchecked.
        P3_DoubleSource_checkBox.Checked = !(P3_PLUinfo_S1_comboBox.SelectedIndex == P3_PLUinfo_S2_comboBox.SelectedIndex);
        if (dordaNorDataSet.Spec.FindBySpecID(193).Value == 0)
        {
          P3_Accedinfo_Source0_radioButton.Checked = true;
        }
        else
        {
          P3_Accedinfo_Source1_radioButton.Checked = true;
        }
        #region "Idle資訊"
        int tmpInt;
        tmpInt = dordaNorDataSet.Spec.FindBySpecID(192).Value;
        // Values 0 to 3 all map to the first source. Only 4, 5 and 23 pick other buttons, and any
        // other value leaves the group as it was.
        if (tmpInt <= 3)
        {
          P3_Idleinfo_Source0_radioButton.Checked = true;
        }
        else if (tmpInt == 4)
        {
          P3_Idleinfo_Source1_radioButton.Checked = true;
        }
        else if (tmpInt == 5)
        {
          P3_Idleinfo_Source2_radioButton.Checked = true;
        }
        else if (tmpInt == 23)
        {
          P3_Idleinfo_Source3_radioButton.Checked = true;
          // Only the custom-text source (23) loads its text, from String 19.
          P3_Idleinfo_Source3_textBox.Text = dordaNorDataSet.String.FindByStringID(19).Value;
        }
        #endregion
        // Called after the idle selection is final so it acts on the chosen button.
        P3_Idleinfo_Source3_radioButton_CheckedChanged();
        #endregion
        //  Page 3
      }
      //  Page 4
      {
        #region "RadioButton的設定"
        int tmpInt;

        int UPrice_Point_tmpSpecID = dordaNorDataSet.Spec.FindBySpecID(202).Value;
        RadioButton[] UPrice_Point_rbs = new RadioButton[4];
        UPrice_Point_rbs[0] = P4_UPriceRadixPoint0_radioButton;
        UPrice_Point_rbs[1] = P4_UPriceRadixPoint1_radioButton;
        UPrice_Point_rbs[2] = P4_UPriceRadixPoint2_radioButton;
        UPrice_Point_rbs[3] = P4_UPriceRadixPoint3_radioButton;
        GetSetting_RadioButton(UPrice_Point_tmpSpecID, UPrice_Point_rbs);

        int Total_Point_tmpSpecID = dordaNorDataSet.Spec.FindBySpecID(203).Value;
        RadioButton[] Total_Point_rbs = new RadioButton[4];
        Total_Point_rbs[0] = P4_TotalRadixPoint0_radioButton;
        Total_Point_rbs[1] = P4_TotalRadixPoint1_radioButton;
        Total_Point_rbs[2] = P4_TotalRadixPoint2_radioButton;
        Total_Point_rbs[3] = P4_TotalRadixPoint3_radioButton;
        GetSetting_RadioButton(Total_Point_tmpSpecID, Total_Point_rbs);

        tmpInt = dordaNorDataSet.Spec.FindBySpecID(100).Value;
        RadioButton[] Item_Round_rbs = new RadioButton[5];
        Item_Round_rbs[0] = P4_ItemRounding0_S0_radioButton;
        Item_Round_rbs[1] = P4_ItemRounding1_S9_radioButton;
        Item_Round_rbs[2] = P4_ItemRounding2_S1_radioButton;
        Item_Round_rbs[3] = P4_ItemRounding3_S10_radioButton;
        Item_Round_rbs[4] = P4_ItemRounding4_S2_radioButton;
        // The array gives the stored value for each button in display order, so button 1 stands
        // for 9 and button 3 for 10, not their indexes.
        GetSetting_RadioButton(tmpInt, Item_Round_rbs, new int[] { 0, 9, 1, 10, 2 });

        tmpInt = dordaNorDataSet.Spec.FindBySpecID(101).Value;
        RadioButton[] Total_Round_rbs = new RadioButton[5];
        Total_Round_rbs[0] = P4_TotalRounding0_S0_radioButton;
        Total_Round_rbs[1] = P4_TotalRounding1_S9_radioButton;
        Total_Round_rbs[2] = P4_TotalRounding2_S1_radioButton;
        Total_Round_rbs[3] = P4_TotalRounding3_S10_radioButton;
        Total_Round_rbs[4] = P4_TotalRounding4_S2_radioButton;
        GetSetting_RadioButton(tmpInt, Total_Round_rbs, new int[] { 0, 9, 1, 10, 2 });
        #endregion

        // Runs after both radix groups and both rounding groups are set.
        P4_PointEnableCheck();
      }
      //  Page 5
      {
        // Fifteen Spec values are passed by position, so this order must match the parameter order
        // of GetSetting_Manager.
        GetSetting_Manager(dordaNorDataSet.Spec.FindBySpecID(260).Value,
                           dordaNorDataSet.Spec.FindBySpecID(110).Value, dordaNorDataSet.Spec.FindBySpecID(111).Value, dordaNorDataSet.Spec.FindBySpecID(112).Value,
                           dordaNorDataSet.Spec.FindBySpecID(083).Value, dordaNorDataSet.Spec.FindBySpecID(131).Value, dordaNorDataSet.Spec.FindBySpecID(118).Value,
                           dordaNorDataSet.Spec.FindBySpecID(080).Value, dordaNorDataSet.Spec.FindBySpecID(081).Value, dordaNorDataSet.Spec.FindBySpecID(082).Value, dordaNorDataSet.Spec.FindBySpecID(042).Value, dordaNorDataSet.Spec.FindBySpecID(283).Value,
                           dordaNorDataSet.Spec.FindBySpecID(279).Value, dordaNorDataSet.Spec.FindBySpecID(282).Value,
                           dordaNorDataSet.Spec.FindBySpecID(074).Value);
        Tx_checkBox_CheckedChanged_Ori();
      }
    }

    /// <summary>
    /// Scans from the last button down and returns the table entry for the first checked one found.
    /// For the rounding groups with {0, 9, 1, 10, 2}, a checked fourth button (index 3) returns 10.
    /// If the lengths differ or nothing is checked, the result is 0, which cannot be told apart
    /// from a table entry of 0.
    /// </summary>
    private int SaveSetting_RadioButton(RadioButton[] rb, int[] tb)
    {
      int rbLen = rb.Length;
      if (rbLen == tb.Length)
      {
        while (rbLen != 0)
        {
          rbLen--;
          if (rb[rbLen].Checked)
          {
            return tb[rbLen];
          }
        }
      }
      return 0;
    }

    /// <summary>
    /// Builds an identity table, e.g. four buttons give {0, 1, 2, 3}, so the result is the index of
    /// the checked button, or 0 if none is checked.
    /// </summary>
    private int SaveSetting_RadioButton(RadioButton[] rb)
    {
      int rbCount = rb.Length;
      int[] tb = new int[rbCount];

      while (rbCount != 0)
      {
        rbCount--;
        tb[rbCount] = (int)rbCount;
      }
      return SaveSetting_RadioButton(rb, tb);
    }

    /// <summary>
    /// The five flags reported by the full save overload are not used here.
    /// </summary>
    private void SaveSetting()
    {
      bool PopStatusBarMsg = false;
      bool PopStatusBarError = false;
      bool NeedReconnect = false;

      bool NeedRestartDORDANOR = false;
      bool HTML_USE = false;
      SaveSetting(out PopStatusBarMsg, out PopStatusBarError,
                  out NeedReconnect, out NeedRestartDORDANOR, out HTML_USE); return;
    }
  }
}
