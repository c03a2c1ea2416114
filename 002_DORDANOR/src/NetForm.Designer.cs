namespace DORDANOR
{
    partial class NetForm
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
            this.main_TabControl = new System.Windows.Forms.TabControl();
            this.send_TabPage = new System.Windows.Forms.TabPage();
            this.kind_CheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.send_Button = new System.Windows.Forms.Button();
            this.setNetIP_TabPage = new System.Windows.Forms.TabPage();
            this.ip_CheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.ip_TextBox = new System.Windows.Forms.TextBox();
            this.add_Button = new System.Windows.Forms.Button();
            this.delete_Button = new System.Windows.Forms.Button();
            this.log_ListBox = new System.Windows.Forms.ListBox();
            this.ask_Timer = new System.Windows.Forms.Timer(this.components);
            this.main_TabControl.SuspendLayout();
            this.send_TabPage.SuspendLayout();
            this.setNetIP_TabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_TabControl
            // 
            this.main_TabControl.Controls.Add(this.send_TabPage);
            this.main_TabControl.Controls.Add(this.setNetIP_TabPage);
            this.main_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main_TabControl.Name = "main_TabControl";
            this.main_TabControl.TabIndex = 0;
            // 
            // send_TabPage
            // 
            this.send_TabPage.Controls.Add(this.kind_CheckedListBox);
            this.send_TabPage.Controls.Add(this.send_Button);
            this.send_TabPage.Name = "send_TabPage";
            this.send_TabPage.Padding = new System.Windows.Forms.Padding(6);
            this.send_TabPage.TabIndex = 0;
            // 
            // kind_CheckedListBox
            // 
            this.kind_CheckedListBox.CheckOnClick = true;
            this.kind_CheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kind_CheckedListBox.Name = "kind_CheckedListBox";
            this.kind_CheckedListBox.TabIndex = 0;
            // 
            // send_Button
            // 
            this.send_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.send_Button.Name = "send_Button";
            this.send_Button.Size = new System.Drawing.Size(85, 30);
            this.send_Button.TabIndex = 1;
            this.send_Button.Click += new System.EventHandler(this.send_Button_Click);
            // 
            // setNetIP_TabPage
            // 
            this.setNetIP_TabPage.Controls.Add(this.ip_CheckedListBox);
            this.setNetIP_TabPage.Controls.Add(this.ip_TextBox);
            this.setNetIP_TabPage.Controls.Add(this.add_Button);
            this.setNetIP_TabPage.Controls.Add(this.delete_Button);
            this.setNetIP_TabPage.Name = "setNetIP_TabPage";
            this.setNetIP_TabPage.Size = new System.Drawing.Size(412, 294);
            this.setNetIP_TabPage.TabIndex = 1;
            // 
            // ip_CheckedListBox
            // 
            this.ip_CheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ip_CheckedListBox.CheckOnClick = true;
            this.ip_CheckedListBox.Location = new System.Drawing.Point(6, 6);
            this.ip_CheckedListBox.Name = "ip_CheckedListBox";
            this.ip_CheckedListBox.Size = new System.Drawing.Size(400, 244);
            this.ip_CheckedListBox.TabIndex = 0;
            // 
            // ip_TextBox
            // 
            this.ip_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ip_TextBox.Location = new System.Drawing.Point(6, 262);
            this.ip_TextBox.Name = "ip_TextBox";
            this.ip_TextBox.Size = new System.Drawing.Size(218, 21);
            this.ip_TextBox.TabIndex = 1;
            // 
            // add_Button
            // 
            this.add_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.add_Button.Location = new System.Drawing.Point(230, 259);
            this.add_Button.Name = "add_Button";
            this.add_Button.Size = new System.Drawing.Size(85, 27);
            this.add_Button.TabIndex = 2;
            this.add_Button.Click += new System.EventHandler(this.add_Button_Click);
            // 
            // delete_Button
            // 
            this.delete_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.delete_Button.Location = new System.Drawing.Point(321, 259);
            this.delete_Button.Name = "delete_Button";
            this.delete_Button.Size = new System.Drawing.Size(85, 27);
            this.delete_Button.TabIndex = 3;
            this.delete_Button.Click += new System.EventHandler(this.delete_Button_Click);
            // 
            // log_ListBox
            // 
            this.log_ListBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.log_ListBox.HorizontalScrollbar = true;
            this.log_ListBox.Name = "log_ListBox";
            this.log_ListBox.Size = new System.Drawing.Size(420, 160);
            this.log_ListBox.TabIndex = 1;
            // 
            // ask_Timer
            // 
            this.ask_Timer.Tick += new System.EventHandler(this.ask_Timer_Tick);
            // 
            // NetForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.Controls.Add(this.main_TabControl);
            this.Controls.Add(this.log_ListBox);
            this.Name = "NetForm";
            this.Load += new System.EventHandler(this.NetForm_Load);
            this.main_TabControl.ResumeLayout(false);
            this.send_TabPage.ResumeLayout(false);
            this.setNetIP_TabPage.ResumeLayout(false);
            this.setNetIP_TabPage.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl main_TabControl;
        private System.Windows.Forms.TabPage send_TabPage;
        private System.Windows.Forms.CheckedListBox kind_CheckedListBox;
        private System.Windows.Forms.Button send_Button;
        private System.Windows.Forms.TabPage setNetIP_TabPage;
        private System.Windows.Forms.CheckedListBox ip_CheckedListBox;
        private System.Windows.Forms.TextBox ip_TextBox;
        private System.Windows.Forms.Button add_Button;
        private System.Windows.Forms.Button delete_Button;
        private System.Windows.Forms.ListBox log_ListBox;
        private System.Windows.Forms.Timer ask_Timer;
    }
}
