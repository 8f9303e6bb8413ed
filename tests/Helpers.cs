/*
 * Gives the tests a main form built without running Load, reflection access to private fields and
 * handlers, and writers for temporary files and ASCII DXF drawings. A test calls NewMain, then
 * drives the form through Call or Click and reads its state through Get or Files. The static
 * constructor runs before any helper and ties the searcher to the configured frame size list.
 * Tests run one at a time because they share that list, the configuration file and other static
 * state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CADFrameCounter.Model;
using CADFrameCounter.Util;
using Emy.CAD.Shape;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CADFrameCounter.Tests
{
    /// <summary>Starts FrmMain behind the licence check: its window is made without Load, and the grid
    /// is bound as Load binds it; the configuration is loaded and handed on as Program.Main does.</summary>
    static class Helpers
    {
        /// <summary>
        /// Runs once, before the first helper is used. Deleting Config.json first keeps a file
        /// saved by an earlier run from being read in. The searcher is then handed the same list
        /// object WHGlobal.Cfg holds, so changes made to that list in place also reach the counts.
        /// </summary>
        static Helpers()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.json"));
            DrawingFrameSearcher.FrameSizes = WHGlobal.Cfg.FrameSizes;
        }

        public static FrmMain NewMain()
        {
            var fm = new FrmMain();
            // Reading Handle creates the window without showing it, so Load does not run, and the
            // binding Load would make is done by hand on the next line.
            var unused = fm.Handle;
            // The grid is bound to the form's own _lstFiles list, so Files returns the same
            // objects the rows show.
            Get<DataGridView>(fm, "grdFile").DataSource = Files(fm);
            return fm;
        }

        public static List<FileItem> Files(FrmMain fm) => Get<List<FileItem>>(fm, "_lstFiles");

        /// <summary>
        /// Looks up a non-public instance field on the owner's runtime type and casts its value to
        /// T. A wrong name makes GetField return null and the call throw, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Invokes a non-public instance method with args as its parameters. A lone string[] would
        /// be spread by params into separate arguments, so callers wrap it in new object[] { ... }.
        /// Click passes null and null as the sender and event arguments.
        /// </summary>
        public static object Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);

        /// <summary>Clicks a toolbar or menu item's handler the way its ItemClick does.</summary>
        public static void Click(FrmMain fm, string handler) => Call(fm, handler, null, null);

        /// <summary>Pumps this thread's messages until the condition holds.</summary>
        public static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                // Once 60 seconds pass, the test fails through Assert instead of looping forever.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                // DoEvents runs queued window messages on this thread, such as work a background
                // thread posts back to the form. The short sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static string TempDir()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets a fresh folder
            // under the temp path.
            var dir = Path.Combine(Path.GetTempPath(), "cfc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Write(string dir, string name, string text)
        {
            var path = Path.Combine(dir, name);
            // Creating the parent folder first lets name carry subfolders, as in "sub/x.dwg".
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>An LWPOLYLINE through the given corners.</summary>
        public static string Poly(bool closed, bool paper, params double[] xy)
        {
            // Standard DXF group codes: 0 starts the entity, 8 gives layer 0, 67 set to 1 puts it
            // in paper space, 90 is the vertex count, 70 bit 1 closes it, and each 10/20 pair is
            // one vertex.
            var sb = new StringBuilder("0\nLWPOLYLINE\n8\n0\n");
            if (paper) sb.Append("67\n1\n");
            // xy holds x,y pairs, so half its length is the vertex count. Poly(true, false, 0, 0,
            // 420, 0, 420, 297) writes 90 as 3 and 70 as 1.
            sb.Append("90\n" + xy.Length / 2 + "\n70\n" + (closed ? 1 : 0) + "\n");
            for (int i = 0; i < xy.Length; i += 2)
            {
                // The invariant culture keeps the decimal point a dot, so 841.3 is never written
                // as 841,3.
                sb.Append(string.Format(CultureInfo.InvariantCulture, "10\n{0}\n20\n{1}\n", xy[i], xy[i + 1]));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The corners run anticlockwise from (x, y): Rect(0, 0, 420, 297) gives (0,0), (420,0),
        /// (420,297), (0,297).
        /// </summary>
        public static string Rect(double x, double y, double w, double h) => Poly(true, false, x, y, x + w, y, x + w, y + h, x, y + h);

        /// <summary>An ASCII DXF drawing holding the given entities.</summary>
        public static string Dxf(params string[] entities) =>
            "0\nSECTION\n2\nHEADER\n0\nENDSEC\n0\nSECTION\n2\nENTITIES\n" + string.Concat(entities) + "0\nENDSEC\n0\nEOF\n";

        /// <summary>
        /// Separators are skipped, so the result is the visible captions in strip order. Popup
        /// menus are passed here as well.
        /// </summary>
        public static List<string> Texts(ToolStrip strip) =>
            strip.Items.Cast<ToolStripItem>().Where(i => !(i is ToolStripSeparator)).Select(i => i.Text).ToList();
    }
}
