/*
 * Strokes one open Bezier curve from p1 to p3 that bows toward a control point placed near p2,
 * using the given width, colour and stroke opacity. The graphics state is saved first and restored
 * at the end, so the opacity, colour and width stay local to this call.
 */
using MarkupToPDF.Controls.Common;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls_PDF
{
    //折線
    public class DrawSet_Arc : BaseMethod
    {
        public static void DrawArc(System.Windows.Point p1, System.Windows.Point p2, System.Windows.Point p3, double lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, System.Windows.Media.SolidColorBrush color, double opac)
        {

            contentByte.SaveState();

            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();
            gState.StrokeOpacity = (float)(opac);
            contentByte.SetGState(gState);

            // The brush's alpha goes into the colour, and the same call also sets opacity through
            // the PdfGState.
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

            contentByte.MoveTo((float)p1.X, (float)p1.Y);

            // The control point is pushed 10 units away from p2, upward unless p2 lies below both
            // ends. For example, p1 (0,0), p2 (5,8) and p3 (10,0) use the control point (5,18).
            // The first control point equals p1, so the curve is pulled toward p2 but does not
            // pass through it.
            if (p2.Y >= p1.Y || p2.Y >= p3.Y)
            {
                contentByte.CurveTo((float)p1.X, (float)p1.Y, (float)p2.X, (float)p2.Y + 10f, (float)p3.X, (float)p3.Y);
            } 
            else
            {
                contentByte.CurveTo((float)p1.X, (float)p1.Y, (float)p2.X, (float)p2.Y - 10f, (float)p3.X, (float)p3.Y);
            }

            // The path is stroked open, so the end points stay unjoined.
            contentByte.Stroke();

            contentByte.RestoreState();

        }
    }
}
