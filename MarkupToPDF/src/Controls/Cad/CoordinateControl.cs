/*
 * Draws a closed four-corner outline as a WPF templated control. The corners StartPoint,
 * LeftBottomPoint, EndPoint and TopRightPoint are dependency properties, and a change to any of
 * them (or to Paint, DashSize or mousemode) runs a callback that rebuilds PathData through
 * SetRectPath. Geometry is built only after OnApplyTemplate has found the template part named
 * PART_RectPath; values changed before that are stored and used when the template applies.
 * updateControl copies four points from PointSet into the corners, and a CanvasX or CanvasY change
 * places the control on its Canvas at SetPoint.
 */
#region Using directives 

using System;
using System.Collections.Generic; 
using System.ComponentModel;
using System.Windows.Threading;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Shapes;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;

#endregion


namespace MarkupToPDF.Controls.Cad
{
    public class CoordinateControl :CommentUserInfo,IDisposable, INotifyPropertyChanged, IMarkupCommonData, IShapeControl, IPath,IDashControl
    {
        /// <summary>
        /// Name of the template part looked up in OnApplyTemplate. The control template must give
        /// its Path this name, or SetRectPath never gets past its null check and no outline is
        /// built.
        /// </summary>
        private const string PART_RectPath = "PART_RectPath";
        public event PropertyChangedEventHandler PropertyChanged;

        #region Value Property definitions
        /// <summary>
        /// Holds the template's Path once OnApplyTemplate finds it. While it is null, the change
        /// callbacks only store values and SetRectPath returns without building anything.
        /// </summary>
        public Path Base_RectPath { get; set; }

        /// <summary>
        /// Registered with PointValueChanged, so switching the mode also rebuilds the outline once
        /// the template is applied.
        /// </summary>
        public MouseMode mousemode
        {
            get
            {
                return (MouseMode)GetValue(mousemodeProperty);
            }
            set
            {
                SetValue(mousemodeProperty, value);
                OnPropertyChanged("mousemode");
            }
        }

        public SolidColorBrush StrokeColor
        {
            get
            {
                return (SolidColorBrush)GetValue(StrokeColorProperty);
            }
            set
            {
                SetValue(StrokeColorProperty, value);
                OnPropertyChanged("StrokeColor");
            }
        }

        public double LineSize
        {
            get
            {
                return (double)GetValue(LineSizeProperty);
            }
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

        /// <summary>
        /// Set by ApplyOverViewData to the same Geometry instance as PathData at the end of each
        /// rebuild.
        /// </summary>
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

        /// <summary>
        /// Defaults to white. SetRectPath sets it to null whenever Paint is PaintSet.None.
        /// </summary>
        public SolidColorBrush FillColor
        {
            get
            {
                return (SolidColorBrush)GetValue(FillColorProperty);
            }
            set
            {
                SetValue(FillColorProperty, value);
                OnPropertyChanged("FillColor");
            }
        }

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

        public static readonly DependencyProperty UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(CoordinateControl), new PropertyMetadata(null));
        public static readonly DependencyProperty mousemodeProperty = DependencyProperty.Register("mousemode", typeof(MouseMode), typeof(CoordinateControl), new PropertyMetadata(MouseMode.None, PointValueChanged));

        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(Boolean), typeof(CoordinateControl), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));

        public static readonly DependencyProperty ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(ControlType), typeof(CoordinateControl), new FrameworkPropertyMetadata(ControlType.Coordinate));

        /// <summary>
        /// Reference-type defaults such as these brushes are single instances, shared by every
        /// control that does not assign its own.
        /// </summary>
        public static readonly DependencyProperty StrokeColorProperty = DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(CoordinateControl), new PropertyMetadata(new SolidColorBrush(Colors.Black)));

        public static readonly DependencyProperty LineSizeProperty = DependencyProperty.Register("LineSize", typeof(double), typeof(CoordinateControl), new PropertyMetadata(10.0));

        /// <summary>
        /// The default dash pattern is 1,1. A change runs PointValueChanged, which copies the new
        /// pattern into the path's StrokeDashArray on rebuild.
        /// </summary>
        public static readonly DependencyProperty DashSizeProperty = DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(CoordinateControl), new PropertyMetadata(new DoubleCollection() { 1, 1 }, new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry), typeof(CoordinateControl), new PropertyMetadata());

        public static readonly DependencyProperty OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(CoordinateControl), new PropertyMetadata());

        public static readonly DependencyProperty PaintProperty = DependencyProperty.Register("Paint", typeof(PaintSet), typeof(CoordinateControl), new PropertyMetadata(PaintSet.None, PointValueChanged));

        public static readonly DependencyProperty FillColorProperty = DependencyProperty.Register("FillColor", typeof(SolidColorBrush), typeof(CoordinateControl), new PropertyMetadata(new SolidColorBrush(Colors.White)));
        /// <summary>
        /// CanvasX and CanvasY only trigger repositioning through OnSetCansvasChanged. The position
        /// actually written comes from SetPoint, not from these values.
        /// </summary>
        public static readonly DependencyProperty CanvasXProperty = DependencyProperty.Register("CanvasX", typeof(double), typeof(CoordinateControl), new PropertyMetadata((double)0, new PropertyChangedCallback(OnSetCansvasChanged)));
        public static readonly DependencyProperty CanvasYProperty = DependencyProperty.Register("CanvasY", typeof(double), typeof(CoordinateControl), new PropertyMetadata((double)0,
new PropertyChangedCallback(OnSetCansvasChanged)));

        /// <summary>
        /// Corner and reference points all share PointValueChanged, so setting any one of them
        /// rebuilds the outline immediately once the template part exists.
        /// </summary>
        public static readonly DependencyProperty TopRightPointProperty = DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(CoordinateControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty LeftBottomPointProperty = DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(CoordinateControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(CoordinateControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty SetPointProperty = DependencyProperty.Register("SetPoint", typeof(Point), typeof(CoordinateControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty OriginPointProperty = DependencyProperty.Register("OriginPoint", typeof(Point), typeof(CoordinateControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(CoordinateControl), new PropertyMetadata((double)0, new PropertyChangedCallback(AngleValueChanged)));


        /// <summary>
        /// Moves the control on its parent Canvas to SetPoint when CanvasX or CanvasY changes. The
        /// changed X or Y value is not used for placement, so SetPoint must already hold the target
        /// position. The SetValue call writes back the value the property already holds.
        /// </summary>
        public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CoordinateControl Control = (CoordinateControl)sender;
            if (e.OldValue != e.NewValue)
            {
                if (Control != null)
                {
                    Control.SetValue(e.Property, e.NewValue);
                    Canvas.SetLeft(Control, Control.SetPoint.X);
                    Canvas.SetTop(Control, Control.SetPoint.Y);
                }
            }
        }

        public static void OnUpdateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CoordinateControl Control = (CoordinateControl)sender;
            if (e.OldValue != e.NewValue)
            {
                if (Control != null)
                {
                    Control.SetValue(e.Property, e.NewValue);
                    Control.SetRectPath();
                }
            }
        }

  


        /// <summary>
        /// Rebuilds the outline the same way PointValueChanged does. SetRectPath does not read
        /// Angle, so only the stored corner points shape the result.
        /// </summary>
        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CoordinateControl Control = (CoordinateControl)sender;
            if (e.OldValue != e.NewValue)
            {
                if (Control.Base_RectPath != null)
                {

                    Control.SetValue(e.Property, e.NewValue);
                    Control.SetRectPath();

                }
            }
        }


        public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(CoordinateControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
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

        /// <summary>
        /// Besides being a rebuild trigger, this point is the Canvas position used by
        /// OnSetCansvasChanged.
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

        public Point TopRightPoint
        {
            get { return (Point)GetValue(TopRightPointProperty); }
            set
            {
                SetValue(TopRightPointProperty, value);
                OnPropertyChanged("TopRightPoint");
            }
        }

        public Point LeftBottomPoint
        {
            get { return (Point)GetValue(LeftBottomPointProperty); }
            set
            {
                SetValue(LeftBottomPointProperty, value);
                OnPropertyChanged("LeftBottomPoint");
            }
        }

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
        /// Shared callback for the corner points, SetPoint, OriginPoint, Paint, DashSize and
        /// mousemode. Before the template part is found it does nothing further, because WPF has
        /// already stored the new value and OnApplyTemplate will build from it. After that, each
        /// change rebuilds PathData at once.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CoordinateControl Control = (CoordinateControl)sender;
            if (e.OldValue != e.NewValue)
            {
                if (Control.Base_RectPath != null)
                {

                    Control.SetValue(e.Property, e.NewValue);
                    Control.SetRectPath();

                }
            }
        }

        #endregion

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
        /// Holds the corner list read by updateControl in the order start, left-bottom, end,
        /// top-right. It has no change callback, so editing it has no visible effect until
        /// updateControl runs.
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
        /// The metadata default is one List shared by every instance; this is why the constructor
        /// assigns a fresh list.
        /// </summary>
        public static readonly DependencyProperty PointSetProperty = DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(CoordinateControl), new PropertyMetadata(new List<Point>()));



        /// <summary>
        /// Raises PropertyChanged only when the value differs; the property callback then moves the
        /// control to SetPoint.
        /// </summary>
        public double CanvasX
        {
            get
            {
                return (double)(GetValue(CanvasXProperty));
            }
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
            get
            {
                return (double)(GetValue(CanvasYProperty));
            }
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
        /// Equal values skip SetValue, so no callback runs. A real change goes through
        /// PointValueChanged and rebuilds the fill state.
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

        /// <summary>
        /// An unchanged value skips SetValue; a changed one reaches AngleValueChanged and a
        /// rebuild.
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


        #region Property Implementation
        /// <summary>
        /// Rebuilds the outline as one closed figure through StartPoint, LeftBottomPoint, EndPoint
        /// and TopRightPoint, then back to StartPoint. For example, corners (0,0), (0,10), (20,10)
        /// and (20,0) give a 20 by 10 rectangle whose corners match the property names. The corners
        /// are used as given, so any four points yield a quadrilateral, which may be self-crossing.
        /// </summary>
        public void SetRectPath()
        {
            // Forces the template so Base_RectPath exists even when the control is created in code
            // before layout. If the template has not been applied yet, this runs OnApplyTemplate,
            // which itself calls SetRectPath before this call goes on to build again.
            this.ApplyTemplate();
            if (Base_RectPath != null)
            {
                // Clearing first stops dash values from earlier rebuilds from piling up. With
                // DashSize null the array stays empty and the stroke is solid.
                Base_RectPath.StrokeDashArray.Clear();
                if (DashSize != null)
                {
                    foreach (var item in DashSize)
                    {
                        Base_RectPath.StrokeDashArray.Add(item);
                    }
                    Base_RectPath.StrokeDashCap = PenLineCap.Square;
                }

                var pathFigure = new PathFigure
                {
                    IsClosed = true,
                };

                // Only PaintSet.None is handled here: fill is switched off and FillColor is
                // cleared. Any other Paint value leaves the figure filled (the PathFigure default)
                // and leaves FillColor as it was.
                if (ControlType == Common.ControlType.Coordinate)
                {
                    switch (Paint)
                    {
                        case PaintSet.None:
                            {
                                this.FillColor = null;
                                pathFigure.IsFilled = false;
                            }
                            break;
                    }
                }
                // The fourth segment returns to StartPoint, so the traced outline already ends
                // where it began before IsClosed adds its closing edge.
                pathFigure.StartPoint = this.StartPoint;

                var lineSegment1 = new LineSegment();
                lineSegment1.Point = this.LeftBottomPoint;
                pathFigure.Segments.Add(lineSegment1);

                var lineSegment2 = new LineSegment();
                lineSegment2.Point = this.EndPoint;
                pathFigure.Segments.Add(lineSegment2);

                var lineSegment3 = new LineSegment();
                lineSegment3.Point = this.TopRightPoint;
                pathFigure.Segments.Add(lineSegment3);

                var lineSegment4 = new LineSegment();
                lineSegment4.Point = this.StartPoint;
                pathFigure.Segments.Add(lineSegment4);

                var pathGeometry = new PathGeometry();
                pathGeometry.Figures = new PathFigureCollection();
                pathGeometry.Figures.Add(pathFigure);

                // A new geometry object is assigned on every rebuild. Its PropertyChanged is
                // raised before ApplyOverViewData mirrors it.
                this.PathData = pathGeometry;
                this.ApplyOverViewData();
            }
        }
        /// <summary>
        /// Assigns the same Geometry object, not a copy, so after each rebuild both properties
        /// refer to one shape.
        /// </summary>
        public void ApplyOverViewData()
        {
            this.OverViewPathData = this.PathData;
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Runs once before the type is first used. It points the default style key at this type so
        /// the theme's style applies, and it merges generic.xaml into the application resources.
        /// That merge needs Application.Current to exist when the control type is first touched.
        /// </summary>
        static CoordinateControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CoordinateControl), new FrameworkPropertyMetadata(typeof(CoordinateControl)));

            ResourceDictionary dic = new ResourceDictionary();
            dic.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dic);

        }

        /// <summary>
        /// Gives each instance its own list instead of the metadata default shared by all
        /// instances.
        /// </summary>
        public CoordinateControl()
        {
            PointSet = new List<Point>();
        }

        /// <summary>
        /// Finds the named Path in the applied template; if none is found, the method returns and
        /// the control shows no outline. Otherwise it builds the geometry from the values stored so
        /// far and gives keyboard focus to the path.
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
        /// PointSet must hold at least four points, or indexing throws ArgumentOutOfRangeException.
        /// Each assignment fires PointValueChanged, so once the template is applied the path is
        /// rebuilt after each of the four. The first three rebuilds show shapes that mix old and
        /// new corners.
        /// </summary>
        public void updateControl()
        {
            this.StartPoint = new Point(this.PointSet[0].X, this.PointSet[0].Y);
            this.LeftBottomPoint = new Point(this.PointSet[1].X, this.PointSet[1].Y);
            this.EndPoint = new Point(this.PointSet[2].X, this.PointSet[2].Y);
            this.TopRightPoint = new Point(this.PointSet[3].X, this.PointSet[3].Y);
        }


        #endregion
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Rebuilds explicitly even though a changed Paint already rebuilds through its callback.
        /// This also covers an unchanged state, where the Paint setter skips SetValue and no
        /// callback runs.
        /// </summary>
        public void ChangePaint(PaintSet state)
        {
            this.Paint = state;
            this.SetRectPath();
        }


        /// <summary>
        /// Forces a full garbage collection and tells the runtime not to run a finalizer for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
        }
    }
}
