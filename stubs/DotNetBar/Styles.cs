// Stand-in for DevComponents.DotNetBar2 (commercial DevComponents control library): the enums and
// style objects the forms set. Styling values are kept and otherwise do nothing.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Each enum here lists only a few names where DotNetBar's own enums have more, so their
    /// numeric values need not match the library's; eDotNetBarStyle holds just three names here and
    /// eStyle only one.
    /// </summary>
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { None, SingleLine }
    public enum eButtonColor { Orange, OrangeWithBackground }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Square, Rounded }
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled, VS2005 }
    public enum eHorizontalItemsAlignment { Left, Right }
    public enum eHotTrackingStyle { Default, Image }
    public enum eImagePosition { Left, Top }
    public enum eOrientation { Horizontal, Vertical }
    public enum eProgressItemType { Standard, Marquee }
    public enum eShortcut { None, F2 }
    public enum eStyle { Office2007VistaGlass }
    public enum eStyleBorderType { None, Etched }
    public enum eStyleTextAlignment { Near, Center }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabStripStyle { OneNote }
    public enum eWizardButtonState { Auto, True, False }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderTopColor { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, VistaGlass }
}

namespace DevComponents.AdvTree
{
    internal static class Namespace { }
}
