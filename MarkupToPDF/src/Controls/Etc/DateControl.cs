/*
 * Draws a date stamp markup: a text that defaults to the current date, placed inside a closed
 * four-corner outline that is turned by Angle, with outline and text geometry published together
 * as PathData. The corners, angle and text live in dependency properties, and their change
 * callbacks call SetDate once the template parts have been found. OnApplyTemplate looks up the
 * Viewbox and TextBlock and then draws for the first time. updateControl copies the corners from
 * PointSet in a fixed index order and redraws. Most CLR wrappers raise PropertyChanged only when
 * the value actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Common;

namespace MarkupToPDF.Controls.Etc
{
	
	public class DateControl : CommentUserInfo, INotifyPropertyChanged, IDisposable, IPath, IMarkupCommonData, IViewBox
	{
		#region DependencyProperty
		/// <summary>
		/// Template part names that OnApplyTemplate looks up; SetDate dereferences both parts, so
		/// the control template must supply them.
		/// </summary>
		private const string PART_ViewBox = "PART_ViewBox";
		private const string PART_TextBox = "PART_TextBox";
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(DateControl), new FrameworkPropertyMetadata(false, IsSelectedChanged));
		public static readonly DependencyProperty ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(global::MarkupToPDF.Controls.Common.ControlType), typeof(DateControl), new FrameworkPropertyMetadata(global::MarkupToPDF.Controls.Common.ControlType.Date));
		public static readonly DependencyProperty OverViewPathDataProperty = DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(DateControl), null);
		public static readonly DependencyProperty OverViewStartPointProperty = DependencyProperty.Register("OverViewStartPoint", typeof(Point), typeof(DateControl), new PropertyMetadata(new Point(0, 0)));
		public static readonly DependencyProperty OverViewEndPointProperty = DependencyProperty.Register("OverViewEndPoint", typeof(Point), typeof(DateControl), new PropertyMetadata(new Point(0, 0)));
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(DateControl), new PropertyMetadata(null));
		public static readonly DependencyProperty UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(DateControl), new PropertyMetadata(null));
		public static readonly DependencyProperty FontColorProperty = DependencyProperty.Register("FontColor", typeof(SolidColorBrush), typeof(DateControl), new PropertyMetadata(new SolidColorBrush(Colors.Red)));
		/// <summary>
		/// Start and End are two opposite corners of the outline; a change to either triggers a
		/// redraw through PointValueChanged.
		/// </summary>
		public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(DateControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));
		public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(DateControl), new PropertyMetadata(new Point(100, 100), PointValueChanged));
		public static readonly DependencyProperty LineSizeProperty = DependencyProperty.Register("LineSize", typeof(double), typeof(DateControl), new PropertyMetadata(3.0));
		public static readonly DependencyProperty TopRightPointProperty = DependencyProperty.Register("TopRightPoint", typeof(Point), typeof(DateControl), new PropertyMetadata(new Point(0, 0), TRPointValueChanged));
		/// <summary>
		/// Each DateControl gets its own list in its constructor.
		/// </summary>
		public static readonly DependencyProperty PointSetProperty = DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(DateControl), new PropertyMetadata(new List<Point>()));
		public static readonly DependencyProperty LeftBottomPointProperty = DependencyProperty.Register("LeftBottomPoint", typeof(Point), typeof(DateControl), new PropertyMetadata(new Point(0, 0), LBPointValueChanged));
		public static readonly DependencyProperty PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry), typeof(DateControl), null);
		public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(DateControl), new PropertyMetadata(0.0, AngleValueChanged));
		/// <summary>
		/// CenterX and CenterY also trigger a redraw, but SetDate never reads them; it takes its
		/// center from the four corners.
		/// </summary>
		public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(double), typeof(DateControl), new PropertyMetadata((double)0, OnCenterXYChanged));
		public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(double), typeof(DateControl), new PropertyMetadata((double)0, OnCenterXYChanged));
		#endregion
		#region Attributies

		public Viewbox Base_ViewBox = null;
		public TextBlock Base_TextBox = null;
		/// <summary>
		/// Holds the formatted text from the last SetDate call, which is rebuilt on every redraw.
		/// </summary>
		FormattedText text = null;
		LineGeometry p1 = new LineGeometry();
		LineGeometry p2 = new LineGeometry();
		LineGeometry p3 = new LineGeometry();
		LineGeometry p4 = new LineGeometry();
		/// <summary>
		/// Reused on every SetDate call; it is cleared first, so redraws replace the previous
		/// outline and text instead of adding to them.
		/// </summary>
		GeometryGroup instanceGroup = new GeometryGroup();
		#endregion
		#region Constructor
		/// <summary>
		/// Runs once per application domain, so generic.xaml is merged into the application
		/// resources only once. It reads Application.Current and so needs a running WPF
		/// Application.
		/// </summary>
		static DateControl()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateControl), new FrameworkPropertyMetadata(typeof(DateControl)));

			ResourceDictionary resourceDictionary = new ResourceDictionary();

			// 리소스 딕셔너리를 얻을 Uri 생성
			resourceDictionary.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);

			// Application.Current로 리소스 항목을 추가
			Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
			System.Diagnostics.Debug.WriteLine("resource Count :" + Application.Current.Resources.MergedDictionaries.Count);
		}
		public DateControl()
		{
			// Pairs with the metadata override in the static constructor so the theme style for
			// this type is used.
			DefaultStyleKey = typeof(DateControl);
			// A fresh list per instance keeps corner edits on one control from reaching the list
			// held in the property's default metadata.
			PointSet = new List<Point>();
		}
		#endregion
		#region DependencyProperty CLR접근자 & 프로퍼티 이벤트 핸들러
		public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{

		}
		/// <summary>
		/// 텍스트박스의 포인트 변경를 변경하는 메서드
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			DateControl comment = (DateControl)sender;
			// While Base_TextBox is still null the template has not been applied, so a point
			// change is only stored and the drawing waits for OnApplyTemplate.
			if (e.OldValue != e.NewValue && comment.Base_TextBox != null)
			{
				comment.SetValue(e.Property, e.NewValue);
				comment.SetDate();
			}
		}
		/// <summary>
		/// 좌측 하단 변경하는 메서드
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public static void LBPointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			DateControl comment = (DateControl)sender;
			if (e.OldValue != e.NewValue && comment.Base_TextBox != null)
			{
				comment.SetValue(e.Property, e.NewValue);
				comment.SetDate();
			}
		}
		/// <summary>
		/// 우측 상단 포인트 값 변경
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public static void TRPointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			DateControl comment = (DateControl)sender;
			if (e.OldValue != e.NewValue && comment.Base_TextBox != null)
			{
				comment.SetValue(e.Property, e.NewValue);
				comment.SetDate();
			}
		}

		public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			DateControl comment = (DateControl)sender;
			// Unlike the point handlers, this one checks Base_ViewBox rather than Base_TextBox;
			// either is null until OnApplyTemplate runs.
			if (e.OldValue != e.NewValue && comment.Base_ViewBox != null)
			{
				comment.SetValue(e.Property, e.NewValue);
				comment.SetDate();
			}
		}

		public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			DateControl comment = (DateControl)sender;
			if (e.OldValue != e.NewValue && comment.Base_ViewBox != null)
			{
				comment.SetValue(e.Property, e.NewValue);
				comment.SetDate();
			}
		}

		public double LineSize
		{
			get { return (double)GetValue(LineSizeProperty); }
			set
			{
				// Comparing first means listeners get PropertyChanged only on a real change.
				// IsSelected, ControlType, PathData and the corner setters raise it on every set.
				if (LineSize != value)
				{
					SetValue(LineSizeProperty, value);
					OnPropertyChanged("LineSize");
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
		public double Angle
		{
			get { return (double)GetValue(AngleProperty); }
			set
			{
				// No PropertyChanged is raised for Angle; redrawing happens through
				// AngleValueChanged instead.
				if (this.Angle != value)
				{
					SetValue(AngleProperty, value);
				}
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
		public global::MarkupToPDF.Controls.Common.ControlType ControlType
		{
			get { return (global::MarkupToPDF.Controls.Common.ControlType)GetValue(ControlTypeProperty); }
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
		public List<Point> PointSet
		{
			get { return (List<Point>)GetValue(PointSetProperty); }

			set
			{

				SetValue(PointSetProperty, value);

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
		public double CenterX
		{
			get { return (double)GetValue(CenterXProperty); }
			set
			{

				SetValue(CenterXProperty, value);
			}
		}

		public double CenterY
		{
			get { return (double)GetValue(CenterYProperty); }
			set
			{

				SetValue(CenterYProperty, value);
			}
		}
		public string Text
		{
			get { return (string)GetValue(TextProperty); }
			set
			{
				if (this.Text != value)
				{
					SetValue(TextProperty, value);
					OnPropertyChanged("Text");
				}
			}
		}
		public Geometry PathData
		{
			get { return (Geometry)GetValue(PathDataProperty); }
			set
			{
				SetValue(PathDataProperty, value);
				OnPropertyChanged("PathData");
			}
		}
		public SolidColorBrush FontColor
		{
			get { return (SolidColorBrush)GetValue(FontColorProperty); }
			set
			{
				if (FontColor != value)
				{
					SetValue(FontColorProperty, value);
					OnPropertyChanged("FontColor");
				}
			}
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
		public Point OverViewStartPoint
		{
			get { return (Point)GetValue(OverViewStartPointProperty); }
			set { SetValue(OverViewStartPointProperty, value); }
		}
		public Point OverViewEndPoint
		{
			get { return (Point)GetValue(OverViewEndPointProperty); }
			set { SetValue(OverViewEndPointProperty, value); }
		}
		#endregion
		#region Logic
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			Base_ViewBox = this.GetTemplateChild(PART_ViewBox) as Viewbox;
			Base_TextBox = this.GetTemplateChild(PART_TextBox) as TextBlock;
			// The text block starts out hidden and SetDate makes it visible again, so it only
			// shows after a successful redraw.
			Base_TextBox.Visibility = System.Windows.Visibility.Hidden;
			SetDate();
		}
		#endregion
		/// <summary>
		/// 날짜 텍스트와 회전된 외곽선으로 PathData를 다시 만드는 메서드
		/// </summary>
		public void SetDate()
		{

			if (Text == null)
			{
				// Only a null Text is replaced. An empty string is kept and drawn as no glyphs.
				// The default has the form four-digit year, month and day joined by hyphens, in
				// the current time.
				Text = DateTime.Now.ToString("yyyy-MM-dd");
			}
			// This makes sure the template parts are in place before the method dereferences
			// Base_TextBox and Base_ViewBox.
			this.ApplyTemplate();
			instanceGroup.Children.Clear();

			Base_TextBox.Visibility = System.Windows.Visibility.Visible;
			//각도 회전 변환 
			Point CenterPoint = MathSet.FindCentroid(new List<Point> { this.StartPoint, this.LeftBottomPoint, this.EndPoint, this.TopRightPoint });
			// Angle is negated before it is passed to MathSet.RotateAbout, so the outline turns
			// the opposite way from the sign stored in Angle.
			double angle = this.Angle * -1;
			PathFigure pathFigure = new PathFigure();
			// The outline visits the corners in the order Start, LeftBottom, End, TopRight. This
			// is the same order updateControl reads from PointSet indices 0, 1, 2 and 3.
			pathFigure.StartPoint = MathSet.RotateAbout(CenterPoint, this.StartPoint, angle);
			LineSegment p1line = new LineSegment();
			p1line.Point = MathSet.RotateAbout(CenterPoint, this.StartPoint, angle);
			pathFigure.Segments.Add(p1line);
			LineSegment p2line = new LineSegment();
			p2line.Point = MathSet.RotateAbout(CenterPoint, this.LeftBottomPoint, angle);
			pathFigure.Segments.Add(p2line);
			LineSegment p3line = new LineSegment();
			p3line.Point = MathSet.RotateAbout(CenterPoint, this.EndPoint, angle);
			pathFigure.Segments.Add(p3line);
			LineSegment p4line = new LineSegment();
			p4line.Point = MathSet.RotateAbout(CenterPoint, this.TopRightPoint, angle);
			pathFigure.Segments.Add(p4line);

			PathGeometry polyLinePg = new PathGeometry();
			polyLinePg.Figures = new PathFigureCollection();
			// Closing the figure adds the edge from TopRight back to Start, so the outline has all
			// four sides.
			pathFigure.IsClosed = true;
			polyLinePg.Figures.Add(pathFigure);
			

			// The Viewbox takes the size of the rotated outline's bounding box, which for a turned
			// rectangle is larger than the rectangle itself.
			Base_ViewBox.Width = polyLinePg.Bounds.Width;
			Base_ViewBox.Height = polyLinePg.Bounds.Height;
			// Tag receives the outline alone, without the text glyphs that PathData also carries.
			this.Tag = polyLinePg;
			// The control is centered on the rotated center point. For example, with bounds of 120
			// by 40 and a center at (300, 200), Left is 300 - 60 = 240 and Top is 200 - 20 = 180.
			Canvas.SetLeft(this, MathSet.RotateAbout(CenterPoint, CenterPoint, angle).X - Base_ViewBox.Width / 2);
			Canvas.SetTop(this, MathSet.RotateAbout(CenterPoint, CenterPoint, angle).Y - Base_ViewBox.Height / 2);
			
			instanceGroup.Children.Add(polyLinePg);

			// Tahoma at 16 units is fixed here, and FontColor is not read. The brush passed in
			// does not affect the geometry that BuildGeometry returns.
			text = new FormattedText(Text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
						new Typeface("Tahoma"), 16, Brushes.Black);

			
			// The glyph outlines are placed at a fixed (10, 10), so they neither rotate nor move
			// with the corners.
			instanceGroup.Children.Add(text.BuildGeometry(new Point(10, 10)));

			// PathData gets the same GeometryGroup instance on every call, holding the outline
			// first and the text second.
			PathData = instanceGroup;
		}
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Only the CLR wrappers call this. Setting a dependency property directly, for example
		/// through a binding, does not raise PropertyChanged.
		/// </summary>
		protected void OnPropertyChanged(string propName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propName));
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			// Forces a full garbage collection and then tells the runtime not to run a finalizer
			// for this instance. No fields of the control are released here.
			GC.Collect(); // rid ourselves of that memory hog
			GC.SuppressFinalize(this);
		}

		#endregion
		public void ApplyOverViewData()
		{
			// Only Start and End are copied; LeftBottom and TopRight have no overview
			// counterparts.
			OverViewStartPoint = StartPoint;
			OverViewEndPoint = EndPoint;
		}
		public void updateControl()
		{
			// PointSet must hold at least four points, or the indexer throws
			// ArgumentOutOfRangeException. Each assignment below can trigger its own redraw
			// through the change callbacks while the other corners are still old.
			StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
			TopRightPoint = new Point(PointSet[3].X, PointSet[3].Y);
			LeftBottomPoint = new Point(PointSet[1].X, PointSet[1].Y);
			EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
			// This final call draws with all four new corners in place, after the partial redraws
			// caused by the single assignments.
			SetDate();
		}
	}
}
