/*
 * Draws freehand ink as a WPF Path. Stroke points held in PointC, one list per stroke, or in the
 * flat PointSet are turned into a PathGeometry that the templated PART_PolyPath shows. Changes to
 * points, dash pattern, paint, angle or center go through static property callbacks into
 * SetPolyPath, which rebuilds PathData; when PointC is empty it also applies a fill if ControlType
 * is Ink. SetPolyPath calls ApplyTemplate and does nothing while the template part is missing.
 * updateControl flattens PointC into PointSet and resets the end points after loaded data arrives,
 * and the CLR setters raise PropertyChanged alongside the dependency property change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Common;

namespace MarkupToPDF.Controls.Polygon
{
    /// <summary>
    /// Used to show Freehand on the canvas
    /// </summary>
    public class InkControl : CommentUserInfo, IDisposable, INotifyPropertyChanged, IShapeControl, IPath, IMarkupCommonData, IMarkupControlData, IDashControl
    {
        #region privates 
        /// <summary>
        /// Holds the Path found in the template; it stays null until OnApplyTemplate finds the
        /// part, and every drawing step in SetPolyPath is skipped while it is null.
        /// </summary>
        public Path Base_PolyPath = null;
        /// <summary>
        /// Name the control template must give its Path element; GetTemplateChild looks it up by
        /// this exact string.
        /// </summary>
        private const string PART_PolyPath = "PART_PolyPath";
        #endregion

        /// <summary>
        /// Each instance gets its own empty point lists here. Assigning them differs from the
        /// registered defaults, so PointValueChanged runs and calls SetPolyPath, which draws
        /// nothing unless ApplyTemplate has produced PART_PolyPath.
        /// </summary>
        public InkControl()
        {
            // Makes style lookup use the style keyed by the InkControl type, the one merged in
            // from the theme dictionary by the static constructor.
            DefaultStyleKey = typeof(InkControl);
            PointSet = new List<Point>();
            PointC = new List<StylusPointSet>();
        }
        #region DependencyProperty
        /// <summary>
        /// Defaults to null, so a control not yet given an owner reports no user.
        /// </summary>
        public static readonly DependencyProperty UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(InkControl), new PropertyMetadata(null));
        public static readonly DependencyProperty LineSizeProperty =
             DependencyProperty.Register("LineSize", typeof(double), typeof(InkControl),
                 new PropertyMetadata(3.0));
        /// <summary>
        /// Default brush is red; being a registered default, this single brush object is shared by
        /// every instance that never sets its own.
        /// </summary>
        public static readonly DependencyProperty StrokeColorProperty =
        DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(InkControl),
                new PropertyMetadata(new SolidColorBrush(Colors.Red)));
        /// <summary>
        /// No metadata, so PathData starts null and has no change callback; SetPolyPath is what
        /// fills it.
        /// </summary>
        public static readonly DependencyProperty PathDataProperty =
            DependencyProperty.Register("PathData", typeof(Geometry), typeof(InkControl), null);
        /// <summary>
        /// A single very long dash length, so the stroke shows as one unbroken dash at any
        /// practical size, which reads as a solid line. Any change to it rebuilds the path.
        /// </summary>
        public static readonly DependencyProperty DashSizeProperty =
            DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(InkControl), new PropertyMetadata(new DoubleCollection() { 99999999 }, PointValueChanged));
        /// <summary>
        /// Mirror of PathData for the overview view; filled by ApplyOverViewData or by the PointSet
        /// branch of SetPolyPath.
        /// </summary>
        public static readonly DependencyProperty OverViewPathDataProperty =
            DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(InkControl), null);
        /// <summary>
        /// Paint decides the fill in SetPolyPath: None clears it, Fill uses StrokeColor, Hatch
        /// builds a hatch brush.
        /// </summary>
        public static readonly DependencyProperty PaintProperty =
           DependencyProperty.Register("Paint", typeof(PaintSet), typeof(InkControl), new PropertyMetadata(PaintSet.None, PointValueChanged));
        /// <summary>
        /// No metadata, so the value starts as false.
        /// </summary>
        public static readonly DependencyProperty IsCompletedProperty =
            DependencyProperty.Register("IsCompleted", typeof(bool), typeof(InkControl), null);
        /// <summary>
        /// StartPoint and EndPoint are also written by SetPolyPath and updateControl, so they
        /// follow the first and last drawn points.
        /// </summary>
        public static readonly DependencyProperty StartPointProperty =
            DependencyProperty.Register("StartPoint", typeof(Point),
                typeof(InkControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));
        public static readonly DependencyProperty EndPointProperty =
            DependencyProperty.Register("EndPoint", typeof(Point),
                typeof(InkControl), new PropertyMetadata(new Point(100, 100), PointValueChanged));
        /// <summary>
        /// Each instance gets its own list in the constructor, as it does for PointC.
        /// </summary>
        public static readonly DependencyProperty PointSetProperty =
            DependencyProperty.Register("PointSet", typeof(List<Point>),
                typeof(InkControl), new PropertyMetadata(new List<Point>(), PointValueChanged));
        /// <summary>
        /// Registered under the name "PointC", not after the field name, so bindings and GetValue
        /// lookups by name must use "PointC".
        /// </summary>
        public static readonly DependencyProperty StylusPointSetProperty =
           DependencyProperty.Register("PointC", typeof(List<StylusPointSet>),
               typeof(InkControl), new PropertyMetadata(new List<StylusPointSet>(), PointValueChanged));
        /// <summary>
        /// Changing the angle triggers a geometry rebuild through AngleValueChanged.
        /// </summary>
        public static readonly DependencyProperty AngleProperty =
            DependencyProperty.Register("Angle", typeof(Double), typeof(InkControl),
                    new PropertyMetadata(0d, AngleValueChanged));
        public static readonly DependencyProperty CenterXProperty =
           DependencyProperty.Register("CenterX", typeof(double),
               typeof(InkControl), new PropertyMetadata(0d, OnCenterXYChanged));
        public static readonly DependencyProperty CenterYProperty =
            DependencyProperty.Register("CenterY", typeof(double),
                typeof(InkControl), new PropertyMetadata(0d, OnCenterXYChanged));
        /// <summary>
        /// The IsSelectedChanged callback has an empty body, so selection changes affect nothing
        /// here beyond the stored value.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(InkControl), new FrameworkPropertyMetadata(false, IsSelectedChanged));
        /// <summary>
        /// Defaults to Ink, which is the only type for which SetPolyPath sets Base_PolyPath.Fill.
        /// </summary>
        public static readonly DependencyProperty ControlTypeProperty =
             DependencyProperty.Register("ControlType", typeof(ControlType), typeof(InkControl), new FrameworkPropertyMetadata(ControlType.Ink));
        /// <summary>
        /// Canvas position changes only store the value; SetPolyPath reads neither CanvasX nor
        /// CanvasY, so no rebuild is needed.
        /// </summary>
        public static readonly DependencyProperty CanvasXProperty =
            DependencyProperty.Register("CanvasX", typeof(double), typeof(InkControl), new PropertyMetadata(0d, OnSetCansvasChanged));
        public static readonly DependencyProperty CanvasYProperty =
            DependencyProperty.Register("CanvasY", typeof(double), typeof(InkControl), new PropertyMetadata(0d, OnSetCansvasChanged));
        #endregion
        /// <summary>
        /// Runs once, before first use of the type.
        /// </summary>
        static InkControl()
        {
            // Without this override the default style for the base type would be used and no
            // PART_PolyPath template would apply.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InkControl),
                new FrameworkPropertyMetadata(typeof(InkControl)));

            // Points at the theme dictionary that holds the default style and template for this
            // control.
            var resource = new ResourceDictionary
            {
                Source =
                    new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute)
            };

            // Merging into the application resources lets the style be found even if the host
            // never merges the theme itself; this dereferences Application.Current, so an
            // Application object must exist before the first InkControl is created.
            Application.Current.Resources.MergedDictionaries.Add(resource);
        }
        #region Override Method
        /// <summary>
        ///  템플릿 적용 후 경로 설정
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The base call must come first so the template tree exists before the part lookup
            // below.
            base.OnApplyTemplate();
            // The "as" cast yields null when the part is absent or is not a Path, and the early
            // return then leaves the control undrawn.
            Base_PolyPath = GetTemplateChild(PART_PolyPath) as Path;
            if (Base_PolyPath == null) return;
            // Draws at once with whatever points are already set, since callbacks fired before
            // this point found no Path to draw into.
            SetPolyPath();
        }
        /// <summary>
        /// 오버뷰로 그리기
        /// </summary>
        public void ApplyOverViewData()
        {
            // Copies the geometry reference rather than a clone. It is needed after a PointC-based
            // rebuild, because that branch of SetPolyPath leaves OverViewPathData unchanged.
            OverViewPathData = PathData;
        }
        #endregion
        #region DependencyPropertyCallBack
        /// <summary>
        /// Called when [set cansvas changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ctl = (InkControl)sender;
            if (e.OldValue != e.NewValue && ctl != null)
            {
                // Writes back the value the property already holds; no rebuild follows for canvas
                // coordinates.
                ctl.SetValue(e.Property, e.NewValue);

            }
        }

        /// <summary>
        /// Points the value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ctl = (InkControl)sender;
            if (e.OldValue != e.NewValue && ctl != null)
            {
                ctl.SetValue(e.Property, e.NewValue);
                // Points, dash pattern and paint all change either the shape or how it is stroked
                // and filled, so the whole geometry is rebuilt immediately.
                ctl.SetPolyPath();
            }
        }
        /// <summary>
        /// Angles the value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ctl = (InkControl)sender;
            if (e.OldValue != e.NewValue && ctl != null)
            {
                ctl.SetValue(e.Property, e.NewValue);
                // Rebuilds from the current points whenever the angle changes.
                ctl.SetPolyPath();
            }
        }

        /// <summary>
        /// 프로퍼티 변경 시 캔버스에 뿌림
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ctl = (InkControl)sender;
            if (e.OldValue != e.NewValue && ctl != null)
            {
                ctl.SetValue(e.Property, e.NewValue);

                // Center changes take the same rebuild path as angle and point changes.
                ctl.SetPolyPath();
            }
        }


        /// <summary>
        /// Isselecteds the changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        #endregion


        #region Get Set Property
        /// <summary>
        /// 완료 여부
        /// </summary>
        public bool IsCompleted
        {
            get { return (bool)GetValue(IsCompletedProperty); }
            set
            {
                SetValue(IsCompletedProperty, value);
                // Setters call OnPropertyChanged themselves; a value set directly through
                // SetValue, by a binding or by a callback, raises no PropertyChanged.
                OnPropertyChanged("IsCompleted");
            }
        }

        /// <summary>
        /// OverViewPathData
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

        /// <summary>
        /// 캔버스의 X 값
        /// </summary>
        public double CanvasX
        {
            get { return (double)GetValue(CanvasXProperty); }
            set
            {
                // The guard means PropertyChanged only fires on a real change; IsCompleted and
                // IsSelected have no such guard and notify on every assignment.
                if (CanvasX != value)
                {
                    SetValue(CanvasXProperty, value);

                    OnPropertyChanged("CanvasX");
                }

            }
        }

        /// <summary>
        /// 캔버스의 Y 값
        /// </summary>
        public double CanvasY
        {
            get { return (double)GetValue(CanvasYProperty); }
            set
            {
                if (CanvasY != value)
                {
                    SetValue(CanvasYProperty, value);

                    OnPropertyChanged("CanvasY");
                }

            }
        }

        /// <summary>
        /// IsSelected 속성
        /// </summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set
            {
                SetValue(IsSelectedProperty, value);
                OnPropertyChanged("IsSelected");
            }
        }
        /// <summary>
        /// 페인트
        /// </summary>
        public PaintSet Paint
        {
            // PaintSet is an enum, so the equality check below compares values.
            get { return (PaintSet)GetValue(PaintProperty); }
            set
            {
                if (Paint != value)
                {
                    SetValue(PaintProperty, value);
                    OnPropertyChanged("Paint");
                }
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
        /// <summary>
        /// 라인 사이즈
        /// </summary>
        public double LineSize
        {
            get { return (double)GetValue(LineSizeProperty); }
            set
            {
                // LineSize also scales the hatch fill: SetPolyPath passes LineSize * 0.1, so the
                // default 3.0 gives 0.3.
                if (LineSize != value)
                {
                    SetValue(LineSizeProperty, value);
                    OnPropertyChanged("LineSize");
                }
            }
        }

        /// <summary>
        /// Dash 사이즈 or 실선
        /// </summary>
        public DoubleCollection DashSize
        {
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set
            {
                // DoubleCollection has no value equality, so a new collection with the same
                // numbers still counts as a change, notifies and rebuilds the path.
                if (DashSize != value)
                {
                    SetValue(DashSizeProperty, value);
                    OnPropertyChanged("DashSize");
                }
            }
        }
        /// <summary>
        /// User ID
        /// </summary>
        public string UserID
        {
            get { return (string)GetValue(UserIDProperty); }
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
        ///PointSet
        /// </summary>
        public List<Point> PointSet
        {
            // The returned list is the live one, so adding points to it raises no callback; the
            // path is only redrawn when a new list is assigned or SetPolyPath is called.
            get { return (List<Point>)GetValue(PointSetProperty); }
            set
            {
                SetValue(PointSetProperty, value);
                OnPropertyChanged("PointSet");
            }
        }
        /// <summary>
        ///PointC set
        /// </summary>
        public List<StylusPointSet> PointC
        {
            // When this list has any entries, SetPolyPath draws from it and ignores PointSet
            // entirely.
            get { return (List<StylusPointSet>)GetValue(StylusPointSetProperty); }
            set
            {
                SetValue(StylusPointSetProperty, value);
                OnPropertyChanged("PointC");
            }
        }
        /// <summary>
        /// CenterX
        /// </summary>
        public double CenterX
        {
            get
            {
                return (double)GetValue(CenterXProperty);
            }
            set
            {
                SetValue(CenterXProperty, value);
                OnPropertyChanged("CenterX");
            }
        }
        /// <summary>
        /// CenterY
        /// </summary>
        public double CenterY
        {
            get
            {
                return (double)GetValue(CenterYProperty);
            }
            set
            {
                SetValue(CenterYProperty, value);
                OnPropertyChanged("CenterY");
            }
        }
        /// <summary>
        /// 선 색상
        /// </summary>
        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
            set
            {
                // Brushes compare by reference here, so assigning a different brush object of the
                // same color still notifies.
                if (StrokeColor != value)
                {
                    SetValue(StrokeColorProperty, value);
                    OnPropertyChanged("StrokeColor");
                }
            }
        }

        /// <summary>
        /// PathData
        /// </summary>
        public Geometry PathData
        {
            // SetPolyPath replaces this with a new PathGeometry on each rebuild rather than
            // editing the old one.
            get { return (Geometry)GetValue(PathDataProperty); }
            set
            {
                SetValue(PathDataProperty, value);
                OnPropertyChanged("PathData");
            }
        }

        /// <summary>
        /// 라인 회전 각
        /// </summary>
        public Double Angle
        {
            get { return (Double)GetValue(AngleProperty); }
            set
            {
                if (Angle != value)
                {
                    SetValue(AngleProperty, value);
                    OnPropertyChanged("Angle");
                }
            }
        }
        /// <summary>
        /// endPoint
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
        /// <summary>
        /// startPoint
        /// </summary>
        public Point StartPoint
        {
            get { return (Point)GetValue(StartPointProperty); }
            set
            {
                SetValue(StartPointProperty, value);
                OnPropertyChanged("StartPoint");
            }
        }

        #endregion
        #region method
        /// <summary>
        /// xml에서 가져올 떄 속성을 업뎃
        /// </summary>
        public void updateControl()
        {
            // A fresh list is assigned before AddRange, so points of an earlier call are not kept.
            // AddRange itself raises no change notification. The geometry is rebuilt through the
            // setter above and through the StartPoint and EndPoint assignments below.
            PointSet = new List<Point>();
            // Strokes are concatenated in list order. For strokes [(0,0),(1,1)] and [(5,5)],
            // PointSet becomes (0,0),(1,1),(5,5).
            foreach (StylusPointSet item in PointC)
            {
                PointSet.AddRange(item.pointSet);
            }

            // PointC must hold at least one point in total, or index 0 throws. From the example,
            // StartPoint is (0,0) and EndPoint is (5,5); each assignment that changes the value
            // triggers a rebuild, which with a non-empty PointC takes the per-stroke branch.
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            EndPoint = new Point(PointSet[PointSet.Count - 1].X, PointSet[PointSet.Count - 1].Y);
        }
        /// <summary>
        /// 지오메트리 셋팅
        /// </summary>
        public void SetPolyPath()
        {
            // Forces the template to be applied if it has not been yet, which may run
            // OnApplyTemplate and set Base_PolyPath before the check below.
            ApplyTemplate();
            if (Base_PolyPath != null)
            {
                // Cleared first so dash values from earlier rebuilds do not pile up on the same
                // Path.
                Base_PolyPath.StrokeDashArray.Clear();
                if (DashSize != null)
                    foreach (double i in DashSize)
                    {
                        Base_PolyPath.StrokeDashArray.Add(i);
                    }

                PathGeometry pathGeometry = new PathGeometry();

                // Multi-stroke data takes priority; each stroke becomes its own figure, so
                // separate strokes are not joined by a line.
                if (PointC != null && PointC.Count > 0)
                {
                    foreach (StylusPointSet pSet in PointC)
                    {
                        PathFigure pathFigure = new PathFigure();
                        // Reads index 0, so every StylusPointSet in PointC must hold at least one
                        // point.
                        pathFigure.StartPoint = pSet.pointSet[0];
                        // Debug.WriteLine is compiled only in debug builds, so release builds do
                        // not log stroke starts.
                        System.Diagnostics.Debug.WriteLine("SP : " + pathFigure.StartPoint);
                        PolyLineSegment polyLineSegment = new PolyLineSegment();
                        // The first point is added again after being used as the figure start,
                        // giving a zero-length first segment that draws nothing extra. For
                        // (0,0),(5,5),(10,0) the figure starts at (0,0) and the polyline runs
                        // through all three points.
                        foreach (Point item in pSet.pointSet)
                        {
                            polyLineSegment.Points.Add(item);
                        }
                        pathFigure.Segments.Add(polyLineSegment);
                        pathGeometry.Figures.Add(pathFigure);
                    }
                    // In this branch Fill and OverViewPathData are left as they were; call
                    // ApplyOverViewData to copy the new geometry to the overview.
                    PathData = pathGeometry;
                }
                else
                {
                    // Single-figure fallback built from the flat PointSet when PointC is null or
                    // empty.
                    PathFigure pathFigure = new PathFigure();

                    PolyLineSegment polyLineSegment = new PolyLineSegment();

                    foreach (Point item in PointSet)
                    {
                        polyLineSegment.Points.Add(item);
                    }
                    // An empty PointSet keeps StartPoint and EndPoint and gives an empty figure.
                    // Assigning StartPoint or EndPoint to a different value raises
                    // PointValueChanged, which calls SetPolyPath again before this call finishes.
                    if (polyLineSegment.Points.Count > 0)
                    {
                        StartPoint = polyLineSegment.Points.First();
                        pathFigure.StartPoint = StartPoint;
                        EndPoint = polyLineSegment.Points.Last();
                    }
                    pathFigure.Segments.Add(polyLineSegment);
                    pathGeometry.Figures.Add(pathFigure);

                    // Only the Ink type gets a fill here; for any other ControlType, Base_PolyPath
                    // keeps whatever Fill it already had.
                    if (ControlType == ControlType.Ink)
                    {
                        switch (Paint)
                        {
                            case PaintSet.None:
                                Base_PolyPath.Fill = null;
                                break;
                            case PaintSet.Fill:
                                Base_PolyPath.Fill = StrokeColor;
                                break;
                            case PaintSet.Hatch:
                                // The hatch uses the stroke color, with a second argument that
                                // grows with line width: LineSize 5 gives 0.5.
                                Base_PolyPath.Fill = HatchMake.CreateHatchBrush(StrokeColor, LineSize * 0.1);
                                break;
                            // Any other PaintSet value leaves the current fill unchanged.
                            default:
                                break;
                        }
                    }
                    PathData = pathGeometry;
                    // In this branch the overview always gets the same geometry object as
                    // PathData.
                    OverViewPathData = PathData;
                }
            }

        }
        /// <summary>
        /// 상태 변경
        /// </summary>
        /// <param name="state"></param>
        public void ChangePaint(PaintSet state)
        {
        }
        /// <summary>
        /// IDispose
        /// </summary>
        public void Dispose()
        {
            // The control holds no resources of its own here; Dispose only forces a collection and
            // tells the runtime to skip any finalizer for this object.
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        #endregion
        /// <summary>
        /// Property Changed event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 프로퍼티 체인지 이벤트
        /// </summary>
        /// <param name="name">The name.</param>
        private void OnPropertyChanged(string name)
        {
            // With no subscribers the event is null, and the check keeps the call from throwing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
