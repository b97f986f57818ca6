/*
 * A templated WPF markup control that draws a quadratic Bezier arc from StartPoint to EndPoint,
 * bent by MidPoint, with a filled arrowhead at each end. Dependency properties hold the points,
 * stroke width, dash pattern and colour. Their change callbacks rebuild the geometry through
 * SetArcPath, but only once OnApplyTemplate has found the template's Path part. SetArcPath puts
 * the arc and both arrowheads into one GeometryGroup, exposes it as PathData and OverViewPathData,
 * and fills it with StrokeColor. When MidPoint is still at the origin, the control point is
 * derived from the chord, and Clock chooses which side of the chord it lies on.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.ComponentModel;
using System.Collections.Generic;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Common;
#endregion

namespace MarkupToPDF.Controls.Line
{
    public class ArrowArcControl : CommentUserInfo, IDisposable, INotifyPropertyChanged, IMarkupCommonData, IDashControl, IPath
    {
        #region "Variables"

        /// <summary>
        /// Name of the template part looked up in OnApplyTemplate. Until that lookup succeeds,
        /// Base_ArcPath stays null and the change callbacks skip rebuilding.
        /// </summary>
        private const string PART_ArcPath = "PART_ArcPath";

        public Path Base_ArcPath = null;

        /// <summary>
        /// Reused on every rebuild. SetArcPath swaps in a new figure collection rather than
        /// creating a new geometry.
        /// </summary>
        private PathGeometry pathGeometry = new PathGeometry();

        /// <summary>
        /// Reused across rebuilds and cleared at the start of SetArcPath, so PathData keeps
        /// pointing at this same group object after each rebuild.
        /// </summary>
        private GeometryGroup instanceGroup = new GeometryGroup();

        #endregion //variables

        #region "Dependency Properties"
        /// <summary>
        /// Raised by the setters for UserID, Clock, OverViewPathData, PathData, ControlType, the
        /// three points and isTransOn. The other setters change the dependency property without
        /// raising it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public static readonly DependencyProperty IsSelectedProperty;

        public static readonly DependencyProperty ControlTypeProperty;

        public static readonly DependencyProperty OverViewPathDataProperty;

        public static readonly DependencyProperty UserIDProperty;

        public static readonly DependencyProperty LineSizeProperty;

        public static readonly DependencyProperty DashSizeProperty;

        public static readonly DependencyProperty StrokeColorProperty;

        public static readonly DependencyProperty PathDataProperty;


        public static readonly DependencyProperty ClockProperty;
        public static readonly DependencyProperty StartPointProperty;
        public static readonly DependencyProperty MidPointProperty;
        public static readonly DependencyProperty EndPointProperty;
        public static readonly DependencyProperty PointSetProperty;
        public static readonly DependencyProperty isTransOnProperty;


        public static readonly DependencyProperty AngleProperty;

        public static readonly DependencyProperty CenterXProperty;
        public static readonly DependencyProperty CenterYProperty;

        static ArrowArcControl()
        {
            // The registered callback has an empty body, so selection changes do not alter the
            // drawn geometry.
            IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(ArrowArcControl), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(ArrowArcControl.IsSelectedChanged)));

            ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(ControlType), typeof(ArrowArcControl), new FrameworkPropertyMetadata(ControlType.ArcArrow));

            OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(ArrowArcControl), new PropertyMetadata(null));

            UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(ArrowArcControl), new PropertyMetadata(null));

            // The stroke width also scales the arrowheads: each fin sits 2 × LineSize to the side
            // and 4 × LineSize back from the tip. The default of 3 gives fins 6 to the side and 12
            // back.
            LineSizeProperty = DependencyProperty.Register("LineSize", typeof(double), typeof(ArrowArcControl), new PropertyMetadata((double)3, new PropertyChangedCallback(ArrowArcControl.PointValueChanged)));

            // Each entry is copied into the Path's StrokeDashArray on every rebuild, and a change
            // triggers a rebuild.
            DashSizeProperty = DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(ArrowArcControl), new PropertyMetadata(new DoubleCollection { 99999999 }, new PropertyChangedCallback(ArrowArcControl.PointValueChanged)));

            // No change callback is registered, so a new brush only reaches the Path's Fill the
            // next time SetArcPath runs.
            StrokeColorProperty = DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(ArrowArcControl), new PropertyMetadata(new SolidColorBrush(Colors.Red)));

            PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry), typeof(ArrowArcControl));

            // No change callback: toggling Clock does not redraw by itself, and it only matters
            // when SetArcPath has to derive MidPoint.
            ClockProperty = DependencyProperty.Register("Clock", typeof(bool), typeof(ArrowArcControl), new PropertyMetadata(false));
            StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(ArrowArcControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(ArrowArcControl.PointValueChanged)));
            MidPointProperty = DependencyProperty.Register("MidPoint", typeof(Point), typeof(ArrowArcControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(ArrowArcControl.PointValueChanged)));
            EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(ArrowArcControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(ArrowArcControl.PointValueChanged)));
            // Each control gets its own PointSet list in its constructor.
            PointSetProperty = DependencyProperty.Register(
                "PointSet",
                typeof(List<Point>),
                typeof(ArrowArcControl),
                new PropertyMetadata(new List<Point>(), new PropertyChangedCallback(PointValueChanged)));

            isTransOnProperty = DependencyProperty.Register(
                "isTransOn",
                typeof(bool),
                typeof(ArrowArcControl),
                new PropertyMetadata(false));

            // Registered under the name "AngleValue" and exposed through both the AngleValue and
            // Angle wrappers.
            AngleProperty = DependencyProperty.Register(
                "AngleValue",
                typeof(double),
                typeof(ArrowArcControl),
                new PropertyMetadata(0.0, new PropertyChangedCallback(AngleValueChanged)));

            // A change re-runs SetArcPath, which reads neither CenterX nor CenterY.
            CenterXProperty = DependencyProperty.Register(
                    "CenterX",
                    typeof(double),
                    typeof(ArrowArcControl),
                    new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

            CenterYProperty = DependencyProperty.Register(
                "CenterY",
                typeof(double),
                typeof(ArrowArcControl),
                new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

            

            // Makes the theme style for this type supply the template that contains PART_ArcPath.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ArrowArcControl), new FrameworkPropertyMetadata(typeof(ArrowArcControl)));

            // Runs once, when the type is first used, and merges the theme dictionary into the
            // application's resources. This requires Application.Current to exist at that moment.
            ResourceDictionary res = new ResourceDictionary();
            res.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(res);
        }


        #endregion //properties

        #region "Constructors"

        public ArrowArcControl()
        {
            this.DefaultStyleKey = typeof(ArrowArcControl);
            // Replaces the registered default list, so points added to one control's list do not
            // show up in another's.
            this.PointSet = new List<Point>();
        }

        #endregion //constructor

        #region "Methods"

        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
            new Control();
        }

        protected void OnPropertyChanged(string propName)
        {
            // The event is raised only when at least one handler is attached.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

        }
        /// <summary>
        /// Shared callback for the point, size and dash properties. It writes the new value back
        /// onto the property and then rebuilds the geometry, and it does nothing before the
        /// template part has been found.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowArcControl objSender = (ArrowArcControl)sender;
            if (e.OldValue != e.NewValue && objSender.Base_ArcPath != null)
            {
                objSender.SetValue(e.Property, e.NewValue);
                objSender.SetArcPath();
            }

        }
        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowArcControl objSender = (ArrowArcControl)sender;
            if (e.OldValue != e.NewValue && objSender.Base_ArcPath != null)
            {
                objSender.SetValue(e.Property, e.NewValue);
                objSender.SetArcPath();
            }
        }
        /// <summary>
        /// Same pattern as PointValueChanged, for CenterX and CenterY.
        /// </summary>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

            ArrowArcControl objSender = (ArrowArcControl)sender;
            if (e.OldValue != e.NewValue && objSender.Base_ArcPath != null)
            {
                objSender.SetValue(e.Property, e.NewValue);
                objSender.SetArcPath();
            }
        }
        #endregion //methods 

        #region "Public Methods"

        public string UserID
        {
            get
            {
                return (string)GetValue(UserIDProperty);
            }
            set
            {
                if (UserID != value)
                {
                    SetValue(UserIDProperty, value);
                    OnPropertyChanged("UserID");
                }
            }
        }


        /// <summary>
        /// The setter skips equal values and raises no PropertyChanged, but the registered callback
        /// still triggers a rebuild.
        /// </summary>
        public double LineSize
        {
            get { return (double)GetValue(LineSizeProperty); }
            set
            {
                if (LineSize != value)
                {
                    SetValue(LineSizeProperty, value);
                }
            }
        }

        public bool Clock
        {
            get { return (bool)GetValue(ClockProperty); }
            set
            {
                if (Clock != value)
                {
                    SetValue(ClockProperty, value);
                    OnPropertyChanged("Clock");
                }
            }
        }
        public DoubleCollection DashSize
        {
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set
            {
                if (DashSize != value)
                    SetValue(DashSizeProperty, value);
            }
        }

        /// <summary>
        /// Only assigning a new list fires the change callback; adding or removing points in the
        /// existing list does not rebuild anything.
        /// </summary>
        public List<Point> PointSet
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set
            {
                SetValue(PointSetProperty, value);
            }
        }

        public double CenterX
        {
            get { return (double)GetValue(CenterXProperty); }
            set { SetValue(CenterXProperty, value); }
        }
        public double CenterY
        {
            get { return (double)GetValue(CenterYProperty); }
            set { SetValue(CenterYProperty, value); }
        }

        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
            set
            {
                if (StrokeColor != value)
                    SetValue(StrokeColorProperty, value);
            }
        }

        /// <summary>
        /// SetArcPath assigns this the same geometry object as PathData.
        /// </summary>
        public Geometry OverViewPathData
        {
            get { return (Geometry)GetValue(OverViewPathDataProperty); }
            set
            {
                SetValue(OverViewPathDataProperty, value);
                OnPropertyChanged("OverViewPathData");
            }
        }

        public Geometry PathData
        {
            get { return (Geometry)GetValue(PathDataProperty); }
            set
            {
                SetValue(PathDataProperty, value);
                OnPropertyChanged("PathData");
            }
        }
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public ControlType ControlType
        {
            get { return (ControlType)GetValue(ControlTypeProperty); }
            set
            {
                SetValue(ControlTypeProperty, value);
                OnPropertyChanged("ControlType");
            }
        }
        public double AngleValue
        {
            get { return (double)GetValue(AngleProperty); }
            set { SetValue(AngleProperty, value); }
        }
        /// <summary>
        /// Shares AngleProperty with AngleValue. Unlike AngleValue, this setter skips writes whose
        /// value is unchanged.
        /// </summary>
        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set
            {
                if (this.Angle != value)
                {
                    SetValue(AngleProperty, value);
                }
            }
        }


        /// <summary>
        /// Each assignment fires PointValueChanged and, once the template is applied, a full
        /// rebuild.
        /// </summary>
        public Point EndPoint
        {
            get { return (Point)GetValue(EndPointProperty); }
            set
            {
                SetValue(EndPointProperty, value);
                OnPropertyChanged("EndPoint");
            }
        }
        public Point StartPoint
        {
            get { return (Point)GetValue(StartPointProperty); }
            set
            {
                SetValue(StartPointProperty, value);
                OnPropertyChanged("StartPoint");
            }
        }
        public Point MidPoint
        {
            get { return (Point)GetValue(MidPointProperty); }
            set
            {
                SetValue(MidPointProperty, value);
                OnPropertyChanged("MidPoint");
            }
        }
        public bool isTransOn
        {
            get { return (bool)GetValue(isTransOnProperty); }
            set
            {
                SetValue(isTransOnProperty, value);
                OnPropertyChanged("isTransOn");
            }
        }
        /// <summary>
        /// The template part must be resolved before SetArcPath runs, because SetArcPath writes to
        /// Base_ArcPath directly.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Base_ArcPath = GetTemplateChild(PART_ArcPath) as Path;

            SetArcPath();
        }
        /// <summary>
        /// Needs at least three entries in PointSet, otherwise indexing throws. Each of the three
        /// assignments can trigger its own rebuild, so intermediate geometry is built with a mix of
        /// old and new points.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            MidPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);


        }
        /// <summary>
        /// Only flips the flag; the arc changes side only on the next rebuild, and only if MidPoint
        /// is still the origin.
        /// </summary>
        public void setClock()
        {
            if (Clock)
            {
                Clock = false;
            }
            else
            {
                Clock = true;
            }
        }
        public void SetArcPath()
        {
            // Makes sure the template part is resolved before Base_ArcPath is used on the lines
            // below.
            this.ApplyTemplate();

            // Both collections are emptied first so that dash entries and old arc or arrowhead
            // geometry do not pile up across rebuilds.
            Base_ArcPath.StrokeDashArray.Clear();
            instanceGroup.Children.Clear();
            if (DashSize != null)
            {
                foreach (var item in DashSize)
                {
                    Base_ArcPath.StrokeDashArray.Add(item);
                }
                // The square cap is set only when a dash pattern exists; with a null DashSize the
                // dash array stays empty.
                Base_ArcPath.StrokeDashCap = PenLineCap.Square;
            }
            PathFigure pathFigure = new PathFigure();
            pathFigure.StartPoint = StartPoint;

            QuadraticBezierSegment quadraticBezier = new QuadraticBezierSegment();
            // A MidPoint of exactly (0,0) counts as unset, so a control point placed at the origin
            // is replaced by a derived one.
            if (MidPoint == new Point(0, 0))
            {
                double x; double y;
                Point center = MathSet.getMiddlePoint(StartPoint, EndPoint);
                Point Normalvector = MathSet.GetNormVectorBetween(StartPoint, EndPoint);
                double dist = MathSet.DistanceTo(StartPoint, EndPoint);
                // The vector from MathSet is turned a quarter turn: (nx, ny) becomes (-ny, nx)
                // when Clock is false and (ny, -nx) when true. The two choices put the control
                // point on opposite sides of the chord; for example, (1,0) becomes (0,1) or
                // (0,-1).
                if (Clock == false)
                {
                    x = -Normalvector.Y;
                    y = Normalvector.X;
                }
                else
                {
                    x = Normalvector.Y;
                    y = -Normalvector.X;
                }
                // The rotated vector is scaled by the chord length and offset from the chord's
                // midpoint.
                Point dstpoint = new Point(x * dist, y * dist);

                // This assignment fires PointValueChanged, which re-enters SetArcPath once the
                // template is applied. The nested call finds a non-origin MidPoint and does not
                // derive it again.
                MidPoint = new Point(dstpoint.X + center.X, dstpoint.Y + center.Y);
            }
            quadraticBezier.Point1 = MidPoint;
            quadraticBezier.Point2 = EndPoint;
            pathFigure.Segments.Add(quadraticBezier); 


            // A fresh collection drops the figure from the previous build, because pathGeometry
            // itself is reused.
            pathGeometry.Figures = new PathFigureCollection();
            pathGeometry.Figures.Add(pathFigure);
            #region 화살표
            // The curve stays an open, unfilled stroke, even though Fill is set below; the
            // arrowhead figures are filled by that brush.
            pathFigure.IsFilled = false;
            pathFigure.IsClosed = false;

            instanceGroup.Children.Add(pathGeometry);

            // A quadratic Bezier leaves StartPoint heading toward MidPoint and reaches EndPoint
            // coming from MidPoint. So each arrowhead is aimed along the segment between its end
            // and MidPoint, with its tip at the end point.
            instanceGroup.Children.Add(SingleAllow(MidPoint, StartPoint, LineSize));
            instanceGroup.Children.Add(ConverseAllow(EndPoint, MidPoint, LineSize));

            Base_ArcPath.Fill = this.StrokeColor;
            instanceGroup.FillRule = FillRule.Nonzero;
            #endregion
            // Both properties end up referring to the same GeometryGroup instance.
            PathData = instanceGroup;
            OverViewPathData = PathData;

        } 
        #endregion //methods

        #region Arrow Line Generator
        /// <summary>
        /// Builds a triangle with its tip at p1 and its base 4 × lineSize away. The triangle is
        /// first drawn pointing toward +Y, then rotated about p1 by (angle of p1→p2) − 90°, so the
        /// base lies toward p2. Example: p1 (0,0), p2 (10,0), lineSize 3 gives angle 0 and fins
        /// (6,12) and (-6,12). Rotating by −90° moves them to (12,-6) and (12,6), toward p2.
        /// </summary>
        public static PathGeometry SingleAllow(Point p2, Point p1, double lineSize)
        {
            double angle = Math.Atan2(p2.Y - p1.Y, p2.X - p1.X) * 180 / Math.PI;

            PathGeometry pathGeo = new PathGeometry();

            PathFigure pathFig = new PathFigure();
            pathFig.StartPoint = p1;


            Point leftFin = new Point(p1.X + lineSize * 2.0, p1.Y + lineSize * 4.0);
            Point rightFin = new Point(p1.X - lineSize * 2.0, p1.Y + lineSize * 4.0);

            LineSegment seg1 = new LineSegment();
            seg1.Point = leftFin;
            pathFig.Segments.Add(seg1);

            LineSegment seg2 = new LineSegment();
            seg2.Point = rightFin;
            pathFig.Segments.Add(seg2);

            LineSegment seg3 = new LineSegment();
            seg3.Point = p1;
            pathFig.Segments.Add(seg3);


            // Closed and filled, so the tip and both fins form a solid triangle under the Nonzero
            // rule.
            pathFig.IsClosed = true;
            pathFig.IsFilled = true;

            pathGeo.Figures.Add(pathFig);

            pathGeo.FillRule = System.Windows.Media.FillRule.Nonzero;
            System.Windows.Media.RotateTransform myRotateTransform = new System.Windows.Media.RotateTransform();
            myRotateTransform.Angle = angle - 90;
            myRotateTransform.CenterX = p1.X;
            myRotateTransform.CenterY = p1.Y; 
            pathGeo.Transform = myRotateTransform;


            return pathGeo;
        }
         
        /// <summary>
        /// Tip at p2 and fins drawn toward +Y, then rotated about p2 by (angle of p1→p2) + 90°, so
        /// the base points back toward p1. With p1 = MidPoint and p2 = EndPoint, the tip sits on
        /// EndPoint and the body lies along the curve.
        /// </summary>
        public static PathGeometry ConverseAllow(Point p2, Point p1, double lineSize)
        {
            double angle = Math.Atan2(p2.Y - p1.Y, p2.X - p1.X) * 180 / Math.PI;

            PathGeometry pathGeo = new PathGeometry();

            PathFigure pathFig = new PathFigure();
            pathFig.StartPoint = p2;


            Point leftFin = new Point(p2.X + lineSize * 2.0, p2.Y + lineSize * 4.0);
            Point rightFin = new Point(p2.X - lineSize * 2.0, p2.Y + lineSize * 4.0);

            LineSegment seg1 = new LineSegment();
            seg1.Point = leftFin;
            pathFig.Segments.Add(seg1);

            LineSegment seg2 = new LineSegment();
            seg2.Point = rightFin;
            pathFig.Segments.Add(seg2);

            LineSegment seg3 = new LineSegment();
            seg3.Point = p2;
            pathFig.Segments.Add(seg3);

            // Adds a fourth segment back to the left fin. The figure is not marked closed, unlike
            // the one in SingleAllow.
            LineSegment seg4 = new LineSegment();
            seg4.Point = new Point(leftFin.X, leftFin.Y);
            pathFig.Segments.Add(seg4);

            System.Windows.Media.RotateTransform myRotateTransform = new System.Windows.Media.RotateTransform();
            myRotateTransform.Angle = angle + 90;
            myRotateTransform.CenterX = p2.X;
            myRotateTransform.CenterY = p2.Y;

            pathGeo.Figures.Add(pathFig);
            pathGeo.Transform = myRotateTransform;
            return pathGeo;
        }
        #endregion

        /// <summary>
        /// Copies the current PathData reference without rebuilding, so it reflects the last
        /// SetArcPath run.
        /// </summary>
        public void ApplyOverViewData()
        {
            OverViewPathData = PathData;
        }
    }
}
