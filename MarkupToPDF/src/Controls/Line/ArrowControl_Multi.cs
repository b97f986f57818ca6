/*
 * Draws an arrow with one or two straight legs, from StartPoint through an optional MiddlePoint to
 * EndPoint, with a filled triangular head at EndPoint. Geometry is built only once the template
 * supplies the Path part: OnApplyTemplate caches it and calls SetArrowMultiPath, and later changes
 * to the points, the point list or the dash pattern rebuild it through PointValueChanged.
 * SetArrowMultiPath reuses one GeometryGroup field that holds the head and the polyline, publishes
 * it as PathData and copies it to OverViewPathData. updateControl moves the first three entries of
 * PointSet into the three point properties, and each of those assignments can trigger a rebuild.
 */
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows.Shapes;
namespace MarkupToPDF.Controls.Line
{
    /// <summary>
    /// All drawing inputs are dependency properties, and the look comes from the theme style found
    /// through DefaultStyleKey, which must provide the Path part named below.
    /// </summary>
    public class ArrowControl_Multi : global::MarkupToPDF.Common.CommentUserInfo, IDisposable, INotifyPropertyChanged, IMarkupCommonData,IDashControl, IPath
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public static readonly DependencyProperty IsSelectedProperty;
        public static readonly DependencyProperty ControlTypeProperty;
        public static readonly DependencyProperty OverViewPathDataProperty;
        public static readonly DependencyProperty UserIDProperty;
        public static readonly DependencyProperty LineSizeProperty;
        public static readonly DependencyProperty DashSizeProperty;
        public static readonly DependencyProperty StrokeColorProperty;
        public static readonly DependencyProperty PathDataProperty;
        public static readonly DependencyProperty StartPointProperty;
        public static readonly DependencyProperty EndPointProperty;
        public static readonly DependencyProperty MiddlePointProperty;
        public static readonly DependencyProperty PointSetProperty;
        /// <summary>
        /// OnApplyTemplate looks this name up in the control template, so the template must contain
        /// a Path with exactly this name.
        /// </summary>
        private const string PART_ArrowMultiPath = "PART_ArrowMultiPath";
        public Path Base_ArrowMultiPath = null;
        /// <summary>
        /// The same group object is cleared and refilled on every rebuild, so PathData keeps
        /// referring to one instance for the control's lifetime.
        /// </summary>
        GeometryGroup instanceGroup = new GeometryGroup();
        /// <summary>
        /// Runs once for the type. Besides registering the properties, it merges the library's
        /// generic.xaml into the application resources, so Application.Current must exist before
        /// the first use of this type, or the static constructor fails.
        /// </summary>
        static ArrowControl_Multi()
        {
            IsSelectedProperty = DependencyProperty.Register("IsSelected"
                                            , typeof(bool)
                                            , typeof(ArrowControl_Multi)
                                            , new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));
            ControlTypeProperty = DependencyProperty.Register("ControlType"
                                            , typeof(ControlType)
                                            , typeof(ArrowControl_Multi)
                                            , new FrameworkPropertyMetadata(ControlType.ArrowMultiLine));
            OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData"
                                           , typeof(Geometry)
                                           , typeof(ArrowControl_Multi), new PropertyMetadata(null));
            UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(ArrowControl_Multi), new PropertyMetadata(null));
            // LineSize has no change callback. A new value changes the head size only at the next
            // rebuild caused by something else. With the default of 3, the head is 18 units long
            // and 18 wide.
            LineSizeProperty = DependencyProperty.Register("LineSize", typeof(double), typeof(ArrowControl_Multi), new PropertyMetadata((double)3));
            // Changing DashSize rebuilds through PointValueChanged, which copies the pattern into
            // the Path's StrokeDashArray again.
            DashSizeProperty = DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(ArrowControl_Multi), new PropertyMetadata(new DoubleCollection() { 99999099 }, new PropertyChangedCallback(PointValueChanged)));
            StrokeColorProperty = DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(ArrowControl_Multi), new PropertyMetadata(new SolidColorBrush(Colors.Red)));
            PathDataProperty = DependencyProperty.Register("PathData"
                                         , typeof(Geometry)
                                         , typeof(ArrowControl_Multi), null);

            StartPointProperty = DependencyProperty.Register("StartPoint"
                                           , typeof(Point)
                                           , typeof(ArrowControl_Multi), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            EndPointProperty = DependencyProperty.Register("EndPoint"
                                           , typeof(Point)
                                           , typeof(ArrowControl_Multi), new PropertyMetadata(new Point(100, 100), new PropertyChangedCallback(PointValueChanged)));
            MiddlePointProperty = DependencyProperty.Register("MiddlePoint"
                                         , typeof(Point)
                                         , typeof(ArrowControl_Multi), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            // The default list held in metadata is a single object shared by every instance.
            PointSetProperty = DependencyProperty.Register("PointSet"
                                         , typeof(List<Point>)
                                         , typeof(ArrowControl_Multi), new PropertyMetadata(new List<Point>(), new PropertyChangedCallback(PointValueChanged)));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ArrowControl_Multi)
                                        , new FrameworkPropertyMetadata(typeof(ArrowControl_Multi)));

            ResourceDictionary dictionary = new ResourceDictionary();
            dictionary.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dictionary);
            Debug.WriteLine("resource Count :" + Application.Current.Resources.MergedDictionaries.Count);
        }
        public ArrowControl_Multi()
        {
            this.DefaultStyleKey = typeof(ArrowControl_Multi);
            // Gives each control its own list instead of the shared metadata default.
            this.PointSet = new List<Point>();
        }

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// This callback is shared by the point, point-list and dash properties. Before the
        /// template is applied, Base_ArrowMultiPath is null and nothing is built; OnApplyTemplate
        /// uses the stored values later. After that, any change rebuilds the whole geometry from
        /// the current StartPoint, MiddlePoint, EndPoint and DashSize.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowControl_Multi instance = (ArrowControl_Multi)sender;
            if (e.OldValue != e.NewValue && instance.Base_ArrowMultiPath != null)
            {

                instance.SetValue(e.Property, e.NewValue);

                instance.SetArrowMultiPath();
            }
        }

        public string UserID
        {
            get
            {
                return (string)this.GetValue(UserIDProperty);
            }
            set
            {
                // The setter writes the value and raises PropertyChanged only when the id differs,
                // so assigning the same id again notifies nobody.
                if (this.UserID != value)
                {
                    this.SetValue(UserIDProperty, value);
                    this.OnPropertyChanged("UserID");
                }
            }
        }



        public double LineSize
        {
            get
            {
                return (double)this.GetValue(LineSizeProperty);
            }
            set
            {
                if (this.LineSize != value)
                {
                    this.SetValue(LineSizeProperty, value);
                }
            }
        }

        public Geometry OverViewPathData
        {
            get
            {
                return (Geometry)this.GetValue(OverViewPathDataProperty);
            }
            set
            {
                this.SetValue(OverViewPathDataProperty, value);
                this.OnPropertyChanged("OverViewPathData");
            }
        }

        public bool IsSelected
        {
            get
            {
                return (bool)this.GetValue(IsSelectedProperty);
            }
            set
            {
                this.SetValue(IsSelectedProperty, value);

            }
        }

        public ControlType ControlType
        {
            get
            {
                return (ControlType)this.GetValue(ControlTypeProperty);
            }
            set
            {
                this.SetValue(ControlTypeProperty, value);
            }
        }

        public DoubleCollection DashSize
        {
            get
            {
                return (DoubleCollection)this.GetValue(DashSizeProperty);
            }
            set
            {
                if (this.DashSize != value)
                {
                    this.SetValue(DashSizeProperty, value);
                }
            }
        }
        /// <summary>
        /// The rebuild never reads this list; updateControl is what copies its first three points
        /// into StartPoint, MiddlePoint and EndPoint. Adding items to the existing list is not a
        /// property change, so only assigning a new list fires the callback.
        /// </summary>
        public List<Point> PointSet
        {
            get
            {
                return (List<Point>)this.GetValue(PointSetProperty);
            }
            set
            {
                this.SetValue(PointSetProperty, value);
            }
        }

        public SolidColorBrush StrokeColor
        {
            get
            {
                return (SolidColorBrush)this.GetValue(StrokeColorProperty);
            }
            set
            {
                if (this.StrokeColor != value)
                {
                    this.SetValue(StrokeColorProperty, value);

                }
            }
        }

        public Geometry PathData
        {
            get
            {
                return (Geometry)this.GetValue(PathDataProperty);
            }
            set
            {
                this.SetValue(PathDataProperty, value);
            }
        }

        public Point EndPoint
        {
            get
            {
                return (Point)this.GetValue(EndPointProperty);
            }
            set
            {
                this.SetValue(EndPointProperty, value);
            }
        }
        public Point StartPoint
        {
            get
            {
                return (Point)this.GetValue(StartPointProperty);
            }
            set
            {
                this.SetValue(StartPointProperty, value);
            }
        }

        public Point MiddlePoint
        {
            get
            {
                return (Point)this.GetValue(MiddlePointProperty);
            }
            set
            {
                this.SetValue(MiddlePointProperty, value);
                // Unlike UserID, this raises PropertyChanged on every assignment, even when the
                // value is unchanged.
                this.OnPropertyChanged("MiddlePoint");
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The part is cached after base.OnApplyTemplate so the rebuild below has a target. If
            // the template lacks the part, the as cast gives null and the call that follows
            // throws.
            Base_ArrowMultiPath = this.GetTemplateChild(PART_ArrowMultiPath) as System.Windows.Shapes.Path;

            SetArrowMultiPath();

        }

        /// <summary>
        /// Copies the current PathData reference. SetArrowMultiPath already does this at its end,
        /// so a separate call only matters after PathData has been assigned from outside.
        /// </summary>
        public void ApplyOverViewData()
        {
            this.OverViewPathData = PathData;
        }

        /// <summary>
        /// Precondition: Base_ArrowMultiPath is set, which means the template has been applied. The
        /// Path's dash array is replaced by the entries of DashSize, not appended to. The group
        /// ends up with two children: first the arrowhead from SingleAllow, then the polyline.
        /// </summary>
        public void SetArrowMultiPath()
        {
            Base_ArrowMultiPath.StrokeDashArray.Clear();
            foreach (double i in DashSize)
            {
                Base_ArrowMultiPath.StrokeDashArray.Add(i);
            }
            Base_ArrowMultiPath.StrokeDashCap = PenLineCap.Square;

            instanceGroup.Children.Clear();


            PathFigure pathFigure = new PathFigure();
            pathFigure.StartPoint = StartPoint;

            // The first segment ends where the figure starts, which gives a zero-length leg before
            // the middle and end legs are added.
            LineSegment startSegment = new LineSegment();
            startSegment.Point = StartPoint;
            pathFigure.Segments.Add(startSegment);

            // A MiddlePoint of (0,0) means there is no bend. The line is then one leg and the head
            // is aimed along Start to End; otherwise the head follows the last leg, Middle to End.
            // A bend placed exactly at the origin is therefore drawn as a straight arrow.
            if (MiddlePoint == new Point(0, 0))
            {
                instanceGroup.Children.Add(SingleAllow(StartPoint, EndPoint, LineSize));
            }

            else
            {
                instanceGroup.Children.Add(SingleAllow(MiddlePoint, EndPoint, LineSize));
                LineSegment middleSegment = new LineSegment();
                middleSegment.Point = MiddlePoint;
                pathFigure.Segments.Add(middleSegment);
            }
            LineSegment endSegment = new LineSegment();
            endSegment.Point = EndPoint;

            pathFigure.Segments.Add(endSegment);

            PathGeometry pathGeometry = new PathGeometry();
            pathGeometry.Figures.Add(pathFigure);


            // With IsFilled false, the open polyline adds no fill area, so only the head figure
            // can take the Path's Fill; with a bend, the two legs would otherwise enclose a filled
            // triangle.
            pathFigure.IsFilled = false;
            instanceGroup.Children.Add(pathGeometry);
            this.PathData = instanceGroup;
            this.OverViewPathData = PathData;
        }



        /// <summary>
        /// Returns a closed, filled triangle whose tip is at p1 and whose base faces p2. It is
        /// built pointing up the screen, with base corners at p1.X ± 3·lineSize and p1.Y +
        /// 6·lineSize, then rotated about p1. Example: p1 = (100,100), p2 = (100,200), lineSize 3.
        /// The angle is 90°, so the rotation is 0 and the corners stay at (109,118) and (91,118).
        /// The tip points up, away from p2. Callers pass the tail point first and the tip second.
        /// </summary>
        public static PathGeometry SingleAllow(Point p2, Point p1, double lineSize)
        {
            double dRotation = Math.Atan2(p2.Y - p1.Y, p2.X - p1.X) * 180.0 / Math.PI;//屏幕坐标系下，顺时针单位：度
            PathGeometry geometry = new PathGeometry();
            PathFigure figure = new PathFigure();
            figure.StartPoint = p1;
            Point p12 = new Point(p1.X + lineSize * 3, p1.Y + lineSize * 6);
            Point p13 = new Point(p1.X - lineSize * 3, p1.Y + lineSize * 6);
            LineSegment l2 = new LineSegment();
            l2.Point = p12;
            figure.Segments.Add(l2);

            LineSegment l3 = new LineSegment();
            l3.Point = p13;
            figure.Segments.Add(l3);

            LineSegment l4 = new LineSegment();
            l4.Point = p1;
            figure.Segments.Add(l4);
            figure.IsClosed = true;
            figure.IsFilled = true;
            geometry.Figures.Add(figure);
            geometry.FillRule = FillRule.Nonzero;
            RotateTransform rotateTransform = new RotateTransform();
            // Subtracting 90 lines up the unrotated base direction, straight down at 90°, with the
            // direction from p1 to p2. For p2 directly right of p1 the angle is 0 and the rotation
            // is −90°, which swings the base to the right of the tip.
            rotateTransform.Angle = dRotation - 90;
            rotateTransform.CenterX = p1.X;
            rotateTransform.CenterY = p1.Y;
            geometry.Transform = rotateTransform;
            return geometry;
        }

        protected void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// PointSet must hold at least three points, or the indexer throws. Once the template is
        /// applied, each assignment that changes a value triggers its own rebuild. The intermediate
        /// builds therefore mix the new start with the old middle and end, and only the last one
        /// reflects all three. A middle entry of (0,0) yields a straight arrow.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            MiddlePoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
        }

        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
        }
    }
}
