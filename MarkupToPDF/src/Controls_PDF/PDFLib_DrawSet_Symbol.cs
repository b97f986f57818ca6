/*
 * Places images into an iTextSharp content stream inside the bounding box of a markup's points.
 * Each draw method saves the graphics state, gets the box from GetPointsToRectX, and scales and
 * positions an image in it. It then rotates the content stream by the markup angle and adds the
 * image before restoring the state. Images come either from a URI path or from XAML rendered to
 * PNG. The remaining helpers append timestamped log lines and convert or recolor System.Drawing
 * images.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Media;
using XAMLtoPNG;

namespace MarkupToPDF.Controls_PDF
{
    public class PDFLib_DrawSet_Symbol : BaseMethod
    {
        public static void DrawApprovalImagePath(Point sp, Point ep, List<Point> pointSet, PdfContentByte contentByte, SolidColorBrush color, double Angle, double opac, string ApprovedImgPath)
        {
            contentByte.SaveState();
            Point center = global::MarkupToPDF.Controls.Common.MathSet.getMiddlePoint(sp, ep);

            iTextSharp.text.Rectangle rect = GetPointsToRectX(pointSet);

            // The path is parsed as a Uri, so it must be absolute. ScaleToFit keeps the aspect
            // ratio, and the offsets center the image in the box: a 100x50 box holding a 50x50
            // scaled image leaves a left margin of 25.
            iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(new Uri(ApprovedImgPath));
            img.ScaleToFit(rect.Width, rect.Height);
            img.SetAbsolutePosition(rect.Left + (rect.Width - img.ScaledWidth) / 2, rect.Bottom + (rect.Height - img.ScaledHeight) / 2);
            float vTextPosX = rect.Left + (rect.Width - img.ScaledWidth) / 2;
            float vTextPosY = rect.Bottom + (rect.Height - img.ScaledHeight) / 2;

            // The rotation pivot is the placed image's center, not the sp-ep midpoint computed
            // above.
            center = global::MarkupToPDF.Controls.Common.MathSet.getMiddlePoint(new Point(vTextPosX, vTextPosY), new Point(vTextPosX + img.ScaledWidth, vTextPosY + img.ScaledHeight));

            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            // The rotation by -Angle degrees about that pivot stays in force until RestoreState,
            // so the image added next is drawn rotated.
            matrix.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)(center.X), (float)(center.Y)));
            contentByte.Transform(matrix);
            contentByte.AddImage(img);

            contentByte.RestoreState();
        }

        public static void DrawApprovalXamlData(Point sp, Point ep, List<Point> pointSet, PdfContentByte contentByte, SolidColorBrush color, double Angle, double opac, string xamlData)
        {
            contentByte.SaveState();
            Point center = global::MarkupToPDF.Controls.Common.MathSet.getMiddlePoint(sp, ep);

            // The points are rotated about the sp-ep midpoint by Angle, and the box around the
            // rotated points sets the image size.
            List<Point> rotatedPointSet = new List<Point>();
            foreach (Point p in pointSet)
            {
                rotatedPointSet.Add(global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, p, Angle));
            }

            Rectangle rect = GetPointsToRectX(rotatedPointSet);

            XamlToPngConverter converter = new XamlToPngConverter();
            using (Stream xamlStream = StreamHelper.GenerateStreamFromString(xamlData))
            {
                using (MemoryStream image = new MemoryStream())
                {
                    // The XAML is rendered as a 205x89 PNG at 96 dpi.
                    converter.Convert(xamlStream, 205, 89, 96, 96, ScaleTO.OriginalSize, image);

                    // If nothing was written, no image is added and only the saved state is
                    // restored. ReadFully rewinds the stream, which sits at its end after the
                    // write, before it copies the PNG bytes.
                    if (image.Length > 0)
                    {
                        //21.09.02 MemoryStream 오류 사용후 Close가 되어있지 않아서 메모리 지연 발생
                        iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(image.ReadFully());

                        //22.06.06 xaml 의 크기가 rect 의 픽셀값보다 크게되면 이미지가 matrix 로 회전 됐을때 옆으로 잘림
                        img.ScaleAbsolute(rect.Width, rect.Height);
                        // ScaleAbsolute fills the box without keeping the aspect ratio. The
                        // lower-left corner is placed rect.Height below sp, so the image's
                        // top-left corner sits at sp.
                        img.SetAbsolutePosition((float)sp.X, (float)sp.Y - rect.Height);
                        iTextSharp.awt.geom.AffineTransform matrix = new iTextSharp.awt.geom.AffineTransform();
                        // AffineTransform takes radians, so Angle 90 becomes -π/2. The turn is
                        // about sp, the same corner the image hangs from.
                        matrix.Rotate(Math.PI * Angle * -1 / 180, sp.X, sp.Y);
                        contentByte.Transform(matrix);
                        contentByte.AddImage(img);
                    }
                }
            }
            contentByte.RestoreState();
        }

        public static void DrawCheckMark(Point sp, Point ep, List<Point> pointSet, PdfContentByte contentByte, SolidColorBrush color, double Angle, double opac, string ImgPath)
        {
            contentByte.SaveState();
            Point center = global::MarkupToPDF.Controls.Common.MathSet.getMiddlePoint(sp, ep);

            iTextSharp.text.Rectangle rect = GetPointsToRectX(pointSet);

            sendReqLog("CheckMarkImgPath", ImgPath);
            iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(new Uri(ImgPath));
            // The smaller axis ratio is used so the image fits both ways. A 100x50 box and a
            // 200x200 image give ratios 0.5 and 0.25, so the size becomes 50x50. The new sizes are
            // truncated to int.
            double scaleWidth = (double)rect.Width / (double)img.Width;
            double scaleHeight = (double)rect.Height / (double)img.Height;
            double scaleFactor = Math.Min(scaleWidth, scaleHeight);
            int newWidth = (int)(img.Width * scaleFactor);
            int newHeight = (int)(img.Height * scaleFactor);
            sendReqLog("img.Width", img.Width.ToString());
            img.ScaleToFit(newWidth, newHeight);
            // The image is centered on the sp-ep midpoint, while the rotation pivot below comes
            // from the image size centered in the box.
            img.SetAbsolutePosition((float)center.X - newWidth / 2, (float)center.Y - newHeight / 2);
            float vTextPosX = rect.Left + (rect.Width - img.ScaledWidth) / 2;
            float vTextPosY = rect.Bottom + (rect.Height - img.ScaledHeight) / 2;

            center = global::MarkupToPDF.Controls.Common.MathSet.getMiddlePoint(new Point(vTextPosX, vTextPosY), new Point(vTextPosX + img.ScaledWidth, vTextPosY + img.ScaledHeight));

            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            matrix.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)(center.X), (float)(center.Y)));
            contentByte.Transform(matrix);
            contentByte.AddImage(img);

            contentByte.RestoreState();
        }

        public static void sendReqLog(string name, string text)
        {
            // Any failure is swallowed, so logging never interrupts drawing.
            try
            {
                // Each line holds the time, the name and the text, separated by tabs.
                string logText = System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "\t" + name + "\t" + text + "\r\n";
                string logPath = @"D:\finalpdf\error";
                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }
                int minute = DateTime.Now.Minute;
                // A new file starts each minute. The minute is not zero-padded, so minute 5 ends
                // the name in "-5.txt".
                String tempFile = logPath + "/Log_" + System.DateTime.Now.ToString("yyyy-MM-dd HH-") + minute + ".txt";
                File.AppendAllText(tempFile, logText);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 공통모듈 함수 원복
        /// </summary>
        public static System.Drawing.Image imageToByteArray(byte[] byteData)
        {
            // The stream is left open because System.Drawing reads from it for the life of the
            // returned image.
            MemoryStream ms = new MemoryStream(byteData);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        //참고 예시 : https://zetawiki.com/wiki/MS%EC%98%A4%ED%94%BC%EC%8A%A4_Interop%EC%9C%BC%EB%A1%9C_WPF_%EC%9D%B4%EB%AF%B8%EC%A7%80_png_%ED%8C%8C%EC%9D%BC_%EC%83%89%EC%83%81_%EC%B9%98%ED%99%98
        public static byte[] imageToByteArray2(System.Drawing.Image image, SolidColorBrush color)
        {
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(image);
            System.Windows.Media.Color col = color.Color;

            // Each pixel keeps its own alpha but takes the brush's RGB, so the result is a
            // single-color silhouette of the image's visible parts.
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    System.Drawing.Color c = bmp.GetPixel(x, y);
                    bmp.SetPixel(x, y, System.Drawing.Color.FromArgb(c.A, col.R, col.G, col.B));
                }
            }

            // The bitmap and buffer are disposed once the PNG bytes are copied out; the input
            // image is not disposed here.
            using (bmp)
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
