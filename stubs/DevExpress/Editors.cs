/*
 * Stand-in for DevExpress WinForms editors and utilities (not served here): the forms, labels, buttons,
 * message box and appearance objects the program's designers use, on plain System.Windows.Forms.
 * Appearance settings that only affect looks are accepted; a label with AllowHtmlString draws its text
 * without tags, coloured by <color=r,g,b> tags.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// A label reads its Appearance only once, when its handle is created, so later Appearance
    /// changes do not show in this stub, unlike DevExpress, which applies them as they change.
    /// </summary>
    public enum HorzAlignment { Default, Near, Center, Far }

    public class AppearanceObject
    {
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>A tooltip of several items; shown as their texts, one a line.</summary>
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;

    public class XtraForm : Form
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public enum LabelAutoSizeMode { Default, None }

    public class LabelControl : Label
    {
        private static readonly Regex TagPattern = new Regex(@"<color=(\d+),(\d+),(\d+)>|<[^>]*>");
        private const TextFormatFlags Flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public bool AllowHtmlString { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            // Only centred alignment is applied here; a Far alignment leaves the text
            // left-aligned, whereas DevExpress aligns it right.
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.TopCenter;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Tags other than color, such as bold or size, are only stripped here, whereas
            // DevExpress formats them.
            if (!AllowHtmlString)
            {
                base.OnPaint(e);
                return;
            }
            var runs = new List<KeyValuePair<string, Color>>();
            var color = ForeColor;
            int pos = 0;
            foreach (Match m in TagPattern.Matches(Text))
            {
                runs.Add(new KeyValuePair<string, Color>(Text.Substring(pos, m.Index - pos), color));
                color = m.Groups[1].Success
                    ? Color.FromArgb(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value))
                    : ForeColor;
                pos = m.Index + m.Length;
            }
            runs.Add(new KeyValuePair<string, Color>(Text.Substring(pos), color));
            var widths = runs.ConvertAll(r => TextRenderer.MeasureText(e.Graphics, r.Key, Font, Size.Empty, Flags).Width);
            int x = TextAlign == ContentAlignment.TopCenter ? (Width - widths.Sum()) / 2 : 0;
            for (int i = 0; i < runs.Count; i++)
            {
                TextRenderer.DrawText(e.Graphics, runs[i].Key, Font, new Point(x, 0), runs[i].Value, Flags);
                x += widths[i];
            }
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
    }

    public class SimpleButton : Button
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public string Name { get; set; }
    }

    /// <summary>Makes a grid column a check box.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem, ISupportInitialize
    {
        public bool AutoHeight { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
