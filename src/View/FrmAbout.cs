/*
 * Shows the product name, the version in the form the title uses, and the copyright line, all read
 * from the assembly's attributes.
 */
using System.Reflection;
using DevExpress.XtraEditors;

namespace CADFrameCounter.View
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class FrmAbout : XtraForm
    {
        public FrmAbout()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.cad;
            var assembly = typeof(FrmAbout).Assembly;
            var version = assembly.GetName().Version;
            lbProduct.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            lbVersion.Text = string.Format("版本 V{0}.{1}.{2}", version.Major, version.Minor, version.Build);
            lbCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
        }
    }
}
