/*
 * Shows the licence dialog: on load it waits until the hardware fingerprint is ready, then fills
 * the machine-code label and a colour-tagged registration line from WHGlobal.RegItem. The copy
 * button puts the same fingerprint on the clipboard, and the two link labels open vendor pages.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CADFrameCounter.Util;
using System.Diagnostics;

namespace CADFrameCounter.View
{
    /// <summary>
    /// 注册界面
    /// </summary>
    public partial class FrmReg : XtraForm
    {
        public FrmReg()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.cad;
        }

        //官网
        private void linkWeb_Click(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example");
        }

        //复制
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the bare code without the label prefix; any failure, such as a busy
                // clipboard, is swallowed and no message appears.
                Clipboard.SetText(Wuhensoft.Common2.Reg.ComputerFingerPrint.Value());
                XtraMessageBox.Show("复制成功,请发给客服!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch { }
        }

        private void FrmReg_Load(object sender, EventArgs e)
        {
            // DoEvents keeps the window responsive until the fingerprint reports ready, so Value()
            // below is read only after that.
            while (!Wuhensoft.Common2.Reg.ComputerFingerPrint.IsHardwareInited)
            {
                Application.DoEvents();//等待
            }

            lbMac.Text = "机器码：" + Wuhensoft.Common2.Reg.ComputerFingerPrint.Value();

            //试用版红色显示
            string color = @"<color=255,0,0>";
            if (WHGlobal.RegItem.ProType != Wuhensoft.Common2.Model.Reg.ProductType.Trial)
            {
                color = @"<color=0,0,255>";
            }
            // Each value gets the colour tag and its closing </color>, which lbReg renders because
            // AllowHtmlString is set.
            string regInfo = string.Format("欢迎[{0}</color>],当前版本[{1}</color>]，到期时间[{2}</color>]", 
                color + WHGlobal.RegItem.Nick, 
                color + Wuhensoft.Common2.Extern.Extern.GetEnumDescription<Wuhensoft.Common2.Model.Reg.ProductType>(WHGlobal.RegItem.ProType),
                color + WHGlobal.RegItem.ExpireTime.ToString("yyyy/MM/dd"));
            lbReg.Text = regInfo;
        }

        //订购
        private void linkBuy_Click(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example/payment");
        }
    }
}
