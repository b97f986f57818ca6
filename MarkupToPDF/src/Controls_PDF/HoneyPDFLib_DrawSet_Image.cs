/*
 * Places raster images on a PDF page through an iTextSharp content byte. The image is either a
 * user's signature, read as Base64 from the project's database, or a picture downloaded from a
 * URI. Both drawing methods rotate the markup's points by Angle about the midpoint of the start
 * and end points, and use the bounding rectangle of the rotated points as the image size. They
 * then rotate the page coordinate system by the negated Angle and paint the image with the given
 * fill opacity. Each wraps its changes in SaveState and RestoreState, so the transform and opacity
 * do not carry into later drawing on the same content byte.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MarkupToPDF.Controls.Common;
using System.Net;
using System.IO;


namespace MarkupToPDF.Controls_PDF
{
    public class HoneyPDFLib_DrawSet_Image : BaseMethod
    {

        #region + DrawSign()

        public static void DrawSign(Point startPoint, Point endPoint, List<Point> pointSet, PdfContentByte contentByte, string UserID, double Angle,double opac, string projectNo)
        {
            contentByte.SaveState();
            // The connection string is built from the project number, so the signature lookup runs
            // against that project's database.
            using (var dm = new DalroVan.DataModel.CIEntities(DalroVan.Common.ConnectStringBuilder.ProjectCIConnectString(projectNo).ToString()))
            {
                var signList = dm.SIGN_INFO.Where(sin => sin.MEMBER_USER_ID == UserID);
                // Nothing is drawn when the user has no signature row, and the saved state is
                // still restored below. When several rows match, only the first row's image is
                // used.
                if (signList.Count() > 0)
                {
                    byte[] signBytes = Convert.FromBase64String(signList.First().SIGN_STR);
                    using (MemoryStream ms = new MemoryStream(signBytes))
                    {
                        Point middlepoint = MathSet.getMiddlePoint(startPoint, endPoint);
                        List<Point> newPointSet = new List<Point>();
                        foreach (var item in pointSet)
                        {
                            newPointSet.Add(MathSet.RotateAbout(middlepoint, item, Angle));
                        }
                        var rect = GetPointsToRectX(newPointSet);
                        var image = iTextSharp.text.Image.GetInstance(ms);
                        
                        image.ScaleAbsolute(rect.Width, rect.Height);
                        // ScaleAbsolute makes ScaledWidth and ScaledHeight equal to the
                        // rectangle's size, so both centering offsets are zero and the image's
                        // lower-left corner is the rectangle's lower-left corner; e.g. a rectangle
                        // at (10,20) of size 80x40 puts the image at (10,20).
                        image.SetAbsolutePosition(rect.Left + (rect.Width - image.ScaledWidth) / 2, rect.Bottom + (rect.Height - image.ScaledHeight) / 2);

                        float centerx = (rect.Left + (rect.Width - image.ScaledWidth) / 2);
                        float centery =(rect.Bottom + (rect.Height - image.ScaledHeight) / 2);
                        // The rotation pivot is the centre of the placed image, so the signature
                        // turns in place rather than about the page origin.
                        middlepoint = MathSet.getMiddlePoint(new Point(centerx, centery), new Point(centerx + image.ScaledWidth, centery +  image.ScaledHeight));
                        var matrix = new System.Drawing.Drawing2D.Matrix();
                        matrix.RotateAt((float)Angle * -1f, new System.Drawing.PointF((float)middlepoint.X, (float)middlepoint.Y));
                        // Transform concatenates the rotation onto the current matrix, and it
                        // stays in force until RestoreState.
                        contentByte.Transform(matrix);
                        PdfGState gState = new PdfGState();
                        gState.FillOpacity = (float)opac;
                        contentByte.SetGState(gState);
                        contentByte.AddImage(image);
                    }
                }
            }
            contentByte.RestoreState();
        }

        #endregion

        #region + DrawImage()

        public static void DrawImage(Point startPoint, Point endPoint, List<Point> pointSet, PdfContentByte contentByte, string filePath, double Angle,double opac)
        {
            contentByte.SaveState();
            var image = HoneyPDFLib_DrawSet_Image.FromURI(filePath);
            Point middlepoint = MathSet.getMiddlePoint(startPoint, endPoint);
            List<Point> newPointSet = new List<Point>();
            foreach (var item in pointSet)
            {
                newPointSet.Add(MathSet.RotateAbout(middlepoint, item, Angle));
            }
            var rect = GetPointsToRectX(newPointSet);
            image.ScaleAbsolute(rect.Width, rect.Height);
            // The image's top-left corner is pinned to startPoint: with startPoint (100,500) and a
            // rectangle 50 high, the lower-left corner goes to (100,450). Unlike DrawSign, the
            // rotation below pivots on startPoint itself.
            image.SetAbsolutePosition((float)startPoint.X, (float)startPoint.Y - rect.Height);
            var matrix = new System.Drawing.Drawing2D.Matrix();
            matrix.RotateAt((float)Angle * -1f, new System.Drawing.PointF((float)startPoint.X, (float)startPoint.Y));
            contentByte.Transform(matrix);
            PdfGState gState = new PdfGState();
            gState.FillOpacity = (float)opac;
            contentByte.SetGState(gState);
            contentByte.AddImage(image);
            contentByte.RestoreState();
        }

        #endregion

        #region + FromURI()

        /// <summary>
        /// 讀網路圖片轉換成Image
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        public static iTextSharp.text.Image FromURI(string uri)
        {
            // GetResponse throws a WebException on a connection failure or an HTTP error status,
            // and the exception reaches the caller with no image returned.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
            webRequest.AllowWriteStreamBuffering = true;
            using (WebResponse webResponse = webRequest.GetResponse())
            {
                // The image is built from the response stream while the using block still holds
                // the response open.
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(webResponse.GetResponseStream());

                return image;
            }
        }

        #endregion
    }
}
