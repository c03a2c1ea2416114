namespace DORDANOR
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wizardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pluMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTMSMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ethernetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.custom1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.custom2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.custom3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.custom4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boxPcsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openTrayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitTrayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.pluMenuItem,
            this.reportMenuItem,
            this.classMenuItem,
            this.custom1MenuItem,
            this.custom2MenuItem,
            this.custom3MenuItem,
            this.custom4MenuItem,
            this.boxPcsMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1024, 24);
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configMenuItem,
            this.startupMenuItem,
            this.advancedMenuItem,
            this.quickSetMenuItem,
            this.wizardMenuItem,
            this.passwordMenuItem,
            this.openTMSMenuItem,
            this.ethernetMenuItem,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "File";
            // 
            // configMenuItem
            // 
            this.configMenuItem.Name = "configMenuItem";
            this.configMenuItem.Text = "Config";
            this.configMenuItem.Click += new System.EventHandler(this.configMenuItem_Click);
            // 
            // startupMenuItem
            // 
            this.startupMenuItem.Name = "startupMenuItem";
            this.startupMenuItem.Text = "Startup";
            this.startupMenuItem.Click += new System.EventHandler(this.startupMenuItem_Click);
            // 
            // advancedMenuItem
            // 
            this.advancedMenuItem.Name = "advancedMenuItem";
            this.advancedMenuItem.Text = "Advanced setting";
            this.advancedMenuItem.Click += new System.EventHandler(this.advancedMenuItem_Click);
            // 
            // wizardMenuItem
            // 
            this.wizardMenuItem.Name = "wizardMenuItem";
            this.wizardMenuItem.Text = "Config wizard";
            this.wizardMenuItem.Click += new System.EventHandler(this.wizardMenuItem_Click);
            // 
            // quickSetMenuItem
            // 
            this.quickSetMenuItem.Name = "quickSetMenuItem";
            this.quickSetMenuItem.Text = "Quick setup";
            this.quickSetMenuItem.Click += new System.EventHandler(this.quickSetMenuItem_Click);
            // 
            // passwordMenuItem
            // 
            this.passwordMenuItem.Name = "passwordMenuItem";
            this.passwordMenuItem.Text = "Change password";
            this.passwordMenuItem.Click += new System.EventHandler(this.passwordMenuItem_Click);
            // 
            // openTMSMenuItem
            // 
            this.openTMSMenuItem.Name = "openTMSMenuItem";
            this.openTMSMenuItem.Text = "TMS file";
            this.openTMSMenuItem.Click += new System.EventHandler(this.openTMSMenuItem_Click);
            // 
            // ethernetMenuItem
            // 
            this.ethernetMenuItem.Name = "ethernetMenuItem";
            this.ethernetMenuItem.Text = "Ethernet";
            this.ethernetMenuItem.Click += new System.EventHandler(this.ethernetMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // pluMenuItem
            // 
            this.pluMenuItem.Name = "pluMenuItem";
            this.pluMenuItem.Text = "PLU";
            this.pluMenuItem.Click += new System.EventHandler(this.pluMenuItem_Click);
            // 
            // classMenuItem
            // 
            this.classMenuItem.Name = "classMenuItem";
            this.classMenuItem.Click += new System.EventHandler(this.classMenuItem_Click);
            // 
            // custom1MenuItem
            // 
            this.custom1MenuItem.Name = "custom1MenuItem";
            this.custom1MenuItem.Tag = "Custom1";
            this.custom1MenuItem.Click += new System.EventHandler(this.customMenuItem_Click);
            // 
            // custom2MenuItem
            // 
            this.custom2MenuItem.Name = "custom2MenuItem";
            this.custom2MenuItem.Tag = "Custom2";
            this.custom2MenuItem.Click += new System.EventHandler(this.customMenuItem_Click);
            // 
            // custom3MenuItem
            // 
            this.custom3MenuItem.Name = "custom3MenuItem";
            this.custom3MenuItem.Tag = "Custom3";
            this.custom3MenuItem.Click += new System.EventHandler(this.customMenuItem_Click);
            // 
            // custom4MenuItem
            // 
            this.custom4MenuItem.Name = "custom4MenuItem";
            this.custom4MenuItem.Tag = "Custom4";
            this.custom4MenuItem.Click += new System.EventHandler(this.customMenuItem_Click);
            // 
            // boxPcsMenuItem
            // 
            this.boxPcsMenuItem.Name = "boxPcsMenuItem";
            this.boxPcsMenuItem.Click += new System.EventHandler(this.boxPcsMenuItem_Click);
            // 
            // reportMenuItem
            // 
            this.reportMenuItem.Name = "reportMenuItem";
            this.reportMenuItem.Text = "Report";
            this.reportMenuItem.Click += new System.EventHandler(this.reportMenuItem_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.trayMenu;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.RestoreFromTray);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openTrayMenuItem,
            this.exitTrayMenuItem});
            this.trayMenu.Name = "trayMenu";
            // 
            // openTrayMenuItem
            // 
            this.openTrayMenuItem.Name = "openTrayMenuItem";
            this.openTrayMenuItem.Click += new System.EventHandler(this.RestoreFromTray);
            // 
            // exitTrayMenuItem
            // 
            this.exitTrayMenuItem.Name = "exitTrayMenuItem";
            this.exitTrayMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passwordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wizardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pluMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTMSMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ethernetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classMenuItem;
        private System.Windows.Forms.ToolStripMenuItem custom1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem custom2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem custom3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem custom4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem boxPcsMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem openTrayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitTrayMenuItem;
    }
}
