// Stand-in for DevComponents.DotNetBar2 (commercial DevComponents control library): the items that
// ribbons, ribbon bars, the side bar and the start button show as buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Keeps items as plain objects whose Text, Tooltip, Visible and Enabled setters raise Changed,
    /// even when set to the same value. Each SubItemsCollection passes that on to its owning item
    /// and to its own Changed event, so hosts re-lay-out after any edit. ItemButtons turns the
    /// items into real WinForms Buttons, one per item, where DotNetBar draws items itself. Flatten
    /// lays the sub items of an ItemContainer inline with their siblings, so its orientation,
    /// spacing, alignment and minimum size have no effect, and ButtonItem images and styles are
    /// never drawn.
    /// </summary>
    public class BaseItem : Component
    {
        private string m_Text = "", m_Tooltip;
        private bool m_Visible = true, m_Enabled = true;

        public BaseItem() { SubItems = new SubItemsCollection(this); }

        public string Name { get; set; }
        public string Tooltip { get { return m_Tooltip; } set { m_Tooltip = value; OnChanged(); } }
        public bool BeginGroup { get; set; }
        public string Text { get { return m_Text; } set { m_Text = value; OnChanged(); } }
        public bool Visible { get { return m_Visible; } set { m_Visible = value; OnChanged(); } }
        public bool Enabled { get { return m_Enabled; } set { m_Enabled = value; OnChanged(); } }
        public Rectangle RenderBounds { get; internal set; }
        public SubItemsCollection SubItems { get; private set; }

        public event EventHandler Click;
        internal event EventHandler Changed;

        internal void RaiseItemClick() { if (Click != null) Click(this, EventArgs.Empty); }
        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class SubItemsCollection : IEnumerable<BaseItem>
    {
        private readonly List<BaseItem> m_List = new List<BaseItem>();
        private readonly BaseItem m_Owner;
        internal event EventHandler Changed;

        internal SubItemsCollection(BaseItem owner) { m_Owner = owner; }

        public int Count { get { return m_List.Count; } }
        public BaseItem this[int index] { get { return m_List[index]; } }

        public void Add(BaseItem item)
        {
            m_List.Add(item);
            item.Changed += (s, e) => Notify();
            Notify();
        }
        public void AddRange(BaseItem[] items) { foreach (BaseItem item in items) Add(item); }

        private void Notify()
        {
            if (m_Owner != null) m_Owner.OnChanged();
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public IEnumerator<BaseItem> GetEnumerator() { return m_List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_List.GetEnumerator(); }
    }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public Size FixedSize { get; set; }
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingVertical { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int SubItemsExpandWidth { get; set; }
    }

    public class Office2007StartButton : ButtonItem
    {
        public bool AutoExpandOnClick { get; set; }
        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool ShowSubItems { get; set; }
    }

    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }
    }

    public class SideBarPanelItem : BaseItem
    {
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public bool WordWrap { get; set; }
    }

    public class RibbonTabItem : BaseItem
    {
        private bool m_Checked;
        private RibbonPanel m_Panel;
        internal RibbonControl Ribbon;

        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                if (value && Ribbon != null) Ribbon.SelectedRibbonTabItem = this;
                else m_Checked = value;
            }
        }
        internal void SetChecked(bool value) { m_Checked = value; }

        public RibbonPanel Panel
        {
            get { return m_Panel; }
            set { m_Panel = value; if (m_Checked && Ribbon != null) Ribbon.ShowPanelOf(this); }
        }
    }

    public class TabItem : Component
    {
        private string m_Text = "";
        private bool m_Visible = true;
        internal event EventHandler Changed;

        public TabItem() { }
        public TabItem(IContainer container) { if (container != null) container.Add(this); }

        public string Name { get; set; }
        public Control AttachedControl { get; set; }
        public string Text { get { return m_Text; } set { m_Text = value; if (Changed != null) Changed(this, EventArgs.Empty); } }
        public bool Visible { get { return m_Visible; } set { m_Visible = value; if (Changed != null) Changed(this, EventArgs.Empty); } }
    }

    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { if (container != null) container.Add(this); }
        public eStyle ManagerStyle { get; set; }
    }

    /// <summary>Shows a list of items as real buttons on a host control and keeps them in step.</summary>
    internal class ItemButtons
    {
        private readonly Control m_Host;
        private readonly Dictionary<BaseItem, Button> m_Buttons = new Dictionary<BaseItem, Button>();
        private readonly Action<BaseItem> m_Clicked;
        // The window need not be active for a tooltip to show (under Xvfb with no window manager it never is).
        private readonly ToolTip m_ToolTip = new ToolTip { ShowAlways = true };

        internal ItemButtons(Control host, Action<BaseItem> clicked = null)
        {
            m_Host = host;
            m_Clicked = clicked ?? (item => item.RaiseItemClick());
        }

        internal static IEnumerable<BaseItem> Flatten(IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                if (item is ItemContainer)
                {
                    foreach (BaseItem sub in Flatten(item.SubItems)) yield return sub;
                }
                else yield return item;
            }
        }

        /// <summary>Places one button per visible item from <paramref name="start"/>, across or down.</summary>
        internal void Sync(IEnumerable<BaseItem> items, Point start, bool vertical, Func<BaseItem, Size> size)
        {
            Point pos = start;
            foreach (BaseItem item in Flatten(items))
            {
                Button b;
                if (!m_Buttons.TryGetValue(item, out b))
                {
                    b = new Button();
                    BaseItem target = item;
                    b.Click += (s, e) => m_Clicked(target);
                    m_Buttons[item] = b;
                    m_Host.Controls.Add(b);
                    b.BringToFront();
                }
                b.Text = item.Text;
                m_ToolTip.SetToolTip(b, item.Tooltip);
                b.Enabled = item.Enabled;
                b.Visible = item.Visible;
                if (!item.Visible) continue;
                b.Bounds = new Rectangle(pos, size(item));
                item.RenderBounds = b.Bounds;
                if (vertical) pos.Y += b.Height; else pos.X += b.Width;
            }
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}
