// Stand-in for the value types of DevExpress XtraPrinting and DevExpress.Drawing, which no registry
// serves: they only hold their values; Page and TextBrick hold what the report stand-in renders.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Only two alignments exist in this stub; DevExpress offers every combination of top, middle
    /// and bottom with left, center, right and justify.
    /// </summary>
    public enum TextAlignment { TopLeft, TopRight }

    public enum VerticalContentSplitting { Smart }

    public class PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
        public float Dpi { get; }
    }

    /// <summary>One rendered page: its size in report units at Dpi and its texts.</summary>
    public class Page
    {
        public Page(float width, float height, float dpi)
        {
            Width = width;
            Height = height;
            Dpi = dpi;
        }

        public float Width { get; }
        public float Height { get; }
        public float Dpi { get; }
        public List<TextBrick> Bricks { get; } = new List<TextBrick>();
    }

    public class TextBrick
    {
        public TextBrick(string text, RectangleF rect, DevExpress.Drawing.DXFont font)
        {
            Text = text;
            Rect = rect;
            Font = font;
        }

        public string Text { get; }
        public RectangleF Rect { get; }
        public DevExpress.Drawing.DXFont Font { get; }
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public class BarCodeGeneratorBase { }

    /// <summary>
    /// This generator holds no settings and encodes nothing, whereas the DevExpress
    /// Code128Generator encodes the bar code and offers options such as its character set.
    /// </summary>
    public class Code128Generator : BarCodeGeneratorBase { }
}

namespace DevExpress.Drawing
{
    public enum DXFontStyle { Regular }

    public enum DXGraphicsUnit { Point }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    public class DXFont
    {
        public DXFont(string name, float size)
            : this(name, size, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[0])
        {
        }

        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] additionalProperties)
        {
            Name = name;
            Size = size;
            Style = style;
            Unit = unit;
            AdditionalProperties = additionalProperties;
        }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public DXFontAdditionalProperty[] AdditionalProperties { get; }
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; }
        public float Right { get; }
        public float Top { get; }
        public float Bottom { get; }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom }
}

namespace DevExpress.Utils
{
    public class PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }
        public float Y { get; }
    }
}
