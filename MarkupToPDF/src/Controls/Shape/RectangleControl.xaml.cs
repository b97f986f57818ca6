/*
 * Draws a rectangle markup as a WPF templated control whose outline is a closed four-corner path
 * geometry. Corner points, dash pattern and paint mode are dependency properties. Their change
 * callbacks rebuild the geometry through SetRectPath once the template part "PART_RectPath" has
 * been found. OnApplyTemplate finds that part and does the first build, and updateControl copies a
 * four-point PointSet into the corners. SetRectPath writes the finished figure to both PathData
 * and OverViewPathData. Most setters also raise PropertyChanged.
 */
namespace MarkupToPDF.Controls.Shape
{
    using global::MarkupToPDF.Common;
    using global::MarkupToPDF.Controls.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;

    /// <summary>
    /// 사각형 컨트롤
    /// </summary>
    public class RectangleControl : CommentUserInfo, IDisposable, INotifyPropertyChanged, IMarkupCommonData, IShapeControl, IPath, IDashControl
    {
        //컨트롤 이름 선언
        private const string PART_RectPath = "PART_RectPath";
        public static readonly DependencyProperty UserIDProperty;        
        /// <summary>
        /// Template Path that receives the dash array and fill brush; it stays null until the
        /// template is applied, and PointValueChanged and AngleValueChanged skip rebuilding while
        /// it is null.
        /// </summary>
        public Path Base_RectPath { get; set; }
        public static readonly DependencyProperty mousemodeProperty;
        /// <summary>
        /// 마우스 모드 속성 설정(마우스 모드에 따라 동작 제어)
        /// </summary>
        public MouseMode mousemode
        {
            // Registered with default MouseMode.None; its change callback is PointValueChanged, so
            // a new mode rebuilds the path once the template part exists.
            get { return (MouseMode)GetValue(mousemodeProperty); }
            set
            {
                this.SetValue(mousemodeProperty, value);
                this.OnPropertyChanged("mousemode");
            }
        }

        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
            set
            {
                this.SetValue(StrokeColorProperty, value);
                this.OnPropertyChanged("StrokeColor");
            }
        }

        public double LineSize
        {
            // Defaults to 3.0; SetRectPath does not read it, so a new value does not rebuild the
            // geometry on its own.
            get { return (double)GetValue(LineSizeProperty); }
            set
            {
                this.SetValue(LineSizeProperty, value);
                this.OnPropertyChanged("LineSize");
            }
        }

        public Geometry PathData
        {
            // Receives the PathGeometry built by SetRectPath; registered without metadata, so it
            // starts as null and has no change callback.
            get { return (Geometry)GetValue(PathDataProperty); }
            set
            {
                this.SetValue(PathDataProperty, value);
                this.OnPropertyChanged("PathData");
            }
        }

        /// <summary>
        /// Holds the same geometry object as PathData after each SetRectPath, copied by
        /// ApplyOverViewData.
        /// </summary>
        public Geometry OverViewPathData
        {
            get { return (Geometry)GetValue(OverViewPathDataProperty); }
            set
            {
                this.SetValue(OverViewPathDataProperty, value);
                this.OnPropertyChanged("OverViewPathData");
            }
        }

        public SolidColorBrush FillColor
        {
            // Ends as null after every SetRectPath, which clears it after the Path's Fill has been
            // assigned, so read the Path's Fill rather than this value to see the current brush.
            get { return (SolidColorBrush)GetValue(FillColorProperty); }
            set
            {
                this.SetValue(FillColorProperty, value);
                this.OnPropertyChanged("FillColor");
            }
        }

        public DoubleCollection DashSize
        {
            // Values are copied into the Path's StrokeDashArray, where WPF measures them in
            // multiples of the stroke thickness; the default {1.0, 1.0} gives dashes and gaps as
            // long as the line is thick.
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set
            {
                // DoubleCollection is a reference type, so this test compares instances: a new
                // collection with the same numbers is still stored. Unlike most setters here, no
                // PropertyChanged is raised.
                if (DashSize != value)
                {
                    this.SetValue(DashSizeProperty, value);
                }
            }
        }

        public Point StartPoint
        {
            // First corner of the figure; SetRectPath starts and closes the outline here, and
            // PointSet[0] feeds it in updateControl.
            get { return (Point)GetValue(StartPointProperty); }
            set
            {
                this.SetValue(StartPointProperty, value);
                this.OnPropertyChanged("StartPoint");
            }
        }

        public Point SetPoint
        {
            // OnSetCansvasChanged places the control on its Canvas from these coordinates whenever
            // CanvasX or CanvasY changes.
            get { return (Point)GetValue(SetPointProperty); }
            set
            {
                this.SetValue(SetPointProperty, value);
                this.OnPropertyChanged("SetPoint");
            }
        }
        /// <summary>
        /// 마우스 시작 포인트
        /// </summary>
        public Point OriginPoint
        {
            get { return (Point)GetValue(OriginPointProperty); }
            set
            {
                this.SetValue(OriginPointProperty, value);
                this.OnPropertyChanged("OriginPoint");
            }
        }

        public Point TopRightPoint
        {
            // Fourth corner visited by the outline, after EndPoint and before returning to
            // StartPoint; filled from PointSet[3].
            get { return (Point)GetValue(TopRightPointProperty); }
            set
            {
                this.SetValue(TopRightPointProperty, value);
                this.OnPropertyChanged("TopRightPoint");
            }
        }

        public Point LeftBottomPoint
        {
            // Second corner visited, straight after StartPoint; filled from PointSet[1].
            get { return (Point)GetValue(LeftBottomPointProperty); }
            set
            {
                this.SetValue(LeftBottomPointProperty, value);
                this.OnPropertyChanged("LeftBottomPoint");
            }
        }

     

        public Point EndPoint
        {
            // Corner diagonally opposite StartPoint in the outline order; filled from PointSet[2].
            get { return (Point)GetValue(EndPointProperty); }
            set
            {
                this.SetValue(EndPointProperty, value);
                this.OnPropertyChanged("EndPoint");
            }
        }

        public bool IsSelected
        {
            get
            {
                // Defaults to false; its change callback IsSelectedChanged has an empty body, so
                // selection alone changes nothing drawn.
                return (bool)this.GetValue(IsSelectedProperty);
            }
            set
            {
                this.SetValue(IsSelectedProperty, value);
                this.OnPropertyChanged("IsSelected");
            }
        }

        public ControlType ControlType
        {
            // SetRectPath only applies the Paint modes while this equals ControlType.Rectangle,
            // which is the registered default; any other value leaves the fill settings untouched.
            get { return (ControlType)GetValue(ControlTypeProperty); }
            set
            {
                this.SetValue(ControlTypeProperty, value);
                this.OnPropertyChanged("ControlType");
            }
        }

        public List<Point> PointSet
        {
            // Expected by updateControl to hold at least four points in the order start,
            // left-bottom, end, top-right; the constructor gives each instance its own empty list.
            get { return (List<Point>)GetValue(PointSetProperty); }
            set
            {
                this.SetValue(PointSetProperty, value);
            }

        }

        public double CanvasX
        {
            get { return (double)GetValue(CanvasXProperty); }
            set
            {
                // Skips equal values, so no callback or event fires when the coordinate is
                // unchanged.
                if (CanvasX != value)
                {
                    this.SetValue(CanvasXProperty, value);
                    this.OnPropertyChanged("CanvasX");
                }
            }
        }

        public double CanvasY
        {
            get { return (double)GetValue(CanvasYProperty); }
            set
            {
                if (CanvasY != value)
                {
                    this.SetValue(CanvasYProperty, value);
                    this.OnPropertyChanged("CanvasY");
                }
            }
        }

        public PaintSet Paint
        {
            // Defaults to PaintSet.None; a changed value rebuilds the path through
            // PointValueChanged, but the setter raises no PropertyChanged.
            get { return (PaintSet)GetValue(PaintProperty); }
            set
            {
                if (Paint != value)
                {
                    this.SetValue(PaintProperty, value);
                }
            }
        }

        public double Angle
        {
            // Changes rebuild the path through AngleValueChanged, but SetRectPath does not read
            // the angle when it lays out the corners.
            get { return (double)this.GetValue(AngleProperty); }
            set
            {
                if (this.Angle != value)
                {
                    this.SetValue(AngleProperty, value);
                }
            }
        }


        public static readonly DependencyProperty IsSelectedProperty;
        public static readonly DependencyProperty ControlTypeProperty;
        public static readonly DependencyProperty StrokeColorProperty;
        public static readonly DependencyProperty LineSizeProperty;
        public static readonly DependencyProperty DashSizeProperty;
        public static readonly DependencyProperty PathDataProperty;
        public static readonly DependencyProperty OverViewPathDataProperty;
        public static readonly DependencyProperty PaintProperty;
        public static readonly DependencyProperty FillColorProperty;
        public static readonly DependencyProperty CanvasXProperty;
        public static readonly DependencyProperty CanvasYProperty;
        public static readonly DependencyProperty TopRightPointProperty;
        public static readonly DependencyProperty LeftBottomPointProperty;
        public static readonly DependencyProperty StartPointProperty;
        public static readonly DependencyProperty SetPointProperty;
        public static readonly DependencyProperty OriginPointProperty;
        public static readonly DependencyProperty AngleProperty;
        public static readonly DependencyProperty PointSetProperty;
        public static readonly DependencyProperty EndPointProperty;
        #region 마크업 읽어 올 때

        public string UserID
        {
            get { return (string)this.GetValue(UserIDProperty); }
            set
            {
                if (UserID != value)
                {
                    this.SetValue(UserIDProperty, value);
                    this.OnPropertyChanged("UserID");
                }
            }
        }

        #endregion

        /// <summary>
        /// 캔버스 좌표값 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs for CanvasX and CanvasY changes; the new coordinate itself is not used for
            // placement, only SetPoint's X and Y.
            RectangleControl d = (RectangleControl)sender;
            // OldValue and NewValue are typed object, so != compares the boxed references and
            // passes whenever WPF reports a change.
            if (e.OldValue != e.NewValue)
            {
                if (d != null)
                {
                    d.SetValue(e.Property, e.NewValue);

                    // Canvas.SetLeft and SetTop only affect layout when the control's parent is a
                    // Canvas.
                    Canvas.SetLeft(d, d.SetPoint.X);
                    Canvas.SetTop(d, d.SetPoint.Y);
                }
            }
        }

        /// <summary>
        /// Unlike PointValueChanged, it does not wait for Base_RectPath, because SetRectPath
        /// applies the template itself before drawing.
        /// </summary>
        public static void OnUpdateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RectangleControl m = (RectangleControl)sender;
            if (e.OldValue != e.NewValue)
            {
                if (m != null)
                {
                    m.SetValue(e.Property, e.NewValue);
                    m.SetRectPath();

                }
            }
        }

        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RectangleControl m = (RectangleControl)sender;
            if (e.OldValue != e.NewValue)
            {
                // Before the template is applied there is nothing to draw into; the new value is
                // already stored, and OnApplyTemplate picks it up when it calls SetRectPath.
                if (m.Base_RectPath != null)
                {

                    m.SetValue(e.Property, e.NewValue);
                    m.SetRectPath();
                }
            }
        }

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
           
            
        }

        /// <summary>
        /// Shared callback for the four corners, SetPoint, OriginPoint, DashSize, Paint and
        /// mousemode: any of them rebuilds the whole geometry rather than editing one segment.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RectangleControl m = (RectangleControl)sender;
            if (e.OldValue != e.NewValue)
            {
                if (m.Base_RectPath != null)
                {
                    m.SetValue(e.Property, e.NewValue);
                    m.SetRectPath();
                }
                
               
            }
        }
        /// <summary>
        /// Rebuilds the dash pattern, fill and outline from the current property values. It does
        /// nothing if the template part cannot be found after ApplyTemplate, and each call replaces
        /// PathData with a new geometry.
        /// </summary>
        public void SetRectPath()
        {
            // Makes sure the template has been applied so Base_RectPath can be set when this runs
            // before the control is first laid out.
            this.ApplyTemplate();
      
            if (Base_RectPath != null)
            {
                // Cleared first so an old pattern does not remain; with DashSize null the array
                // stays empty and the line draws solid.
                Base_RectPath.StrokeDashArray.Clear();
                if (DashSize != null)
                {
                    foreach (double d in DashSize)
                    {
                        Base_RectPath.StrokeDashArray.Add(d);
                    }
                    Base_RectPath.StrokeDashCap = PenLineCap.Square;
                }


                // IsClosed joins the last point back to the first, so the outline is one closed
                // loop even without the fourth segment.
                PathFigure pathFigure = new PathFigure { IsClosed = true };
                if (ControlType == ControlType.Rectangle)
                {
                    switch (Paint)
                    {
                        // Base_RectPath.Fill is not reset here, but IsFilled false keeps the
                        // interior from being painted with any earlier brush.
                        case PaintSet.None:
                            FillColor = null;
                            pathFigure.IsFilled = false;

                            break;
                        case PaintSet.Fill:
                            // Solid fill uses the outline colour, so a red stroke gives a red
                            // interior.
                            FillColor = StrokeColor;
                            Base_RectPath.Fill = FillColor;
                            pathFigure.IsFilled = true;
                            break;
                        case PaintSet.Hatch:
                            // Hatch fill is built from the stroke colour; FillColor is left as it
                            // was in this case.
                            Base_RectPath.Fill = HatchMake.CreateHatchBrush(StrokeColor, 0.3);
                            pathFigure.IsFilled = true;
                            break;
                    }
                }

                // Corners are visited in the order Start, LeftBottom, End, TopRight, Start: with
                // Start (0,0), LeftBottom (0,50), End (100,50) and TopRight (100,0) this traces
                // the 100 by 50 rectangle's edges in turn. The points are used as given, so
                // inconsistent corners give a crossed or skewed shape.
                pathFigure.StartPoint = StartPoint;

                LineSegment lineSegment1 = new LineSegment();
                lineSegment1.Point = LeftBottomPoint;
                pathFigure.Segments.Add(lineSegment1);

                LineSegment lineSegment2 = new LineSegment();
                lineSegment2.Point = EndPoint;
                pathFigure.Segments.Add(lineSegment2);

                LineSegment lineSegment3 = new LineSegment();
                lineSegment3.Point = TopRightPoint;
                pathFigure.Segments.Add(lineSegment3);

                LineSegment lineSegment4 = new LineSegment();
                lineSegment4.Point = StartPoint;
                pathFigure.Segments.Add(lineSegment4);

                PathGeometry pathGeometry = new PathGeometry();
                pathGeometry.Figures = new PathFigureCollection();
                
                pathGeometry.Figures.Add(pathFigure);
                
                // Cleared after the Path's Fill has been set; the brush assigned above remains on
                // the Path.
                FillColor = null;
                // Assigning PathData raises PropertyChanged, and then the overview copy is updated
                // so both hold the new geometry.
                this.PathData = pathGeometry;
                ApplyOverViewData();
            }
        }

        public void ApplyOverViewData()
        {
            // Shares the same Geometry instance rather than building a separate one.
            OverViewPathData = PathData;
        }

        static RectangleControl()
        {
            #region UserIDProperty

            // Default null; the setter only stores and notifies when the ID actually differs.
            UserIDProperty =
                DependencyProperty.Register("UserID", typeof(string), typeof(RectangleControl), new PropertyMetadata(null));

            #endregion

            #region MouseModeProperty

            // Registered before the other properties in this constructor, with PointValueChanged
            // as the callback.
            mousemodeProperty =
                DependencyProperty.Register("mousemode", typeof(MouseMode), typeof(RectCloudControl),
                                             new PropertyMetadata(MouseMode.None, new PropertyChangedCallback(PointValueChanged)));

            #endregion

            #region IsSelectedProperty
            IsSelectedProperty =
                DependencyProperty.Register("IsSelected", typeof(bool), typeof(RectangleControl), new FrameworkPropertyMetadata(false, IsSelectedChanged));
            #endregion

            #region ControlTypeProperty
            ControlTypeProperty =
                DependencyProperty.Register("ControlType", typeof(ControlType), typeof(RectangleControl), new FrameworkPropertyMetadata(ControlType.Rectangle));
            #endregion

            #region StrokeColorProperty
            StrokeColorProperty =
                DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(RectangleControl),
                                             new PropertyMetadata(new SolidColorBrush(Colors.Red)));
            #endregion

            #region LineSizeProperty
            LineSizeProperty =
                DependencyProperty.Register("LineSize", typeof(double), typeof(RectangleControl),
                                             new PropertyMetadata(3.0));
            #endregion

            #region DashSizeProperty
            // A single default DoubleCollection instance is used by every control that never sets
            // DashSize.
            DashSizeProperty =
                DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(RectangleControl), new PropertyMetadata(new DoubleCollection() { 1.0, 1.0 }, new PropertyChangedCallback(PointValueChanged)));
            #endregion

            #region PathDataProperty
            PathDataProperty =
                DependencyProperty.Register("PathData", typeof(Geometry), typeof(RectangleControl), null);
            #endregion

            #region OverViewPathDataProperty
            OverViewPathDataProperty =
                DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(RectangleControl), null);
            #endregion

            #region Paint
            PaintProperty =
                DependencyProperty.Register("Paint", typeof(PaintSet), typeof(RectangleControl), new PropertyMetadata(PaintSet.None, new PropertyChangedCallback(PointValueChanged)));
            #endregion

            #region FillColor
            // The white default only lasts until the first SetRectPath, which sets this property
            // to null.
            FillColorProperty =
                DependencyProperty.Register("FillColor", typeof(SolidColorBrush), typeof(RectangleControl), new PropertyMetadata(new SolidColorBrush(Colors.White)));
            #endregion

            #region CanvasXProperty
            // CanvasX and CanvasY share OnSetCansvasChanged, so changing either one places the
            // control at SetPoint.
            CanvasXProperty =
                DependencyProperty.Register("CanvasX", typeof(double), typeof(RectangleControl), new PropertyMetadata(0d, OnSetCansvasChanged));
            #endregion

            #region CanvasYProperty
            CanvasYProperty =
                DependencyProperty.Register("CanvasY", typeof(double), typeof(RectangleControl), new PropertyMetadata(0d, OnSetCansvasChanged));
            #endregion

            #region TopRightPointProperty
            TopRightPointProperty =
                DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(RectangleControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            #endregion

            #region LeftBottomPointProperty
            LeftBottomPointProperty =
                DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(RectangleControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            #endregion

            #region StartPointProperty
            StartPointProperty =
                DependencyProperty.Register("StartPoint", typeof(Point), typeof(RectangleControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            #endregion

            #region SetPointProperty
            SetPointProperty =
                DependencyProperty.Register("SetPoint", typeof(Point), typeof(RectangleControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            #endregion

            #region OriginPointProperty
            OriginPointProperty =
                DependencyProperty.Register("OriginPoint", typeof(Point), typeof(RectangleControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            #endregion

            #region AngleProperty
            AngleProperty =
                DependencyProperty.Register("Angle", typeof(double), typeof(RectangleControl), new PropertyMetadata(0.0, AngleValueChanged));
            #endregion

            #region PointSetProperty
            // Each control gets its own PointSet list in its constructor.
            PointSetProperty =
                DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(RectangleControl), new PropertyMetadata(new List<Point>()));
            #endregion

            #region EndPointProperty
            EndPointProperty =
                    DependencyProperty.Register("EndPoint", typeof(Point), typeof(RectangleControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            #endregion


            // Points the default style lookup at this type, so the template containing
            // PART_RectPath comes from the theme dictionary merged below.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RectangleControl), new FrameworkPropertyMetadata(typeof(RectangleControl)));

            // Runs once per application domain, since this is the static constructor; it needs
            // Application.Current to exist, or the merge throws NullReferenceException.
            ResourceDictionary dict = new ResourceDictionary();
            dict.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dict);
        }

        public RectangleControl()
        {
            // Replaces the shared default list so points added to one control do not appear in
            // another.
            PointSet = new List<Point>();
        }

        /// <summary>
        /// 컨트롤 탬플릿 변경
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // If the template has no element with this name or it is not a Path, the control shows
            // no outline and later callbacks keep skipping their rebuilds.
            this.Base_RectPath = this.GetTemplateChild(PART_RectPath) as Path;
            if (Base_RectPath == null) return;

            // Draws the outline from whatever property values were stored before the template
            // existed.
            this.SetRectPath();
            this.Base_RectPath.Focus();

            
        }
        /// <summary>
        /// 컨트롤 업데이트
        /// </summary>
        public void updateControl()
        {
            // Requires PointSet to hold at least four points, or indexing throws
            // ArgumentOutOfRangeException. Each assignment fires PointValueChanged and rebuilds
            // the path, so four rebuilds occur; the intermediate ones mix new and old corners, and
            // only the last matches all four points.
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            LeftBottomPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
            TopRightPoint = new Point(PointSet[3].X, PointSet[3].Y);
        }

        private void OnPropertyChanged(string name)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// 타입 변경
        /// </summary>
        /// <param name="state"></param>
        public void ChangePaint(PaintSet state)
        {
            // If the paint mode differs, the Paint callback has already rebuilt the path; the
            // explicit rebuild below also covers an unchanged mode and a template not yet applied.
            Paint = state;
            SetRectPath();
        }

        #region "INotifyPropertyChanged" 멤버
        /// <summary>
        /// 프로퍼티 변경 이벤트
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Forces a full garbage collection and suppresses finalization; the control releases
            // none of its own fields here.
            GC.Collect();
            GC.SuppressFinalize(this);


        }
       
    }
  
        #endregion
}
