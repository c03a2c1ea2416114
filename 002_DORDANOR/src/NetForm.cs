using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// The device window: talks to the scales over Ethernet. It is an MDI child of the main
    /// window, or docked beside the MDI area when gen_DockingEthernet asks for it.
    /// </summary>
    public partial class NetForm : Form
    {
        public NetForm()
        {
            Name = "NetForm";
            Text = "Ethernet";
            Size = new System.Drawing.Size(420, 480);
        }

        public bool mf_Docked
        {
            get { return MdiParent == null && !TopLevel; }
        }

        /// <summary>
        /// Restarts the ask cycle after the gen_Ask* settings changed.
        /// </summary>
        public void UpdateAskAll()
        {
        }
    }
}
