/*
 * Runs the main window: a grid bound to an in-memory list of DWG files, filled from a file dialog,
 * a recursive folder scan or a drag-and-drop, and a background run that searches each checked file
 * for drawing frames and writes each file's status back into the list. At load it starts a
 * background licence check. That check's continuation runs on the UI thread and either exits the
 * process or sets the title, writes the licence record to named shared memory and may offer an
 * update. Background tasks pass results to their continuations through captured locals. Every grid
 * change is followed by RefreshData, because a plain List raises no change events. One _stop flag
 * lets the summary button cancel a run between files.
 */
using System;
using System.Collections.Generic;
using CADFrameCounter.Model;
using CADFrameCounter.Util;
using CADFrameCounter.View;
using DevExpress.XtraEditors;
using Emy.CAD.InformationCenter;
using static Emy.CAD.InformationCenter.InfoCenter;
using Emy.CAD.Shape;
using System.IO;
using System.Linq;
using Wuhensoft.Common2.Extern;
using Wuhensoft.Common2.Json;
using Wuhensoft.Common2.Log;
using Wuhensoft.Common2.Model.Reg;
using Wuhensoft.Common2.Reg;
using Wuhensoft.Common2.Win;
using Wuhensoft.DevExpress.UI.View;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using System.Reflection;

namespace CADFrameCounter
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing store bound as the grid's DataSource; it is mutated directly, so each change
        /// must be followed by gvFile.RefreshData before the grid shows it.
        /// </summary>
        private readonly List<FileItem> _lstFiles = new List<FileItem>();
        /// <summary>
        /// Kept for the form's lifetime so the block created after the licence check stays open
        /// while the window exists.
        /// </summary>
        private readonly SharedMemory _memoryShared=new SharedMemory();
        /// <summary>
        /// Title including the version suffix, captured once so the licence text is appended to
        /// this base rather than stacked onto the current Text.
        /// </summary>
        private string _softTitle = "";
        public FrmMain()
        {
            InitializeComponent();
            Icon = Properties.Resources.cad;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            this.Text += string.Format(" V{0}.{1}.{2}", version.Major, version.Minor, version.Build);
            grdFile.DataSource = _lstFiles;
            _softTitle = this.Text;
            // Runs last so _softTitle already holds the versioned title that InitLic builds on.
            InitLic();
        }

        /// <summary>
        /// Checks the licence off the UI thread, then applies the outcome on the UI thread; msg is
        /// the only channel between the two parts.
        /// </summary>
        private void InitLic()
        {
            string msg = "";
            // Registration stays disabled until the continuation finishes and re-enables it at the
            // end.
            barBtnReg.Enabled = false;
            var task = new Task(() => {
                var rand=new Random(Environment.TickCount);
                try
                {
                    // RegItem is passed by ref, so WHGlobal.RegItem as read later in the
                    // continuation is whatever this call leaves there; any code not handled below
                    // leaves msg empty and counts as success.
                    var code = RegHelper.UCanUUp(ref WHGlobal.RegItem,WHGlobal.CloudConfig);

                    // This branch exits from the worker thread after a random delay, so the
                    // continuation never runs.
                    if (code == ErrorCode.Forbid)
                    {
                        msg = "BAD GUY!!!";
                        //随机延时1~15秒
                        System.Threading.Thread.Sleep(rand.Next(1, 15)*1000);
                        Environment.Exit(-1001);
                    }
                    else if (code == ErrorCode.InetError)
                    {
                        msg = "无法连接到服务器，请检查网络连接或联系客服！";
                    }
                    else if (code == ErrorCode.OtherError)
                    {
                        msg = "服务器内部错误，请联系客服！";
                    }
                    else if (code == ErrorCode.Expire)
                    {
                        msg = "使用已到期，请联系客服购买！";
                        // Both the expired and stopped cases also open the vendor site, then fall
                        // through to the error box and exit in the continuation.
                        Process.Start("http://www.vendor.example");
                    }
                    else if (code == ErrorCode.Stop)
                    {
                        msg = "您已被禁止使用本软件，请联系客服！";
                        Process.Start("http://www.vendor.example");
                    }
                }
                catch (Exception ex)
                {
                    // Catching here means the task always completes normally, so the continuation
                    // sees failures only through msg.
                    msg = ex.Message;
                }
            });
            // ContinueWith runs on a pool thread, hence the Invoke to touch controls.
            task.ContinueWith(rt => {
                Invoke(new Action(() => {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        XtraMessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Any non-empty msg ends the program with -1002 after the user closes the
                        // box.
                        Environment.Exit(-1002); return;
                    }
                    // Professional licences get a fixed tag; any other product type shows its enum
                    // description and the expiry date formatted yyyy/MM/dd.
                    Text = _softTitle +(WHGlobal.RegItem.ProType==ProductType.Professional ? " [专业版]" :  string.Format(" [{0} 到期:{1}]", WHGlobal.RegItem.ProType.GetEnumDescription(), WHGlobal.RegItem.ExpireTime.ToString("yyyy/MM/dd")));
                    try
                    {
                        _memoryShared.Create("WUHENSOFT_CADFRAMECOUNTER_SM");
                        // The licence record is stored as UTF-8 JSON bytes; any failure to create
                        // or write the block exits with -1025.
                        string json = JsonHepler.Serialize(WHGlobal.RegItem);
                        var buf = System.Text.Encoding.UTF8.GetBytes(json);
                        _memoryShared.Write(buf);
                    }
                    catch (Exception ex)
                    {
                        LogManager.Def.Error("创建共享内存失败:" + ex.Message);
                        XtraMessageBox.Show("程序初始化失败,code=-1025,即将退出!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(-1025);
                    }
                    //检测是否有新版本
                    var ver = Assembly.GetExecutingAssembly().GetName().Version;
                    // The update notice appears only when the advertised version is newer and the
                    // stored notify date has passed; clicking OK pushes the next notice 7 days
                    // out, while any other result leaves the date, so it shows again next start.
                    if (WHGlobal.RegItem.Update.Ver > ver)
                    {
                        if (WHGlobal.Cfg.NotifyUpdateDate <= DateTime.Now)
                        {
                            var fm = new FrmUpdate(WHGlobal.RegItem.Update);
                            if (fm.ShowDialog() == DialogResult.OK)
                            {
                                WHGlobal.Cfg.NotifyUpdateDate = DateTime.Now.AddDays(7);
                                WHGlobal.Cfg.Save();
                            }
                        }
                    }
                    barBtnReg.Enabled = true;
                }));
            });
            // The task is created cold and started only after its continuation is attached.
            task.Start();
            
        }
        /// <summary>
        /// Callable from worker threads; Invoke marshals the status-bar caption update to the UI
        /// thread.
        /// </summary>
        private void ShowLog(string log)
        {
            Invoke(new Action(() => {
                barLog.Caption = log;
            }));
        }
        private void barBtnAddFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                Filter = "CAD文件(*.dwg)|*.dwg",
                Title = "打开文件...",
                RestoreDirectory = true,
                Multiselect = true
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                UpdateUIAndDoTask(dlg.FileNames);
            }
        }

        /// <summary>
        /// Shared by the file dialog, the folder scan and drag-and-drop; the latter two call it
        /// from a worker thread.
        /// </summary>
        private void UpdateUIAndDoTask(string[] files)
        {
            // The list is read and changed on the UI thread alone, so a worker hands the files on.
            if (InvokeRequired)
            {
                Invoke(new Action(() => UpdateUIAndDoTask(files)));
                return;
            }
            foreach (var file in files)
            {
                // Extension check is case-insensitive, so dropped non-DWG files are silently
                // skipped.
                if(Path.GetExtension(file).ToUpper()!=".DWG" )
                {
                    continue;
                }
                // Duplicates are matched by exact path string, so the same file listed twice under
                // one spelling is added once.
                if(_lstFiles.Any(f=>f.FilePath==file))
                {
                    continue;
                }
                FileInfo fInfo = new FileInfo(file);
                string fileSize = "";
                // Below 1048576 bytes the size is shown in KB, otherwise in MB, one decimal, e.g.
                // 1536 gives "1.5KB" and 3145728 gives "3MB".
                if (fInfo.Length < 1048576) //小于1M
                {
                    fileSize = Math.Round(fInfo.Length / 1024.0, 1) + "KB";
                }
                else
                {
                    fileSize = Math.Round(fInfo.Length / 1048576.0, 1) + "MB";
                }
                var item = new FileItem()
                {
                    FileName = Path.GetFileName(file),
                    FilePath = file,
                    ModifyDate = fInfo.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss"),
                    Statu = "等待处理",
                    FileSize = fileSize,
                    Check = true
                };
                _lstFiles.Add(item);
            }


            // Invoke throws without a window handle; the list is still updated and appears on the
            // next refresh.
            if (!this.IsHandleCreated)
            {
                return;
            }
            Invoke(new Action(() => {
                gvFile.RefreshData();
            }));
        }

        private void barBtnDir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dlg = new FolderBrowserDialog
            {
                Description = "请选择一个PDF文件夹",
                SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string dirPath = dlg.SelectedPath;
                // Disabled for the duration of the scan and re-enabled in the continuation.
                barBtnDir.Enabled = false;
                string err = "";
                Wuhensoft.DevExpress.UI.DevUIHelper.WaitFormMgr.ShowMessage();
                var task = new Task(() => {
                    try
                    {
                        // Recursive search; an exception aborts the whole scan before anything is
                        // added, and the message is shown afterwards.
                        string[] files = Directory.GetFiles(dirPath, "*.dwg", SearchOption.AllDirectories);
                        this.UpdateUIAndDoTask(files);
                    }
                    catch (Exception ex)
                    {
                        err = ex.Message;
                    }
                });

                task.ContinueWith(r => {
                    if (!this.IsHandleCreated)
                    {
                        return;
                    }

                    Wuhensoft.DevExpress.UI.DevUIHelper.WaitFormMgr.HideMessage();
                    Invoke(new Action(() => {
                        barBtnDir.Enabled = true;
                        if (!string.IsNullOrEmpty(err))
                        {
                            XtraMessageBox.Show("检索文件出错:\r\n  " + err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }));
                });

                task.Start();
            }
        }

        private void barBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a pending checkbox edit so Check matches what the user sees.
            gvFile.CloseEditor();
            // Snapshot taken first, because removing from _lstFiles while enumerating a query over
            // it would throw.
            var lst = _lstFiles.Where(i => i.Check).ToList();
            if (lst.Count <= 0)
            {
                XtraMessageBox.Show("请选择操作项!","错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (var item in lst)
            {
                _lstFiles.Remove(item);
            }
           
            gvFile.RefreshData();
        }

        private void barBtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _lstFiles.Clear();
            gvFile.RefreshData();
        }

        private void barBtnReg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var fm = new FrmReg();
            fm.ShowDialog();
        }

        private void barbtnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var fm = new FrmAbout();
            fm.ShowDialog();
        }

        private void gvFile_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles are zero-based, so row 0 shows "1"; negative handles are special rows
            // and keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void barBtnSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The caption doubles as the run state: the start caption begins a run, any other
            // caption requests a stop.
            if(barBtnSummary.Caption=="开始统计")
            {
                gvFile.CloseEditor();
                if (_lstFiles.Count(l => l.Check) <= 0)
                {
                    XtraMessageBox.Show("请选中要操作的文档!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The worker loops over this snapshot; delete and clear are disabled so the list
                // cannot shrink under it.
                var selectdFiles = _lstFiles.Where(f => f.Check).ToList();
                string errMsg = "";
                barBtnSummary.Caption = "停止统计";
                barBtnResult.Enabled = false;
                barBtnDel.Enabled = false;
                menuBtnDel.Enabled = false;
                barBtnClear.Enabled = false;
                menuBtnClear.Enabled = false;
                // Reset before each run, otherwise a previous stop request would end the new run
                // at once.
                _stop = false;
                var task = new Task(() => {
                    Wuhensoft.DevExpress.UI.DevUIHelper.WaitFormMgr.ShowMessage();
                    errMsg = DoTask(selectdFiles);
                });
                task.ContinueWith(r => {
                    Invoke(new Action(() => {
                        Wuhensoft.DevExpress.UI.DevUIHelper.WaitFormMgr.HideMessage();
                        barBtnSummary.Caption = "开始统计";
                        barBtnSummary.Enabled = true;
                        barBtnResult.Enabled = true;
                        barBtnDel.Enabled = true;
                        menuBtnDel.Enabled = true;
                        barBtnClear.Enabled = true;
                        menuBtnClear.Enabled = true;
                        if (!string.IsNullOrEmpty(errMsg))
                        {
                            XtraMessageBox.Show("统计任务完成但存在错误:\r\n\r\n" + errMsg, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Only files from this run that hold a result are shown, so a run with
                        // every file failing opens no results view.
                        var lstOk = selectdFiles.Where(f => f.FrameSearchResult != null).ToList();
                        if (lstOk.Count > 0)
                        {
                            var fm = new FrmResult(lstOk);
                            fm.ShowDialog();
                        }
                    }));
                });
                task.Start();
            }
            else
            {
                barBtnSummary.Enabled = false;
                // The current file still finishes; DoTask checks the flag only before starting the
                // next file, and the continuation re-enables the button.
                _stop = true;
            }
        }

        private bool _stop = false;

        /// <summary>
        /// Processes files in order on the worker thread and returns the collected error text,
        /// empty when nothing went wrong, which the caller uses to decide whether to show an error
        /// box.
        /// </summary>
        private string DoTask(List<FileItem> files)
        {
            var sb = new StringBuilder();
            //清空日志
            MsgSimple.Clear();
            foreach (var fileItem in files)
            {
                if (_stop)
                {
                    break;
                }
                // Each file's status passes from waiting to processing to either "<count>图框", e.g.
                // 3 frames gives "3图框", or the error status.
                ShowLog("处理文件：" + fileItem.FileName);
                fileItem.Statu = "处理中";
                try
                {
                    // The searcher is disposed after each file, whether or not the search
                    // succeeds.
                    using (var searcher = new DrawingFrameSearcher(fileItem.FilePath))
                    {
                        fileItem.FrameSearchResult = searcher.SearchFrame(FindSpace.OnScreen);
                        fileItem.Statu = fileItem.FrameSearchResult.FrameCount + "图框";
                    }
                }
                catch (Exception ex)
                {
                    // One line per failed file, "name ,message"; the loop continues with the next
                    // file.
                    sb.AppendLine(fileItem.FileName + " ," + ex.Message);
                    fileItem.Statu = "查找出错";
                }
                // Refreshed after every file so statuses update live.
                Invoke(new Action(() => {
                    gvFile.RefreshData();
                }));
            }
            ShowLog("处理完成!");
            // Messages gathered in MsgSimple during the run are appended after the per-file
            // errors.
            if (MsgSimple.Count > 0)
            {
                foreach (var s in MsgSimple)
                {
                    sb.AppendLine(s);
                }
            }
            return sb.ToString();
        }

       
        public static bool FileIsUsed(string fileFullName)
        {
            bool result = false;

            if (!File.Exists(fileFullName))
            {
                result = false;
            }
            else
            {
                FileStream fs = null;
                try
                {
                    fs = File.Open(fileFullName, FileMode.Open, FileAccess.ReadWrite,
                        FileShare.None);
                    result = false;
                }
                catch
                {
                    result = true;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            return result;
        }

        private void barBtnFrameSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var fm = new FrmSetting();
            fm.ShowDialog();
        }

        private void barBtnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var item in _lstFiles)
            {
                item.Check = true;
            }
            gvFile.RefreshData();
        }

        private void barBtnSelectOther_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var item in _lstFiles)
            {
                item.Check = !item.Check;
            }
            gvFile.RefreshData();
        }

        private void grdFile_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                menuGrid.ShowPopup(Cursor.Position);
            }
        }

        private void grdFile_DragEnter(object sender, DragEventArgs e)
        {
            // Any file drop is accepted here; filtering happens later in UpdateUIAndDoTask.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Link : DragDropEffects.None;
        }

        private void grdFile_DragDrop(object sender, DragEventArgs e)
        {
            Wuhensoft.DevExpress.UI.DevUIHelper.WaitFormMgr.ShowMessage();
            string err = "";
            // The drop data is read here, while the drop lasts; the search runs in the background.
            string[] droppedFilenames = (string[])(e.Data.GetData(DataFormats.FileDrop, false));
            var task = new Task(() =>
            {
                var filesList = new List<string>();
                try
                {
                    // Plain files are taken as given, and folders are searched recursively for
                    // *.dwg; any exception drops the whole batch and only the message is shown.
                    foreach (string singleItem in droppedFilenames)
                    {
                        if (System.IO.File.Exists(singleItem))
                        {
                            filesList.Add(singleItem);
                        }
                        else if (Directory.Exists(singleItem))
                        {
                            var files = Directory.GetFiles(singleItem, "*.dwg", SearchOption.AllDirectories);
                            filesList.AddRange(files);
                        }
                    }
                }
                catch (Exception ex)
                {
                    err = ex.Message;
                    return;
                }
                UpdateUIAndDoTask(filesList.ToArray());
            });
            task.ContinueWith(rt => {
                Wuhensoft.DevExpress.UI.DevUIHelper.WaitFormMgr.HideMessage();
                if (!string.IsNullOrEmpty(err))
                {
                    XtraMessageBox.Show("处理出错:" + err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
            task.Start();
        }

        private void barBtnResult_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the post-run view, this uses every listed file with a result, whether checked
            // or not.
            var resultFiles = _lstFiles.Where(f => f.FrameSearchResult!=null).ToList();
            if(resultFiles.Count==0)
            {
                XtraMessageBox.Show("没有结果数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var fm = new FrmResult(resultFiles);
            fm.ShowDialog();
        }

        private void barBtnQQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("tencent://message/?uin=100000000&Site=乐闪软件QQ客服&Menu=yes");
        }

        private void barBtnWeb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("www.vendor.example");
        }
    }
}
