/*
 * Strokes straight lines on an iTextSharp PDF canvas from WPF styling values, either one segment
 * between two points or an open polyline through a list of points. Both overloads convert the
 * SolidColorBrush to a BaseColor, apply stroke opacity through a PdfGState and may set a dash
 * pattern. They stroke inside a SaveState/RestoreState pair, so the width, colour and dash
 * settings do not affect later drawing.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using MarkupToPDF.Controls.Common;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls_PDF
{
    public class DrawSet_Line
    {
        public static void DrawLine(Point startP, Point endP, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, double opacity)
        {
            // The brush's alpha is kept in the BaseColor; the opacity argument is applied
            // separately through the GState as StrokeOpacity.
            BaseColor pdfColor = new BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();

            PdfGState gState = new PdfGState();
            gState.StrokeOpacity = (float)opacity;
            contentByte.SetGState(gState);

            contentByte.SetColorStroke(pdfColor);

            // A dash pattern is set only for two or more entries. An empty collection, such as new
            // DoubleCollection(9999) whose argument is only a capacity, leaves the line solid.
            if (DashSize.Count > 1)
            {
                List<float> DashSet = new List<float>();
                DashSize.ToList().ForEach(data => DashSet.Add((float)data));
                // The phase is Count - 2: for a pattern {6, 3, 2, 3} the four values become the
                // dash array and the phase is 2.
                contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            }
            contentByte.SetLineWidth((float)lineSize);
            contentByte.MoveTo((float)startP.X, (float)startP.Y);
            contentByte.LineTo((float)endP.X, (float)endP.Y);
            contentByte.Stroke();

            contentByte.RestoreState();
        }

        /// <summary>
        /// Strokes one open path through all points in order, without closing it back to the first
        /// point.
        /// </summary>
        public static void DrawLine(List<Point> list, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, double opac)
        {
            BaseColor pdfColor = new BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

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
            contentByte.SetLineWidth((float)lineSize);

            // The first point starts the subpath and every later point adds a segment; an empty
            // list adds no segments.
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
    }
}
