using System;
using System.Windows.Forms;
using CADFrameCounter.Util;
using Emy.CAD.Shape;

namespace CADFrameCounter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Loads the configuration and hands its frame sizes to the frame search; FrmSetting edits
            // this same list.
            DrawingFrameSearcher.FrameSizes = WHGlobal.Cfg.FrameSizes;
            Application.Run(new FrmMain());
        }
    }
}
