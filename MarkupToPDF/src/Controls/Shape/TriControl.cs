/*
 * Draws a markup shape as a closed path through a start, middle and end point, inside a templated
 * WPF control whose template must supply a Path with the name PART_TriPath. Once OnApplyTemplate
 * finds that Path, SetTri copies the dash pattern onto it, picks a fill mode, builds the geometry
 * into PathData and mirrors it into OverViewPathData. Changes to the points, dash pattern, paint
 * mode, point list, angle or centre go through change callbacks that call SetTri, but only after
 * the template part exists. updateControl copies the first three entries of PointSet into the
 * three point properties, and each of those assignments triggers a redraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

using System.Windows.Resources;

using System.Xml.Linq;
using DalroVan;
using System.Windows.Threading;
using System.Windows.Shapes;
using System.IO;
using System.IO.IsolatedStorage;
using MarkupToPDF;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Common;

namespace MarkupToPDF.Controls.Shape
{
    /// <summary>
    /// Besides its dependency properties, the only plain state is Base_TriPath; every redraw writes
    /// through it, so OnApplyTemplate must set it before SetTri can run.
    /// </summary>
    public class TriControl : CommentUserInfo, IDisposable, INotifyPropertyChanged, IPath, IMarkupCommonData, IShapeControl, IDashControl
    {
        /// <summary>
        /// If the template has no element with this name, Base_TriPath stays null and the property
        /// callbacks never redraw.
        /// </summary>
        const string PART_TriPath = "PART_TriPath";

        /// <summary>
        /// Public setter: assigning null here makes the callbacks skip redraws, while a direct
        /// SetTri call would then fail at its first use of the path.
        /// </summary>
        public System.Windows.Shapes.Path Base_TriPath { get; set; }


        /// <summary>
        /// Receives PathData at the end of each SetTri; unlike PathData, its setter also raises
        /// PropertyChanged.
        /// </summary>
        public static readonly DependencyProperty OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(TriControl), new PropertyMetadata(null));

        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(TriControl), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));
        public static readonly DependencyProperty ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(ControlType), typeof(TriControl), new FrameworkPropertyMetadata(ControlType.Triangle));



        /// <summary>
        /// LineSize has no change callback, so setting it never calls SetTri; the equality check
        /// only avoids a redundant SetValue.
        /// </summary>
        public static readonly DependencyProperty LineSizeProperty = DependencyProperty.Register("LineSize", typeof(double), typeof(TriControl), new PropertyMetadata(3.0));
        public double LineSize
        {
            get { return (double)(GetValue(LineSizeProperty)); }
            set
            {
                if (LineSize == value)
                    return;
                SetValue(LineSizeProperty, value);
            }
        }

        public static readonly DependencyProperty UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(TriControl), new PropertyMetadata(null));

        /// <summary>
        /// UserID raises PropertyChanged, and only when the new string differs by value.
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
        /// The default {1, 1} collection lives in the static metadata, so every control that never
        /// assigns its own DashSize shares it; SetTri only reads it, copying each value into the
        /// path's StrokeDashArray.
        /// </summary>
        public static readonly DependencyProperty DashSizeProperty = DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(TriControl), new PropertyMetadata(new DoubleCollection() { 1, 1 }, new PropertyChangedCallback(PointValueChanged)));
        /// <summary>
        /// No callback: SetTri writes this property, and writing it never triggers a redraw.
        /// </summary>
        public static readonly DependencyProperty PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry), typeof(TriControl), null);
        public static readonly DependencyProperty StrokeColorProperty = DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(TriControl), new PropertyMetadata(new SolidColorBrush(Colors.Red)));
        public static readonly DependencyProperty FillColorProperty = DependencyProperty.Register("FillColor", typeof(SolidColorBrush), typeof(TriControl), new PropertyMetadata(new SolidColorBrush(Colors.Red)));
        /// <summary>
        /// StartPoint, MidPoint and EndPoint share PointValueChanged, so each assignment that
        /// changes a point rebuilds the whole figure once the template part exists.
        /// </summary>
        public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(TriControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty MidPointProperty = DependencyProperty.Register("MidPoint", typeof(Point), typeof(TriControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(TriControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty PaintProperty = DependencyProperty.Register("Paint", typeof(PaintSet), typeof(TriControl), new PropertyMetadata(PaintSet.None, new PropertyChangedCallback(PointValueChanged)));

        /// <summary>
        /// Only assigning a new list fires the callback; adding to or editing the current list does
        /// not redraw. Each control gets its own list in its constructor.
        /// </summary>
        public static readonly DependencyProperty PointSetProperty = DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(TriControl), new PropertyMetadata(new List<Point>(), new PropertyChangedCallback(PointValueChanged)));
        /// <summary>
        /// Angle, CenterX and CenterY trigger SetTri, but SetTri reads none of them, so these
        /// changes rebuild the same geometry from the points alone.
        /// </summary>
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(TriControl), new PropertyMetadata((double)0, new PropertyChangedCallback(AngleValueChanged)));
        public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(double), typeof(TriControl), new PropertyMetadata((double)0, new PropertyChangedCallback(OnCenterXYChanged)));
        public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(double), typeof(TriControl), new PropertyMetadata((double)0, new PropertyChangedCallback(OnCenterXYChanged)));

        /// <summary>
        /// Runs once per application domain, on first use of the type. It merges the theme
        /// dictionary into Application.Current's resources, so Application.Current must already
        /// exist, or the first use throws a TypeInitializationException.
        /// </summary>
        static TriControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TriControl), new FrameworkPropertyMetadata(typeof(TriControl)));

            ResourceDictionary res = new ResourceDictionary() { Source = new System.Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute) };
            
            Application.Current.Resources.MergedDictionaries.Add(res);
        }

        public TriControl()
        {
            // Gives each instance its own list instead of the one default list held in the static
            // metadata.
            PointSet = new List<Point>();
        }

        public SolidColorBrush FillColor
        {
            get { return (SolidColorBrush)GetValue(FillColorProperty); }
            set
            {
                // Reference comparison: a different SolidColorBrush of the same colour is still
                // stored.
                if (FillColor == value)
                    return;
                SetValue(FillColorProperty, value);
            }
        }

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Before the template is applied, Base_TriPath is null and the change is only stored;
        /// OnApplyTemplate later draws with whatever values are current by then.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TriControl Control_Tri = (TriControl)sender;

            if (e.OldValue == e.NewValue)
                return;
            if (Control_Tri.Base_TriPath == null)
                return;

            Control_Tri.SetValue(e.Property, e.NewValue);

            Control_Tri.SetTri();
        }

        /// <summary>
        /// Same steps as PointValueChanged, used for the centre properties.
        /// </summary>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TriControl Control_Tri = (TriControl)sender;

            if (e.OldValue == e.NewValue)
                return;
            if (Control_Tri.Base_TriPath == null)
                return;

            Control_Tri.SetValue(e.Property, e.NewValue);

            Control_Tri.SetTri();
        }

        /// <summary>
        /// Same steps as PointValueChanged, used for Angle.
        /// </summary>
        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TriControl Control_Tri = (TriControl)sender;

            if (e.OldValue == e.NewValue)
                return;
            if (Control_Tri.Base_TriPath == null)
                return;

            Control_Tri.SetValue(e.Property, e.NewValue);

            Control_Tri.SetTri();
        }

        public DoubleCollection DashSize
        {
            get { return (DoubleCollection)GetValue(DashSizeProperty); }
            set
            {
                if (DashSize == value)
                    return;
                SetValue(DashSizeProperty, value);
            }
        }
         
        public PaintSet Paint
        {
            get { return (PaintSet)GetValue(PaintProperty); }
            set
            {
                if (Paint == value)
                {
                    return;
                }

                SetValue(PaintProperty, value);

            }
        }

        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
            set
            {
                if (StrokeColor == value)
                    return;
                SetValue(StrokeColorProperty, value);
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the same geometry is set again.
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
            set { SetValue(PathDataProperty, value); }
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

        public Point MidPoint
        {
            get { return (Point)GetValue(MidPointProperty); }
            set { SetValue(MidPointProperty, value); }
        }

        /// <summary>
        /// Assigning a list redraws from the current points, not from the list, because SetTri
        /// never reads PointSet; updateControl moves its entries into the point properties.
        /// </summary>
        public List<Point> PointSet
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set 
            {
                SetValue(PointSetProperty, value);
            }
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set
            {

                SetValue(IsSelectedProperty, value);
            }
        }
        public ControlType ControlType
        {
            get { return (ControlType)GetValue(ControlTypeProperty); }
            set { SetValue(ControlTypeProperty, value); }
        }

        public double Angle
        {
            get
            {
                return (double)GetValue(AngleProperty);
            }
            set
            {
                if (this.Angle == value)
                    return;
                SetValue(AngleProperty, value);
            }
        }

        public double CenterX
        {
            get
            {
                return (double)GetValue(CenterXProperty);
            }
            set
            {
                SetValue(CenterXProperty, value);
            }
        }

        public double CenterY
        {
            get
            {
                return (double)GetValue(CenterYProperty);
            }
            set
            {
                SetValue(CenterYProperty, value);
            }
        }
        /// <summary>
        /// Finding the named Path here is what enables every later callback-driven redraw, and the
        /// first SetTri draws whatever values were set before the template arrived.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Base_TriPath = GetTemplateChild(PART_TriPath) as System.Windows.Shapes.Path;
             
            if (Base_TriPath == null)
                return;

            SetTri();

        }

        /// <summary>
        /// Precondition: Base_TriPath must be set, or the dash step throws. If the template has not
        /// been applied yet, ApplyTemplate can run OnApplyTemplate, which itself calls SetTri, so
        /// the figure is then built twice.
        /// </summary>
        public void SetTri()
        {
            this.ApplyTemplate();

            // Clearing first keeps dash values from earlier calls from piling up.
            Base_TriPath.StrokeDashArray.Clear();

            foreach (double dashsize in DashSize)
            {
                Base_TriPath.StrokeDashArray.Add(dashsize);
            }
            Base_TriPath.StrokeDashCap = PenLineCap.Square;

            PathFigure pathFigure = new PathFigure();

            switch (Paint)
            {
                // Only FillColor is cleared; the path's Fill brush from an earlier Fill or Hatch
                // stays, but with IsFilled false the interior is not painted.
                case PaintSet.None:
                    FillColor = null;
                    pathFigure.IsFilled = false;
                    break;
                // FillColor follows StrokeColor, so a filled shape is the same colour as its
                // outline.
                case PaintSet.Fill:
                    FillColor = StrokeColor;
                    Base_TriPath.Fill = FillColor;
                    pathFigure.IsFilled = true;
                    break;
                // FillColor is left unchanged here; the hatch brush goes straight onto the path.
                case PaintSet.Hatch:
                    Base_TriPath.Fill = HatchMake.CreateHatchBrush(StrokeColor, 0.3);
                    pathFigure.IsFilled = true;
                    break;
            }

            pathFigure.StartPoint = StartPoint;


            // This first segment goes from StartPoint to StartPoint, a zero-length step; the shape
            // comes from the next two segments and the closing edge.
            LineSegment firstStroke = new LineSegment();
            firstStroke.Point = StartPoint;
            pathFigure.Segments.Add(firstStroke);
   

            LineSegment middleStroke = new LineSegment();

            // MidPoint counts as set only when both coordinates are non-zero. Example: Start
            // (10,10), End (50,10), Mid (30,40) gives the triangle (10,10)-(30,40)-(50,10); with
            // Mid (0,40) or (0,0), the middle segment goes to End instead, and the figure
            // collapses to the line from (10,10) to (50,10).
            if (MidPoint.X != 0 && MidPoint.Y != 0)
            {
                middleStroke.Point = MidPoint;
                pathFigure.Segments.Add(middleStroke);
            }
            else
            {
                middleStroke.Point = EndPoint;
                pathFigure.Segments.Add(middleStroke);
            }

            LineSegment endStroke = new LineSegment();
            endStroke.Point = EndPoint;
            pathFigure.Segments.Add(endStroke);

            PathGeometry pathGeometry = new PathGeometry();
            pathGeometry.Figures = new PathFigureCollection();
            // Closing adds the edge from the last point back to StartPoint, the triangle's third
            // side.
            pathFigure.IsClosed = true;
            pathGeometry.Figures.Add(pathFigure);
            // Setting PathData raises no PropertyChanged; ApplyOverViewData does that through
            // OverViewPathData.
            PathData = pathGeometry;


            ApplyOverViewData();


        }

        /// <summary>
        /// Forces a full collection and suppresses finalization for this instance; it detaches no
        /// handlers and clears no properties.
        /// </summary>
        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only UserID and OverViewPathData raise this event; the other properties report changes
        /// only through the dependency property system.
        /// </summary>
        protected void OnPropertyChanged(string propName)
        {

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
         

        public void ApplyOverViewData()
        {

            OverViewPathData = PathData;
        }
        /// <summary>
        /// Needs at least three entries in PointSet. An empty list throws
        /// ArgumentOutOfRangeException at once, and a shorter list throws after the earlier points
        /// are already set. Entries 0, 1 and 2 become StartPoint, MidPoint and EndPoint in that
        /// order. Each assignment that changes a value fires PointValueChanged, so with the
        /// template applied the figure can be rebuilt up to three times, the first two from a mix
        /// of new and old points.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            MidPoint = new Point(PointSet[1].X, PointSet[1].Y);

            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
        }

    }
}
