/*
 * Geometry helpers inherited by the PDF drawing classes. One rotates an iTextSharp point about
 * another point by an angle in degrees. The other turns a list of WPF points into the axis-aligned
 * iTextSharp rectangle that bounds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MarkupToPDF.Controls_PDF
{
    public class BaseMethod
    {
        //以org為中心旋轉dest
        public static iTextSharp.awt.geom.Point RotateAbout(iTextSharp.awt.geom.Point org, iTextSharp.awt.geom.Point dest, double dAngle)
        {
            // The offset of dest from org is rotated, then added back to org. For example, org
            // (0,0), dest (1,0) and 90 degrees give (cos90, sin90) = (about 0, 1), which is
            // counterclockwise when y points up, as in PDF space.
            double offsetX = dest.x - org.x;
            double offsetY = dest.y - org.y;
            double radian = Math.PI * dAngle / 180;

            double newX = org.x + (Math.Cos(radian) * offsetX - Math.Sin(radian) * offsetY);
            double newY = org.y + (Math.Sin(radian) * offsetX + Math.Cos(radian) * offsetY);

            return new iTextSharp.awt.geom.Point(newX, newY);
        }

        //取得點集合的外框
        public static iTextSharp.text.Rectangle GetPointsToRectX(List<System.Windows.Point> point)
        {
            // The zero starting values are always overwritten by Min and Max, so an empty list
            // throws in Min instead of giving a zero rectangle. For example, (1,5) and (4,2) give
            // a box at (1,2) that is 3 wide and 3 high.
            double minX = 0;
            double minY = 0;
            double maxX = 0;
            double maxY = 0;

            List<double> xList = point.Select(data => data.X).ToList();
            List<double> yList = point.Select(data => data.Y).ToList();

            minX = xList.Min();
            maxX = xList.Max();
            minY = yList.Min();
            maxY = yList.Max();

            System.Windows.Rect rect = new System.Windows.Rect(new System.Windows.Point(minX, minY), new System.Windows.Point(maxX, maxY));

            return new iTextSharp.text.Rectangle(new System.util.RectangleJ((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height));
        }
    }
}
