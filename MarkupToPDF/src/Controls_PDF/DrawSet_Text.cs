/*
 * Renders text-box markups onto an iTextSharp PDF canvas. DrawString takes the box from sp and ep,
 * rotates its corners by -Angle about sp and paints an optional cloud, highlight or fill behind it
 * through DrawSet_Cloud or PaintFill. It then writes the text, either as one centred line with
 * ShowTextAligned or as several lines through a ColumnText under the same rotation.
 * DrawString_ArrowText draws the same box and then a leader line with an arrow from ptHead to the
 * midpoint of the box edge nearest ptMid. DrawString's drawing sits between one SaveState and the
 * final RestoreState on the shared PdfContentByte.
 */
using MarkupToPDF.Controls.Common;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Linq;
using MarkupToPDF.Common;
using Matrix = System.Drawing.Drawing2D.Matrix;
using PointF = System.Drawing.PointF;

namespace MarkupToPDF.Controls_PDF
{
    public class DrawSet_Text
    {
        /// <summary>
        /// sp and ep are opposite corners of the unrotated box; Angle is in degrees and the box is
        /// turned about sp.
        /// </summary>
        public static void DrawString(Point sp, Point ep, double lineSize, PdfContentByte contentByte, SolidColorBrush color, PaintSet PaintStyle, double FontSize
            , FontFamily fontFamily, System.Windows.FontStyle fontstyle, FontWeight fontweight, TextDecorationCollection isUnderline, string text, System.Drawing.SizeF size, double opac, double Angle)
        {
            // Null or whitespace-only text becomes empty, so the Split and font calls below always
            // get a string.
            if(string.IsNullOrWhiteSpace(text))
            {
                text = "";
            }

            BaseColor pdfColor = new BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();

            Rect r = new Rect(sp, ep);
            // The corners run top-left, bottom-left, bottom-right, top-right. This order is the
            // polygon used for fills and the border that the leader line searches.
            List<Point> points = new List<Point> { r.TopLeft, r.BottomLeft, r.BottomRight, r.TopRight };
            r.Inflate(lineSize * 0.5, lineSize * 0.5);

            Rectangle rect = BaseMethod.GetPointsToRectX(points);
            // A border thicker than half the box height is thinned to 30%: lineSize 10 on a box 15
            // high becomes 3, which also shrinks the inset below.
            if (lineSize * 2 > rect.Height)
                lineSize *= 0.3;

            // The rectangle is inset by half the line width on every side, whichever of Top and
            // Bottom is larger. With lineSize 3, each edge moves 1.5 inward.
            if (rect.Top > rect.Bottom)
            {
                rect.Left += (float)(lineSize * 0.5);
                rect.Top -= (float)(lineSize * 0.5);
                rect.Right -= (float)(lineSize * 0.5);
                rect.Bottom += (float)(lineSize * 0.5);
            }
            else
            {
                rect.Left += (float)(lineSize * 0.5);
                rect.Top += (float)(lineSize * 0.5);
                rect.Right -= (float)(lineSize * 0.5);
                rect.Bottom -= (float)(lineSize * 0.5);
            }

            contentByte.SetLineWidth((float)lineSize);

            // The same -Angle rotation about sp is used for the background corners, the
            // single-line text anchor and the multi-line ColumnText canvas, so all three stay
            // aligned.
            Matrix oneTransform = new Matrix();
            oneTransform.RotateAt((float)Angle * -1, new PointF((float)sp.X, (float)sp.Y));
            System.Drawing.PointF[] pts = new System.Drawing.PointF[]{
                    new System.Drawing.PointF((float)points[0].X,(float)points[0].Y),
                    new System.Drawing.PointF((float)points[1].X,(float)points[1].Y),
                    new System.Drawing.PointF((float)points[2].X,(float)points[2].Y),
                    new System.Drawing.PointF((float)points[3].X,(float)points[3].Y),};
            oneTransform.TransformPoints(pts);
            var rotatedPoints = pts.Select(param => new Point(param.X, param.Y)).ToList();

            // 填滿
            if ((PaintStyle & PaintSet.Hatch) == PaintSet.Hatch)
            {
                // The cloud scale is 10 divided by the larger of the two page scale factors:
                // scaleWidth 2 and scaleHeight 1.5 give 5.
                double scale = 10f / (MarkupToPDF.scaleWidth > MarkupToPDF.scaleHeight ? MarkupToPDF.scaleWidth : MarkupToPDF.scaleHeight);
                // The cloud gets a white fill because the Hatch flag is swapped for Fill. The
                // DoubleCollection is empty, since 9999 is only its capacity.
                DrawSet_Cloud.DrawCloud(rotatedPoints, lineSize, scale, contentByte, new DoubleCollection(99999), color,
                    new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 255, 255)), PaintStyle & ~PaintSet.Hatch | PaintSet.Fill, 0.7);
                // Restoring and saving again drops any state DrawCloud left on the canvas, while
                // still leaving one saved level for the final RestoreState.
                contentByte.RestoreState();
                contentByte.SaveState();
            }
            else if ((PaintStyle & PaintSet.Highlight) == PaintSet.Highlight || (PaintStyle & PaintSet.Fill) == PaintSet.Fill)
            {
                contentByte.NewPath();
                contentByte.MoveTo(rotatedPoints[0].X, rotatedPoints[0].Y);
                // Running i up to Count and taking i % Count returns to the first corner at the
                // end, so the path covers all four edges.
                for (int i = 1; i <= rotatedPoints.Count; i++)
                    contentByte.LineTo(rotatedPoints[i % rotatedPoints.Count].X, rotatedPoints[i % rotatedPoints.Count].Y);

                PaintFill(contentByte, PaintStyle, pdfColor);
            }

            // The font is built from the inset rectangle and the text as well as the WPF font
            // settings; its CalculatedSize drives both layout branches below.
            Font font = Common.CommonFont.CreateFont(fontFamily, fontstyle, fontweight, isUnderline, rect, text);

            contentByte.SetColorStroke(pdfColor);
            contentByte.SetColorFill(pdfColor);

            // Only Environment.NewLine separates lines; on Windows, where it is \r\n, a lone \n
            // does not split the text.
            string[] strs = text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            if(strs.Length == 1)
            {
                // 單行取中
                float hei = font.BaseFont.GetAscentPoint(text, font.CalculatedSize) - font.BaseFont.GetDescentPoint(text, font.CalculatedSize);
                // The text height is ascent minus descent, and descent is negative, e.g. 8 - (-2)
                // = 10. The baseline y is the box's vertical centre lowered by half that height,
                // so the glyphs sit centred, and the anchor is then rotated with the box.
                System.Drawing.PointF[] textAnchor = new System.Drawing.PointF[]{
                        new System.Drawing.PointF((float)((rect.Left + rect.Right) * 0.5), (float)((rect.Top + rect.Bottom - hei) * 0.5))};
                oneTransform.TransformPoints(textAnchor);

                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();

                byte[] unicodeBytes = encoding.GetBytes(text);

                // ShowTextAligned centres the line horizontally on the anchor and rotates the
                // glyphs by -Angle, matching the box rotation.
                ColumnText.ShowTextAligned(contentByte, Element.ALIGN_CENTER, new Phrase(
                        new Chunk(encoding.GetString(unicodeBytes), font)), textAnchor[0].X, textAnchor[0].Y, (float)(-Angle));
            }
            else
            {
                // ColumnText writes to contentByte itself, so the rotation and GState set on its
                // Canvas stay in force until the closing RestoreState.
                ColumnText columnText = new ColumnText(contentByte);

                PdfGState gState = new PdfGState();
                gState.StrokeOpacity = (float)opac;
                gState.FillOpacity = (float)opac;
                columnText.Canvas.Transform(oneTransform);
                columnText.Canvas.SetGState(gState);

                // The gap between lines is the free height divided by the line count plus two. A
                // box 100 high with 3 lines at CalculatedSize 20 gives (100 - 60) / 5 = 8, so the
                // leading is 28.
                float space = (float)(rect.Height - strs.Length * font.CalculatedSize) / (strs.Length + 2);

                // The column is widened to the right and downward by half a line width, undoing
                // part of the earlier inset on those sides.
                rect.Right += (float)(lineSize * 0.5);
                if (rect.Top > rect.Bottom)
                    rect.Bottom -= (float)(lineSize * 0.5);
                else
                    rect.Top -= (float)(lineSize * 0.5);

                columnText.SetLeading(font.CalculatedSize + (strs.Length > 1 ? space : 0), columnText.MultipliedLeading); // 換行用
                columnText.SetSimpleColumn(rect);
                columnText.Alignment = Element.ALIGN_CENTER;
                columnText.SetText(new Phrase(new Chunk(text, font)));

                // Layout and drawing happen only when Go runs; text that does not fit in the
                // column is left undrawn.
                columnText.Go();
            }

            contentByte.RestoreState();
        }

        /// <summary>
        /// Draws a text box through DrawString and then its leader line. The rotated corners are
        /// recomputed here the same way DrawString does because DrawLeaderLine needs them as the
        /// border.
        /// </summary>
        public static void DrawString_ArrowText(Point sp, Point ep, Point ptHead, Point ptMid, bool bIsFixed, double lineSize, PdfContentByte contentByte, SolidColorBrush color,
            PaintSet PaintStyle, double FontSize, bool isHighlight,
            FontFamily fontFamily, System.Windows.FontStyle fontstyle, FontWeight fontweight, TextDecorationCollection isUnderline, string text, System.Drawing.SizeF size, double opac, double Angle)
        {
            Rect r = new Rect(sp, ep);
            List<Point> points = new List<Point> { r.TopLeft, r.BottomLeft, r.BottomRight, r.TopRight };

            Matrix oneTransform = new Matrix();
            oneTransform.RotateAt((float)Angle * -1, new PointF((float)sp.X, (float)sp.Y));
            System.Drawing.PointF[] pts = new System.Drawing.PointF[]{
                    new System.Drawing.PointF((float)points[0].X,(float)points[0].Y),
                    new System.Drawing.PointF((float)points[1].X,(float)points[1].Y),
                    new System.Drawing.PointF((float)points[2].X,(float)points[2].Y),
                    new System.Drawing.PointF((float)points[3].X,(float)points[3].Y),};
            oneTransform.TransformPoints(pts);
            var rotatedPoints = pts.Select(param => new Point(param.X, param.Y)).ToList();

            // The box is drawn first, so the leader line and arrow are painted over it.
            DrawString(sp, ep, lineSize, contentByte, color, PaintStyle, FontSize, fontFamily, fontstyle, fontweight, isUnderline, text, size, opac, Angle);
            DrawLeaderLine(ptHead, ptMid, bIsFixed, rotatedPoints, lineSize, contentByte, color, opac);
        }

        /// <summary>
        /// Connects start to the box. With bIsFixed false it goes straight to the edge midpoint
        /// nearest mid; with bIsFixed true it bends, going start → mid → that midpoint.
        /// </summary>
        private static void DrawLeaderLine(Point start, Point mid, bool bIsFixed, List<Point> border, double LineSize, PdfContentByte contentByte, SolidColorBrush color, double opac)
        {
            List<Point> newBorder = new List<Point>();
            // Entry i is the middle of corner i and corner i+1, with the last pair wrapping to
            // corner 0, so four corners give four edge midpoints.
            for (int i = 0; i < border.Count; i++)
            {
                newBorder.Add(new Point((border[i].X + border[(i + 1) % border.Count].X) * 0.5, (border[i].Y + border[(i + 1) % border.Count].Y) * 0.5)); // 中點
            }

            Point? nearestPoint = null; // 與(x1,y1)距離最近的點
            double min = double.MaxValue; // 最近距離
            // 尋找最近的邊(用中點判斷)
            foreach (Point p in newBorder)
            {
                // 距離長度判斷
                double xx = p.X - mid.X;
                double yy = p.Y - mid.Y;
                // Squared distances compare the same way as distances, so no square root is taken.
                // Because the test is strict, on a tie the first edge found is kept.
                double newLen = xx * xx + yy * yy;
                if (newLen < min) // 若長度小於目前的最短長度
                {
                    min = newLen;
                    nearestPoint = p;
                }
            }
            // nearestPoint has a value here because the only caller passes four corners.
            DrawSet_Arrow.SingleAllow(start, bIsFixed ? mid : nearestPoint.Value, LineSize, contentByte, color, opac, false);
            // The empty DoubleCollection makes DrawLine set no dash pattern, so the leader is
            // solid.
            DrawSet_Line.DrawLine(start, bIsFixed ? mid : nearestPoint.Value, LineSize, contentByte, new DoubleCollection(9999), color, opac);
            if (bIsFixed)
            {
                DrawSet_Line.DrawLine(mid, nearestPoint.Value, LineSize, contentByte, new DoubleCollection(9999), color, opac);
            }
        }

        /// <summary>
        /// Paints the current path. Highlight fills it yellow at 0.7 opacity and also strokes the
        /// outline when Fill is set. Otherwise Fill gives a white 0.7 fill with a stroked outline,
        /// Hatch fills with a diagonal-line pattern, and exactly Outline only strokes. The GState
        /// set here lasts until the caller's RestoreState.
        /// </summary>
        private static void PaintFill(PdfContentByte contentByte, PaintSet PaintStyle, BaseColor pdfColor)
        {
            if ((PaintStyle & PaintSet.Highlight) == PaintSet.Highlight)
            {
                PdfGState gState = new PdfGState();
                gState.FillOpacity = 0.7f;
                contentByte.SetGState(gState);
                contentByte.SetColorFill(BaseColor.Yellow);
                if ((PaintStyle & PaintSet.Fill) == PaintSet.Fill)
                {
                    contentByte.SetColorStroke(pdfColor);
                    contentByte.ClosePathFillStroke();
                }
                else
                {
                    contentByte.Fill();
                }
            }
            else
            {
                if ((PaintStyle & PaintSet.Fill) == PaintSet.Fill)
                {
                    PdfGState gState = new PdfGState();
                    gState.FillOpacity = 0.7f;
                    contentByte.SetGState(gState);
                    contentByte.SetColorStroke(pdfColor);
                    contentByte.SetColorFill(BaseColor.White);
                    contentByte.ClosePathFillStroke();
                }

                if ((PaintStyle & PaintSet.Hatch) == PaintSet.Hatch)
                {
                    // An 8×8 pattern cell repeats every 6 units in x and y and holds one diagonal
                    // stroke from its corner; the line to (100, 100) is clipped to the cell
                    // bounds.
                    PdfPatternPainter pattern = contentByte.CreatePattern(8, 8, 6, 6, pdfColor);
                    pattern.SetLineWidth(1);
                    pattern.MoveTo(0, 0);
                    pattern.LineTo(100, 100);
                    pattern.Stroke();
                    contentByte.SetPatternFill(pattern);
                    var patternColor = new PatternColor(pattern);
                    contentByte.SetPatternFill(pattern);
                    contentByte.SetColorFill(patternColor);
                    contentByte.Fill();
                }

                // This is an equality test, not a flag test: the outline is stroked only when
                // PaintStyle is exactly Outline.
                if (PaintStyle == PaintSet.Outline)
                {
                    contentByte.SetColorStroke(pdfColor);
                    contentByte.ClosePathStroke();
                }
            }
        }
    }
}
