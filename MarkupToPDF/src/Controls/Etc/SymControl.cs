/*
 * Draws a symbol as a Path inside a Viewbox, laid out as a rotatable rectangle on a Canvas in the
 * same way as the signature control. Changes to the four corner dependency properties, Angle,
 * CenterX or CenterY redraw through change callbacks once the template has supplied its Path part.
 * SetSymPath applies the Paint fill, rotates the corners about their centre, sizes the Viewbox to
 * the rotated outline's bounds, keeps the outline in Tag and centres the control on the Canvas.
 * Paint and StrokeColor have no callbacks, so ChangePaint and updateControl call SetSymPath
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.IO;
using System.Diagnostics;
using System.Windows.Media;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Windows.Threading;

namespace MarkupToPDF.Controls.Etc
{
    /// <summary>
    /// The template must supply a Viewbox named PART_ViewBox and a Path named PART_SymPath;
    /// SetSymPath writes to both.
    /// </summary>
    [TemplatePart(Name = PART_ViewBox, Type = typeof(Viewbox))]
    [TemplatePart(Name = PART_SymPath, Type = typeof(System.Windows.Shapes.Path))]
    public class SymControl : global::MarkupToPDF.Common.CommentUserInfo, IDisposable, INotifyPropertyChanged, Common.IPath,Common.IMarkupCommonData,Common.IViewBox
    {
        private const string PART_ViewBox = "PART_ViewBox";
        private const string PART_SymPath = "PART_SymPath";

        public static readonly DependencyProperty UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(SymControl), new PropertyMetadata(null));
        /// <summary>
        /// LineSize has no change callback, so setting it does not call SetSymPath, and SetSymPath
        /// does not read it.
        /// </summary>
        public static readonly DependencyProperty LineSizeProperty = DependencyProperty.Register("LineSize", typeof(double), typeof(SymControl), new PropertyMetadata(1.0));
        /// <summary>
        /// The default red brush is one instance shared by every control that never sets its own
        /// StrokeColor; with Paint set to Fill it becomes the Path's fill.
        /// </summary>
        public static readonly DependencyProperty StrokeColorProperty = DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(SymControl), new PropertyMetadata(new SolidColorBrush(Colors.Red)));
        /// <summary>
        /// Registered without metadata, so the default is null and a change runs no callback.
        /// </summary>
        public static readonly DependencyProperty PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry), typeof(SymControl), null);
        public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(SymControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(SymControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));
        /// <summary>
        /// TopRightPoint and LeftBottomPoint use their own handlers, TRPointValueChanged and
        /// LBPointValueChanged, whose bodies match PointValueChanged.
        /// </summary>
        public static readonly DependencyProperty TopRightPointProperty = DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(SymControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(TRPointValueChanged)));
        public static readonly DependencyProperty LeftBottomPointProperty = DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(SymControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(LBPointValueChanged)));
        /// <summary>
        /// This list default is shared by all instances that never assign PointSet; the constructor
        /// replaces it per instance.
        /// </summary>
        public static readonly DependencyProperty PointSetProperty = DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(SymControl), new PropertyMetadata(new List<Point>()));
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(SymControl), new PropertyMetadata(0.0, new PropertyChangedCallback(AngleValueChanged)));
        public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(double), typeof(SymControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));
        public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(double), typeof(SymControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

        /// <summary>
        /// Paint decides in SetSymPath whether the Path is filled; it has no change callback, so
        /// ChangePaint redraws after setting it.
        /// </summary>
        public static readonly DependencyProperty PaintProperty = DependencyProperty.Register("Paint", typeof(Controls.Common.PaintSet), typeof(SymControl), new PropertyMetadata(Controls.Common.PaintSet.None));

        /// <summary>
        /// IsSelectedChanged has an empty body, so selection changes leave the symbol as drawn.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(SymControl), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));
        public static readonly DependencyProperty ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(Controls.Common.ControlType), typeof(SymControl), new FrameworkPropertyMetadata(Controls.Common.ControlType.Symbol));
        /// <summary>
        /// Runs once, on first use of the type. It registers the default style key and merges
        /// generic.xaml into the application resources; SignControl's static constructor merges the
        /// same dictionary, so using both types adds it twice. Application.Current must exist at
        /// that moment.
        /// </summary>
        static SymControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SymControl), new FrameworkPropertyMetadata(typeof(SymControl)));
            ResourceDictionary rd = new ResourceDictionary();

            rd.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(rd);
            Debug.WriteLine("resource Count :" + Application.Current.Resources.MergedDictionaries.Count);


        }

        /// <summary>
        /// Gives each instance its own corner list instead of the shared metadata default.
        /// </summary>
        public SymControl()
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected void RaisePropertyChanged(string propName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        /// <summary>
        /// Handler for StartPoint and EndPoint. It redraws only once Base_SymPath is set, yet
        /// SetSymPath also writes Base_ViewBox, so both template parts must be present for the
        /// redraw to succeed.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SymControl SC = sender as SymControl;
            if (e.OldValue != e.NewValue && SC.Base_SymPath!=null)
            {
                SC.SetValue(e.Property, e.NewValue);
                SC.SetSymPath();
            }
        }
        public static void TRPointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SymControl SC = sender as SymControl;
            if (e.OldValue != e.NewValue && SC.Base_SymPath != null)
            {
                SC.SetValue(e.Property, e.NewValue);
                SC.SetSymPath();

            }
        }
        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// A change to CenterX or CenterY only triggers a redraw; SetSymPath takes its centre from
        /// the four corners, not from these values.
        /// </summary>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SymControl SC = sender as SymControl;
            if (e.OldValue != e.NewValue && SC.Base_SymPath != null)
            {
                SC.SetValue(e.Property, e.NewValue);
                SC.SetSymPath();

            }
        }
        public static void LBPointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SymControl SC = sender as SymControl;
            if (e.OldValue != e.NewValue && SC.Base_SymPath != null)
            {
                SC.SetValue(e.Property, e.NewValue);
                SC.SetSymPath();
            }
        }
        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SymControl SC = sender as SymControl;
            if (e.OldValue != e.NewValue && SC.Base_SymPath!=null)
            {
                SC.SetValue(e.Property, e.NewValue);
                SC.SetSymPath();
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
        /// Skips SetValue when the value is unchanged, and raises no PropertyChanged.
        /// </summary>
        public double LineSize
        {
            get { return (double)this.GetValue(LineSizeProperty); }
            set { if (this.LineSize != value) { this.SetValue(LineSizeProperty, value); } }
        }
        public Controls.Common.PaintSet Paint
        {
            get { return (Controls.Common.PaintSet)this.GetValue(PaintProperty); }
            set { if (this.Paint != value) { this.SetValue(PaintProperty, value); } }
        }
        public List<Point> PointSet
        {
            get { return (List<Point>)this.GetValue(PointSetProperty); }
            set { this.SetValue(PointSetProperty, value); }
        }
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
        public SolidColorBrush StrokeColor
        {
            get { return (SolidColorBrush)this.GetValue(StrokeColorProperty); }
            set
            {
                if (this.StrokeColor != value)
                {
                    this.SetValue(StrokeColorProperty, value);
                }
            }
        }
        /// <summary>
        /// Raises PropertyChanged on every assignment, even an unchanged value; SetSymPath neither
        /// reads nor writes PathData.
        /// </summary>
        public Geometry PathData
        {
            get { return (Geometry)this.GetValue(PathDataProperty); }
            set { this.SetValue(PathDataProperty, value);
            RaisePropertyChanged("PathData");}
        }

      
        /// <summary>
        /// TopRightPoint and LeftBottomPoint raise PropertyChanged on every assignment; the redraw
        /// callback runs only when the stored value really changes.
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
        /// Unlike SignControl's corners, EndPoint and StartPoint here have no equality check, so
        /// PropertyChanged fires on every assignment.
        /// </summary>
        public Point EndPoint
        {
            get { return (Point)this.GetValue(EndPointProperty); }
            set { this.SetValue(EndPointProperty, value);
            this.RaisePropertyChanged("EndPoint");}
        }

        public Point StartPoint
        {
            get { return (Point)this.GetValue(StartPointProperty); }
            set { this.SetValue(StartPointProperty, value);
            this.RaisePropertyChanged("StartPoint");}
        }
        /// <summary>
        /// CenterX and CenterY raise no PropertyChanged; their callback only redraws.
        /// </summary>
        public double CenterX
        {
            get { return (double)this.GetValue(CenterXProperty); }
            set { this.SetValue(CenterXProperty, value); }
        }
        public double CenterY
        {
            get { return (double)this.GetValue(CenterYProperty); }
            set { this.SetValue(CenterYProperty, value); }
        }
        /// <summary>
        /// AngleValue reads and writes the same AngleProperty as Angle, without Angle's equality
        /// check; either one fires AngleValueChanged on a real change.
        /// </summary>
        public double AngleValue
        {
            get { return (double)this.GetValue(AngleProperty); }
            set { this.SetValue(AngleProperty, value); }
        }
        public bool IsSelected
        {
            get { return (bool)this.GetValue(IsSelectedProperty); }
            set { this.SetValue(IsSelectedProperty, value); }
        }

        public Controls.Common.ControlType ControlType
        {
            get { return (Controls.Common.ControlType)this.GetValue(ControlTypeProperty); }
            set { this.SetValue(ControlTypeProperty, value); }
        }
        /// <summary>
        /// SymStyleSet has the same two names as the PaintSet cases handled in SetSymPath, but
        /// SetSymPath switches on Paint, which is a PaintSet.
        /// </summary>
        public enum SymStyleSet
        {
            None,
            Fill
        }
        /// <summary>
        /// Both fields stay null until OnApplyTemplate; the change callbacks test only
        /// Base_SymPath.
        /// </summary>
        public Viewbox Base_ViewBox = null;
        public System.Windows.Shapes.Path Base_SymPath = null;

        /// <summary>
        /// Resolves both template parts and draws at once, so corners set before the template
        /// arrived take effect immediately. If either part is missing, SetSymPath fails at its
        /// first write to that part.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Base_ViewBox = this.GetTemplateChild(PART_ViewBox) as Viewbox;
            Base_SymPath = this.GetTemplateChild(PART_SymPath) as System.Windows.Shapes.Path;
            SetSymPath();
        }
        /// <summary>
        /// Applies the fill, then lays out the Viewbox from the current corners and Angle.
        /// </summary>
        public void SetSymPath()
        {
            // Makes sure both template parts are in place; on a first call this runs
            // OnApplyTemplate, which itself calls SetSymPath once.
            this.ApplyTemplate();
            
            // None clears the Path's Fill and Fill sets it to StrokeColor; any other PaintSet
            // value leaves Fill as it was.
            switch (this.Paint)
            {
                case Common.PaintSet.None:
                    Base_SymPath.Fill = null;
                    break;
                case Common.PaintSet.Fill:
                    Base_SymPath.Fill = this.StrokeColor;
                    break;

            }
    
            // The centre used for both rotation and placement comes from the four corners only;
            // the corners are rotated by the negated Angle.
            System.Windows.Point xy = Controls.Common.MathSet.FindCentroid(new List<System.Windows.Point>() { StartPoint, LeftBottomPoint, EndPoint, TopRightPoint });

            double angle = this.Angle * -1;

            System.Windows.Media.PathFigure pathFigure = new System.Windows.Media.PathFigure();
            // The first segment ends at the figure's own start, so the visible edges run start,
            // left-bottom, end, top-right, and IsClosed adds the closing edge back to the start.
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
            // The Viewbox takes the axis-aligned width and height of the rotated outline and
            // scales the Path to fit that box.
            Base_ViewBox.Width = myPathGeometry.Bounds.Width;
            Base_ViewBox.Height = myPathGeometry.Bounds.Height;
            // The rotated outline is kept in Tag as a PathGeometry.
            this.Tag = myPathGeometry;
            // Left and Top centre the Viewbox on the point RotateAbout returns for the centre. For
            // example, with bounds 40 by 40 and that point at (100,60), Left is 100 - 20 = 80 and
            // Top is 60 - 20 = 40.
            Canvas.SetLeft(this, Controls.Common.MathSet.RotateAbout(xy, xy, angle).X - Base_ViewBox.Width / 2);
            Canvas.SetTop(this, Controls.Common.MathSet.RotateAbout(xy, xy, angle).Y - Base_ViewBox.Height / 2);
            
        }
        /// <summary>
        /// Copies PointSet[0] to StartPoint, [1] to LeftBottomPoint, [2] to EndPoint and [3] to
        /// TopRightPoint; fewer than four points throws ArgumentOutOfRangeException from the list
        /// indexer. Each changed corner already redraws through its callback. The final SetSymPath
        /// call also covers a call that changes no corner, so pending Paint or StrokeColor changes
        /// still reach the Path.
        /// </summary>
        public void updateControl()
        {
            this.StartPoint = new System.Windows.Point(PointSet[0].X, PointSet[0].Y);
            this.LeftBottomPoint = new System.Windows.Point(PointSet[1].X, PointSet[1].Y);
            this.EndPoint = new System.Windows.Point(PointSet[2].X, PointSet[2].Y);
            this.TopRightPoint = new System.Windows.Point(PointSet[3].X, PointSet[3].Y);
            SetSymPath();

        }
        /// <summary>
        /// Paint has no change callback, so the new fill only appears through this explicit
        /// SetSymPath call, which needs both template parts.
        /// </summary>
        public void ChangePaint(Controls.Common.PaintSet state)
        {
            this.Paint = state;
            SetSymPath();
        }
    }
}
