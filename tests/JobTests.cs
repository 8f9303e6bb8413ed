/*
 * Checks the main window and its dialogs by building each form, calling private handlers through
 * the helpers and comparing the file list, grid rows and captions with what each action should
 * leave. Most tests add files by passing paths to UpdateUIAndDoTask, then click handlers or call
 * DoTask directly. DoTask runs on the test thread and returns its error text. One test starts the
 * built executable under mono and answers its error box through xdotool. Tests that change the
 * shared frame sizes or licence type put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CADFrameCounter.Model;
using CADFrameCounter.Util;
using CADFrameCounter.View;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Emy.CAD.Shape;
using Wuhensoft.Common2.Model.Reg;
using Wuhensoft.Common2.Reg;
using Xunit;
using static CADFrameCounter.Tests.Helpers;

namespace CADFrameCounter.Tests
{
    public class JobTests
    {
        [Fact]
        public void StartShowsToolbarGridAndStatusBar()
        {
            using (var fm = NewMain())
            {
                Assert.Equal(0, fm.Icon.ToBitmap().GetPixel(8, 8).A); // the blank placeholder icon
                // The toolbar is the first control in the top dock; its captions are compared in
                // order.
                Assert.Equal(new[] { "添加文件", "添加目录", "全选", "反选", "删除选中", "清空列表", "图框设置", "开始统计", "统计结果", "注册激活", "关于" },
                    Texts((ToolStrip)Get<BarDockControl>(fm, "barDockControlTop").Controls[0]));
                var status = Texts((ToolStrip)Get<BarDockControl>(fm, "barDockControlBottom").Controls[0]);
                Assert.Equal(new[] { "状态:", "请选择文件..." }, status.Take(2));
                // After the status label and its prompt, the strip holds exactly three more items,
                // right-hand ones stored last-shown-first. For [label, prompt, c, w, o],
                // Skip(2).Reverse() gives [o, w, c].
                Assert.Equal(new[] { "在线客服", "官方网站", "Copyright 2017 乐闪软件 保留所有权利" }, status.Skip(2).Reverse());
                var grid = Get<GridControl>(fm, "grdFile");
                // Ordering by DisplayIndex checks the on-screen column order, not the order in the
                // collection.
                Assert.Equal(new[] { "选择", "文件名称", "文件路径", "修改时间", "文件大小", "状态" },
                    grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
                // The first column is the check box bound to each file's Check flag.
                Assert.IsType<DataGridViewCheckBoxColumn>(grid.Columns[0]);
            }
        }

        [Fact]
        public void StartRunsLicenceCheckThatRefusesAndExits()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CADFrameCounter.exe");
            // UseShellExecute is off, so mono is started directly and the process object can be
            // waited on and killed.
            using (var proc = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                try
                {
                    // Mono passes only ASCII arguments on intact, so the box is looked for among the
                    // windows whose titles have no ASCII letters.
                    string box = null;
                    // The pattern matches titles made wholly of characters outside space to tilde.
                    // Search may return several window ids, one per line, and each is asked for
                    // its name until one reads "错误". PumpUntil repeats this until that window
                    // appears and fails after 60 seconds.
                    PumpUntil(() => (box = Xdotool("search --name \"^[^ -~]+$\"").Split('\n')
                        .FirstOrDefault(w => Xdotool("getwindowname " + w) == "错误")) != null);
                    // The main window is found by the title ending; the backslashes make the dots
                    // literal.
                    Assert.Equal("乐闪软件-CAD尺寸统计助手 V1.0.0", Xdotool("getwindowname " + Xdotool("search --name 'V1\\.0\\.0$'")));
                    // Focusing the box and pressing Return dismisses it, which should let the
                    // program end within 30 seconds.
                    Xdotool("windowfocus " + box + " key Return");
                    Assert.True(proc.WaitForExit(30000));
                    // A Unix exit status keeps only its low byte, so both sides are masked: -1002
                    // & 0xFF is 22.
                    Assert.Equal(-1002 & 0xFF, proc.ExitCode & 0xFF);
                }
                finally
                {
                    // A failed assertion would otherwise leave the program running after the test.
                    if (!proc.HasExited) proc.Kill();
                }
            }
        }

        private static string Xdotool(string args)
        {
            using (var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before waiting, so a full pipe cannot stall
                // the child. Trimming drops the trailing newline, so names compare exactly.
                var output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void AddFilesListsEachDwgOnceWithItsDetails()
        {
            var dir = TempDir();
            // 1536 bytes should show as 1.5KB and 3 × 1048576 bytes as 3MB.
            var small = Write(dir, "a.dwg", new string('x', 1536));
            var big = Write(dir, "B.DWG", new string('x', 3 * 1048576));
            var other = Write(dir, "c.txt", "x");
            using (var fm = NewMain())
            {
                Call(fm, "UpdateUIAndDoTask", new object[] { new[] { small, big, other } });
                // Adding a path already in the list must not create a second row.
                Call(fm, "UpdateUIAndDoTask", new object[] { new[] { small } });
                var files = Files(fm);
                // The upper-case .DWG file is taken and the .txt file is left out.
                Assert.Equal(new[] { "a.dwg", "B.DWG" }, files.Select(f => f.FileName));
                Assert.Equal(new[] { "1.5KB", "3MB" }, files.Select(f => f.FileSize));
                Assert.All(files, f => Assert.True(f.Check && f.Statu == "等待处理"));
                Assert.Equal(File.GetLastWriteTime(small).ToString("yyyy/MM/dd HH:mm:ss"), files[0].ModifyDate);
                var grid = Get<GridControl>(fm, "grdFile");
                // Row headers number the rows from 1 as strings. Cell 2 holds the full path.
                Assert.Equal(new object[] { "1", "2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
                Assert.Equal(big, grid.Rows[1].Cells[2].Value);
            }
        }

        [Fact]
        public void DropAddsDroppedFilesAndDwgBelowDroppedFolders()
        {
            var dir = TempDir();
            var folder = Path.Combine(dir, "folder");
            Write(folder, "sub/x.dwg", "x");
            Write(folder, "y.dwg", "y");
            Write(folder, "z.txt", "z");
            var file = Write(dir, "w.dwg", "w");
            using (var fm = NewMain())
            {
                // A drag holding only text gets no effect; a drag holding files gets Link.
                var text = new DragEventArgs(new DataObject("text"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Link);
                Call(fm, "grdFile_DragEnter", null, text);
                Assert.Equal(DragDropEffects.None, text.Effect);
                var data = new DropData(new[] { folder, file });
                var args = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Call(fm, "grdFile_DragEnter", null, args);
                Assert.Equal(DragDropEffects.Link, args.Effect);
                Call(fm, "grdFile_DragDrop", null, args);
                // The folder is searched in the background, but the list changes on this thread alone.
                Thread.Sleep(500);
                // No messages were pumped during the wait, so nothing the background search found
                // has reached the list yet.
                Assert.Empty(Files(fm));
                var grid = Get<GridControl>(fm, "grdFile");
                // Three rows are expected: the dropped w.dwg, x.dwg from the nested folder, and
                // y.dwg. z.txt is skipped.
                PumpUntil(() => grid.Rows.Count == 3);
                // The names are sorted because the order in which background results arrive is not
                // fixed.
                Assert.Equal(new[] { "w.dwg", "x.dwg", "y.dwg" }, Files(fm).Select(f => f.FileName).OrderBy(n => n));
            }
        }

        /// <summary>Dropped files as a drop hands them: readable on the thread that takes the drop.</summary>
        private class DropData : DataObject
        {
            /// <summary>
            /// Captured when the object is built, on the test thread that later calls the drop
            /// handler.
            /// </summary>
            private readonly Thread dropThread = Thread.CurrentThread;
            public DropData(string[] files) : base(DataFormats.FileDrop, files) { }
            /// <summary>
            /// Returns null on any other thread, so the handler must read the dropped paths before
            /// handing work to the background.
            /// </summary>
            public override object GetData(string format, bool autoConvert) =>
                Thread.CurrentThread == dropThread ? base.GetData(format, autoConvert) : null;
        }

        /// <summary>
        /// Makes one file per flag, named 0.dwg, 1.dwg and so on, then overwrites each Check flag,
        /// since adding checks every file. The caller disposes the form.
        /// </summary>
        private static FrmMain MainWithFiles(params bool[] checks)
        {
            var fm = NewMain();
            var dir = TempDir();
            Call(fm, "UpdateUIAndDoTask", new object[] { checks.Select((c, i) => Write(dir, i + ".dwg", "x")).ToArray() });
            for (int i = 0; i < checks.Length; i++) Files(fm)[i].Check = checks[i];
            return fm;
        }

        [Fact]
        public void SelectAllChecksEveryRowAndInvertFlipsEach()
        {
            using (var fm = MainWithFiles(true, false, true))
            {
                // Inverting (true, false, true) gives (false, true, false), and the bound grid
                // cell shows the new value.
                Click(fm, "barBtnSelectOther_ItemClick");
                Assert.Equal(new[] { false, true, false }, Files(fm).Select(f => f.Check));
                Assert.Equal(true, Get<GridControl>(fm, "grdFile").Rows[1].Cells[0].Value);
                Click(fm, "barBtnSelectAll_ItemClick");
                Assert.All(Files(fm), f => Assert.True(f.Check));
            }
        }

        [Fact]
        public void DeleteRemovesCheckedRows()
        {
            using (var fm = MainWithFiles(true, false, true))
            {
                // Rows 0 and 2 are checked, so only 1.dwg remains.
                Click(fm, "barBtnDel_ItemClick");
                Assert.Equal(new[] { "1.dwg" }, Files(fm).Select(f => f.FileName));
                Assert.Single(Get<GridControl>(fm, "grdFile").Rows);
            }
        }

        [Fact]
        public void ClearEmptiesTheList()
        {
            using (var fm = MainWithFiles(true, false))
            {
                Click(fm, "barBtnClear_ItemClick");
                Assert.Empty(Files(fm));
                Assert.Empty(Get<GridControl>(fm, "grdFile").Rows);
            }
        }

        [Fact]
        public void SavedFrameSizesAreStoredAndUsedByTheNextCount()
        {
            var dir = TempDir();
            // One rectangle is A0-sized and one is 500 × 250.
            var drawing = Write(dir, "d.dwg", Dxf(Rect(0, 0, 1189, 841), Rect(0, 0, 500, 250)));
            try
            {
                using (var fs = new FrmSetting())
                {
                    var unused = fs.Handle;
                    var grid = Get<GridControl>(fs, "grdFrame");
                    grid.Rows[0].Selected = true;
                    // Deleting the selected first row (A0) leaves four rows, and adding one brings
                    // the count back to five.
                    Call(fs, "btnDel_Click", null, null);
                    Call(fs, "btnAdd_Click", null, null);
                    Assert.Equal(5, grid.Rows.Count);
                    grid.Rows[4].Cells[0].Value = "B5";
                    grid.Rows[4].Cells[1].Value = 500.0;
                    grid.Rows[4].Cells[2].Value = 250.0;
                    // Saving writes Config.json, which Config.Load reads back.
                    Call(fs, "btnSave_Click", null, null);
                }
                Assert.Equal(new[] { "A1", "A2", "A3", "A4", "B5" }, Config.Load().FrameSizes.Select(s => s.Name));
                using (var fm = NewMain())
                {
                    Call(fm, "UpdateUIAndDoTask", new object[] { new[] { drawing } });
                    // With A0 gone, the 1189 × 841 rectangle matches nothing and only the new size
                    // is found. This shows saved sizes reach the searcher.
                    Call(fm, "DoTask", Files(fm));
                    Assert.Equal(new[] { "B5" }, Files(fm)[0].FrameSearchResult.Frames.Select(s => s.Name));
                }
            }
            finally
            {
                // Refilling the shared list in place from a fresh load, rather than replacing it,
                // keeps the searcher pointing at the same list.
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.json"));
                WHGlobal.Cfg.FrameSizes.Clear();
                WHGlobal.Cfg.FrameSizes.AddRange(Config.Load().FrameSizes);
            }
        }

        [Fact]
        public void EditsLeaveTheFrameSizesUntilSaved()
        {
            using (var fs = new FrmSetting())
            {
                var unused = fs.Handle;
                Call(fs, "btnAdd_Click", null, null);
                // The grid edits its own rows. Until Save is clicked, adding a row or changing a
                // width leaves the configured five sizes and the 1189 width as they were.
                Get<GridControl>(fs, "grdFrame").Rows[0].Cells[1].Value = 1.0;
                Assert.Equal(5, WHGlobal.Cfg.FrameSizes.Count);
                Assert.Equal(1189, WHGlobal.Cfg.FrameSizes[0].Width);
            }
        }

        [Fact]
        public void CountGivesEachFileItsFramesOrItsError()
        {
            var dir = TempDir();
            // Only the first three rectangles should count. Each later entity shows one case the
            // searcher rejects.
            var frames = Write(dir, "frames.dwg", Dxf(
                Rect(0, 0, 420, 297),                                  // A3
                Rect(1000, 0, 210, 297),                               // A4 upright
                Rect(0, 1000, 841.3, 593.8),                           // A1 within the tolerance
                Poly(true, true, 0, 0, 420, 0, 420, 297, 0, 297),      // paper space
                Poly(false, false, 0, 0, 420, 0, 420, 297, 0, 297),    // open
                Poly(true, false, 0, 0, 420, 0, 420, 297),             // three vertices
                Poly(true, false, 0, 0, 420, 10, 410, 307, -10, 297),  // not axis-aligned
                Rect(0, 0, 400, 300),                                  // no frame size
                "0\nLINE\n8\n0\n10\n0\n20\n0\n11\n420\n21\n297\n"));
            // A file that is not ASCII DXF. Its error line is expected to mention DWG.
            var binary = Write(dir, "binary.dwg", "AC1015\0\0binary");
            var empty = Write(dir, "empty.dwg", Dxf());
            var text = Write(dir, "text.dwg", "not a drawing\n");
            using (var fm = NewMain())
            {
                Call(fm, "UpdateUIAndDoTask", new object[] { new[] { frames, binary, empty, text } });
                // Errors come back as text, one line per failing file.
                var errors = (string)Call(fm, "DoTask", Files(fm));
                // An empty drawing gives 0 frames rather than an error status, but it still has a
                // line in the error text.
                Assert.Equal(new[] { "3图框", "查找出错", "0图框", "查找出错" }, Files(fm).Select(f => f.Statu));
                Assert.Equal(new[] { "A3", "A4", "A1" }, Files(fm)[0].FrameSearchResult.Frames.Select(s => s.Name));
                var lines = errors.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(3, lines.Length);
                Assert.Contains("DWG", lines[0]);
                // The error lines start with the file name and a comma. They come in the order
                // binary, text, empty, which is not the order the files were added.
                Assert.StartsWith("binary.dwg ,", lines[0]);
                Assert.StartsWith("text.dwg ,", lines[1]);
                Assert.StartsWith("empty.dwg ,", lines[2]);
                Assert.Equal("处理完成!", Get<BarStaticItem>(fm, "barLog").Caption);
                Assert.Equal(new object[] { "3图框", "查找出错", "0图框", "查找出错" },
                    Get<GridControl>(fm, "grdFile").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value));
            }
        }

        [Fact]
        public void SecondClickStopsBeforeTheNextFile()
        {
            using (var fm = MainWithFiles(true, true))
            {
                var button = Get<BarLargeButtonItem>(fm, "barBtnSummary");
                Click(fm, "barBtnSummary_ItemClick");
                // While counting, the caption changes to the stop text and Clear is disabled.
                Assert.Equal("停止统计", button.Caption);
                Assert.False(Get<BarLargeButtonItem>(fm, "barBtnClear").Enabled);
                Click(fm, "barBtnSummary_ItemClick");
                // The second click disables the button until the background work sees the stop.
                Assert.False(button.Enabled);
                PumpUntil(() => button.Caption == "开始统计");
                Assert.True(button.Enabled && Get<BarLargeButtonItem>(fm, "barBtnClear").Enabled);
                // Both files still wait, so the stop took effect before either was counted.
                Assert.All(Files(fm), f => Assert.Equal("等待处理", f.Statu));
            }
        }

        [Fact]
        public void ResultsShowEachFileCountPerSizeAndTotals()
        {
            FileItem Item(string name, params string[] sizes)
            {
                var result = new FrameSearchResult();
                // Known names take the configured size, and an unknown name becomes a bare
                // FrameSize.
                result.Frames.AddRange(sizes.Select(s => WHGlobal.Cfg.FrameSizes.FirstOrDefault(f => f.Name == s) ?? new FrameSize { Name = s }));
                return new FileItem { FileName = name, FrameSearchResult = result };
            }
            using (var fr = new FrmResult(new List<FileItem> { Item("a.dwg", "A3", "A3", "A4"), Item("b.dwg", "A3", "Old") }))
            {
                var unused = fr.Handle;
                var grid = Get<GridControl>(fr, "grdResult");
                // Every configured size gets a column even when its count is zero. A size outside
                // the configuration is added after them.
                Assert.Equal(new[] { "文件名称", "图框数", "A0", "A1", "A2", "A3", "A4", "Old" },
                    grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
                // a.dwg has three frames (two A3, one A4), b.dwg has two (one A3, one Old), and
                // the last row sums each column: 5, 3, 1, 1.
                Assert.Equal(new[] { "a.dwg,3,0,0,0,2,1,0", "b.dwg,2,0,0,0,1,0,1", "合计,5,0,0,0,3,1,1" }, rows);
                Assert.True(grid.ReadOnly);
            }
        }

        [Fact]
        public void RegistrationShowsMachineCodeAndColouredLicenceLine()
        {
            var saved = WHGlobal.RegItem.ProType;
            try
            {
                // Each licence type is set in turn, and the saved type is put back in finally.
                foreach (var type in new[] { ProductType.Trial, ProductType.Professional })
                {
                    WHGlobal.RegItem.ProType = type;
                    using (var fr = new FrmReg())
                    {
                        var unused = fr.Handle;
                        // Load is called by hand because reading Handle does not raise it.
                        Call(fr, "FrmReg_Load", null, null);
                        Assert.Equal("机器码：" + ComputerFingerPrint.Value(), Get<LabelControl>(fr, "lbMac").Text);
                        // The trial text is expected in red and the professional text in blue.
                        // Both show today's date as the end date.
                        var color = type == ProductType.Trial ? "<color=255,0,0>" : "<color=0,0,255>";
                        var expected = string.Format("欢迎[{0}未注册</color>],当前版本[{0}{1}</color>]，到期时间[{0}{2:yyyy/MM/dd}</color>]",
                            color, type == ProductType.Trial ? "试用版" : "专业版", DateTime.Today);
                        Assert.Equal(expected, Get<LabelControl>(fr, "lbReg").Text);
                    }
                }
            }
            finally
            {
                WHGlobal.RegItem.ProType = saved;
            }
        }

        [Fact]
        public void AboutShowsProductVersionAndCopyright()
        {
            // The labels are already filled when the form is constructed, with no window handle.
            using (var fa = new FrmAbout())
            {
                Assert.Equal("乐闪软件-CAD尺寸统计助手", Get<LabelControl>(fa, "lbProduct").Text);
                Assert.Equal("版本 V1.0.0", Get<LabelControl>(fa, "lbVersion").Text);
                Assert.Equal("Copyright 2017 乐闪软件 保留所有权利", Get<LabelControl>(fa, "lbCopyright").Text);
            }
        }

        [Fact]
        public void RightClickPopsUpTheMenuWhoseItemsReachTheHandlers()
        {
            using (var fm = MainWithFiles(false, false))
            {
                var menu = Get<PopupMenu>(fm, "menuGrid");
                // A left-button release must not open the menu.
                Call(fm, "grdFile_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(menu.Visible);
                Call(fm, "grdFile_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.True(menu.Visible);
                // The menu lacks the results, registration and about entries, and puts frame
                // settings after start.
                Assert.Equal(new[] { "添加文件", "添加目录", "全选", "反选", "删除选中", "清空列表", "开始统计", "图框设置" }, Texts(menu));
                // Clicking the item runs the same select-all handler as the toolbar, so both
                // unchecked files become checked.
                menu.Items.Cast<ToolStripItem>().First(i => i.Text == "全选").PerformClick();
                menu.Close();
                Assert.All(Files(fm), f => Assert.True(f.Check));
            }
        }

        [Fact]
        public void FileIsUsedWhileAnotherHandleHoldsItExclusively()
        {
            var path = Write(TempDir(), "a.dwg", "x");
            // The file is opened with FileShare.None, so any other open attempt fails until this
            // handle is disposed.
            using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.True(FrmMain.FileIsUsed(path));
            }
            Assert.False(FrmMain.FileIsUsed(path));
            // A missing file is reported as not in use.
            Assert.False(FrmMain.FileIsUsed(path + ".missing"));
        }
    }
}
