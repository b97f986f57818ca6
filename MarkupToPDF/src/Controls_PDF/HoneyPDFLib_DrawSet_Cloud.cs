/*
 * Draws a scalloped outline around a polygon: every edge, including the one from the last point
 * back to the first, is cut into steps of a third of arcLength, and each step becomes a cubic
 * Bézier bowing to one side. DrawCloud sets color, opacity, dash and width, calls
 * GenerateLineWithCloud per edge, which hands the leftover stretch to
 * GenerateLineWithCloud_Closing, and then paints the whole path according to PaintStyle.
 * returnAngle supplies the bulge direction.
 */
using iTextSharp.text.pdf;
using MarkupToPDF.Controls.Common;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using iTextSharp.text;
namespace MarkupToPDF.Controls_PDF
{
    public class HoneyPDFLib_DrawSet_Cloud : BaseMethod
    {
        public static Point nextPoint = new Point(0, 0);
        /// <summary>
        /// Adds 90 degrees to MathSet.getAngle from start to end; end is passed by ref but only
        /// read.
        /// </summary>
        public static double returnAngle(Point start, ref Point end)
        {
            double angle = Controls.Common.MathSet.getAngle(start.X, start.Y, end.X, end.Y);

            angle += 90;

            return angle;
        }

        public static void GenerateLineWithCloud(System.Windows.Point p1, System.Windows.Point p2, double arcLengthOrigin, iTextSharp.text.pdf.PdfContentByte contentByte, double boundAngle, double fixAngle)
        {
            // Scallop step is a third of arcLengthOrigin, e.g. 30 gives 10.
            var arcLength = arcLengthOrigin / 3;

            double length = Controls.Common.MathSet.DistanceTo(p1, p2);
            // dy is taken as p1.Y - p2.Y and later subtracted, so y still advances toward p2.
            double dx = p2.X - p1.X;
            double dy = p1.Y - p2.Y;


            dx = dx / length;
            dy = dy / length;
            // n is how many steps fit; the loop stops at i < n - 1, e.g. length 50 with step 10
            // gives n 5, points at 10, 20 and 30, then a 20-unit closing scallop to p2.
            double n = length / arcLength;
            Point p = new Point(p1.X, p1.Y);
            double i = 1;

            Point nPoint = new Point(0, 0);
            nPoint = p;
            contentByte.MoveTo((float)p.X, (float)p.Y);


            for (i = 1; i < (n - 1); i++)
            {
                double x = i * dx * arcLength + p.X;
                double y = p.Y - (i * dy * arcLength);

                length = Controls.Common.MathSet.DistanceTo(nPoint, new Point(x, y));
                var middlePoint = Controls.Common.MathSet.getMiddlePoint(nPoint, new Point(x, y));

                // The bulge control point lies half a chord from the chord's middle, rotated about
                // that middle by boundAngle, so each scallop on an edge bows to the same side.
                Point bulgePoint = Controls.Common.MathSet.RotateAbout(middlePoint, new Point(middlePoint.X + length / 2, middlePoint.Y), boundAngle);


                contentByte.CurveTo((float)nPoint.X, (float)nPoint.Y, (float)bulgePoint.X, (float)bulgePoint.Y, (float)x, (float)y);
                nPoint = new Point(x, y);
            }


            // With a nonzero arcLength, a zero-length edge gives n 0 and draws nothing here, while
            // any positive length gives n > 0, so the closing scallop always runs.
            if (n > i || n > 0)
            {
                double angle = 0;

                Point pFix = p2;

                // The closing bulge angle is recomputed from the last placed point to p2, with the
                // same fixAngle offset.
                angle = returnAngle(nPoint, ref pFix) + fixAngle;




                GenerateLineWithCloud_Closing(nPoint, p2, arcLength, contentByte, angle);

            }

        }


        public static void GenerateLineWithCloud_Closing(System.Windows.Point p1, System.Windows.Point p2, double arcLengthOrigin, iTextSharp.text.pdf.PdfContentByte contentByte, double boundAngle)
        {

            contentByte.MoveTo((float)p1.X, (float)p1.Y);
            double length = Controls.Common.MathSet.DistanceTo(p1, p2);

            var middlePoint = Controls.Common.MathSet.getMiddlePoint(p1, p2);


            Point bulgePoint = Controls.Common.MathSet.RotateAbout(middlePoint, new Point(middlePoint.X + length / 2, middlePoint.Y), boundAngle);
            contentByte.CurveTo((float)p1.X, (float)p1.Y, (float)bulgePoint.X, (float)bulgePoint.Y, (float)p2.X, (float)p2.Y);
        }


        /// <summary>
        /// 繪雲朵圖像
        /// </summary>
        /// <param name="contentByte"></param>
        public static void DrawCloud(List<Point> points, double lineSize, double arcLength, iTextSharp.text.pdf.PdfContentByte contentByte, DoubleCollection DashSize, SolidColorBrush color, PaintSet PaintStyle, bool NotEofFill, bool reverseAngle, double opac)
        {
            double angleFix = 0;

            // reverseAngle adds 180 degrees to every bulge angle, putting the scallops on the
            // other side of each edge.
            if (reverseAngle)
            {
                angleFix = 180.0;
            }

            iTextSharp.text.BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);
            contentByte.SaveState();
            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();

            gState.StrokeOpacity = (float)opac;  // 設定線條透明度
            gState.FillOpacity = (float)opac;

            // 圖案填滿透明度
            contentByte.SetGState(gState);


            // 設定線條顏色
            contentByte.SetColorStroke(pdfColor);



            List<float> DashSet = new List<float>();

            // Widths under 3 become 2.5 and the stroke is drawn 2 thinner, e.g. 1 becomes 0.5 and
            // 5 becomes 3.
            if (lineSize < 3)
            {
                lineSize = 2.5;
            }



            // Dash lengths are doubled and the phase is the count minus 2, e.g. {3, 1} becomes [6,
            // 2] with phase 0.
            DashSize.ToList().ForEach(data => DashSet.Add(((float)data) * 2));

            contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            contentByte.SetLineWidth((((float)lineSize) - 2f));



            contentByte.NewPath();

            int pointCount = points.Count;
            double boundAngle = 0;
            for (int ix = 0; ix < pointCount - 1; ix++)
            {
                var point1 = points[ix + 1];
                boundAngle = returnAngle(points[ix], ref point1) + angleFix;
                GenerateLineWithCloud(points[ix], points[ix + 1], arcLength, contentByte, boundAngle, angleFix);

                if (ix + 1 < pointCount)
                {
                    nextPoint = points[ix];
                }

            }



            var pointLast = points[0];
            boundAngle = returnAngle(points[points.Count - 1], ref pointLast) + angleFix;
            GenerateLineWithCloud(points[points.Count - 1], points[0], arcLength, contentByte, boundAngle, angleFix);

            // Unless NotEofFill is set, the plain polygon is appended as an extra subpath painted
            // with the scallops; Point compares by value, so a later copy of the first point also
            // starts a new subpath.
            if (!NotEofFill)
            {
                foreach (var point in points)
                {
                    if (point == points.First())
                    {
                        contentByte.MoveTo((float)point.X, (float)point.Y);
                    }
                    else
                    {
                        contentByte.LineTo((float)point.X, (float)point.Y);
                    }
                }

            }

            switch (PaintStyle)
            {
                case PaintSet.Fill:
                    HoneyPDFLib_DrawSet_Shape.PaintFill(contentByte, PaintStyle, pdfColor);
                    break;
                // The 6x6 pattern cell repeats every 4 units with one diagonal line of width 1;
                // filling ends the path, so DrawCloud runs again with PaintSet.None and NotEofFill
                // true to rebuild and stroke only the scallops.
                case PaintSet.Hatch:

                    PdfPatternPainter pattern = contentByte.CreatePattern(6f, 6f, 4f, 4f, pdfColor);
                    pattern.SetLineWidth(1);
                    pattern.MoveTo(0, 0);
                    pattern.LineTo(100, 100);
                    pattern.Stroke();

                    PatternColor patternColor = new PatternColor(pattern);
                    contentByte.SetColorFill(patternColor);

                    contentByte.ClosePath();

                    contentByte.Fill();
                    DrawCloud(points, lineSize, arcLength, contentByte, DashSize, color, PaintSet.None, true, reverseAngle, opac);

                    break;

                // None only strokes; a PaintStyle that matches no case builds the path but paints
                // nothing.
                case PaintSet.None:
                    contentByte.Stroke();

                    break;

            }




            contentByte.RestoreState();

        }
    }
}
