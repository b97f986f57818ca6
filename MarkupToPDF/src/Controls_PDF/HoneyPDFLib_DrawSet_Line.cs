/*
 * Strokes a single segment or an open polyline onto a PDF content byte, using a WPF brush's
 * colour, a stroke opacity and an optional dash pattern. Both overloads do the same setup inside
 * SaveState and RestoreState, so colour, dash, width and opacity reset after the stroke.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls_PDF
{
    public class HoneyPDFLib_DrawSet_Line
    {
        #region + DrawLine()

        public static void DrawLine(Point startP, Point endP, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, double opacity)
        {
            // The brush's alpha is carried into BaseColor, while the separate opacity argument is
            // applied through the graphics state.
            BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();

            PdfGState gState = new PdfGState();
            gState.StrokeOpacity = (float)opacity;
            contentByte.SetGState(gState);

            contentByte.SetColorStroke(pdfColor);
            // A dash is set only when there are two or more entries, and the phase passed is the
            // entry count minus two; e.g. 4 entries give phase 2. Otherwise the line stays solid.
            if (DashSize.Count > 1)
            {
                List<float> DashSet = new List<float>();
                DashSize.ToList().ForEach(data => DashSet.Add((float)data));
                contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            }
            // Widths below 3 are clamped to 2.5 and then 2 is subtracted, so every input under 3
            // draws at 0.5, while an input of 5 draws at 3.
            if (lineSize < 3)
            {
                lineSize = 2.5;
            }
            contentByte.SetLineWidth((float)lineSize - 2);
            contentByte.MoveTo((float)startP.X, (float)startP.Y);
            contentByte.LineTo((float)endP.X, (float)endP.Y);
            contentByte.Stroke();
            contentByte.RestoreState();
        }

        #endregion

        #region + DrawLine()

        public static void DrawLine(List<Point> list, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, double opac)
        {
            BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();

            PdfGState gState = new PdfGState();
            gState.StrokeOpacity = (float)opac;
            contentByte.SetGState(gState);

            contentByte.SetColorStroke(pdfColor);
            if (DashSize.Count > 1)
            {
                List<float> DashSet = new List<float>();
                DashSize.ToList().ForEach(data => DashSet.Add((float)data));
                contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            }
            if (lineSize < 3)
            {
                lineSize = 2.5;
            }
            contentByte.SetLineWidth((float)lineSize - 2);

            // The first point starts the subpath and each later point extends it. The path is not
            // closed, so a polyline ends at its last point.
            for (int i = 0; i < list.Count; i++)
            {
                if (i == 0)
                {
                    contentByte.MoveTo((float)list[i].X, (float)list[i].Y);
                }
                else
                {
                    contentByte.LineTo((float)list[i].X, (float)list[i].Y);
                }
            }

            contentByte.Stroke();

            contentByte.RestoreState();
        }

        #endregion
    }
}
