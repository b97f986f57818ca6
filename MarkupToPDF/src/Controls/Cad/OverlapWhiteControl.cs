/*
 * A WPF control that draws a closed four-cornered outline as a markup shape, with white stroke and
 * fill by default and a dashed pen. Its dependency properties hold the corners, colours, dash
 * pattern and paint mode. Changes to most of them run a shared callback that rebuilds the geometry
 * through SetRectPath. SetRectPath writes the dash pattern onto the templated Path part, builds a
 * PathGeometry from StartPoint, LeftBottomPoint, EndPoint and TopRightPoint, and publishes it as
 * both PathData and OverViewPathData. Nothing is drawn until OnApplyTemplate has found that Path
 * part, so values set earlier are drawn when the template is applied. updateControl copies the
 * first four entries of PointSet into the corner properties.
 */
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;

namespace MarkupToPDF.Controls.Cad
{
    public class OverlapWhiteControl : CommentUserInfo, IDisposable, INotifyPropertyChanged, IMarkupCommonData, IShapeControl, IPath, IDashControl
    {
        /// <summary>
        /// Name the template must give its Path element. OnApplyTemplate looks it up by this
        /// string, and if nothing matches, Base_RectPath stays null and no geometry is built.
        /// </summary>
        private const string PART_RectPath = "PART_RectPath";
        /// <summary>
        /// The Path found in the template. It is null until OnApplyTemplate runs, and the change
        /// callbacks test it so the outline is only rebuilt once there is a Path to style.
        /// </summary>
        public Path Base_RectPath { get; set; }
        /// <summary>
        /// Runs once, before the first use of the type. It registers every dependency property with
        /// its default and change callback, ties the default style to this type, and merges the
        /// library's generic.xaml into the application resources, which needs Application.Current
        /// to exist at that moment.
        /// </summary>
        static OverlapWhiteControl()
        {
            UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(OverlapWhiteControl), new PropertyMetadata(null));
            // Changing the mouse mode also goes through PointValueChanged, so it rebuilds the
            // outline just as a corner change does.
            mousemodeProperty =
          DependencyProperty.Register("mousemode", typeof(MouseMode), typeof(OverlapWhiteControl),
          new PropertyMetadata(MouseMode.None, new PropertyChangedCallback(PointValueChanged)));
            IsSelectedProperty =
     DependencyProperty.Register("IsSelected", typeof(bool), typeof(OverlapWhiteControl), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));
            ControlTypeProperty =
     DependencyProperty.Register("ControlType", typeof(ControlType), typeof(OverlapWhiteControl), new FrameworkPropertyMetadata(ControlType.OverlapWhite));
            // Stroke and fill both default to white, and LineSize defaults to 3.0.
            StrokeColorProperty =
       DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(OverlapWhiteControl),
       new PropertyMetadata(new SolidColorBrush(Colors.White) { }));

            LineSizeProperty =
      DependencyProperty.Register("LineSize", typeof(double), typeof(OverlapWhiteControl),
      new PropertyMetadata(3.0));
            // The default dash pattern is one unit on and one unit off. SetRectPath copies
            // whichever pattern is current into the Path's StrokeDashArray.
            DashSizeProperty =
      DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(OverlapWhiteControl),
      new PropertyMetadata(new DoubleCollection() { 1, 1 }, new PropertyChangedCallback(PointValueChanged)));
            PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry), typeof(OverlapWhiteControl), null);

            OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(OverlapWhiteControl), null);

            #region
            // Paint starts as None, which SetRectPath turns into an unfilled figure with a null
            // FillColor.
            PaintProperty =
      DependencyProperty.Register("Paint", typeof(PaintSet), typeof(OverlapWhiteControl),
      new PropertyMetadata(PaintSet.None, new PropertyChangedCallback(PointValueChanged)));

            FillColorProperty =
      DependencyProperty.Register("FillColor", typeof(SolidColorBrush), typeof(OverlapWhiteControl),
      new PropertyMetadata(new SolidColorBrush(Colors.White) { }));
            // CanvasX and CanvasY use OnSetCansvasChanged, which positions the control from
            // SetPoint instead of rebuilding the outline.
            CanvasXProperty =
      DependencyProperty.Register("CanvasX", typeof(double), typeof(OverlapWhiteControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnSetCansvasChanged)));
            CanvasYProperty =
      DependencyProperty.Register("CanvasY", typeof(double), typeof(OverlapWhiteControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnSetCansvasChanged)));
            TopRightPointProperty =
      DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(OverlapWhiteControl),
      new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

            LeftBottomPointProperty =
      DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(OverlapWhiteControl),
      new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

            StartPointProperty =
      DependencyProperty.Register("StartPoint", typeof(Point), typeof(OverlapWhiteControl),
      new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            SetPointProperty =
      DependencyProperty.Register("SetPoint", typeof(Point), typeof(OverlapWhiteControl),
      new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

            OriginPointProperty =
      DependencyProperty.Register("OriginPoint", typeof(Point), typeof(OverlapWhiteControl),
      new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

            // Angle has its own callback, which rebuilds the outline in the same way
            // PointValueChanged does.
            AngleProperty =
      DependencyProperty.Register("Angle", typeof(double), typeof(OverlapWhiteControl),
      new PropertyMetadata(0.0, new PropertyChangedCallback(AngleValueChanged)));
            // Each control gets its own PointSet list in its constructor.
            PointSetProperty =
      DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(OverlapWhiteControl),
      new PropertyMetadata(new List<Point>()));
            EndPointProperty =
    DependencyProperty.Register(
        "EndPoint", typeof(Point), typeof(OverlapWhiteControl),
        new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            #endregion
            // Points the default style lookup at this type, so the template defined for it in
            // generic.xaml, the one that supplies PART_RectPath, gets applied.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(OverlapWhiteControl), new FrameworkPropertyMetadata(typeof(OverlapWhiteControl)));
            ResourceDictionary dic = new ResourceDictionary();
            dic.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dic);
        }

        public OverlapWhiteControl()
        {
            // A default value in property metadata is one object shared by every instance. Without
            // this assignment, all controls would add points to the same list.
            PointSet = new List<Point>();
        }
        public static readonly DependencyProperty UserIDProperty;
        public MouseMode mousemode
        {
            get { return (MouseMode)GetValue(mousemodeProperty); }
            set
            {
                SetValue(mousemodeProperty, value);
                OnPropertyChanged("mousemode");
            }
        }
        public static readonly DependencyProperty mousemodeProperty;

        public static readonly DependencyProperty IsSelectedProperty;
        public static readonly DependencyProperty ControlTypeProperty;
        public static readonly DependencyProperty StrokeColorProperty;
        public static readonly DependencyProperty LineSizeProperty;
        public static readonly DependencyProperty DashSizeProperty;


        public static readonly DependencyProperty PathDataProperty;
        public static readonly DependencyProperty OverViewPathDataProperty;

        #region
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
        #endregion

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
            get { return (Geometry)GetValue(PathDataProperty); }
            set { SetValue(PathDataProperty, value);
            OnPropertyChanged("PathData");
            }
        }
        public Geometry OverViewPathData
        {
            get { return (Geometry)GetValue(OverViewPathDataProperty); }
            set { SetValue(OverViewPathDataProperty, value);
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
        /// The setter skips SetValue when the same collection object is assigned again and raises
        /// no PropertyChanged. A different collection triggers PointValueChanged and a rebuild.
        /// </summary>
        public DoubleCollection DashSize
        {
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set
            {
                if (DashSize != value)
                {
                    SetValue(DashSizeProperty, value);
                }
            }
        }

        /// <summary>
        /// First corner of the outline, and the point the figure returns to when it closes.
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
        /// <summary>
        /// Changing this rebuilds the outline, but SetRectPath draws without it.
        /// OnSetCansvasChanged reads it to place the control on its Canvas.
        /// </summary>
        public Point SetPoint
        {
            get { return (Point)GetValue(SetPointProperty); }
            set
            {
                SetValue(SetPointProperty, value);
                OnPropertyChanged("SetPoint");
            }
        }
        public Point OriginPoint
        {
            get { return (Point)GetValue(OriginPointProperty); }
            set
            {
                SetValue(OriginPointProperty, value);
                OnPropertyChanged("OriginPoint");
            }
        }

        /// <summary>
        /// Fourth corner, drawn last before the figure closes back to StartPoint.
        /// </summary>
        public Point TopRightPoint
        {
            get { return (Point)GetValue(TopRightPointProperty); }
            set
            {
                SetValue(TopRightPointProperty, value);
                OnPropertyChanged("TopRightPoint");
            }
        }
        /// <summary>
        /// Second corner, joined directly from StartPoint.
        /// </summary>
        public Point LeftBottomPoint
        {
            get { return (Point)GetValue(LeftBottomPointProperty); }
            set
            {
                SetValue(LeftBottomPointProperty, value);
                OnPropertyChanged("LeftBottomPoint");
            }
        }

        /// <summary>
        /// Third corner, reached after LeftBottomPoint in the drawing order.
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

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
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
        /// Unlike most properties here, assigning this list neither raises PropertyChanged nor
        /// rebuilds the outline. updateControl must be called to copy its points into the corners.
        /// </summary>
        public List<Point> PointSet
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set
            {
                SetValue(PointSetProperty, value);
            }
        }

        /// <summary>
        /// Assigning an equal value does nothing. A new value raises PropertyChanged and, through
        /// OnSetCansvasChanged, moves the control.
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
        /// Sets the control's left and top on its parent Canvas to SetPoint's X and Y, whichever of
        /// CanvasX or CanvasY changed. For example, SetPoint (40,25) places the control at left 40
        /// and top 25.
        /// </summary>
        public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            OverlapWhiteControl control = (OverlapWhiteControl)sender;
            if ((e.OldValue != e.NewValue) && (control != null))
            {

                control.SetValue(e.Property, e.NewValue);
                Canvas.SetLeft(control, control.SetPoint.X);
                Canvas.SetTop(control, control.SetPoint.Y);
            }
        }


        /// <summary>
        /// The Paint and Angle setters skip equal values and raise no PropertyChanged. A new Paint
        /// value reaches PointValueChanged.
        /// </summary>
        public PaintSet Paint
        {
            get { return (PaintSet)GetValue(PaintProperty); }
            set
            {
                if (Paint != value)
                {
                    SetValue(PaintProperty, value);
                }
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
        /// <summary>
        /// Stores the new value and rebuilds the outline. Unlike the other callbacks, it does not
        /// test Base_RectPath first; it relies on SetRectPath's own check after the template is
        /// applied.
        /// </summary>
        public static void OnUpdateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            OverlapWhiteControl control = (OverlapWhiteControl)sender;
            if ((e.OldValue != e.NewValue) && (control != null))
            {

                control.SetValue(e.Property, e.NewValue);
                control.SetRectPath();

            }
        }

        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            OverlapWhiteControl control = (OverlapWhiteControl)sender;
            if ((e.OldValue != e.NewValue) && (control.Base_RectPath != null))
            {

                control.SetValue(e.Property, e.NewValue);
                control.SetRectPath();

            }
        }

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Shared callback for the four corners, SetPoint, OriginPoint, DashSize, Paint and
        /// mousemode. It rebuilds only when the Path part exists, so values set before the template
        /// is applied are drawn later by OnApplyTemplate.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            OverlapWhiteControl control = (OverlapWhiteControl)sender;
            if ((e.OldValue != e.NewValue) && (control.Base_RectPath != null))
            {

                control.SetValue(e.Property, e.NewValue);
                control.SetRectPath();


            }
        }

        public void SetRectPath()
        {
            // If the template has not been applied yet, this call runs OnApplyTemplate, which
            // finds the Path part and itself calls SetRectPath. The first call therefore builds
            // the outline twice, and later calls find the template already in place.
            this.ApplyTemplate();
            if (Base_RectPath != null)
            {
                // The dash array is cleared before it is refilled so that repeated rebuilds do not
                // append the pattern again. A null DashSize leaves a solid line.
                Base_RectPath.StrokeDashArray.Clear();
                if (DashSize != null)
                {
                    foreach (double ds in DashSize)
                    {
                        Base_RectPath.StrokeDashArray.Add(ds);
                    }
                    // Square caps extend each dash by half the line thickness at both ends.
                    Base_RectPath.StrokeDashCap = System.Windows.Media.PenLineCap.Square;
                }
                //根據StartPoint 繪製多邊形
                PathFigure pthFigure = new PathFigure { IsClosed = true };
                #region
                // Only the None paint mode is handled: it clears FillColor and marks the figure
                // unfilled. Any other Paint value keeps the current FillColor and the PathFigure
                // default of being filled.
                if (ControlType == ControlType.OverlapWhite)
                {
                    switch (Paint)
                    {
                        case PaintSet.None:
                            FillColor = null;
                            pthFigure.IsFilled = false;
                            break;
                    }
                }
                #endregion
                // Corners are joined in the order StartPoint, LeftBottomPoint, EndPoint,
                // TopRightPoint and back to StartPoint. For example, (10,10), (10,50), (80,50),
                // (80,10) trace a 70 by 40 rectangle, while the same points in another order can
                // give a crossed shape.
                pthFigure.StartPoint = StartPoint;
                LineSegment strLine = new LineSegment();
                strLine.Point = LeftBottomPoint;
                pthFigure.Segments.Add(strLine);
                LineSegment strLine1 = new LineSegment();
                strLine1.Point = EndPoint;
                pthFigure.Segments.Add(strLine1);
                LineSegment strLine2 = new LineSegment();
                strLine2.Point = TopRightPoint;
                pthFigure.Segments.Add(strLine2);
                LineSegment strLine3 = new LineSegment();
                strLine3.Point = StartPoint;
                pthFigure.Segments.Add(strLine3);

                //2.設定PathGeometry的figure集合
                PathGeometry pthGeo = new PathGeometry();
                pthGeo.Figures = new PathFigureCollection();
                pthGeo.Figures.Add(pthFigure);
                // Setting PathData raises PropertyChanged, and the same geometry object is then
                // handed on to OverViewPathData.
                PathData = pthGeo;
                ApplyOverViewData();
            }
        }

        /// <summary>
        /// Assigns the PathData geometry object itself, not a copy, so after each rebuild both
        /// properties refer to the same outline.
        /// </summary>
        public void ApplyOverViewData()
        {
            this.OverViewPathData = this.PathData;
        }
        /// <summary>
        /// Called by WPF when the template is applied. It finds the Path part, stops if the
        /// template has none, draws the outline from the current property values and moves keyboard
        /// focus to the Path.
        /// </summary>
        public override void OnApplyTemplate()
        {

            base.OnApplyTemplate();
            Base_RectPath = this.GetTemplateChild(PART_RectPath) as Path;
            if (Base_RectPath == null) return;
            SetRectPath();
            Base_RectPath.Focus();
        }

        /// <summary>
        /// Reads PointSet[0] through PointSet[3] as StartPoint, LeftBottomPoint, EndPoint and
        /// TopRightPoint. The list needs at least four points, or indexing throws
        /// ArgumentOutOfRangeException, and entries after the fourth are ignored. Once the template
        /// is applied, each assignment that changes a corner triggers its own rebuild.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            LeftBottomPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
            TopRightPoint = new Point(PointSet[3].X, PointSet[3].Y);
        }
        /// <summary>
        /// Raises INotifyPropertyChanged for the given name. It is called only from property
        /// setters, and the DashSize, Paint, Angle and PointSet setters never call it.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this,
                    new System.ComponentModel.PropertyChangedEventArgs(name));

            }
        }
        /// <summary>
        /// Setting Paint already rebuilds through its callback when the value changes and the Path
        /// part exists. The explicit SetRectPath also rebuilds when Paint is unchanged or the
        /// template has not been applied yet.
        /// </summary>
        public void ChangePaint(PaintSet state)
        {
            Paint = state;
            SetRectPath();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #region IDisposable 成員

        /// <summary>
        /// Forces a garbage collection and suppresses finalization for this object. It does not
        /// detach the control or clear any of its properties.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
