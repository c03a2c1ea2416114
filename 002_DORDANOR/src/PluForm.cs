/*
 * Declares private state for a partial Windows Forms form: several boolean flags, an array of
 * SimComboVD_No, and a TextBox, none of which this code reads or sets.
 */
using System;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        private bool PLUvalidChanged;
        
        private SimComboVD_No[] CustomSpeical_1;

        private bool NoCTRowChanged;
        private bool DataSet_Changed;
        private Boolean TextAddSeping;
        private TextBox SumText_TextBox;

        bool timer_ed;

    }
}
