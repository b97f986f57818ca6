// Stand-in for the members of the iTextSharp PDF library (iTextSharp.awt.geom.Point, AffineTransform,
// System.util.RectangleJ, PdfContentByte.Transform / SetLineWidth(double), ColumnText.SetSimpleColumn(Rectangle))
// that the NuGet package iTextSharp.LGPLv2.Core lacks; each hands on to that package.
using System.Drawing.Drawing2D;
using iTextSharp.awt.geom;
using iTextSharp.text.pdf;

namespace iTextSharp.awt.geom
{
    public class Point
    {
        public double x;
        public double y;

        public Point(double x, double y)
        {
            this.x = x;
            this.y = y;
        }
    }

    // Maps (x, y) to (m00 x + m01 y + m02, m10 x + m11 y + m12); starts as the identity.
    public class AffineTransform
    {
        internal double m00 = 1, m10, m01, m11 = 1, m02, m12;

        public AffineTransform()
        {
        }

        // Concatenates a rotation by theta radians about (x, y).
        public void Rotate(double theta, double x, double y)
        {
            double cos = System.Math.Cos(theta), sin = System.Math.Sin(theta);
            double tx = x - cos * x + sin * y, ty = y - sin * x - cos * y;
            double n00 = m00 * cos + m01 * sin, n01 = -m00 * sin + m01 * cos;
            double n10 = m10 * cos + m11 * sin, n11 = -m10 * sin + m11 * cos;
            m02 += m00 * tx + m01 * ty;
            m12 += m10 * tx + m11 * ty;
            m00 = n00; m01 = n01; m10 = n10; m11 = n11;
        }
    }
}

namespace System.util
{
    public class RectangleJ
    {
        public float X, Y, Width, Height;

        public RectangleJ(float x, float y, float width, float height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        // Lets new Rectangle(RectangleJ) bind to Rectangle's copy constructor.
        public static implicit operator iTextSharp.text.Rectangle(RectangleJ r)
        {
            return new iTextSharp.text.Rectangle(r.X, r.Y, r.X + r.Width, r.Y + r.Height);
        }
    }
}

// In the global namespace so that callers find these without a using (DrawSet_Arrow has none for iTextSharp).
public static class ITextSharpAdapterExtensions
{
    // Elements are M11 M12 M21 M22 OffsetX OffsetY, which are the PDF matrix's a b c d e f.
    public static void Transform(this PdfContentByte cb, Matrix m)
    {
        float[] e = m.Elements;
        cb.ConcatCtm(e[0], e[1], e[2], e[3], e[4], e[5]);
    }

    public static void Transform(this PdfContentByte cb, AffineTransform t)
    {
        cb.ConcatCtm((float)t.m00, (float)t.m10, (float)t.m01, (float)t.m11, (float)t.m02, (float)t.m12);
    }

    public static void SetLineWidth(this PdfContentByte cb, double w)
    {
        cb.SetLineWidth((float)w);
    }

    public static void SetSimpleColumn(this ColumnText ct, iTextSharp.text.Rectangle rect)
    {
        ct.SetSimpleColumn(rect.Left, rect.Bottom, rect.Right, rect.Top);
    }
}
