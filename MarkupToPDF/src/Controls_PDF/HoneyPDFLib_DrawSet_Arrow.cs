/*
 * Draws end markers for a line on an iTextSharp content stream: a filled triangular head at one
 * end (SingleAllow, ConverseAllow) or a short crossing tick at each end (DimAllow). Each method
 * lays out its shape around an end point unrotated, turns it about that point by the line's angle
 * through RotateAbout, and brackets the drawing in SaveState/RestoreState so its color, width and
 * opacity stay local. In the two head methods, isFixPoint swaps the ends before any geometry is
 * computed.
 */
using iTextSharp.text.pdf;
using MarkupToPDF.Controls.Common;
using System.Windows;
using System.Windows.Media;
using System;
using iTextSharp.text;

namespace MarkupToPDF.Controls_PDF
{
    public class HoneyPDFLib_DrawSet_Arrow : BaseMethod
    {

        /// <summary>
        /// 單箭頭繪製
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="lineSize"></param>
        /// <param name="color"></param>
        /// <param name="opac"></param>
        public static void SingleAllow(Point p1, Point p2, int lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, SolidColorBrush color, double opac, bool isFixPoint = false)
        {

            contentByte.SaveState();

            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();

            gState.StrokeOpacity = (float)opac;  // 設定線條透明度
            gState.FillOpacity = (float)opac;
            contentByte.SetGState(gState);

            iTextSharp.text.BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);
            contentByte.SetColorFill(pdfColor);
            contentByte.SetColorStroke(pdfColor);
            contentByte.SetLineWidth((float)lineSize);

            contentByte.NewPath();

            // With isFixPoint the ends trade places, so the head is drawn at the second argument
            // instead of the first.
            if (isFixPoint)
            {
                Point t = p1;
                p1 = p2;
                p2 = t;
            }

            // Direction from p2 toward p1 in degrees, e.g. p1 straight right of p2 gives 0 and p1
            // straight above it (larger Y) gives 90.
            double angle = (Math.Atan2(p1.Y - p2.Y, p1.X - p2.X) * 180 / Math.PI);

            iTextSharp.awt.geom.Point tip = new iTextSharp.awt.geom.Point(p1.X, p1.Y);

            // Unrotated corners sit 2*lineSize along +Y from the tip and lineSize to each side, so
            // lineSize 3 gives a head 6 wide and 6 deep.
            iTextSharp.awt.geom.Point corner1 = new iTextSharp.awt.geom.Point(p1.X + lineSize, p1.Y + lineSize * 2);
            iTextSharp.awt.geom.Point corner2 = new iTextSharp.awt.geom.Point(p1.X - lineSize, p1.Y + lineSize * 2);

            // Both corners are rotated about the tip by angle + 90, so the head's orientation
            // follows the p2 to p1 direction while the tip stays put.
            iTextSharp.awt.geom.Point rotatedCorner1 = RotateAbout(tip, corner1, angle + 90);
            iTextSharp.awt.geom.Point rotatedCorner2 = RotateAbout(tip, corner2, angle + 90);

            // The path starts 1.5 units from the tip horizontally toward p2: left when p1 is right
            // of p2, otherwise right, which includes vertical lines.
            if (p1.X > p2.X)
            {
                contentByte.MoveTo((float)(tip.x - 1.5), (float)(tip.y));
            }
            else
            {
                contentByte.MoveTo((float)(tip.x + 1.5), (float)(tip.y));
            }

            contentByte.LineTo((float)(rotatedCorner1.x), (float)(rotatedCorner1.y));

            contentByte.LineTo((float)(rotatedCorner2.x), (float)(rotatedCorner2.y));

            // Closing back to the start, then filling and stroking in the same color, gives a
            // solid triangle.
            contentByte.ClosePathFillStroke();

            contentByte.RestoreState();

        }

        /// <summary>
        ///    反轉三角形繪製
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="lineSize"></param>
        /// <param name="color"></param>
        /// <param name="opac"></param>
        public static void ConverseAllow(Point p2, Point p1, int lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, SolidColorBrush color, double opac, bool isFixPoint = false)
        {
            // Parameters arrive as (p2, p1), so the head is built at the second argument; only
            // stroke opacity goes into this GState, whereas SingleAllow also sets fill opacity.
            contentByte.SaveState();

            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();

            gState.StrokeOpacity = (float)opac;  // 設定線條透明度
            contentByte.SetGState(gState);

            iTextSharp.text.BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);
            contentByte.SetColorFill(pdfColor);
            contentByte.SetColorStroke(pdfColor);
            contentByte.SetLineWidth((float)lineSize);

            if (isFixPoint)
            {
                Point t = p1;
                p1 = p2;
                p2 = t;
            }

            double angle = (Math.Atan2(p1.Y - p2.Y, p1.X - p2.X) * 180 / Math.PI);

            iTextSharp.awt.geom.Point tip = new iTextSharp.awt.geom.Point(p1.X, p1.Y);

            iTextSharp.awt.geom.Point corner1 = new iTextSharp.awt.geom.Point(p1.X + lineSize, p1.Y + lineSize * 2);
            iTextSharp.awt.geom.Point corner2 = new iTextSharp.awt.geom.Point(p1.X - lineSize, p1.Y + lineSize * 2);

            // angle - 270 differs from SingleAllow's angle + 90 by exactly 360 degrees.
            iTextSharp.awt.geom.Point rotatedCorner1 = RotateAbout(tip, corner1, angle - 270);
            iTextSharp.awt.geom.Point rotatedCorner2 = RotateAbout(tip, corner2, angle - 270);

            contentByte.NewPath();

            if (p1.X > p2.X)
            {
                contentByte.MoveTo((float)(tip.x - 1.5), (float)(tip.y));
            }
            else
            {
                contentByte.MoveTo((float)(tip.x + 1.5), (float)(tip.y));
            }

            contentByte.LineTo((float)(rotatedCorner1.x), (float)(rotatedCorner1.y));

            contentByte.LineTo((float)(rotatedCorner2.x), (float)(rotatedCorner2.y));



            contentByte.ClosePathFillStroke();

            contentByte.RestoreState();


        }

        /// <summary>
        /// 兩側單箭
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="lineSize"></param>
        /// <param name="color"></param>
        /// <param name="opac"></param>
        public static void DimAllow(Point p1, Point p2, int lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, SolidColorBrush color, double opac, bool isFixPoint = false)
        {
            contentByte.SaveState();

            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();

            gState.StrokeOpacity = (float)opac;  // 設定線條透明度
            contentByte.SetGState(gState);

            iTextSharp.text.BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);
            contentByte.SetColorFill(pdfColor);
            contentByte.SetColorStroke(pdfColor);
            // Width is lineSize - 2 floored at 0, e.g. lineSize 1 gives 0.
            contentByte.SetLineWidth(Math.Max(lineSize - 2f, 0f));

            // Here the angle runs from p1 toward p2 and is applied to both ticks.
            double angle = (Math.Atan2(p2.Y - p1.Y, p2.X - p1.X) * 180 / Math.PI);

            // Before rotation each tick is a segment 4*lineSize long across the line, set 1 unit
            // outside its end, e.g. lineSize 2 spans p1.Y-4 to p1.Y+4 at x = p1.X-1.
            iTextSharp.awt.geom.Point p11 = new iTextSharp.awt.geom.Point(p1.X - 1, p1.Y - lineSize * 2);
            iTextSharp.awt.geom.Point p12 = new iTextSharp.awt.geom.Point(p1.X - 1, p1.Y + lineSize * 2);

            // Each tick turns about its own end point, so it follows the line's angle without
            // sliding along it.
            iTextSharp.awt.geom.Point p11_rotate = RotateAbout(new iTextSharp.awt.geom.Point(p1.X, p1.Y), p11, angle);
            iTextSharp.awt.geom.Point p12_rotate = RotateAbout(new iTextSharp.awt.geom.Point(p1.X, p1.Y), p12, angle);


            iTextSharp.awt.geom.Point p21 = new iTextSharp.awt.geom.Point(p2.X + 1, p2.Y - lineSize * 2);
            iTextSharp.awt.geom.Point p22 = new iTextSharp.awt.geom.Point(p2.X + 1, p2.Y + lineSize * 2);

            iTextSharp.awt.geom.Point p21_rotate = RotateAbout(new iTextSharp.awt.geom.Point(p2.X, p2.Y), p21, angle);
            iTextSharp.awt.geom.Point p22_rotate = RotateAbout(new iTextSharp.awt.geom.Point(p2.X, p2.Y), p22, angle);


            // The two ticks are separate subpaths of one path; ClosePathStroke strokes both, and
            // closing a two-point subpath only retraces it.
            contentByte.NewPath();
            contentByte.MoveTo((float)(p11_rotate.x), (float)(p11_rotate.y));
            contentByte.LineTo((float)(p12_rotate.x), (float)(p12_rotate.y));

            contentByte.MoveTo((float)(p21_rotate.x), (float)(p21_rotate.y));
            contentByte.LineTo((float)(p22_rotate.x), (float)(p22_rotate.y));

            contentByte.ClosePathStroke();
            contentByte.RestoreState();

        }


    }
}
