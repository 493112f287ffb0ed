namespace WebPageCapture
{
    partial class frmPreView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreView));
            this.picImg = new System.Windows.Forms.PictureBox();
            this.myToolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRotatRight90 = new System.Windows.Forms.ToolStripButton();
            this.btnRotatLeft90 = new System.Windows.Forms.ToolStripButton();
            this.btnFlipV = new System.Windows.Forms.ToolStripButton();
            this.btnFlipH = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnSubmit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).BeginInit();
            this.myToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // picImg
            // 
            this.picImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImg.Location = new System.Drawing.Point(0, 0);
            this.picImg.Name = "picImg";
            this.picImg.Size = new System.Drawing.Size(100, 50);
            this.picImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picImg.TabIndex = 0;
            this.picImg.TabStop = false;
            // 
            // myToolBar
            // 
            this.myToolBar.CanOverflow = false;
            this.myToolBar.Dock = System.Windows.Forms.DockStyle.None;
            this.myToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.btnRotatRight90,
            this.btnRotatLeft90,
            this.btnFlipH,
            this.btnFlipV,
            this.toolStripSeparator1,
            this.btnCancel,
            this.btnSubmit});
            this.myToolBar.Location = new System.Drawing.Point(0, 0);
            this.myToolBar.Name = "myToolBar";
            this.myToolBar.Size = new System.Drawing.Size(258, 25);
            this.myToolBar.TabIndex = 1;
            this.myToolBar.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel1.Text = "编辑工具栏";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRotatRight90
            // 
            this.btnRotatRight90.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRotatRight90.Image = global::WebPageCapture.Properties.Resources._112_RightArrowShort_Blue_16x16_72;
            this.btnRotatRight90.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRotatRight90.Name = "btnRotatRight90";
            this.btnRotatRight90.Size = new System.Drawing.Size(23, 22);
            this.btnRotatRight90.Text = "顺时针旋转";
            this.btnRotatRight90.Click += new System.EventHandler(this.btnRotatRight90_Click);
            // 
            // btnRotatLeft90
            // 
            this.btnRotatLeft90.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRotatLeft90.Image = global::WebPageCapture.Properties.Resources._112_LeftArrowShort_Blue_16x16_72;
            this.btnRotatLeft90.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRotatLeft90.Name = "btnRotatLeft90";
            this.btnRotatLeft90.Size = new System.Drawing.Size(23, 22);
            this.btnRotatLeft90.Text = "逆时针旋转";
            this.btnRotatLeft90.Click += new System.EventHandler(this.btnRotatLeft90_Click);
            // 
            // btnFlipV
            // 
            this.btnFlipV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFlipV.Image = global::WebPageCapture.Properties.Resources.FlipVertically_16x16;
            this.btnFlipV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFlipV.Name = "btnFlipV";
            this.btnFlipV.Size = new System.Drawing.Size(23, 22);
            this.btnFlipV.Text = "垂直翻转";
            this.btnFlipV.Click += new System.EventHandler(this.btnFlipV_Click);
            // 
            // btnFlipH
            // 
            this.btnFlipH.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFlipH.Image = global::WebPageCapture.Properties.Resources.FlipHorizontally_16x16;
            this.btnFlipH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFlipH.Name = "btnFlipH";
            this.btnFlipH.Size = new System.Drawing.Size(23, 22);
            this.btnFlipH.Text = "水平翻转";
            this.btnFlipH.Click += new System.EventHandler(this.btnFlipH_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCancel
            // 
            this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancel.Image = global::WebPageCapture.Properties.Resources._112_ArrowReturnLeft_Blue_16x16_72;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(23, 22);
            this.btnCancel.Text = "撤消所有修改";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSubmit.Image = global::WebPageCapture.Properties.Resources._109_AllAnnotations_Default_16x16_72;
            this.btnSubmit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(23, 22);
            this.btnSubmit.Text = "确认所有编辑";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // frmPreView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(439, 336);
            this.Controls.Add(this.myToolBar);
            this.Controls.Add(this.picImg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPreView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "截图预览";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPreView_FormClosing);
            this.Shown += new System.EventHandler(this.frmPreView_Shown);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.frmPreView_Scroll);
            this.Resize += new System.EventHandler(this.frmPreView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).EndInit();
            this.myToolBar.ResumeLayout(false);
            this.myToolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox picImg;
        private System.Windows.Forms.ToolStrip myToolBar;
        private System.Windows.Forms.ToolStripButton btnRotatRight90;
        private System.Windows.Forms.ToolStripButton btnRotatLeft90;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnFlipV;
        private System.Windows.Forms.ToolStripButton btnFlipH;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnSubmit;
    }
}
