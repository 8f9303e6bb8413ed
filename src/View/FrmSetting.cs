/*
 * Edits the frame sizes the search recognises on a copy of the configured list; saving writes the
 * copy back into that list, which the frame search holds, and stores the configuration. Cancel
 * leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CADFrameCounter.Util;
using DevExpress.XtraEditors;
using Emy.CAD.Shape;

namespace CADFrameCounter.View
{
    /// <summary>
    /// 图框设置
    /// </summary>
    public partial class FrmSetting : XtraForm
    {
        private readonly List<FrameSize> _sizes;

        public FrmSetting()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.cad;
            _sizes = WHGlobal.Cfg.FrameSizes.Select(s => new FrameSize { Name = s.Name, Width = s.Width, Height = s.Height }).ToList();
            grdFrame.DataSource = _sizes;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            _sizes.Add(new FrameSize { Name = "新图框" });
            gvFrame.RefreshData();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            gvFrame.DeleteSelectedRows();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gvFrame.CloseEditor();
            WHGlobal.Cfg.FrameSizes.Clear();
            WHGlobal.Cfg.FrameSizes.AddRange(_sizes);
            WHGlobal.Cfg.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
