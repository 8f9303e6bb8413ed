/*
 * Shows the counted files: one row a file with its frame count and its count per frame size, then a
 * row of totals. The frame sizes are the configured ones, then any other size a result holds.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CADFrameCounter.Model;
using CADFrameCounter.Util;
using DevExpress.XtraEditors;

namespace CADFrameCounter.View
{
    /// <summary>
    /// 统计结果
    /// </summary>
    public partial class FrmResult : XtraForm
    {
        public FrmResult(List<FileItem> files)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.cad;

            var sizes = WHGlobal.Cfg.FrameSizes.Select(s => s.Name)
                .Union(files.SelectMany(f => f.FrameSearchResult.Frames).Select(s => s.Name)).ToList();
            var table = new DataTable();
            table.Columns.Add("文件名称");
            table.Columns.Add("图框数", typeof(int));
            foreach (var size in sizes)
            {
                table.Columns.Add(size, typeof(int));
            }
            foreach (var file in files)
            {
                var row = table.Rows.Add(file.FileName, file.FrameSearchResult.FrameCount);
                foreach (var size in sizes)
                {
                    row[size] = file.FrameSearchResult.Frames.Count(f => f.Name == size);
                }
            }
            var total = table.NewRow();
            total[0] = "合计";
            for (int i = 1; i < table.Columns.Count; i++)
            {
                total[i] = table.Rows.Cast<DataRow>().Sum(r => (int)r[i]);
            }
            table.Rows.Add(total);
            grdResult.DataSource = table;
        }
    }
}
