namespace DORDANOR
{
    partial class PromptForm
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
            this.Prompt_Label = new System.Windows.Forms.Label();
            this.DontAsk_CheckBox = new System.Windows.Forms.CheckBox();
            this.yesButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Prompt_Label
            // 
            this.Prompt_Label.Location = new System.Drawing.Point(12, 12);
            this.Prompt_Label.Name = "Prompt_Label";
            this.Prompt_Label.Size = new System.Drawing.Size(320, 40);
            // 
            // DontAsk_CheckBox
            // 
            this.DontAsk_CheckBox.Location = new System.Drawing.Point(12, 58);
            this.DontAsk_CheckBox.Name = "DontAsk_CheckBox";
            this.DontAsk_CheckBox.Size = new System.Drawing.Size(320, 24);
            this.DontAsk_CheckBox.TabIndex = 2;
            // 
            // yesButton
            // 
            this.yesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.yesButton.Location = new System.Drawing.Point(156, 92);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new System.Drawing.Size(85, 27);
            this.yesButton.TabIndex = 0;
            // 
            // noButton
            // 
            this.noButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.noButton.Location = new System.Drawing.Point(247, 92);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(85, 27);
            this.noButton.TabIndex = 1;
            // 
            // PromptForm
            // 
            this.AcceptButton = this.yesButton;
            this.CancelButton = this.noButton;
            this.ClientSize = new System.Drawing.Size(344, 131);
            this.Controls.Add(this.Prompt_Label);
            this.Controls.Add(this.DontAsk_CheckBox);
            this.Controls.Add(this.yesButton);
            this.Controls.Add(this.noButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PromptForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PromptForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label Prompt_Label;
        private System.Windows.Forms.CheckBox DontAsk_CheckBox;
        private System.Windows.Forms.Button yesButton;
        private System.Windows.Forms.Button noButton;
    }
}
