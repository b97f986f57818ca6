/*
 * Renders a text string as a rotated, centered image inside a markup's bounding box, with
 * ComputeScaleFactor supplying a uniform scale. DrawDate rotates the markup points about the sp-ep
 * midpoint, takes their bounding box, and derives a target size and font size from it. It writes
 * the text into a PdfTemplate, wraps the template as an image, and scales and centers that image
 * in the box. It then rotates the content stream about the image center and adds the image at the
 * given opacity. The graphics state is saved at the start and restored on both success and
 * failure.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls_PDF
{
    public class PDFLib_DrawSet_Text : BaseMethod
    {
        #region imageTypeSet
        /// <summary>
        /// Returns per-axis factors for fitting contentSize into availableSize. stretch is fixed to
        /// Uniform, so when both sides are bounded, both factors become the smaller ratio.
        /// Available 100x40 and content 50x10 give ratios 2 and 4, so the result is (2,2).
        /// </summary>
        public static Size ComputeScaleFactor(Size availableSize, Size contentSize)
        {
            double scaleX = 1.0;
            double scaleY = 1.0;

            bool isConstrainedWidth = !(double.IsPositiveInfinity(availableSize.Width));
            bool isConstrainedHeight = !(double.IsPositiveInfinity(availableSize.Height));

            Stretch stretch = Stretch.Uniform;

            // If both available sides are infinite, the factors stay at (1,1).
            if ((stretch != Stretch.None) && (isConstrainedWidth || isConstrainedHeight))
            {
                // Compute scaling factors for both axes

                scaleX = (contentSize.Width == 0.0) ? 0.0 : (availableSize.Width / contentSize.Width);
                // A zero content side yields a zero factor instead of a division by zero.
                scaleY = (contentSize.Height == 0.0) ? 0.0 : (availableSize.Height / contentSize.Height);

                // When one side is unbounded, the other side's ratio is used for both axes.
                if (!isConstrainedWidth)
                {
                    scaleX = scaleY;
                }
                else if (!isConstrainedHeight)
                {
                    scaleY = scaleX;
                }
                else
                {
                    // If not preserving aspect ratio, then just apply transform to fit
                    switch (stretch)
                    {
                        case Stretch.Uniform:
                            {
                                double minscale = scaleX < scaleY ? scaleX : scaleY;
                                scaleX = scaleY = minscale;
                            }
                            break;
                        case Stretch.UniformToFill:
                            {
                                double maxscale = scaleX > scaleY ? scaleX : scaleY;
                                scaleX = scaleY = maxscale;
                            }
                            break;
                        case Stretch.Fill:
                            // already done above
                            break;
                    }
                }
            }

            return new Size(scaleX, scaleY);
        }
        #endregion
        public static void DrawDate(Point sp, Point ep, List<Point> pointSet, PdfContentByte contentByte, SolidColorBrush color, string text, double angle, double opac)
        {
            bool exceptionThrown = false;
            BaseColor pdfColor = new BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);
            contentByte.SaveState();

            // The font is loaded through the resource-based overload, embedded, with CP1252
            // encoding.
            BaseFont bf = CommonFont.CreateBaseFont("NanumGothic.ttf", BaseFont.CP1252, true, true);

            Point center = global::MarkupToPDF.Controls.Common.MathSet.getMiddlePoint(sp, ep);

            List<Point> rotatedPointSet = new List<Point>();
            foreach (Point p in pointSet)
            {
                rotatedPointSet.Add(global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, p, angle));
            }
            Rectangle rect = GetPointsToRectX(rotatedPointSet);

            System.Windows.Size finalSize = new System.Windows.Size();
            UIElement element = new UIElement();
            // finalSize is the element's RenderSize times the uniform scale for the box. Its
            // height, truncated to int, becomes the font size.
            element.Arrange(new Rect(rect.Left, rect.Top, rect.Width, rect.Height));
            var scale = ComputeScaleFactor(new Size(rect.Width, rect.Height), element.RenderSize);
            finalSize.Width = scale.Width * element.RenderSize.Width;
            finalSize.Height = scale.Height * element.RenderSize.Height;
            element.Measure(finalSize);

            int fontSize = (int)finalSize.Height;

            float textWidth = bf.GetWidthPoint(text, fontSize);

            // Ascent minus descent is the height from the lowest glyph point to the highest.
            float vTextPosY = bf.GetAscentPoint(text, fontSize) - bf.GetDescentPoint(text, fontSize);

            float vTextPosX = bf.GetWidthPoint(text, fontSize);

            // The template is the text's width wide and that height plus one unit tall.
            PdfTemplate hText = contentByte.CreateTemplate(textWidth, vTextPosY + 1);

            hText.BeginText();
            try
            {

                hText.SetFontAndSize(bf, fontSize);

                // The baseline sits 1 unit above the template bottom when the descent is negative;
                // otherwise it sits at the descent value.
                if (bf.GetDescentPoint(text, fontSize) < 0)
                {
                    hText.SetTextMatrix(0, 1);
                }
                else
                {
                    hText.SetTextMatrix(0, bf.GetDescentPoint(text, fontSize));
                }
                hText.SetColorFill(pdfColor);// 색상
                hText.SetColorStroke(pdfColor);

                hText.ShowText(text);

                iTextSharp.text.Image tempImage = iTextSharp.text.Image.GetInstance(hText);
                // The template image is scaled to fit finalSize with its aspect ratio kept, then
                // centered in the box.
                tempImage.ScaleToFit((float)finalSize.Width, (float)finalSize.Height);
                tempImage.SetAbsolutePosition(rect.Left + (rect.Width - tempImage.ScaledWidth) / 2, rect.Bottom + (rect.Height - tempImage.ScaledHeight) / 2);

                vTextPosX = rect.Left + (rect.Width - tempImage.ScaledWidth) / 2;
                vTextPosY = rect.Bottom + (rect.Height - tempImage.ScaledHeight) / 2;

                center = global::MarkupToPDF.Controls.Common.MathSet.getMiddlePoint(new Point(vTextPosX, vTextPosY), new Point(vTextPosX + tempImage.ScaledWidth, vTextPosY + tempImage.ScaledHeight));

                System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
                // The rotation is -angle degrees about the image's center, and the matrix is
                // disposed once it has been applied.
                matrix.RotateAt((float)angle * -1, new System.Drawing.PointF((float)(center.X), (float)(center.Y)));
                contentByte.Transform(matrix);
                matrix.Dispose();

                // Fill opacity is set before AddImage, so it applies to the image.
                PdfGState gState = new PdfGState();
                gState.FillOpacity = (float)opac;
                contentByte.SetGState(gState);

                contentByte.AddImage(tempImage);
            }
            catch (Exception)
            {
                // On failure the state is restored and the text block ended before rethrowing, so
                // the caller's SaveState stays matched.
                exceptionThrown = true;
                contentByte.RestoreState();
                hText.EndText();
                throw;
            }

            // This runs only on success, since the catch rethrows. It ends the text block and
            // restores the state.
            if (!exceptionThrown)
            {
                hText.EndText();
                contentByte.RestoreState();

            }

        }

    }
}
