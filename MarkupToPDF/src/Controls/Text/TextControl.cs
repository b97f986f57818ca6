/*
 * Implements a WPF templated annotation control that shows text in one of two forms: an editable
 * TextBox or a display-only TextBlock. Around the text it draws an outline, which is either
 * nothing, a plain rectangle or a cloud of arcs. When either inner element changes size, the text
 * is copied from the TextBox, BoxWidth and BoxHeight take the new size, and DrawingCloud rebuilds
 * PathData and PathDataInner. SetText then refreshes the background brushes, the stroke thickness
 * and the OverView copies. Editing is switched through IsEditing, whose callback calls EditingMode
 * or UnEditingMode; losing focus ends editing and snapshots PathData, Text and Paint into the
 * OverView properties. Most property-changed callbacks act only after OnApplyTemplate has filled
 * the Base_ element fields, so changes made earlier are only stored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;

namespace MarkupToPDF.Controls.Text
{
    /// <summary>
    /// Text annotation control whose template must supply the TextBox and TextBlock parts, because
    /// OnApplyTemplate attaches handlers to both without a null check. The Path and Border parts
    /// are checked for null wherever they are used.
    /// </summary>
    [TemplatePart(Name = PART_TextBox, Type = typeof(TextBox))]
    [TemplatePart(Name = PART_TextBlock, Type = typeof(TextBlock))]
    [TemplatePart(Name = PART_TextPath, Type = typeof(Path))]
    [TemplatePart(Name = PART_Border, Type = typeof(Border))]
    [TemplatePart(Name = PART_Grid, Type = typeof(Grid))]
    public  class TextControl : CommentUserInfo, INotifyPropertyChanged, IMarkupControlData, IMarkupCommonData, IPath
    {
        #region Declaration Section

        /// <summary>
        /// Raised through OnPropertyChanged by most CLR setters below. It is not raised when a
        /// dependency property changes through a binding, a style or a direct SetValue call, since
        /// those bypass the CLR setters.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region "Constants"

        /// <summary>
        /// Part names looked up by OnApplyTemplate; they must match the element names in the
        /// control template and the TemplatePart attributes on the class.
        /// </summary>
        private const string PART_Grid = "PART_Grid";
        private const string PART_Border = "PART_Border";
        private const string PART_TextBox = "PART_TextBox";
        private const string PART_TextPath = "PART_TextPath";
        private const string PART_TextBlock = "PART_TextBlock";

        #endregion

        #region Control Element

        /// <summary>
        /// Template parts cached by OnApplyTemplate. Each stays null until the template is applied,
        /// which is why the property callbacks test one of them before acting.
        /// </summary>
        public Path Base_TextPath = null;

        public Grid Base_Grid = null;

        public Border Base_Border = null;

        public TextBlock Base_TextBlock = null;

        public TextBox Base_TextBox = null;

        #endregion

        #region Transform

        public RotateTransform _rotation = null;

        public TranslateTransform _translation = null;

        public ScaleTransform _scale = null;

        #endregion

        #region Dependency Property

        public static readonly DependencyProperty ControlTypeProperty;

        /// <summary>
        /// Selects the outline DrawingCloud builds: 0 gives an empty geometry, 1 a rectangle and 2
        /// a cloud. Any other value leaves PathData and PathDataInner unchanged.
        /// </summary>
        public static readonly DependencyProperty ControlType_NoProperty;

        public static readonly DependencyProperty IsSelectedProperty;

        public static readonly DependencyProperty PathGeometryProperty;

        /// <summary>
        /// Text is the live content, while OverViewText is a copy taken by SetText and
        /// ApplyOverViewData, so it lags Text until one of those runs.
        /// </summary>
        public static readonly DependencyProperty TextProperty;

        public static readonly DependencyProperty OverViewTextProperty;

        public static readonly DependencyProperty UserIDProperty;

        public static readonly DependencyProperty FontColorProperty;

        /// <summary>
        /// Registered under the name IsHighLight. A change reruns SetText through
        /// PointValueChanged, which switches the background brushes between yellow and white.
        /// </summary>
        public static readonly DependencyProperty IsHighlightProperty;

        public static readonly DependencyProperty BackColorProperty;

        public static readonly DependencyProperty BackInnerColorProperty;

        public static readonly DependencyProperty UnderLineProperty;

        /// <summary>
        /// Stored as a Thickness, but only its Left value is ever read: by SetText as the path
        /// stroke thickness and by IPath.LineSize.
        /// </summary>
        public static readonly DependencyProperty LineSizeProperty;

        public static readonly DependencyProperty PointSetProperty;

        public static readonly DependencyProperty PathDataProperty;

        public static readonly DependencyProperty PathDataInnerProperty;

        /// <summary>
        /// Registered under the name OverViewPathDataProperty, which differs from the CLR wrapper
        /// OverViewPathData; a lookup by registered name has to use that longer string.
        /// </summary>
        public static readonly DependencyProperty OverViewPathDataProperty;

        public static readonly DependencyProperty TextStyleProperty;

        public static readonly DependencyProperty TextFamilyProperty;

        public static readonly DependencyProperty TextWeightProperty;

        public static readonly DependencyProperty CenterXProperty;

        public static readonly DependencyProperty CenterYProperty;

        public static readonly DependencyProperty CanvasXProperty;

        public static readonly DependencyProperty CanvasYProperty;

        public static readonly DependencyProperty StartPointProperty;

        public static readonly DependencyProperty EndPointProperty;

        public static readonly DependencyProperty TextSizeProperty;

        public static readonly DependencyProperty PaintProperty;

        public static readonly DependencyProperty OverViewPaintProperty;

        public static readonly DependencyProperty AngleProperty;

        public static readonly DependencyProperty IsEditingProperty;

        public static readonly DependencyProperty EnableEditingProperty;

        public static readonly DependencyProperty TextBoxVisibilityProperty;

        public static readonly DependencyProperty TextBlockVisibilityProperty;

        #endregion

        #region Property

        /// <summary>
        /// This setter has no equality guard, so it raises PropertyChanged on every assignment,
        /// while IsSelectedChanged fires only when the value actually changes.
        /// </summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set
            {
                this.SetValue(TextControl.IsSelectedProperty, value);
                OnPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Last size reported by the TextBox or TextBlock SizeChanged handler; DrawingCloud builds
        /// the outline rectangle from these two values.
        /// </summary>
        private double _BoxWidth = 0;

        private double _BoxHeight = 0;
        #endregion

        #endregion

        #region Construct

        /// <summary>
        /// Each instance gets its own PointSet list here. updateControl later reads the first two
        /// entries of that list.
        /// </summary>
        public TextControl()
        {
            this.DefaultStyleKey = typeof(TextControl);
            this.PointSet = new List<Point>();
        }

        /// <summary>
        /// Runs once, before the first TextControl is used. It registers every dependency property
        /// and merges the assembly's generic.xaml into Application.Current.Resources, so an
        /// Application object must already exist when the type is first touched.
        /// </summary>
        static TextControl()
        {
            #region "Register Dependency Property"

            ControlTypeProperty = DependencyProperty.Register
                                ("ControlType", typeof(ControlType), typeof(TextControl),
                                new FrameworkPropertyMetadata(ControlType.TextControl));

            ControlType_NoProperty = DependencyProperty.Register
                                ("ControlType_No", typeof(int), typeof(TextControl),
                                new FrameworkPropertyMetadata(0));

            IsSelectedProperty = DependencyProperty.Register
                                ("IsSelected", typeof(bool), typeof(TextControl),
                                new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));

            PathGeometryProperty = DependencyProperty.Register
                                ("PathGeometry", typeof(PathGeometry), typeof(TextControl),
                                new PropertyMetadata(null, new PropertyChangedCallback(SetPathGeometryChanged)));

            TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextControl),
                                                            new PropertyMetadata(null));
            OverViewTextProperty = DependencyProperty.Register("OverViewText", typeof(string), typeof(TextControl),
                                                            new PropertyMetadata(null));

            UserIDProperty = DependencyProperty.Register("UserID", typeof(string), typeof(TextControl),
                                                            new PropertyMetadata(null));

            FontColorProperty = DependencyProperty.Register("FontColor", typeof(SolidColorBrush), typeof(TextControl),
                                                            new PropertyMetadata(new SolidColorBrush(Colors.Red)));

            IsHighlightProperty = DependencyProperty.Register("IsHighLight", typeof(bool), typeof(TextControl),
                                                            new PropertyMetadata(false, new PropertyChangedCallback(PointValueChanged)));

            BackColorProperty = DependencyProperty.Register("BackColor", typeof(SolidColorBrush), typeof(TextControl),
                                                            new PropertyMetadata(new SolidColorBrush(Colors.White)));

            BackInnerColorProperty = DependencyProperty.Register("BackInnerColor", typeof(SolidColorBrush), typeof(TextControl),
                                                            new PropertyMetadata(new SolidColorBrush(Colors.White)));

            // Defaults to null; EditingMode and UnEditingMode copy it to the TextBlock only when
            // it is non-null.
            UnderLineProperty = DependencyProperty.Register("UnderLine", typeof(TextDecorationCollection), typeof(TextControl),
                                                            new PropertyMetadata(null));

            LineSizeProperty = DependencyProperty.Register("LineSize", typeof(Thickness), typeof(TextControl),
                                                new PropertyMetadata(new Thickness(4))); // 선 굵기 기본값 4

            // Each control gets its own list in its constructor.
            PointSetProperty = DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(TextControl),
                                                            new PropertyMetadata(new List<Point>()));

            // Registered with no metadata, so these geometries default to null and have no change
            // callback. DrawingCloud is what assigns PathData and PathDataInner.
            PathDataProperty = DependencyProperty.Register("PathData", typeof(Geometry), typeof(TextControl), null);

            PathDataInnerProperty = DependencyProperty.Register("PathDataInner", typeof(Geometry), typeof(TextControl), null);

            OverViewPathDataProperty = DependencyProperty.Register("OverViewPathDataProperty", typeof(Geometry), typeof(TextControl), null);

            TextStyleProperty = DependencyProperty.Register("TextStyle", typeof(FontStyle), typeof(TextControl),
                                                            new PropertyMetadata(FontStyles.Normal));

            TextFamilyProperty = DependencyProperty.Register("TextFamily", typeof(FontFamily), typeof(TextControl),
                            new PropertyMetadata(new FontFamily("Arial")));

            TextWeightProperty = DependencyProperty.Register("TextWeight", typeof(FontWeight), typeof(TextControl),
                            new PropertyMetadata(FontWeights.Normal));

            // CenterX and CenterY share a callback that reruns SetText once the TextBlock part
            // exists.
            CenterXProperty = DependencyProperty.Register("CenterX", typeof(Double), typeof(TextControl),
                                                            new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

            CenterYProperty = DependencyProperty.Register("CenterY", typeof(Double), typeof(TextControl),
                                                            new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

            // Changes are mirrored into Canvas.Left and Canvas.Top with no template check, so
            // positioning works even before the template is applied.
            CanvasXProperty = DependencyProperty.Register("CanvasX", typeof(Double), typeof(TextControl),
                                    new PropertyMetadata(0.0, new PropertyChangedCallback(OnSetCansvasChanged)));

            CanvasYProperty = DependencyProperty.Register("CanvasY", typeof(Double), typeof(TextControl),
                                    new PropertyMetadata(0.0, new PropertyChangedCallback(OnSetCansvasChanged)));

            // StartPoint, EndPoint, TextSize, Paint and OverViewPaint all share PointValueChanged,
            // which calls SetText after each change.
            StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(TextControl),
                                    new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

            EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(TextControl),
                                    new PropertyMetadata(new Point(100, 100), new PropertyChangedCallback(PointValueChanged)));

            TextSizeProperty = DependencyProperty.Register("TextSize", typeof(Double), typeof(TextControl),
                                    new PropertyMetadata((double)30, new PropertyChangedCallback(PointValueChanged)));

            PaintProperty = DependencyProperty.Register("Paint", typeof(PaintSet), typeof(TextControl),
                                    new PropertyMetadata(PaintSet.None, new PropertyChangedCallback(PointValueChanged)));

            OverViewPaintProperty = DependencyProperty.Register("OverViewPaint", typeof(PaintSet), typeof(TextControl),
                                    new PropertyMetadata(PaintSet.None, new PropertyChangedCallback(PointValueChanged)));

            AngleProperty = DependencyProperty.Register("Angle", typeof(Double), typeof(TextControl),
                                    new PropertyMetadata((double)0, new PropertyChangedCallback(AngleValueChanged)));

            IsEditingProperty = DependencyProperty.Register("IsEditing", typeof(Boolean), typeof(TextControl),
                                    new PropertyMetadata(false, new PropertyChangedCallback(OnIsEditingChanged)));

            // When false, UnEditingMode stops copying the TextBox content into Text, and
            // OnIsEditingChanged always chooses display mode.
            EnableEditingProperty = DependencyProperty.Register("EnableEditing", typeof(Boolean), typeof(TextControl),
                                    new PropertyMetadata(true));

            // The defaults make the TextBox visible and the TextBlock collapsed, so a new control
            // starts in the editing layout.
            TextBoxVisibilityProperty = DependencyProperty.Register("TextBoxVisibility", typeof(Visibility), typeof(TextControl),
                                    new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback(OnTextBoxVisibilityChanged)));

            TextBlockVisibilityProperty = DependencyProperty.Register("TextBlockVisibility", typeof(Visibility), typeof(TextControl),
                                    new PropertyMetadata(Visibility.Collapsed, new PropertyChangedCallback(OnTextBlockVisibilityChanged)));

            #endregion

            #region "Register Style"

            // The style key override, together with the merged dictionary, lets the default
            // template for TextControl be found in generic.xaml.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TextControl), new FrameworkPropertyMetadata(typeof(TextControl)));

            ResourceDictionary rdGeneric = new ResourceDictionary();
            rdGeneric.Source = new Uri("/MarkupToPDF;component/Themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(rdGeneric);

            #endregion
        }

        #endregion

        #region override Method

        /// <summary>
        /// Caches the template parts, wires the size and focus handlers, and refreshes the brushes
        /// and overview copies. Focus is given to the inner TextBox, and the control itself is then
        /// made non-focusable. If Text already holds content when the template loads, the TextBlock
        /// is shown and the TextBox collapsed, so existing text appears in display form.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Base_TextPath = GetTemplateChild(PART_TextPath) as Path;
            Base_TextBox = GetTemplateChild(PART_TextBox) as TextBox;
            Base_TextBlock = GetTemplateChild(PART_TextBlock) as TextBlock;
            Base_Grid = GetTemplateChild(PART_Grid) as Grid;
            Base_Border = GetTemplateChild(PART_Border) as Border;

            // Both elements report size changes into the same outline rebuild. These lines throw
            // if the template lacks either part.
            Base_TextBox.SizeChanged += new SizeChangedEventHandler(Base_TextBox_SizeChanged);
            Base_TextBlock.SizeChanged += new SizeChangedEventHandler(Base_TextBlock_SizeChanged);
            Base_TextBox.LostFocus += new RoutedEventHandler(Base_TextBox_LostFocus);

            SetText();

            Base_TextBox.Focus();
            this.Focusable = false;

            // This sets the elements' own Visibility directly rather than TextBoxVisibility and
            // TextBlockVisibility, so those two properties keep their previous values here.
            if (!string.IsNullOrEmpty(Text))
            {
                Base_TextBlock.Visibility = System.Windows.Visibility.Visible;
                Base_TextBox.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Ends editing when the inner TextBox loses focus. UnEditingMode is called explicitly
        /// because the IsEditing setter skips unchanged values: if IsEditing was already false, its
        /// callback would not run. Afterwards the final text, geometry and paint are copied into
        /// the OverView properties.
        /// </summary>
        void Base_TextBox_LostFocus(object sender, EventArgs e)
        {

            IsEditing = false;
            UnEditingMode();
            ApplyOverViewData();
        }

        /// <summary>
        /// Snapshots the current outline, text and paint into the OverView properties; unlike
        /// SetText, it also copies Paint.
        /// </summary>
        public void ApplyOverViewData()
        {
            OverViewPathData = PathData;
            OverViewText = Text;
            OverViewPaint = Paint;
        }

        /// <summary>
        /// 텍스트 박스의 사이즈가 변경 될 때마다, 구름 형태로 조정해주는 메서드를 호출한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Base_TextBlock_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Text is read from the TextBox even though the TextBlock raised the event, so Text
            // always follows the editor's content.
            this.Text = Base_TextBox.Text;
            // The new rendered size drives the outline. For example, a block 120 by 40 yields an
            // outline rectangle 122 wide and 40 high in DrawingCloud.
            BoxWidth = e.NewSize.Width;
            BoxHeight = e.NewSize.Height;

            this.ApplyTemplate();

            DrawingCloud();
        }

        /// <summary>
        /// 텍스트 박스의 사이즈가 변경 될 때마다, 구름 형태로 조정해주는 메서드를 호출한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Base_TextBox_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Runs on every TextBox resize, so Text is refreshed and the outline redrawn whenever
            // the box's size changes during editing.
            this.Text = Base_TextBox.Text;

            BoxWidth = e.NewSize.Width;
            BoxHeight = e.NewSize.Height;

            this.ApplyTemplate();
            DrawingCloud();
        }

        #endregion

        #region Event

        /// <summary>
        /// Got Focus 이벤트에 대한 메서드 구현부
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TextControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // Enters editing only when EnableEditing allows it; otherwise it forces display mode.
            if (EnableEditing)
            {
                IsEditing = true;
                EditingMode();
            }
            else
            {
                IsEditing = false;
                UnEditingMode();
            }
        }

        /// <summary>
        /// Same sequence as the TextBox LostFocus handler: leave editing, then snapshot the
        /// OverView values.
        /// </summary>
        void TextControl_LostFocus(object sender, RoutedEventArgs e)
        {
            IsEditing = false;
            UnEditingMode();
            ApplyOverViewData();
        }

        #endregion

        #region Method

        /// <summary>
        /// Shows the TextBox and collapses the TextBlock through their visibility properties, then
        /// loads Text into the TextBox; a null Text leaves the box's current content untouched. The
        /// underline is copied only when one is set, so clearing UnderLine to null does not remove
        /// decorations already on the TextBlock.
        /// </summary>
        public void EditingMode()
        {
            Debug.WriteLine(DateTime.Now.ToLongTimeString());
            TextBoxVisibility = Visibility.Visible;
            TextBlockVisibility = Visibility.Collapsed;
            if (UnderLine != null)
                Base_TextBlock.TextDecorations = UnderLine;

            if (Text != null)
                Base_TextBox.Text = Text;
        }

        /// <summary>
        /// When editing is enabled, the TextBox content becomes Text; otherwise Text is kept as is.
        /// The TextBlock is then shown in place of the TextBox. A repeated call copies the same
        /// text and sets the same visibilities, so it changes nothing further.
        /// </summary>
        public void UnEditingMode()
        {
            if (EnableEditing)
                Text = Base_TextBox.Text;

            TextBoxVisibility = Visibility.Collapsed;
            TextBlockVisibility = Visibility.Visible;
            if (UnderLine != null)
                Base_TextBlock.TextDecorations = UnderLine;
        }

        /// <summary>
        /// Refreshes appearance from the current property values: background brushes from
        /// IsHighLight, stroke thickness from LineSize, and the OverView copies of PathData and
        /// Text. It is the common tail of DrawingCloud and of several property callbacks, so
        /// anything added here runs often.
        /// </summary>
        public void SetText()
        {
            this.ApplyTemplate();
            if (IsHighLight)
            {
                // The inner fill uses alpha 153 of 255, about 60 percent opaque. The outer color
                // uses Convert.ToByte(25.5), which rounds half to even and gives 26, about 10
                // percent.
                BackInnerColor = new SolidColorBrush(Color.FromArgb(153, Colors.Yellow.R, Colors.Yellow.G, Colors.Yellow.B));
                BackColor = new SolidColorBrush(Color.FromArgb(Convert.ToByte(25.5), Colors.Yellow.R, Colors.Yellow.G, Colors.Yellow.B));
            }
            else
            {
                BackInnerColor = new SolidColorBrush(Color.FromArgb(153, Colors.White.R, Colors.White.G, Colors.White.B));
                BackColor = new SolidColorBrush(Color.FromArgb(Convert.ToByte(25.5), Colors.White.R, Colors.White.G, Colors.White.B));
            }

            // Only LineSize.Left is used. LineSize has no change callback, so a new LineSize
            // appears on the path only the next time SetText runs.
            if (Base_TextPath != null)
            {
                Base_TextPath.StrokeThickness = LineSize.Left;
            }

            // Paint is not copied here; only ApplyOverViewData updates OverViewPaint.
            OverViewPathData = PathData;
            OverViewText = Text;
        }

        /// <summary>
        /// Rebuilds the outline from BoxWidth and BoxHeight; nothing is assigned when the Path part
        /// is missing. PathData depends on ControlType_No, while PathDataInner is always the filled
        /// rectangle. SetText then copies the new PathData into OverViewPathData.
        /// </summary>
        public void DrawingCloud()
        {
            this.ApplyTemplate();


            // The rectangle runs from the origin down, right, up and back, with 2 added to the
            // width; BoxWidth 100 and BoxHeight 30 give (0,0), (0,30), (102,30), (102,0), (0,0).
            // The repeated first point lets Generate, which draws one edge per consecutive pair,
            // close the loop; the rectangle builders read only the first four points.
            List<Point> boxPoints = new List<Point>()
                    {
                        new Point(0, 0),
                        new Point(0, 0 + BoxHeight + 0),
                        new Point(0 + BoxWidth + 2, 0 + BoxHeight + 0),
                        new Point(0 + BoxWidth + 2, 0),
                        new Point(0, 0)
                    };

            if (Base_TextPath != null)
            {
                switch (ControlType_No)
                {
                    // Case 0 gives PathData an empty geometry, while PathDataInner still gets the
                    // rectangle.
                    case 0:
                        PathData = new PathGeometry();
                        PathDataInner = GenerateInner(boxPoints);
                        break;

                    case 1:
                        PathData = Generate_Rect(boxPoints);
                        PathDataInner = GenerateInner(boxPoints);
                        break;

                    // Case 2 draws the cloud with arc ends placed 20 units apart along each edge.
                    case 2:
                        PathData = Generate(boxPoints);
                        PathDataInner = GenerateInner(boxPoints);
                        break;
                }
            }
            SetText();
        }

        /// <summary>
        /// Forces a full garbage collection and marks this instance so the runtime skips its
        /// finalizer. It detaches no handlers and clears no template parts.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Update

        /// <summary>
        /// Copies the first two PointSet entries into StartPoint and EndPoint, each of which reruns
        /// SetText through PointValueChanged when it changes. PointSet must hold at least two
        /// points or the indexer throws.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            EndPoint = new Point(PointSet[1].X, PointSet[1].Y);
        }

        #endregion

        #region Geometry

        /// <summary>
        /// Builds one closed, unfilled figure through the first four points. The first segment
        /// lines to the start point itself, a zero-length segment, and IsClosed adds the edge from
        /// the fourth point back to the first. Fewer than four points throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static PathGeometry Generate_Rect(List<Point> pData)
        {
            PathFigure _pf = new PathFigure();
            //start point

            _pf.StartPoint = pData[0];
            //# to # segment
            LineSegment _startPointSegment = new LineSegment();
            _startPointSegment.Point = pData[0];
            _pf.Segments.Add(_startPointSegment);

            LineSegment _secondPointSegment = new LineSegment();
            _secondPointSegment.Point = pData[1];
            _pf.Segments.Add(_secondPointSegment);

            LineSegment _thirdPointSegment = new LineSegment();
            _thirdPointSegment.Point = pData[2];
            _pf.Segments.Add(_thirdPointSegment);

            LineSegment _fourthPointSegment = new LineSegment();
            _fourthPointSegment.Point = pData[3];
            _pf.Segments.Add(_fourthPointSegment);


            PathGeometry _pg = new PathGeometry();
            _pg.Figures = new PathFigureCollection();

            _pf.IsClosed = true;
            _pf.IsFilled = false;

            _pg.Figures.Add(_pf);

            return _pg;
        }

        /// <summary>
        /// Builds a cloud outline as one open, filled figure per edge between consecutive points,
        /// so n points give n-1 figures; DrawingCloud's five points give four. A positive area from
        /// AreaOf makes every arc sweep clockwise; otherwise all arcs keep the default
        /// counterclockwise sweep.
        /// </summary>
        public static PathGeometry Generate(List<Point> pData)
        {
            PathGeometry _pg = new PathGeometry();

            double _fArea = pData.AreaOf();
            bool _isreverse = _fArea > 0;

            for (int i = 0, count = pData.Count; i < count - 1; i++)
            {
                PathFigure _pf = GenerateLineWithCloud(pData[i], pData[i + 1], 20, _isreverse);
                _pf.IsClosed = false;
                _pf.IsFilled = true;
                _pg.Figures.Add(_pf);
            }
            return _pg;
        }

        /// <summary>
        /// Uses the same four-point path as Generate_Rect but filled; DrawingCloud uses it for
        /// PathDataInner in every case.
        /// </summary>
        public static PathGeometry GenerateInner(List<Point> pData)
        {
            PathGeometry _pg = new PathGeometry();

            {
                PathFigure _pf = new PathFigure();
                //start point

                _pf.StartPoint = pData[0];
                //# to # segment
                LineSegment _startPointSegment = new LineSegment();
                _startPointSegment.Point = pData[0];
                _pf.Segments.Add(_startPointSegment);

                LineSegment _secondPointSegment = new LineSegment();
                _secondPointSegment.Point = pData[1];
                _pf.Segments.Add(_secondPointSegment);

                LineSegment _thirdPointSegment = new LineSegment();
                _thirdPointSegment.Point = pData[2];
                _pf.Segments.Add(_thirdPointSegment);

                LineSegment _fourthPointSegment = new LineSegment();
                _fourthPointSegment.Point = pData[3];
                _pf.Segments.Add(_fourthPointSegment);

                _pf.IsClosed = true;
                _pf.IsFilled = true;
                _pg.Figures.Add(_pf);
            }
            return _pg;
        }

        /// <summary>
        /// Replaces the straight line from p1 to p2 with a chain of arcs. j counts how many arc
        /// lengths fit in the edge. The loop places arc ends at multiples of the step while i &lt;
        /// j - 1, and one final arc covers what remains up to p2. Example: a 100-long edge with
        /// length 20 gives j = 5, arcs ending at 20, 40 and 60, then a final arc 40 long. Each
        /// arc's width and height are 0.8 of its chord.
        /// </summary>
        public static PathFigure GenerateLineWithCloud(Point p1, Point p2, double _arcLength, bool reverse)
        {
            PathFigure _pf = new PathFigure();
            _pf.StartPoint = p1;
            double step = _arcLength;

            double cosVal = p2.X - p1.X;
            double sinVal = p2.Y - p1.Y;

            double dist = p1.DistanceTo(p2);

            // Edge angle in degrees, folded into 0 to 90 by the absolute values, since it feeds
            // only RotationAngle.
            double angle = Math.Atan2(Math.Abs(sinVal), Math.Abs(cosVal)) * 180 / Math.PI;

            Point _current = new Point(p1.X, p1.Y);
            // A zero-length edge makes dist 0, so j is 0 and cosVal and sinVal become NaN. Neither
            // the loop nor the final arc runs, and the figure has no segments; this happens to the
            // vertical edges when BoxHeight is 0.
            double j = dist / _arcLength;
            cosVal = cosVal / dist;
            sinVal = sinVal / dist;

            // i lives outside the loop because the final-arc test reads its value after the loop
            // ends.
            double i = 1;
            for (i = 1; i < j - 1; i++)
            {
                ArcSegment _arc = new ArcSegment();
                _arc.Size = new Size(step * .8, step * .8);
                _arc.Point = new Point(p1.X + i * cosVal * step, p1.Y + i * sinVal * step);
                _current = _arc.Point;
                _arc.RotationAngle = angle + 90;
                if (reverse)
                    _arc.SweepDirection = System.Windows.Media.SweepDirection.Clockwise;
                _pf.Segments.Add(_arc);
            }

            // True for any edge longer than zero, including edges shorter than one step. For a
            // 10-long edge j is 0.5, so the loop does nothing and one arc of size 8 runs straight
            // from p1 to p2.
            if (j > i || j > 0)
            {
                // The last arc's size comes from the leftover distance. That distance is at least
                // one and at most two steps whenever the edge is at least one step long, so this
                // arc is usually larger than the others.
                step = _current.DistanceTo(p2);
                ArcSegment _arc = new ArcSegment();
                _arc.Size = new Size(step * .8, step * .8);
                _arc.Point = new Point(p2.X, p2.Y);
                // Unlike the loop's arcs, this one uses angle without the 90-degree offset;
                // because width equals height, the rotation does not change the arc's shape.
                _arc.RotationAngle = angle;
                if (reverse)
                    _arc.SweepDirection = System.Windows.Media.SweepDirection.Clockwise;
                _pf.Segments.Add(_arc);
            }
            return _pf;
        }

        #endregion

        #region "Dependency Property"

        #region IsEditing

        /// <summary>
        /// The setter skips unchanged values. The mode switch itself happens in OnIsEditingChanged,
        /// which also runs when the value comes from a binding.
        /// </summary>
        public bool IsEditing
        {
            get { return (bool)GetValue(IsEditingProperty); }
            set
            {
                if (IsEditing != value)
                {
                    this.SetValue(TextControl.IsEditingProperty, value);
                    OnPropertyChanged("IsEditing");
                }
            }
        }

        #endregion

        #region EnableEditing

        public bool EnableEditing
        {
            get { return (bool)GetValue(TextControl.EnableEditingProperty); }
            set
            {
                if (EnableEditing != value)
                {
                    this.SetValue(TextControl.EnableEditingProperty, value);
                    OnPropertyChanged("EnableEditing");
                }
            }
        }

        #endregion

        #region LineSize
        /// <summary>
        /// The setter compares whole Thickness values, so changing any side counts as a change.
        /// </summary>
        public Thickness LineSize
        {
            get { return (Thickness)this.GetValue(LineSizeProperty); }
            set
            {
                if (LineSize != value)
                {
                    this.SetValue(LineSizeProperty, value);
                    OnPropertyChanged("LineSize");
                }
            }
        }
        #endregion

        #region ControlType

        /// <summary>
        /// Neither property raises PropertyChanged or has a callback. ControlType_No is read only
        /// when DrawingCloud runs, so a new value shows after the next resize or explicit
        /// DrawingCloud call.
        /// </summary>
        public ControlType ControlType
        {
            get { return (ControlType)GetValue(ControlTypeProperty); }
            set
            {
                this.SetValue(TextControl.ControlTypeProperty, value);
            }
        }

        public int ControlType_No
        {
            get { return (int)GetValue(ControlType_NoProperty); }
            set
            {
                this.SetValue(TextControl.ControlType_NoProperty, value);
            }
        }

        #endregion

        #region UserID

        /// <summary>
        /// Strings are compared by value, so reassigning the same ID raises nothing.
        /// </summary>
        public string UserID
        {
            get { return GetValue(UserIDProperty) as string; }
            set
            {
                if (UserID != value)
                {
                    this.SetValue(TextControl.UserIDProperty, value);
                    OnPropertyChanged("UserID");
                }
            }
        }

        #endregion

        #region CenterX

        /// <summary>
        /// This setter has no guard, so PropertyChanged is raised on every assignment, while
        /// OnCenterXYChanged runs only on a real change.
        /// </summary>
        public double CenterX
        {
            get { return (double)GetValue(CenterXProperty); }
            set
            {
                this.SetValue(TextControl.CenterXProperty, value);
                OnPropertyChanged("CenterX");
            }
        }

        #endregion

        #region CenterY

        public double CenterY
        {
            get { return (double)GetValue(CenterYProperty); }
            set
            {
                this.SetValue(TextControl.CenterYProperty, value);
                OnPropertyChanged("CenterY");
            }
        }

        #endregion

        #region Text

        /// <summary>
        /// Strings are compared by value, and unchanged text is skipped. The size-changed handlers
        /// and UnEditingMode write the TextBox content here.
        /// </summary>
        public string Text
        {
            get { return GetValue(TextProperty) as string; }
            set
            {
                if (Text != value)
                {
                    this.SetValue(TextControl.TextProperty, value);
                    OnPropertyChanged("Text");
                }
            }
        }

        public string OverViewText
        {
            get { return GetValue(OverViewTextProperty) as string; }
            set
            {
                if (OverViewText != value)
                {
                    this.SetValue(TextControl.OverViewTextProperty, value);
                    OnPropertyChanged("OverViewText");
                }
            }
        }
        #endregion

        #region OverViewPathData

        /// <summary>
        /// Geometries are compared by reference, so only assigning the same object again is
        /// skipped.
        /// </summary>
        public Geometry OverViewPathData
        {
            get { return GetValue(OverViewPathDataProperty) as Geometry; }
            set
            {
                if (OverViewPathData != value)
                {
                    this.SetValue(TextControl.OverViewPathDataProperty, value);
                    OnPropertyChanged("OverViewPathData");
                }
            }
        }

        #endregion

        #region TextBoxVisibility

        public Visibility TextBoxVisibility
        {
            get { return (Visibility)GetValue(TextBoxVisibilityProperty); }
            set
            {
                if (TextBoxVisibility != value)
                {
                    this.SetValue(TextControl.TextBoxVisibilityProperty, value);
                    OnPropertyChanged("TextBoxVisibility");
                }
            }
        }

        /// <summary>
        /// Only re-applies the stored value once the Path part exists; it runs no layout or
        /// geometry code. TextBlockVisibility's callback below behaves the same way.
        /// </summary>
        public static void OnTextBoxVisibilityChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;
            if (e.OldValue != e.NewValue && _textControl.Base_TextPath != null)
            {
                _textControl.SetValue(e.Property, e.NewValue);
            }
        }

        #endregion

        #region TextBlockVisibility

        public Visibility TextBlockVisibility
        {
            get { return (Visibility)GetValue(TextBlockVisibilityProperty); }
            set
            {
                if (TextBlockVisibility != value)
                {
                    this.SetValue(TextControl.TextBlockVisibilityProperty, value);
                    OnPropertyChanged("TextBlockVisibility");
                }
            }
        }

        public static void OnTextBlockVisibilityChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;
            if (e.OldValue != e.NewValue && _textControl.Base_TextPath != null)
            {
                _textControl.SetValue(e.Property, e.NewValue);
            }
        }

        #endregion

        #region TextSize

        /// <summary>
        /// A real change reruns SetText through PointValueChanged.
        /// </summary>
        public double TextSize
        {
            get { return (double)GetValue(TextSizeProperty); }

            set
            {
                if (TextSize != value)
                {
                    this.SetValue(TextControl.TextSizeProperty, value);
                    OnPropertyChanged("TextSize");
                }
            }
        }

        #endregion

        #region FontColor

        /// <summary>
        /// Defaults to red. Once the Border part exists, IsSelectedChanged replaces it with blue or
        /// red.
        /// </summary>
        public SolidColorBrush FontColor
        {
            get { return GetValue(FontColorProperty) as SolidColorBrush; }

            set
            {
                if (FontColor != value)
                {
                    this.SetValue(TextControl.FontColorProperty, value);
                    OnPropertyChanged("FontColor");
                }
            }
        }

        #endregion

        #region BackColor

        /// <summary>
        /// SetText replaces BackColor and BackInnerColor with new brushes on every run, so a value
        /// set from outside lasts only until the next SetText.
        /// </summary>
        public SolidColorBrush BackColor
        {
            get { return GetValue(BackColorProperty) as SolidColorBrush; }

            set
            {
                if (BackColor != value)
                {
                    this.SetValue(TextControl.BackColorProperty, value);
                    OnPropertyChanged("BackColor");
                }
            }
        }

        #endregion

        #region BackInnerColor

        public SolidColorBrush BackInnerColor
        {
            get { return GetValue(BackInnerColorProperty) as SolidColorBrush; }

            set
            {
                if (BackInnerColor != value)
                {
                    this.SetValue(TextControl.BackInnerColorProperty, value);
                    OnPropertyChanged("BackInnerColor");
                }
            }
        }

        #endregion

        #region UnderLine

        public TextDecorationCollection UnderLine
        {
            get { return GetValue(UnderLineProperty) as TextDecorationCollection; }
            set
            {
                if (UnderLine != value)
                {
                    this.SetValue(TextControl.UnderLineProperty, value);
                    OnPropertyChanged("UnderLine");
                }
            }
        }

        #endregion

        #region CanvasX

        /// <summary>
        /// The guarded setter skips equal values; the callback then moves the control with
        /// Canvas.SetLeft.
        /// </summary>
        public double CanvasX
        {
            get { return (double)GetValue(CanvasXProperty); }
            set
            {
                if (CanvasX != value)
                {
                    this.SetValue(TextControl.CanvasXProperty, value);
                    OnPropertyChanged("CanvasX");
                }
            }
        }
        #endregion

        #region CanvasY

        public double CanvasY
        {
            get { return (double)GetValue(CanvasYProperty); }
            set
            {
                if (CanvasY != value)
                {
                    this.SetValue(TextControl.CanvasYProperty, value);
                    OnPropertyChanged("CanvasY");
                }
            }
        }
        #endregion

        #region EndPoint

        /// <summary>
        /// Defaults to (100,100), while StartPoint defaults to (0,0); updateControl overwrites both
        /// from PointSet.
        /// </summary>
        public Point EndPoint
        {
            get { return (Point)GetValue(EndPointProperty); }
            set
            {
                if (EndPoint != value)
                {
                    this.SetValue(TextControl.EndPointProperty, value);
                    OnPropertyChanged("EndPoint");
                }
            }

        }
        #endregion

        #region StartPoint

        public Point StartPoint
        {
            get { return (Point)GetValue(StartPointProperty); }
            set
            {
                if (StartPoint != value)
                {
                    this.SetValue(TextControl.StartPointProperty, value);
                    OnPropertyChanged("StartPoint");
                }
            }

        }
        #endregion

        #region TextStyle

        /// <summary>
        /// TextStyle, TextFamily and TextWeight have no change callbacks; their setters only store
        /// the value and raise PropertyChanged.
        /// </summary>
        public FontStyle TextStyle
        {
            get { return (FontStyle)GetValue(TextStyleProperty); }
            set
            {
                if (TextStyle != value)
                {
                    this.SetValue(TextControl.TextStyleProperty, value);
                    OnPropertyChanged("TextStyle");
                }
            }
        }

        #endregion

        #region TextFamily

        public FontFamily TextFamily
        {
            get { return (FontFamily)GetValue(TextFamilyProperty); }

            set
            {
                if (TextFamily != value)
                {
                    this.SetValue(TextControl.TextFamilyProperty, value);
                    OnPropertyChanged("TextFamily");
                }
            }
        }

        #endregion

        #region TextWeight

        public FontWeight TextWeight
        {
            get { return (FontWeight)GetValue(TextWeightProperty); }
            set
            {
                if (TextWeight != value)
                {
                    this.SetValue(TextControl.TextWeightProperty, value);
                    OnPropertyChanged("TextWeight");
                }
            }
        }

        #endregion

        #region Paint

        /// <summary>
        /// A change reruns SetText, but Paint reaches OverViewPaint only through ApplyOverViewData.
        /// </summary>
        public PaintSet Paint
        {
            get { return (PaintSet)GetValue(PaintProperty); }
            set
            {
                if (Paint != value)
                {
                    this.SetValue(TextControl.PaintProperty, value);
                    OnPropertyChanged("Paint");
                }
            }
        }

        #endregion

        #region OverViewPaint

        public PaintSet OverViewPaint
        {
            get { return (PaintSet)GetValue(OverViewPaintProperty); }
            set
            {
                if (OverViewPaint != value)
                {
                    this.SetValue(TextControl.OverViewPaintProperty, value);
                    OnPropertyChanged("OverViewPaint");
                }
            }
        }

        #endregion

        #region LineSize

        /// <summary>
        /// Exposes LineSize as a single double: reading returns the Left value, and writing makes a
        /// uniform Thickness, so 3 gives 3 on all four sides. PropertyChanged for LineSize is
        /// raised here even when the inner setter has already raised it.
        /// </summary>
        double IPath.LineSize
        {
            get
            {
                return LineSize.Left;
            }
            set
            {
                LineSize = new Thickness(value);
                OnPropertyChanged("LineSize");
            }
        }
        #endregion

        #region PathData

        /// <summary>
        /// No equality guard, so each DrawingCloud run raises PropertyChanged, even for an
        /// identical outline.
        /// </summary>
        public Geometry PathData
        {
            get { return GetValue(PathDataProperty) as Geometry; }
            set
            {
                this.SetValue(TextControl.PathDataProperty, value);
                OnPropertyChanged("PathData");
            }
        }

        #endregion

        #region PathDataInner

        public Geometry PathDataInner
        {
            get { return GetValue(PathDataInnerProperty) as Geometry; }
            set
            {
                this.SetValue(TextControl.PathDataInnerProperty, value);
                OnPropertyChanged("PathDataInner");
            }
        }

        #endregion

        #region Angle

        /// <summary>
        /// After storing the value, UpdateLayout forces an immediate layout pass. AngleValueChanged
        /// then reruns SetText once the TextBlock part exists.
        /// </summary>
        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set
            {
                if (Angle != value)
                {
                    this.SetValue(TextControl.AngleProperty, value);
                    OnPropertyChanged("Angle");
                    this.UpdateLayout();
                }
            }
        }

        public static void AngleValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;
            if (e.OldValue != e.NewValue && _textControl.Base_TextBlock != null)
            {
                _textControl.SetValue(e.Property, e.NewValue);
                _textControl.SetText();
            }
        }

        #endregion

        #region IsHighLight

        /// <summary>
        /// A real change switches the background colors through PointValueChanged and SetText.
        /// </summary>
        public bool IsHighLight
        {
            get { return (bool)GetValue(IsHighlightProperty); }

            set
            {
                if (IsHighLight != value)
                {
                    this.SetValue(TextControl.IsHighlightProperty, value);
                    OnPropertyChanged("IsHighLight");
                }
            }
        }

        #endregion

        #region PointSet

        /// <summary>
        /// Replacing the list raises PropertyChanged, but adding points to the existing list raises
        /// nothing.
        /// </summary>
        public List<Point> PointSet
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set
            {
                this.SetValue(TextControl.PointSetProperty, value);
                OnPropertyChanged("PointSet");
            }
        }
        #endregion

        #region PathGeometry

        /// <summary>
        /// The callback does no work until the Path part exists; nothing in this class reads
        /// PathGeometry.
        /// </summary>
        public PathGeometry PathGeometry
        {
            get { return (PathGeometry)GetValue(PathGeometryProperty); }

            set
            {
                this.SetValue(TextControl.PathGeometryProperty, value);
                OnPropertyChanged("PathGeometry");
            }
        }

        #endregion

        #region BoxWidth

        /// <summary>
        /// BoxWidth and BoxHeight are plain field-backed properties, not dependency properties.
        /// They change only through the SizeChanged handlers or direct assignment, and do not
        /// redraw by themselves.
        /// </summary>
        public double BoxWidth
        {
            get { return _BoxWidth; }

            set
            {
                _BoxWidth = value;
                OnPropertyChanged("BoxWidth");
            }
        }

        #endregion

        #region BoxHeight

        public double BoxHeight
        {
            get { return _BoxHeight; }

            set
            {
                _BoxHeight = value;
                OnPropertyChanged("BoxHeight");
            }
        }

        #endregion

        #region "PropertyChangedCallback"

        /// <summary>
        /// Only re-applies the stored geometry once the Path part exists.
        /// </summary>
        public static void SetPathGeometryChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;
            if (e.OldValue != e.NewValue && _textControl.Base_TextPath != null)
            {
                _textControl.SetValue(e.Property, e.NewValue);
            }
        }

        /// <summary>
        /// Recolors the text once the Border part exists: blue when selected, red otherwise,
        /// replacing any FontColor set earlier. Before the template is applied, a selection change
        /// is stored but the color stays as it was.
        /// </summary>
        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;
            if (e.OldValue != e.NewValue && _textControl.Base_Border != null)
            {
                _textControl.SetValue(e.Property, e.NewValue);
                if (_textControl.IsSelected)
                {
                    _textControl.FontColor = new SolidColorBrush(Colors.Blue);
                }
                else
                {
                    _textControl.FontColor = new SolidColorBrush(Colors.Red);
                }
            }
        }

        /// <summary>
        /// Reads both CanvasX and CanvasY on either change, so Canvas.Left and Canvas.Top always
        /// follow the pair. Outside a Canvas, these attached values are set but have no layout
        /// effect.
        /// </summary>
        public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;

            if ((e.OldValue != e.NewValue) && (_textControl != null))
            {
                _textControl.SetValue(e.Property, e.NewValue);
                Canvas.SetLeft(_textControl, _textControl.CanvasX);
                Canvas.SetTop(_textControl, _textControl.CanvasY);
            }
        }

        /// <summary>
        /// Once the TextBlock part exists, editing mode is chosen only when both EnableEditing and
        /// IsEditing are true; every other case gives display mode. An IsEditing change made before
        /// the template loads is stored without switching layouts.
        /// </summary>
        public static void OnIsEditingChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;
            if (e.OldValue != e.NewValue && _textControl.Base_TextBlock != null)
            {
                _textControl.SetValue(e.Property, e.NewValue);
                if (_textControl.EnableEditing)
                {
                    if (_textControl.IsEditing)
                    {
                        _textControl.EditingMode();
                    }
                    else
                    {
                        _textControl.UnEditingMode();
                    }
                }
                else
                {
                    _textControl.UnEditingMode();
                }
            }
        }

        /// <summary>
        /// Reruns SetText after a center change, but only once the TextBlock part exists.
        /// </summary>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;
            if ((e.OldValue != e.NewValue) && (_textControl.Base_TextBlock != null))
            {
                _textControl.SetValue(e.Property, e.NewValue);

                _textControl.SetText();

            }
        }
        /// <summary>
        /// Shared by IsHighLight, StartPoint, EndPoint, TextSize, Paint and OverViewPaint. It calls
        /// SetText on every change without a template check; SetText applies the template itself
        /// and tests Base_TextPath before using it.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TextControl _textControl = (TextControl)sender;
            if ((e.OldValue != e.NewValue) && (_textControl != null))
            {
                _textControl.SetValue(e.Property, e.NewValue);
                _textControl.SetText();
            }
        }

        #endregion

        #region PropertyChanged Listener

        /// <summary>
        /// Raises PropertyChanged with the given name. Names are plain strings, so renaming a
        /// property means updating its string as well.
        /// </summary>
        protected void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        #endregion

        #endregion
    }
}
