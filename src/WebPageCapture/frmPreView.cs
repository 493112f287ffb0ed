/*
 * Shows a captured image in a scrollable preview form where the user can rotate or flip it, undo
 * every edit or confirm the edits. Edits always act on a clone held by the PictureBox, while the
 * static Global_OldImage keeps the last confirmed image, so undo and confirm only have to swap
 * clones. After each edit the layout is redone so the picture stays centred below a toolbar that
 * is itself centred. The form asks before closing if an edit has not been confirmed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebPageCapture
{
    public partial class frmPreView : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares it; it holds the last confirmed image,
        /// which callers can read after the form closes.
        /// </summary>
        public static Image Global_OldImage;

        /// <summary>   
        /// 构造函数   
        /// </summary>   
        /// <param name="img">要预览的图像 </param>   
        public frmPreView(Image img)
        {
            InitializeComponent();
            this.Width = Screen.PrimaryScreen.WorkingArea.Width / 2;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height / 2;
            Global_OldImage = img;

            ///在picture 中复制一个图片以使原始图片未做任何修改，以便撤销
            picImg.Image = Global_OldImage.Clone() as Image;
            // These run after the designer's handlers for the same buttons, so each rotate or flip
            // also marks the image as changed. The parameterless constructor does not wire them.
            this.btnRotatRight90.Click += new EventHandler(ImageChanged);
            this.btnRotatLeft90.Click += new EventHandler(ImageChanged);
            this.btnFlipH.Click += new EventHandler(ImageChanged);
            this.btnFlipV.Click += new EventHandler(ImageChanged);
        }

        public frmPreView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by any rotate or flip and cleared by confirming; FormClosing reads it to decide
        /// whether to prompt.
        /// </summary>
        private bool Global_IsImageChange = false;

        /// <summary>   
        ///  设置PictureBox 的图片   
        /// </summary>   
        private void SetImageCenter()
        {
            // Scrolling is reset to the origin first, so the Left and Top set below are absolute
            // positions within the client area.
            VerticalScroll.Value = 0;
            HorizontalScroll.Value = 0;
            picImg.Left = 0;
            picImg.Top = myToolBar.Height;
            // Reassigning the image, which RotateFlip changed in place, lets the AutoSize box take
            // the new, possibly swapped, width and height.
            picImg.Image = picImg.Image;

            if (this.WindowState == FormWindowState.Maximized)
            {
                this.AutoSize = true;
            }
            else
            {
                this.AutoSize = false;
            }

            if (picImg.Width < this.ClientSize.Width)
            {
                // Centres only a picture narrower than the client area: a client width of 800 and
                // a picture width of 600 give Left = 100.
                picImg.Left = (ClientSize.Width - picImg.Width) / 2;
            }

            if (picImg.Height + myToolBar.Height < this.ClientSize.Height)
            {
                // The toolbar height is added back so the picture sits below it: a client height
                // of 600, a picture of 400 and a toolbar of 25 give Top = 100 + 25 = 125.
                picImg.Top = (ClientSize.Height - picImg.Height) / 2 + myToolBar.Height;
            }

            SetToolBarCenter();
        }

        private void SetToolBarCenter()
        {
            // The toolbar is not docked, so it is re-centred here on every layout pass and on
            // scroll.
            myToolBar.Left = (this.ClientSize.Width - myToolBar.Width) / 2;
            myToolBar.Top = this.ClientRectangle.Top;

        }

        /// <summary>   
        /// 程序启动后弹出该窗口时为窗体设置焦点，以使该窗口一启动便可处理键盘快捷键来旋转图片   
        /// </summary>   
        private void frmPreView_Shown(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void frmPreView_Resize(object sender, EventArgs e)
        {
            SetImageCenter();
        }

        /// <summary>   
        /// 顺时针旋转90°事件处理函数   
        /// </summary>   
        private void btnRotatRight90_Click(object sender, EventArgs e)
        {
            picImg.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            SetImageCenter();
        }

        /// <summary>   
        /// 逆时针旋转90°事件处理函数   
        /// </summary>   
        private void btnRotatLeft90_Click(object sender, EventArgs e)
        {
            picImg.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            SetImageCenter();
        }
        private void ImageChanged(object sender, EventArgs e)
        {
            Global_IsImageChange = true;
        }

        private void frmPreView_Scroll(object sender, ScrollEventArgs e)
        {
            SetToolBarCenter();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            picImg.Image = Global_OldImage.Clone() as Image;
            SetImageCenter();
            SetToolBarCenter();

        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The edited clone becomes the confirmed image, and the box gets a fresh clone, so
            // later edits do not touch what was just confirmed.
            Global_OldImage = picImg.Image;
            picImg.Image=Global_OldImage.Clone() as Image;
            Global_IsImageChange = false;

        }

        private void frmPreView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Global_IsImageChange)
            {
                // Yes confirms the edits and closes, No closes without confirming, and Cancel
                // keeps the form open.
                switch (MessageBox.Show("当前截图的修改未确认。您是否要立即保存这些修改。", "请选择", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        btnSubmit_Click(null, null);
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
            }
           
        }

        private void btnFlipH_Click(object sender, EventArgs e)
        {
            picImg.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
            SetImageCenter();
        }

        private void btnFlipV_Click(object sender, EventArgs e)
        {
            // Rotating by 180° and then mirroring on X is the same as a vertical flip.
            picImg.Image.RotateFlip(RotateFlipType.Rotate180FlipX);
            SetImageCenter();
        }       
    }
}
