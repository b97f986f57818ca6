/*
 * Static 2-D geometry helpers for screen coordinates, where Y grows downward: angles, angle
 * snapping, distances, midpoints, rotation, polygon area and centroid. In returnAngleString,
 * getAngle measures a drag, getMultipleAngle snaps it to 15-degree steps, and with Shift held
 * RotateAbout moves the end point onto the snapped direction. The nested ClipLine and ClipRect
 * classes find where a segment crosses another segment or a rotated rectangle's edges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace MarkupToPDF.Controls.Common
{
    public static class MathSet
    {

        /// <summary>
        /// Shared scratch list that getMultipleAngle clears and refills on every call, so it only
        /// ever holds the candidates from the latest call.
        /// </summary>
        public static List<double> angleSet = new List<double>();

        private const double Rad2Deg = 180.0 / Math.PI;
        private const double Deg2Rad = Math.PI / 180.0;
        private const double UnitAngle = 15.0;

        /// <summary>
        /// Snaps an angle to the nearest multiple of increase in 0..360, adding 360 to negative
        /// input first; increase must be positive or the loop never ends. It keeps the last
        /// candidate whose distance dropped from the previous one. For example, with step 15 and
        /// angle 50 the distances are 50, 35, 20, 5, 10, so the result is 45. An exact 0 never
        /// drops, so it returns the initial 0.
        /// </summary>
        public static double getMultipleAngle(double increase,double YourAngle)
        {
            angleSet.Clear();

            for (double i = 0; i <= 360; i += increase)
            {
                angleSet.Add(i);
            }
            if (YourAngle < 0)
            {
                YourAngle += 360;
            }
            double returnAngle = 0;
            double oldsum = 0;
       
            foreach (var c in angleSet)
            {

                double sum = 0;
                sum = YourAngle - c;
                sum = (sum < 0 ? -sum : sum);
                if (sum < oldsum)
                {
                    returnAngle = c;
                }
                oldsum = sum;
            }
            return returnAngle;

        }

        /// <summary>
        /// OrderBy is stable, so on ties the point that comes first in the list wins. First throws
        /// on an empty list.
        /// </summary>
        public static Point getNearPoint(List<Point> pointList,Point setPoint)
        {
 
            return pointList
            .Select(n => new { Point = n, distance = Math.Sqrt(Math.Pow(n.X - setPoint.X, 2) + Math.Pow(n.Y - setPoint.Y, 2)) })
            .OrderBy(p => p.distance).First()
            .Point;

 
        }


        /// <summary>
        /// Atan2 gets dx first and the negated dy second, so the angle is measured from straight up
        /// on screen, and Abs folds it into 0..180. For example, an end point straight right of
        /// start gives 90, and one straight below gives 180.
        /// </summary>
        public static double AngleMethod(Point StartPoint,Point EndPoint)
        {
            return Math.Abs(Math.Atan2(EndPoint.X - StartPoint.X, StartPoint.Y - (EndPoint.Y)) * Rad2Deg);
        }

        public static double DegreesToRadians(double angle)
        {
            return angle * Math.PI / 180;
        }


        public static double DistanceTo(this Point p1,Point p2)
        {
            double dx = p2.X - p1.X;
            double dy = p2.Y - p1.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        public static Point getMiddlePoint(Point p1,Point p2)
        {

            Point middlePoint = new Point();
            middlePoint.X = (p1.X + p2.X) / 2;
            middlePoint.Y = (p1.Y + p2.Y) / 2;

            return middlePoint;
        }


        /// <summary>
        /// Shoelace sum over each edge from vertex j to vertex i, where j starts at the last vertex
        /// to close the polygon. The result is twice the signed area, and vertex order sets its
        /// sign. For example, (0,0),(1,0),(1,1),(0,1) sums 0+0+1+1 = 2. An empty list returns 0.
        /// </summary>
        public static double AreaOf(this List<Point> points)
        {
            double sum = 0.0;
            int j = 0;
            int i = 0;

            for (j = points.Count - 1, i = 0; i < points.Count; j = i++)
            {

                sum += points[j].X * points[i].Y - points[j].Y * points[i].X;

            }
            return sum;
        }

        /// <summary>
        /// Coincident points leave the zero vector instead of dividing by zero.
        /// </summary>
        public static Point GetNormVectorBetween(Point p1, Point p2)
        {

            Point result;
            result = new Point();


            double magnitude = DistanceTo(p1, p2);

            if (magnitude > 0.0)
            {
                result.X = (p2.X - p1.X) / magnitude;
                result.Y = (p2.Y - p1.Y) / magnitude;
            }

            return result;
        }


        /// <summary>
        /// Averages the midpoints between each point and the point half the list further on,
        /// wrapping around. For a square's corners each pair is a diagonal, so the result is the
        /// center. An empty list divides 0 by 0 and gives NaN.
        /// </summary>
        public static Point FindCentroid(List<Point> pntSet)
        {
            double totalX = 0.0;
            double totalY = 0.0;

            for (int i = 0; i < pntSet.Count; i++)
            {
                int j = (i + (pntSet.Count / 2)) % pntSet.Count;

                Point pt = getMiddlePoint(pntSet[i], pntSet[j]);

                totalX += pt.X;
                totalY += pt.Y;
            }

            double sampleCount = pntSet.Count;

            return new Point(totalX / sampleCount, totalY / sampleCount);
        }

        /// <summary>
        /// Standard rotation by dAngle degrees about org; because Y points down, positive angles
        /// turn clockwise on screen. For example, org (0,0), dest (10,0) and 90 give about (0,10).
        /// </summary>
        public static Point RotateAbout(Point org, Point dest, double dAngle)
        {
            double dX = dest.X - org.X;
            double dY = dest.Y - org.Y;
            double theta = Math.PI * dAngle / 180.0;

            double dNewX = org.X + (Math.Cos(theta) * dX - Math.Sin(theta) * dY);
            double dNewY = org.Y + (Math.Sin(theta) * dX + Math.Cos(theta) * dY);

            return new Point(dNewX, dNewY);
        }

        /// <summary>
        /// Acos of the normalized x gives 0..180. The cross product of the unit X axis with the
        /// vector equals sub_y, and a negative value flips the sign when the vector points up on
        /// screen. For example, (0,0) to (0,-5) gives -90, and coincident points give 0.
        /// </summary>
        public static double getAngle(double x1,double y1,double x2,double y2)
        {
            double angle = 0.0;

            
           
                double sub_x = x2 - x1;
                double sub_y = y2 - y1;

                double size = Math.Sqrt(sub_x * sub_x + sub_y * sub_y);


                if (size > 0)
                {
                    angle = Math.Acos(sub_x / size);

                    double cp = CrossProduct(1.0, 0.0, sub_x, sub_y);

                    if (cp < 0)
                        angle = -angle;

                    angle = angle / Math.PI * 180.0;
                }
                else
                {
                    angle = 0.0;
                }
         
          return angle;

        }

        public static double DotProduct(double x1,double y1,double x2, double y2)
        {
            return x1 * x2 + y1 * y2;

        }

        public static double CrossProduct(double x1, double y1, double x2, double y2)
        {
            return x1 * y2 - y1 * x2;
        }

        /// <summary>
        /// With Shift, the snapped angle drives both the label and a rewritten end at the same
        /// distance from start. The label shows 360 minus the snapped angle, then the snapped angle
        /// in parentheses. Without Shift, the raw angle is negated and wrapped into 0..360. For
        /// example, for start (0,0) and end (10,-10), -45 snaps to 315 and the label reads
        /// 45°(315°); without Shift it reads 45°.
        /// </summary>
        public static string returnAngleString(Point start,ref Point end,bool PressShift)
        {
            var getangle = getAngle(start.X,start.Y,end.X,end.Y);
            var getmultangle =getMultipleAngle(UnitAngle, getangle);

            if (PressShift)
            {
              
                
                double realdist = DistanceTo(start, end);

                end = RotateAbout(start, new Point(start.X + realdist, start.Y), getmultangle);
                return string.Format("{1}({0})",getmultangle.ToString("0.#") + "°" ,Math.Abs(getmultangle-360).ToString("0.#") + "°");


            }
            else
            {

                getangle *= -1.0;
                if (getangle < 0)
                {
                    getangle +=360.0;
                }
                return string.Format("{0}", getangle.ToString("0.#") + "°");
            }

        }

        public static Point getRectMiddlePoint(Rect data)
        {
            Point leftTop = new Point(data.X, data.Y);
            Point rightBottom = new Point(data.Right, data.Bottom);

           return getMiddlePoint(leftTop, rightBottom); 

        }



        public class ClipLine
        {
            public Point _start;
            public Point _end;

            public static int DONT_INTERSECT = -1;
            public static int COLLINEAR = 0;
            public static int INTERSECT = 1;
            public static double TOLER = 0.0;

            public ClipLine(Point start,Point end)
            {
                _start = start;
                _end = end;
            }

            /// <summary>
            /// A positive cross product of the direction with the vector to pt means left.
            /// IsRightSide uses the negative case, and points on the line are on neither side.
            /// </summary>
            public bool IsLeftSide(Point pt)
            {
                double vx = this._end.X - this._start.X, vy = this._end.Y - this._start.Y;
                double qx = pt.X - this._start.X, qy = pt.Y - this._start.Y;

                return (vx * qy - vy * qx > 0.0);
            }

            public bool IsRightSide(Point pt)
            {
                double vx = this._end.X - this._start.X, vy = this._end.Y - this._start.Y;
                double qx = pt.X - this._start.X, qy = pt.Y - this._start.Y;
                return (vx * qy - vy * qx < 0.0);
            }

            /// <summary>
            /// First rejects the pair if their X or Y extents miss each other. It then gets both
            /// segments' parameters as fx/denom and fy/denom, checking each lies in 0..1 against 0
            /// and denom by denom's sign, without dividing. intsec is written only when INTERSECT
            /// is returned.
            /// </summary>
            public int IntersectWith(ref Point intsec, ClipLine line2d)
            {
                double lambda;
                double a, b, c, d, denom;
                double maxX, minX, maxY, minY;

                a = this._end.X - this._start.X;
                b = line2d._start.X - line2d._end.X;
                // maxX ends up holding the larger X of this segment and minX the smaller; the
                // bounding-box checks below rely on that pairing.
                if (a < 0.0)
                {
                    minX = this._end.X;
                    maxX = this._start.X;
                }
                else {
                    maxX = this._end.X;
                    minX = this._start.X;
                }
                if (b > 0.0) {
                    if (maxX < line2d._end.X || line2d._start.X < minX)
                        return DONT_INTERSECT;
                }
                else {
                    if (maxX < line2d._start.X || line2d._end.X < minX)
                        return DONT_INTERSECT;
                }

                c = this._end.Y - this._start.Y;
                d = line2d._start.Y - line2d._end.Y;
                if (c < 0.0) { minY = this._end.Y; maxY = this._start.Y; }
                else { maxY = this._end.Y; minY = this._start.Y; }
                if (d > 0.0)
                {
                    if (maxY < line2d._end.Y || line2d._start.Y < minY)
                        return DONT_INTERSECT;
                }
                else
                {
                    if (maxY < line2d._start.Y || line2d._end.Y < minY)
                        return DONT_INTERSECT;
                }

                double ex, ey, fx, fy;
                ex = this._start.X - line2d._start.X;
                ey = this._start.Y - line2d._start.Y;
                // A zero denominator means the directions are parallel. Any such pair that passes
                // the extent checks returns COLLINEAR and leaves intsec unchanged.
                denom = c * b - a * d;
                if (0.0 == denom)
                    return COLLINEAR;
                fx = d * ex - b * ey;
                if (denom > 0.0)
                {
                    if (fx < 0.0 + TOLER || fx > denom - TOLER)
                        return DONT_INTERSECT;
                }
                else {
                    if (fx > 0.0 - TOLER || fx < denom + TOLER)
                        return DONT_INTERSECT;
                }

                fy = a * ey - c * ex;
                if (denom > 0.0) {
                    if (fy < 0.0 + TOLER || fy > denom - TOLER)
                        return DONT_INTERSECT;
                }
                else {
                    if (fy > 0.0 - TOLER || fy < denom + TOLER)
                        return DONT_INTERSECT;
                }

                // lambda is this segment's parameter. Exactly vertical or horizontal segments copy
                // the fixed coordinate so rounding cannot move it.
                lambda = fx / denom;
                if (this._start.X == this._end.X)
                    intsec.X = this._start.X;
                else
                    intsec.X = this._start.X + lambda * a;
                if (this._start.Y == this._end.Y)
                    intsec.Y = this._start.Y;
                else
                    intsec.Y = this._start.Y + lambda * c;
                return INTERSECT;

            }
        }

        /// <summary>
        /// The public fields have no constructor and must be set before IntersectWith is called;
        /// angle is in degrees.
        /// </summary>
        public class ClipRect
        {
            public Point center;
            public double width;
            public double height;
            public double angle;

            public int IntersectWith(ref Point intsec, ClipLine line2d)
            {
                double theta = Math.PI * angle / 180.0;
                double cos = Math.Cos(theta);
                double sin = Math.Sin(theta);

                // The corners are built unrotated in screen order (top-left, top-right,
                // bottom-right, bottom-left), then each is rotated about center with the same
                // formula as RotateAbout.
                Point[] clockwisePt = new Point[4];

                clockwisePt[0].X = center.X - width * 0.5;
                clockwisePt[0].Y = center.Y - height * 0.5;
                clockwisePt[1] = clockwisePt[0];
                clockwisePt[1].X += width;
                clockwisePt[2] = clockwisePt[1];
                clockwisePt[2].Y += height;
                clockwisePt[3] = clockwisePt[2];
                clockwisePt[3].X -= width;

                for (int i = 0; i < clockwisePt.Length; i++)
                {
                    double dX = clockwisePt[i].X - center.X;
                    double dY = clockwisePt[i].Y - center.Y;

                    clockwisePt[i].X = center.X + (cos * dX - sin * dY);
                    clockwisePt[i].Y = center.Y + (sin * dX + cos * dY);
                }

                // Each edge runs to the next corner, and the last edge wraps back to corner 0. The
                // loop returns at the first edge that crosses, and a COLLINEAR result counts as no
                // crossing.
                for (int i = 0; i < clockwisePt.Length; i++)
                {
                    int i0 = i % clockwisePt.Length;
                    int i1 = (i + 1) % clockwisePt.Length;

                    if (ClipLine.INTERSECT == line2d.IntersectWith(ref intsec, new ClipLine(clockwisePt[i0], clockwisePt[i1])))
                    {
                        return (ClipLine.INTERSECT);
                    }
                }
                return (ClipLine.DONT_INTERSECT);
            }
        }

    }
}
