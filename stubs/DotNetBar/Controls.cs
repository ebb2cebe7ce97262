// Stand-in for DevComponents DotNetBar: the simple controls, style enums and style helpers used by quanoLor.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        Office2003 = 2,
        VS2005 = 3,
        Office2007 = 4,
        StyleManagerControlled = 7
    }

    public enum eButtonColor
    {
        OrangeWithBackground = 3
    }

    public enum eShortcut
    {
        F2 = 0x71
    }

    public enum eBorderType
    {
        SingleLine = 1
    }

    [Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Bottom = 8
    }

    /// <summary>Only kept so the designer assignments compile; nothing is drawn from it.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public Color TextShadowColor { get; set; }
    }

    public class LabelX : Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private StringAlignment textAlignment = StringAlignment.Near;

        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public eDotNetBarStyle Style { get; set; }

        /// <summary>Horizontal alignment of the text; the text is always centred vertically.</summary>
        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                if (value == StringAlignment.Far)
                    TextAlign = ContentAlignment.MiddleRight;
                else if (value == StringAlignment.Center)
                    TextAlign = ContentAlignment.MiddleCenter;
                else
                    TextAlign = ContentAlignment.MiddleLeft;
            }
        }
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// Style and ColorTable are only stored here and change nothing on screen, unlike
        /// DotNetBar's ButtonX, which paints itself according to them.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }
        public eButtonColor ColorTable { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();

        public ElementStyle Border
        {
            get { return border; }
        }
    }

    public class CheckBoxX : CheckBox
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public eDotNetBarStyle Style { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>A ComboBox that paints its own items when the designer makes it owner-drawn.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
