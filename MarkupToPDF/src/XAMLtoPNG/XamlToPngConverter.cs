/*
 * Renders a XAML stream to PNG. Convert loads the XAML on a separate STA background thread, as WPF
 * elements require. It wraps the element in a Viewbox sized to the rounded width and height, lays
 * it out, renders it through RenderToBitmap and encodes one PNG frame into pngOutput. The caller
 * thread waits on Join and rethrows any error captured inside the thread. After that, a seekable
 * output that is still empty is reported as a TimeoutException.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Threading;

namespace XAMLtoPNG
{
    public class XamlToPngConverter
    {



        public void Convert(Stream xamlInput, double width, double height, double dpiX, double dpiY,ScaleTO thisScale, Stream pngOutput)
        {
            // Sizes are rounded to whole units, so 100.6 becomes 101.
            width = Math.Round(width);
            height = Math.Round(height);
            Exception error = null;
            try
            {
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        FrameworkElement targetFE = null;
                        try
                        {
                            var xamlDoc = XamlReader.Load(xamlInput);
                            var targetPanel = xamlDoc as FrameworkElement;
                            // Stretch.Fill scales the loaded element to exactly width by height,
                            // ignoring its aspect ratio.
                            var container = new Viewbox() { Stretch = Stretch.Fill, Child = targetPanel, Width = width, Height = height };
                            targetFE = container;

                        }
                        catch (XamlParseException e)
                        {
                            // A parse error is stored and targetFE stays null. Nothing is encoded,
                            // and the error is rethrown after Join.
                            error = e;
                        }
                        if (targetFE != null)
                        {
                            Size size = new Size(width, height);
                            Rect rect = new Rect(size);

                            // Measure and Arrange give the element its ActualWidth and
                            // ActualHeight without a window, which RenderToBitmap needs for the
                            // pixel size.
                            targetFE.Measure(size);
                            targetFE.Arrange(rect);

                            BitmapSource bitmapSource = RenderToBitmap(targetFE, width, height, dpiX, dpiY, thisScale);
                            try
                            {

                                // Use PngBitmapEncoder to encode the image as PNG and save it
                                PngBitmapEncoder encoder = new PngBitmapEncoder();
                                encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                                encoder.Save(pngOutput);
                            }

                            catch (System.ObjectDisposedException e)
                            { }

                        }
                    }
                    catch (Exception e) { error = e; }

                });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // Join blocks until rendering finishes, which makes Convert synchronous for its
                // caller.
                thread.Join();
                if (error != null) throw error;

            }
            catch (Exception ex) { throw ex; }
            try
            {
                // Non-seekable streams cannot report a length, so this check applies only to
                // seekable ones.
                if (pngOutput.CanSeek && pngOutput.Length == 0)
                {
                    throw new TimeoutException();
                }
            }
            catch (System.ObjectDisposedException e)
            { }
        }



        /// <summary>
        /// The bitmap's pixel size comes from the laid-out size and the DPI. Example: 200 units
        /// wide at 192 dpi gives 400 pixels.
        /// </summary>
        private BitmapSource RenderToBitmap(FrameworkElement target, double width, double height, double dpiX, double dpiY, ScaleTO thisScale)

        {

            System.Windows.Rect sizeOfRect;
            switch (thisScale) {
                case ScaleTO.OriginalSize:
                    // OriginalSize uses the element's descendant bounds, while TargetSize uses the
                    // requested size. Any other mode throws ArgumentException.
                    sizeOfRect = VisualTreeHelper.GetDescendantBounds(target);
                    break;
                case ScaleTO.TargetSize:
                    sizeOfRect = new Rect(0d, 0d, width, height);
                    break;
                default:
                    throw new ArgumentException(string.Format("The scaling mode: {0} is not supported.", thisScale.ToString()));
            }



            //The BitmapSource that is returned can be converted to another image type using a BitmapEncoder
            RenderTargetBitmap bitmap = new RenderTargetBitmap((int)(target.ActualWidth * dpiX / 96), (int)(target.ActualHeight * dpiY / 96), dpiX, dpiY, PixelFormats.Pbgra32);


            DrawingVisual dv = new DrawingVisual(); using (DrawingContext dc = dv.RenderOpen())
            {
                VisualBrush vb = new VisualBrush(target);
                // The element is painted through a VisualBrush into a rectangle at the origin with
                // the chosen size, then rendered into the bitmap.
                dc.DrawRectangle(vb, null, new Rect(new Point(), sizeOfRect.Size));

            }
            bitmap.Render(dv);
            return bitmap;
        }
    }
}
