/*
 * Lets the user pick a picture, set an output size no larger than maxX by maxY, and choose a
 * threshold or dither method, then previews a one-bit version made by the external
 * BitmapConvert.exe. Loading a file goes through NewFromPic, which selects original size or zoom.
 * The size radio handlers set width and height and call UpdateBMP, which runs the converter, reads
 * its 1-bpp output into bitmapBuffer and toPic_String, and shows it. Typing in the text boxes only
 * updates the fields and shows Refresh_Button. The conversion runs again on Refresh, Enter, or a
 * method change. The result is exposed through the SG_ properties, and WriteBin saves it once a
 * conversion has succeeded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace DORDANOR
{
    public partial class WizardPicForm : Form
    {
        String name;
        String fromPic;
        /// <summary>
        /// Last converted preview; null after a failed conversion.
        /// </summary>
        Image toPic;
        String toPic_String;
        /// <summary>
        /// Upper bounds, in pixels, for the output width and height; set once in the constructor,
        /// before any size logic runs.
        /// </summary>
        private int maxX;
        private int maxY;
        /// <summary>
        /// Target size passed to the converter and written into the WriteBin header.
        /// </summary>
        private int width;
        private int height;
        /// <summary>
        /// Threshold used when Threshold_RadioButton is checked; kept in step with
        /// Threshold_TextBox, where unparsable text gives 0.
        /// </summary>
        private int threshold = 128;
        /// <summary>
        /// Converted pixels, one bit each, packed (width+7)/8 bytes per row with the bitmap's row
        /// padding removed; null until a conversion succeeds.
        /// </summary>
        private byte[] bitmapBuffer;
        /// <summary>
        /// Set while one size box handler writes the other box, so the other handler does not write
        /// back and the two don't call each other endlessly.
        /// </summary>
        private bool ZoomChecked;

        /// <summary>
        /// Converted preview image; can also be replaced from outside, and becomes null when a
        /// conversion fails.
        /// </summary>
        public Image SG_Image
        {
            set { toPic = value; }
            get { return toPic; }
        }

        /// <summary>
        /// Text built from the converted bytes during UpdateBMP.
        /// </summary>
        public String SG_String
        {
            set { toPic_String = value; }
            get { return toPic_String; }
        }

        /// <summary>
        /// File name, without extension, of the current picture; also shown in the title.
        /// </summary>
        public String SG_Name
        {
            set { name = value; }
            get { return name; }
        }


        /// <summary>
        /// Copies the file's image into a new Bitmap and disposes the one from Image.FromFile,
        /// which keeps its file open while alive; that lets UpdateBMP delete the temporary output
        /// right after loading it.
        /// </summary>
        private Image LoadImage(String file)
        {
            Image i1 = Image.FromFile(file);
            Image i2 = new Bitmap(i1);
            i1.Dispose();
            return i2;
        }

        private void NewFromPic(String Pic)
        {
            name = Path.GetFileNameWithoutExtension(Pic);
            Text = Program.GetLang("pw_PictureofConfigWizard") + ": " + name;
            fromPic = Pic;
            From_PictureBox.Image = LoadImage(fromPic);
            From_PictureBox.Size = new Size(From_PictureBox.Image.Size.Width + 5, From_PictureBox.Image.Size.Height + 5);
            // A picture that fits within maxX by maxY may keep its own size, while a larger one is
            // forced to zoom. Setting Checked to the value it already has raises no
            // CheckedChanged, so in the already-checked case the handler is called directly to
            // reset the size for the new picture.
            if(From_PictureBox.Image.Size.Width <= maxX && From_PictureBox.Image.Size.Height <= maxY)
            {
                OriginalSize_RadioButton.Enabled = true;
                if (OriginalSize_RadioButton.Checked)
                    OriginalSize_RadioButton_CheckedChanged(this, EventArgs.Empty);
                else
                    OriginalSize_RadioButton.Checked = true;
            }
            else
            {
                OriginalSize_RadioButton.Enabled = false;
                if (Zoom_RadioButton.Checked)
                    Zoom_RadioButton_CheckedChanged(this, EventArgs.Empty);
                else
                    Zoom_RadioButton.Checked = true;
            }
            UpdateBMP();
        }

        public WizardPicForm(String Pic, int X, int Y)
        {
            InitializeComponent();

            // maxX and maxY must be set before NewFromPic, which compares the picture against them
            // and whose size handlers clamp to them.
            maxX = X;
            maxY = Y;
            Threshold_TextBox.Text = threshold.ToString();
            NewFromPic(Pic);
        }

        /// <summary>
        /// Writes ID.bin under the binary folder beside the program, replacing any existing file: a
        /// 96-byte header that is zero except for its first eight bytes, followed by bitmapBuffer.
        /// Nothing is written when Program.right is 0. It needs a successful UpdateBMP first, since
        /// bitmapBuffer starts out null.
        /// </summary>
        public void WriteBin(int ID)
        {
            if(Program.right != 0) {
                String name = Application.StartupPath + "\\binary\\" + ID.ToString() + ".bin";
                FileStream stream = new FileStream(name, FileMode.Create);
                byte[] b = new byte[96];

                // Little-endian fields: ID in bytes 0-3, width in 4-5, height in 6-7. For a width
                // of 300 (0x12C), byte 4 is 0x2C and byte 5 is 0x01.
                b[0] = (byte)(ID);
                b[1] = (byte)(ID / 0x100);
                b[2] = (byte)(ID / 0x10000);
                b[3] = (byte)(ID / 0x1000000);
                b[4] = (byte)(width);
                b[5] = (byte)(width / 0x100);

                b[6] = (byte)(height);
                b[7] = (byte)(height / 0x100);

                stream.Write(b, 0, 96);
                stream.Write(bitmapBuffer, 0, bitmapBuffer.Length);
                stream.Close();
            }
        }

        private void UpdateBMP()
        {
            String ConverterPath = Application.StartupPath + "\\binary\\BitmapConvert.exe";
            String ConvertTemp = Path.Combine(Application.StartupPath, "WF_Pic.bmp");

            int method;
            // The converter's last argument carries both the mode and its parameter: 0-255 is a
            // threshold, and 256 plus the dither index selects dithering, so dither 3 is sent as
            // 259.
            if(Threshold_RadioButton.Checked)
            {
                method = threshold;
            }
            else
            {
                method = Dither_ComboBox.SelectedIndex + 256;
            }
            // Removes any earlier output so the Bitmap below can't read a stale file if the
            // converter writes nothing; File.Delete does nothing when the file is absent.
            File.Delete(ConvertTemp);
            // Arguments are the quoted source path, the quoted output path, then width, height and
            // method, for example "a.jpg" "...\WF_Pic.bmp" 200 150 128.
            String ConvertString = "\"" + fromPic
                + "\" \"" + ConvertTemp
                + "\" " + width.ToString()
                + " " + height.ToString()
                + " " + method;

            try
            {
                // Blocks until the converter exits; a missing converter or a missing output file
                // throws and ends up in the catch.
                Process p = Process.Start(ConverterPath, ConvertString);
                Cursor.Current = Cursors.WaitCursor;
                p.WaitForExit();
                Bitmap b = new Bitmap(ConvertTemp);
                new Bitmap((Image)(b));

                // Color.Name of an unnamed ARGB colour is its hex value, so this tests whether
                // palette entry 0 is opaque white. If it is not, every byte is inverted so the
                // buffer reads as if entry 0 were white.
                bool IsOriginalToBlack = (b.Palette.Entries[0].Name != "ffffffff");

                // Locking as 1bpp indexed gives one bit per pixel, most significant bit first,
                // with each row padded to Stride bytes.
                System.Drawing.Imaging.BitmapData bd = b.LockBits(
                    new Rectangle(Point.Empty, b.Size),
                    System.Drawing.Imaging.ImageLockMode.ReadWrite,
                    System.Drawing.Imaging.PixelFormat.Format1bppIndexed);

                byte[] bdData = new byte[bd.Stride * bd.Height];
                int i = 0;

                System.Runtime.InteropServices.Marshal.Copy(bd.Scan0, bdData, 0, bdData.Length);

                int x, y;
                {
                    toPic_String = "";
                    // Only (Width+7)/8 bytes of each row are kept: for a width of 100 that is 13
                    // of the 16 stride bytes. Here x counts rows and y counts bytes within a row.
                    bitmapBuffer = new byte[bd.Height * ((b.Width + 7) / 8)];
                    for (x = 0; x < bd.Height; x++)
                    {
                        for (y = 0 ; y < (b.Width + 7)/8 ; y++)
                        {
                            byte t1 = bdData[(x * bd.Stride) + y];
                            if (IsOriginalToBlack) t1 = (byte)(~t1);
                            bitmapBuffer[i++] = t1;
                            Program.getByte_multi(t1, ref toPic_String, 1);
                        }
                    }

                    int rowLength = toPic_String.Length / 2;
                    byte[] binaryPic = new byte[rowLength];
                    i = 0;
                    for (y = 0 ; y < bd.Height ; y++)
                    {
                        for (x = 0; x < (b.Width + 7) / 8; x++)
                        {
                            byte t1 = bdData[(y * bd.Stride) + x];
                            if (IsOriginalToBlack) t1 = (byte)(~t1);
                            binaryPic[i] = t1;
                            i++;
                        }
                    }
                    i++;
                }
                // The block count is the length of toPic_String plus 192, divided by 8192 and
                // rounded up: a 16000-character string gives 16192/8192, shown as 2.
                int PicBlocks = (toPic_String.Length + 192 + 8191) / 8192;
                Text = Program.GetLang("pw_PictureofConfigWizard") + ": " + name + " ( " + Program.GetLang("pw_BlockQuantity") + ": " + PicBlocks.ToString() + " )";

                // Unlocked and disposed before the same file is loaded and deleted, because a
                // Bitmap built from a path keeps that file open.
                b.UnlockBits(bd);
                b.Dispose();
                toPic = LoadImage(ConvertTemp);
                To_PictureBox.Image = toPic;
                To_PictureBox.Size = new Size(To_PictureBox.Image.Size.Width + 5, To_PictureBox.Image.Size.Height + 5);
                File.Delete(ConvertTemp);
                // The preview now matches the fields, so Refresh stays hidden until an input
                // changes again.
                Refresh_Button.Visible = false;
            }
            catch (Exception ex)
            {
                // A failed conversion leaves no picture to take, and says why.
                toPic = To_PictureBox.Image = null;
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void Refresh_Button_Click(object sender, EventArgs e)
        {
            UpdateBMP();
        }

        /// <summary>
        /// Called when size or threshold changes without a new conversion; shows Refresh so the
        /// user can run UpdateBMP.
        /// </summary>
        private void WP_MethodChanged_NotIM()
        {
            Refresh_Button.Visible = true;
        }

        /// <summary>
        /// Shared by the threshold, width and height boxes: digits and backspace (char 8) pass,
        /// Enter runs the conversion and is consumed, and anything else, including '.', is dropped.
        /// Text that arrives without KeyPress still meets the TryParse fallbacks.
        /// </summary>
        private void INT_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == 8)
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                UpdateBMP();
                e.Handled = true;
                return;
            }

            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        private void Threshold_TextBox_TextChanged(object sender, EventArgs e)
        {
            string s = Threshold_TextBox.Text;
            int x;

            if(!int.TryParse(s, out x))
            {
                x = 0;
            }

            threshold = x;
            WP_MethodChanged_NotIM();
        }

        /// <summary>
        /// Width matching the given height at the source picture's aspect ratio, computed in
        /// integers: for a 400x300 source, height 150 gives 200 and height 100 gives 133.
        /// </summary>
        private int GetZoomWidth(int height)
        {
            return (int)(height * From_PictureBox.Image.Size.Width / From_PictureBox.Image.Size.Height + 0.5);
        }

        private int GetZoomHeight(int width)
        {
            return (int)(width * From_PictureBox.Image.Size.Height / From_PictureBox.Image.Size.Width + 0.5);
        }

        /// <summary>
        /// Normalises the width box. Unparsable text becomes 1, the value is capped at maxX and, in
        /// zoom mode, at the width that yields maxY height, then raised to at least 1. A width that
        /// differs from the source width in original-size mode switches to zoom first.
        /// </summary>
        private void width_TextBox_TextChanged(object sender, EventArgs e)
        {
            string s = width_TextBox.Text;
            int x;

            if (!int.TryParse(s, out x))
            {
                x = 1;
            }
            if (x > maxX) x = maxX;

            if (OriginalSize_RadioButton.Checked == true  // if width_TextBox changed on the base width = From_PictureBox.Image.Size.Width
                && x != From_PictureBox.Image.Width)
            {
                Zoom_RadioButton.Checked = true;
            }

            if(Zoom_RadioButton.Checked == true)
            {
                if (x > GetZoomWidth(maxY))
                {
                    x = GetZoomWidth(maxY);
                }
            }

            if (x < 1)
            {
                x = 1;
            }

            // Writing the corrected value back raises TextChanged again, which then sees a valid
            // number and settles. The mm box shows width/8, so 100 gives 12.5.
            width_TextBox.Text = x.ToString();
            widthMM_TextBox.Text = ((decimal)x / 8).ToString();
            // In zoom mode the height follows at the source aspect: with a 400x300 source, width
            // 200 sets height 150. ZoomChecked keeps the height handler from writing the width
            // back.
            if (Zoom_RadioButton.Checked == true && ZoomChecked == false)
            {
                ZoomChecked = true;
                height_TextBox.Text = GetZoomHeight(x).ToString();
                ZoomChecked = false;
            }

            // Only the field changes here; conversion waits for Refresh or Enter.
            width = x;
            WP_MethodChanged_NotIM();
        }

        /// <summary>
        /// Mirrors the width handler, using maxY, the cap GetZoomHeight(maxX), and the width
        /// following the height.
        /// </summary>
        private void height_TextBox_TextChanged(object sender, EventArgs e)
        {
            string s = height_TextBox.Text;
            int x;

            if (!int.TryParse(s, out x))
            {
                x = 1;
            }
            if (x > maxY) x = maxY;

            if (OriginalSize_RadioButton.Checked == true  // if height_TextBox changed on the base height = From_PictureBox.Image.Size.Height
                && x != From_PictureBox.Image.Height)
            {
                Zoom_RadioButton.Checked = true;
            }

            if (Zoom_RadioButton.Checked == true)
            {
                if (x > GetZoomHeight(maxX))
                {
                    x = GetZoomHeight(maxX);
                }
            }

            if (x < 1)
            {
                x = 1;
            }

            height_TextBox.Text = x.ToString();
            heightMM_TextBox.Text = ((decimal)x / 8).ToString();
            if (Zoom_RadioButton.Checked == true && ZoomChecked == false)
            {
                ZoomChecked = true;
                width_TextBox.Text = GetZoomWidth(x).ToString();
                ZoomChecked = false;
            }

            height = x;
            WP_MethodChanged_NotIM();
        }

        /// <summary>
        /// Takes the source picture's size, then converts. The box writes run the size handlers,
        /// which leave original-size mode alone because the values match the source.
        /// </summary>
        private void OriginalSize_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            width = From_PictureBox.Image.Size.Width ;
            height = From_PictureBox.Image.Size.Height ;
            width_TextBox.Text = width.ToString();
            height_TextBox.Text = height.ToString();
            UpdateBMP();
        }

        /// <summary>
        /// A picture that fits keeps its size; a larger one is fitted inside maxX by maxY at its
        /// aspect ratio. For an 800x400 source with maxX 384 and maxY 300, width is min(384, 600) =
        /// 384 and height is min(300, 192) = 192.
        /// </summary>
        private void Zoom_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (From_PictureBox.Image.Size.Width <= maxX && From_PictureBox.Image.Size.Height <= maxY)
            {
                width = From_PictureBox.Image.Size.Width;
                height = From_PictureBox.Image.Size.Height;
            }
            else
            {
                width = Math.Min(maxX, GetZoomWidth(maxY));
                height = Math.Min(maxY, GetZoomHeight(maxX));
            }
            width_TextBox.Text = width.ToString();
            height_TextBox.Text = height.ToString();
            UpdateBMP();
        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so leaving custom size converts
        /// as well. In custom mode the size boxes are capped only by maxX, maxY and 1, with no
        /// aspect link.
        /// </summary>
        private void Custom_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateBMP();
        }

        /// <summary>
        /// The filter string comes from Program.GetLang; cancelling the dialog leaves the current
        /// picture untouched.
        /// </summary>
        private void Load_Button_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDlg = new OpenFileDialog();

            OpenFileDlg.CheckFileExists = true;
            OpenFileDlg.Filter = Program.GetLang("pw_JPEGFile___jpg____jpg_AllFile_________");

            if (OpenFileDlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            NewFromPic(OpenFileDlg.FileName);
        }

        /// <summary>
        /// Dither choices convert at once, unlike the text boxes.
        /// </summary>
        private void Dither_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateBMP();
        }

        /// <summary>
        /// Only this button of the threshold/dither pair has a handler, and CheckedChanged fires on
        /// uncheck too, so switching to dither also converts.
        /// </summary>
        private void Threshold_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateBMP();
        }

        /// <summary>
        /// Replaces the designer's placeholder captions with text from Program.GetLang; the title
        /// is set separately in NewFromPic and UpdateBMP.
        /// </summary>
        private void WizardPicForm_Load(object sender, EventArgs e)
        {
            cancelButton.Text = Program.GetLang("pw_Cancel");
            Custom_RadioButton.Text = Program.GetLang("pw_CustomSize");
            Dither_RadioButton.Text = Program.GetLang("pw_Dither_0_7"); 
            heightLabel.Text = Program.GetLang("pw_Height_sl_"); 
            Load_Button.Text = Program.GetLang("pw_Load"); 
            okButton.Text = Program.GetLang("pw_OK"); 
            OriginalSize_RadioButton.Text = Program.GetLang("pw_OriginalSize"); 
            Refresh_Button.Text = Program.GetLang("pw_Refresh"); 
            Threshold_RadioButton.Text = Program.GetLang("pw_Threshold_0_255"); 
            widthLabel.Text = Program.GetLang("pw_Width_sl_"); 
            Zoom_RadioButton.Text = Program.GetLang("pw_Zoom"); 
        }
    }
}
