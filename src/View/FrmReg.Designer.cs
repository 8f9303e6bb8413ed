namespace CADFrameCounter.View
{
    partial class FrmReg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReg));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lbReg = new DevExpress.XtraEditors.LabelControl();
            this.linkWeb = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.linkBuy = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lbMac = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lbReg);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(520, 54);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "注册信息";
            // 
            // lbReg
            // 
            this.lbReg.AllowHtmlString = true;
            this.lbReg.Appearance.Options.UseTextOptions = true;
            this.lbReg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbReg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbReg.Location = new System.Drawing.Point(3, 30);
            this.lbReg.Name = "lbReg";
            this.lbReg.Size = new System.Drawing.Size(512, 14);
            this.lbReg.TabIndex = 8;
            this.lbReg.Text = "注册信息";
            // 
            // linkWeb
            // 
            this.linkWeb.Appearance.ForeColor = System.Drawing.Color.Red;
            this.linkWeb.Appearance.Options.UseForeColor = true;
            this.linkWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkWeb.Location = new System.Drawing.Point(16, 78);
            this.linkWeb.Name = "linkWeb";
            this.linkWeb.Size = new System.Drawing.Size(48, 14);
            this.linkWeb.TabIndex = 2;
            this.linkWeb.Text = "示例官网";
            this.linkWeb.Click += new System.EventHandler(this.linkWeb_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.Location = new System.Drawing.Point(456, 73);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(71, 24);
            this.btnCopy.TabIndex = 6;
            this.btnCopy.Text = "复制";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // linkBuy
            // 
            this.linkBuy.Appearance.ForeColor = System.Drawing.Color.Red;
            this.linkBuy.Appearance.Options.UseForeColor = true;
            this.linkBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkBuy.Location = new System.Drawing.Point(70, 78);
            this.linkBuy.Name = "linkBuy";
            this.linkBuy.Size = new System.Drawing.Size(48, 14);
            this.linkBuy.TabIndex = 7;
            this.linkBuy.Text = "在线订购";
            this.linkBuy.Click += new System.EventHandler(this.linkBuy_Click);
            // 
            // lbMac
            // 
            this.lbMac.Location = new System.Drawing.Point(124, 78);
            this.lbMac.Name = "lbMac";
            this.lbMac.Size = new System.Drawing.Size(40, 14);
            this.lbMac.TabIndex = 8;
            this.lbMac.Text = "机器码:";
            // 
            // FrmReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 106);
            this.Controls.Add(this.lbMac);
            this.Controls.Add(this.linkBuy);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.linkWeb);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册授权";
            this.Load += new System.EventHandler(this.FrmReg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkWeb;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkBuy;
        private DevExpress.XtraEditors.LabelControl lbReg;
        private DevExpress.XtraEditors.LabelControl lbMac;
    }
}
