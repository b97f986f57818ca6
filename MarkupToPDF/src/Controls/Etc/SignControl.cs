/*
 * Lays out a signature image as a rotatable rectangle on a Canvas. Four corner dependency
 * properties and Angle describe the box. Once the template has supplied its Image part, a change
 * to a corner, Angle, CenterX or CenterY calls SetImage through its callback. SetImage rotates the
 * corners about their centre, sizes the Image to the bounds of the rotated outline, keeps that
 * outline in Tag and moves the control so the image is centred on that centre. updateControl loads
 * the corners from PointSet, which must hold at least four points in the order start, left-bottom,
 * end, top-right.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Media;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Xsl;
using DalroVan;
using System.Windows.Threading;

namespace MarkupToPDF.Controls.Etc
{
    /// <summary>
    /// The control template must provide an Image named PART_Image; OnApplyTemplate looks it up and
    /// SetImage resizes it on every redraw.
    /// </summary>
    [TemplatePart(Name = PART_Image, Type = typeof(Image))]
    public class SignControl : global::MarkupToPDF.Common.CommentUserInfo, IDisposable, Common.INormal, INotifyPropertyChanged, Common.IPath, Common.IMarkupCommonData, Common.IViewBox
    {
        private const string PART_Image = "PART_Image";
        public static readonly DependencyProperty UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(SignControl), new PropertyMetadata(null));
        public static readonly DependencyProperty SignImageProperty = DependencyProperty.Register("SignImage", typeof(ImageSource), typeof(SignControl), new PropertyMetadata(null));
        /// <summary>
        /// StartPoint, EndPoint, TopRightPoint and LeftBottomPoint are the four corners of the box;
        /// each real change goes through PointValueChanged, which redraws.
        /// </summary>
        public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(SignControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(SignControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        /// <summary>
        /// The list given as metadata default is a single instance shared by every control that
        /// never assigns PointSet, which is why the constructor assigns a fresh list.
        /// </summary>
        public static readonly DependencyProperty PointSetProperty = DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(SignControl), new PropertyMetadata(new List<Point>()));
        public static readonly DependencyProperty UserNumberProperty = DependencyProperty.Register("UserNumber", typeof(string), typeof(SignControl), new PropertyMetadata(null));

        

        public static readonly DependencyProperty TopRightPointProperty = DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(SignControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty LeftBottomPointProperty = DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(SignControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        /// <summary>
        /// SetImage negates Angle before rotating the corners about their centre.
        /// </summary>
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(SignControl), new PropertyMetadata(0.0, new PropertyChangedCallback(AngleValueChanged)));
        /// <summary>
        /// A change to CenterX or CenterY only triggers a redraw; SetImage takes its centre from
        /// the four corners, not from these values.
        /// </summary>
        public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(double), typeof(SignControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));
        public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(double), typeof(SignControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

        /// <summary>
        /// IsSelectedChanged has an empty body, so selecting or deselecting leaves the image and
        /// its placement unchanged.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(SignControl), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));
        public static readonly DependencyProperty ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(Common.ControlType), typeof(SignControl), new FrameworkPropertyMetadata(Common.ControlType.Sign));
        /// <summary>
        /// Runs once, the first time the type is used. It registers SignControl as its own default
        /// style key so its style in generic.xaml is found, and merges that dictionary into the
        /// application resources. Application.Current must already exist at that moment.
        /// </summary>
        static SignControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SignControl), new FrameworkPropertyMetadata(typeof(SignControl)));
            ResourceDictionary rd = new ResourceDictionary();

            rd.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(rd);
            Debug.WriteLine("resource Count :" + Application.Current.Resources.MergedDictionaries.Count);


        }

        /// <summary>
        /// Gives each instance its own corner list instead of the shared metadata default.
        /// </summary>
        public SignControl()
        {
            PointSet = new List<Point>();
        }
        /// <summary>
        /// GC
        /// </summary>
        public void Dispose()
        {
            // Forces a full garbage collection and stops finalization of this object; no field of
            // the control is released here.
            GC.Collect();
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Shared change handler for the four corner properties. The Base_Image test keeps it from
        /// drawing before OnApplyTemplate has found the Image part, because SetImage writes
        /// Base_Image's width and height.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SignControl SC = sender as SignControl;
            if (e.OldValue != e.NewValue && SC.Base_Image != null)
            {
                SC.SetValue(e.Property, e.NewValue);
                SC.SetImage();
            }
        }
        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// Redraws on CenterX or CenterY changes under the same Base_Image guard as the corner
        /// handler.
        /// </summary>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SignControl SC = sender as SignControl;
            if (e.OldValue != e.NewValue && SC.Base_Image!=null)
            {
                SC.SetValue(e.Property, e.NewValue);
                SC.SetImage();
            }
        }
        /// <summary>
        /// Redraws on Angle changes under the same Base_Image guard.
        /// </summary>
        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SignControl SC = sender as SignControl;
            if (e.OldValue != e.NewValue && SC.Base_Image != null)
            {
                SC.SetValue(e.Property, e.NewValue);
                SC.SetImage();
            }
        }
        /// <summary>
        /// UserID raises PropertyChanged only when the new value differs from the current one.
        /// </summary>
        public string UserID
        {
            get { return (string)this.GetValue(UserIDProperty); }
            set 
            {
                if (this.UserID != value)
                {
                    this.SetValue(UserIDProperty, value);
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        /// <summary>
        /// Setting CenterX or CenterY raises no PropertyChanged; the redraw comes from the
        /// dependency-property callback alone.
        /// </summary>
        public double CenterX
        {
            
            get { return (double)this.GetValue(CenterXProperty); }
            set
            {
              
                this.SetValue(CenterXProperty, value);
                
            }
        }
        public double CenterY
        {
          
            get { return (double)this.GetValue(CenterYProperty); }
            set
            {
                    this.SetValue(CenterYProperty, value);
            }
        }
        
        public Point EndPoint
        {
            get { return (Point)this.GetValue(EndPointProperty); }
            set
            {
                if (this.EndPoint != value)
                {

                    
                    this.SetValue(EndPointProperty, value);
                    this.RaisePropertyChanged("EndPoint");
                }
            }
        }
        /// <summary>
        /// PointSet is only input for updateControl; editing it does not move the image until
        /// updateControl is called.
        /// </summary>
        public List<Point> PointSet
        {
            get { return (List<Point>)this.GetValue(PointSetProperty); }
            set {
               
                this.SetValue(PointSetProperty, value);
            }
        }
        public Point StartPoint
        {
            get { return (Point)this.GetValue(StartPointProperty); }
            set
            {
                if (this.StartPoint != value)
                {
                    
                    this.SetValue(StartPointProperty, value);
                    this.RaisePropertyChanged("StartPoint");
                }
            }
        }
        
        public string UserNumber
        {
            get {
                return (string)this.GetValue(UserNumberProperty);
            }
            set { 
                if(this.UserNumber != value)
                {
                    
                    this.SetValue(UserNumberProperty, value);
                    this.RaisePropertyChanged("UserNumber");
                }
            }
        }

      
        /// <summary>
        /// Unlike StartPoint and EndPoint, this setter raises PropertyChanged on every assignment,
        /// even with an unchanged value; the redraw callback still runs only when the stored value
        /// really changes.
        /// </summary>
        public Point TopRightPoint
        {
            get {
                return (Point)this.GetValue(TopRightPointProperty);
            }
            

            set {
                
                
                this.SetValue(TopRightPointProperty, value);
                this.RaisePropertyChanged("TopRightPoint");
            }
        }

        public Point LeftBottomPoint
        {
            get { 
                return (Point)this.GetValue(LeftBottomPointProperty); 
            }
            set {
                
                this.SetValue(LeftBottomPointProperty, value);
                this.RaisePropertyChanged("LeftBottomPoint");
            }
        }
        /// <summary>
        /// The setter raises no PropertyChanged; the redraw comes from AngleValueChanged.
        /// </summary>
        public double Angle
        {
            get { return (double)this.GetValue(AngleProperty); }

            set
            {
                if (this.Angle != value)
                {
                    this.SetValue(AngleProperty, value);
                }
            }
        }
        public ImageSource SignImage
        {
            get { return (ImageSource)this.GetValue(SignImageProperty); }
            set { this.SetValue(SignImageProperty, value); }
        }
        public bool IsSelected
        {
            get { return (bool)this.GetValue(IsSelectedProperty); }
            set { this.SetValue(IsSelectedProperty, value); }
        }

        public Common.ControlType ControlType
        {
            get { return (Common.ControlType)this.GetValue(ControlTypeProperty); }
            set { this.SetValue(ControlTypeProperty, value); }
        }

        /// <summary>
        /// Plain auto-properties rather than dependency properties: setting LineSize or PathData
        /// triggers neither a redraw nor PropertyChanged, and SetImage reads neither.
        /// </summary>
        public double LineSize
        {
            get;
            set;
        }


        public Geometry PathData
        {
            get;
            set;
        }
        /// <summary>
        /// Null until OnApplyTemplate finds PART_Image; the change callbacks test it to decide
        /// whether SetImage may run.
        /// </summary>
        public Image Base_Image = null;

        /// <summary>
        /// Resolves the Image part and lays it out at once, so corners set before the template
        /// arrived take effect immediately. If the template has no PART_Image of type Image,
        /// Base_Image stays null and SetImage fails when it sets the width.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Base_Image = this.GetTemplateChild(PART_Image) as Image;
            SetImage();
        }
        /// <summary>
        /// Recomputes the image box from the current corners and Angle.
        /// </summary>
        public void SetImage()
        {
            // Makes sure the template, and with it Base_Image, is in place; on a first call this
            // runs OnApplyTemplate, which itself calls SetImage once.
            this.ApplyTemplate();

            // The centre used for both rotation and placement comes from the four corners only.
            System.Windows.Point xy = Controls.Common.MathSet.FindCentroid(new List<System.Windows.Point>() { StartPoint, LeftBottomPoint, EndPoint, TopRightPoint });

            double angle = this.Angle * -1;

            System.Windows.Media.PathFigure pathFigure = new System.Windows.Media.PathFigure();
           // The figure starts at the rotated StartPoint and the first segment ends at that same
           // point. The visible edges therefore run start, left-bottom, end, top-right, and
           // IsClosed adds the closing edge back to the start.
           pathFigure.StartPoint = Controls.Common.MathSet.RotateAbout(xy, StartPoint, angle);


            System.Windows.Media.LineSegment myLineSegment1 = new System.Windows.Media.LineSegment();
            myLineSegment1.Point = Controls.Common.MathSet.RotateAbout(xy, StartPoint, angle);
            pathFigure.Segments.Add(myLineSegment1);

            System.Windows.Media.LineSegment myLineSegment2 = new System.Windows.Media.LineSegment();
            myLineSegment2.Point = Controls.Common.MathSet.RotateAbout(xy, LeftBottomPoint, angle);
            pathFigure.Segments.Add(myLineSegment2);

            System.Windows.Media.LineSegment myLineSegment3 = new System.Windows.Media.LineSegment();
            myLineSegment3.Point = Controls.Common.MathSet.RotateAbout(xy, EndPoint, angle);
            pathFigure.Segments.Add(myLineSegment3);

            System.Windows.Media.LineSegment myLineSegment4 = new System.Windows.Media.LineSegment();
           
            myLineSegment4.Point = Controls.Common.MathSet.RotateAbout(xy, TopRightPoint, angle);

            pathFigure.Segments.Add(myLineSegment4); 
            System.Windows.Media.PathGeometry myPathGeometry = new System.Windows.Media.PathGeometry();
            myPathGeometry.Figures = new System.Windows.Media.PathFigureCollection();
            pathFigure.IsClosed = true;
            myPathGeometry.Figures.Add(pathFigure);
            // The Image gets the axis-aligned width and height of the rotated outline, so a tilted
            // box yields bounds larger than its own edge lengths.
            Base_Image.Width = myPathGeometry.Bounds.Width;
            Base_Image.Height = myPathGeometry.Bounds.Height;
            // The rotated outline is kept in Tag as a PathGeometry.
            this.Tag = myPathGeometry;
            // Left and Top put the middle of the image box on the point RotateAbout returns for
            // the centre. For example, with bounds 20 by 10 and that point at (10,5), Left is 10 -
            // 20/2 = 0 and Top is 5 - 10/2 = 0.
            Canvas.SetLeft(this, Controls.Common.MathSet.RotateAbout(xy,xy,angle).X - Base_Image.Width / 2);
            Canvas.SetTop(this, Controls.Common.MathSet.RotateAbout(xy,xy,angle).Y - Base_Image.Height / 2);
            
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected void RaisePropertyChanged(string propName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Copies PointSet[0] to StartPoint, [3] to TopRightPoint, [1] to LeftBottomPoint and [2]
        /// to EndPoint; fewer than four points throws ArgumentOutOfRangeException from the list
        /// indexer. SetImage is not called directly: each corner that changes redraws through its
        /// callback. A call that changes no corner draws nothing, and intermediate redraws mix new
        /// and old corners.
        /// </summary>
        public void updateControl()
        {
            this.StartPoint = new System.Windows.Point(PointSet[0].X, PointSet[0].Y);
            this.TopRightPoint = new System.Windows.Point(PointSet[3].X, PointSet[3].Y);
            this.LeftBottomPoint = new System.Windows.Point(PointSet[1].X, PointSet[1].Y);
            this.EndPoint = new System.Windows.Point(PointSet[2].X, PointSet[2].Y);

        }
    }
}
