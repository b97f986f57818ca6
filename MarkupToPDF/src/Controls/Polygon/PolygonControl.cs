/*
 * Draws a polygon markup as a templated WPF control. Dependency properties hold the points,
 * stroke, dash pattern and paint mode. Changes to points, dash pattern, paint, angle and center go
 * through static callbacks that call SetPolyPath. SetPolyPath forces the template so the
 * PART_PolyPath element exists, turns PointSet into one polyline figure, fills it according to
 * Paint, and publishes the result to PathData and OverViewPathData. SetPolyPath and updateControl
 * keep StartPoint and EndPoint equal to the first and last points. The CLR property wrappers also
 * raise INotifyPropertyChanged.
 */
using System;
using System.Windows;
using System.Windows.Media;
using MarkupToPDF.Controls.Common;
using System.Windows.Shapes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using MarkupToPDF.Common;

namespace MarkupToPDF.Controls.Polygon
{
	public class PolygonControl : CommentUserInfo, IDisposable, INotifyPropertyChanged, IShapeControl, IPath, IMarkupCommonData, IMarkupControlData
	{
		/// <summary>
		/// Name of the Path element the control template must contain; without it Base_PolyPath
		/// stays null and nothing is drawn.
		/// </summary>
		const string PART_PolyPath = "PART_PolyPath";

		/// <summary>
		/// Runs once for the type before first use: it registers the control for its default style
		/// and merges the library's generic.xaml into the application resources, so
		/// Application.Current must exist when the first PolygonControl is created.
		/// </summary>
		static PolygonControl()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PolygonControl), new FrameworkPropertyMetadata(typeof(PolygonControl)));

			ResourceDictionary dictionary = new ResourceDictionary();
			dictionary.Source = new Uri(@"/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
			Application.Current.Resources.MergedDictionaries.Add(dictionary);
		}

		public static readonly DependencyProperty UserIDProperty =
	 DependencyProperty.Register("UserID", typeof(string), typeof(PolygonControl), new PropertyMetadata(null));

		public static readonly DependencyProperty LineSizeProperty =
		 DependencyProperty.Register("LineSize", typeof(double), typeof(PolygonControl), new PropertyMetadata(3.0));

		public static readonly DependencyProperty StrokeColorProperty
			= DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(PolygonControl),
					new PropertyMetadata(new SolidColorBrush(Colors.Red)));

		public static readonly DependencyProperty PathDataProperty
			= DependencyProperty.Register("PathData", typeof(Geometry),
					typeof(PolygonControl), null);

		public static readonly DependencyProperty DashSizeProperty
			= DependencyProperty.Register("DashSize", typeof(System.Windows.Media.DoubleCollection), typeof(PolygonControl), new PropertyMetadata(new System.Windows.Media.DoubleCollection { 99999999.0 }, new PropertyChangedCallback(PointValueChanged)));

		public static readonly DependencyProperty OverViewPathDataProperty
			= DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(PolygonControl), null);

		public static readonly DependencyProperty PaintProperty
			= DependencyProperty.Register("Paint", typeof(PaintSet), typeof(PolygonControl),
				new PropertyMetadata(PaintSet.None, new PropertyChangedCallback(PointValueChanged)));

		public static readonly DependencyProperty IsCompletedProperty =
			DependencyProperty.Register("IsCompleted", typeof(bool), typeof(PolygonControl), null);

		public static readonly DependencyProperty StartPointProperty =
			DependencyProperty.Register("StartPoint", typeof(Point), typeof(PolygonControl),
				new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

		/// <summary>
		/// The (0,0) start and (100,100) end are defaults only until SetPolyPath overwrites them
		/// from a non-empty PointSet.
		/// </summary>
		public static readonly DependencyProperty EndPointProperty =
			DependencyProperty.Register("EndPoint", typeof(Point), typeof(PolygonControl),
				new PropertyMetadata(new Point(100, 100), new PropertyChangedCallback(PointValueChanged)));

		public static readonly DependencyProperty PointSetProperty =
			DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(PolygonControl),
				new PropertyMetadata(new List<Point>(), new PropertyChangedCallback(PointValueChanged)));

		public static readonly DependencyProperty AngleProperty =
		   DependencyProperty.Register("Angle", typeof(double), typeof(PolygonControl),
			   new PropertyMetadata(0.0, new PropertyChangedCallback(AngleValueChanged)));

		public static readonly DependencyProperty CenterXProperty =
			DependencyProperty.Register("CenterX", typeof(double), typeof(PolygonControl),
				new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

		public static readonly DependencyProperty CenterYProperty =
			DependencyProperty.Register("CenterY", typeof(double), typeof(PolygonControl),
				new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

		public static readonly DependencyProperty IsSelectedProperty =
			DependencyProperty.Register("IsSelected", typeof(bool), typeof(PolygonControl),
				new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));

		public static readonly DependencyProperty ControlTypeProperty
		 = DependencyProperty.Register("ControlType", typeof(ControlType), typeof(PolygonControl),
			 new FrameworkPropertyMetadata(ControlType.PolygonControl));

		public static readonly DependencyProperty CanvasXProperty =
		DependencyProperty.Register("CanvasX", typeof(double), typeof(PolygonControl),
			new PropertyMetadata(0.0, new PropertyChangedCallback(OnSetCansvasChanged)));

		public static readonly DependencyProperty CanvasYProperty =
			DependencyProperty.Register("CanvasY", typeof(double), typeof(PolygonControl),
				new PropertyMetadata(0.0, new PropertyChangedCallback(OnSetCansvasChanged)));

		/// <summary>
		/// Path taken from the template; null until OnApplyTemplate finds PART_PolyPath, and
		/// SetPolyPath does nothing while it is null.
		/// </summary>
		public Path Base_PolyPath = null;

		public PolygonControl()
		{

			DefaultStyleKey = typeof(PolygonControl);
			// The metadata default is a single List instance shared by every control, so each
			// instance gets its own list here to avoid sharing points.
			PointSet = new List<Point>();
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			Base_PolyPath = GetTemplateChild(PART_PolyPath) as Path;

			if (Base_PolyPath == null) return;
			// Draws any points that were set before the template existed.
			SetPolyPath();
		}

		public void ApplyOverViewData()
		{
			// Shares the same Geometry instance rather than copying it.
			OverViewPathData = PathData;
		}

		public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			PolygonControl s = sender as PolygonControl;

			if (e.OldValue != e.NewValue && s != null)
			{
				s.SetValue(e.Property, e.NewValue);
			}
		}

		/// <summary>
		/// Shared by DashSize, Paint, StartPoint, EndPoint and PointSet, so a change to any of them
		/// rebuilds the path.
		/// </summary>
		public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			PolygonControl s = sender as PolygonControl;

			if (e.OldValue != e.NewValue && s != null)
			{
				s.SetValue(e.Property, e.NewValue);
				s.SetPolyPath();
			}
		}

		/// <summary>
		/// Angle, CenterX and CenterY changes also redraw through SetPolyPath.
		/// </summary>
		public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			PolygonControl s = sender as PolygonControl;

			if (e.OldValue != e.NewValue && s != null)
			{
				s.SetValue(e.Property, e.NewValue);
				s.SetPolyPath();
			}
		}

		public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			PolygonControl s = sender as PolygonControl;

			if (e.OldValue != e.NewValue && s != null)
			{
				s.SetValue(e.Property, e.NewValue);
				s.SetPolyPath();
			}
		}

		public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Plain flag with no change callback; setting it doesn't redraw.
		/// </summary>
		public bool IsCompleted
		{
			get
			{
				return (bool)GetValue(IsCompletedProperty);
			}
			set
			{
				SetValue(IsCompletedProperty, value);
				OnPropertyChanged("IsCompleted");
			}
		}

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
		/// CanvasX and CanvasY changes don't rebuild the path; their callback only writes the value
		/// back.
		/// </summary>
		public double CanvasX
		{
			get
			{
				return (double)GetValue(CanvasXProperty);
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
				return (double)GetValue(CanvasYProperty);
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

		public bool IsSelected
		{
			get
			{
				return (bool)GetValue(IsSelectedProperty);
			}
			set
			{
				SetValue(IsSelectedProperty, value);
				OnPropertyChanged("IsSelected");
			}
		}

		/// <summary>
		/// An equal value is skipped here, so no PropertyChanged fires; a different value also
		/// redraws through PointValueChanged.
		/// </summary>
		public PaintSet Paint
		{
			get
			{
				return (PaintSet)GetValue(PaintProperty);
			}
			set
			{
				if (Paint != value)
				{
					SetValue(PaintProperty, value);
					OnPropertyChanged("Paint");
				}
			}
		}

		public ControlType ControlType
		{
			get
			{
				return (ControlType)GetValue(ControlTypeProperty);
			}
			set
			{
				SetValue(ControlTypeProperty, value);
				OnPropertyChanged("ControlType");
			}
		}

		/// <summary>
		/// LineSize and StrokeColor have no change callback, so a new value reaches the fill or
		/// hatch brush only on the next SetPolyPath.
		/// </summary>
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
					OnPropertyChanged("LineSize");
				}
			}
		}

		public System.Windows.Media.DoubleCollection DashSize
		{
			get
			{
				return (System.Windows.Media.DoubleCollection)GetValue(DashSizeProperty);
			}
			set
			{
				if (DashSize != value)
				{
					SetValue(DashSizeProperty, value);
					OnPropertyChanged("DashSize");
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
		/// Only assigning a new list triggers a redraw; adding to or editing the current list in
		/// place does not, so call updateControl or SetPolyPath afterwards.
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
				OnPropertyChanged("PointSet");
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
				OnPropertyChanged("CenterX");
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
				OnPropertyChanged("CenterY");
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
				if (StrokeColor != value)
				{
					SetValue(StrokeColorProperty, value);
					OnPropertyChanged("StrokeColor");
				}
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
					OnPropertyChanged("Angle");
				}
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
				OnPropertyChanged("EndPoint");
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
				OnPropertyChanged("StartPoint");
			}
		}

		/// <summary>
		/// Needs at least one point, since an empty PointSet throws ArgumentOutOfRangeException at
		/// PointSet[0]. For points (0,0),(10,0),(10,10), StartPoint becomes (0,0) and EndPoint
		/// (10,10). Each assignment that changes a value triggers PointValueChanged and a redraw,
		/// and one more redraw follows.
		/// </summary>
		public void updateControl()
		{
			StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
			EndPoint = new Point(PointSet[PointSet.Count - 1].X, PointSet[PointSet.Count - 1].Y);

			SetPolyPath();
		}

		public void SetPolyPath()
		{
			// Builds the template on the first call, which runs OnApplyTemplate and sets
			// Base_PolyPath; once the template is built it does nothing.
			this.ApplyTemplate();

			

			if (Base_PolyPath != null)
			{
				// Cleared before refilling so the stroke dashes match DashSize exactly instead of
				// piling up across redraws.
				Base_PolyPath.StrokeDashArray.Clear();

				foreach (var item in DashSize)
				{
					Base_PolyPath.StrokeDashArray.Add(item);
				}

				// All points go into a single PolyLineSegment of one figure. IsClosed is left
				// false, so the outline has no closing edge back to the first point, though a Fill
				// still covers the enclosed area.
				PathGeometry myPathGeometry = new PathGeometry();
				PathFigure myPathFigure = new PathFigure();
				PolyLineSegment myLineSegment = new PolyLineSegment();
				foreach (Point item in PointSet)
				{
					myLineSegment.Points.Add(item);
				}

				// The first point is both the figure start and the first segment point, which
				// gives a zero-length first segment. Assigning StartPoint and EndPoint re-enters
				// SetPolyPath through PointValueChanged when either value changes. WPF skips the
				// callback when the value is equal, so that second pass goes no further. An empty
				// PointSet keeps StartPoint and EndPoint and gives an empty figure.
				if (myLineSegment.Points.Count > 0)
				{
					StartPoint = myLineSegment.Points.First();
					myPathFigure.StartPoint = StartPoint;

					EndPoint = myLineSegment.Points.Last();
				}
				myPathFigure.Segments.Add(myLineSegment);
				myPathGeometry.Figures.Add(myPathFigure);

				// Fill is set only for the PolygonControl type; any other ControlType keeps
				// whatever Fill the Path already has.
				if (ControlType == ControlType.PolygonControl)
				{
					switch (Paint)
					{
						case PaintSet.None:
							Base_PolyPath.Fill = null;
							break;
						case PaintSet.Fill:
							Base_PolyPath.Fill = StrokeColor;
							break;
						case PaintSet.Hatch:
							// The second argument is LineSize scaled by 0.1: the default 3 gives
							// 0.3.
							Base_PolyPath.Fill = HatchMake.CreateHatchBrush(StrokeColor, LineSize * 0.1);
							break;
						default:
							break;
					}
				}

				// Both properties receive the same geometry object, so bindings to either one see
				// the new path.
				PathData = myPathGeometry;
				OverViewPathData = PathData;
			}
		}

		public void ChangePaint(PaintSet state)
		{
		}

		#region IDisposable Members

		public void Dispose()
		{
			GC.Collect();
			GC.SuppressFinalize(this);
		}

		#endregion

		/// <summary>
		/// Raised only by the CLR setters; values set through bindings, styles or SetValue change
		/// the dependency property without this event.
		/// </summary>
		private void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
