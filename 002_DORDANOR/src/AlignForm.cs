/*
 * Shows a modal dialog for picking one of nine anchor positions on a three-by-three grid, plus an
 * optional single-line mode from three mutually exclusive check boxes. Each grid button stores its
 * cell number (1 to 9) and closes the form. The check boxes set a flag value of 0x40, 0x80 or
 * 0xc0, or 0 when none is checked. The caller reads both parts back combined through Align.
 */
namespace DORDANOR
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class AlignForm : Form
    {
        /// <summary>
        /// Grid cell from the last button pressed, numbered row by row from the top left: left-top
        /// is 1, center-middle is 5, right-bottom is 9.
        /// </summary>
        private int _align;
        /// <summary>
        /// Flag part kept apart from the cell: 0xc0 for the top-and-bottom box, 0x80 for top only,
        /// 0x40 for bottom only, 0 for none.
        /// </summary>
        private int _align_plus;
        private IContainer components;
        private Button leftTopButton;
        private Button centerTopButton;
        private Button rightTopButton;
        private Button leftButton;
        private Button centerButton;
        private Button rightButton;
        private Button leftBottomButton;
        private Button centerBottomButton;
        private Button rightBottomButton;
        private CheckBox SLC_UD_CheckBox;
        private CheckBox SLC_U_CheckBox;
        private CheckBox SLC_D_CheckBox;

        /// <summary>
        /// Adds the cell and the flag, e.g. right-top (3) with the top-only box (0x80) gives 0x83,
        /// which is 131.
        /// </summary>
        public int Align
        {
            get { return (_align + _align_plus); }
            set { _align = value; }
        }

        /// <summary>
        /// Only the flag part is taken from the argument, by checking the highest threshold first:
        /// 0xd2 gives 0xc0, 0x85 gives 0x80, 0x45 gives 0x40, and anything below 0x40 leaves it 0.
        /// </summary>
        public AlignForm(int align)
        {
            if (align >= 0xc0)
            {
                _align_plus = 0xc0;
            }
            else if (align >= 0x80)
            {
                _align_plus = 0x80;
            }
            else if (align >= 0x40)
            {
                _align_plus = 0x40;
            }
            this.InitializeComponent();
        }

        private void AlignForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_SnaptoGrid");
            this.centerBottomButton.Text = Program.GetLang("pw_BottomCenter");
            this.centerButton.Text = Program.GetLang("pw_MiddleCenter");
            this.centerTopButton.Text = Program.GetLang("pw_TopCenter");
            this.leftBottomButton.Text = Program.GetLang("pw_BottomLeft");
            this.leftButton.Text = Program.GetLang("pw_MiddleLeft");
            this.leftTopButton.Text = Program.GetLang("pw_TopLeft");
            this.rightBottomButton.Text = Program.GetLang("pw_BottomRight");
            this.rightButton.Text = Program.GetLang("pw_MiddleRight");
            this.rightTopButton.Text = Program.GetLang("pw_TopRight");
            this.SLC_UD_CheckBox.Text = Program.GetLang("pw_SingleLineControl");
            this.SLC_U_CheckBox.Text = Program.GetLang("pw_SingleLineControlOnTop");
            this.SLC_D_CheckBox.Text = Program.GetLang("pw_SingleLineControlOnBottom");
            // Checking a box here raises CheckedChanged, which recomputes _align_plus from the
            // boxes and arrives at the same value.
            if (this._align_plus == 0xc0)
            {
                this.SLC_UD_CheckBox.Checked = true;
            }
            else if (this._align_plus == 0x80)
            {
                this.SLC_U_CheckBox.Checked = true;
            }
            else if (this._align_plus == 0x40)
            {
                this.SLC_D_CheckBox.Checked = true;
            }
        }

        /// <summary>
        /// Every grid button's DialogResult is OK, so ShowDialog returns OK after any of these
        /// handlers store their cell and close.
        /// </summary>
        private void centerBottomButton_Click(object sender, EventArgs e)
        {
            this._align = 8;
            base.Close();
        }

        private void centerButton_Click(object sender, EventArgs e)
        {
            this._align = 5;
            base.Close();
        }

        private void centerTopButton_Click(object sender, EventArgs e)
        {
            this._align = 2;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and positions come from the form's resources. All three check boxes share one
        /// CheckedChanged handler, which keeps the flag in step with them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlignForm));
            this.leftTopButton = new Button();
            this.centerTopButton = new Button();
            this.rightTopButton = new Button();
            this.leftButton = new Button();
            this.centerButton = new Button();
            this.rightButton = new Button();
            this.leftBottomButton = new Button();
            this.centerBottomButton = new Button();
            this.rightBottomButton = new Button();
            this.SLC_UD_CheckBox = new CheckBox();
            this.SLC_U_CheckBox = new CheckBox();
            this.SLC_D_CheckBox = new CheckBox();
            base.SuspendLayout();
            this.leftTopButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.leftTopButton, "leftTopButton");
            this.leftTopButton.Name = "leftTopButton";
            this.leftTopButton.UseVisualStyleBackColor = true;
            this.leftTopButton.Click += new EventHandler(this.leftTopButton_Click);
            this.centerTopButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.centerTopButton, "centerTopButton");
            this.centerTopButton.Name = "centerTopButton";
            this.centerTopButton.UseVisualStyleBackColor = true;
            this.centerTopButton.Click += new EventHandler(this.centerTopButton_Click);
            this.rightTopButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.rightTopButton, "rightTopButton");
            this.rightTopButton.Name = "rightTopButton";
            this.rightTopButton.UseVisualStyleBackColor = true;
            this.rightTopButton.Click += new EventHandler(this.rightTopButton_Click);
            this.leftButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.leftButton, "leftButton");
            this.leftButton.Name = "leftButton";
            this.leftButton.UseVisualStyleBackColor = true;
            this.leftButton.Click += new EventHandler(this.leftButton_Click);
            this.centerButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.centerButton, "centerButton");
            this.centerButton.Name = "centerButton";
            this.centerButton.UseVisualStyleBackColor = true;
            this.centerButton.Click += new EventHandler(this.centerButton_Click);
            this.rightButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.rightButton, "rightButton");
            this.rightButton.Name = "rightButton";
            this.rightButton.UseVisualStyleBackColor = true;
            this.rightButton.Click += new EventHandler(this.rightButton_Click);
            this.leftBottomButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.leftBottomButton, "leftBottomButton");
            this.leftBottomButton.Name = "leftBottomButton";
            this.leftBottomButton.UseVisualStyleBackColor = true;
            this.leftBottomButton.Click += new EventHandler(this.leftBottomButton_Click);
            this.centerBottomButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.centerBottomButton, "centerBottomButton");
            this.centerBottomButton.Name = "centerBottomButton";
            this.centerBottomButton.UseVisualStyleBackColor = true;
            this.centerBottomButton.Click += new EventHandler(this.centerBottomButton_Click);
            this.rightBottomButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.rightBottomButton, "rightBottomButton");
            this.rightBottomButton.Name = "rightBottomButton";
            this.rightBottomButton.UseVisualStyleBackColor = true;
            this.rightBottomButton.Click += new EventHandler(this.rightBottomButton_Click);
            resources.ApplyResources(this.SLC_UD_CheckBox, "SLC_UD_CheckBox");
            this.SLC_UD_CheckBox.Name = "SLC_UD_CheckBox";
            this.SLC_UD_CheckBox.UseVisualStyleBackColor = true;
            this.SLC_UD_CheckBox.CheckedChanged += new EventHandler(this.SLC_UD_CheckBox_CheckedChanged);
            resources.ApplyResources(this.SLC_U_CheckBox, "SLC_U_CheckBox");
            this.SLC_U_CheckBox.Name = "SLC_U_CheckBox";
            this.SLC_U_CheckBox.UseVisualStyleBackColor = true;
            this.SLC_U_CheckBox.CheckedChanged += new EventHandler(this.SLC_UD_CheckBox_CheckedChanged);
            resources.ApplyResources(this.SLC_D_CheckBox, "SLC_D_CheckBox");
            this.SLC_D_CheckBox.Name = "SLC_D_CheckBox";
            this.SLC_D_CheckBox.UseVisualStyleBackColor = true;
            this.SLC_D_CheckBox.CheckedChanged += new EventHandler(this.SLC_UD_CheckBox_CheckedChanged);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.SLC_D_CheckBox);
            base.Controls.Add(this.SLC_U_CheckBox);
            base.Controls.Add(this.SLC_UD_CheckBox);
            base.Controls.Add(this.rightBottomButton);
            base.Controls.Add(this.centerBottomButton);
            base.Controls.Add(this.leftBottomButton);
            base.Controls.Add(this.rightButton);
            base.Controls.Add(this.centerButton);
            base.Controls.Add(this.leftButton);
            base.Controls.Add(this.rightTopButton);
            base.Controls.Add(this.centerTopButton);
            base.Controls.Add(this.leftTopButton);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AlignForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.AlignForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void leftBottomButton_Click(object sender, EventArgs e)
        {
            this._align = 7;
            base.Close();
        }

        private void leftButton_Click(object sender, EventArgs e)
        {
            this._align = 4;
            base.Close();
        }

        private void leftTopButton_Click(object sender, EventArgs e)
        {
            this._align = 1;
            base.Close();
        }

        private void rightBottomButton_Click(object sender, EventArgs e)
        {
            this._align = 9;
            base.Close();
        }

        private void rightButton_Click(object sender, EventArgs e)
        {
            this._align = 6;
            base.Close();
        }

        private void rightTopButton_Click(object sender, EventArgs e)
        {
            this._align = 3;
            base.Close();
        }

        /// <summary>
        /// Keeps at most one box checked. The flag is then rebuilt from the boxes' final states.
        /// </summary>
        private void SLC_UD_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender == this.SLC_UD_CheckBox) && this.SLC_UD_CheckBox.Checked)
            {
                // Unchecking another box re-enters this handler with that box as sender. Because
                // it is now unchecked, no branch matches, and that call only recomputes the flag.
                if (this.SLC_U_CheckBox.Checked)
                {
                    this.SLC_U_CheckBox.Checked = false;
                }
                if (this.SLC_D_CheckBox.Checked)
                {
                    this.SLC_D_CheckBox.Checked = false;
                }
            }
            else if ((sender == this.SLC_U_CheckBox) && this.SLC_U_CheckBox.Checked)
            {
                if (this.SLC_UD_CheckBox.Checked)
                {
                    this.SLC_UD_CheckBox.Checked = false;
                }
                if (this.SLC_D_CheckBox.Checked)
                {
                    this.SLC_D_CheckBox.Checked = false;
                }
            }
            else if ((sender == this.SLC_D_CheckBox) && this.SLC_D_CheckBox.Checked)
            {
                if (this.SLC_UD_CheckBox.Checked)
                {
                    this.SLC_UD_CheckBox.Checked = false;
                }
                if (this.SLC_U_CheckBox.Checked)
                {
                    this.SLC_U_CheckBox.Checked = false;
                }
            }
            // The flag is read from the current box states rather than from the sender, so
            // unchecking the only checked box yields 0.
            if (this.SLC_UD_CheckBox.Checked)
            {
                this._align_plus = 0xc0;
            }
            else if (this.SLC_U_CheckBox.Checked)
            {
                this._align_plus = 0x80;
            }
            else if (this.SLC_D_CheckBox.Checked)
            {
                this._align_plus = 0x40;
            }
            else
            {
                this._align_plus = 0;
            }
        }
    }
}
