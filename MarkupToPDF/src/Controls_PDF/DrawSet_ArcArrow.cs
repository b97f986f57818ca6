/*
 * Draws the same open curve as DrawSet_Arc, plus a two-stroke arrowhead whose tip is at p1. Both
 * are in one path, which is stroked once inside a saved and restored graphics state.
 */
using MarkupToPDF.Controls.Common;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls_PDF
{
    //折線箭頭
    public class DrawSet_ArcArrow : BaseMethod
    {
        public static void DrawArcArrow(System.Windows.Point p1, System.Windows.Point p2, System.Windows.Point p3, double lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, System.Windows.Media.SolidColorBrush color, double opac)
        {

            contentByte.SaveState();

            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();
            gState.StrokeOpacity = (float)(opac);
            contentByte.SetGState(gState);

            iTextSharp.text.BaseColor strokeColor = new iTextSharp.text.BaseColor(
                    color.Color.R,
                    color.Color.G,
                    color.Color.B,
                    color.Color.A
                    );

            contentByte.SetColorStroke(strokeColor);
            contentByte.SetLineWidth((float)lineSize);


            // Draw Line             
            contentByte.NewPath();

            //畫箭頭
            double distance = MathSet.DistanceTo(p1,p2);
            // This is the unit vector pointing from p2 toward p1. p1 and p2 must differ, because
            // the distance between them is the divisor.
            double dx = (p1.X - p2.X) / distance;
            double dy = (p1.Y - p2.Y) / distance;
            // Rotating the direction by 90 degrees gives the sideways axis along which the barbs
            // spread.
            Point normal = MathSet.RotateAbout(new Point(0, 0), new Point(dx, dy), 90);
            contentByte.NewPath();

            // The clamp comes after SetLineWidth, so it changes only the arrowhead's size and not
            // the stroke width.
            lineSize = lineSize < 0.3 ? 0.3 : lineSize;

            // Each barb starts 3*lineSize back from the tip and lineSize to one side. For example,
            // with lineSize 2, p1 (10,0) and p2 (0,0), the barbs start at x = 4, 2 units either
            // side of the line, and meet at (10,0).
            contentByte.MoveTo(p1.X - dx * 3 *lineSize - normal.X * lineSize, p1.Y - dy * 3 *lineSize - normal.Y * lineSize);
            contentByte.LineTo(p1.X, p1.Y);
            contentByte.LineTo(p1.X - dx * 3 * lineSize + normal.X * lineSize, p1.Y - dy * 3 * lineSize + normal.Y * lineSize);
            // Moving back to the tip starts a new subpath, so the curve is not joined to the
            // second barb's end.
            contentByte.MoveTo((float)p1.X, (float)p1.Y);

            if (p2.Y >= p1.Y || p2.Y >= p3.Y)
            {
                contentByte.CurveTo((float)p1.X, (float)p1.Y, (float)p2.X, (float)p2.Y + 10f, (float)p3.X, (float)p3.Y);
            } 
            else
            {
                contentByte.CurveTo((float)p1.X, (float)p1.Y, (float)p2.X, (float)p2.Y - 10f, (float)p3.X, (float)p3.Y);
            }
            contentByte.Stroke();

            contentByte.RestoreState();

        }
    }
}
