// Stand-in for DevComponents.DotNetBar2 (commercial DevComponents control library): the input
// controls, each a plain WinForms control with the members the forms use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        /// <summary>
        /// The style is a fresh object that nothing reads, so settings made on it change nothing
        /// here, unlike DotNetBar, where it paints the label's background and border.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// ColorTable and Style are only stored in this stub and the plain Button draws as usual,
        /// while DotNetBar's ButtonX colors and styles itself by them.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class InputButtonSettings
    {
        internal Button Button;
        private readonly BaseItem m_Item = new BaseItem();

        public string Text { get { return Button.Text; } set { Button.Text = value; } }
        public bool Visible { get { return Button.Visible; } set { Button.Visible = value; } }
        /// <summary>
        /// Shortcut is only stored here and no key press reaches the custom button, whereas in
        /// DotNetBar the shortcut key presses it.
        /// </summary>
        public eShortcut Shortcut { get; set; }
        /// <summary>The item behind the button; its RenderBounds are the button's place in the box.</summary>
        public BaseItem ItemReference { get { m_Item.RenderBounds = Button.Bounds; return m_Item; } }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Button button = new Button { Dock = DockStyle.Right, Width = 48, Visible = false, Cursor = Cursors.Default, BackColor = SystemColors.Control };
            // Mono draws no text on a button as low as a one-line box, so the text is drawn here.
            button.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, button.Text, button.Font, button.ClientRectangle,
                button.Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            ButtonCustom = new InputButtonSettings { Button = button };
            Controls.Add(button);
            // A press on the custom button reaches the box's MouseDown at the same spot, inside
            // ButtonCustom.ItemReference.RenderBounds; its click raises ButtonCustomClick.
            button.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + button.Left, e.Y + button.Top, e.Delta));
            button.Click += (s, e) => { if (ButtonCustomClick != null) ButtonCustomClick(this, EventArgs.Empty); };
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; private set; }
        public event EventHandler ButtonCustomClick;
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) != 0 && Enabled;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : Enabled ? SystemBrushes.Window : SystemBrushes.Control, e.Bounds);
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds,
                                      selected ? SystemColors.HighlightText : Enabled ? ForeColor : SystemColors.GrayText,
                                      TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle m_Style;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
        public eCheckBoxStyle CheckBoxStyle
        {
            get { return m_Style; }
            set { m_Style = value; AutoCheck = value != eCheckBoxStyle.RadioButton; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (m_Style == eCheckBoxStyle.RadioButton) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Radio-style boxes in one parent exclude each other.
            if (Checked && m_Style == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control sibling in Parent.Controls)
                {
                    CheckBoxX other = sibling as CheckBoxX;
                    if (other != null && other != this && other.m_Style == eCheckBoxStyle.RadioButton) other.Checked = false;
                }
            base.OnCheckedChanged(e);
        }
    }

    public class ProgressBarX : ProgressBar
    {
        private eProgressItemType m_Type;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }
        // The printer's progress events come from its sending thread. Mono's ProgressBar, unlike the
        // real control, may not be changed off the window's thread, so such a change is posted to it.
        public new int Maximum { get { return base.Maximum; } set { OnOwnThread(() => base.Maximum = value); } }
        public new int Value { get { return base.Value; } set { OnOwnThread(() => base.Value = value); } }
        private void OnOwnThread(Action change) { if (InvokeRequired) BeginInvoke(change); else change(); }
        public eProgressItemType ProgressType
        {
            get { return m_Type; }
            set
            {
                m_Type = value;
                Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            }
        }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}

namespace DevComponents.Editors
{
    public class IpAddressInput : Control, ISupportInitialize
    {
        /// <summary>
        /// One free-text box holds the whole address in this stub, rather than DotNetBar's separate
        /// input field for each of the four parts.
        /// </summary>
        private readonly TextBox m_Box = new TextBox { Dock = DockStyle.Fill };
        private string m_Value = "";

        public IpAddressInput()
        {
            Controls.Add(m_Box);
            ButtonFreeText = new DevComponents.DotNetBar.InputButtonSettings { Button = new Button() };
            // Typed text becomes the value once it is a dotted IPv4 address; otherwise it reverts.
            m_Box.Leave += (s, e) => Value = m_Box.Text;
        }

        public bool AutoOverwrite { get; set; }
        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public DevComponents.DotNetBar.InputButtonSettings ButtonFreeText { get; private set; }
        public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }

        public string Value
        {
            get { return IsAddress(m_Box.Text) ? m_Box.Text.Trim() : m_Value; }
            set
            {
                if (IsAddress(value)) m_Value = value.Trim();
                m_Box.Text = m_Value;
            }
        }

        private static bool IsAddress(string text)
        {
            IPAddress address;
            return text != null && text.Trim().Split('.').Length == 4 && IPAddress.TryParse(text.Trim(), out address);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
