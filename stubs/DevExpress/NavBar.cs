/*
 * Stand-in for the DevExpress WinForms suite (not the real library): the navigation bar. It
 * shows the item links of all its groups as one vertical list (small image + caption); a click
 * on a link selects it and raises LinkClicked. Paint-style and pane options stay inert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind
    {
        Default,
        ExplorerBar,
        NavigationPane,
        SkinExplorerBarView
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    /// <summary>A list with AddRange that reports every change to its owner.</summary>
    public class NavBarCollection<T> : Collection<T>
    {
        private readonly Action _changed;

        internal NavBarCollection(Action changed)
        {
            _changed = changed;
        }

        public void AddRange(T[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            _changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _changed?.Invoke();
        }
    }

    /// <summary>A command of the bar; shown through its links.</summary>
    public class NavBarItem
    {
        public string Caption { get; set; }
        public Image SmallImage { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Hint is never shown in this stub. DevExpress shows it as a tooltip over the item's link.
        /// </summary>
        public string Hint { get; set; }
        public string Name { get; set; }

        /// <summary>Every NavBarItemLink created for this item, in creation order.</summary>
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
    }

    /// <summary>One appearance of an item inside a group.</summary>
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
            item.Links.Add(this);
        }

        public NavBarItem Item { get; }
    }

    public class NavBarGroup
    {
        internal NavBarControl Owner;

        public NavBarGroup()
        {
            ItemLinks = new NavBarCollection<NavBarItemLink>(() => Owner?.RefreshLinks());
        }

        public NavBarCollection<NavBarItemLink> ItemLinks { get; }
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is only stored. Every group's links are listed whether or not it is expanded,
        /// and no group gets a caption row. DevExpress shows a header for each group and hides the
        /// links of a collapsed one.
        /// </summary>
        public bool Expanded { get; set; }
        public int SelectedLinkIndex { get; set; }
        public int TopVisibleLinkIndex { get; set; }
        public string Name { get; set; }
    }

    public class NavBarAppearances
    {
        /// <summary>BackColor (with UseBackColor) fills the selected link.</summary>
        public AppearanceObject ItemActive { get; } = new AppearanceObject();
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowOverflowButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        private readonly ListBox _list = new ListBox();

        public NavBarControl()
        {
            Groups = new NavBarCollection<NavBarGroup>(RefreshLinks);
            Items = new NavBarCollection<NavBarItem>(null);
            _list.Dock = DockStyle.Fill;
            _list.IntegralHeight = false;
            _list.DrawMode = DrawMode.OwnerDrawFixed;
            _list.ItemHeight = 38;
            _list.DrawItem += DrawLink;
            _list.MouseUp += ListMouseUp;
            Controls.Add(_list);
        }

        public event NavBarLinkEventHandler LinkClicked;

        public NavBarCollection<NavBarGroup> Groups { get; }
        public NavBarCollection<NavBarItem> Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public bool AllowSelectedLink { get; set; }
        public bool EachGroupHasSelectedLink { get; set; }
        public bool ShowGroupHint { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }

        protected override Size DefaultSize
        {
            get { return new Size(180, 400); }
        }

        /// <summary>The highlighted link; setting it raises no LinkClicked.</summary>
        public NavBarItemLink SelectedLink
        {
            get { return _list.SelectedItem as NavBarItemLink; }
            set
            {
                if (value != null && !_list.Items.Contains(value)) RefreshLinks();
                _list.SelectedIndex = value == null ? -1 : _list.Items.IndexOf(value);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshLinks();
        }

        /// <summary>Rebuilds the list from the groups' links, keeping the selection.</summary>
        internal void RefreshLinks()
        {
            var selected = _list.SelectedItem;
            _list.BeginUpdate();
            _list.Items.Clear();
            foreach (var group in Groups)
            {
                group.Owner = this;
                foreach (var link in group.ItemLinks) _list.Items.Add(link);
            }
            if (selected != null) _list.SelectedIndex = _list.Items.IndexOf(selected);
            _list.EndUpdate();
        }

        protected virtual void OnLinkClicked(NavBarLinkEventArgs e)
        {
            LinkClicked?.Invoke(this, e);
        }

        private void ListMouseUp(object sender, MouseEventArgs e)
        {
            var index = _list.IndexFromPoint(e.Location);
            if (e.Button != MouseButtons.Left || index < 0 || index >= _list.Items.Count) return;
            _list.SelectedIndex = index;
            OnLinkClicked(new NavBarLinkEventArgs((NavBarItemLink)_list.Items[index]));
        }

        private void DrawLink(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= _list.Items.Count) return;
            var item = ((NavBarItemLink)_list.Items[e.Index]).Item;
            var active = Appearance.ItemActive;
            var selected = (e.State & DrawItemState.Selected) != 0;
            var back = !selected ? _list.BackColor : active.Options.UseBackColor ? active.BackColor : SystemColors.Highlight;
            var fore = selected && !active.Options.UseBackColor ? SystemColors.HighlightText : _list.ForeColor;
            using (var brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            var side = Math.Min(32, e.Bounds.Height - 4);
            if (item.SmallImage != null)
            {
                e.Graphics.DrawImage(item.SmallImage, e.Bounds.X + 4, e.Bounds.Y + (e.Bounds.Height - side) / 2, side, side);
            }
            var font = item.Appearance.Options.UseFont && item.Appearance.Font != null ? item.Appearance.Font : e.Font;
            var textBounds = new Rectangle(e.Bounds.X + side + 10, e.Bounds.Y, e.Bounds.Width - side - 10, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, item.Caption, font, textBounds, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>When a bar item is shown (the program only imports this namespace).</summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }
}
