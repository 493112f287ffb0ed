namespace WebPageCapture
{
    partial class frmMain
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
            this.lblURL = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.lblScreenStyle = new System.Windows.Forms.Label();
            this.cboScreenStyle = new System.Windows.Forms.ComboBox();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.prgLoad = new System.Windows.Forms.ProgressBar();
            this.tmrProgress = new System.Windows.Forms.Timer(this.components);
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(12, 18);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(41, 12);
            this.lblURL.TabIndex = 0;
            this.lblURL.Text = "网址：";
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(83, 15);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(421, 21);
            this.txtURL.TabIndex = 1;
            // 
            // lblScreenStyle
            // 
            this.lblScreenStyle.AutoSize = true;
            this.lblScreenStyle.Location = new System.Drawing.Point(12, 48);
            this.lblScreenStyle.Name = "lblScreenStyle";
            this.lblScreenStyle.Size = new System.Drawing.Size(65, 12);
            this.lblScreenStyle.TabIndex = 2;
            this.lblScreenStyle.Text = "截图尺寸：";
            // 
            // cboScreenStyle
            // 
            this.cboScreenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScreenStyle.Items.AddRange(new object[] {
            "自适应屏幕",
            "1024x768",
            "1280x800"});
            this.cboScreenStyle.Location = new System.Drawing.Point(83, 45);
            this.cboScreenStyle.Name = "cboScreenStyle";
            this.cboScreenStyle.Size = new System.Drawing.Size(110, 20);
            this.cboScreenStyle.TabIndex = 3;
            // 
            // btnBackColor
            // 
            this.btnBackColor.BackColor = System.Drawing.Color.White;
            this.btnBackColor.Location = new System.Drawing.Point(205, 43);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(75, 23);
            this.btnBackColor.TabIndex = 4;
            this.btnBackColor.Text = "背景色";
            this.btnBackColor.UseVisualStyleBackColor = false;
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(348, 43);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(75, 23);
            this.btnCapture.TabIndex = 5;
            this.btnCapture.Text = "截图";
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(429, 43);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // prgLoad
            // 
            this.prgLoad.Location = new System.Drawing.Point(12, 78);
            this.prgLoad.Name = "prgLoad";
            this.prgLoad.Size = new System.Drawing.Size(492, 20);
            this.prgLoad.TabIndex = 7;
            // 
            // tmrProgress
            // 
            this.tmrProgress.Tick += new System.EventHandler(this.tmrProgress_Tick);
            // 
            // dlgSave
            // 
            this.dlgSave.Filter = "PNG 图片|*.png|JPEG 图片|*.jpg|BMP 图片|*.bmp";
            this.dlgSave.Title = "保存截图";
            // 
            // frmMain
            // 
            this.AcceptButton = this.btnCapture;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 110);
            this.Controls.Add(this.lblURL);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.lblScreenStyle);
            this.Controls.Add(this.cboScreenStyle);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.prgLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网页截图";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblURL;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.Label lblScreenStyle;
        private System.Windows.Forms.ComboBox cboScreenStyle;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ProgressBar prgLoad;
        private System.Windows.Forms.Timer tmrProgress;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.SaveFileDialog dlgSave;
    }
}
