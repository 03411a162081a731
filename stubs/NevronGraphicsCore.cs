// Stand-in for the Nevron chart library (a renderer, not available here): the Nevron and
// Nevron.GraphicsCore parts the program uses. Plain values and style bags that keep what is set;
// nothing is drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Nevron
{
    public enum VertAlign
    {
        Center
    }
}

namespace Nevron.GraphicsCore
{
    public enum NGraphicsUnit
    {
        Point
    }

    public enum NRelativeUnit
    {
        ParentPercentage
    }

    public enum BoundsMode
    {
        Fit,
        Stretch,
        Compress
    }

    public enum GradientStyle
    {
        Horizontal,
        DiagonalUp,
        ForwardDiagonal,
        Spherical,
        StartToEnd
    }

    public enum GradientVariant
    {
        Variant1,
        Variant2
    }

    public enum ShadowType
    {
        Perspective,
        GaussianBlur,
        LinearBlur,
        GlobalDropShadow
    }

    public enum BorderShape
    {
        Polygonal,
        Ellipse
    }

    public enum CursorType
    {
        Default
    }

    public struct NLength
    {
        public NLength(float value)
        {
            Value = value;
            Unit = null;
        }

        public NLength(float value, NGraphicsUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        public NLength(float value, NRelativeUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        public float Value { get; }

        // An NGraphicsUnit, an NRelativeUnit, or null when none was given.
        public Enum Unit { get; }

        public static implicit operator NLength(float value)
        {
            return new NLength(value);
        }
    }

    public struct NSizeL
    {
        public NSizeL(NLength width, NLength height)
        {
            Width = width;
            Height = height;
        }

        public NLength Width { get; }
        public NLength Height { get; }
    }

    public struct NPointL
    {
        public NPointL(NLength x, NLength y)
        {
            X = x;
            Y = y;
        }

        public NLength X { get; }
        public NLength Y { get; }
    }

    public struct NPointF
    {
        public NPointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }
        public float Y { get; }
    }

    public struct NVector3DD
    {
        public double X;
        public double Y;
        public double Z;

        public NVector3DD(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    public struct NRange1DD
    {
        public NRange1DD(double begin, double end)
        {
            Begin = begin;
            End = end;
        }

        public double Begin { get; }
        public double End { get; }

        // The value clamped into the range (Begin and End in either order).
        public double GetValueInRange(double value)
        {
            double low = Math.Min(Begin, End);
            double high = Math.Max(Begin, End);
            return Math.Max(low, Math.Min(high, value));
        }
    }

    public abstract class NFillStyle
    {
    }

    public class NColorFillStyle : NFillStyle
    {
        public NColorFillStyle(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class NGradientFillStyle : NFillStyle
    {
        public NGradientFillStyle(Color beginColor, Color endColor)
            : this(GradientStyle.Horizontal, GradientVariant.Variant1, beginColor, endColor)
        {
        }

        public NGradientFillStyle(GradientStyle style, GradientVariant variant, Color beginColor, Color endColor)
        {
            Style = style;
            Variant = variant;
            BeginColor = beginColor;
            EndColor = endColor;
        }

        public GradientStyle Style { get; set; }
        public GradientVariant Variant { get; set; }
        public Color BeginColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class NStrokeStyle
    {
        public NLength Width { get; set; } = 1;
        public Color Color { get; set; } = Color.Black;
    }

    public class NShadowStyle
    {
        public ShadowType Type { get; set; }
        public Color Color { get; set; }
        public NPointL Offset { get; set; }
        public NLength FadeLength { get; set; }
        public float Scale { get; set; } = 1;
    }

    public class NFontStyle
    {
        public NFontStyle(string name, float emSize, FontStyle style)
        {
            Name = name;
            EmSize = emSize;
            Style = style;
        }

        public string Name { get; set; }
        public NLength EmSize { get; set; }
        public FontStyle Style { get; set; }
    }

    public class NTextStyle
    {
        public NTextStyle()
        {
        }

        public NTextStyle(Font font)
        {
            FontStyle = new NFontStyle(font.Name, font.Size, font.Style);
        }

        public NFontStyle FontStyle { get; set; } = new NFontStyle("Arial", 9, System.Drawing.FontStyle.Regular);
        public NShadowStyle ShadowStyle { get; set; } = new NShadowStyle();
        public NFillStyle FillStyle { get; set; } = new NColorFillStyle(Color.Black);
    }

    public class NFrameStyle
    {
        public bool Visible { get; set; } = true;
    }

    public class NBackgroundStyle
    {
        public NFillStyle FillStyle { get; set; }
        public NFrameStyle FrameStyle { get; set; } = new NFrameStyle();
    }

    public class NEdgeBorderStyle
    {
        public NEdgeBorderStyle(BorderShape shape)
        {
            Shape = shape;
        }

        public BorderShape Shape { get; set; }
        public NLength OuterBevelWidth { get; set; }
        public NFillStyle OuterBevelFillStyle { get; set; }
        public NLength MiddleBevelWidth { get; set; }
        public NLength InnerBevelWidth { get; set; }
        public NFillStyle InnerBevelFillStyle { get; set; }
    }

    public class NGlassEffectStyle
    {
        public NLength CornerRounding { get; set; }
        public Color DarkColor { get; set; }
        public Color LightColor { get; set; }
        public NLength EdgeDepth { get; set; }
        public NLength EdgeOffset { get; set; }
        public float LightDirection { get; set; }
        public float LightSpread { get; set; }
    }

    // What the drag tools' view transformation needs: the control the view is shown in.
    public class NViewContext
    {
        public NViewContext(Control control)
        {
            Control = control;
        }

        public Control Control { get; }
    }
}
