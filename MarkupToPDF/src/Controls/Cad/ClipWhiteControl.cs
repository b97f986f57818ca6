/*
 * Draws a closed four-corner outline on a WPF canvas as a templated control, with every input held
 * in dependency properties. The corners StartPoint, LeftBottomPoint, EndPoint and TopRightPoint,
 * plus DashSize, Paint and mousemode, share one change callback that calls SetRectPath.
 * SetRectPath copies the dash pattern onto the template's path, builds the geometry and publishes
 * it through PathData and OverViewPathData. Redraws do nothing until OnApplyTemplate has found the
 * PART_RectPath element, because every redraw path checks Base_RectPath first. updateControl is
 * the bulk entry point and copies the first four entries of PointSet into the corners in drawing
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace MarkupToPDF.Controls.Cad
{
    /// <summary>
    /// Besides the drawing logic, the class implements several markup interfaces so it can be
    /// handled like the other shape controls, and it raises PropertyChanged by hand from most
    /// setters.
    /// </summary>
    public class ClipWhiteControl : CommentUserInfo, IDisposable, INotifyPropertyChanged, IMarkupCommonData, IShapeControl, IPath, IDashControl
    {
     
        public static readonly DependencyProperty UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(ClipWhiteControl), new PropertyMetadata(null));     
         /// <summary>
         /// Registered with PointValueChanged, so changing the mouse mode also triggers a geometry
         /// rebuild once the template part exists.
         /// </summary>
         public static readonly DependencyProperty mousemodeProperty = DependencyProperty.Register("mousemode", typeof(MouseMode), typeof(ClipWhiteControl),
            new PropertyMetadata(MouseMode.None,PointValueChanged));
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(ClipWhiteControl),
            new FrameworkPropertyMetadata(false, IsSelectedChanged));
        public static readonly DependencyProperty ControlTypeProperty = DependencyProperty.Register("ControlType", typeof (ControlType),typeof(ClipWhiteControl),
            new FrameworkPropertyMetadata(ControlType.ClipWhite));
        /// <summary>
        /// The stroke defaults to white, and LineSize below defaults to 3.
        /// </summary>
        public static readonly DependencyProperty StrokeColorProperty = DependencyProperty.Register("StrokeColor", typeof (SolidColorBrush), typeof (ClipWhiteControl),
            new PropertyMetadata(new SolidColorBrush(Colors.White)));
        public static readonly DependencyProperty LineSizeProperty = DependencyProperty.Register("LineSize",typeof(double),typeof (ClipWhiteControl),
            new PropertyMetadata(3d));
        /// <summary>
        /// The default pattern {1,1} gives equal dash and gap lengths in units of stroke thickness.
        /// Because this property uses PointValueChanged, swapping the collection redraws the
        /// outline.
        /// </summary>
        public static readonly DependencyProperty DashSizeProperty = DependencyProperty.Register("DashSize", typeof(DoubleCollection),
            typeof(ClipWhiteControl), new PropertyMetadata(new DoubleCollection(){1,1}, PointValueChanged));
        public static readonly DependencyProperty PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry),
            typeof(ClipWhiteControl), new PropertyMetadata(null));
        public static readonly DependencyProperty OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData", typeof(Geometry),
            typeof(ClipWhiteControl), new PropertyMetadata(null));
         /// <summary>
         /// Paint has a change callback that triggers a redraw. SetRectPath reads this value to
         /// decide whether the figure is filled.
         /// </summary>
         public static readonly DependencyProperty PaintProperty = DependencyProperty.Register("Paint", typeof(PaintSet), typeof(ClipWhiteControl),
            new PropertyMetadata(PaintSet.None, PointValueChanged));
        public static readonly DependencyProperty FillColorProperty = DependencyProperty.Register("FillColor", typeof(SolidColorBrush), typeof(ClipWhiteControl),
            new PropertyMetadata(new SolidColorBrush(Colors.White)));
         /// <summary>
         /// CanvasX and CanvasY use OnSetCansvasChanged, which repositions the control on its
         /// parent Canvas instead of rebuilding geometry.
         /// </summary>
         public static readonly DependencyProperty CanvasXProperty = DependencyProperty.Register("CanvasX", typeof(double), typeof(ClipWhiteControl),
            new PropertyMetadata(0.0d, OnSetCansvasChanged));
        public static readonly DependencyProperty CanvasYProperty = DependencyProperty.Register("CanvasY", typeof(double), typeof(ClipWhiteControl),
            new PropertyMetadata(0.0d, OnSetCansvasChanged));
        /// <summary>
        /// The four corner points registered with PointValueChanged define the outline. SetPoint
        /// and OriginPoint share that callback, but SetRectPath never reads them.
        /// </summary>
        public static readonly DependencyProperty TopRightPointProperty = DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(ClipWhiteControl),
            new PropertyMetadata(new Point(0, 0),PointValueChanged));
        public static readonly DependencyProperty LeftBottomPointProperty = DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(ClipWhiteControl),
           new PropertyMetadata(new Point(0, 0), PointValueChanged));
        public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(ClipWhiteControl),
           new PropertyMetadata(new Point(0, 0),PointValueChanged));
        public static readonly DependencyProperty SetPointProperty = DependencyProperty.Register("SetPoint", typeof(Point), typeof(ClipWhiteControl),
          new PropertyMetadata(new Point(0, 0), PointValueChanged));
        public static readonly DependencyProperty OriginPointProperty = DependencyProperty.Register("OriginPoint", typeof(Point), typeof(ClipWhiteControl),
           new PropertyMetadata(new Point(0, 0), PointValueChanged));
        /// <summary>
        /// Angle has its own callback that rebuilds geometry, although SetRectPath draws the
        /// corners without any rotation.
        /// </summary>
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double),
            typeof(ClipWhiteControl), new PropertyMetadata(0.0d, AngleValueChanged));
         /// <summary>
         /// Each control gets its own list in its constructor.
         /// </summary>
         public static readonly DependencyProperty PointSetProperty =
            DependencyProperty.Register("PointSet", typeof (List<Point>), typeof (ClipWhiteControl),
                new PropertyMetadata(new List<Point>()));
        public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(ClipWhiteControl),
          new PropertyMetadata(new Point(0, 0), PointValueChanged));
       
        
        /// <summary>
        /// Name the control template must give its Path element. OnApplyTemplate looks it up by
        /// this string, and without a match nothing is ever drawn.
        /// </summary>
        private const string PART_RectPath = "PART_RectPath";
        /// <summary>
        /// Stays null until OnApplyTemplate finds the template part. Every redraw callback and
        /// SetRectPath test it before touching the path.
        /// </summary>
        public Path Base_RectPath { get; set; }

        public MouseMode mousemode
        {
            get { return (MouseMode)GetValue(mousemodeProperty); }
            set
            {
                SetValue(mousemodeProperty, value);
                OnPropertyChanged("mousemode");
            }
        }
        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
            set
            {
                SetValue(StrokeColorProperty, value);
                OnPropertyChanged("StrokeColor");
            }
        }
        public double LineSize
        {
            get { return (double)GetValue(LineSizeProperty); }
            set
            {
                SetValue(LineSizeProperty, value);
                OnPropertyChanged("LineSize");
            }
        }
        public Geometry PathData
        {
            get
            {
                return (Geometry)GetValue(PathDataProperty);
            }
            set
            {
                SetValue(PathDataProperty, value);
                OnPropertyChanged("PathData"); 
            }
        }
        public Geometry OverViewPathData
        {
            get
            {
                return (Geometry)GetValue(OverViewPathDataProperty);
            }
            set
            {
                SetValue(OverViewPathDataProperty, value);
                OnPropertyChanged("OverViewPathData");
            }
        }
        public SolidColorBrush FillColor
        {
            get { return (SolidColorBrush)GetValue(FillColorProperty); }
            set
            {
                SetValue(FillColorProperty, value);
                OnPropertyChanged("FillColor");
            }
        }
        /// <summary>
        /// The setter compares references, so assigning the same collection instance is a no-op.
        /// Mutating the current collection in place does not trigger a redraw, and no
        /// PropertyChanged is raised here.
        /// </summary>
        public DoubleCollection DashSize
        {
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set
            {
                if(DashSize != value)
                SetValue(DashSizeProperty, value);
            }
        }
    
        public Point StartPoint
        {
            get
            {
                return (Point)GetValue(StartPointProperty);
            }
            set
            {
                SetValue(StartPointProperty, value);
                OnPropertyChanged("StartPoint");
                
            }
        }
        public Point SetPoint
        {
            get
            {
                return (Point)GetValue(SetPointProperty);
            }
            set
            {
                SetValue(SetPointProperty, value);
                OnPropertyChanged("SetPoint");
            }
        }
        public Point OriginPoint
        {
            get
            {
                return (Point)GetValue(OriginPointProperty);
            }
            set
            {
                SetValue(OriginPointProperty, value);
                OnPropertyChanged("OriginPoint");
            }
        }
        public Point TopRightPoint
        {
            get
            {
                return (Point)GetValue(TopRightPointProperty);
            }
            set
            {
                SetValue(TopRightPointProperty, value);
                OnPropertyChanged("TopRightPoint");

            }

        }
        public Point LeftBottomPoint
        {
            get
            {
                return (Point)GetValue(LeftBottomPointProperty);
            }
            set
            {
                SetValue(LeftBottomPointProperty, value);
                OnPropertyChanged("LeftBottomPoint");

            }

        }
        public Point EndPoint
        {
            get
            {
                return (Point)GetValue(EndPointProperty);
            }
            set
            {
                SetValue(EndPointProperty, value);
                OnPropertyChanged("EndPoint");

            }

        }
        public bool IsSelected
        {
            get
            {
                return (bool)GetValue(IsSelectedProperty);
            }
            set
            {
                SetValue(IsSelectedProperty, value);
                OnPropertyChanged("IsSelected");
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
        /// The setter raises no PropertyChanged and no redraw. Callers must call updateControl to
        /// push the points into the corners.
        /// </summary>
        public List<Point> PointSet
        {
            get
            {
                return (List<Point>)GetValue(PointSetProperty);
            }
            set
            {
                SetValue(PointSetProperty, value);
            }
        }
        /// <summary>
        /// CanvasX and CanvasY skip SetValue and the notification when the value is unchanged, so
        /// repeated identical assignments cost nothing.
        /// </summary>
        public double CanvasX
        {
            get { return (double)GetValue(CanvasXProperty); }
            set
            {
                if (CanvasX != value)
                { 
                    SetValue(CanvasXProperty, value);
                    OnPropertyChanged("CanvasX");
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
                    SetValue(CanvasYProperty, value);
                    OnPropertyChanged("CanvasY");
                }
            }
        }
        /// <summary>
        /// Only the dependency-property callback reacts to a change here; no PropertyChanged event
        /// is raised.
        /// </summary>
        public PaintSet Paint
        {
            get { return (PaintSet)GetValue(PaintProperty); }
            set {
                if(Paint!=value)
                SetValue(PaintProperty, value);
            }
        }
        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set
            {
                if (Angle != value)
                { 
                    SetValue(AngleProperty, value);
                }
            }
        }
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

        

       #region Dependency value change function
        /// <summary>
        /// Even though it runs for CanvasX or CanvasY, this callback places the control's left and
        /// top edges at SetPoint. Both canvas offsets are set on every change, whichever property
        /// fired.
        /// </summary>
        public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var Control = (ClipWhiteControl)sender;
            if (e.OldValue != e.NewValue&& Control != null)
            {
                Control.SetValue(e.Property, e.NewValue);
                Canvas.SetLeft(Control, Control.SetPoint.X);
                Canvas.SetTop(Control, Control.SetPoint.Y);
            }
        }
        /// <summary>
        /// Unlike the other callbacks, this one does not test Base_RectPath. SetRectPath applies
        /// the template and checks for the part itself, so calling it early is harmless.
        /// </summary>
        public static void OnUpdateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var Control = (ClipWhiteControl)sender;
            if (e.OldValue != e.NewValue && Control != null)
            {
                Control.SetValue(e.Property, e.NewValue);
                Control.SetRectPath();
              
            }
        }
        /// <summary>
        /// A rebuild is only attempted after the template part exists. Before that, the new angle
        /// is simply stored.
        /// </summary>
        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            
            var Control = (ClipWhiteControl)sender;
            if (e.OldValue != e.NewValue && Control.Base_RectPath != null)
            {
                Control.SetValue(e.Property, e.NewValue);
                Control.SetRectPath();
           

            }
        }
        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// Shared by the corner points, DashSize, Paint and mousemode. A change made before the
        /// template is applied is kept in the property and drawn by the SetRectPath call in
        /// OnApplyTemplate.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ClipWhiteControl Control = (ClipWhiteControl)sender;
            if (e.OldValue != e.NewValue && Control.Base_RectPath != null)
            {
                Control.SetValue(e.Property, e.NewValue);
                Control.SetRectPath();
            }
        }
        #endregion
        /// <summary>
        /// Rebuilds the outline from the current properties and replaces PathData with a new
        /// geometry each time. If the template has no PART_RectPath, it returns without changes.
        /// </summary>
        public void SetRectPath()
        {
            // Forces the template to be built so Base_RectPath can be set. Once the visual tree
            // exists, ApplyTemplate does nothing further, so the call from inside OnApplyTemplate
            // does not loop.
            this.ApplyTemplate();
            if (Base_RectPath != null)
            {
                // The dash array is cleared first so the old pattern never carries over. A null or
                // empty DashSize therefore leaves a solid stroke, and only a non-null DashSize
                // sets square dash caps.
                Base_RectPath.StrokeDashArray.Clear();
                if (DashSize != null)
                {
                    foreach (var item in DashSize)
                    {
                        Base_RectPath.StrokeDashArray.Add(item);
                    }
                    Base_RectPath.StrokeDashCap = PenLineCap.Square;
                }
                // IsClosed joins the last point to the first, so the figure renders as one closed
                // shape with a proper corner join.
                PathFigure pathFigure = new PathFigure() { IsClosed = true };
                // Only ClipWhite with PaintSet.None changes the fill: FillColor is cleared and the
                // figure is unfilled. Every other combination keeps the current FillColor and the
                // default filled figure.
                switch (ControlType)
                {
                    case ControlType.ClipWhite:
                        switch (this.Paint)
                        {
                            case PaintSet.None:
                                FillColor = null;
                                pathFigure.IsFilled = false;
                                break;
                        }
                        break;
                }
                // Corners are visited in the order StartPoint, LeftBottomPoint, EndPoint,
                // TopRightPoint, then back to StartPoint. For example, (0,0), (0,10), (10,10) and
                // (10,0) trace a 10 by 10 square counter-clockwise on screen.
                pathFigure.StartPoint = this.StartPoint;
                LineSegment _0lineSegment = new LineSegment();
                _0lineSegment.Point = this.LeftBottomPoint;

                pathFigure.Segments.Add(_0lineSegment);
                LineSegment _1lineSegment = new LineSegment();
                _1lineSegment.Point = this.EndPoint;

                pathFigure.Segments.Add(_1lineSegment);


                LineSegment _2lineSegment = new LineSegment();
                _2lineSegment.Point = this.TopRightPoint;
                pathFigure.Segments.Add(_2lineSegment);
                LineSegment _3lineSegment = new LineSegment();
                _3lineSegment.Point = this.StartPoint;
                pathFigure.Segments.Add(_3lineSegment);

                PathGeometry pathGeometry = new PathGeometry();

                pathGeometry.Figures = new PathFigureCollection();
                pathGeometry.Figures.Add(pathFigure);
                // Assigning PathData raises PropertyChanged. ApplyOverViewData then copies it so
                // the overview stays in step.
                PathData = pathGeometry;
                ApplyOverViewData();
            }
        }
        public void ApplyOverViewData()
        {
            // Both properties end up holding the same geometry instance rather than separate
            // copies.
            this.OverViewPathData = this.PathData;
        }
        /// <summary>
        /// Runs once, before the first instance is created. It points the default style key at this
        /// type and merges the library's generic.xaml into the application resources so that style
        /// and its PART_RectPath can be found. It depends on Application.Current being non-null at
        /// that moment.
        /// </summary>
        static ClipWhiteControl()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ClipWhiteControl), new FrameworkPropertyMetadata(typeof(ClipWhiteControl)));
            ResourceDictionary dict = new ResourceDictionary();
            dict.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dict);
        }

        public ClipWhiteControl()
        {
            // Replaces the list shared by the metadata default with a fresh one. Without this, all
            // instances would add points to a single list.
            PointSet = new List<Point>();
        }


        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // A template without the named Path yields null here, and the early return leaves the
            // control undrawn for good.
            Base_RectPath = GetTemplateChild(PART_RectPath) as Path;
            if (Base_RectPath == null)
                return;
            // This draws any corner values set before the template was applied, which the
            // callbacks skipped earlier. Focus then goes to the path element.
            SetRectPath();
            Base_RectPath.Focus();
        }

        /// <summary>
        /// Requires PointSet to hold at least four points, otherwise indexing throws
        /// ArgumentOutOfRangeException. Entries beyond index 3 are ignored. Each of the four
        /// assignments goes through PointValueChanged, so the outline may be rebuilt up to four
        /// times, with intermediate shapes mixing old and new corners.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            LeftBottomPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
            TopRightPoint = new Point(PointSet[3].X, PointSet[3].Y);
        }
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached. Setters that skip this call
        /// notify only through the dependency-property system.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
       
        /// <summary>
        /// Setting Paint may already redraw through its callback. The explicit SetRectPath also
        /// covers the cases the callback skips: an unchanged value, or a template part that was not
        /// yet found.
        /// </summary>
        public void ChangePaint(PaintSet state)
        {
            this.Paint = state;
            this.SetRectPath();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Releases no fields or template parts. It forces a full garbage collection and suppresses
        /// finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
        }
    }
}
