/*
 * Stand-in for DevExpress WinForms bars (not served here): the BarManager lays its main-menu bar out
 * as a ToolStrip in the top BarDockControl and its status bar as a StatusStrip in the bottom one; a
 * PopupMenu is a ContextMenuStrip. Each link of an item is a strip entry that shows the item's
 * Caption, Glyph, Enabled and SuperTip and raises its ItemClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Every bar not docked at the bottom goes into the top dock control in this stub, so a bar
    /// with DockStyle None shows there rather than floating as in DevExpress, and this enum lacks
    /// the library's Left and Right styles.
    /// </summary>
    public enum BarDockStyle { None, Top, Bottom }
    public enum BarCanDockStyle { All, Top, Bottom }
    public enum BarLinkUserDefines { None, PaintStyle }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class ItemAppearance
    {
        public AppearanceObject Hovered { get; } = new AppearanceObject();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { }

        /// <summary>
        /// Only the item and beginGroup are kept in this stub, so a link made with visible false
        /// still shows and its width, image and paint style are dropped, whereas DevExpress applies
        /// them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible,
            bool recent, int width, Image image, BarItemPaintStyle paintStyle) : this(item, beginGroup) { }

        public BarItem Item { get; }
        public bool BeginGroup { get; }

        /// <summary>Fills a strip with one entry a link, a separator where a group begins; right-aligned
        /// links go last, reversed, because a strip stacks them from its right edge.</summary>
        internal static void Fill(ToolStrip strip, List<LinkPersistInfo> links)
        {
            var right = links.Where(l => l.Item.Alignment == BarItemLinkAlignment.Right).Reverse();
            foreach (var info in links.Where(l => l.Item.Alignment != BarItemLinkAlignment.Right).Concat(right))
            {
                if (info.BeginGroup)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }
                strip.Items.Add(info.Item.CreateLink(strip));
            }
        }
    }

    public abstract class BarItem : Component
    {
        private readonly List<ToolStripItem> _links = new List<ToolStripItem>();
        private string _caption;
        private bool _enabled = true;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; _links.ForEach(l => l.Text = value); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; _links.ForEach(l => l.Enabled = value); }
        }

        /// <summary>
        /// Setting Glyph after links exist leaves their images unchanged in this stub, while
        /// Caption and Enabled are pushed to every link; DevExpress updates the shown image too.
        /// </summary>
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public Image LargeGlyphDisabled { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public ItemAppearance ItemAppearance { get; } = new ItemAppearance();
        public SuperToolTip SuperTip { get; set; }
        public StringAlignment TextAlignment { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal ToolStripItem CreateLink(ToolStrip strip)
        {
            ToolStripItem link;
            if (strip is ContextMenuStrip)
            {
                link = new ToolStripMenuItem { Image = Glyph };
            }
            else if (this is BarStaticItem)
            {
                link = new ToolStripStatusLabel { IsLink = ItemClick != null, LinkBehavior = LinkBehavior.HoverUnderline };
            }
            else
            {
                link = new ToolStripButton { Image = LargeGlyph ?? Glyph, TextImageRelation = TextImageRelation.ImageAboveText };
            }
            link.Text = Caption;
            link.Enabled = Enabled;
            link.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            link.ToolTipText = SuperTip == null ? null : string.Join("\n", SuperTip.Items.Select(i => i.Text));
            link.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            _links.Add(link);
            return link;
        }
    }

    public class BarLargeButtonItem : BarItem
    {
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
    }

    /// <summary>The area at a form's edge that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                bool bottom = bar.DockStyle == BarDockStyle.Bottom;
                ToolStrip strip = bottom
                    ? new StatusStrip { LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, SizingGrip = false }
                    : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Fill;
                LinkPersistInfo.Fill(strip, bar.LinksPersistInfo);
                DockControls.First(d => d.Dock == (bottom ? DockStyle.Bottom : DockStyle.Top)).Controls.Add(strip);
            }
        }
    }

    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu(IContainer container) : base(container) { }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            LinkPersistInfo.Fill(this, LinksPersistInfo);
        }

        public void ShowPopup(Point point)
        {
            Show(point);
        }
    }
}
