/*
 * Draws a closed four-corner outline as a templated WPF control whose geometry comes from
 * dependency properties. SetRectPath joins StartPoint, LeftBottomPoint, EndPoint and TopRightPoint
 * in that order into a PathGeometry, stores it in PathData and mirrors it to OverViewPathData, and
 * copies the dash pattern onto the template's PART_RectPath Path. Change callbacks on the corner
 * points, dash pattern, paint mode and angle rebuild the geometry, but only after OnApplyTemplate
 * has found the template path. updateControl copies the first four entries of PointSet into the
 * corners, and ChangePaint switches between unfilled and filled drawing.
 */
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace MarkupToPDF.Controls.Cad
{
    /// <summary>
    /// Every setting is a dependency property, so bindings and styles can drive it. PropertyChanged
    /// is raised only by the CLR setters below.
    /// </summary>
    public class InsideWhiteControl : CommentUserInfo, IDisposable, System.ComponentModel.INotifyPropertyChanged, IMarkupCommonData, IShapeControl, IPath, IDashControl
    {
        #region Base path콜
        /// <summary>
        /// The control template must give its Path this name. Without a Path of that name,
        /// Base_RectPath stays null and no geometry is ever built.
        /// </summary>
        private const string PART_RectPath = "PART_RectPath";
        /// <summary>
        /// OnApplyTemplate fills this in. The change callbacks test it for null, so values set
        /// before the template exists are stored but build nothing.
        /// </summary>
        public Path Base_RectPath { get; set; } = null;
        #endregion

        #region 의존 DependencyProperty
        #region UserID
        public static readonly DependencyProperty UserIDProperty = DependencyProperty.Register(
            "UserID", typeof(string), typeof(InsideWhiteControl), new PropertyMetadata(null));

        public String UserID
        {

            get { return (string)GetValue(UserIDProperty); }
            set
            {
                // Skips SetValue and the notification when the same string is assigned again, so
                // listeners hear only real changes.
                if (UserID != value)
                {
                    SetValue(UserIDProperty, value);
                    OnPropertyChanged("UserID");

                }
            }
        }
        #endregion
        #region mousemode
        /// <summary>
        /// Registered with PointValueChanged, so switching the mouse mode also rebuilds the outline
        /// once the template is applied.
        /// </summary>
        public static readonly DependencyProperty mousemodeProperty = DependencyProperty.Register(
          "mousemode", typeof(global::MarkupToPDF.Controls.Common.MouseMode), typeof(InsideWhiteControl), new PropertyMetadata(MouseMode.None, PointValueChanged));

        public global::MarkupToPDF.Controls.Common.MouseMode mousemode
        {
            get
            {
                return (global::MarkupToPDF.Controls.Common.MouseMode)GetValue(mousemodeProperty);
            }
            set
            {
                SetValue(mousemodeProperty, value);
                OnPropertyChanged("mousemode");
            }
        }
        #endregion
        #region IsSelected
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(
"IsSelected", typeof(bool), typeof(InsideWhiteControl), new FrameworkPropertyMetadata(false, IsSelectedChanged));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set
            {
                SetValue(IsSelectedProperty, value);
                OnPropertyChanged("IsSelected");
            }
        }


        #endregion
        #region ControlType
        /// <summary>
        /// Defaults to ControlType.InsideWhite, the only value for which SetRectPath applies the
        /// Paint setting.
        /// </summary>
        public static readonly DependencyProperty ControlTypeProperty = DependencyProperty.Register(
          "ControlType", typeof(global::MarkupToPDF.Controls.Common.ControlType), typeof(InsideWhiteControl), new FrameworkPropertyMetadata(ControlType.InsideWhite));

        public ControlType ControlType
        {
            get { return (ControlType)GetValue(ControlTypeProperty); }
            set
            {
                SetValue(ControlTypeProperty, value);
                OnPropertyChanged("ControlType");
            }
        }
        #endregion
        #region StrokeColor
        /// <summary>
        /// The default brush in metadata is one instance, shared by every control that has not set
        /// its own.
        /// </summary>
        public static readonly DependencyProperty StrokeColorProperty = DependencyProperty.Register(
            "StrokeColor", typeof(SolidColorBrush), typeof(InsideWhiteControl), new PropertyMetadata(new SolidColorBrush(Colors.White)));

        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
            set { SetValue(StrokeColorProperty, value); OnPropertyChanged("StrokeColor"); }
        }
        #endregion
        #region LineSize
        public static readonly DependencyProperty LineSizeProperty = DependencyProperty.Register(
            "LineSize", typeof(double), typeof(InsideWhiteControl), new PropertyMetadata((double)3));

        public double LineSize
        {
            get { return (double)GetValue(LineSizeProperty); }
            set { SetValue(LineSizeProperty, value); OnPropertyChanged("LineSize"); }
        }
        #endregion
        #region DashSize
        /// <summary>
        /// The default pattern {1, 1} gives dashes and gaps one stroke thickness long. SetRectPath
        /// copies the items instead of handing this collection to the path.
        /// </summary>
        public static readonly DependencyProperty DashSizeProperty = DependencyProperty.Register(
            "DashSize", typeof(DoubleCollection), typeof(InsideWhiteControl), new PropertyMetadata(new DoubleCollection() { 1, 1 }, PointValueChanged));

        public DoubleCollection DashSize
        {
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set
            {
                // This compares references, so assigning a different collection with the same
                // numbers still counts as a change and rebuilds the outline.
                if (DashSize != value)
                {
                    SetValue(DashSizeProperty, value);
                }
            }
        }
        #endregion
        #region PathData
        /// <summary>
        /// SetRectPath replaces this with a new PathGeometry on every rebuild and never edits it in
        /// place.
        /// </summary>
        public static readonly DependencyProperty PathDataProperty = DependencyProperty.Register(
            "PathData", typeof(Geometry), typeof(InsideWhiteControl), new PropertyMetadata(null));

        public Geometry PathData
        {
            get { return (Geometry)GetValue(PathDataProperty); }
            set { SetValue(PathDataProperty, value); OnPropertyChanged("PathData"); }
        }
        #endregion
        #region OverViewPathData
        /// <summary>
        /// ApplyOverViewData sets this to the same geometry object as PathData.
        /// </summary>
        public static readonly DependencyProperty OverViewPathDataProperty = DependencyProperty.Register(
          "OverViewPathData", typeof(Geometry), typeof(InsideWhiteControl), new PropertyMetadata(null));

        public Geometry OverViewPathData
        {
            get { return (Geometry)GetValue(OverViewPathDataProperty); }
            set { SetValue(OverViewPathDataProperty, value); OnPropertyChanged("OverViewPathData"); }
        }
        #endregion
        #region Paint
        /// <summary>
        /// Defaults to None, which draws an unfilled outline. A change rebuilds the outline through
        /// PointValueChanged.
        /// </summary>
        public static readonly DependencyProperty PaintProperty = DependencyProperty.Register(
            "Paint", typeof(global::MarkupToPDF.Controls.Common.PaintSet), typeof(InsideWhiteControl), new PropertyMetadata(PaintSet.None, PointValueChanged));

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
        #endregion
        #region FillColor
        /// <summary>
        /// SetRectPath clears this to null when Paint is None. A later switch to Fill keeps the
        /// null brush unless a new one is assigned.
        /// </summary>
        public static readonly DependencyProperty FillColorProperty = DependencyProperty.Register(
            "FillColor", typeof(SolidColorBrush), typeof(InsideWhiteControl), new PropertyMetadata(new SolidColorBrush(Colors.White)));


        public SolidColorBrush FillColor
        {
            get { return (SolidColorBrush)GetValue(FillColorProperty); }
            set { SetValue(FillColorProperty, value); OnPropertyChanged("FillColor"); }
        }
        #endregion
        #region CanvasX
        /// <summary>
        /// Changing CanvasX or CanvasY runs OnSetCansvasChanged, which positions the control from
        /// SetPoint.
        /// </summary>
        public static readonly DependencyProperty CanvasXProperty = DependencyProperty.Register(
            "CanvasX", typeof(double), typeof(InsideWhiteControl), new PropertyMetadata((double)0, OnSetCansvasChanged));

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
        #endregion
        #region CanvasY
        public static readonly DependencyProperty CanvasYProperty = DependencyProperty.Register(
            "CanvasY", typeof(double), typeof(InsideWhiteControl), new PropertyMetadata((double)0, OnSetCansvasChanged));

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
        #endregion
        #region TopRightPoint
        /// <summary>
        /// Corner point. Each change rebuilds the outline through PointValueChanged once the
        /// template path exists.
        /// </summary>
        public static readonly DependencyProperty TopRightPointProperty = DependencyProperty.Register(
            "TopRightPoint", typeof(Point), typeof(InsideWhiteControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));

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
        #endregion
        #region LeftBottomPoint
        public static readonly DependencyProperty LeftBottomPointProperty = DependencyProperty.Register(
          "LeftBottomPoint", typeof(Point), typeof(InsideWhiteControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));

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
        #endregion
        #region StartPoint
        public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register(
            "StartPoint", typeof(Point), typeof(InsideWhiteControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));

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
        #endregion
        #region SetPoint
        /// <summary>
        /// OnSetCansvasChanged reads this position for Canvas.Left and Canvas.Top. Changing
        /// SetPoint alone rebuilds the outline but does not move the control.
        /// </summary>
        public static readonly DependencyProperty SetPointProperty = DependencyProperty.Register(
            "SetPoint", typeof(Point), typeof(InsideWhiteControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));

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
        #endregion
        #region OriginPoint
        /// <summary>
        /// SetRectPath does not read this, but it is registered with PointValueChanged, so changing
        /// it still triggers a rebuild.
        /// </summary>
        public static readonly DependencyProperty OriginPointProperty = DependencyProperty.Register(
            "OriginPoint", typeof(Point), typeof(InsideWhiteControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));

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
        #endregion
        #region Angle
        /// <summary>
        /// Angle changes go through AngleValueChanged, which rebuilds the outline under the same
        /// template guard as the corner points.
        /// </summary>
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register(
            "Angle", typeof(double), typeof(InsideWhiteControl), new PropertyMetadata((double)0, AngleValueChanged));

        public double Angle
        {
            get
            {
                return (double)GetValue(AngleProperty);
            }
            set
            {
                if (Angle != value)

                {
                    SetValue(AngleProperty, value);
                }
            }
        }
        #endregion
        #region PointSet
        /// <summary>
        /// The metadata default list is a single instance shared by all controls, which is why the
        /// constructor gives each control its own list.
        /// </summary>
        public static readonly DependencyProperty PointSetProperty = DependencyProperty.Register(
            "PointSet", typeof(List<Point>), typeof(InsideWhiteControl), new PropertyMetadata(new List<Point>()));
        public List<Point> PointSet
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set { SetValue(PointSetProperty, value); }
        }
        #endregion
        #region EndPoint
        public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register(
           "EndPoint", typeof(Point), typeof(InsideWhiteControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));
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
        #endregion
        #endregion

        #region On변경 Method콜
        /// <summary>
        /// Runs for both CanvasX and CanvasY. Whichever one changed, the control is placed on its
        /// parent Canvas at SetPoint's X and Y, so SetPoint must already hold the wanted position.
        /// </summary>
        public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            InsideWhiteControl control = ((InsideWhiteControl)(sender));

            if (e.OldValue != e.NewValue && control != null)
            {
                control.SetValue(e.Property, e.NewValue);

                Canvas.SetLeft(control, control.SetPoint.X);
                Canvas.SetTop(control, control.SetPoint.Y);
            }
        }

        public static void OnUpdateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            InsideWhiteControl control = ((InsideWhiteControl)(sender));

            if (e.OldValue != e.NewValue && control != null)
            {
                control.SetValue(e.Property, e.NewValue);

                control.SetRectPath();
            }
        }

        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            InsideWhiteControl control = ((InsideWhiteControl)(sender));
            if (e.OldValue != e.NewValue && control.Base_RectPath != null)
            {
                control.SetValue(e.Property, e.NewValue);
                control.SetRectPath();
            }
        }

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Shared by the four corner points, SetPoint, OriginPoint, DashSize, Paint and mousemode.
        /// Until the template sets Base_RectPath, it does nothing beyond WPF storing the value.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            InsideWhiteControl control = ((InsideWhiteControl)(sender));
            if (e.OldValue != e.NewValue && control.Base_RectPath != null)
            {
                control.SetValue(e.Property, e.NewValue);
                control.SetRectPath();
            }
        }

        #endregion

        #region Path 선 모두 그리기 함수
        /// <summary>
        /// Rebuilds the whole outline from scratch on each call: dash pattern first, then fill
        /// mode, then a new closed figure. Callers may run it any number of times.
        /// </summary>
        public void SetRectPath()
        {
            // Forces the template to be applied so Base_RectPath has been looked up before the
            // null check. Without a template Path, nothing below runs.
            ApplyTemplate();
            if (Base_RectPath != null)
            {
                // Clearing first stops the pattern from growing. Without it, each rebuild would
                // append DashSize again after the previous entries.
                Base_RectPath.StrokeDashArray.Clear();
                if (DashSize != null)
                {

                    foreach (double item in DashSize)
                    {
                        Base_RectPath.StrokeDashArray.Add(item);
                    }
                    // Square caps extend each dash by half the stroke thickness at both ends, so
                    // dashes look longer than the DashSize numbers alone suggest.
                    Base_RectPath.StrokeDashCap = System.Windows.Media.PenLineCap.Square;
                }
                PathFigure insideWhite = new PathFigure
                {
                    IsClosed = true
                };

                // Only ControlType.InsideWhite reaches the paint switch. For any other type, the
                // figure keeps the PathFigure default of IsFilled true and FillColor is left
                // alone.
                switch (ControlType)
                {
                    case ControlType.InsideWhite:
                        switch (Paint)
                        {
                            case PaintSet.None:
                                // With Paint None, the brush is cleared and the figure is marked
                                // unfilled, so only the stroke remains.
                                FillColor = null;
                                insideWhite.IsFilled = false;

                                break;

                            // Fill leaves the figure filled and FillColor as it is.
                            case PaintSet.Fill:

                                break;
                            default:
                                break;
                        }
                        break;
                }



                // The figure runs from StartPoint to LeftBottomPoint, EndPoint, TopRightPoint and
                // back to StartPoint. For example, (0,0), (0,10), (20,10), (20,0) traces the sides
                // of a 20 by 10 rectangle, while corners given in another order give a crossed
                // shape.
                insideWhite.StartPoint = StartPoint;

                LineSegment line1 = new LineSegment();
                line1.Point = LeftBottomPoint;
                insideWhite.Segments.Add(line1);

                LineSegment line2 = new LineSegment();
                line2.Point = EndPoint;
                insideWhite.Segments.Add(line2);

                LineSegment line3 = new LineSegment();
                line3.Point = TopRightPoint;
                insideWhite.Segments.Add(line3);

                LineSegment line4 = new LineSegment();
                line4.Point = StartPoint;
                insideWhite.Segments.Add(line4);

                // A fresh geometry is built on each call, so anything bound to PathData sees a new
                // object.
                PathGeometry pathGeometry = new PathGeometry();
                pathGeometry.Figures = new PathFigureCollection();
                pathGeometry.Figures.Add(insideWhite);

                PathData = pathGeometry;

                // Keeps OverViewPathData pointing at the geometry just built, so both properties
                // hold the same object.
                ApplyOverViewData();
            }
        }

        public void ApplyOverViewData()
        {
            OverViewPathData = PathData;
        }
        #endregion

        #region 각상수, 이벤트 설정
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs once before the type is first used. It points the default style key at this type so
        /// the matching style in generic.xaml is picked, then merges that dictionary into the
        /// application resources, which needs Application.Current to exist at that moment.
        /// </summary>
        static InsideWhiteControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InsideWhiteControl), new FrameworkPropertyMetadata(typeof(InsideWhiteControl)));
            ResourceDictionary dict = new ResourceDictionary();
            dict.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dict);

        }

        public InsideWhiteControl()
        {
            // Gives this control its own list instead of the shared metadata default, so adding
            // points to one control does not change another.
            PointSet = new List<Point>();
        }

        /// <summary>
        /// WPF calls this when the template is applied. Once the named Path is found, the outline
        /// is drawn from values already set, and the path takes keyboard focus.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Base_RectPath = GetTemplateChild(PART_RectPath) as Path;

            if (Base_RectPath != null)
            {
                SetRectPath();
                Base_RectPath.Focus();
            }
        }
        #endregion

        #region Update Position 함수
        /// <summary>
        /// Copies PointSet into the corners by index: 0 StartPoint, 1 LeftBottomPoint, 2 EndPoint,
        /// 3 TopRightPoint, matching the drawing order. PointSet needs at least four entries or the
        /// indexer throws, and extra entries are ignored. Each assignment rebuilds the outline once
        /// the template is applied, so one call can trigger four rebuilds.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            LeftBottomPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
            TopRightPoint = new Point(PointSet[3].X, PointSet[3].Y);
        }
        #endregion

        #region 속성 변경 이벤트
        /// <summary>
        /// Only the CLR setters call this, so values changed through bindings or a direct SetValue
        /// do not reach PropertyChanged listeners.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region 색 변경 함수
        /// <summary>
        /// The Paint setter already rebuilds when the mode changes. The explicit SetRectPath also
        /// redraws when the same mode is passed again.
        /// </summary>
        public void ChangePaint(PaintSet state)
        {
            Paint = state;
            SetRectPath();
        }
        #endregion


        #region IDisposable Support

        /// <summary>
        /// Forces a full garbage collection and stops finalization for this object. It does not
        /// release any fields or handlers itself.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
