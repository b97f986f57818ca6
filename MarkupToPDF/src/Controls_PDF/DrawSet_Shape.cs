/*
 * Draws rectangle, polygon and ellipse markups into an iTextSharp content stream and paints them
 * according to a PaintSet style. Each Draw method saves the graphics state and sets stroke and
 * fill opacity, stroke color, an optional dash pattern and the line width. It then builds a path
 * and hands painting to PaintFill before restoring the state, so these settings do not leak into
 * later drawing. PaintFill chooses between a yellow highlight, a solid or hatched fill, and a
 * plain stroke. GetPointsToRectX turns a point list into an iText rectangle.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MarkupToPDF.Controls_PDF
{
    public class DrawSet_Shape : BaseMethod
    {
        public static void DrawRectangle(List<System.Windows.Point> points, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, System.Windows.Media.SolidColorBrush color, global::MarkupToPDF.Controls.Common.PaintSet PaintStyle, double opac)
        {
            // WPF color channels map one to one to BaseColor, alpha included; opac is applied
            // separately through the graphics state.
            BaseColor pdfColor = new BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            // This is paired with RestoreState at the end, so opacity, dash, color and width apply
            // to this shape only.
            contentByte.SaveState();
            PdfGState gState = new PdfGState();

            gState.FillOpacity = (float)opac;
            gState.StrokeOpacity = (float)opac;

            // Set the alph
            contentByte.SetGState(gState);

            contentByte.SetColorStroke(pdfColor);

            // A dash pattern needs at least two entries; with one entry or none the line stays
            // solid. The phase is the entry count minus two, so [4,2] starts at 0 and [4,2,1,2]
            // starts at 2.
            if (DashSize.Count > 1)
            {
                List<float> DashSet = new List<float>();
                DashSize.ToList().ForEach(data => DashSet.Add((float)data));
                contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            }

            contentByte.SetLineWidth((float)lineSize);
            contentByte.NewPath();

            contentByte.MoveTo((float)points.First().X, (float)points.First().Y);

            foreach (var pp in points)
            {
                // Point is compared by value, so any point equal to the first one also takes this
                // branch. Its Y moves by half of (lineSize - 2), so lineSize 6 adds 2.
                if (pp == points.First())
                {
                    contentByte.LineTo((float)pp.X, (float)pp.Y + ((float)lineSize - 2) / 2);
                }
                else
                {
                    contentByte.LineTo((float)pp.X, (float)pp.Y);
                }
            }
            // The closing segment ends left of the first point by the same half amount, which is 2
            // for lineSize 6.
            contentByte.LineTo((float)points.First().X - ((float)lineSize - 2) / 2, (float)points.First().Y);

            // Nothing is painted until PaintFill applies a fill or stroke operator to the built
            // path.
            PaintFill(contentByte, PaintStyle, pdfColor, opac);

            contentByte.RestoreState();
        }

        public static void DrawPolygon(List<System.Windows.Point> points, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, System.Windows.Media.SolidColorBrush color, global::MarkupToPDF.Controls.Common.PaintSet PaintStyle, double opac)
        {
            BaseColor pdfColor = new BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();
            PdfGState gState = new PdfGState();

            gState.StrokeOpacity = (float)opac;
            gState.FillOpacity = (float)opac;

            // Set the alph
            contentByte.SetGState(gState);

            contentByte.SetColorStroke(pdfColor);

            if (DashSize.Count > 1)
            {
                List<float> DashSet = new List<float>();
                DashSize.ToList().ForEach(data => DashSet.Add((float)data));
                contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            }

            contentByte.SetLineWidth((float)lineSize);
            contentByte.NewPath();

            // The first point starts the path and each later point adds a segment. After the last
            // point, a segment returns to the first, so the outline is closed even when PaintFill
            // only fills. An empty list builds no path at all.
            for (int i = 0; i < points.Count; i++)
            {
                System.Windows.Point p = points[i];
                if (i == 0)
                {
                    contentByte.MoveTo((float)p.X, (float)p.Y);
                }
                else
                {
                    contentByte.LineTo((float)p.X, (float)p.Y);
                }

                if (i == points.Count - 1)
                {
                    contentByte.LineTo((float)points.First().X, (float)points.First().Y);
                }
            }

            PaintFill(contentByte, PaintStyle, pdfColor, opac);
            contentByte.RestoreState();
        }

        public static void DrawCircle(Point sp, Point ep, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, global::MarkupToPDF.Controls.Common.PaintSet PaintStyle, double opac, double Angle, List<System.Windows.Point> pointSet)
        {
            BaseColor pdfColor = new BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();
            PdfGState gState = new PdfGState();

            gState.StrokeOpacity = (float)opac;
            gState.FillOpacity = (float)opac;

            // Set the alph
            contentByte.SetGState(gState);

            contentByte.SetColorStroke(pdfColor);

            if (DashSize.Count > 1)
            {
                List<float> DashSet = new List<float>();
                DashSize.ToList().ForEach(data => DashSet.Add((float)data));
                contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            }

            contentByte.SetLineWidth((float)lineSize);
            contentByte.NewPath();
            // The ellipse corners start as sp and ep, which the next lines rotate about their
            // midpoint.
            Point center = global::MarkupToPDF.Controls.Common.MathSet.getMiddlePoint(sp, ep);

            // pointSet needs at least two points. Both corners are rotated about the center by the
            // angle MathSet computes for the first edge.
            double edgeAngle = global::MarkupToPDF.Controls.Common.MathSet.AngleMethod(pointSet[0], pointSet[1]);
            Point rotatedSp = global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, sp, edgeAngle);
            Point rotatedEp = global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, ep, edgeAngle);

            // The markup Angle is applied, negated, as a rotation of the whole content stream
            // about the center; RestoreState later undoes it.
            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            matrix.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)(center.X), (float)(center.Y)));
            contentByte.Transform(matrix);

            // Ellipse takes two opposite corners of its bounding box, so the rotated corners
            // define the box before the stream rotation applies.
            contentByte.Ellipse((float)rotatedSp.X, (float)rotatedSp.Y, (float)rotatedEp.X, (float)rotatedEp.Y);

            // Outline is forced on, so a Fill or Hatch circle is also stroked in the line color,
            // and so is a highlighted one that has Fill.
            PaintFill(contentByte, PaintStyle | global::MarkupToPDF.Controls.Common.PaintSet.Outline, pdfColor, opac);
            contentByte.RestoreState();
        }

        /// <summary>
        /// Paints the current path. Highlight takes priority and fills it yellow at 0.7 opacity.
        /// Otherwise Fill, or else Hatch, fills it and also strokes it when Outline is set; Outline
        /// or None alone only strokes it.
        /// </summary>
        public static void PaintFill(PdfContentByte contentByte, global::MarkupToPDF.Controls.Common.PaintSet PaintStyle, BaseColor pdfColor, double opacity)
        {
            //19.08.06 Highlight 적용
            if ((PaintStyle & global::MarkupToPDF.Controls.Common.PaintSet.Highlight) == global::MarkupToPDF.Controls.Common.PaintSet.Highlight)
            {
                // Only fill opacity is replaced here; the stroke opacity set by the caller stays
                // in effect.
                PdfGState gState = new PdfGState();
                gState.FillOpacity = 0.7f;
                contentByte.SetGState(gState);

                contentByte.SetColorFill(BaseColor.Yellow);
                // Highlight with Fill closes, fills and strokes the path with the line color.
                // Highlight alone only fills, with no outline.
                if ((PaintStyle & global::MarkupToPDF.Controls.Common.PaintSet.Fill) == global::MarkupToPDF.Controls.Common.PaintSet.Fill)
                {
                    contentByte.SetColorStroke(pdfColor);
                    contentByte.ClosePathFillStroke();
                }
                else
                    contentByte.Fill();
            }
            else
            {
                //20.10.13 Fill 적용
                //20.10.20 Fill 기존적용에서 변경 Fill => Hatch || Outline 일때.. Fill로 채움
                //21.01.11 Fill 순수 Fill만 적용되게 변경...
                if ((PaintStyle & global::MarkupToPDF.Controls.Common.PaintSet.Fill) == global::MarkupToPDF.Controls.Common.PaintSet.Fill)
                {
                    //21.05.21 Transparency Opacity
                    PdfGState gState = new PdfGState();
                    // Fill uses the markup color at the given opacity. With Outline it is also
                    // stroked; without it, no edge is drawn.
                    gState.FillOpacity = (float)opacity;
                    contentByte.SetGState(gState);

                    contentByte.SetColorFill(pdfColor);
                    if ((PaintStyle & global::MarkupToPDF.Controls.Common.PaintSet.Outline) == global::MarkupToPDF.Controls.Common.PaintSet.Outline)
                    {
                        contentByte.SetColorStroke(pdfColor);
                        contentByte.ClosePathFillStroke();
                    }
                    else
                        contentByte.Fill();
                }


                //21.01.13 Pattern10,11,12,13,14,15번
                else if ((PaintStyle & global::MarkupToPDF.Controls.Common.PaintSet.Hatch) == global::MarkupToPDF.Controls.Common.PaintSet.Hatch)
                {
                    // The pattern cell is 8x8 and repeats every 6 units in X and Y, in the line
                    // color. The one diagonal from (0,0) to (100,100) is clipped to the cell,
                    // which gives diagonal hatching.
                    PdfPatternPainter pattern = contentByte.CreatePattern(8, 8, 6, 6, pdfColor);
                    pattern.SetLineWidth(1);

                    pattern.MoveTo(0, 0);
                    pattern.LineTo(100, 100);
                    pattern.Stroke();
                    contentByte.SetPatternFill(pattern);

                    // PatternColor wraps the painter so that it can be passed to SetColorFill.
                    PatternColor patternColor = new PatternColor(pattern);

                    contentByte.SetPatternFill(pattern);
                    contentByte.SetColorFill(patternColor);
                    //21.01.11 펄은 라인색을 Outline일때만 적용
                    if ((PaintStyle & global::MarkupToPDF.Controls.Common.PaintSet.Outline) == global::MarkupToPDF.Controls.Common.PaintSet.Outline)
                    {
                        contentByte.SetColorStroke(pdfColor);
                        contentByte.ClosePathFillStroke();
                    }
                    else
                        contentByte.Fill();
                }

                //None, Fill외에 Outline으로 Parsing시 Line Color반영 수정 19.04.28. None을 default로 변경.
                if (PaintStyle == global::MarkupToPDF.Controls.Common.PaintSet.Outline)
                {
                    contentByte.SetColorStroke(pdfColor);
                    contentByte.ClosePathStroke();
                }

                //None, Fill외에 Outline으로 Parsing시 Line Color반영 수정
                if (PaintStyle == global::MarkupToPDF.Controls.Common.PaintSet.None)
                {
                    contentByte.SetColorStroke(pdfColor);
                    contentByte.ClosePathStroke();
                }
            }
        }

        /// <summary>
        /// Returns the bounding box of the points, from the lowest X and Y to the highest.
        /// </summary>
        public static iTextSharp.text.Rectangle GetPointsToRectX(List<System.Windows.Point> point)
        {
            // The zero starting values are overwritten. Min and Max throw
            // InvalidOperationException on an empty list, so at least one point is required.
            double minX = 0;
            double minY = 0;
            double maxX = 0;
            double maxY = 0;

            List<double> xSet = point.Select((System.Windows.Point data) => data.X).ToList();
            List<double> ySet = point.Select((System.Windows.Point data) => data.Y).ToList();

            minX = xSet.Min();
            maxX = xSet.Max();

            minY = ySet.Min();
            maxY = ySet.Max();

            System.Windows.Rect rect = new System.Windows.Rect(new System.Windows.Point(minX, minY), new System.Windows.Point(maxX, maxY));

            // RectangleJ takes x, y, width and height, so the points (10,50) and (30,20) give
            // lower-left (10,20) and upper-right (30,50).
            return new iTextSharp.text.Rectangle(new System.util.RectangleJ((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height));
        }


    }
}
