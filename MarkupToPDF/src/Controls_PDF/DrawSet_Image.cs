/*
 * Draws raster images onto an iTextSharp PDF canvas: a user's signature image loaded as bytes, or
 * an image fetched over HTTP. Each drawing method rotates the caller's outline points by Angle
 * around the midpoint of startPoint and endPoint, takes the Rectangle that GetPointsToRectX builds
 * from them, and stretches the image to that rectangle. It then rotates the canvas by -Angle,
 * applies FillOpacity through a PdfGState and adds the image. All of this happens between
 * SaveState and RestoreState on the shared PdfContentByte, so the rotation and opacity do not
 * carry over to later drawing.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Net;

namespace MarkupToPDF.Controls_PDF
{
    /// <summary>
    /// Inherits GetPointsToRectX from BaseMethod, which every drawing method here uses to turn the
    /// rotated outline into the target rectangle.
    /// </summary>
    public class DrawSet_Image : BaseMethod
    {
        /// <summary>
        /// Draws the signature taken only from DataController.GetUserSignData for the given project
        /// and user. The geometry and drawing steps are the same as in DrawSign, which first looks
        /// in the SIGN_INFO table.
        /// </summary>
        public static void DrawSign_debug(Point startPoint, Point endPoint, List<Point> pointSet, PdfContentByte contentByte, string UserID, double Angle, double opac, string projectNo)
        {
            // Pairs with the RestoreState at the end, so the canvas rotation and GState set below
            // end with this call.
            contentByte.SaveState();
            byte[] imData = null;
            using (Common.DataController dataController = new Common.DataController())
            {
                imData = dataController.GetUserSignData(projectNo, UserID);
            }

            // The byte array must hold an image format that Image.GetInstance can read; the stream
            // is disposed once the image has been built and drawn.
            using (MemoryStream ms = new MemoryStream(imData))
            {
                Point middlePoint = Controls.Common.MathSet.getMiddlePoint(startPoint, endPoint);

                List<Point> newPointSet = new List<Point>();
                foreach (Point p in pointSet)
                {
                    // Each outline point is turned by Angle degrees about the midpoint of
                    // startPoint and endPoint, so the rectangle below is taken from the rotated
                    // outline.
                    newPointSet.Add(Controls.Common.MathSet.RotateAbout(middlePoint, p, Angle));
                }

                Rectangle rect = GetPointsToRectX(newPointSet);

                Image image = Image.GetInstance(ms);

                image.ScaleAbsolute(rect.Width, rect.Height);

                // ScaleAbsolute made ScaledWidth and ScaledHeight equal to the rectangle's size,
                // so both centring offsets are 0. For a rect with Left 100, Bottom 200, Width 80
                // and Height 40, the image is placed at (100, 200).
                image.SetAbsolutePosition(
                    rect.Left + (rect.Width - image.ScaledWidth) / 2,
                    rect.Bottom + (rect.Height - image.ScaledHeight) / 2);

                float left = rect.Left + (rect.Width - image.ScaledWidth) / 2;
                float bottom = rect.Bottom + (rect.Height - image.ScaledHeight) / 2;

                // The rotation pivot becomes the centre of the placed image, (140, 220) for the
                // rectangle above, not the startPoint/endPoint midpoint.
                middlePoint = Controls.Common.MathSet.getMiddlePoint(new Point(left, bottom), new Point(left + image.ScaledWidth, bottom + image.ScaledHeight));

                System.Drawing.Drawing2D.Matrix oneTransform = new System.Drawing.Drawing2D.Matrix();
                // System.Drawing Matrix.RotateAt takes degrees; the canvas is turned by -Angle
                // around the image centre, and AddImage then draws under that transform.
                oneTransform.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)middlePoint.X, (float)middlePoint.Y));
                contentByte.Transform(oneTransform);

                PdfGState gState = new PdfGState();
                // PDF paints images with the non-stroking (fill) alpha, so FillOpacity is what
                // makes the signature translucent; opac is a 0..1 value.
                gState.FillOpacity = (float)opac;
                contentByte.SetGState(gState);
                contentByte.AddImage(image);
            }

            contentByte.RestoreState();
        }

        /// <summary>
        /// Looks up the user's signature in the project's SIGN_INFO table first. If no row matches
        /// UserID, it falls back to DataController.GetUserSignData.
        /// </summary>
        public static void DrawSign(Point startPoint, Point endPoint, List<Point> pointSet, PdfContentByte contentByte, string UserID, double Angle, double opac, string projectNo)
        {
            contentByte.SaveState();
            byte[] imData = null;
            using (DalroVan.DataModel.CIEntities ci = new DalroVan.DataModel.CIEntities(DalroVan.Common.ConnectStringBuilder.ProjectCIConnectString(projectNo).ToString()))
            {
                // If several rows match UserID, only the first one returned is used.
                var signList = ci.SIGN_INFO.Where(sin => sin.MEMBER_USER_ID == UserID);
                if (signList.Count() > 0)
                {
                    // SIGN_STR holds Base64 text; Convert.FromBase64String throws FormatException
                    // on malformed data.
                    imData = Convert.FromBase64String(signList.First().SIGN_STR);
                }
            }

            // imData is still null here only when no SIGN_INFO row matched.
            if (imData == null)
            {
                using (Common.DataController dataController = new Common.DataController())
                {
                    imData = dataController.GetUserSignData(projectNo, UserID);
                }
            }

            // From here on the steps match DrawSign_debug: rotate the outline, stretch the image
            // to the rectangle, rotate the canvas about the image centre and apply opacity.
            using (MemoryStream ms = new MemoryStream(imData))
            {
                Point middlePoint = Controls.Common.MathSet.getMiddlePoint(startPoint, endPoint);

                List<Point> newPointSet = new List<Point>();
                foreach (Point p in pointSet)
                {
                    newPointSet.Add(Controls.Common.MathSet.RotateAbout(middlePoint, p, Angle));
                }

                Rectangle rect = GetPointsToRectX(newPointSet);

                Image image = Image.GetInstance(ms);

                image.ScaleAbsolute(rect.Width, rect.Height);

                image.SetAbsolutePosition(
                    rect.Left + (rect.Width - image.ScaledWidth) / 2,
                    rect.Bottom + (rect.Height - image.ScaledHeight) / 2);

                float left = rect.Left + (rect.Width - image.ScaledWidth) / 2;
                float bottom = rect.Bottom + (rect.Height - image.ScaledHeight) / 2;

                middlePoint = Controls.Common.MathSet.getMiddlePoint(new Point(left, bottom), new Point(left + image.ScaledWidth, bottom + image.ScaledHeight));

                System.Drawing.Drawing2D.Matrix oneTransform = new System.Drawing.Drawing2D.Matrix();
                oneTransform.RotateAt((float)Angle * -1, new System.Drawing.PointF((float)middlePoint.X, (float)middlePoint.Y));
                contentByte.Transform(oneTransform);

                PdfGState gState = new PdfGState();
                gState.FillOpacity = (float)opac;
                contentByte.SetGState(gState);
                contentByte.AddImage(image);
            }

            contentByte.RestoreState();
        }

        /// <summary>
        /// Draws an image fetched from filePath with an HTTP request. Unlike the signature methods,
        /// it anchors the image's top-left corner at startPoint and rotates about startPoint
        /// instead of about the image centre.
        /// </summary>
        public static void DrawImage(Point startPoint, Point endPoint, List<Point> pointSet, PdfContentByte contentByte, string filePath, double Angle, double opac)
        {
            contentByte.SaveState();
            Image imgSource = FromURI(filePath);

            Point middlePoint = Controls.Common.MathSet.getMiddlePoint(startPoint, endPoint);

            List<Point> newPointSet = new List<Point>();
            foreach (Point p in pointSet)
            {
                newPointSet.Add(Controls.Common.MathSet.RotateAbout(middlePoint, p, Angle));
            }

            Rectangle rect = GetPointsToRectX(newPointSet);

            imgSource.ScaleAbsolute(rect.Width, rect.Height);
            // SetAbsolutePosition takes the lower-left corner, so subtracting rect.Height puts the
            // top edge at startPoint.Y. For example, startPoint (50, 300) and height 40 give a
            // lower-left corner of (50, 260).
            imgSource.SetAbsolutePosition((float)startPoint.X, (float)startPoint.Y - rect.Height);

            iTextSharp.awt.geom.AffineTransform transform = new iTextSharp.awt.geom.AffineTransform();
            // AffineTransform.Rotate takes radians, so the degrees are converted: Angle 90 gives
            // -π/2, a turn of -90 degrees about startPoint.
            transform.Rotate(Math.PI * Angle * -1 / 180, startPoint.X, startPoint.Y);
            contentByte.Transform(transform);

            PdfGState gState = new PdfGState();
            gState.FillOpacity = (float)opac;
            contentByte.SetGState(gState);
            contentByte.AddImage(imgSource);

            contentByte.RestoreState();
        }

        /// <summary>
        /// Downloads the resource synchronously and builds an iTextSharp Image from the response
        /// stream. GetResponse throws WebException on connection failures or error status codes,
        /// and that exception reaches the caller.
        /// </summary>
        public static iTextSharp.text.Image FromURI(string uri)
        {
            HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(uri);
            req.AllowWriteStreamBuffering = true;
            // The response is disposed when the method returns, after GetInstance has read its
            // stream.
            using (WebResponse response = req.GetResponse())
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(response.GetResponseStream());
                return img;
            }
        }
    }
}
