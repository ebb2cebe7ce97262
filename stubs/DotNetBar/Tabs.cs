// Stand-in for DevComponents DotNetBar: TabControl, TabItem and TabControlPanel as used by quanoLor.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eTabStripStyle
    {
        RoundHeader,
        VS2005Document
    }

    public enum eTabLayoutType
    {
        FixedWithNavigationBox = 1
    }

    public class ColorEx
    {
        public Color Color { get; set; }
    }

    /// <summary>Only kept so the designer assignments compile; the panel is not painted from it.</summary>
    public class ItemStyle
    {
        private readonly ColorEx backColor1 = new ColorEx();
        private readonly ColorEx backColor2 = new ColorEx();
        private readonly ColorEx borderColor = new ColorEx();

        public ColorEx BackColor1
        {
            get { return backColor1; }
        }

        public ColorEx BackColor2
        {
            get { return backColor2; }
        }

        public ColorEx BorderColor
        {
            get { return borderColor; }
        }

        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>One tab header. Its page is the AttachedControl, a child of the TabControl.</summary>
    public class TabItem : Component
    {
        private Control attachedControl;
        private bool visible = true;

        public TabItem(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public event EventHandler Click;

        internal TabControl Parent { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                if (Parent != null)
                    Parent.UpdateTabs();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Parent != null)
                {
                    if (!value)
                        Parent.TabHidden(this);
                    Parent.UpdateTabs();
                }
            }
        }

        internal void RaiseClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.UpdateTabs();
        }
    }

    public class TabControlPanel : Panel
    {
        private readonly ItemStyle style = new ItemStyle();
        private TabItem tabItem;

        public ItemStyle Style
        {
            get { return style; }
        }

        public TabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                if (value != null && value.AttachedControl == null)
                    value.AttachedControl = this;
            }
        }
    }

    /// <summary>
    /// Tab headers painted in a strip along the top; the pages (the tabs' AttachedControls) fill the
    /// rest, and only the selected tab's page is visible.
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private readonly TabsCollection tabs;
        private TabItem selectedTab;
        private int pendingIndex = -1;

        public TabControl()
        {
            tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public TabsCollection Tabs
        {
            get { return tabs; }
        }

        /// <summary>
        /// Stored only, so tabs cannot be dragged into a new order in this stub, while DotNetBar's
        /// CanReorderTabs lets the user do that.
        /// </summary>
        public bool CanReorderTabs { get; set; }

        public Font SelectedTabFont { get; set; }

        /// <summary>
        /// Stored only: headers are always painted in the same flat look by OnPaint here, while
        /// DotNetBar draws them according to the chosen strip style.
        /// </summary>
        public eTabStripStyle Style { get; set; }

        /// <summary>
        /// Stored only: no navigation box is drawn in this stub, unlike DotNetBar's
        /// FixedWithNavigationBox layout.
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }

        public TabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                UpdateTabs();
            }
        }

        public int SelectedTabIndex
        {
            get { return selectedTab == null ? -1 : tabs.IndexOf(selectedTab); }
            set
            {
                if (value >= 0 && value < tabs.Count)
                    SelectedTab = tabs[value];
                else
                    pendingIndex = value;
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X, r.Y + HeaderHeight, r.Width, Math.Max(0, r.Height - HeaderHeight));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateTabs();
        }

        /// <summary>Called when a tab is hidden: if it was selected, the first visible tab is selected instead.</summary>
        internal void TabHidden(TabItem item)
        {
            if (item != selectedTab)
                return;
            foreach (TabItem tab in tabs)
            {
                if (tab.Visible)
                {
                    selectedTab = tab;
                    break;
                }
            }
        }

        /// <summary>Shows only the selected tab's page and repaints the headers.</summary>
        internal void UpdateTabs()
        {
            if (selectedTab == null && pendingIndex >= 0 && pendingIndex < tabs.Count)
            {
                selectedTab = tabs[pendingIndex];
                pendingIndex = -1;
            }
            foreach (Control c in Controls)
                c.Visible = selectedTab != null && c == selectedTab.AttachedControl;
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateTabs();
        }

        private Rectangle[] HeaderBounds(Graphics g)
        {
            Rectangle[] bounds = new Rectangle[tabs.Count];
            int x = 2;
            for (int i = 0; i < tabs.Count; i++)
            {
                if (!tabs[i].Visible)
                    continue;
                Font f = tabs[i] == selectedTab && SelectedTabFont != null ? SelectedTabFont : Font;
                int w = TextRenderer.MeasureText(g, tabs[i].Text ?? "", f).Width + 16;
                bounds[i] = new Rectangle(x, 2, w, HeaderHeight - 2);
                x += w;
            }
            return bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle[] bounds = HeaderBounds(e.Graphics);
            using (Pen border = new Pen(SystemColors.ControlDark))
            {
                e.Graphics.DrawLine(border, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
                for (int i = 0; i < tabs.Count; i++)
                {
                    if (bounds[i].IsEmpty)
                        continue;
                    Rectangle r = bounds[i];
                    bool selected = tabs[i] == selectedTab;
                    Font f = selected && SelectedTabFont != null ? SelectedTabFont : Font;
                    using (Brush b = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                        e.Graphics.FillRectangle(b, r);
                    e.Graphics.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height);
                    TextRenderer.DrawText(e.Graphics, tabs[i].Text ?? "", f, r, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Rectangle[] bounds;
            using (Graphics g = CreateGraphics())
                bounds = HeaderBounds(g);
            for (int i = 0; i < tabs.Count; i++)
            {
                if (bounds[i].Contains(e.Location))
                {
                    TabItem tab = tabs[i];
                    SelectedTab = tab;
                    tab.RaiseClick();
                    break;
                }
            }
        }
    }
}
