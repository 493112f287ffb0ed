using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WebPageCapture
{
    public partial class frmMain : Form
    {
        private mWebControl webControl = new mWebControl();

        public frmMain()
        {
            InitializeComponent();
            // The combo's item order must match the ScreenStyle enum values, because the index is
            // cast to that enum here and again when capturing.
            cboScreenStyle.SelectedIndex = (int)mWebControl.ScreenStyle.AutoScreen;
        }

        /// <summary>
        /// 选择截图背景色，按钮显示当前颜色
        /// </summary>
        private void btnBackColor_Click(object sender, EventArgs e)
        {
            dlgColor.Color = btnBackColor.BackColor;
            if (dlgColor.ShowDialog(this) == DialogResult.OK)
                btnBackColor.BackColor = dlgColor.Color;
        }

        /// <summary>
        /// 截取网页，完成后打开预览窗口
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            string url = txtURL.Text.Trim();
            if (!webControl.IsHaveProtocol(url))
                url = "http://" + url;
            if (!webControl.IsURLEnable(url))
            {
                MessageBox.Show("无法访问该网址，请检查后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            tmrProgress.Start();
            try
            {
                webControl.LoadPageContext(url, (mWebControl.ScreenStyle)cboScreenStyle.SelectedIndex, btnBackColor.BackColor);
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                // Runs on success and on timeout alike, so the timer stops polling once the load
                // returns.
                tmrProgress.Stop();
            }
            this.Text = "网页截图 - " + mWebControl.PageTitle;
            btnSave.Enabled = true;
            new frmPreView(webControl.GetPageCapture()).ShowDialog(this);
        }

        /// <summary>
        /// 显示网页加载进度
        /// </summary>
        private void tmrProgress_Tick(object sender, EventArgs e)
        {
            WebBrowserProgressChangedEventArgs progress = mWebControl.WebBrowserProgress;
            if (progress != null)
            {
                // Maximum is set before Value because a Value above the current Maximum throws.
                prgLoad.Maximum = (int)progress.MaximumProgress;
                prgLoad.Value = (int)progress.CurrentProgress;
            }
        }

        /// <summary>
        /// 按所选格式保存预览窗口确认后的截图
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The order mirrors dlgSave.Filter, and FilterIndex is 1-based, so picking the JPEG
            // entry (index 2) selects formats[1].
            ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp };
            if (dlgSave.ShowDialog(this) == DialogResult.OK)
                frmPreView.Global_OldImage.Save(dlgSave.FileName, formats[dlgSave.FilterIndex - 1]);
        }
    }
}
