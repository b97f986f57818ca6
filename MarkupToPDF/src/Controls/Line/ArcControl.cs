/*
 * Draws a markup arc as a quadratic Bezier curve from StartPoint to EndPoint, using MidPoint as
 * the control point, in a templated WPF control. The static constructor registers the dependency
 * properties, and most of their change callbacks call SetArcPath. The callbacks redraw only after
 * OnApplyTemplate has found the template's Path part, so earlier changes are just stored and are
 * drawn when the template is applied. SetArcPath rebuilds one reused GeometryGroup and publishes
 * it through PathData and OverViewPathData. A MidPoint of exactly (0,0) is treated as unset: a
 * control point is computed beside the chord, on the side chosen by Clock, and written back. When
 * isTransOn is true, a triangular arrowhead is added at each end.
 */
namespace MarkupToPDF.Controls.Line
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    using global::MarkupToPDF.Controls.Common;
    using global::MarkupToPDF.Common;

    public class ArcControl : CommentUserInfo, IDisposable, System.ComponentModel.INotifyPropertyChanged, IMarkupCommonData, IDashControl, IPath
    {
        /// <summary>
        /// Name of the Path part looked up in OnApplyTemplate. SetArcPath dereferences that part
        /// directly, so the control's template must contain a Path with this name.
        /// </summary>
        const string PART_ArcPath = "PART_ArcPath";

        #region 의존 속성 선언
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
        #endregion

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region 생성자 - 각종 MarkupToPDF.Control.Line에서 사용하는 속성 초기화
        /// <summary>
        /// Runs once for the type, before first use. Its last step merges generic.xaml into
        /// Application.Current.Resources, so an Application object must already exist when the
        /// first ArcControl is touched.
        /// </summary>
        static ArcControl()
        {
            IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool),
                typeof(ArcControl), new FrameworkPropertyMetadata(false, IsSelectedChanged));

            ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(ControlType)
               , typeof(ArcControl), new FrameworkPropertyMetadata(ControlType.ArcLine));


            OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData", typeof(Geometry)
              , typeof(ArcControl), new PropertyMetadata(null));

            UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(ArcControl), new PropertyMetadata(null));

            // Default stroke width of 3. SingleAllow and ConverseAllow also use LineSize to size
            // the arrowheads.
            LineSizeProperty = DependencyProperty.Register("LineSize", typeof(Double),
              typeof(ArcControl), new PropertyMetadata(3d));


            // Only assigning a different collection fires PointValueChanged. Adding to or removing
            // from the current collection triggers no redraw.
            DashSizeProperty = DependencyProperty.Register("DashSize", typeof(DoubleCollection),
            typeof(ArcControl), new PropertyMetadata(new DoubleCollection() { 99999999.0}, PointValueChanged));

           // stroke 색 초기값
            StrokeColorProperty = DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush),
             typeof(ArcControl), new PropertyMetadata(new SolidColorBrush(Colors.Red)));

            // Passing null metadata gives a null default and no change callback. This property is
            // only the output that SetArcPath writes.
            PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry),
                typeof(ArcControl), null);

            // Chooses which side of the chord the computed control point lies on. It is read only
            // while MidPoint is (0,0).
            ClockProperty = DependencyProperty.Register("Clock", typeof(Boolean),
                typeof(ArcControl), new PropertyMetadata(false));

            // StartPoint, MidPoint and EndPoint share PointValueChanged, so moving any of them
            // redraws the arc once the template is applied.
            StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point),
              typeof(ArcControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));

            MidPointProperty = DependencyProperty.Register("MidPoint", typeof(Point),
               typeof(ArcControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));

            EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point),
                typeof(ArcControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));


            // Each control gets its own list in its constructor. Changing its contents in place
            // raises no change callback.
            PointSetProperty = DependencyProperty.Register("PointSet"
                , typeof(List<Point>), typeof(ArcControl)
                , new PropertyMetadata(new List<Point>(), PointValueChanged));

            isTransOnProperty = DependencyProperty.Register("isTransOn", typeof(bool),
              typeof(ArcControl), new PropertyMetadata(false));

            // Registered under the name "AngleValue". Both the AngleValue and Angle wrappers read
            // and write this one property.
            AngleProperty = DependencyProperty.Register("AngleValue"
                , typeof(double), typeof(ArcControl)
                , new PropertyMetadata(0.0, AngleValueChanged));

            // CenterX and CenterY only trigger a redraw through OnCenterXYChanged.
            CenterXProperty = DependencyProperty.Register("CenterX"
                , typeof(double), typeof(ArcControl)
                , new PropertyMetadata(0.0, OnCenterXYChanged));

            CenterYProperty = DependencyProperty.Register("CenterY"
                 , typeof(double), typeof(ArcControl)
                 , new PropertyMetadata(0.0, OnCenterXYChanged));

            // Makes WPF look up the default template from a style keyed by this type, which is
            // expected in the generic.xaml merged below.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ArcControl),
                new FrameworkPropertyMetadata(typeof(ArcControl)));

            ResourceDictionary dictionary = new ResourceDictionary();
            dictionary.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dictionary);
        }
        #endregion

        #region 라인 관련 속성 선언
        /// <summary>
        /// Null until OnApplyTemplate runs. Every change callback checks it so that no redraw is
        /// attempted before the template part exists.
        /// </summary>
        public Path Base_ArcPath = null;
        /// <summary>
        /// Both geometries are reused across redraws rather than recreated, so PathData and
        /// OverViewPathData keep referring to the same GeometryGroup instance.
        /// </summary>
        PathGeometry pathGeometry = new PathGeometry();
        GeometryGroup instanceGroup = new GeometryGroup();
        #endregion

        #region Overide Method,PropertyChanged
        /// <summary>
        /// 라인 컨트롤 생성자
        /// </summary>
        public ArcControl()
        {
            this.DefaultStyleKey = typeof(ArcControl);
            // Gives each instance its own list instead of the single list object held as the
            // property's default value.
            this.PointSet = new List<Point>();
        }
        /// <summary>
        /// 플러그인 종료 혹은 포커스 해제 시 Dispose() 실행
        /// </summary>
        public void Dispose()
        {
            // Forces a garbage collection and suppresses finalization of this instance.
            GC.Collect();
            GC.SuppressFinalize(this);
            new Control();
        }
        #endregion

        ///// <summary>
        /// PropertyChanged event 한번에 사용하기 위한 Method
        /// </summary>
        /// <param name="propName"></param>
        protected void OnPropertyChanged(string propName)
        {
            // Skips raising the event when no handler is attached.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
        }

        #region Static 의존 속성 Event

        /// <summary>
        /// 컨트롤의 선택 여부를 판단하는 Event(미사용중)(선택 여부에 따른 adornerlayer 선택 혹은 불선택)
        /// </summary>
        /// <param name="sender">MarkupToPDF.Control.Line 객체</param>
        /// <param name="e"></param>
        public static void IsSelectedChanged(DependencyObject sender,
                                DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Point 값이 변경되었을 때 호출되는 Event
        /// (컨트롤의 여러 지점이 변경되었을 경우 다시 컨트롤을 초기화)
        /// </summary>
        /// <param name="sender">MarkupToPDF.Control.Line 객체</param>
        /// <param name="e"></param>
        public static void PointValueChanged(DependencyObject sender,
                                DependencyPropertyChangedEventArgs e)
        {

            // Before Base_ArcPath is set, the new value is only stored. OnApplyTemplate later
            // draws with whatever values are current at that time.
            ArcControl self = (ArcControl)sender;
            if (e.OldValue != e.NewValue && self.Base_ArcPath != null)
            {
                self.SetValue(e.Property, e.NewValue);
                self.SetArcPath();
            }
        }

        /// <summary>
        /// 컨트롤의 Angle 값이 변경되었을 때 호출되는 Event
        /// (콘트롤을 특정 각도로 회전 시키기위해 사용)
        /// </summary>
        /// <param name="sender">MarkupToPDF.Control.Line 객체</param>
        /// <param name="e"></param>
        public static void AngleValueChanged(DependencyObject sender,
                                DependencyPropertyChangedEventArgs e)
        {

            // Same guard as PointValueChanged. The angle value itself is not read by SetArcPath
            // here; a change only causes a full redraw.
            ArcControl self = (ArcControl)sender;
            if (e.OldValue != e.NewValue && self.Base_ArcPath != null)
            {
                self.SetValue(e.Property, e.NewValue);
                self.SetArcPath();
            }
        }

        /// <summary>
        /// 컨트롤의 CenterX Y 값이 변경되었을 때 호출되는 Event
        /// </summary>
        /// <param name="sender">MarkupToPDF.Control.Line 객체</param>
        /// <param name="e"></param>
        public static void OnCenterXYChanged(DependencyObject sender,
                                DependencyPropertyChangedEventArgs e)
        {

            ArcControl self = (ArcControl)sender;
            if (e.OldValue != e.NewValue && self.Base_ArcPath != null)
            {
                self.SetValue(e.Property, e.NewValue);
                self.SetArcPath();
            }
        }
        #endregion

        #region promperties

        public string UserID   // property
        {
            get { return (string)GetValue(UserIDProperty); }
            set {
                // Raises PropertyChanged only when the value actually differs from the stored one.
                if (UserID != value)
                {
                    SetValue(UserIDProperty, value);
                    OnPropertyChanged("UserID");
                }
            }
        }

        public Double LineSize   // property
        {
            get { return (Double)GetValue(LineSizeProperty); }
            set
            {
                // LineSize has no change callback and raises no PropertyChanged, so a new width
                // appears only at the next redraw caused by another property.
                if (!(LineSize == value))
                {
                    SetValue(LineSizeProperty, value);
                }
            }
        }

        public Boolean Clock   // property
        {
            get { return (Boolean)GetValue(ClockProperty); }
            set
            {
                // Raises PropertyChanged but does not redraw. The new side is used at the next
                // SetArcPath, and only if MidPoint is still (0,0).
                if (!(Clock == value))
                {
                    SetValue(ClockProperty, value);
                    OnPropertyChanged("Clock");
                }
            }
        }

        public DoubleCollection DashSize   // property
        {
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set
            {
                // == on DoubleCollection compares references, so a different collection holding
                // equal values is still stored and fires the redraw callback.
                if (!(DashSize == value))
                {
                    SetValue(DashSizeProperty, value);
                }
            }
        }

        public List<Point> PointSet   // property
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set {  SetValue(PointSetProperty, value); }
        }

        public double CenterX   // property
        {
            get { return (double)GetValue(CenterXProperty); }
            set { SetValue(CenterXProperty, value); }
        }

        public double CenterY   // property
        {
            get { return (double)GetValue(CenterYProperty); }
            set { SetValue(CenterYProperty, value); }
        }

        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
            set
            {
                if (!(StrokeColor == value))
                {
                    SetValue(StrokeColorProperty, value);
                }
            }
        }

        public Geometry OverViewPathData
        {
            get { return (Geometry)GetValue(OverViewPathDataProperty); }
            set
            {
                // Always raises PropertyChanged, even when the same geometry object is assigned
                // again.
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

        public Boolean IsSelected
        {
            get { return (Boolean)GetValue(IsSelectedProperty); }
            set
            {
                SetValue(IsSelectedProperty, value);
            }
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
        /// Same storage as AngleValue. This setter skips the write when the value is unchanged,
        /// while AngleValue always writes.
        /// </summary>
        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set
            {
                if (!(Angle == value))
                {
                    SetValue(AngleProperty, value);
                }
            }
        }
        public Point EndPoint
        {
            get { return (Point)GetValue(EndPointProperty); }
            set
            {
                // SetValue runs the redraw callback before PropertyChanged is raised, so listeners
                // see the updated PathData. The same order holds for StartPoint and MidPoint.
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

        public Boolean isTransOn
        {
            get { return (Boolean)GetValue(isTransOnProperty); }
            set {

                // No change callback. Turning the arrowheads on or off takes effect at the next
                // redraw.
                SetValue(isTransOnProperty, value);
                OnPropertyChanged("isTransOn");
            }
        }
        #endregion

        #region 컨트롤 테밀릿 적용 , 라인 초기화
        /// <summary>
        /// Tempulate Method Override
        /// Tempate를 적용단계에서 라인을 초기화(시점에 따라서 None Reference Issue 발생가능)
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // GetTemplateChild returns null if the part is missing, and the as cast yields null
            // for a part that is not a Path.
            Base_ArcPath = this.GetTemplateChild(PART_ArcPath) as Path;
           
            // Draws with the current property values, including any set before the template
            // existed.
            SetArcPath();
        }

        /// <summary>
        /// 데이터 소스 등록 후에 컨트롤에 속성 저장
        /// </summary>
        public void updateControl()
        {
            // PointSet must hold at least three points, otherwise indexing throws. Each assignment
            // can redraw on its own, so the first redraw combines the new StartPoint with the old
            // MidPoint and EndPoint.
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            MidPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
        }

        public void setClock()
        {
            // Only flips the flag. The arc changes at the next redraw, and only while MidPoint is
            // (0,0).
            if (Clock)
            {
                Clock = false;
            }
            else
            {
                Clock = true;
            }
        }

        /// <summary>
        /// 다른 변환이나 드래그 등으로 AdornerLayer 조작을 감지하여 라인 그리기
        /// </summary>
        public void SetArcPath()
        {
            // Looks up Base_ArcPath if the template has not been applied yet. If the part is still
            // missing, the next line throws.
            this.ApplyTemplate();

            // Copies the values into the path's own dash array, so later in-place edits to
            // DashSize are not seen by the path.
            Base_ArcPath.StrokeDashArray.Clear();
            foreach (var item in DashSize)
            {
                Base_ArcPath.StrokeDashArray.Add(item);

            }

            PathFigure pFigure;
            QuadraticBezierSegment bezierSegment;
            // Removes the previous arc and arrowheads before the new ones are added.
            this.instanceGroup.Children.Clear();
            pFigure = new PathFigure();

            pFigure.StartPoint = StartPoint;
            bezierSegment = new QuadraticBezierSegment();
            Point MiddlePoint = MidPoint;
            // An exact (0,0) MidPoint means "not set". For example, if getMiddle is (5,0),
            // getDirVec is (1,0) and distance is 10, then with Clock false Dir is (0,1) and
            // MidPoint becomes (5,10). With Clock true it becomes (5,-10).
            if (MidPoint == new Point(0, 0))
            {
                double DirX = 0.0;
                double DirY = 0.0;
                Point getMiddle = MathSet.getMiddlePoint(StartPoint, EndPoint);
                Point getDirVec = MathSet.GetNormVectorBetween(StartPoint, EndPoint);
                double distance = MathSet.DistanceTo(StartPoint, EndPoint);

                // Rotates the chord direction by 90°: Clock false maps (dx, dy) to (-dy, dx),
                // Clock true maps it to (dy, -dx).
                if (Clock == false)
                {
                    DirX = -getDirVec.Y;
                    DirY = getDirVec.X;
                }
                else
                {
                    DirX = getDirVec.Y;
                    DirY = -getDirVec.X;
                }

                Point vector = new Point(DirX * distance, DirY * distance);

                // Writing MidPoint back stores the generated point, so later moves of StartPoint
                // or EndPoint do not recompute it. The write re-enters PointValueChanged, which
                // runs SetArcPath again with the new value before this call continues.
                MidPoint = new Point(vector.X + getMiddle.X, vector.Y + getMiddle.Y);
            }
            // MidPoint is the Bezier control point, so the curve bends toward it without passing
            // through it. With start (0,0), control (5,10) and end (10,0), the point at t = 0.5 is
            // (5,5).
            bezierSegment.Point1 = MidPoint;
            bezierSegment.Point2 = EndPoint;
            pFigure.Segments.Add(bezierSegment);
                        
            // Replacing the figure collection drops the previous redraw's figure from the shared
            // PathGeometry.
            pathGeometry.Figures = new PathFigureCollection();
            pathGeometry.Figures.Add(pFigure);

            // The arc is open and unfilled, so only its stroke is visible.
            pFigure.IsFilled = false;
            pFigure.IsClosed = false;

            instanceGroup.Children.Add(pathGeometry);
            if (isTransOn)
            {
                // SingleAllow puts a tip at StartPoint with its body toward MidPoint, and
                // ConverseAllow puts a tip at EndPoint with its body toward MidPoint, so both
                // arrowheads point outward along the end tangents.
                instanceGroup.Children.Add(SingleAllow(MidPoint, StartPoint, LineSize));
                instanceGroup.Children.Add(ConverseAllow(EndPoint, MidPoint, LineSize));
                // Fills the closed arrowhead figures with the stroke color. The Fill is not reset
                // when isTransOn is false.
                Base_ArcPath.Fill = StrokeColor;


            }
            instanceGroup.FillRule = FillRule.Nonzero;

                // Both outputs refer to the same group, so the overview geometry matches the drawn
                // one.
                PathData = instanceGroup;
                OverViewPathData = PathData;
        }

        /// <summary>
        /// Builds a triangle whose tip is at p1 and whose base is 4·lineSize wide and 4·lineSize
        /// away, drawn first pointing along +Y. It is then rotated about p1 by the angle of p1→p2
        /// minus 90°, which turns +Y toward p2. With lineSize 3, the base corners start at (p1.X±6,
        /// p1.Y+12).
        /// </summary>
        public static PathGeometry SingleAllow(Point p2, Point p1, double lineSize)
        {
            double dx = p2.X - p1.X;
            double dy = p2.Y - p1.Y;
            double angleDeg = Math.Atan2(dy, dx) * 180 / Math.PI;
            PathGeometry geo = new PathGeometry();

            PathFigure f = new PathFigure();
            f.StartPoint = p1;

            Point pJ = new Point(p1.X + 2 * lineSize, p1.Y + 4 * lineSize);
            Point pK = new Point(p1.X - 2 * lineSize, p1.Y + 4 * lineSize);

            LineSegment s1 = new LineSegment();
            s1.Point = pJ;
            f.Segments.Add(s1);
            LineSegment s2 = new LineSegment();
            s2.Point = pK;
            f.Segments.Add(s2);
            LineSegment s3 = new LineSegment();
            s3.Point = p1;
            f.Segments.Add(s3);
            f.IsClosed = true;
            f.IsFilled = true;

            geo.Figures.Add(f);
            geo.FillRule = FillRule.Nonzero;

            RotateTransform rotateT = new RotateTransform();
            // Atan2 gives the direction from p1 to p2 in degrees. Subtracting 90 lines up the
            // triangle's +Y body with that direction.
            rotateT.Angle = angleDeg - 90;
            rotateT.CenterX = p1.X;
            rotateT.CenterY = p1.Y;
            geo.Transform = rotateT;

            return geo;
        }
        /// <summary>
        /// Mirrors SingleAllow at p2. Rotating by the p1→p2 angle plus 90° turns the +Y body back
        /// toward p1, so the tip at p2 points away from p1. The figure is closed by a fourth
        /// segment back to pJ instead of IsClosed.
        /// </summary>
        public static PathGeometry ConverseAllow(Point p2, Point p1, double lineSize)
        {
            double dx = p2.X - p1.X;
            double dy = p2.Y - p1.Y;
            double angleDeg = Math.Atan2(dy, dx) * 180 / Math.PI;
            PathGeometry geo = new PathGeometry();
            
            PathFigure f = new PathFigure();
            f.StartPoint = p2;
            Point pJ = new Point(p2.X + 2 * lineSize, p2.Y + 4 * lineSize);
            Point pK = new Point(p2.X - 2 * lineSize, p2.Y + 4 * lineSize);
            
            LineSegment s1 = new LineSegment();
            s1.Point = pJ;
            f.Segments.Add(s1);
            LineSegment s2 = new LineSegment();
            s2.Point = pK;
            f.Segments.Add(s2);
            LineSegment s3 = new LineSegment();
            s3.Point = p2;
            f.Segments.Add(s3);
            LineSegment s4 = new LineSegment();
            s4.Point = new Point(pJ.X, pJ.Y);
            f.Segments.Add(s4);

            RotateTransform rotateT = new RotateTransform();
            rotateT.Angle = angleDeg +90;
            rotateT.CenterX = p2.X;
            rotateT.CenterY = p2.Y;

            geo.Figures.Add(f);
            geo.Transform = rotateT;
            return geo;
        }

        #endregion
        #region Select 시 Adorner 가 따라다니면서 넓혀지는 Rectangel
        /// <summary>
        /// Resyncs OverViewPathData with the current PathData and raises PropertyChanged for it.
        /// </summary>
        public void ApplyOverViewData()
        {
            OverViewPathData = PathData;
        }
        #endregion

    } // class ArcControl
} // namespace MarkupToPDF.Controls.Line
