/*
 * Converts between WPF ink strokes and plain point data. A stroke's stylus points become an n×2
 * coordinate array or a Point list, a point list becomes a single red stroke, and a stroke becomes
 * a Path whose geometry is one open polyline. The methods share no state and can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace MarkupToPDF.Controls.Common
{
    public class InkToPath
    {
        /// <summary>
        /// Row i holds the X and Y of the i-th stylus point; i starts at -1 so the first increment
        /// writes row 0. A stroke with no points yields a 0×2 array.
        /// </summary>
        public double[,] StrokeGetPoints(Stroke oStroke)
        {
            int i = -1;
            StylusPointCollection stylPts = oStroke.StylusPoints;
            double[,] arrayPoints = new double[stylPts.Count, 2];
            foreach (StylusPoint stylPt in stylPts)
            {
                i++;
                arrayPoints[i, 0] = stylPt.X;
                arrayPoints[i, 1] = stylPt.Y;
            }
            return arrayPoints;
        }
        /// <summary>
        /// Returns the same points in the same order as Point values; pressure is dropped.
        /// </summary>
        public List<Point> StrokeGetPointsPlus(Stroke oStroke)
        {
            StylusPointCollection stylPts = oStroke.StylusPoints;

            List<Point> Strokepoints = new List<Point>();
            foreach (StylusPoint stylPt in stylPts)
            {
                Strokepoints.Add(new Point(stylPt.X, stylPt.Y));
            }

            return Strokepoints;

        }
        /// <summary>
        /// Every point gets pressure 0.5, and all points form one stroke sized lineSize in both
        /// width and height.
        /// </summary>
        public StrokeCollection PointGetStroke(List<Point> lstPoint, double lineSize)
        {

            StrokeCollection strokes = new StrokeCollection();
            StylusPointCollection stylusPoints = new StylusPointCollection();
            foreach (Point point in lstPoint)
            {
                stylusPoints.Add(new System.Windows.Input.StylusPoint()
                {
                    X = point.X,
                    Y = point.Y,
                    PressureFactor = 0.5f
                });
            }

            // Stroke's constructor rejects an empty point collection, so an empty input list
            // returns an empty collection instead.
            if (stylusPoints.Count == 0)
                return strokes;

            Stroke stroke = new Stroke(stylusPoints);
            stroke.DrawingAttributes.Color = System.Windows.Media.Colors.Red;
            stroke.DrawingAttributes.Width = lineSize;
            stroke.DrawingAttributes.Height = lineSize;
            strokes.Add(stroke);

            return strokes;
        }

        public Path StrokeToPath(Stroke oStroke)
        {
            PathFigure oPathFigure = null;
            LineSegment oLineSegment = null;
            PathFigureCollection oPathFigureCollection = new PathFigureCollection();
            PathSegmentCollection psc = new PathSegmentCollection();

            // A null stroke or a stroke with no points gives null rather than an empty Path, so
            // callers must check the result.
            if (oStroke == null)
                return null;

            int count = oStroke.StylusPoints.Count;

            if (count == 0)
                return null;

            //start point
            oPathFigure = new PathFigure();
            oPathFigure.StartPoint = new Point(oStroke.StylusPoints[0].X, oStroke.StylusPoints[0].Y);
            oPathFigureCollection.Add(oPathFigure);

            //single point includes shortest segment so stroke is seen
            if (count == 1)
            {
                oLineSegment = new LineSegment();
                // A lone point at (10,10) gets a segment to (11,11), which gives the figure a
                // one-unit diagonal to draw.
                oLineSegment.Point = new Point(oStroke.StylusPoints[0].X + 1, oStroke.StylusPoints[0].Y + 1);
                psc.Add(oLineSegment);
            }

            // Each further point adds a straight segment; the figure is left open, so the last
            // point is not joined back to the first.
            for (int i = 1; i < count; i++)
            {
                oLineSegment = new LineSegment();
                oLineSegment.Point = new Point(oStroke.StylusPoints[i].X, oStroke.StylusPoints[i].Y);
                psc.Add(oLineSegment);
            }
            oPathFigure.Segments = psc;

            PathGeometry oPathGeometry = new PathGeometry();
            oPathGeometry.Figures = oPathFigureCollection;

            Path oPath = new Path();
            oPath.Data = oPathGeometry;

            return oPath;
        }
    }
}
