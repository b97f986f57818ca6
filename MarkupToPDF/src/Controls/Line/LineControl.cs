/*
 * A WPF control that draws a straight markup line from StartPoint to EndPoint. Depending on
 * LineStyleSet, it adds arrowheads, dimension ticks or a second parallel line. SetLinePath builds
 * the geometry into PathData and OverViewPathData, and copies DashSize into the template's
 * PART_LinePath path. Drawing happens in OnApplyTemplate and in the change callbacks of the point,
 * dash, angle and center properties, but those callbacks only redraw once the template part has
 * been found. The static helpers draw each arrowhead or tick in an unrotated frame, then rotate it
 * about the line end so it follows the line's direction.
 */
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;

namespace MarkupToPDF.Controls.Line
{
	[TemplatePart(Name = PART_LinePath, Type = typeof(Path))]
	public class LineControl : CommentUserInfo, IDisposable, INotifyPropertyChanged, IMarkupCommonData, IDashControl, IPath
	{
		public void Dispose()
		{
			System.GC.Collect();
			System.GC.SuppressFinalize(this);
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged only when a handler is attached, so setters can call it before
		/// anything subscribes.
		/// </summary>
		protected void OnPropertyChanged(string propName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propName));
		}

		#region Public Field

		private const string PART_LinePath = "PART_LinePath";
		/// <summary>
		/// Stays null until OnApplyTemplate finds PART_LinePath; the change callbacks test it so
		/// they do not draw before the template exists.
		/// </summary>
		public Path Base_LinePath = null;

		/// <summary>
		/// DimSize has no change callback, so a new value only shows after SetLinePath runs again.
		/// </summary>
		public double DimSize
		{
			get { return (double)GetValue(DimSizeProperty); }
			set
			{
				if (DimSize != value)
				{
					SetValue(DimSizeProperty, value);
					OnPropertyChanged("DimSize");
				}
			}
		}

		/// <summary>
		/// The same group and connector line are reused on every redraw; SetLinePath clears the
		/// group's children and updates the connector's end points in place.
		/// </summary>
		private GeometryGroup instanceGroup = new GeometryGroup();
		private LineGeometry connectorGeometry = new LineGeometry();

		#endregion

		#region Constructor

		/// <summary>
		/// Runs once per type and merges the theme dictionary into the application resources.
		/// Application.Current must already exist, or this throws a NullReferenceException.
		/// </summary>
		static LineControl()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(LineControl), new FrameworkPropertyMetadata(typeof(LineControl)));
			ResourceDictionary dictionary = new ResourceDictionary();
			dictionary.Source = new Uri("/MarkupToPDF;component/Themes/generic.xaml", UriKind.RelativeOrAbsolute);
			Application.Current.Resources.MergedDictionaries.Add(dictionary);
		}

		public LineControl()
		{
			this.DefaultStyleKey = typeof(LineControl);
			// Gives each instance its own list instead of the single list registered as the
			// property default.
			this.PointSet = new List<Point>();
		}

		#endregion

		#region DependencyProperty

		public static readonly DependencyProperty IsSelectedProperty =
			DependencyProperty.Register("IsSelected", typeof(bool), typeof(LineControl), new FrameworkPropertyMetadata(false, IsSelectedChanged));

		public static readonly DependencyProperty ControlTypeProperty =
			DependencyProperty.Register("ControlType", typeof(ControlType), typeof(LineControl), new FrameworkPropertyMetadata(ControlType.SingleLine));

		public static readonly DependencyProperty OverViewPathDataProperty =
			DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(LineControl), new PropertyMetadata(null));

		public static readonly DependencyProperty UserIDProperty =
			DependencyProperty.Register("UserID", typeof(String), typeof(LineControl), new PropertyMetadata(null));

		/// <summary>
		/// LineSize, Interval, StrokeColor, LineStyleSet and DimSize register no change callback,
		/// so changing them does not redraw the line by itself.
		/// </summary>
		public static readonly DependencyProperty LineSizeProperty =
			DependencyProperty.Register("LineSize", typeof(Double), typeof(LineControl), new PropertyMetadata((Double)3));

		public static readonly DependencyProperty IntervalProperty =
			DependencyProperty.Register("Interval", typeof(double), typeof(LineControl), new PropertyMetadata((Double)10));

		public static readonly DependencyProperty DashSizeProperty =
			DependencyProperty.Register("DashSize", typeof(DoubleCollection), typeof(LineControl), new PropertyMetadata(new DoubleCollection() { 1, 1 }, PointValueChanged));

		public static readonly DependencyProperty StrokeColorProperty =
			DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(LineControl), new PropertyMetadata(new SolidColorBrush(Colors.Red)));

		public static readonly DependencyProperty PathDataProperty =
			DependencyProperty.Register("PathData", typeof(Geometry), typeof(LineControl), null);

		public static readonly DependencyProperty LineStyleProperty =
			DependencyProperty.Register("LineStyleSet", typeof(LineStyleSet), typeof(LineControl), new PropertyMetadata(LineStyleSet.SingleLine));

		public static readonly DependencyProperty StartPointProperty =
			DependencyProperty.Register("StartPoint", typeof(Point), typeof(LineControl), new PropertyMetadata(new Point(0, 0), PointValueChanged));

		public static readonly DependencyProperty EndPointProperty =
			DependencyProperty.Register("EndPoint", typeof(Point), typeof(LineControl), new PropertyMetadata(new Point(100, 100), PointValueChanged));

		/// <summary>
		/// Each control gets its own list in its constructor.
		/// Replacing PointSet redraws; adding to or changing the list in place does not.
		/// </summary>
		public static readonly DependencyProperty PointSetProperty =
			DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(LineControl), new PropertyMetadata(new List<Point>(), PointValueChanged));

		public static readonly DependencyProperty MiddlePointProperty =
			DependencyProperty.Register("MiddlePoint", typeof(Point), typeof(LineControl), new PropertyMetadata(new Point(0, 0)));

		public static readonly DependencyProperty DimSizeProperty =
			DependencyProperty.Register("DimSize", typeof(double), typeof(LineControl), new PropertyMetadata(5.0));

		/// <summary>
		/// AngleValue and Angle both read and write this one property.
		/// </summary>
		public static readonly DependencyProperty AngleProperty =
			DependencyProperty.Register("AngleValue", typeof(double), typeof(LineControl), new PropertyMetadata(0.0, new PropertyChangedCallback(AngleValueChanged)));

		public static readonly DependencyProperty CenterXProperty =
		DependencyProperty.Register("CenterX", typeof(double), typeof(LineControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

		public static readonly DependencyProperty CenterYProperty =
		DependencyProperty.Register("CenterY", typeof(double), typeof(LineControl), new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));
		#endregion

		#region Property set and get
		public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{

		}

		/// <summary>
		/// Redraws only after the template part is known. Changes made earlier are drawn when
		/// OnApplyTemplate calls SetLinePath.
		/// </summary>
		public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			LineControl Base = sender as LineControl;
			if (e.OldValue != e.NewValue && Base.Base_LinePath != null)
			{
				Base.SetValue(e.Property, e.NewValue);
				Base.SetLinePath();
			}
		}

		public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			LineControl Base = sender as LineControl;
			if (e.OldValue != e.NewValue && Base.Base_LinePath != null)
			{
				Base.SetValue(e.Property, e.NewValue);
				Base.SetLinePath();
			}
		}

		/// <summary>
		/// Triggers a redraw, but SetLinePath reads neither CenterX nor CenterY, so the drawn
		/// geometry stays the same.
		/// </summary>
		public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			LineControl Base = sender as LineControl;
			if (e.OldValue != e.NewValue && Base.Base_LinePath != null)
			{
				Base.SetValue(e.Property, e.NewValue);
				Base.SetLinePath();
			}
		}

		/// <summary>
		/// Get or set User ID, When create from Xml file.
		/// </summary>
		public String UserID
		{
			get { return (String)GetValue(UserIDProperty); }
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
		/// Gets or sets the interval value to connect the path point.
		/// </summary>
		public double Interval
		{
			get
			{
				return (double)GetValue(IntervalProperty);
			}
			set
			{
				if (Interval != value)
				{
					SetValue(IntervalProperty, value);
					OnPropertyChanged("Interval");
				}
			}
		}

		/// <summary>
		/// Gets or sets the line size value to connect the path point.
		/// </summary>
		public double LineSize
		{
			get { return (double)GetValue(LineSizeProperty); }
			set
			{
				if (LineSize != value)
				{
					SetValue(LineSizeProperty, value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of line size & interval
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

		public List<Point> PointSet
		{
			get { return (List<Point>)GetValue(PointSetProperty); }
			set
			{
				SetValue(PointSetProperty, value);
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

		/// <summary>
		/// Gets or sets the stroke color of the path.
		/// </summary>
		public SolidColorBrush StrokeColor
		{
			get { return (SolidColorBrush)GetValue(StrokeColorProperty); }
			set
			{
				if (StrokeColor != value)
				{
					SetValue(StrokeColorProperty, value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the path of the path.
		/// </summary>
		public Geometry PathData
		{
			get { return (Geometry)GetValue(PathDataProperty); }
			set
			{
				SetValue(PathDataProperty, value);
				OnPropertyChanged("PathData");
			}
		}

		/// <summary>
		/// Gets or sets the overview path.
		/// </summary>
		/// <returns></returns>
		public Geometry OverViewPathData
		{
			get { return (Geometry)GetValue(OverViewPathDataProperty); }
			set
			{
				SetValue(OverViewPathDataProperty, value);
				OnPropertyChanged("OverViewPathData");
			}
		}

		/// <summary>
		/// Gets or sets that the path is selected
		/// </summary>
		public bool IsSelected
		{
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}

		public LineStyleSet LineStyleSet
		{
			get { return (LineStyleSet)GetValue(LineStyleProperty); }
			set { SetValue(LineStyleProperty, value); }
		}

		public ControlType ControlType
		{
			get { return (ControlType)GetValue(ControlTypeProperty); }
			set { SetValue(ControlTypeProperty, value); }
		}

		public double AngleValue
		{
			get { return (double)GetValue(AngleProperty); }
			set { SetValue(AngleProperty, value); }
		}

		public double Angle
		{
			get { return (double)GetValue(AngleProperty); }
			set
			{
				if (this.Angle != value)
					SetValue(AngleProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the end point of the path
		/// </summary>
		/// <returns></returns>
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
		/// Gets or sets the start point of the path.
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
		#endregion

		/// <summary>
		/// Finds the template path first, then draws, so the first drawing uses whatever property
		/// values were set before the template was applied.
		/// </summary>
		public override void OnApplyTemplate()
		{
			//模板应用完成之后，执行default方法
			base.OnApplyTemplate();
			Base_LinePath = this.GetTemplateChild(PART_LinePath) as Path;
			SetLinePath();
		}

		#region Public Method
		/// <summary>
		/// Update the PointSet property and showed.
		/// </summary>
		public void updateControl()
		{
			// PointSet must hold at least two points, or the indexer throws
			// ArgumentOutOfRangeException. Each assignment goes through a point callback, so once
			// the template is applied the line is redrawn twice: once after the start changes and
			// once after the end changes.
			StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
			EndPoint = new Point(PointSet[1].X, PointSet[1].Y);
		}

		/// <summary>
		/// 单箭头
		/// </summary>
		public static PathGeometry SingleAllow(Point p2, Point p1, double lineSize)
		{
			//p2/建线起点，p1/结束点
			//求出ｐ2-->p1这根线矢量和水平线之间的夹角
			double Angle = Math.Atan2((p2.Y - p1.Y), (p2.X - p1.X)) * 180 / Math.PI;

			//画出三角形
			PathGeometry AllowPath = new PathGeometry(); //定义Path单元对象
			// Draws the head pointing toward negative Y, with its tip at p1 and its base
			// 6×lineSize away and 6×lineSize wide. The rotation by Angle−90 then turns it to face
			// away from p2. Example: p2=(0,0), p1=(100,0) and lineSize 3 give an Angle of 180 and
			// a 90° rotation, which puts the base at x=82 (18 behind the tip), spanning y=−9 to 9.
			PathFigure AllowFigure = new PathFigure();

			AllowFigure.StartPoint = new Point(p1.X, p1.Y); //三角形的起点

			Point AllowPoint1 = new Point(p1.X + lineSize * 3, p1.Y + lineSize * 6); //确定箭头的两个角
			Point AllowPoint2 = new Point(p1.X - lineSize * 3, p1.Y + lineSize * 6);
			LineSegment Segment1 = new LineSegment();
			Segment1.Point = AllowPoint1;
			AllowFigure.Segments.Add(Segment1);
			LineSegment Segment2 = new LineSegment();
			Segment2.Point = AllowPoint2;
			AllowFigure.Segments.Add(Segment2);
			LineSegment Segment3 = new LineSegment();
			Segment3.Point = p1;
			AllowFigure.Segments.Add(Segment3);
			AllowFigure.IsClosed = true;
			AllowFigure.IsFilled = true;
			AllowPath.Figures.Add(AllowFigure);
			AllowPath.FillRule = FillRule.Nonzero;
			RotateTransform Transform = new RotateTransform();
			// Angle points from p1 toward p2. Subtracting 90 turns the drawn head, which points
			// toward negative Y, so that it points from p2 toward p1.
			Transform.Angle = Angle - 90;
			Transform.CenterX = p1.X;
			Transform.CenterY = p1.Y;
			AllowPath.Transform = Transform;
			return AllowPath;
		}

		/// <summary>
		/// 双箭头―反方向
		/// </summary>
		public static PathGeometry ConverseAllow(Point p2, Point p1, double lineSize)
		{
			//求出向量与水平线之间的夹角
			double Angle = Math.Atan2((p2.Y - p1.Y), (p2.X - p1.X)) * 180 / Math.PI;
			// This is the mirror of SingleAllow: the tip sits at p2 (the line start) and the
			// rotation is Angle+90. For p2=(0,0), p1=(100,0) and lineSize 3, it rotates 270°, so
			// the base lands at x=18 and the tip points away from the end point.
			PathGeometry AllowPath = new PathGeometry(); //定义Path单元对象
			PathFigure AllowFigure = new PathFigure();

			AllowFigure.StartPoint = p2; //三角形的起点

			Point AllowPoint1 = new Point(p2.X + lineSize * 3, p2.Y + lineSize * 6); //确定箭头的两个角
			Point AllowPoint2 = new Point(p2.X - lineSize * 3, p2.Y + lineSize * 6);

			LineSegment Segment1 = new LineSegment();
			Segment1.Point = AllowPoint1;
			AllowFigure.Segments.Add(Segment1);

			LineSegment Segment2 = new LineSegment();
			Segment2.Point = AllowPoint2;
			AllowFigure.Segments.Add(Segment2);
			LineSegment Segment3 = new LineSegment();
			Segment3.Point = p2;
			AllowFigure.Segments.Add(Segment3);
			// A fourth segment runs back to the first corner. The figure is never marked closed,
			// unlike in SingleAllow.
			LineSegment Segment4 = new LineSegment();
			Segment4.Point = new Point(AllowPoint1.X, AllowPoint1.Y);
			AllowFigure.Segments.Add(Segment4);

			RotateTransform Transform = new RotateTransform();
			Transform.Angle = Angle + 90;
			Transform.CenterX = p2.X;
			Transform.CenterY = p2.Y;

			AllowPath.Figures.Add(AllowFigure);
			AllowPath.Transform = Transform;

			return AllowPath;
		}

		/// <summary>
		/// 标注线
		/// </summary>
		public static List<LineGeometry> DimAllow(Point p1, Point p2, double lineSize, double DimSize)
		{
			// Here p1 is the start and p2 the end, the reverse of the parameter order in the arrow
			// helpers.
			List<LineGeometry> resultLineGeo = new List<LineGeometry>();

			double Angle = Math.Atan2((p2.Y - p1.Y), (p2.X - p1.X)) * 180 / Math.PI;

			//一头
			LineGeometry lineGeoLeft = new LineGeometry();
			// Each tick is drawn vertical in the unrotated frame, offset lineSize beyond its end
			// point, and rotated by the line's angle, so it ends up across the line. Example:
			// start (0,0), end (100,0), lineSize 3 and DimSize 5 give ticks at x=103 and x=−3,
			// each running from y=−12 to y=17. The extra DimSize length falls on one side only.
			lineGeoLeft.StartPoint = new Point(p2.X + lineSize, p2.Y - lineSize * 4);
			lineGeoLeft.EndPoint = new Point(p2.X + lineSize, p2.Y + lineSize * 4 + DimSize);
			RotateTransform LineTransform = new RotateTransform();
			LineTransform.Angle = Angle;
			LineTransform.CenterX = p2.X;
			LineTransform.CenterY = p2.Y;
			lineGeoLeft.Transform = LineTransform;
			resultLineGeo.Add(lineGeoLeft);

			//另一头
			LineGeometry lineGeoRight = new LineGeometry();
			lineGeoRight.StartPoint = new Point(p1.X - lineSize, p1.Y - lineSize * 4);
			lineGeoRight.EndPoint = new Point(p1.X - lineSize, p1.Y + lineSize * 4 + DimSize);
			RotateTransform LineTransform2 = new RotateTransform();
			LineTransform2.Angle = Angle;
			LineTransform2.CenterX = p1.X;
			LineTransform2.CenterY = p1.Y;
			lineGeoRight.Transform = LineTransform2;
			resultLineGeo.Add(lineGeoRight);
			return resultLineGeo;
		}

		/// <summary>
		/// Apply the overview data.
		/// </summary>
		public void ApplyOverViewData()
		{
			OverViewPathData = PathData;
		}

		/// <summary>
		/// Set path data by line style
		/// </summary>
		public void SetLinePath()
		{
			// Makes sure OnApplyTemplate has run, because the dash steps below use Base_LinePath
			// directly.
			this.ApplyTemplate();
			#region Dash Size
			if (DashSize != null)
			{
				// The dash array is cleared and refilled from DashSize, so values from an earlier
				// call do not build up. A null DashSize leaves the current dashes unchanged.
				Base_LinePath.StrokeDashArray.Clear();
				foreach (var item in DashSize)
				{
					Base_LinePath.StrokeDashArray.Add(item);
				}
				Base_LinePath.StrokeDashCap = PenLineCap.Square;
			}

			#endregion


			// Builds the plain start-to-end line. Only the CancelLine style uses it; the other
			// styles draw the line through connectorGeometry instead.
			PathFigure pathFigure = new PathFigure();
			pathFigure.StartPoint = StartPoint;
			LineSegment lineSegment = new LineSegment();
			lineSegment.Point = EndPoint;
			pathFigure.Segments.Add(lineSegment);

			PathGeometry pathGeometry = new PathGeometry();
			pathGeometry.Figures = new PathFigureCollection();
			pathGeometry.Figures.Add(pathFigure);
			instanceGroup.Children.Clear();
			#region draw connector
			switch (LineStyleSet)
			{
				// SingleLine adds nothing here, so the final block draws only the connector line.
				case LineStyleSet.SingleLine:
					break;
				case LineStyleSet.ArrowLine:
					instanceGroup.Children.Add(SingleAllow(StartPoint, EndPoint, LineSize));
					break;
				case LineStyleSet.TwinLine:
					instanceGroup.Children.Add(SingleAllow(StartPoint, EndPoint, LineSize));
					instanceGroup.Children.Add(ConverseAllow(StartPoint, EndPoint, LineSize));
					break;
				// A dimension line gets two end ticks plus arrowheads at both ends.
				case LineStyleSet.DimLine:
					List<LineGeometry> resultLineGeo = DimAllow(StartPoint, EndPoint, LineSize, DimSize);
					instanceGroup.Children.Add(resultLineGeo[0]);
					instanceGroup.Children.Add(resultLineGeo[1]);
					instanceGroup.Children.Add(SingleAllow(StartPoint, EndPoint, LineSize));
					instanceGroup.Children.Add(ConverseAllow(StartPoint, EndPoint, LineSize));
					break;
				case LineStyleSet.CancelLine:
					PathFigure pathFigureCancel = new PathFigure();
					LineSegment lineSegmentCancel = new LineSegment();
					// Compares the differences of the absolute coordinates to decide whether the
					// line runs mostly horizontally or mostly vertically. Example: (10,10) to
					// (200,40) gives 190 against 30, so the second line is shifted Interval down
					// in Y; a mostly vertical line is shifted along X instead.
					double Length1 = Math.Abs(Math.Abs(StartPoint.X) - Math.Abs(EndPoint.X));
					double Length2 = Math.Abs(Math.Abs(StartPoint.Y) - Math.Abs(EndPoint.Y));
					if (Length1 > Length2)
					{
						pathFigureCancel.StartPoint = new Point(StartPoint.X, StartPoint.Y + Interval);
						lineSegmentCancel.Point = new Point(EndPoint.X, EndPoint.Y + Interval);
					}
					else
					{
						pathFigureCancel.StartPoint = new Point(StartPoint.X + Interval, StartPoint.Y);
						lineSegmentCancel.Point = new Point(EndPoint.X + Interval, EndPoint.Y);
					}
					pathFigureCancel.Segments.Add(lineSegmentCancel);
					pathGeometry.Figures.Add(pathFigureCancel);
					// CancelLine sets PathData to the new pathGeometry, which makes the check
					// below false, so the connector line is not added on top.
					PathData = pathGeometry;
					OverViewPathData = PathData;
					break;
			}
			#endregion

			// For every style except CancelLine, PathData still holds an older value, never the
			// pathGeometry just built, so this branch runs.
			if (PathData != pathGeometry)
			{
				connectorGeometry.StartPoint = new Point(StartPoint.X, StartPoint.Y);
				connectorGeometry.EndPoint = new Point(EndPoint.X, EndPoint.Y);
				// The connector is added last, after the style's heads or ticks. The group is
				// handed to PathData again even though it is the same object, and the PathData
				// setter raises PropertyChanged every time.
				instanceGroup.Children.Add(connectorGeometry);
				PathData = instanceGroup;
				OverViewPathData = PathData;
			}
		}

		#endregion
	}
}
