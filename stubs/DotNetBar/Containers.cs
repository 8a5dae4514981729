// Stand-in for DevComponents.DotNetBar2 (commercial DevComponents control library): the form, the
// ribbon, bars, panels, the side bar, the tab control and the wizard, built on plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Lays out each container with ordinary WinForms controls: ribbon tabs, quick-toolbar items,
    /// ribbon-bar items and side-bar items become plain Buttons through ItemButtons, tab headers
    /// are Buttons kept one per TabItem, and the wizard owns four fixed Buttons and a header Label,
    /// whereas DotNetBar draws its items itself. Item and collection Changed events trigger
    /// PerformLayout or a strip resync, and each OnLayout resets bounds and visibility from the
    /// current state. The style, color-scheme, glass and ribbon caption properties are only stored,
    /// so they change nothing on screen. A wizard page's AfterPageDisplayed fires on a page change
    /// only once the wizard's handle exists, and OnCreateControl fires it for the page already
    /// shown.
    /// </summary>
    public class Office2007RibbonForm : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class RibbonControl : Control
    {
        private const int StripHeight = 26;
        private readonly ItemButtons m_Strip;
        private RibbonTabItem m_Selected;

        public RibbonControl()
        {
            m_Strip = new ItemButtons(this, ItemClicked);
            Items = new SubItemsCollection(null);
            QuickToolbarItems = new SubItemsCollection(null);
            Items.Changed += (s, e) => SyncStrip();
            QuickToolbarItems.Changed += (s, e) => SyncStrip();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool CanCustomize { get; set; }
        public Font CaptionFont { get; set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public Rendering.eOffice2007ColorScheme Office2007ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }
        public SubItemsCollection Items { get; private set; }
        public SubItemsCollection QuickToolbarItems { get; private set; }

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return m_Selected; }
            set
            {
                if (value == m_Selected) return;
                m_Selected = value;
                foreach (RibbonTabItem tab in Items.OfType<RibbonTabItem>()) tab.SetChecked(tab == value);
                ShowPanelOf(value);
            }
        }

        internal void ShowPanelOf(RibbonTabItem tab)
        {
            foreach (RibbonPanel panel in Controls.OfType<RibbonPanel>())
                panel.Visible = tab != null && tab.Panel == panel;
        }

        private void ItemClicked(BaseItem item)
        {
            RibbonTabItem tab = item as RibbonTabItem;
            if (tab != null) SelectedRibbonTabItem = tab;
            // The start button opens a plain ContextMenuStrip below the strip, listing its visible
            // sub items with any ItemContainer flattened out. DotNetBar's start button opens its
            // own Office 2007 application menu instead.
            if (item is Office2007StartButton) ShowStartMenu(item);
            item.RaiseItemClick();
            // A tab is part of the ribbon's surface, so clicking it is a click on the ribbon too.
            if (tab != null) OnClick(EventArgs.Empty);
        }

        private void ShowStartMenu(BaseItem start)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BaseItem sub in ItemButtons.Flatten(start.SubItems).Where(i => i.Visible))
            {
                BaseItem target = sub;
                ToolStripItem entry = menu.Items.Add(sub.Text, null, (s, e) => target.RaiseItemClick());
                entry.Enabled = sub.Enabled;
            }
            menu.Show(this, new Point(0, StripHeight));
        }

        private void SyncStrip()
        {
            foreach (RibbonTabItem tab in Items.OfType<RibbonTabItem>()) tab.Ribbon = this;
            m_Strip.Sync(QuickToolbarItems.Concat(Items), new Point(2, 1), false,
                         item => new Size(item is Office2007StartButton ? 50 : 90, StripHeight - 2));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RibbonPanel)
                e.Control.Visible = m_Selected != null && m_Selected.Panel == e.Control;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            foreach (RibbonPanel panel in Controls.OfType<RibbonPanel>())
                panel.Bounds = new Rectangle(0, StripHeight, Width, Math.Max(0, Height - StripHeight));
        }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class RibbonBar : Control
    {
        private readonly ItemButtons m_Buttons;

        public RibbonBar()
        {
            m_Buttons = new ItemButtons(this);
            Items = new SubItemsCollection(null);
            Items.Changed += (s, e) => PerformLayout();
        }

        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public SubItemsCollection Items { get; private set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            m_Buttons.Sync(Items, new Point(2, 2), false, item =>
            {
                ButtonItem button = item as ButtonItem;
                // Only a FixedSize width is honored. Otherwise every button is 90 wide and fills
                // the bar's height, less room for the title drawn under it. There is no image,
                // large-button layout or overflow as DotNetBar gives, so AutoOverflowEnabled and
                // the ButtonItem image settings have no effect here.
                int width = button != null && button.FixedSize.Width > 0 ? button.FixedSize.Width : 90;
                return new Size(width, Math.Max(20, Height - 22));
            });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, Height - 18, Width, 18), ForeColor);
        }
    }

    public class Bar : Control, ISupportInitialize
    {
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class SideBar : Control
    {
        private const int HeaderHeight = 24;
        private readonly ItemButtons m_Buttons;
        private SideBarPanelItem m_Expanded;

        public SideBar()
        {
            m_Buttons = new ItemButtons(this);
            Panels = new SubItemsCollection(null);
            Panels.Changed += (s, e) => PerformLayout();
        }

        public eBorderType BorderStyle { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public SubItemsCollection Panels { get; private set; }
        public SideBarPanelItem ExpandedPanel
        {
            get { return m_Expanded; }
            set { m_Expanded = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Only the expanded panel's items are shown, stacked as 56-high buttons under its
            // title, and other panels get no header at all. DotNetBar's side bar, by contrast,
            // shows a header for each panel.
            if (m_Expanded != null)
                m_Buttons.Sync(m_Expanded.SubItems, new Point(0, HeaderHeight), true, item => new Size(Width, 56));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Expanded != null)
                TextRenderer.DrawText(e.Graphics, m_Expanded.Text, Font, new Rectangle(0, 0, Width, HeaderHeight), ForeColor);
        }
    }

    public class TabControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 26;
        private int m_SelectedIndex = -1;
        private readonly Dictionary<TabItem, Button> m_Headers = new Dictionary<TabItem, Button>();

        public TabControl() { Tabs = new TabsCollection(this); }

        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public TabsCollection Tabs { get; private set; }

        public int SelectedTabIndex
        {
            get { return m_SelectedIndex; }
            set { m_SelectedIndex = value; PerformLayout(); }
        }

        public TabItem SelectedTab
        {
            get { return m_SelectedIndex >= 0 && m_SelectedIndex < Tabs.Count ? Tabs[m_SelectedIndex] : null; }
            set { SelectedTabIndex = Tabs.IndexOf(value); }
        }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int x = 2;
            for (int i = 0; i < Tabs.Count; i++)
            {
                TabItem tab = Tabs[i];
                Button header;
                if (!m_Headers.TryGetValue(tab, out header))
                {
                    header = new Button();
                    header.Click += (s, e) => SelectedTab = tab;
                    m_Headers[tab] = header;
                    Controls.Add(header);
                }
                header.Text = tab.Text;
                header.Visible = tab.Visible;
                header.Font = new Font(Font, i == m_SelectedIndex ? FontStyle.Bold : FontStyle.Regular);
                if (tab.Visible)
                {
                    header.Bounds = new Rectangle(x, 1, 110, HeaderHeight - 2);
                    x += header.Width;
                }
                if (tab.AttachedControl != null)
                {
                    tab.AttachedControl.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
                    tab.AttachedControl.Visible = i == m_SelectedIndex;
                }
            }
        }

        public class TabsCollection : IEnumerable<TabItem>
        {
            private readonly List<TabItem> m_List = new List<TabItem>();
            private readonly TabControl m_Owner;
            internal TabsCollection(TabControl owner) { m_Owner = owner; }

            public int Count { get { return m_List.Count; } }
            public TabItem this[int index] { get { return m_List[index]; } }
            public int IndexOf(TabItem tab) { return m_List.IndexOf(tab); }
            public void Add(TabItem tab)
            {
                m_List.Add(tab);
                tab.Changed += (s, e) => m_Owner.PerformLayout();
                m_Owner.PerformLayout();
            }
            public IEnumerator<TabItem> GetEnumerator() { return m_List.GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return m_List.GetEnumerator(); }
        }
    }

    public class TabControlPanel : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public TabItem TabItem { get; set; }
    }

    public delegate void WizardPageChangeEventHandler(object sender, WizardPageChangeEventArgs e);

    public class WizardPageChangeEventArgs : EventArgs
    {
    }

    public class WizardPage : Panel
    {
        private eWizardButtonState m_Back, m_Next, m_NextVisible, m_Finish;
        internal Wizard Wizard;

        public bool AntiAlias { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public eWizardButtonState BackButtonVisible { get { return m_Back; } set { m_Back = value; Changed(); } }
        public eWizardButtonState NextButtonEnabled { get { return m_Next; } set { m_Next = value; Changed(); } }
        public eWizardButtonState NextButtonVisible { get { return m_NextVisible; } set { m_NextVisible = value; Changed(); } }
        public eWizardButtonState FinishButtonEnabled { get { return m_Finish; } set { m_Finish = value; Changed(); } }

        public event WizardPageChangeEventHandler AfterPageDisplayed;

        internal void RaiseAfterPageDisplayed()
        {
            if (AfterPageDisplayed != null) AfterPageDisplayed(this, new WizardPageChangeEventArgs());
        }

        private void Changed() { if (Wizard != null) Wizard.UpdateButtons(); }
    }

    public class Wizard : Control
    {
        private const int HeaderHeight = 56, FooterHeight = 44;
        private readonly Button m_Back = new Button { Text = "< Back" };
        private readonly Button m_Next = new Button { Text = "Next >" };
        private readonly Button m_Finish = new Button { Text = "Finish" };
        private readonly Button m_Cancel = new Button { Text = "Cancel" };
        private readonly Label m_Header = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private int m_Index = -1;

        public Wizard()
        {
            WizardPages = new WizardPagesCollection(this);
            Controls.AddRange(new Control[] { m_Header, m_Back, m_Next, m_Finish, m_Cancel });
            m_Back.Click += (s, e) => ShowPage(m_Index - 1);
            m_Next.Click += (s, e) =>
            {
                CancelEventArgs args = new CancelEventArgs();
                if (NextButtonClick != null) NextButtonClick(this, args);
                if (!args.Cancel) ShowPage(m_Index + 1);
            };
            m_Finish.Click += (s, e) => { if (FinishButtonClick != null) FinishButtonClick(this, new CancelEventArgs()); };
            m_Cancel.Click += (s, e) =>
            {
                CancelEventArgs args = new CancelEventArgs();
                if (CancelButtonClick != null) CancelButtonClick(this, args);
                Form form = FindForm();
                if (!args.Cancel && form != null) form.Close();
            };
        }

        public BorderStyle BorderStyle { get; set; }
        public int FinishButtonTabIndex { get; set; }
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public Font HeaderCaptionFont { get { return m_Header.Font; } set { m_Header.Font = value; } }
        /// <summary>
        /// HeaderDescriptionVisible, HeaderImage and HelpButtonVisible are only stored, so this
        /// stub shows no description, header image or help button, all of which the DotNetBar
        /// wizard can show.
        /// </summary>
        public bool HeaderDescriptionVisible { get; set; }
        public Image HeaderImage { get; set; }
        public bool HelpButtonVisible { get; set; }
        public WizardPagesCollection WizardPages { get; private set; }
        private WizardPage SelectedPage { get { return m_Index >= 0 ? WizardPages[m_Index] : null; } }

        public event CancelEventHandler NextButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event CancelEventHandler CancelButtonClick;

        private void ShowPage(int index)
        {
            if (index < 0 || index >= WizardPages.Count || index == m_Index) return;
            m_Index = index;
            for (int i = 0; i < WizardPages.Count; i++) WizardPages[i].Visible = i == index;
            UpdateButtons();
            PerformLayout();
            if (IsHandleCreated) SelectedPage.RaiseAfterPageDisplayed();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
            if (SelectedPage != null) SelectedPage.RaiseAfterPageDisplayed();
        }

        internal void UpdateButtons()
        {
            WizardPage page = SelectedPage;
            if (page == null) return;
            bool last = m_Index == WizardPages.Count - 1;
            m_Back.Visible = page.BackButtonVisible != eWizardButtonState.False;
            m_Back.Enabled = m_Index > 0;
            m_Next.Visible = page.NextButtonVisible != eWizardButtonState.False;
            m_Next.Enabled = page.NextButtonEnabled == eWizardButtonState.True
                || (page.NextButtonEnabled == eWizardButtonState.Auto && !last);
            m_Finish.Enabled = page.FinishButtonEnabled == eWizardButtonState.True
                || (page.FinishButtonEnabled == eWizardButtonState.Auto && last);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            m_Header.Bounds = new Rectangle(8, 0, Width - 16, HeaderHeight);
            if (SelectedPage != null) m_Header.Text = SelectedPage.Text;
            int x = Width - 4;
            foreach (Button b in new[] { m_Cancel, m_Finish, m_Next, m_Back })
            {
                x -= 84;
                b.Bounds = new Rectangle(x, Height - FooterHeight + 9, 80, 26);
            }
            foreach (WizardPage page in WizardPages)
                page.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight - FooterHeight));
        }

        public class WizardPagesCollection : IEnumerable<WizardPage>
        {
            private readonly List<WizardPage> m_List = new List<WizardPage>();
            private readonly Wizard m_Owner;
            internal WizardPagesCollection(Wizard owner) { m_Owner = owner; }

            public int Count { get { return m_List.Count; } }
            public WizardPage this[int index] { get { return m_List[index]; } }
            public void AddRange(WizardPage[] pages)
            {
                foreach (WizardPage page in pages)
                {
                    m_List.Add(page);
                    page.Wizard = m_Owner;
                    page.Visible = false;
                    m_Owner.Controls.Add(page);
                }
                m_Owner.ShowPage(0);
            }
            public IEnumerator<WizardPage> GetEnumerator() { return m_List.GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return m_List.GetEnumerator(); }
        }
    }
}
