/*
 * Loads rows from a Custom.xml file in the application's startup folder and keeps the first row
 * found for each of four Table names. A separate routine locks the wizard into one fixed setup. It
 * hides payment, hangup, radix-point, unit and update controls, forces prepack one-item label
 * printing, and relabels two grid columns.
 */
using System.Data;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Diagnostics.Tracing;

namespace DORDANOR
{
    public partial class WizardForm : Form
    {
        CheckBox Mode_OneItemOnly_checkBox;
        RadioButton Mode_CashRegister_RadioButton;
        RadioButton Mode_LabelPrint_RadioButton;
        UIDataSet uIDataSet;
        GroupBox P5_Hangup_groupBox;
        GroupBox P5_PriceFProg_groupBox;
        GroupBox P5_TotalPrice_groupBox;
        GroupBox P5_Payments_groupBox;
        TextBox P5_AM_PriceFProg_textBox;
        TextBox P5_AM_Drawer_textBox;
        TextBox P5_AM_Account_textBox;
        CheckBox P5_AM_PriceFProg_checkBox;
        CheckBox P5_AM_Drawer_checkBox;
        CheckBox P5_AM_Account_checkBox;
        CheckBox BuyBack_CheckBox;
        CheckBox FProgPrice_CheckBox;
        CheckBox HangupRead_CheckBox;
        CheckBox HangupWrite_CheckBox;
        CheckBox Drawer_CheckBox;
        Button P4_UpdateSoftware_button;
        GroupBox P4_UPriceRadixPoint_groupBox;
        GroupBox P4_TotalRadixPoint_groupBox;
        GroupBox P2_UnitSetting_groupBox;
        CheckBox Mode_ScanInternalBarcode_checkBox;
        DataGridViewTextBoxColumn costDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn text6DataGridViewTextBoxColumn;
        /// <summary>
        /// Each of these stays null when Custom.xml has no row whose Table value matches, so
        /// callers must check before use.
        /// </summary>
        UIDataSet.CustomRow custom1Row;
        UIDataSet.CustomRow custom2Row;
        UIDataSet.CustomRow custom3Row;
        UIDataSet.CustomRow custom4Row;

        void FindCustom()
        {
            // The path uses a backslash separator, so the file has to sit beside the executable.
            string str_Path = Application.StartupPath + @"\" + "Custom.xml";
            // DataTable.ReadXml with a missing file throws, and nothing here catches it.
            uIDataSet.Custom.ReadXml(str_Path);
            // Only the first matching row is kept; duplicates with the same Table value are
            // ignored.
            DataRow[] dataRows = uIDataSet.Custom.Select("[Table] = 'Custom1'");
            if (dataRows.Length > 0)
                custom1Row = dataRows[0] as UIDataSet.CustomRow;
            dataRows = uIDataSet.Custom.Select("[Table] = 'Custom2'");
            if (dataRows.Length > 0)
                custom2Row = dataRows[0] as UIDataSet.CustomRow;
            dataRows = uIDataSet.Custom.Select("[Table] = 'Custom3'");
            if (dataRows.Length > 0)
                custom3Row = dataRows[0] as UIDataSet.CustomRow;
            dataRows = uIDataSet.Custom.Select("[Table] = 'Custom4'");
            if (dataRows.Length > 0)
                custom4Row = dataRows[0] as UIDataSet.CustomRow;
        }

        private void LangSocket_Syrilia()
        {
            // The chained assignment passes the final false leftward, so all nineteen listed
            // controls become hidden.
            P5_AM_Account_checkBox.Visible = P5_AM_Account_textBox.Visible = P5_AM_Drawer_checkBox.Visible = P5_AM_Drawer_textBox.Visible =
            P5_AM_PriceFProg_checkBox.Visible = P5_AM_PriceFProg_textBox.Visible = HangupWrite_CheckBox.Visible = FProgPrice_CheckBox.Visible =
            Drawer_CheckBox.Visible = HangupRead_CheckBox.Visible = BuyBack_CheckBox.Visible = P5_TotalPrice_groupBox.Visible =
            P5_PriceFProg_groupBox.Visible = P5_Payments_groupBox.Visible = P5_Hangup_groupBox.Visible = P4_UPriceRadixPoint_groupBox.Visible = 
            P4_TotalRadixPoint_groupBox.Visible = P4_UpdateSoftware_button.Visible = P2_UnitSetting_groupBox.Visible = false;

            // The settings flags and the matching UI controls are both set, then those controls
            // are hidden so the user cannot undo the choice.
            ctSC.Mode_Prepack = ctSC.Mode_OneItemOnly = true;
            Mode_LabelPrint_RadioButton.Checked = Mode_OneItemOnly_checkBox.Checked = true;
            Mode_OneItemOnly_checkBox.Visible = Mode_CashRegister_RadioButton.Visible = Mode_ScanInternalBarcode_checkBox.Visible = false;

            text6DataGridViewTextBoxColumn.HeaderText = "Lot";
            costDataGridViewTextBoxColumn.HeaderText = "Desconto";
            // Rebinding makes the renamed column show the DA_Num4 field instead of its previous
            // data.
            costDataGridViewTextBoxColumn.DataPropertyName = "DA_Num4";
        }
    }
}
