/*
 * Draws closed markup shapes (rectangle, polygon and ellipse) onto a PDF content byte and finishes
 * each path through PaintFill, which strokes, fills or hatches it according to the PaintSet value.
 * Inside SaveState, each drawing method sets the brush colour, one opacity for both fill and
 * stroke, an optional dash and a clamped line width. It then builds its path, calls PaintFill and
 * calls RestoreState, so PaintFill must run while the path is still open. GetPointsToRectX turns a
 * point list into the axis-aligned bounding rectangle used for sizing.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MarkupToPDF.Controls.Common;

namespace MarkupToPDF.Controls_PDF
{
    public class HoneyPDFLib_DrawSet_Shape : BaseMethod
    {
        #region + DrawRectangle()

        public static void DrawRectangle(List<Point> points, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, PaintSet PaintStyle ,double opac)
        {
            BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();
            
            PdfGState gState = new PdfGState();
            gState.FillOpacity = (float)opac;
            gState.StrokeOpacity = (float)opac;
            contentByte.SetGState(gState);

            contentByte.SetColorStroke(pdfColor);
            // Same dash rule as the line drawers: two or more entries are needed, and the phase
            // equals the count minus two.
            if (DashSize.Count > 1)
            {
                List<float> DashSet = new List<float>();
                DashSize.ToList().ForEach(data => DashSet.Add((float)data));
                contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            }
            // Inputs below 3 end up as width 0.5 after 2 is subtracted below.
            if (lineSize < 3)
            {
                lineSize = 2.5;
            }
            contentByte.SetLineWidth((float)lineSize - 2);
            contentByte.NewPath();
            // points must not be empty, because First() throws otherwise.
            contentByte.MoveTo((float)points.First().X, (float)points.First().Y);
            foreach (var item in points)
            {
                // Point compares by value, so every point equal to the first one, not just index
                // 0, is lifted in Y by half the stroke width; e.g. lineSize 6 gives width 4 and a
                // 2-unit shift.
                if (item == points.First())
                {
                    contentByte.LineTo((float)item.X, (float)item.Y + (float)(lineSize - 2) / 2);
                }
                else
                {
                    contentByte.LineTo((float)item.X, (float)item.Y);
                }
            }
            // The closing segment ends half a stroke width left of the first point, and PaintFill
            // then closes the path back to the subpath start.
            contentByte.LineTo((float)points.First().X - (float)(lineSize - 2) / 2, (float)points.First().Y);

            PaintFill(contentByte, PaintStyle, pdfColor);

            contentByte.RestoreState();
        }

        #endregion

        #region + DrawPolygon()

        public static void DrawPolygon(List<Point> points, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, PaintSet PaintStyle, double opac)
        {
            BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();

            PdfGState gState = new PdfGState();
            gState.StrokeOpacity = (float)opac;
            gState.FillOpacity = (float)opac;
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
            contentByte.NewPath();
            for (int i = 0; i < points.Count; i++)
            {
                var item = points[i];
                if (i == 0)
                {
                    contentByte.MoveTo((float)item.X, (float)item.Y);
                }
                else
                {
                    contentByte.LineTo((float)item.X, (float)item.Y);
                }
                // The explicit return to the first point closes the outline before PaintFill
                // closes the path again.
                if (i == points.Count - 1)
                {
                    contentByte.LineTo((float)points.First().X, (float)points.First().Y);
                }
            }
            PaintFill(contentByte, PaintStyle, pdfColor);

            contentByte.RestoreState();
        }

        #endregion

        #region + DrawCircle()

        public static void DrawCircle(Point sp, Point ep, double lineSize, PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, PaintSet PaintStyle,double opac, double Angle,List<Point> pointSet)
        {
            BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();

            PdfGState gState = new PdfGState();
            gState.StrokeOpacity = (float)opac;
            gState.FillOpacity = (float)opac;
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
            contentByte.NewPath();

            Point middlepoint = MathSet.getMiddlePoint(sp, ep);
            // pointSet needs at least two points. The angle of its first edge rotates the start
            // and end corners about their midpoint before the ellipse is fitted between them.
            double edgeAngle = MathSet.AngleMethod(pointSet[0], pointSet[1]);
            Point spp = MathSet.RotateAbout(middlepoint, sp, edgeAngle);
            Point epp = MathSet.RotateAbout(middlepoint, ep, edgeAngle);
            //轉向
            var matrix = new System.Drawing.Drawing2D.Matrix();
            // The whole ellipse is then turned by the negated Angle around the same midpoint, and
            // this transform lasts until RestoreState.
            matrix.RotateAt((float)Angle  * -1f, new System.Drawing.PointF((float)middlepoint.X, (float)middlepoint.Y));
            contentByte.Transform(matrix);
            // Ellipse takes two opposite corners of its bounding box.
            contentByte.Ellipse((float)spp.X, (float)spp.Y, (float)epp.X, (float)epp.Y);
            PaintFill(contentByte, PaintStyle, pdfColor);
            
            contentByte.RestoreState();
        }

        #endregion

        #region + PaintFill

        public static void PaintFill(PdfContentByte contentByte, PaintSet PaintStyle,BaseColor pdfColor)
        {
            // A value other than Fill, Hatch or None leaves the built path neither stroked nor
            // filled.
            switch (PaintStyle)
            {
                case PaintSet.Fill:
                    contentByte.SetColorFill(pdfColor);
                    contentByte.ClosePathFillStroke();
                    break;
                case PaintSet.Hatch:
                    // The pattern cell is 8 by 8 and repeats every 6 units in X and Y. The
                    // diagonal from (0,0) to (100,100) is cut to the cell, giving one hatch stroke
                    // per tile in pdfColor.
                    PdfPatternPainter p = contentByte.CreatePattern(8f, 8f, 6f, 6f, pdfColor);
                    p.SetLineWidth(1);
                    p.MoveTo(0f, 0f);
                    p.LineTo(100f, 100f);
                    p.Stroke();
                    contentByte.SetPatternFill(p);
                    PatternColor patternFillColor = new PatternColor(p);
                    contentByte.SetPatternFill(p);
                    contentByte.SetColorFill(patternFillColor);
                    // This fills with the hatch and strokes the outline in the stroke colour set
                    // by the caller.
                    contentByte.ClosePathFillStroke();
                    break;
                case PaintSet.None:
                    contentByte.ClosePathStroke();
                    break;
                default:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// 取得所有點相連出來的四方型
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public static iTextSharp.text.Rectangle GetPointsToRectX(List<Point> point)
        {
            double minX = 0;
            double minY = 0;
            double maxX = 0;
            double maxY = 0;
            List<double> listX = point.Select(data => data.X).ToList();
            List<double> listY = point.Select(data => data.Y).ToList();
            // Min and Max throw InvalidOperationException when the list is empty.
            minX = listX.Min();
            maxX = listX.Max();
            minY = listY.Min();
            maxY = listY.Max();
            Rect r = new Rect(new Point(minX, minY), new Point(maxX, maxY));
            // RectangleJ takes x, y, width and height; e.g. points (10,20) and (30,5) give minimum
            // (10,5) and size 20 by 15, so the iText rectangle spans (10,5) to (30,20).
            return new Rectangle(new System.util.RectangleJ((float)r.X, (float)r.Y, (float)r.Width, (float)r.Height));
        }

    }
}
