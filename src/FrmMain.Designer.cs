namespace CADFrameCounter
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnAddFile = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnDir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSelectAll = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSelectOther = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnDel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnClear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnFrameSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSummary = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnResult = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnReg = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnAbout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barLog = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnQQ = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnWeb = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.menuBtnAddFile = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnAddDir = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnSelectOther = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnSummary = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnSetting = new DevExpress.XtraBars.BarButtonItem();
            this.grdFile = new DevExpress.XtraGrid.GridControl();
            this.gvFile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.选择 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.文件名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.文件路径 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.修改时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.文件大小 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.状态 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnAddFile,
            this.barBtnDir,
            this.barBtnDel,
            this.barBtnClear,
            this.barBtnReg,
            this.barbtnAbout,
            this.barBtnSummary,
            this.barStaticItem1,
            this.barLog,
            this.barBtnFrameSetting,
            this.barBtnSelectAll,
            this.barBtnSelectOther,
            this.menuBtnAddFile,
            this.menuBtnAddDir,
            this.menuBtnSelectAll,
            this.menuBtnSelectOther,
            this.menuBtnDel,
            this.menuBtnClear,
            this.menuBtnSummary,
            this.menuBtnSetting,
            this.barBtnResult,
            this.barBtnQQ,
            this.barBtnWeb,
            this.barStaticItem4});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 24;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAddFile, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSelectAll, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSelectOther, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnDel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFrameSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnResult),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnReg, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnAbout)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barBtnAddFile
            // 
            this.barBtnAddFile.Caption = "添加文件";
            this.barBtnAddFile.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddFile.Glyph")));
            this.barBtnAddFile.Id = 0;
            this.barBtnAddFile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddFile.LargeGlyph")));
            this.barBtnAddFile.Name = "barBtnAddFile";
            this.barBtnAddFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddFile_ItemClick);
            // 
            // barBtnDir
            // 
            this.barBtnDir.Caption = "添加目录";
            this.barBtnDir.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDir.Glyph")));
            this.barBtnDir.Id = 1;
            this.barBtnDir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDir.LargeGlyph")));
            this.barBtnDir.Name = "barBtnDir";
            this.barBtnDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDir_ItemClick);
            // 
            // barBtnSelectAll
            // 
            this.barBtnSelectAll.Caption = "全选";
            this.barBtnSelectAll.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnSelectAll.Glyph")));
            this.barBtnSelectAll.Id = 10;
            this.barBtnSelectAll.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnSelectAll.LargeGlyph")));
            this.barBtnSelectAll.Name = "barBtnSelectAll";
            this.barBtnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSelectAll_ItemClick);
            // 
            // barBtnSelectOther
            // 
            this.barBtnSelectOther.Caption = "反选";
            this.barBtnSelectOther.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnSelectOther.Glyph")));
            this.barBtnSelectOther.Id = 11;
            this.barBtnSelectOther.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnSelectOther.LargeGlyph")));
            this.barBtnSelectOther.Name = "barBtnSelectOther";
            this.barBtnSelectOther.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSelectOther_ItemClick);
            // 
            // barBtnDel
            // 
            this.barBtnDel.Caption = "删除选中";
            this.barBtnDel.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDel.Glyph")));
            this.barBtnDel.Id = 2;
            this.barBtnDel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDel.LargeGlyph")));
            this.barBtnDel.Name = "barBtnDel";
            this.barBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDel_ItemClick);
            // 
            // barBtnClear
            // 
            this.barBtnClear.Caption = "清空列表";
            this.barBtnClear.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnClear.Glyph")));
            this.barBtnClear.Id = 3;
            this.barBtnClear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnClear.LargeGlyph")));
            this.barBtnClear.Name = "barBtnClear";
            this.barBtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnClear_ItemClick);
            // 
            // barBtnFrameSetting
            // 
            this.barBtnFrameSetting.Caption = "图框设置";
            this.barBtnFrameSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnFrameSetting.Glyph")));
            this.barBtnFrameSetting.Id = 9;
            this.barBtnFrameSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnFrameSetting.LargeGlyph")));
            this.barBtnFrameSetting.Name = "barBtnFrameSetting";
            this.barBtnFrameSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFrameSetting_ItemClick);
            // 
            // barBtnSummary
            // 
            this.barBtnSummary.Caption = "开始统计";
            this.barBtnSummary.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnSummary.Glyph")));
            this.barBtnSummary.Id = 6;
            this.barBtnSummary.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnSummary.LargeGlyph")));
            this.barBtnSummary.Name = "barBtnSummary";
            this.barBtnSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSummary_ItemClick);
            // 
            // barBtnResult
            // 
            this.barBtnResult.Caption = "统计结果";
            this.barBtnResult.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnResult.Glyph")));
            this.barBtnResult.Id = 20;
            this.barBtnResult.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnResult.LargeGlyph")));
            this.barBtnResult.Name = "barBtnResult";
            this.barBtnResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnResult_ItemClick);
            // 
            // barBtnReg
            // 
            this.barBtnReg.Caption = "注册激活";
            this.barBtnReg.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnReg.Glyph")));
            this.barBtnReg.Id = 4;
            this.barBtnReg.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnReg.LargeGlyph")));
            this.barBtnReg.Name = "barBtnReg";
            this.barBtnReg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnReg_ItemClick);
            // 
            // barbtnAbout
            // 
            this.barbtnAbout.Caption = "关于";
            this.barbtnAbout.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnAbout.Glyph")));
            this.barbtnAbout.Id = 5;
            this.barbtnAbout.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnAbout.LargeGlyph")));
            this.barbtnAbout.Name = "barbtnAbout";
            this.barbtnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnAbout_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnQQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnWeb),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "状态:";
            this.barStaticItem1.Id = 7;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLog
            // 
            this.barLog.Caption = "请选择文件...";
            this.barLog.Id = 8;
            this.barLog.Name = "barLog";
            this.barLog.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barBtnQQ
            // 
            this.barBtnQQ.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barBtnQQ.Caption = "在线客服";
            this.barBtnQQ.Id = 21;
            this.barBtnQQ.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Blue;
            this.barBtnQQ.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.barBtnQQ.Name = "barBtnQQ";
            toolTipTitleItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Image")));
            toolTipTitleItem1.Text = "提示";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "点击联系客服";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barBtnQQ.SuperTip = superToolTip1;
            this.barBtnQQ.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barBtnQQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnQQ_ItemClick);
            // 
            // barBtnWeb
            // 
            this.barBtnWeb.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barBtnWeb.Caption = "官方网站";
            this.barBtnWeb.Id = 22;
            this.barBtnWeb.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Blue;
            this.barBtnWeb.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.barBtnWeb.Name = "barBtnWeb";
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem2.Image")));
            toolTipTitleItem2.Text = "提示";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "点击打开乐闪软件官网.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barBtnWeb.SuperTip = superToolTip2;
            this.barBtnWeb.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barBtnWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnWeb_ItemClick);
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem4.Caption = "Copyright 2017 乐闪软件 保留所有权利";
            this.barStaticItem4.Id = 23;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1076, 60);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 715);
            this.barDockControlBottom.Size = new System.Drawing.Size(1076, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 60);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 655);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1076, 60);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 655);
            // 
            // menuBtnAddFile
            // 
            this.menuBtnAddFile.Caption = "添加文件";
            this.menuBtnAddFile.Glyph = ((System.Drawing.Image)(resources.GetObject("menuBtnAddFile.Glyph")));
            this.menuBtnAddFile.Id = 12;
            this.menuBtnAddFile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuBtnAddFile.LargeGlyph")));
            this.menuBtnAddFile.Name = "menuBtnAddFile";
            this.menuBtnAddFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddFile_ItemClick);
            // 
            // menuBtnAddDir
            // 
            this.menuBtnAddDir.Caption = "添加目录";
            this.menuBtnAddDir.Glyph = ((System.Drawing.Image)(resources.GetObject("menuBtnAddDir.Glyph")));
            this.menuBtnAddDir.Id = 13;
            this.menuBtnAddDir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuBtnAddDir.LargeGlyph")));
            this.menuBtnAddDir.Name = "menuBtnAddDir";
            this.menuBtnAddDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDir_ItemClick);
            // 
            // menuBtnSelectAll
            // 
            this.menuBtnSelectAll.Caption = "全选";
            this.menuBtnSelectAll.Glyph = ((System.Drawing.Image)(resources.GetObject("menuBtnSelectAll.Glyph")));
            this.menuBtnSelectAll.Id = 14;
            this.menuBtnSelectAll.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuBtnSelectAll.LargeGlyph")));
            this.menuBtnSelectAll.Name = "menuBtnSelectAll";
            this.menuBtnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSelectAll_ItemClick);
            // 
            // menuBtnSelectOther
            // 
            this.menuBtnSelectOther.Caption = "反选";
            this.menuBtnSelectOther.Glyph = ((System.Drawing.Image)(resources.GetObject("menuBtnSelectOther.Glyph")));
            this.menuBtnSelectOther.Id = 15;
            this.menuBtnSelectOther.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuBtnSelectOther.LargeGlyph")));
            this.menuBtnSelectOther.Name = "menuBtnSelectOther";
            this.menuBtnSelectOther.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSelectOther_ItemClick);
            // 
            // menuBtnDel
            // 
            this.menuBtnDel.Caption = "删除选中";
            this.menuBtnDel.Glyph = ((System.Drawing.Image)(resources.GetObject("menuBtnDel.Glyph")));
            this.menuBtnDel.Id = 16;
            this.menuBtnDel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuBtnDel.LargeGlyph")));
            this.menuBtnDel.Name = "menuBtnDel";
            this.menuBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDel_ItemClick);
            // 
            // menuBtnClear
            // 
            this.menuBtnClear.Caption = "清空列表";
            this.menuBtnClear.Glyph = ((System.Drawing.Image)(resources.GetObject("menuBtnClear.Glyph")));
            this.menuBtnClear.Id = 17;
            this.menuBtnClear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuBtnClear.LargeGlyph")));
            this.menuBtnClear.LargeGlyphDisabled = ((System.Drawing.Image)(resources.GetObject("menuBtnClear.LargeGlyphDisabled")));
            this.menuBtnClear.Name = "menuBtnClear";
            this.menuBtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnClear_ItemClick);
            // 
            // menuBtnSummary
            // 
            this.menuBtnSummary.Caption = "开始统计";
            this.menuBtnSummary.Glyph = ((System.Drawing.Image)(resources.GetObject("menuBtnSummary.Glyph")));
            this.menuBtnSummary.Id = 18;
            this.menuBtnSummary.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuBtnSummary.LargeGlyph")));
            this.menuBtnSummary.LargeGlyphDisabled = ((System.Drawing.Image)(resources.GetObject("menuBtnSummary.LargeGlyphDisabled")));
            this.menuBtnSummary.Name = "menuBtnSummary";
            this.menuBtnSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSummary_ItemClick);
            // 
            // menuBtnSetting
            // 
            this.menuBtnSetting.Caption = "图框设置";
            this.menuBtnSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("menuBtnSetting.Glyph")));
            this.menuBtnSetting.Id = 19;
            this.menuBtnSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuBtnSetting.LargeGlyph")));
            this.menuBtnSetting.LargeGlyphDisabled = ((System.Drawing.Image)(resources.GetObject("menuBtnSetting.LargeGlyphDisabled")));
            this.menuBtnSetting.Name = "menuBtnSetting";
            this.menuBtnSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFrameSetting_ItemClick);
            // 
            // grdFile
            // 
            this.grdFile.AllowDrop = true;
            this.grdFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFile.Location = new System.Drawing.Point(0, 60);
            this.grdFile.MainView = this.gvFile;
            this.grdFile.MenuManager = this.barManager1;
            this.grdFile.Name = "grdFile";
            this.grdFile.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheck});
            this.grdFile.Size = new System.Drawing.Size(1076, 655);
            this.grdFile.TabIndex = 4;
            this.grdFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFile});
            this.grdFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdFile_DragDrop);
            this.grdFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.grdFile_DragEnter);
            this.grdFile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdFile_MouseUp);
            // 
            // gvFile
            // 
            this.gvFile.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.选择,
            this.文件名称,
            this.文件路径,
            this.修改时间,
            this.文件大小,
            this.状态});
            this.gvFile.GridControl = this.grdFile;
            this.gvFile.IndicatorWidth = 35;
            this.gvFile.Name = "gvFile";
            this.gvFile.OptionsView.ShowGroupPanel = false;
            this.gvFile.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvFile_CustomDrawRowIndicator);
            // 
            // 选择
            // 
            this.选择.AppearanceCell.Options.UseTextOptions = true;
            this.选择.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.选择.AppearanceHeader.Options.UseTextOptions = true;
            this.选择.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.选择.Caption = "选择";
            this.选择.ColumnEdit = this.repCheck;
            this.选择.FieldName = "Check";
            this.选择.MaxWidth = 50;
            this.选择.MinWidth = 50;
            this.选择.Name = "选择";
            this.选择.Visible = true;
            this.选择.VisibleIndex = 0;
            this.选择.Width = 50;
            // 
            // repCheck
            // 
            this.repCheck.AutoHeight = false;
            this.repCheck.Name = "repCheck";
            // 
            // 文件名称
            // 
            this.文件名称.AppearanceCell.Options.UseTextOptions = true;
            this.文件名称.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.文件名称.AppearanceHeader.Options.UseTextOptions = true;
            this.文件名称.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.文件名称.Caption = "文件名称";
            this.文件名称.FieldName = "FileName";
            this.文件名称.MaxWidth = 200;
            this.文件名称.Name = "文件名称";
            this.文件名称.OptionsColumn.AllowEdit = false;
            this.文件名称.OptionsColumn.AllowMove = false;
            this.文件名称.Visible = true;
            this.文件名称.VisibleIndex = 1;
            // 
            // 文件路径
            // 
            this.文件路径.AppearanceCell.Options.UseTextOptions = true;
            this.文件路径.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.文件路径.AppearanceHeader.Options.UseTextOptions = true;
            this.文件路径.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.文件路径.Caption = "文件路径";
            this.文件路径.FieldName = "FilePath";
            this.文件路径.Name = "文件路径";
            this.文件路径.OptionsColumn.AllowEdit = false;
            this.文件路径.OptionsColumn.AllowMove = false;
            this.文件路径.Visible = true;
            this.文件路径.VisibleIndex = 2;
            // 
            // 修改时间
            // 
            this.修改时间.AppearanceCell.Options.UseTextOptions = true;
            this.修改时间.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.修改时间.AppearanceHeader.Options.UseTextOptions = true;
            this.修改时间.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.修改时间.Caption = "修改时间";
            this.修改时间.FieldName = "ModifyDate";
            this.修改时间.MaxWidth = 150;
            this.修改时间.Name = "修改时间";
            this.修改时间.OptionsColumn.AllowEdit = false;
            this.修改时间.OptionsColumn.AllowMove = false;
            this.修改时间.Visible = true;
            this.修改时间.VisibleIndex = 3;
            // 
            // 文件大小
            // 
            this.文件大小.AppearanceCell.Options.UseTextOptions = true;
            this.文件大小.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.文件大小.AppearanceHeader.Options.UseTextOptions = true;
            this.文件大小.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.文件大小.Caption = "文件大小";
            this.文件大小.FieldName = "FileSize";
            this.文件大小.MaxWidth = 100;
            this.文件大小.Name = "文件大小";
            this.文件大小.OptionsColumn.AllowEdit = false;
            this.文件大小.OptionsColumn.AllowMove = false;
            this.文件大小.Visible = true;
            this.文件大小.VisibleIndex = 4;
            // 
            // 状态
            // 
            this.状态.AppearanceCell.Options.UseTextOptions = true;
            this.状态.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.状态.AppearanceHeader.Options.UseTextOptions = true;
            this.状态.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.状态.Caption = "状态";
            this.状态.FieldName = "Statu";
            this.状态.MaxWidth = 140;
            this.状态.Name = "状态";
            this.状态.OptionsColumn.AllowEdit = false;
            this.状态.OptionsColumn.AllowMove = false;
            this.状态.Visible = true;
            this.状态.VisibleIndex = 5;
            // 
            // menuGrid
            // 
            this.menuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBtnAddFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBtnAddDir),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBtnSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBtnSelectOther),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBtnDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBtnSummary, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuBtnSetting)});
            this.menuGrid.Manager = this.barManager1;
            this.menuGrid.Name = "menuGrid";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 742);
            this.Controls.Add(this.grdFile);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "乐闪软件-CAD尺寸统计助手";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAddFile;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnDir;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnDel;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnClear;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSummary;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnReg;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnAbout;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barLog;
        private DevExpress.XtraGrid.GridControl grdFile;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFile;
        private DevExpress.XtraGrid.Columns.GridColumn 文件名称;
        private DevExpress.XtraGrid.Columns.GridColumn 文件路径;
        private DevExpress.XtraGrid.Columns.GridColumn 修改时间;
        private DevExpress.XtraGrid.Columns.GridColumn 文件大小;
        private DevExpress.XtraGrid.Columns.GridColumn 状态;
        private DevExpress.XtraGrid.Columns.GridColumn 选择;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFrameSetting;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSelectAll;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSelectOther;
        private DevExpress.XtraBars.BarButtonItem menuBtnAddFile;
        private DevExpress.XtraBars.BarButtonItem menuBtnAddDir;
        private DevExpress.XtraBars.BarButtonItem menuBtnSelectAll;
        private DevExpress.XtraBars.BarButtonItem menuBtnSelectOther;
        private DevExpress.XtraBars.BarButtonItem menuBtnDel;
        private DevExpress.XtraBars.BarButtonItem menuBtnClear;
        private DevExpress.XtraBars.BarButtonItem menuBtnSummary;
        private DevExpress.XtraBars.BarButtonItem menuBtnSetting;
        private DevExpress.XtraBars.PopupMenu menuGrid;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnResult;
        private DevExpress.XtraBars.BarStaticItem barBtnQQ;
        private DevExpress.XtraBars.BarStaticItem barBtnWeb;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
    }
}
