/*
 * Places an image on a Canvas as a markup item defined by four corner points and a rotation angle.
 * Corner, center and angle are dependency properties whose change callbacks call SetImage, which
 * rotates the corners about a pivot, joins them into a closed outline, sizes the template's image
 * to that outline's bounds and positions the control so the image is centered on the pivot. The
 * callbacks do nothing until OnApplyTemplate has found the template image. updateControl lets a
 * caller set all four corners from PointSet.
 */
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Etc
{
    public class ImgControl : CommentUserInfo, IDisposable, INormal, System.ComponentModel.INotifyPropertyChanged, IViewBox, IPath, IMarkupCommonData
    {
        /// <summary>
        /// Name of the Image element the control template must contain; OnApplyTemplate looks it up
        /// to fill Base_Image.
        /// </summary>
        private const string PART_Image = "PART_Image";

        public static readonly DependencyProperty IsSelectedProperty;
        public static readonly DependencyProperty ControlTypeProperty;
        public static readonly DependencyProperty OverViewPathDataProperty;
        public static readonly DependencyProperty ImageDataProperty;
        public static readonly DependencyProperty UserIDProperty;
        public static readonly DependencyProperty FilePathProperty;

        public static readonly DependencyProperty StartPointProperty;
        public static readonly DependencyProperty EndPointProperty;
        public static readonly DependencyProperty PointSetProperty;

        public static readonly DependencyProperty TopRightPointProperty;
        public static readonly DependencyProperty LeftBottomPointProperty;

        public static readonly DependencyProperty AngleProperty;

        public static readonly DependencyProperty CenterXProperty;
        public static readonly DependencyProperty CenterYProperty;

        public Image Base_Image = null;

        static ImgControl()
        {
            IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(ImgControl), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(ImgControl.IsSelectedChanged)));
            ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(Common.ControlType), typeof(ImgControl), new FrameworkPropertyMetadata(Common.ControlType.ImgControl));
            OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(ImgControl), null);

            ImageDataProperty = DependencyProperty.Register("ImageData", typeof(ImageSource), typeof(ImgControl), new PropertyMetadata(null));
            UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(ImgControl), new PropertyMetadata(null));
            FilePathProperty = DependencyProperty.Register("FilePath", typeof(string), typeof(ImgControl), new PropertyMetadata(null));

            // Start and end default to (0,0) and (100,100), while the two other corners default to
            // (0,0), so a fresh control's corners do not form a rectangle until they are set.
            StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(ImgControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(ImgControl), new PropertyMetadata(new Point(100, 100), new PropertyChangedCallback(PointValueChanged)));
            // Each control gets its own PointSet list in its constructor.
            PointSetProperty = DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(ImgControl), new PropertyMetadata(new List<Point>()));
            
            TopRightPointProperty = DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(ImgControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
            LeftBottomPointProperty = DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(ImgControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

            AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(ImgControl), new PropertyMetadata(0.0, new PropertyChangedCallback(AngleValueChanged)));

            CenterXProperty = DependencyProperty.Register("CenterX", typeof(double), typeof(ImgControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));
            CenterYProperty = DependencyProperty.Register("CenterY", typeof(double), typeof(ImgControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));
            
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ImgControl), new FrameworkPropertyMetadata(typeof(ImgControl)));

            // Merges generic.xaml into the application's resources so the type-keyed default style
            // can be found; this needs Application.Current to exist when the type is first used.
            ResourceDictionary dict = new ResourceDictionary();
            dict.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dict);
        }

        public ImgControl()
        {
            this.DefaultStyleKey = typeof(ImgControl);
            this.PointSet = new List<Point>();
        }

        /// <summary>
        /// Forces a full garbage collection and suppresses finalization for this object; it clears
        /// none of its own fields or handlers.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Copies the PathData reference into OverViewPathData, which raises PropertyChanged for
        /// it.
        /// </summary>
        public void ApplyOverViewData()
        {
            OverViewPathData = PathData;
        }

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Shared pattern for the point, center and angle callbacks: once Base_Image exists, the
        /// new value is written back and the whole outline is rebuilt. Before OnApplyTemplate,
        /// Base_Image is null and changes are only stored; OnApplyTemplate then builds from the
        /// stored values.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ImgControl ctrl = (ImgControl)sender;

            if (e.OldValue != e.NewValue && ctrl.Base_Image != null)
            {
                ctrl.SetValue(e.Property, e.NewValue);
                ctrl.SetImage();
            }
        }

        /// <summary>
        /// SetImage does not read CenterX or CenterY, so a change here only re-runs the layout from
        /// the four corners.
        /// </summary>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ImgControl ctrl = (ImgControl)sender;

            if (e.OldValue != e.NewValue && ctrl.Base_Image != null)
            {
                ctrl.SetValue(e.Property, e.NewValue);
                ctrl.SetImage();
            }
        }

        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ImgControl ctrl = (ImgControl)sender;

            if (e.OldValue != e.NewValue && ctrl.Base_Image != null)
            {
                ctrl.SetValue(e.Property, e.NewValue);
                ctrl.SetImage();
            }
        }

        public double CenterX
        {
            get { return (double)GetValue(CenterXProperty); }
            set { SetValue(CenterXProperty, value); }
        }

        public string UserID
        {
            get { return (string)GetValue(UserIDProperty); }
            set
            {
                // UserID, StartPoint and EndPoint raise PropertyChanged only when the value
                // differs; TopRightPoint, LeftBottomPoint, IsSelected and ControlType raise it on
                // every set, and Angle never raises it.
                if (UserID != value)
                {
                    SetValue(UserIDProperty, value);
                    OnPropertyChanged("UserID");
                }
            }
        }

        public double CenterY
        {
            get { return (double)GetValue(CenterYProperty); }
            set { SetValue(CenterYProperty, value); }
        }

        public string FilePath
        {
            get { return (string)GetValue(FilePathProperty); }
            set { SetValue(FilePathProperty, value); }
        }

        public Point EndPoint
        {
            get { return (Point)GetValue(EndPointProperty); }
            set
            {
                if (EndPoint != value)
                {
                    SetValue(EndPointProperty, value);
                    OnPropertyChanged("EndPoint");
                }
            }
        }

        public List<Point> PointSet
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set { SetValue(PointSetProperty, value); }
        }

        public Point StartPoint
        {
            get { return (Point)GetValue(StartPointProperty); }
            set
            {
                if (StartPoint != value)
                {
                    SetValue(StartPointProperty, value);
                    OnPropertyChanged("StartPoint");
                }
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

        public ImageSource ImageData
        {
            get { return (ImageSource)GetValue(ImageDataProperty); }
            set
            {
                SetValue(ImageDataProperty, value);
            }
        }

        /// <summary>
        /// Plain CLR property, not a dependency property, so it cannot be bound and setting it
        /// triggers no rebuild.
        /// </summary>
        public double LineSize { get; set; }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set
            {
                SetValue(IsSelectedProperty, value);
                OnPropertyChanged("IsSelected");
            }
        }

        public Common.ControlType ControlType
        {
            get { return (Common.ControlType)GetValue(ControlTypeProperty); }
            set
            {
                SetValue(ControlTypeProperty, value);
                OnPropertyChanged("ControlType");
            }
        }

        public Geometry OverViewPathData
        {
            get { return (Geometry)GetValue(OverViewPathDataProperty); }
            set
            {
                SetValue(OverViewPathDataProperty, value);
                OnPropertyChanged("OverViewPathData");
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Base_Image becomes non-null here, which is what lets the change callbacks start
            // calling SetImage.
            Base_Image = GetTemplateChild(PART_Image) as Image;
            // Reset to zero; SetImage replaces the size with the outline's bounds right after.
            Base_Image.Width = 0;
            Base_Image.Height = 0;

            SetImage();
        }
        /// <summary>
        /// Builds the rotated outline and lays out the control; it reads only the four corners and
        /// Angle, and needs Base_Image set.
        /// </summary>
        public void SetImage()
        {
            // Makes sure the template, and so Base_Image, is in place; if the template is already
            // applied this does nothing.
            this.ApplyTemplate();

            // The rotation pivot is the point MathSet.FindCentroid returns for the four corners.
            Point center = MathSet.FindCentroid(new List<Point>() { StartPoint, LeftBottomPoint, EndPoint, TopRightPoint });

            // The stored Angle is negated before every rotation below, so the outline turns
            // opposite to the sign of Angle as RotateAbout applies it.
            double angle = this.Angle * -1;

            PathFigure pf = new PathFigure();
            pf.StartPoint = MathSet.RotateAbout(center, StartPoint, angle);

            LineSegment ls1 = new LineSegment();
            // The first segment goes to the same rotated StartPoint as the figure's start, so the
            // walk is Start, LeftBottom, End, TopRight, and IsClosed joins TopRight back to Start.
            ls1.Point = MathSet.RotateAbout(center, StartPoint, angle);
            pf.Segments.Add(ls1);

            LineSegment ls2 = new LineSegment();
            ls2.Point = MathSet.RotateAbout(center, LeftBottomPoint,angle);
            pf.Segments.Add(ls2);

            LineSegment ls3 = new LineSegment();
            ls3.Point = MathSet.RotateAbout(center, EndPoint,angle);
            pf.Segments.Add(ls3);

            LineSegment ls4 = new LineSegment();
            ls4.Point = MathSet.RotateAbout(center, TopRightPoint, angle);
            pf.Segments.Add(ls4);

            PathGeometry pg = new PathGeometry();
            pg.Figures = new PathFigureCollection();
            pf.IsClosed = true;
            pg.Figures.Add(pf);

            // The image takes the axis-aligned bounds of the rotated outline; for example, with
            // Angle 0, corners (0,0), (0,100), (200,100), (200,0) give a 200 by 100 image.
            Base_Image.Width = pg.Bounds.Width;
            Base_Image.Height = pg.Bounds.Height;

            // Tag is replaced with the rotated outline geometry on every rebuild.
            this.Tag = pg;
            // Left and Top put the image's middle on the pivot: if the pivot for the 200 by 100
            // example is (100,50), the control lands at Left 0, Top 0.
            Canvas.SetLeft(this, MathSet.RotateAbout(center, center, angle).X - Base_Image.Width / 2);
            Canvas.SetTop(this, MathSet.RotateAbout(center, center, angle).Y - Base_Image.Height / 2);
        }

        /// <summary>
        /// Copies PointSet[0..3] into StartPoint, LeftBottomPoint, EndPoint and TopRightPoint,
        /// matching the order SetImage walks, so PointSet must hold at least four points. Once the
        /// template is applied, each assignment can trigger its own SetImage, so up to four
        /// rebuilds run.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            LeftBottomPoint = new Point(PointSet[1].X, PointSet[1].Y);
            TopRightPoint = new Point(PointSet[3].X, PointSet[3].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
        }

        /// <summary>
        /// Auto property, not a dependency property; ApplyOverViewData copies whatever it holds
        /// into OverViewPathData.
        /// </summary>
        public Geometry PathData
        {
            get;
            set;
        }
    }
}
