/*
 * A WPF templated control that draws a fixed vector symbol inside a Viewbox, placed and sized by
 * four corner points turned by an angle. Corners come in through the point properties, or from
 * PointSet via updateControl. Once the template's Viewbox has been found, each change to a corner,
 * Angle, CenterX or CenterY calls SetViewBox. SetViewBox builds the turned outline, sizes the
 * Viewbox to that outline's bounds, keeps the outline in Tag and centres the control on the
 * canvas. On first use it loads the symbol's XAML into the Viewbox through SetChild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using System.IO;
using System.Windows.Controls.Primitives;
using MarkupToPDF.Common;


namespace MarkupToPDF.Controls.Etc
{
    /// <summary>
    /// OnApplyTemplate looks up the Viewbox under this part name, so a template used for this
    /// control has to name its Viewbox PART_ViewBox.
    /// </summary>
    [TemplatePart(Name = PART_ViewBox, Type = typeof(System.Windows.Controls.Viewbox))]
    public class SymControlN : CommentUserInfo, INotifyPropertyChanged ,global::MarkupToPDF.Controls.Common.IViewBox, global::MarkupToPDF.Controls.Common.IPath, global::MarkupToPDF.Controls.Common.IMarkupCommonData
    {
        private const string PART_ViewBox = "PART_ViewBox";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only UserID, PathXathData, PathData and the four corner properties raise this event from
        /// their setters; StrokeColor, PointSet, Angle, LineSize, IsSelected and ControlType change
        /// without it.
        /// </summary>
        protected void RaisePropertyChanged(string propName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        //사용자 ID
        public static readonly DependencyProperty UserIDProperty =
            DependencyProperty.Register("UserID", typeof(string), typeof(SymControlN), new PropertyMetadata(null));

        //컨트롤의 형태를 XML로 표현
        public static readonly DependencyProperty PathXathDataProperty =
            DependencyProperty.Register("PathXathData", typeof(string), typeof(SymControlN), new PropertyMetadata(null));
        
        /// <summary>
        /// LineSize has no change callback, so setting it does not redraw the outline or move the
        /// control.
        /// </summary>
        public static readonly DependencyProperty LineSizeProperty = 
            DependencyProperty.Register("LineSize", typeof(double), typeof(SymControlN), new PropertyMetadata((double)1));

        //좌표 Y1
        public static readonly DependencyProperty EndPointProperty =
            DependencyProperty.Register("EndPoint", typeof(Point), typeof(SymControlN),
            new PropertyMetadata(new Point(0, 0), (d, e) => PointValueChanged(d, e))
            );
        //좌표 X1
        public static readonly DependencyProperty StartPointProperty =
            DependencyProperty.Register("StartPoint", typeof(Point), typeof(SymControlN),
            new PropertyMetadata(new Point(0, 0), (d, e) => PointValueChanged(d, e))
            );

        //좌표 Y2
        public static readonly DependencyProperty TopRightPointProperty =
            DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(SymControlN),
            new PropertyMetadata(new Point(0,0), (d, e) => PointValueChanged(d, e))
            );

        //Color
        public static readonly DependencyProperty StrokeColorProperty =
            DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(SymControlN), new PropertyMetadata(
                 new SolidColorBrush(Colors.Red)));

        //좌표 X2
        public static readonly DependencyProperty LeftBottomPointProperty =
            DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(SymControlN),
            new PropertyMetadata(new Point(0, 0), (d, e) => PointValueChanged(d, e))
            );

        //그리기 위한 좌표집합 ,저장을 위한 좌표집합
        public static readonly DependencyProperty PointSetProperty =
            DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(SymControlN), new PropertyMetadata(new List<Point>()));

        //특정 심볼영역을 Path좌표형태로 표현한 좌표계
        public static readonly DependencyProperty PathDataProperty =
           DependencyProperty.Register("PathData", typeof(System.Windows.Media.Geometry), typeof(SymControlN),null);

        //심벌의 방향각
        public static readonly DependencyProperty AngleProperty =
            DependencyProperty.Register("Angle", typeof(double), typeof(SymControlN),
            new PropertyMetadata((double)0, (d, e) => AngleValueChanged(d, e))
            );

        //심벌의 X중심값
        public static readonly DependencyProperty CenterXProperty =
           DependencyProperty.Register("CenterX", typeof(double), typeof(SymControlN),
           new PropertyMetadata((double)0, (d, e) => OnCenterXYChanged(d, e))
           );

        //심벌의 Y중심값
        public static readonly DependencyProperty CenterYProperty =
           DependencyProperty.Register("CenterY", typeof(double), typeof(SymControlN),
           new PropertyMetadata((double)0, (d, e) => OnCenterXYChanged(d, e))
           );

        //현재 선택되었는지 여부
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(SymControlN),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));

        //컨트롤의 타입
        public static readonly DependencyProperty ControlTypeProperty =
            DependencyProperty.Register("ControlType", typeof(global::MarkupToPDF.Controls.Common.ControlType), typeof(SymControlN),
            new FrameworkPropertyMetadata(global::MarkupToPDF.Controls.Common.ControlType.Symbol));

        /// <summary>
        /// Stays null until OnApplyTemplate finds the template part; the change callbacks skip all
        /// work while it is null.
        /// </summary>
        public System.Windows.Controls.Viewbox Base_ViewBox = null;

        /// <summary>
        /// Runs once for the type, before the first instance. It points the default style key at
        /// this type and merges generic.xaml into the application's resources so that style can be
        /// found. It relies on a running Application, because it goes through Application.Current.
        /// </summary>
        static SymControlN()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SymControlN), new FrameworkPropertyMetadata(typeof(SymControlN)));
            ResourceDictionary dictionary = new ResourceDictionary();
            dictionary.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(dictionary);
            Debug.WriteLine("resource Count :" + Application.Current.Resources.MergedDictionaries.Count);
        }

        public SymControlN()
        {
            // The list given as the PointSet default in the metadata is a single object shared by
            // every instance, so each control gets its own list here.
            PointSet = new List<Point>();
        }

        public string UserID
        {
            get
            {
                return (string)GetValue(UserIDProperty);
            }
            set
            {
                // Equal strings skip both SetValue and the notification, so assigning the same ID
                // raises nothing.
                if (UserID != value)
                {
                    SetValue(UserIDProperty, value);
                    RaisePropertyChanged("UserID");
                }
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
                // Brushes are compared by reference here, so a new brush with the same colour is
                // still stored.
                if (StrokeColor != value)
                {
                    SetValue(StrokeColorProperty, value);
                }
            }
        }
        public string PathXathData
        {
            get
            {
                return (string)GetValue(PathXathDataProperty);
            }
            set
            {
                SetValue(PathXathDataProperty, value);
                RaisePropertyChanged("PathXathData");
            }

        }
        
        /// <summary>
        /// updateControl reads the first four entries in this order: start, left-bottom, end,
        /// top-right.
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

        public Point TopRightPoint
        {
            get
            {
                return (Point)GetValue(TopRightPointProperty);
            }
            set
            {
                SetValue(TopRightPointProperty, value);
                RaisePropertyChanged("TopRightPoint");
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
                RaisePropertyChanged("LeftBottomPoint");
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
                RaisePropertyChanged("EndPoint");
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
                RaisePropertyChanged("StartPoint");
            }
        }
        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// Shared by all four corner properties. Nothing happens before the template is applied;
        /// after that, the new value is written back and the outline is rebuilt from all four
        /// current corners.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SymControlN obj = (SymControlN)sender;
            if (e.OldValue != e.NewValue)
            {
                if (obj.Base_ViewBox != null)
                {
                    obj.SetValue(e.Property, e.NewValue);
                    obj.SetViewBox();
                }
            }
        }
        /// <summary>
        /// A change to CenterX or CenterY triggers a rebuild, but SetViewBox never reads these two
        /// values; the pivot it uses is worked out from the corners.
        /// </summary>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SymControlN obj = (SymControlN)sender;
            if (e.OldValue != e.NewValue)
            {
                if (obj.Base_ViewBox != null)
                {
                    obj.SetValue(e.Property, e.NewValue);
                    obj.SetViewBox();
                }
            }
        }
        /// <summary>
        /// Same pattern as the corner callback: after the template is applied, a new angle rebuilds
        /// and re-places the outline.
        /// </summary>
        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SymControlN obj = (SymControlN)sender;
            if (e.OldValue != e.NewValue)
            {
                if (obj.Base_ViewBox != null)
                {
                    obj.SetValue(e.Property, e.NewValue);
                    obj.SetViewBox();
                }
            }
        }

        /// <summary>
        /// Finds the Viewbox part first and then draws, so that a control created before its
        /// template existed is laid out as soon as the part is available.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.Base_ViewBox = this.GetTemplateChild(PART_ViewBox) as Viewbox;

            SetViewBox();
        }

        public void SetViewBox()
        {

            // Builds the template if it has not been built yet, so Base_ViewBox is assigned when
            // this is called before the control is loaded. Once the template exists, the call does
            // not rebuild it.
            this.ApplyTemplate();



            // The order of this list is the walk around the outline: start, left-bottom, end,
            // top-right, and the figure is then closed back to start.
            List<Point> corners = new List<Point> { 
                  StartPoint, 
                  LeftBottomPoint, 
                  EndPoint, 
                  TopRightPoint
            };

            // Pivot for every rotation below, and the point the control is centred on at the end.
            Point center = global::MarkupToPDF.Controls.Common.MathSet.FindCentroid(corners);
            PathFigure myPathFigure = new PathFigure();
            // The figure starts at the rotated StartPoint and the first segment goes to that same
            // point, so that segment has zero length and does not change the outline or its
            // bounds.
            myPathFigure.StartPoint = global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, StartPoint, Angle);

            LineSegment firstLineSegment = new LineSegment();
            firstLineSegment.Point =  global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, StartPoint, Angle);
            myPathFigure.Segments.Add(firstLineSegment);

            LineSegment secondLineSegment = new LineSegment();
            secondLineSegment.Point = global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, LeftBottomPoint, Angle);
  
            myPathFigure.Segments.Add(secondLineSegment);

            LineSegment threeLineSegment = new LineSegment();
            threeLineSegment.Point = global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, EndPoint, Angle);

            myPathFigure.Segments.Add(threeLineSegment);


            LineSegment fourLineSegment = new LineSegment();
            fourLineSegment.Point =  global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, TopRightPoint, Angle);

            myPathFigure.Segments.Add(fourLineSegment);

            PathGeometry myPathGeometry = new PathGeometry();
            myPathGeometry.Figures = new PathFigureCollection();
            // Closing the figure adds the edge from the top-right corner back to the start.
            myPathFigure.IsClosed = true;
            myPathGeometry.Figures.Add(myPathFigure);

            // The Viewbox takes the axis-aligned bounds of the turned outline. With angle 0 and
            // corners (0,0), (0,10), (10,10), (10,0), it is 10 wide and 10 high; when the outline
            // is turned, the bounds grow to enclose it.
            Base_ViewBox.Width = myPathGeometry.Bounds.Width;
            Base_ViewBox.Height = myPathGeometry.Bounds.Height;

            // Each call replaces Tag with the latest outline geometry.
            this.Tag = myPathGeometry;



            // The symbol is loaded only once. Later calls only resize the Viewbox and move the
            // control.
            if (Base_ViewBox.Child == null)
            {
                SetChild();
            }

            // Moves the control so the centre of the Viewbox sits on the pivot turned about
            // itself. If the pivot comes out as (5,5) for the 10×10 box above, left is 5 − 10/2 =
            // 0, and top is worked out the same way.
            Canvas.SetLeft(this, global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center,center, Angle).X - Base_ViewBox.Width / 2);
            Canvas.SetTop(this, global::MarkupToPDF.Controls.Common.MathSet.RotateAbout(center, center, Angle).Y - Base_ViewBox.Height / 2);
            
        }

        /// <summary>
        /// Expands the embedded compressed string with the project's helper and parses the result
        /// as XAML. The parsed element becomes the Viewbox's content, and the compressed form is
        /// recorded in PathXathData.
        /// </summary>
        public void SetChild()
        {
            // Convert string to stream
            string PathXathString = "eJyycS/KTFHwS8xNtVVKBAMlhYrcnLxiW6WMkpICK3394uSM1NzEYr3czOSi/OL8tBK95Pxc/fLMvLQKfSMDAzP9isTcHP2CotTi1LySxJLM/DwlOxuQqXpOicnZ6UX5pXkpdjbB+TmZKc75OflFTkWlxRkKYKatkrIbFCgp+BckJmeWVNoqGegZKino29noYxgSlJpckpiXnpOqEFxSlFqSnGGr5JaZk6ME4uZnp0KNMwACmFBIRmZydl5qMdA7pjAxn8y8VK/8zDxbpSCQsUpQ38MNV1IIz0wpAZptZADU45GamZ5RYqtkYamk4JyYVwYMCZ/UNKCArpGeKVwoJL8AJqIP8T00DILyy11S0zLzMkEBUwz0AjIfbrgWWBt2OWM9U3zSBviljfBJaiGFM7pDQ1IrSpxy8pOzFUAsWyXHgIAg/zBXFyUFt/y8knCoCa4VJUWJTvk5KRDh4MwqYEgaG4B4RamQaEOJFY/8oswqoMLEHMeczPS8XGCSsVVyBpKpRUoKYalFJZnJWKVgTrRVgqQNdNc5VSqkJKbmZOYS4TwjWjrPGBGkMAoAAAD//w==";

            string str = global::MarkupToPDF.Serialize.Core.JsonSerializerHelper.UnCompressString_NonPrefix(PathXathString);

            
            // The text is changed here, between expansion and parsing, so the parser only ever
            // sees the upper-case form of this substring.
            str = str.Replace("dordalin", "DORDALIN");

            // The text is written to a memory stream through a writer with its default encoding.
            // Flush pushes the bytes into the stream, and the position is reset to 0 so XamlReader
            // reads from the beginning.
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(str);
            writer.Flush();
            stream.Position = 0L;

                // If the parsed root is not a UIElement, the cast yields null and the Viewbox
                // stays empty, so the next SetViewBox call loads the symbol again.
                UIElement uielement = XamlReader.Load(stream) as UIElement;
                // Stores the compressed string, not the expanded XAML text, and raises
                // PropertyChanged for it.
                PathXathData = PathXathString;
                Base_ViewBox.Child = uielement;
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
            }

        }

        public global::MarkupToPDF.Controls.Common.ControlType ControlType
        {
            get
            {
                return (global::MarkupToPDF.Controls.Common.ControlType)GetValue(ControlTypeProperty);
            }
            set
            {
                SetValue(ControlTypeProperty, value);
            }

        }

        public double Angle
        {
            get
            {
                return (double)GetValue(AngleProperty);
            }
            set
            {
                // Equal angles are skipped here, so the change callback and the rebuild only run
                // for a real change.
                if (Angle != value)
                {
                    SetValue(AngleProperty, value);
                }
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
                if (LineSize != value)
                {
                    SetValue(LineSizeProperty, value);
                }
            }
        }

        /// <summary>
        /// Nothing in this control sets PathData, and it has no change callback, so the drawn
        /// outline does not depend on it.
        /// </summary>
        public System.Windows.Media.Geometry PathData
        {
            get
            {
                return (System.Windows.Media.Geometry)GetValue(PathDataProperty);
            }
            set
            {
                SetValue(PathDataProperty, value);

                RaisePropertyChanged("PathData");

            }
        }

        /// <summary>
        /// PointSet must hold at least four points, or the indexing throws. While the template is
        /// applied, each corner assignment rebuilds the outline from partly updated corners. The
        /// final SetViewBox draws once more with all four corners, and it also builds the template
        /// if needed.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            LeftBottomPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
            TopRightPoint = new Point(PointSet[3].X, PointSet[3].Y);
            SetViewBox();
        }
    }
}
