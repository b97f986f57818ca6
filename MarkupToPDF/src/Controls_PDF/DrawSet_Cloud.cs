/*
 * Draws a revision-cloud polygon. Each edge is split into scallops that are appended to one dashed
 * path, and that outline is painted with the stroke colour. When a fill style is given, a second
 * path with straight edges through the same vertices is painted with the fill colour. Everything
 * happens inside one saved and restored graphics state whose stroke and fill opacity are both
 * opac.
 */
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace MarkupToPDF.Controls_PDF
{
    //雲形線
    public class DrawSet_Cloud : BaseMethod
    {
        //這是畫曲線
        public static void GenerateLineWithCloud(System.Windows.Point p1, System.Windows.Point p2, double arcLength, iTextSharp.text.pdf.PdfContentByte contentByte)
        {
            // A zero-length edge adds nothing to the path, not even a MoveTo. arcLength must be
            // positive, or the scallop count cannot be computed.
            double lineLength = MathSet.DistanceTo(p1, p2);
            if (lineLength > 0)
            {
                // Capping arcLength at the edge length keeps the scallop count at one or more.
                arcLength = (lineLength < arcLength) ? lineLength : arcLength;
                double dx = (p2.X - p1.X) / lineLength;
                double dy = (p2.Y - p1.Y) / lineLength;
                System.Windows.Point normal = MathSet.RotateAbout(new System.Windows.Point(0, 0), new System.Windows.Point(dx, dy), 90);
                // For example, an edge 25 long with arcLength 10 gets floor(2.5) = 2 scallops. The
                // first ends 10 along the edge, and the last snaps to p2 and takes the leftover,
                // so it spans 15.
                int pointCount = Convert.ToInt32(Math.Floor(lineLength / arcLength));
                System.Windows.Point center = new System.Windows.Point(p1.X, p1.Y);
                System.Windows.Point prev = new System.Windows.Point(0, 0);
                prev = center;
                // Each edge starts its own subpath at p1, even when p1 is where the previous edge
                // ended.
                contentByte.MoveTo((float)center.X, (float)center.Y);
                for (int i = 0; i < pointCount; ++i)
                {
                    if (i == pointCount - 1)
                    {
                        center.X = p2.X;
                        center.Y = p2.Y;
                    }
                    else
                    {
                        center.X = center.X + dx * arcLength;
                        center.Y = center.Y + dy * arcLength;
                    }
                    System.Windows.Point middle = MathSet.getMiddlePoint(prev, center);
                    // The curve starts with its control point equal to prev. The second control
                    // point is the chord's midpoint shifted 0.4*arcLength against the normal,
                    // which makes the bulge.
                    contentByte.CurveTo(
                        Convert.ToSingle(prev.X),
                        Convert.ToSingle(prev.Y),
                        Convert.ToSingle(middle.X) - normal.X * arcLength * 0.4,
                        Convert.ToSingle(middle.Y) - normal.Y * arcLength * 0.4,
                        Convert.ToSingle(center.X),
                        Convert.ToSingle(center.Y));
                    prev.X = center.X;
                    prev.Y = center.Y;
                }
            }
        }
        public static void DrawCloud(System.Collections.Generic.List<System.Windows.Point> points, double lineSize, double arcLength, iTextSharp.text.pdf.PdfContentByte contentByte, DoubleCollection DashSize, System.Windows.Media.SolidColorBrush color, System.Windows.Media.SolidColorBrush fillColor, Controls.Common.PaintSet PaintStyle, double opac)
        {
            iTextSharp.text.BaseColor pdfColor = new iTextSharp.text.BaseColor(
                   color.Color.R,
                   color.Color.G,
                   color.Color.B,
                   color.Color.A
                   );


            contentByte.SaveState();
            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();
            gState.StrokeOpacity = (float)(opac);
            gState.FillOpacity = (float)(opac);
            contentByte.SetGState(gState);

            contentByte.SetColorStroke(pdfColor);

            List<float> DashSet = new List<float>();
            // Dash lengths are doubled. The phase is the count minus two, so the pattern has to
            // hold at least two entries.
            DashSize.ToList().ForEach(data => DashSet.Add(((float)data)*2));
            contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            contentByte.SetLineWidth((float)lineSize);
            contentByte.NewPath();

            var area = MathSet.AreaOf(points);
            // Points with negative signed area are reversed so that every polygon is traced in one
            // winding direction, which puts the scallops on the same side of each edge. Reverse
            // changes the caller's list in place.
            if (area < 0) points.Reverse();
            int pointCount = points.Count;
            for (int i = 0; i < pointCount; ++i)
            {
                // The modulo wraps the last edge back to the first point, which closes the cloud.
                GenerateLineWithCloud(points[i % pointCount], points[(i + 1) % pointCount], arcLength, contentByte);
            }
            // At least one point is needed here: an empty list runs no edges, and reading
            // points[0] then throws.
            contentByte.MoveTo(points[0].X, points[0].Y);
            DrawSet_Shape.PaintFill(contentByte, PaintSet.None, pdfColor, opac);

            if (PaintStyle != PaintSet.None)
            {
                // The fill uses straight edges through the original vertices rather than the
                // scallops. It is painted after the outline, in the fill colour.
                contentByte.NewPath();
                contentByte.MoveTo(points[0].X, points[0].Y);
                for (int i = 1; i <= points.Count; ++i)
                    contentByte.LineTo(points[i % points.Count].X, points[i % points.Count].Y);

                pdfColor = new iTextSharp.text.BaseColor(
            fillColor.Color.R,
            fillColor.Color.G,
            fillColor.Color.B,
            fillColor.Color.A
            );

                DrawSet_Shape.PaintFill(contentByte, PaintStyle, pdfColor, opac);
            }
            contentByte.RestoreState();
        }
    }
}
