/*
 * Draws a revision cloud: a quadrilateral given by StartPoint, LeftBottomPoint, EndPoint and
 * TopRightPoint, with each edge replaced by a chain of circular arcs. Changes to the corners,
 * angle, centre, dash pattern, paint mode or point set run PointValueChanged. Once OnApplyTemplate
 * has found the two template paths, that callback rebuilds everything through SetRectCloud; before
 * that, the values are only stored. SetRectCloud styles both paths and builds the filled
 * quadrilateral into PathSubData. It then asks GenerateLineWithCloud for one open arc figure per
 * edge and collects them into PathData, which is mirrored into OverViewPathData. PointSet holds
 * the same four corners by index: CloseSettingPoint copies the corners into it, and updateControl
 * copies them back out.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Generic;
using System.ComponentModel;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;

namespace MarkupToPDF.Controls.Shape
{
    public class RectCloudControl : CommentUserInfo,IDisposable, IPath, IMarkupCommonData, INotifyPropertyChanged, IShapeControl, IDashControl
    {
        #region 상수 & 멤버변수  --------------------------------------------------
        /// <summary>
        /// Names of the two Path parts the control template must supply; SetRectCloud uses both
        /// without a null check.
        /// </summary>
        private const string PART_ArcPath = "PART_ArcPath";
        private const string PART_BodyPath = "PART_BodyPath";
        
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public MouseMode mousemode
        {
            get { return (MouseMode)GetValue(mousemodeProperty); }
            set { SetValue(mousemodeProperty, value); OnPropertyChanged("mousemode"); }
        }
        public double LineSize
        {
            get { return (double)GetValue(LineSizeProperty); }
            set { if (LineSize != value) { SetValue(LineSizeProperty, value); } }
        }
        public DoubleCollection DashSize
        {
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set { if (DashSize != value) { SetValue(DashSizeProperty, value); } }
        }
        public string UserID
        {
            get { return (string)GetValue(UserIDProperty); }
            set { if (UserID != value) { SetValue(UserIDProperty, value); OnPropertyChanged("UserID"); } }
        }
        public PaintSet Paint
        {
            get { return (PaintSet)GetValue(PaintProperty); }
            set { if (Paint != value) { SetValue(PaintProperty, value); } }
        }
        public SolidColorBrush FillColor
        {
            get { return (SolidColorBrush)GetValue(FillColorProperty); }
            set { if (FillColor != value) { SetValue(FillColorProperty, value); } }
        }
        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
            set { if (StrokeColor != value) { SetValue(StrokeColorProperty, value); } }
        }
        public Geometry OverViewPathData
        {
            get { return (Geometry)GetValue(OverViewPathDataProperty); }
            set { SetValue(OverViewPathDataProperty, value); OnPropertyChanged("OverViewPathData"); }
        }
        public Geometry PathData
        {
            get { return (Geometry)GetValue(PathDataProperty); }
            set { SetValue(PathDataProperty, value); }
        }
        public Geometry PathSubData
        {
            get { return (Geometry)GetValue(PathSubDataProperty); }
            set { SetValue(PathSubDataProperty, value); }
        }
        public Point EndPoint
        {
            get { return (Point)GetValue(EndPointProperty); }
            set { SetValue(EndPointProperty, value); }
        }
        public Point StartPoint
        {
            get { return (Point)GetValue(StartPointProperty); }
            set { SetValue(StartPointProperty, value); }
        }

        public List<Point> PointSet
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set { SetValue(PointSetProperty, value); }
        }
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public ControlType ControlType
        {
            get { return (ControlType)GetValue(ControlTypeProperty); }
            set { SetValue(ControlTypeProperty, value); }
        }
        public double Toler
        {
            get { return _toler; }
            set { _toler = value; }
        }
        /// <summary>
        /// SetRectCloud overwrites this on every rebuild with 5% of the diagonal, so a value set
        /// from outside lasts only until the next rebuild.
        /// </summary>
        public double ArcLength
        {
            get { return _arcLength; }
            set { _arcLength = value; }
        }
        public bool Fill
        {
            get { return _fill; }
            set { _fill = value; }
        }

        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set { if (Angle != value) { SetValue(AngleProperty, value); } }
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
        /// <summary>
        /// The outline runs StartPoint, LeftBottomPoint, EndPoint, TopRightPoint, so StartPoint and
        /// EndPoint are opposite corners and their distance is the diagonal.
        /// </summary>
        public Point LeftBottomPoint
        {
            get { return (Point)GetValue(LeftBottomPointProperty); }
            set { SetValue(LeftBottomPointProperty, value); OnPropertyChanged("LeftBottomPoint"); }
        }
        public Point TopRightPoint
        {
            get { return (Point)GetValue(TopRightPointProperty); }
            set { SetValue(TopRightPointProperty, value); OnPropertyChanged("TopRightPoint"); }
        }

        #region 의존 속성 등록  -----------------------------------------------------

        public static readonly DependencyProperty mousemodeProperty =
        DependencyProperty.Register("mousemode", typeof(MouseMode), typeof(RectangleControl),
        new PropertyMetadata(MouseMode.None, new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty IsSelectedProperty =
                DependencyProperty.Register("IsSelected", typeof(bool), typeof(RectCloudControl),
                new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));

        public static readonly DependencyProperty ControlTypeProperty =
            DependencyProperty.Register("ControlType", typeof(ControlType), typeof(RectCloudControl),
            new FrameworkPropertyMetadata(Common.ControlType.RectCloud));

        public static readonly DependencyProperty OverViewPathDataProperty =
            DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(RectCloudControl),
            new PropertyMetadata(null));

        /// <summary>
        /// LineSize has no change callback, so a new value does not redraw the cloud.
        /// </summary>
        public static readonly DependencyProperty LineSizeProperty =
    DependencyProperty.Register("LineSize", typeof(double), typeof(RectCloudControl),
    new PropertyMetadata(3.0));
        public static readonly DependencyProperty UserIDProperty =
            DependencyProperty.Register("UserID", typeof(string), typeof(RectCloudControl),
            new PropertyMetadata(null));

        public static readonly DependencyProperty DashSizeProperty =
DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(RectCloudControl),
new PropertyMetadata(new DoubleCollection() { 99999999 },
new PropertyChangedCallback(PointValueChanged)));

        /// <summary>
        /// Neither colour has a change callback; new brushes reach the paths only on the next
        /// SetRectCloud, for example through ChangePaint.
        /// </summary>
        public static readonly DependencyProperty FillColorProperty =
            DependencyProperty.Register("FillColor", typeof(SolidColorBrush), typeof(RectCloudControl),
            new PropertyMetadata(new SolidColorBrush(System.Windows.Media.Colors.Red)));

        public static readonly DependencyProperty PaintProperty =
        DependencyProperty.Register("Paint", typeof(PaintSet), typeof(RectCloudControl),
        new PropertyMetadata(PaintSet.None, new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty StrokeColorProperty =
            DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(RectCloudControl),
            new PropertyMetadata(new SolidColorBrush(System.Windows.Media.Colors.Red)));



        /// <summary>
        /// Registered without metadata, so the default is null and there is no callback; assigning
        /// these never triggers a rebuild.
        /// </summary>
        public static readonly DependencyProperty PathDataProperty =
            DependencyProperty.Register("PathData", typeof(Geometry), typeof(RectCloudControl),null);

        public static readonly DependencyProperty PathSubDataProperty =
            DependencyProperty.Register("PathSubData", typeof(Geometry), typeof(RectCloudControl), null);


        public static readonly DependencyProperty EndPointProperty =
        DependencyProperty.Register("EndPoint", typeof(Point), typeof(RectCloudControl),
        new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty StartPointProperty =
        DependencyProperty.Register("StartPoint", typeof(Point), typeof(RectCloudControl),
        new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty TopRightPointProperty =
        DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(RectCloudControl),
        new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty LeftBottomPointProperty =
        DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(RectCloudControl),
        new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        
        public static readonly DependencyProperty PointSetProperty =
        DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(RectCloudControl),
        new PropertyMetadata(new List<Point>(), new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty AngleProperty =
DependencyProperty.Register("Angle", typeof(double), typeof(RectCloudControl),
        new PropertyMetadata(0.0, new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty CenterXProperty =
        DependencyProperty.Register("CenterX", typeof(double), typeof(RectCloudControl),
        new PropertyMetadata(0.0, new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty CenterYProperty =
        DependencyProperty.Register("CenterY", typeof(double), typeof(RectCloudControl),
        new PropertyMetadata(0.0, new PropertyChangedCallback(PointValueChanged)));

        #endregion


        #region 구현부  -------------------------------------------------------------
        /// <summary>
        /// Runs once before the first instance: it registers the default style key and merges
        /// generic.xaml into the application resources. This needs Application.Current to exist,
        /// otherwise reading its Resources throws.
        /// </summary>
        static RectCloudControl()
        {
             DefaultStyleKeyProperty.OverrideMetadata(typeof(RectCloudControl),
                  new FrameworkPropertyMetadata(typeof(RectCloudControl)));
            
            ResourceDictionary resourceDictionaryControlStyle = new ResourceDictionary();
            resourceDictionaryControlStyle.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(resourceDictionaryControlStyle);
        }

        public RectCloudControl()
        {
            // Gives each instance its own empty list instead of the single list object held in the
            // metadata default. Base_ArcPath is still null here, so the change callback does not
            // rebuild.
            PointSet = new List<Point>();
        }

        /// <summary>
        /// Redraws only after OnApplyTemplate has set Base_ArcPath. Earlier changes are just
        /// stored, and the SetRectCloud call in OnApplyTemplate draws them.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RectCloudControl ctrl = ((RectCloudControl)sender);
            
            if (e.OldValue != e.NewValue && ctrl.Base_ArcPath != null)
            {
                ctrl.SetValue(e.Property, e.NewValue);
                ctrl.SetRectCloud();
            }
        }
        
        /// <summary>
        /// Both stay null until OnApplyTemplate; PointValueChanged treats a non-null Base_ArcPath
        /// as the sign that drawing is possible.
        /// </summary>
        public Path Base_ArcPath = null;
        public Path Base_BodyPath = null;
        private double _toler = 1.0;
        private double _arcLength = 30;
        private bool _fill = false;
        
        #region OnApplyTemplate  ----------------------------------------------------
        /// <summary>
        /// Looks up the two named parts, then draws the cloud from whatever property values were
        /// set before the template existed.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Base_ArcPath = GetTemplateChild(PART_ArcPath) as Path;
            Base_BodyPath = GetTemplateChild(PART_BodyPath) as Path;
            
            SetRectCloud();
        }
        #endregion

        /// <summary>
        /// Only the mousemode, UserID, OverViewPathData, LeftBottomPoint and TopRightPoint setters
        /// raise this; setting those properties via SetValue directly raises nothing.
        /// </summary>
        protected void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        /// <summary>
        /// Forces a full garbage collection and suppresses finalization for this control.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty callback, so selection changes leave the drawn geometry as it is.
        /// </summary>
        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        
        /// <summary>
        /// Replaced by a fresh PathGeometry on each rebuild, so a geometry already handed to
        /// PathData is not modified by later rebuilds.
        /// </summary>
        private PathGeometry _pathGeometry = new PathGeometry();
        public void SetRectCloud() {
            // Makes sure the template has been applied so Base_ArcPath and Base_BodyPath are
            // assigned; if either part is missing from the template, the next lines throw.
            ApplyTemplate();
            PathFigure bodyFigure = new PathFigure();
            // Both paths get the same dash pattern. The arrays are cleared first so a rebuild does
            // not append to the previous pattern.
            Base_ArcPath.StrokeDashArray.Clear();
            Base_BodyPath.StrokeDashArray.Clear();
            foreach (var item in DashSize)  {
                Base_ArcPath.StrokeDashArray.Add(item);
                Base_BodyPath.StrokeDashArray.Add(item);
            }
            // Arc path brushes are set only in the Fill and Hatch cases. With None the arc path
            // keeps its earlier brushes, and any unlisted PaintSet value changes no brush at all.
            switch (Paint) {
                case PaintSet.None:
                    bodyFigure.IsFilled = false;
                    Base_BodyPath.Fill = null;
                    Base_BodyPath.Stroke = null;
                    break;
                case PaintSet.Fill:
                    // Fill mode gives the body a thin 0.5 outline in the stroke colour and fills
                    // both paths with FillColor.
                    Base_BodyPath.Stroke = StrokeColor;
                    Base_BodyPath.StrokeThickness = 0.5;
                    Base_ArcPath.Stroke = StrokeColor;
                    Base_ArcPath.Fill = FillColor;
                    Base_BodyPath.Fill = FillColor;
                    break;
                case PaintSet.Hatch:
                    // Hatch mode hides the body outline and fills both paths with a hatch brush
                    // made from StrokeColor and 0.3; the arc path's stroke is left unchanged.
                    Base_BodyPath.Stroke = new SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    Base_BodyPath.StrokeThickness = 2.0;
                    Base_BodyPath.Fill = HatchMake.CreateHatchBrush(StrokeColor, 0.3);
                    Base_ArcPath.Fill = HatchMake.CreateHatchBrush(StrokeColor, 0.3);
                    bodyFigure.IsFilled = true;
                    break;
                default:
                    break;
            }
            // The body quadrilateral is built only when painted; with None, PathSubData keeps
            // whatever geometry it held before.
            if(Paint != PaintSet.None) {
                bodyFigure.StartPoint = StartPoint;
                // The first segment returns to StartPoint, a zero-length step. The outline then
                // visits LeftBottomPoint, EndPoint and TopRightPoint, and IsClosed adds the edge
                // back to StartPoint.
                LineSegment ls0 = new LineSegment();
                ls0.Point = StartPoint;
                bodyFigure.Segments.Add(ls0);
                LineSegment ls1 = new LineSegment();
                ls1.Point = LeftBottomPoint;
                bodyFigure.Segments.Add(ls1);
                LineSegment ls2 = new LineSegment();
                ls2.Point = EndPoint;
                bodyFigure.Segments.Add(ls2);
                LineSegment ls3 = new LineSegment();
                ls3.Point = TopRightPoint;
                bodyFigure.Segments.Add(ls3);
                PathGeometry subValue = new PathGeometry();
                subValue.Figures = new PathFigureCollection();
                bodyFigure.IsClosed = true;
                subValue.Figures.Add(bodyFigure);
                PathSubData = subValue;
            }
            // Example: StartPoint (0,0) and EndPoint (300,400) give a diagonal of 500 and an arc
            // length of 25.
            double diagonal = MathSet.DistanceTo(StartPoint, EndPoint);
            ArcLength = diagonal*0.05;

            // Floor for small shapes: a diagonal of 100 gives 5, which is raised to 10, so tiny
            // clouds still get visible bumps.
            if (ArcLength <=10) {
                ArcLength = 10;
            }
            System.Diagnostics.Debug.WriteLine(ArcLength);
            // Only the sign of the area is used. Positive makes every arc sweep clockwise;
            // otherwise the arcs keep ArcSegment's default counterclockwise sweep.
            double area = MathSet.AreaOf(new List<Point>()
            {
                StartPoint,LeftBottomPoint,EndPoint,TopRightPoint
            });

            bool reverseArc =area>0;
            _pathGeometry = new PathGeometry();
            // One open figure per edge, in the same corner order as the body, so the cloud is four
            // separate figures rather than one continuous one.
            var geometry = GenerateLineWithCloud(StartPoint, LeftBottomPoint, ArcLength, reverseArc);

            _pathGeometry.Figures.Add(geometry);
            geometry = GenerateLineWithCloud(LeftBottomPoint, EndPoint, ArcLength, reverseArc);
            _pathGeometry.Figures.Add(geometry);
            geometry = GenerateLineWithCloud(EndPoint, TopRightPoint, ArcLength, reverseArc);

            _pathGeometry.Figures.Add(geometry);
            geometry = GenerateLineWithCloud(TopRightPoint, StartPoint, ArcLength, reverseArc);
            _pathGeometry.Figures.Add(geometry);
            // The edge figures are created unfilled; they become filled only when a paint mode is
            // active.
            if(Paint!=PaintSet.None) {
                foreach (PathFigure item in _pathGeometry.Figures) {
                    item.IsFilled = true;
                }
            }
            // PathData must be set before ApplyOverViewData, which copies it into
            // OverViewPathData.
            PathData = _pathGeometry;
            ApplyOverViewData();
        }
        #endregion    
        
        #region 메서드  -------------------------------------------------------------

        /// <summary>
        /// If Paint actually changes and the template is applied, the property callback already
        /// rebuilds. The explicit call also redraws when Paint is unchanged, which picks up new
        /// colours.
        /// </summary>
        public void ChangePaint(PaintSet state)
        {
            Paint = state;
            SetRectCloud();
        }
        /// <summary>
        /// PointSet must already hold at least four points; on the empty list from the constructor,
        /// the first assignment throws ArgumentOutOfRangeException.
        /// </summary>
        public void CloseSettingPoint()
        {
            PointSet[0] = StartPoint;
            PointSet[1] = LeftBottomPoint;
            PointSet[2] = EndPoint;
            PointSet[3] = TopRightPoint;
        }

        public void ApplyOverViewData()
        {
            OverViewPathData = PathData;
        }

        /// <summary>
        /// Each assignment fires PointValueChanged, so with the template applied the cloud is
        /// rebuilt four times. Intermediate rebuilds mix new and old corners, and only the last
        /// reflects all four; PointSet needs at least four entries.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            LeftBottomPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
            TopRightPoint = new Point(PointSet[3].X, PointSet[3].Y);
        }
        #endregion




        /// <summary>
        /// Builds one edge of the cloud from p1 to p2 as a single open figure of arcs. For a
        /// 100-long edge with arcLength 20, arcs end at 20, 40 and 60, and a last arc spans the
        /// remaining 40. The last arc therefore covers between one and two arc lengths.
        /// </summary>
        public static PathFigure GenerateLineWithCloud(Point p1, Point p2,double arcLength,bool reverse) {
            PathFigure figure = new PathFigure();
            
            figure.StartPoint = p1;

            double l = arcLength;

            var dx = p2.X - p1.X;
            var dy = p2.Y - p1.Y;
            // dist is the edge length; arcCount below is how many arc lengths fit in it, possibly
            // fractional.
            double dist = global::MarkupToPDF.Controls.Common.MathSet.DistanceTo(p1, p2);

            // Uses absolute differences, so the angle is always in 0 to 90 degrees whatever the
            // edge direction; for dx = -3 and dy = 4 it is about 53.13.
            double angle = Math.Atan2(Math.Abs(dy), Math.Abs(dx)) * 180 / Math.PI;

            
            // Tracks where the last loop arc ended, and stays at p1 when the loop adds no arc.
            var dot = new Point(p1.X, p1.Y);
            double arcCount = dist / l;
            // Turns dx and dy into a unit vector. A zero-length edge divides by zero, but nothing
            // then uses them: arcCount is 0, so the loop and the final arc are both skipped and
            // the figure has only its start point.
            dx /= dist; dy /= dist;
            double k = 1;
            
                // Stopping at arcCount - 1 leaves at least one arc length for the final arc. An
                // edge shorter than two arc lengths skips the loop, and a single arc spans the
                // whole edge.
                for (; (k) < (arcCount - 1); k++) {
                    // The radius is 0.8 of the chord, which keeps the chord below twice the radius
                    // so the arc fits exactly; a chord of 20 gets a radius of 16.
                    ArcSegment arcSegment =
                            new ArcSegment() {
                                Size = new Size(l * 0.8, l * 0.8),
                                Point = new Point(p1.X + k * dx * l, p1.Y + k * dy * l)
                            };
                    dot = arcSegment.Point;
                    arcSegment.RotationAngle = (angle + 90);
                    if(reverse) arcSegment.SweepDirection = SweepDirection.Clockwise;
                    figure.Segments.Add(arcSegment);
                }
                // Since k is at least 1, this holds for any positive arcCount, so every edge of
                // nonzero length ends with an arc that lands exactly on p2.
                if (arcCount > k || arcCount > 0) {
                    // The final chord is recomputed from dot to p2, so its radius scales with the
                    // leftover length rather than the nominal arc length.
                    l = global::MarkupToPDF.Controls.Common.MathSet.DistanceTo(dot, p2);
                    ArcSegment arcSegment =
                            new ArcSegment() {
                                Size = new Size(l * 0.8, l * 0.8),
                                Point = new Point(p2.X, p2.Y)
                            };
               
                    // Unlike the loop arcs, the final arc uses the edge angle without the extra 90
                    // degrees.
                    arcSegment.RotationAngle = angle;
                    if(reverse) arcSegment.SweepDirection = SweepDirection.Clockwise;
                    figure.Segments.Add(arcSegment);
                }
            
            


            // Returned open and unfilled; SetRectCloud switches IsFilled on afterwards when a
            // paint mode is active.
            figure.IsClosed = false;
            figure.IsFilled = false;


            return figure;
        }


    }
}
