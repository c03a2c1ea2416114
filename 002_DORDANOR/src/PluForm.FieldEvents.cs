/*
 * Keeps a PLU editing form's optional weighing panels in step with the sale type, the unit and a
 * numeric flag value. UnitID_Check reads the sale-type and unit combo boxes and the flag check
 * boxes, shows or hides the measure, save-as-weight, tare, tare-percent and fixed-weight panels,
 * and moves the shared editors into whichever panel is shown. Flag_NumericUpDown_ValueChanged
 * works in both directions: a change to the numeric flag sets the check boxes from its bits, and a
 * check-box click rebuilds the flag from the boxes. Both directions end in UnitID_Check. The
 * remaining handlers show the tax-rate panel by tax type, format bitmap list entries and pass name
 * key presses on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using DORDANOR.Properties;

namespace DORDANOR
{
  public partial class PluForm : Form
  {
    /// <summary>
    /// Sale types 2 to 6 hide every weighing panel, and type 1 shows only tare, if the setting
    /// allows it. Any other sale type depends on the unit: unit 0 hides all panels, unit 2 gets the
    /// measure-word and pieces-in-weight panels, and every other unit gets fixed weight or tare
    /// with an optional percent.
    /// </summary>
    private void UnitID_Check()
    {
      try
      {
        // A missing or non-int selection makes this cast throw, and the catch then hides the
        // panels.
        int stype = (int)SType_ComboBox.SelectedValue;
        if (stype >= 2 && stype <= 6)
        {
          Basic_Measure_Panel.Visible = false;
          Basic_SaveAsWeight_Panel.Visible = false;
          Basic_Tare_Panel.Visible = false;
          Basic_TarePencent_Panel.Visible = false;
          Basic_FixedWeight_Panel.Visible = false;
        }
        else if (stype == 1)
        {
          Basic_Measure_Panel.Visible = false;
          Basic_SaveAsWeight_Panel.Visible = false;
          Basic_Tare_Panel.Visible = Settings.Default.Enable_PLU_Tare;
          Basic_TarePencent_Panel.Visible = false;
          Basic_FixedWeight_Panel.Visible = false;
        }
        else
        {
          int unitid = (int)unitIDComboBox.SelectedValue;
          if (unitid == 0)
          {
            Basic_Measure_Panel.Visible = false;
            Basic_SaveAsWeight_Panel.Visible = false;
            Basic_Tare_Panel.Visible = false;
            Basic_TarePencent_Panel.Visible = false;
            Basic_FixedWeight_Panel.Visible = false;
          }
          else if (unitid == 2)
          {
            Basic_Measure_Panel.Visible = Settings.Default.Enable_PLU_MeasureWord;
            Basic_SaveAsWeight_Panel.Visible = Settings.Default.Enable_PLU_PcsSaveInWeight;
            Basic_Tare_Panel.Visible = false;
            Basic_TarePencent_Panel.Visible = false;
            Basic_FixedWeight_Panel.Visible = false;
            // text7TextBox is shared. With measure checked it moves into the measure panel as a
            // single-line box at Measure_Pos_TextBox's bounds, and Text_7_Panel is hidden.
            // Otherwise it goes back, multiline, to text7_Pos_TextBox's bounds inside
            // Text_7_Panel.
            this.Text_7_Panel.Visible = !Measure_CheckBox.Checked;
            if (Measure_CheckBox.Checked)
            {
              text7TextBox.Parent = Basic_Measure_Panel;
              text7TextBox.Bounds = Measure_Pos_TextBox.Bounds;
              text7TextBox.Multiline = false;
            }
            else
            {
              text7TextBox.Parent = textPage;
              text7TextBox.Bounds = text7_Pos_TextBox.Bounds;
              text7TextBox.Parent = Text_7_Panel;
              text7TextBox.Multiline = true;
            }
            text7TextBox.Visible = true;
          }
          else
          {
            Basic_Measure_Panel.Visible = false;
            Basic_SaveAsWeight_Panel.Visible = false;
            // Fixed weight takes tareNumericUpDown into the fixed-weight panel, so the tare and
            // percent panels hide. Otherwise the same control goes back to the tare panel.
            if (FixedWeight_CheckBox.Checked)
            {
              tareNumericUpDown.Parent = Basic_FixedWeight_Panel;
              tareNumericUpDown.Bounds = FixedWeight_Pos_NumericUpDown.Bounds;
              tareNumericUpDown.Visible = true;
              Basic_Tare_Panel.Visible = false;
              Basic_TarePencent_Panel.Visible = false;
              Basic_FixedWeight_Panel.Visible = true;
            }
            else
            {
              tareNumericUpDown.Parent = Basic_Tare_Panel;
              tareNumericUpDown.Bounds = Tare_Pos_NumericUpDown.Bounds;
              tareNumericUpDown.Visible = true;
              Basic_Tare_Panel.Visible = Settings.Default.Enable_PLU_Tare;
              if (TarePencent_CheckBox.Checked)
              {
                Basic_FixedWeight_Panel.Visible = false;
                Basic_TarePencent_Panel.Visible = true;
                FlagValue_NumericUpDown.Parent = Basic_TarePencent_Panel;
                FlagValue_NumericUpDown.Bounds = TarePencent_Pos_NumericUpDown.Bounds;
                FlagValue_NumericUpDown.Visible = true;
                TarePencent_Pos_Label.Visible = true;
                // The tare percent is limited to 0 through 99.
                FlagValue_NumericUpDown.Maximum = 99;
                FlagValue_NumericUpDown.Minimum = 0;
              }
              else
              {
                // With percent unticked, the fixed-weight and percent panels stay offered
                // according to their settings, so either can still be ticked.
                Basic_FixedWeight_Panel.Visible = Settings.Default.Enable_PLU_FixedWeight;
                Basic_TarePencent_Panel.Visible = Settings.Default.Enable_PLU_PercentTare;
                FlagValue_NumericUpDown.Visible = false;
                TarePencent_Pos_Label.Visible = false;
              }
            }
          }
        }
      }
      catch (Exception exc)
      {
        // The catch leaves Basic_SaveAsWeight_Panel as it was.
        this.Basic_Measure_Panel.Visible = false;
        this.Basic_Tare_Panel.Visible = false;
        this.Basic_TarePencent_Panel.Visible = false;
        this.Basic_FixedWeight_Panel.Visible = false;
      }
      // Runs after every path, the catch included, and sets the layout height to 100 pixels below
      // the bottom of TE2_label.
      this.Basic_TableLayoutPanel.Size = new Size(Basic_TableLayoutPanel.Size.Width, TE2_label.Location.Y + TE2_label.Size.Height + 100);
    }

    private void unitIDComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
      // Clearing the flag clears the check boxes through the ValueChanged handler when the value
      // actually changes. The explicit UnitID_Check covers the case where it was already 0.
      Flag_NumericUpDown.Value = 0;
      UnitID_Check();
    }

    private void Measure_CheckBox_Click(object sender, EventArgs e)
    {
      // Ticking or unticking measure discards the text7TextBox content.
      text7TextBox.Text = "";
      Flag_Changed(sender, e);
    }

    private void Flag_NumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      // Bit 1 is measure, bit 2 drives both save-as-weight and fixed weight, and bit 4 is tare
      // percent. Example: flag 6 ticks save-as-weight, fixed weight and percent, and unticks
      // measure. Setting Checked from code does not raise Click, so the click handlers are not
      // re-entered here.
      if (sender == this.Flag_NumericUpDown)
      {
        int flag = (int)Flag_NumericUpDown.Value;
        Measure_CheckBox.Checked = !((flag & 0x01) == 0);
        SaveAsWeight_CheckBox.Checked = !((flag & 0x02) == 0);
        FixedWeight_CheckBox.Checked = !((flag & 0x02) == 0);
        TarePencent_CheckBox.Checked = !((flag & 0x04) == 0);
      }
      else
      {
        // Unit 2 packs measure and save-as-weight, so both ticked gives 3. Other units pack fixed
        // weight and percent, so both ticked gives 6.
        int unitid = (int)unitIDComboBox.SelectedValue;
        if (unitid == 2)
        {
          int value = 0;
          if (Measure_CheckBox.Checked)
          {
            value |= 1;
          }
          if (SaveAsWeight_CheckBox.Checked)
          {
            value |= 2;
          }
          // Detaching the handler stops the assignment from re-deriving the check boxes from the
          // new value.
          Flag_NumericUpDown.ValueChanged -= Flag_NumericUpDown_ValueChanged;
          Flag_NumericUpDown.Value = value;
          Flag_NumericUpDown.ValueChanged += Flag_NumericUpDown_ValueChanged;
        }
        else
        {
          int value = 0;
          if (FixedWeight_CheckBox.Checked)
          {
            value |= 2;
          }
          if (TarePencent_CheckBox.Checked)
          {
            value |= 4;
          }
          Flag_NumericUpDown.ValueChanged -= Flag_NumericUpDown_ValueChanged;
          Flag_NumericUpDown.Value = value;
          Flag_NumericUpDown.ValueChanged += Flag_NumericUpDown_ValueChanged;
        }
      }
      UnitID_Check();
    }

    /// <summary>
    /// Passes the clicked box as sender, so the handler takes the rebuild-from-check-boxes branch.
    /// </summary>
    private void Flag_Changed(object sender, EventArgs e)
    {
      Flag_NumericUpDown_ValueChanged(sender, e);
    }

    private void taxTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
      try
      {
        int tptype = (int)taxTypeComboBox.SelectedValue;
        // Tax type 1 or higher shows the rate panel. Zero, a negative value or a failed cast hides
        // it.
        if (tptype >= 1)
        {
          Basic_TaxRate_Panel.Visible = true;
        }
        else
        {
          Basic_TaxRate_Panel.Visible = false;
        }
      }
      catch (Exception exc)
      {
        Basic_TaxRate_Panel.Visible = false;
      }
    }

    /// <summary>
    /// Pairs an int value with display text.
    /// </summary>
    private class SimComboVD_No
    {
      public int Value { get; set; }
      public string Display { get; set; }
    }

    private delegate void DataSet_RefreshCallback(string Type);

    /// <summary>
    /// A row with ID 3, Name Logo and an empty PicSize shows as "3 - Logo". With a size, it is
    /// appended in parentheses.
    /// </summary>
    private void Bitmap_ComboBox_Format(object sender, ListControlConvertEventArgs e)
    {
      DataRowView drv = (DataRowView)e.ListItem;

      if (drv != null)
      {
        string size = (string)drv["PicSize"];
        if (size.Length > 0)
        {
          e.Value = string.Format("{0} - {1} ({2})", drv["ID"], drv["Name"], drv["PicSize"]);
        }
        else
        {
          e.Value = string.Format("{0} - {1}", drv["ID"], drv["Name"]);
        }
      }
    }

    private void nameTextBox_KeyDown(object sender, KeyEventArgs e)
    {
      Program.TextSizeChange((TextBox)sender, e.KeyCode);
    }

    /// <summary>
    /// Rebuilds the flag like Measure_CheckBox_Click but keeps the text-7 content.
    /// </summary>
    private void SaveAsWeight_CheckBox_Click(object sender, EventArgs e)
    {
      Flag_Changed(sender, e);
    }
  }
}
