/*
 * Draws text-box markups onto an iTextSharp PdfContentByte: a frame is drawn first, then the text
 * is laid out centered inside it, and both are rotated by the negated Angle. The frame is one of
 * three kinds: a filled and stroked rectangle, a cloud outline, or a fill-only rectangle.
 * DrawCloudText builds the cloud by walking each polygon edge, including the edge from the last
 * point back to the first, with GenerateLineWithCloud. That method emits a chain of Bezier bulges
 * and ends each edge with GenerateLineWithCloud_Closing. DrawDate renders a string into a
 * PdfTemplate, wraps it as an image, scales it into the rotated bounding box and centers it there.
 * Every drawing method pairs SaveState with RestoreState so rotations, dashes and opacity do not
 * leak into later drawing on the same canvas.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using MarkupToPDF.Controls;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Matrix = System.Drawing.Drawing2D.Matrix;

namespace MarkupToPDF.Controls_PDF
{
    public class HoneyPDFLib_DrawSet_Text : BaseMethod
    {
        #region Unicode
        /// <summary>
        /// Returns the MathSet angle from start to end, shifted by 90 in the same units that
        /// fixAngle's 180 offset uses. end is a ref parameter but is never written, so callers copy
        /// list elements into locals first, because a list indexer cannot be passed by ref.
        /// </summary>
        public static double returnAngle(System.Windows.Point start, ref System.Windows.Point end)
        {
            double returnValue = MathSet.getAngle(start.X, start.Y, end.X, end.Y);
            returnValue = returnValue + 90.0;
            return returnValue;
        }

        /// <summary>
        /// Appends one cloud edge from p1 to p2 to the current path. Each step is a bulge one third
        /// of arcLengthOrigin long. For example, an edge 30 long with arcLengthOrigin 30 gives an
        /// arcLength of 10 and m of 3. The loop then runs only for i = 1, drawing one bulge to the
        /// point 10 along the edge, and the closing bulge covers the remaining 20 up to p2.
        /// </summary>
        public static void GenerateLineWithCloud(System.Windows.Point p1, System.Windows.Point p2, double arcLengthOrigin, iTextSharp.text.pdf.PdfContentByte contentByte, double boundAngle, double fixAngle)
        {
            double arcLength = arcLengthOrigin / 3;
            double length = MathSet.DistanceTo(p1, p2);

            // (p, q) becomes the unit direction of the edge. q is taken with Y reversed, so the
            // point is computed as start.Y minus the offset while it still moves toward p2.
            double p = p2.X - p1.X;
            double q = p1.Y - p2.Y;

            p = p / length;
            q = q / length;

            // m is the number of arc steps that fit on the edge. For a zero-length edge m is 0, so
            // nothing is emitted after the MoveTo.
            double m = length / arcLength;

            System.Windows.Point startPoint = new System.Windows.Point(p1.X, p1.Y);
            System.Windows.Point prevPoint = new System.Windows.Point(0d, 0d);
            prevPoint = startPoint;
            contentByte.MoveTo((float)startPoint.X, (float)(startPoint.Y));

            double i = 1;
            // Stopping at m - 1 leaves at least one step's length for the closing bulge, which
            // ends exactly on p2 instead of overshooting it.
            while (i < m - 1)
            {
                double x = i * p * arcLength + startPoint.X;
                double y = startPoint.Y - i * q * arcLength;

                #region an arc
                length = MathSet.DistanceTo(prevPoint, new System.Windows.Point(x, y));
                // The control point lies half a chord length from the chord's midpoint and is
                // turned by boundAngle about that midpoint, so boundAngle decides which side of
                // the edge the bulge falls on.
                double bulge = length / 2;
                System.Windows.Point middlePoint = MathSet.getMiddlePoint(prevPoint, new System.Windows.Point(x, y));
                System.Windows.Point bulgePoint = MathSet.RotateAbout(middlePoint, new System.Windows.Point(middlePoint.X + bulge, middlePoint.Y), boundAngle);
                // The first control point equals the current point prevPoint, so the bulge shape
                // comes only from bulgePoint.
                contentByte.CurveTo((float)prevPoint.X, (float)prevPoint.Y, (float)bulgePoint.X, (float)bulgePoint.Y, (float)x, (float)y);
                #endregion

                prevPoint = new System.Windows.Point(x, y);
                i++;
            }

            // This test is true for every edge with a positive length, so the last bulge always
            // reaches p2. The closing angle is measured from the last step point rather than from
            // p1.
            if (m > i || m > 0)
            {
                double closingAngle = 0;
                System.Windows.Point endPoint = p2;
                closingAngle = returnAngle(prevPoint, ref endPoint) + fixAngle;
                GenerateLineWithCloud_Closing(prevPoint, p2, arcLength, contentByte, closingAngle);
            }
        }

        /// <summary>
        /// Draws a single bulge from p1 to p2. Its control point is placed the same way as in the
        /// loop of GenerateLineWithCloud. The MoveTo starts a new subpath at p1, so the closing
        /// bulge is not joined to the preceding bulges by a straight segment.
        /// </summary>
        public static void GenerateLineWithCloud_Closing(System.Windows.Point p1, System.Windows.Point p2, double arcLengthOrigin, iTextSharp.text.pdf.PdfContentByte contentByte, double boundAngle)
        {
            contentByte.MoveTo((float)p1.X, (float)(p1.Y));
            double length = MathSet.DistanceTo(p1, p2);
            double bulge = length / 2;
            System.Windows.Point middlePoint = MathSet.getMiddlePoint(p1, p2);
            System.Windows.Point bulgePoint = MathSet.RotateAbout(middlePoint, new System.Windows.Point(middlePoint.X + bulge, middlePoint.Y), boundAngle);
            contentByte.CurveTo((float)p1.X, (float)p1.Y, (float)bulgePoint.X, (float)bulgePoint.Y, (float)p2.X, (float)p2.Y);
        }

        /// <summary>
        /// Draws a closed cloud around the points, which must hold at least two entries because the
        /// rotation pivots on points[1]. When NotEofFill is false, the method first fills the plain
        /// polygon and then calls itself with NotEofFill true to draw the cloud itself with
        /// FillStroke. Because the recursive call sets its own state, the first pass restores state
        /// before making it.
        /// </summary>
        public static void DrawCloudText(List<System.Windows.Point> points, double lineSize, double arcLength, iTextSharp.text.pdf.PdfContentByte contentByte, DoubleCollection DashSize, System.Windows.Media.SolidColorBrush color, PaintSet PaintStyle, bool NotEofFill, bool reverseAngle, bool isHighlight, double opac, double Angle)
        {
            // A fixAngle of 180 flips every bulge to the opposite side of its edge. The flip is
            // added both to each edge's angle and to each closing bulge's angle.
            double fixAngle = 0;
            if (reverseAngle)
                fixAngle = 180;

            // The stroke color keeps the brush's alpha channel. The opac argument is applied on
            // top of it through the graphics state.
            iTextSharp.text.BaseColor iColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);
            contentByte.SaveState();

            contentByte.SetColorStroke(iColor);
            //如果不是連續線
            if (DashSize.Count > 1)
            {
                List<float> DashSet = new List<float>();
                DashSize.ToList().ForEach(data => DashSet.Add((float)data));
                // A dash pattern is used only when there are at least two entries, and the phase
                // is the entry count minus 2. An empty collection, such as the one DrawString
                // passes, leaves the line solid.
                contentByte.SetLineDash(DashSet.ToArray(), DashSet.Count - 2);
            }
            // The stroke is drawn 2 units thinner than lineSize. A lineSize below 2 therefore
            // gives a negative width.
            contentByte.SetLineWidth((float)(lineSize - 2));

            #region 旋轉,調整
            Matrix m = new Matrix();
            // The rotation pivots on points[1], so at least two points are required. The Matrix is
            // a System.Drawing matrix, and it is applied before the cloud path is built.
            m.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)(points.ToList()[1].X), (float)(points.ToList()[1].Y)));
            contentByte.Transform(m);
            #endregion

            contentByte.NewPath();

            #region arc loop
            int numPoints = points.Count;
            double boundAngle = 0;

            // Each iteration draws the edge from points[i] to points[i + 1]. The wrap-around edge
            // from the last point back to points[0] is drawn after the loop, so the outline is
            // closed.
            for (int i = 0; i < numPoints - 1; i++)
            {
                System.Windows.Point nextPoint = points[i + 1];
                boundAngle = returnAngle(points[i], ref nextPoint) + fixAngle;
                GenerateLineWithCloud(points[i], points[i + 1], arcLength, contentByte, boundAngle, fixAngle);
            }

            //最後一個點連到第一個點
            System.Windows.Point firstPoint = points.First<System.Windows.Point>();
            boundAngle = returnAngle(points[points.Count - 1], ref firstPoint) + fixAngle;
            GenerateLineWithCloud(points[points.Count - 1], points[0], arcLength, contentByte, boundAngle, fixAngle);
            #endregion

            // 如果有填滿顏色
            if (NotEofFill == false)
            {
                // Adds the straight polygon through the points as another subpath. Comparison with
                // First() is by value, so a later point with the same coordinates as the first one
                // also starts a new subpath with MoveTo.
                foreach (var item in points)
                {
                    if (item == points.First())
                        contentByte.MoveTo((float)item.X, (float)item.Y);
                    else
                        contentByte.LineTo((float)item.X, (float)item.Y);
                }

                iTextSharp.text.pdf.PdfGState gState = new PdfGState();
                gState.StrokeOpacity = (float)opac;
                // Fill opacity is fixed at 0.8 whatever opac is, and the fill color is yellow for
                // highlights and white otherwise.
                gState.FillOpacity = 0.8f;

                if (isHighlight)
                    contentByte.SetColorFill(BaseColor.Yellow);
                else
                    contentByte.SetColorFill(BaseColor.White);

                contentByte.SetGState(gState);
                // Fill consumes the current path, which holds both the cloud and the polygon,
                // without stroking it. The outline is stroked only by the recursive pass.
                contentByte.Fill();

                contentByte.RestoreState();

                // The second pass receives NotEofFill true, so it takes the else branch and does
                // not recurse again. PaintStyle is passed as None, but this method does not read
                // it.
                DrawCloudText(points, lineSize, arcLength, contentByte, DashSize, color, PaintSet.None, true,reverseAngle, isHighlight, opac, Angle);
            }
            else
            {
                PdfGState gState = new PdfGState();
                gState.StrokeOpacity = (float)opac;
                gState.FillOpacity = 0.8f;

                if (isHighlight)
                    contentByte.SetColorFill(BaseColor.Yellow);
                else
                    contentByte.SetColorFill(BaseColor.White);

                contentByte.SetGState(gState);
                // Fills and strokes the cloud path in one operation, then pops the state pushed at
                // the start of this call, which removes the rotation and dash settings.
                contentByte.FillStroke();
                contentByte.RestoreState();
            }
        }
        #endregion

        #region TEST
        /// <summary>
        /// Draws a rectangular frame for the box spanned by sp and ep, styled by PaintStyle, and
        /// then writes the text centered inside it. Both the frame and the text are rotated by the
        /// negated Angle about sp, except the Hatch cloud, which pivots on the rectangle's
        /// BottomLeft corner. The fontFamily and size parameters are not read.
        /// </summary>
        public static void DrawString(System.Windows.Point sp, System.Windows.Point ep, double lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, System.Windows.Media.SolidColorBrush color, PaintSet PaintStyle, double FontSize, bool isHighlight, System.Windows.Media.FontFamily fontFamily, System.Windows.FontStyle fontstyle, System.Windows.FontWeight fontweight, System.Windows.TextDecorationCollection isUnderline, System.String text, System.Drawing.SizeF size, double opac, double Angle)
        {
            iTextSharp.text.BaseColor iColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();

            // Rect normalizes the two corners, so sp and ep may be given in either order. The four
            // corners are listed counter-clockwise from TopLeft; for a cloud frame this order sets
            // the edge directions and therefore the bulge side.
            Rect WorldRect = new Rect(sp, ep);
            var tPointSet = new List<System.Windows.Point>();
            tPointSet.Add(WorldRect.TopLeft);
            tPointSet.Add(WorldRect.BottomLeft);
            tPointSet.Add(WorldRect.BottomRight);
            tPointSet.Add(WorldRect.TopRight);
            // The base-class helper turns the corner list into the iTextSharp Rectangle used both
            // for the frame and for the text column.
            iTextSharp.text.Rectangle Rect2 = GetPointsToRectX(tPointSet);

            contentByte.SetLineWidth((float)(lineSize - 2));

            switch (PaintStyle)
            {
                #region Fill
                case PaintSet.Fill:
                    iTextSharp.text.pdf.PdfGState gFill = new PdfGState();
                    gFill.FillOpacity = 0.7f;
                    gFill.StrokeOpacity = (float)opac;
                    if (isHighlight)
                        contentByte.SetColorFill(BaseColor.Yellow);
                    else
                        contentByte.SetColorFill(BaseColor.White);

                    contentByte.SetColorStroke(iColor);
                    contentByte.SetGState(gFill);
                    Matrix r = new Matrix();
                    r.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)sp.X, (float)sp.Y));
                    contentByte.Transform(r);
                    contentByte.NewPath();
                    contentByte.Rectangle(Rect2.Left, Rect2.Bottom, Rect2.Width, Rect2.Height);
                    // Closes, fills and strokes the rectangle in the rotated space set up just
                    // above.
                    contentByte.ClosePathFillStroke();
                    // Restoring and then saving again discards the frame's rotation and opacity.
                    // It also leaves a fresh state level for the text, which the final
                    // RestoreState pops.
                    contentByte.RestoreState();
                    contentByte.SaveState();
                    #endregion
                    break;
                #region Hatch
                case PaintSet.Hatch:
                    double HoffsetY = 30;
                    double Hlength = MathSet.DistanceTo(sp, ep);

                    // The cloud's arc length is 40 percent of the diagonal, clamped to the range
                    // 10 to 30. For example, a diagonal of 50 gives 20, a diagonal of 10 gives 4,
                    // which is raised to 10, and a diagonal of 100 gives 40, which is lowered to
                    // 30.
                    HoffsetY = Hlength * 0.4;
                    if (HoffsetY <= 10)
                    {
                        HoffsetY = 10;
                    }
                    else if (HoffsetY >= 30)
                    {
                        HoffsetY = 30;
                    }
                    // new DoubleCollection(99999) only reserves capacity, so its Count is 0 and
                    // the cloud is drawn with a solid line. NotEofFill false makes DrawCloudText
                    // fill first and then stroke.
                    DrawCloudText(tPointSet, lineSize, HoffsetY, contentByte, new DoubleCollection(99999), color, PaintSet.None, false, false, isHighlight, opac, Angle);
                    contentByte.ClosePath();
                    contentByte.RestoreState();
                    contentByte.SaveState();
                    break;
                #endregion
                #region None
                case PaintSet.None:
                    iTextSharp.text.pdf.PdfGState gState = new PdfGState();
                    // The fill is 0.7 opaque only when opac is exactly 1 and 0.3 opaque otherwise.
                    // This case fills the rectangle without stroking it.
                    if (opac == 1)
                        gState.FillOpacity = 0.7f;
                    else
                        gState.FillOpacity = 0.3f;
                    gState.StrokeOpacity = (float)opac;
                    if (isHighlight)
                        contentByte.SetColorFill(BaseColor.Yellow);
                    else
                        contentByte.SetColorFill(BaseColor.White);

                    contentByte.SetColorStroke(iColor);
                    contentByte.SetGState(gState);
                    Matrix m = new Matrix();
                    m.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)sp.X, (float)sp.Y));
                    contentByte.Transform(m);
                    contentByte.NewPath();
                    contentByte.Rectangle(Rect2.Left,Rect2.Bottom, Rect2.Width, Rect2.Height);
                    contentByte.ClosePath();
                    contentByte.Fill();
                    contentByte.RestoreState();
                    contentByte.SaveState();
                    #endregion

                    break;
            }

            #region Write Textstring
            // The font is loaded from a fixed file name in the system Fonts folder. IDENTITY_H
            // lets any Unicode text be encoded, and the true argument embeds the font in the PDF.
            string arialFontPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Arial Unicode MS.TTF");

            BaseFont bf = BaseFont.CreateFont(arialFontPath, BaseFont.IDENTITY_H, true);
            // Text is drawn at 80 percent of FontSize and then reduced by a further 0.3 below. For
            // example, a FontSize of 20 gives 16 and then 15.7.
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, (float)FontSize * 0.8f);

            font.SetStyle(iTextSharp.text.Font.NORMAL);
            if (fontstyle == System.Windows.FontStyles.Italic)
                font.SetStyle(font.Style | iTextSharp.text.Font.ITALIC);
            if (fontweight == System.Windows.FontWeights.Bold)
                font.SetStyle(font.Style | iTextSharp.text.Font.BOLD);
            // TextDecorationCollection is a class, so this test matches only when the caller
            // passes the TextDecorations.Underline instance itself.
            if (isUnderline == System.Windows.TextDecorations.Underline)
                font.SetStyle(font.Style | iTextSharp.text.Font.UNDERLINE);

            // The text uses the markup color, replacing the yellow or white fill that was set for
            // the frame.
            contentByte.SetColorStroke(iColor);
            contentByte.SetColorFill(iColor);

            iTextSharp.text.pdf.ColumnText ct = new iTextSharp.text.pdf.ColumnText(contentByte);

            iTextSharp.text.pdf.PdfGState gs = new PdfGState();
            gs.StrokeOpacity = (float)opac;
            gs.FillOpacity = (float)opac;

            Matrix temp = new Matrix();
            temp.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)sp.X, (float)sp.Y));

            // Removes at most one leading whitespace character. The length check keeps an empty
            // string from throwing.
            if (text.Length > 0 && Char.IsWhiteSpace(text, 0))
                text = text.Remove(0, 1);

            // ct.Canvas is the same contentByte. The rotation about sp is therefore applied again
            // for the text, because the frame's rotation was discarded by the restore in the
            // switch.
            ct.Canvas.Transform(temp);
            ct.Canvas.SetGState(gs);

            font.Size -= 0.3f;
            ct.SetText(new iTextSharp.text.Phrase(new iTextSharp.text.Chunk(text, font)));
            ct.Alignment = Element.ALIGN_CENTER;
            // Line spacing is the font's calculated size plus 1, and the multiplied leading
            // already set on the ColumnText is kept.
            ct.SetLeading(font.CalculatedSize + 1, ct.MultipliedLeading);
            // The column is shifted 1.5 units right on the left edge and extended 1.5 units above
            // the frame's top.
            Rectangle rect = new Rectangle(Rect2.Left + 1.5f, Rect2.Bottom, Rect2.Right, Rect2.Top + 1.5f);
            ct.SetSimpleColumn(rect);
            ct.Go();

            #endregion
            contentByte.RestoreState();
        }

        /// <summary>
        /// Works like DrawString, but the text uses the full FontSize, less 0.3, instead of 80
        /// percent of it. The column rectangle is set only for the None, Fill and Hatch cases.
        /// </summary>
        public static void DrawString_ArrowText(System.Windows.Point sp, System.Windows.Point ep, double lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, System.Windows.Media.SolidColorBrush color, PaintSet PaintStyle, double FontSize, bool isHighlight, System.Windows.Media.FontFamily fontFamily, System.Windows.FontStyle fontstyle, System.Windows.FontWeight fontweight, System.Windows.TextDecorationCollection isUnderline, System.String text, System.Drawing.SizeF size, double opac, double Angle)
        {
            iTextSharp.text.BaseColor iColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);

            contentByte.SaveState();

            Rect WorldRect = new Rect(sp, ep);
            var tPointSet = new List<System.Windows.Point>();
            tPointSet.Add(WorldRect.TopLeft);
            tPointSet.Add(WorldRect.BottomLeft);
            tPointSet.Add(WorldRect.BottomRight);
            tPointSet.Add(WorldRect.TopRight);
            iTextSharp.text.Rectangle Rect2 = GetPointsToRectX(tPointSet);

            contentByte.SetLineWidth((float)(lineSize - 2));

            switch (PaintStyle)
            {
                #region Fill
                case PaintSet.Fill:
                    iTextSharp.text.pdf.PdfGState gFill = new PdfGState();
                    gFill.FillOpacity = 0.7f;
                    gFill.StrokeOpacity = (float)opac;
                    if (isHighlight)
                        contentByte.SetColorFill(BaseColor.Yellow);
                    else
                        contentByte.SetColorFill(BaseColor.White);

                    contentByte.SetColorStroke(iColor);
                    contentByte.SetGState(gFill);
                    Matrix r = new Matrix();
                    r.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)sp.X, (float)sp.Y));
                    contentByte.Transform(r);
                    contentByte.NewPath();
                    contentByte.Rectangle(Rect2.Left, Rect2.Bottom, Rect2.Width, Rect2.Height);
                    contentByte.ClosePathFillStroke();
                    contentByte.RestoreState();
                    contentByte.SaveState();
                    #endregion
                    break;
                #region Hatch
                case PaintSet.Hatch:
                    double HoffsetY = 30;
                    double Hlength = MathSet.DistanceTo(sp, ep);

                    HoffsetY = Hlength * 0.4;
                    if (HoffsetY <= 10)
                    {
                        HoffsetY = 10;
                    }
                    else if (HoffsetY >= 30)
                    {
                        HoffsetY = 30;
                    }
                    DrawCloudText(tPointSet, lineSize, HoffsetY, contentByte, new DoubleCollection(99999), color, PaintSet.None, false, false, isHighlight, opac, Angle);
                    contentByte.ClosePath();
                    contentByte.RestoreState();
                    contentByte.SaveState();
                    break;
                #endregion
                #region None
                case PaintSet.None:
                    iTextSharp.text.pdf.PdfGState gState = new PdfGState();
                    if (opac == 1)
                        gState.FillOpacity = 0.7f;
                    else
                        gState.FillOpacity = 0.3f;
                    gState.StrokeOpacity = (float)opac;
                    if (isHighlight)
                        contentByte.SetColorFill(BaseColor.Yellow);
                    else
                        contentByte.SetColorFill(BaseColor.White);

                    contentByte.SetColorStroke(iColor);
                    contentByte.SetGState(gState);
                    Matrix m = new Matrix();
                    m.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)sp.X, (float)sp.Y));
                    contentByte.Transform(m);
                    contentByte.NewPath();
                    contentByte.Rectangle(Rect2.Left, Rect2.Bottom, Rect2.Width, Rect2.Height);
                    contentByte.ClosePath();
                    contentByte.Fill();
                    contentByte.RestoreState();
                    contentByte.SaveState();
                    #endregion

                    break;
            }

            #region Write Textstring
            string arialFontPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Arial Unicode MS.TTF");

            BaseFont bf = BaseFont.CreateFont(arialFontPath, BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, (float)FontSize);

            // All three listed styles set the same size as the constructor already did. For any
            // other PaintStyle the size is left unchanged.
            switch (PaintStyle)
            {
                case PaintSet.None:
                    font.Size = (float)(FontSize);
                    break;
                case PaintSet.Fill:
                    font.Size = (float)(FontSize);
                    break;
                case PaintSet.Hatch:
                    font.Size = (float)(FontSize);
                    break;
                default:
                    break;
            }
            font.SetStyle(iTextSharp.text.Font.NORMAL);
            if (fontstyle == System.Windows.FontStyles.Italic)
                font.SetStyle(font.Style | iTextSharp.text.Font.ITALIC);
            if (fontweight == System.Windows.FontWeights.Bold)
                font.SetStyle(font.Style | iTextSharp.text.Font.BOLD);
            if (isUnderline == System.Windows.TextDecorations.Underline)
                font.SetStyle(font.Style | iTextSharp.text.Font.UNDERLINE);

            contentByte.SetColorStroke(iColor);
            contentByte.SetColorFill(iColor);

            iTextSharp.text.pdf.ColumnText ct = new iTextSharp.text.pdf.ColumnText(contentByte);

            iTextSharp.text.pdf.PdfGState gs = new PdfGState();
            gs.StrokeOpacity = (float)opac;
            gs.FillOpacity = (float)opac;

            Matrix temp = new Matrix();
            temp.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)sp.X, (float)sp.Y));

            if (text.Length > 0 && Char.IsWhiteSpace(text, 0))
                text = text.Remove(0, 1);

            ct.Canvas.Transform(temp);
            ct.Canvas.SetGState(gs);

            font.Size -= 0.3f;
            ct.SetText(new iTextSharp.text.Phrase(new iTextSharp.text.Chunk(text, font)));
            ct.Alignment = Element.ALIGN_CENTER;
            ct.SetLeading(font.CalculatedSize + 1, ct.MultipliedLeading);
            Rectangle rect;

            // All three cases build the same inset column as DrawString. For any other PaintStyle
            // value the ColumnText is given no column before Go.
            switch (PaintStyle)
            {
                case PaintSet.None:
                    rect = new Rectangle(Rect2.Left + 1.5f, Rect2.Bottom, Rect2.Right, Rect2.Top + 1.5f);
                    ct.SetSimpleColumn(rect);
                    break;
                case PaintSet.Fill:
                    rect = new Rectangle(Rect2.Left + 1.5f, Rect2.Bottom, Rect2.Right, Rect2.Top + 1.5f);
                    ct.SetSimpleColumn(rect);
                    break;
                case PaintSet.Hatch:
                    rect = new Rectangle(Rect2.Left + 1.5f, Rect2.Bottom, Rect2.Right, Rect2.Top + 1.5f);
                    ct.SetSimpleColumn(rect);
                    break;
                default:
                    break;
            }

            ct.Go();

            #endregion
            contentByte.RestoreState();
        }

        /// <summary>
        /// Computes the scale that fits contentSize into availableSize. Because stretch is fixed to
        /// Uniform, the smaller of the two axis scales is used for both axes. For example,
        /// available 100x50 and content 200x200 give scales of 0.5 and 0.25, and the result is 0.25
        /// for both.
        /// </summary>
        public static System.Windows.Size ComputeScaleFactor(System.Windows.Size availableSize, System.Windows.Size contentSize)
        {
            double scaleX = 1.0;
            double scaleY = 1.0;

            bool isConstrainedWidth = !double.IsPositiveInfinity(availableSize.Width);
            bool isConstrainedHeight = !double.IsPositiveInfinity(availableSize.Height);

            Stretch stretch = Stretch.Uniform;

            if ((stretch != Stretch.None) && (isConstrainedWidth || isConstrainedHeight))
            {
                // Compute scaling factors for both axes
                scaleX = (contentSize.Width == 0.0) ? 0.0 : availableSize.Width / contentSize.Width;
                scaleY = (contentSize.Height == 0.0) ? 0.0 : availableSize.Height / contentSize.Height;

                // An unbounded axis copies the other axis's scale. If both axes are unbounded, the
                // outer test fails and the result stays 1 by 1.
                if (!isConstrainedWidth)
                    scaleX = scaleY;
                else if (!isConstrainedHeight)
                    scaleY = scaleX;
                else
                {
                    switch (stretch)
                    {
                        case Stretch.Uniform:      // Find minimum scale that we use for both axes
                            scaleX = scaleY = Math.Min(scaleX, scaleY);
                            break;

                        case Stretch.UniformToFill:    // Find maximum scale that we use for both axes
                            scaleX = scaleY = Math.Max(scaleX, scaleY);
                            break;

                        case Stretch.Fill:         // We already computed the fill scale factors above, so just use them
                            break;
                    }
                }
            }

            return new System.Windows.Size(scaleX, scaleY);
        }

        /// <summary>
        /// Draws text as a scaled image centered in the bounding box of pointSet, after pointSet is
        /// rotated about the midpoint of sp and ep. The image is then turned by the negated angle
        /// about its own center. The font is not embedded here, unlike in the two DrawString
        /// methods.
        /// </summary>
        public static void DrawDate(System.Windows.Point sp, System.Windows.Point ep, List<System.Windows.Point> pointSet, iTextSharp.text.pdf.PdfContentByte contentByte, System.Windows.Media.SolidColorBrush color, System.String text, double angle, double opac)
        {
            bool IsExceptionHappen = false;
            iTextSharp.text.BaseColor iColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);
            contentByte.SaveState();

            string arialFontPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Arial Unicode MS.TTF");

            BaseFont bf = BaseFont.CreateFont(arialFontPath, BaseFont.IDENTITY_H, false);

            System.Windows.Point MiddlePoint = MathSet.getMiddlePoint(sp, ep);

            List<System.Windows.Point> tPoint = new List<System.Windows.Point>();
            foreach (System.Windows.Point item in pointSet)
            {
                // Rotating every point before taking the bounding box makes tRect enclose the
                // rotated shape.
                tPoint.Add(MathSet.RotateAbout(MiddlePoint, item, angle));
            }

            Rectangle tRect = GetPointsToRectX(tPoint);

            #region create PdfTemplate
            System.Windows.Size tBox = new System.Windows.Size();
            System.Windows.UIElement mUIE = new System.Windows.UIElement();
            mUIE.Arrange(new Rect(tRect.Left, tRect.Top, tRect.Width, tRect.Height));

            // The target box is the element's RenderSize scaled uniformly to fit within tRect's
            // width and height.
            var scaleFactor = ComputeScaleFactor(new System.Windows.Size(tRect.Width, tRect.Height), mUIE.RenderSize);
            tBox.Width = scaleFactor.Width * mUIE.RenderSize.Width;
            tBox.Height = scaleFactor.Height * mUIE.RenderSize.Height;
            mUIE.Measure(tBox);

            // The font size is the box height truncated to an integer, so a height of 24.7 gives a
            // size of 24.
            int spareFontSize = (int)tBox.Height;
            float tempWidth = bf.GetWidthPoint(text, spareFontSize);
            float tempHeight = bf.GetAscentPoint(text, spareFontSize) - bf.GetDescentPoint(text, spareFontSize);

            // The template is exactly as wide as the text and as tall as the ascent minus the
            // descent, plus one unit. BeginText here must be matched by EndText on both the
            // success path and the failure path.
            PdfTemplate pdfTemplate = contentByte.CreateTemplate(tempWidth, tempHeight + 1);
            pdfTemplate.BeginText();
            #endregion

            try
            {
                #region create template foreach name
                pdfTemplate.SetFontAndSize(bf, spareFontSize);


                // The baseline sits at y = 1 when the text has a negative descent, and otherwise
                // at the descent value itself.
                if (bf.GetDescentPoint(text, spareFontSize) < 0)
                    pdfTemplate.SetTextMatrix(0, 1);
                else
                    pdfTemplate.SetTextMatrix(0, bf.GetDescentPoint(text, spareFontSize));

                pdfTemplate.SetColorFill(iColor);
                pdfTemplate.SetColorStroke(iColor);
                pdfTemplate.ShowText(text);

                #endregion

                #region create image draw on pdf
                iTextSharp.text.Image tImage = iTextSharp.text.Image.GetInstance(pdfTemplate);
                // ScaleToFit keeps the template's aspect ratio, so the image may fill tBox in only
                // one dimension.
                tImage.ScaleToFit((float)tBox.Width, (float)tBox.Height);

                // The image is centered in tRect. tX and tY repeat the same calculation so that
                // the rotation can pivot on the image's own center.
                tImage.SetAbsolutePosition(tRect.Left + (tRect.Width - tImage.ScaledWidth) / 2, tRect.Bottom + (tRect.Height - tImage.ScaledHeight) / 2);

                float tX = tRect.Left + (tRect.Width - tImage.ScaledWidth) / 2;
                float tY = tRect.Bottom + (tRect.Height - tImage.ScaledHeight) / 2;

                System.Windows.Point sp1 = new System.Windows.Point(tX, tY);
                System.Windows.Point ep1 = new System.Windows.Point((tX + tImage.ScaledWidth), (tY + tImage.ScaledHeight));

                MiddlePoint = MathSet.getMiddlePoint(sp1, ep1);
                Matrix m = new Matrix();
                m.RotateAt((float)angle * -1, new System.Drawing.PointF((float)MiddlePoint.X, (float)MiddlePoint.Y));
                contentByte.Transform(m);
                // The System.Drawing Matrix holds an unmanaged resource. It is disposed as soon as
                // Transform has been applied, because it is not needed again.
                m.Dispose();

                PdfGState gState = new PdfGState();
                gState.FillOpacity = (float)opac;
                contentByte.SetGState(gState);

                contentByte.AddImage(tImage);

                #endregion
            }
            catch (Exception)
            {
                // On failure the canvas state is popped and the template's text block is closed
                // before the exception is rethrown to the caller.
                IsExceptionHappen = true;
                contentByte.RestoreState();
                pdfTemplate.EndText();
                throw;
            }

            // On success the text block is closed and the state pushed at the start is popped,
            // which removes the rotation and opacity.
            if (!IsExceptionHappen)
            {
                pdfTemplate.EndText();
                contentByte.RestoreState();
            }
        }
        #endregion
    }
}
