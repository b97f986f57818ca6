/*
 * Draws a text annotation on a canvas: a filled arrowhead at StartPoint, connector legs to a text
 * box anchored at EndPoint, and an optional cloud or rectangle outline around the box. Dependency
 * properties hold the points, sizes, flags and brushes. The point, size, angle and flag properties
 * share a change callback that calls SetArrowTextPath once OnApplyTemplate has found the template
 * parts, and that method rebuilds the shared GeometryGroup and publishes it through PathData and
 * the OverView properties. OnApplyTemplate must run first: it finds the parts, hooks the text
 * box's focus and size events, and does the first build. Static helpers build the cloud arcs, the
 * inner rectangle and the rotated arrowhead.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Common;

namespace MarkupToPDF.Controls.Text
{
    public class ArrowTextControl : CommentUserInfo, IDisposable, System.ComponentModel.INotifyPropertyChanged, IPath, IMarkupCommonData, ITextControl, IMarkupControlData
    {
        /// <summary>
        /// Template parts looked up in OnApplyTemplate. They stay null until a template is applied,
        /// and the change callbacks test Base_ArrowPath for null so that no rebuild is tried before
        /// then.
        /// </summary>
        public System.Windows.Shapes.Path Base_ArrowPath = null;
        public System.Windows.Shapes.Path Base_ArrowSubPath = null;
        public TextBox Base_TextBox = null;
        public TextBlock Base_TextBlock = null;

        /// <summary>
        /// Reused by every SetArrowTextPath call: cleared, refilled with the arrowhead and both
        /// connector legs, then assigned to PathData. PathData and OverViewPathData therefore refer
        /// to this one object, whose contents change in place on each rebuild.
        /// </summary>
        GeometryGroup instanceGroup = new GeometryGroup();
        System.Windows.Shapes.Path Cemy = new System.Windows.Shapes.Path();
        /// <summary>
        /// First connector leg, from StartPoint to MidPoint or to the bend point;
        /// connectorMEGeometry is the second leg, ending on the text box. Both are changed in place
        /// on each rebuild rather than replaced.
        /// </summary>
        LineGeometry connectorSMGeometry = new LineGeometry();
        LineGeometry connectorMEGeometry = new LineGeometry();

        #region Property Declarations
        /// <summary>
        /// Size of the text box, written by Base_TextBox_SizeChanged. There is no change callback,
        /// so setting BoxWidth or BoxHeight directly does not redraw until some other change calls
        /// SetArrowTextPath.
        /// </summary>
        public static readonly DependencyProperty BoxWidthProperty =
             DependencyProperty.Register("BoxWidth", typeof(double), typeof(ArrowTextControl),
             new PropertyMetadata(20.0));

        public static readonly DependencyProperty BoxHeightProperty =
             DependencyProperty.Register("BoxHeight", typeof(double), typeof(ArrowTextControl),
             new PropertyMetadata(20.0));

        public static readonly DependencyProperty UserIDProperty =
                DependencyProperty.Register("UserID", typeof(string), typeof(ArrowTextControl),
                new PropertyMetadata(null));

        /// <summary>
        /// Picks the outline drawn in SetArrowTextPath. With no change callback, a new style shows
        /// only at the next rebuild.
        /// </summary>
        public static readonly DependencyProperty ArrowTextStyleProperty =
                DependencyProperty.Register("ArrowTextStyle", typeof(ArrowTextStyleSet), typeof(ArrowTextControl),
                new PropertyMetadata(ArrowTextStyleSet.Normal));

        /// <summary>
        /// The callback writes the value back and rebuilds the path, as for the point properties,
        /// but only after the template parts exist.
        /// </summary>
        public static readonly DependencyProperty CenterXProperty =
              DependencyProperty.Register("CenterX", typeof(double), typeof(ArrowTextControl),
              new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

        public static readonly DependencyProperty CenterYProperty =
              DependencyProperty.Register("CenterY", typeof(double), typeof(ArrowTextControl),
              new PropertyMetadata(0.0, new PropertyChangedCallback(OnCenterXYChanged)));

        /// <summary>
        /// Rotation in degrees. SetArrowTextPath uses it twice: to pick the candidate attach points
        /// and as the RotateTransform angle of the sub-path.
        /// </summary>
        public static readonly DependencyProperty AngleProperty =
              DependencyProperty.Register("Angle", typeof(double), typeof(ArrowTextControl),
              new PropertyMetadata(0.0, new PropertyChangedCallback(PointValueChanged)));

        /// <summary>
        /// The callback only stores the value again and does not rebuild the path.
        /// </summary>
        public static readonly DependencyProperty CanvasXProperty =
              DependencyProperty.Register("CanvasX", typeof(double), typeof(ArrowTextControl),
              new PropertyMetadata(0.0, new PropertyChangedCallback(OnSetCansvasChanged)));

        public static readonly DependencyProperty CanvasYProperty =
              DependencyProperty.Register("CanvasY", typeof(double), typeof(ArrowTextControl),
              new PropertyMetadata(0.0, new PropertyChangedCallback(OnSetCansvasChanged)));

        /// <summary>
        /// The default list in this metadata is one object shared by every control that never
        /// assigns its own; the constructor replaces it per instance.
        /// </summary>
        public static readonly DependencyProperty PointSetProperty =
              DependencyProperty.Register("PointSet", typeof(List<Point>), typeof(ArrowTextControl),
              new PropertyMetadata(new List<Point>(), new PropertyChangedCallback(PointValueChanged)));

        /// <summary>
        /// TextChanged writes the value back without rebuilding the path, so a font change alone
        /// does not move the attach points.
        /// </summary>
        public static readonly DependencyProperty TextFamilyProperty =
             DependencyProperty.Register("TextFamily", typeof(FontFamily), typeof(ArrowTextControl),
             new PropertyMetadata(new System.Windows.Media.FontFamily("Arial"), new PropertyChangedCallback(TextChanged)));

        /// <summary>
        /// No metadata, so there is no default and no callback; SetArrowTextPath fills it with the
        /// combined arrowhead and connector geometry.
        /// </summary>
        public static readonly DependencyProperty PathDataProperty =
              DependencyProperty.Register("PathData", typeof(Geometry), typeof(ArrowTextControl), null);

        public static readonly DependencyProperty UnderLineProperty =
             DependencyProperty.Register("UnderLine", typeof(TextDecorationCollection), typeof(ArrowTextControl),
             new PropertyMetadata(null, new PropertyChangedCallback(PointValueChanged)));

        /// <summary>
        /// Scales the arrowhead: its base is 4 × LineSize wide and it is 4 × LineSize long, so the
        /// default 3.0 gives a 12 by 12 triangle.
        /// </summary>
        public static readonly DependencyProperty LineSizeProperty =
              DependencyProperty.Register("LineSize", typeof(double), typeof(ArrowTextControl),
              new PropertyMetadata(3.0, new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty TextStyleProperty =
             DependencyProperty.Register("TextStyle", typeof(FontStyle), typeof(ArrowTextControl),
             new PropertyMetadata(FontStyles.Normal));

        public static readonly DependencyProperty TextSizeProperty =
             DependencyProperty.Register("TextSize", typeof(double), typeof(ArrowTextControl),
             new PropertyMetadata(30.0, new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty TextWeightProperty =
             DependencyProperty.Register("TextWeight", typeof(FontWeight), typeof(ArrowTextControl),
             new PropertyMetadata(FontWeights.Normal));

        /// <summary>
        /// Registered under the name "isFixed", matching the wrapper property rather than this
        /// field's name.
        /// </summary>
        public static readonly DependencyProperty IsFixedProperty =
             DependencyProperty.Register("isFixed", typeof(bool), typeof(ArrowTextControl),
             new PropertyMetadata(false, new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty IsSelectedProperty =
              DependencyProperty.Register("IsSelected", typeof(bool), typeof(ArrowTextControl),
              new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsSelectedChanged)));

        /// <summary>
        /// Default red. The setter compares brushes by reference, so a new brush of the same colour
        /// is still stored.
        /// </summary>
        public static readonly DependencyProperty StrokeColorProperty =
             DependencyProperty.Register("StrokeColor", typeof(SolidColorBrush), typeof(ArrowTextControl),
             new PropertyMetadata(new SolidColorBrush(Colors.Red)));

        /// <summary>
        /// Uses FrameworkPropertyMetadata, and its default marks every instance as ArrowTextControl
        /// unless it is set.
        /// </summary>
        public static readonly DependencyProperty ControlTypeProperty =
             DependencyProperty.Register("ControlType", typeof(ControlType), typeof(ArrowTextControl),
             new FrameworkPropertyMetadata(ControlType.ArrowTextControl));

        public static readonly DependencyProperty StartPointProperty =
               DependencyProperty.Register("StartPoint", typeof(Point), typeof(ArrowTextControl),
               new PropertyMetadata(new Point(0d, 0d), new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty EndPointProperty =
              DependencyProperty.Register("EndPoint", typeof(Point), typeof(ArrowTextControl),
              new PropertyMetadata(new Point(0d, 0d), new PropertyChangedCallback(PointValueChanged)));

        /// <summary>
        /// Overwritten by every SetArrowTextPath run with yellow or white at partial opacity, so
        /// this white default shows only before the first build.
        /// </summary>
        public static readonly DependencyProperty BackInnerColorProperty =
              DependencyProperty.Register("BackInnerColor", typeof(SolidColorBrush), typeof(ArrowTextControl),
              new PropertyMetadata(new SolidColorBrush(Colors.White)));


        public static readonly DependencyProperty PathDataInnerProperty =
             DependencyProperty.Register("PathDataInner", typeof(Geometry), typeof(ArrowTextControl), null);

        public static readonly DependencyProperty isHighlightProperty =
             DependencyProperty.Register("isHighlight", typeof(bool), typeof(ArrowTextControl),
             new PropertyMetadata(false, new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty MidPointProperty =
             DependencyProperty.Register("MidPoint", typeof(Point), typeof(ArrowTextControl),
             new PropertyMetadata(new Point(0d, 0d), new PropertyChangedCallback(PointValueChanged)));

        /// <summary>
        /// Registered as "isTrans", the wrapper's name, though the field is called
        /// TransformerProperty.
        /// </summary>
        public static readonly DependencyProperty TransformerProperty =
             DependencyProperty.Register("isTrans", typeof(bool), typeof(ArrowTextControl),
             new PropertyMetadata(false, new PropertyChangedCallback(PointValueChanged)));

        /// <summary>
        /// Set by SetArrowTextPath from ArrowTextStyle: 0 on every side for Normal and Cloud, and 3
        /// on every side for any other style.
        /// </summary>
        public static readonly DependencyProperty BorderSizeProperty =
             DependencyProperty.Register("BorderSize", typeof(Thickness), typeof(ArrowTextControl),
             new PropertyMetadata(new Thickness()));

        /// <summary>
        /// The committed text. It is copied from the text box when the box resizes and when it
        /// loses focus.
        /// </summary>
        public static readonly DependencyProperty ArrowTextProperty =
             DependencyProperty.Register("ArrowText", typeof(string), typeof(ArrowTextControl),
             new PropertyMetadata(null));

        public static readonly DependencyProperty SubPathDataProperty =
              DependencyProperty.Register("SubPathData", typeof(Geometry), typeof(ArrowTextControl), null);

        public static readonly DependencyProperty SubPathFillProperty =
             DependencyProperty.Register("SubPathFill", typeof(Brush), typeof(ArrowTextControl),
             new PropertyMetadata(null));

        public static readonly DependencyProperty TextBoxBackgroundProperty =
             DependencyProperty.Register("TextBoxBackground", typeof(Brush), typeof(ArrowTextControl),
             new PropertyMetadata(Brushes.White));

        /// <summary>
        /// The OverView properties are a snapshot of the drawing that SetArrowTextPath and
        /// ApplyOverViewData write. Only OverViewArrowText has a callback, and it just writes the
        /// value back.
        /// </summary>
        public static readonly DependencyProperty OverViewArrowTextProperty =
             DependencyProperty.Register("OverViewArrowText", typeof(string), typeof(ArrowTextControl),
             new PropertyMetadata(null, new PropertyChangedCallback(TextChanged)));

        public static readonly DependencyProperty OverViewPathDataProperty =
              DependencyProperty.Register("OverViewPathData", typeof(Geometry), typeof(ArrowTextControl), null);

        public static readonly DependencyProperty OverViewStartPointProperty =
              DependencyProperty.Register("OverViewStartPoint", typeof(Point), typeof(ArrowTextControl),
              new PropertyMetadata(new Point(0d, 0d)));

        public static readonly DependencyProperty OverViewEndPointProperty =
              DependencyProperty.Register("OverViewEndPoint", typeof(Point), typeof(ArrowTextControl),
              new PropertyMetadata(new Point(0d, 0d)));

        /// <summary>
        /// The text box starts visible and the text block collapsed; EditingMode and UnEditingMode
        /// swap the two.
        /// </summary>
        public static readonly DependencyProperty TextBoxVisibilityProperty =
             DependencyProperty.Register("TextBoxVisibility", typeof(Visibility), typeof(ArrowTextControl),
             new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback(OnTextBoxVisibilityChanged)));

        public static readonly DependencyProperty TextBlockVisibilityProperty =
             DependencyProperty.Register("TextBlockVisibility", typeof(Visibility), typeof(ArrowTextControl),
             new PropertyMetadata(Visibility.Collapsed, new PropertyChangedCallback(OnTextBlockVisibilityChanged)));

        /// <summary>
        /// Its callback switches between EditingMode and UnEditingMode, but only once
        /// Base_TextBlock is set. EnableEditing false forces UnEditingMode whatever the new value.
        /// </summary>
        public static readonly DependencyProperty IsEditingProperty =
            DependencyProperty.Register("IsEditing", typeof(bool), typeof(ArrowTextControl),
            new PropertyMetadata(false, new PropertyChangedCallback(OnIsEditingChanged)));


        /// <summary>
        /// Read only inside OnIsEditingChanged, so changing it alone does not switch modes; it
        /// takes effect at the next IsEditing change.
        /// </summary>
        public static readonly DependencyProperty EnableEditingProperty =
           DependencyProperty.Register("EnableEditing", typeof(bool), typeof(ArrowTextControl),
           new PropertyMetadata(true));

        /// <summary>
        /// Backing field for IsEditingMode. It is separate from the IsEditing dependency property
        /// and is set by the text box focus handlers.
        /// </summary>
        bool _IsEditingMode = false;
        #endregion


        /// <summary>
        /// Names the template must give its parts; OnApplyTemplate looks up the arrow path, the
        /// sub-path and the text box by these strings.
        /// </summary>
        private const string PART_ArrowPath = "PART_ArrowPath";
        private const string PART_TextBox = "PART_ArrowTextBox";
        private const string PART_ArrowSubPath = "PART_ArrowSubPath";
        private const string PART_Border = "PART_Border";
        /// <summary>
        /// Runs once, on the first use of the type. It sets the default style key and merges
        /// generic.xaml into the application resources. Application.Current must already exist at
        /// that point, or the Resources access throws.
        /// </summary>
        static ArrowTextControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ArrowTextControl), new FrameworkPropertyMetadata(typeof(ArrowTextControl)));
            ResourceDictionary resDict = new ResourceDictionary();
            resDict.Source = new Uri("/MarkupToPDF;component/themes/generic.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.MergedDictionaries.Add(resDict);
        }

        public ArrowTextControl()
        {
            this.DefaultStyleKey = typeof(ArrowTextControl);
            // Gives this instance its own list, so adding to one control's PointSet does not
            // change the shared default seen by other controls.
            this.PointSet = new List<Point>();
        }

        /// <summary>
        /// Base_TextBox is used without a null check, and SetArrowTextPath also sets a transform on
        /// Base_ArrowSubPath. The template must therefore provide both PART_ArrowTextBox and
        /// PART_ArrowSubPath with those types.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The `as` casts yield null for a part that is missing or of another type.
            Base_ArrowPath = GetTemplateChild(PART_ArrowPath) as System.Windows.Shapes.Path;
            Base_ArrowSubPath = GetTemplateChild(PART_ArrowSubPath) as System.Windows.Shapes.Path;
            Base_TextBox = GetTemplateChild(PART_TextBox) as TextBox;
            // The size handler keeps BoxWidth and BoxHeight in step with the text box, and the
            // focus handlers track editing and commit the text.
            Base_TextBox.SizeChanged += Base_TextBox_SizeChanged;
            Base_TextBox.GotFocus += Base_TextBox_GotFocus;
            Base_TextBox.LostFocus += Base_TextBox_LostFocus;
            // The first build happens here, because the change callbacks skip SetArrowTextPath
            // while Base_ArrowPath is still null.
            SetArrowTextPath();
            Base_TextBox.IsTabStop = true;
        }

        /// <summary>
        /// Commits the typed text, leaves editing mode, and refreshes the overview snapshot, in
        /// that order, so ApplyOverViewData sees the new text.
        /// </summary>
        void Base_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ArrowText = Base_TextBox.Text;
            IsEditingMode = false;
            ApplyOverViewData();
        }

        /// <summary>
        /// Sets only the plain IsEditingMode flag; the IsEditing dependency property and the
        /// visibilities stay as they are.
        /// </summary>
        void Base_TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            IsEditingMode = true;
        }

        /// <summary>
        /// The text box resizes with its content. Each size change copies the current text and the
        /// new size, then rebuilds so that the attach points follow the box edges. BoxWidth and
        /// BoxHeight have no callback of their own, so this explicit SetArrowTextPath call is what
        /// redraws.
        /// </summary>
        void Base_TextBox_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ArrowText = Base_TextBox.Text;
            this.BoxWidth = e.NewSize.Width;
            this.BoxHeight = e.NewSize.Height;
            SetArrowTextPath();
        }

        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged.
        /// </summary>
        public bool IsEditingMode
        {
            get
            {
                return _IsEditingMode;
            }
            set
            {
                _IsEditingMode = value;
                OnPropertyChanged("IsEditingMode");
            }
        }

        /// <summary>
        /// Like most setters here, it skips SetValue and the notification when the new value equals
        /// the current one.
        /// </summary>
        public Visibility TextBoxVisibility
        {
            get { return (Visibility)GetValue(TextBoxVisibilityProperty); }
            set
            {
                if (TextBoxVisibility != value)
                {
                    SetValue(TextBoxVisibilityProperty, value);
                    OnPropertyChanged("TextBoxVisibility");
                }
            }
        }

        public Visibility TextBlockVisibility
        {
            get { return (Visibility)GetValue(TextBlockVisibilityProperty); }
            set
            {
                if (TextBlockVisibility != value)
                {
                    SetValue(TextBlockVisibilityProperty, value);
                    OnPropertyChanged("TextBlockVisibility");
                }
            }
        }

        /// <summary>
        /// SolidColorBrush != is a reference test, so only the very same brush object counts as
        /// unchanged.
        /// </summary>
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
                }
            }
        }

        /// <summary>
        /// The getter casts to PathGeometry, so a stored Geometry of another kind would throw here;
        /// DrawingCloud stores the PathGeometry that Generate returns.
        /// </summary>
        public PathGeometry SubPathData
        {
            get { return (PathGeometry)GetValue(SubPathDataProperty); }
            set
            {
                if (SubPathData != value)
                {
                    SetValue(SubPathDataProperty, value);
                }
            }
        }

        public string UserID
        {
            get
            {
                return (string)GetValue(UserIDProperty);
            }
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
        /// No equality check: assigning a new list always goes through SetValue, and
        /// PointValueChanged then rebuilds the path. Adding points to the existing list raises no
        /// change.
        /// </summary>
        public List<Point> PointSet
        {
            get { return (List<Point>)GetValue(PointSetProperty); }
            set { SetValue(PointSetProperty, value); }
        }

        /// <summary>
        /// Notifies on every set. Its dependency property callback, IsSelectedChanged, does
        /// nothing, so selection does not redraw.
        /// </summary>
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
        /// Notifies on every set, whether or not the value changed.
        /// </summary>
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
        /// The arrowhead's tip. Changing it rebuilds the path through PointValueChanged.
        /// </summary>
        public Point StartPoint
        {
            get { return (Point)GetValue(StartPointProperty); }
            set { SetValue(StartPointProperty, value); }
        }

        /// <summary>
        /// Becomes the text box's canvas left and top in SetArrowTextPath, so it is the box's
        /// top-left anchor.
        /// </summary>
        public Point EndPoint
        {
            get { return (Point)GetValue(EndPointProperty); }
            set { SetValue(EndPointProperty, value); }
        }

        /// <summary>
        /// Set by SetArrowTextPath to the first leg's start and by ApplyOverViewData to StartPoint;
        /// no callback.
        /// </summary>
        public Point OverViewStartPoint
        {
            get { return (Point)GetValue(OverViewStartPointProperty); }
            set { SetValue(OverViewStartPointProperty, value); }
        }

        /// <summary>
        /// SetArrowTextPath stores the attach point on the box here, while ApplyOverViewData stores
        /// EndPoint, so the value depends on which of the two ran last.
        /// </summary>
        public Point OverViewEndPoint
        {
            get { return (Point)GetValue(OverViewEndPointProperty); }
            set { SetValue(OverViewEndPointProperty, value); }
        }

        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set { SetValue(AngleProperty, value); }
        }

        /// <summary>
        /// Thickness compares by value, so assigning an equal thickness is skipped.
        /// </summary>
        public Thickness BorderSize
        {
            get { return (Thickness)GetValue(BorderSizeProperty); }
            set
            {
                if (BorderSize != value)
                {
                    SetValue(BorderSizeProperty, value);
                }
            }
        }

        /// <summary>
        /// Guides the choice of attach point. With isTrans it is also drawn as the bend of the
        /// connector.
        /// </summary>
        public Point MidPoint
        {
            get { return (Point)GetValue(MidPointProperty); }
            set { SetValue(MidPointProperty, value); }
        }

        /// <summary>
        /// When true and isTrans is false, SetArrowTextPath can add a 50-unit bend that leaves the
        /// box straight out from an edge midpoint.
        /// </summary>
        public bool isFixed
        {
            get
            {
                return (bool)GetValue(IsFixedProperty);
            }
            set
            {
                SetValue(IsFixedProperty, value);
            }
        }

        /// <summary>
        /// When true, the connector bends at MidPoint and the arrowhead is aimed from MidPoint to
        /// StartPoint; isFixed is then not consulted.
        /// </summary>
        public bool isTrans
        {
            get
            {
                return (bool)GetValue(TransformerProperty);
            }
            set
            {
                SetValue(TransformerProperty, value);
            }
        }

        /// <summary>
        /// Picks the yellow or white brushes at the end of SetArrowTextPath, and its callback
        /// triggers that rebuild.
        /// </summary>
        public bool isHighLight
        {
            get
            {
                return (bool)GetValue(isHighlightProperty);
            }
            set
            {
                if (isHighLight != value)
                {
                    SetValue(isHighlightProperty, value);
                    OnPropertyChanged("isHighLight");
                }
            }
        }

        /// <summary>
        /// No change callback on the property, so weight changes don't rebuild the path.
        /// </summary>
        public FontWeight TextWeight
        {
            get
            {
                return (FontWeight)GetValue(TextWeightProperty);
            }
            set
            {
                if (TextWeight != value)
                {
                    SetValue(TextWeightProperty, value);
                    OnPropertyChanged("TextWeight");
                }
            }
        }

        /// <summary>
        /// Plain numeric comparison; setting the same size again does not trigger the rebuild
        /// callback.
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
                }
            }
        }
        #region dependency property
        /// <summary>
        /// Written by the text box size handler; read when SetArrowTextPath builds the candidate
        /// points and outlines.
        /// </summary>
        public double BoxWidth
        {
            get
            {
                return (double)GetValue(BoxWidthProperty);
            }
            set
            {
                if (BoxWidth != value)
                {
                    SetValue(BoxWidthProperty, value);
                }
            }
        }

        public double BoxHeight
        {
            get
            {
                return (double)GetValue(BoxHeightProperty);
            }
            set
            {
                if (BoxHeight != value)
                {
                    SetValue(BoxHeightProperty, value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Normal draws no outline, Cloud draws arcs plus an inner rectangle, and Rect is handled
        /// by the default branch of the style switch.
        /// </summary>
        public enum ArrowTextStyleSet
        {
            Normal,
            Cloud,
            Rect
        }

        public ArrowTextStyleSet ArrowTextStyle
        {
            get
            {
                return (ArrowTextStyleSet)GetValue(ArrowTextStyleProperty);
            }
            set
            {
                if (ArrowTextStyle != value)
                {
                    SetValue(ArrowTextStyleProperty, value);
                }
            }
        }

        /// <summary>
        /// SetArrowTextPath assigns the same GeometryGroup every time. The dependency property sees
        /// no new value then, but this setter still raises PropertyChanged.
        /// </summary>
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

        /// <summary>
        /// Reference comparison: SetArrowTextPath creates a new brush each run, so this notifies on
        /// every rebuild.
        /// </summary>
        public SolidColorBrush BackInnerColor
        {
            get
            {
                return (SolidColorBrush)GetValue(BackInnerColorProperty);
            }
            set
            {
                if (BackInnerColor != value)
                {
                    SetValue(BackInnerColorProperty, value);
                    OnPropertyChanged("BackInnerColor");
                }
            }

        }



        /// <summary>
        /// Written by DrawingCloud and DrawingRect with the plain rectangle behind the box; Normal
        /// style leaves the previous value in place.
        /// </summary>
        public Geometry PathDataInner
        {
            get
            {
                return (Geometry)GetValue(PathDataInnerProperty);
            }
            set
            {
                SetValue(PathDataInnerProperty, value);
                OnPropertyChanged("PathDataInner");
            }
        }


        /// <summary>
        /// Raises PropertyChanged even when the same group is assigned again.
        /// </summary>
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

        public FontFamily TextFamily
        {
            get
            {
                return (FontFamily)GetValue(TextFamilyProperty);
            }
            set
            {
                if (TextFamily != value)
                {
                    SetValue(TextFamilyProperty, value);
                    OnPropertyChanged("TextFamily");
                }
            }
        }

        /// <summary>
        /// Strings compare by value, so writing the same text again raises nothing.
        /// </summary>
        public string ArrowText
        {
            get
            {
                return (string)GetValue(ArrowTextProperty);
            }
            set
            {
                if (ArrowText != value)
                {
                    SetValue(ArrowTextProperty, value);
                    OnPropertyChanged("ArrowText");
                }
            }
        }

        /// <summary>
        /// Written by SetArrowTextPath on every rebuild and by ApplyOverViewData; also read back
        /// there to refill an empty ArrowText.
        /// </summary>
        public string OverViewArrowText
        {
            get
            {
                return (string)GetValue(OverViewArrowTextProperty);
            }
            set
            {
                if (OverViewArrowText != value)
                {
                    SetValue(OverViewArrowTextProperty, value);
                    OnPropertyChanged("OverViewArrowText");
                }
            }
        }

        /// <summary>
        /// Changing it rebuilds the path through PointValueChanged, though SetArrowTextPath itself
        /// does not read TextSize.
        /// </summary>
        public double TextSize
        {
            get
            {
                return (double)GetValue(TextSizeProperty);
            }
            set
            {
                if (TextSize != value)
                {
                    SetValue(TextSizeProperty, value);
                    OnPropertyChanged("TextSize");
                }
            }
        }

        public FontStyle TextStyle
        {
            get
            {
                return (FontStyle)GetValue(TextStyleProperty);
            }
            set
            {
                if (TextStyle != value)
                {
                    SetValue(TextStyleProperty, value);
                    OnPropertyChanged("TextStyle");
                }
            }
        }


        /// <summary>
        /// TextDecorationCollection is compared by reference. When non-null it is copied onto the
        /// text block by EditingMode and UnEditingMode.
        /// </summary>
        public TextDecorationCollection UnderLine
        {
            get
            {
                return (TextDecorationCollection)GetValue(UnderLineProperty);
            }
            set
            {
                if (UnderLine != value)
                {
                    SetValue(UnderLineProperty, value);
                    OnPropertyChanged("UnderLine");
                }
            }
        }

        /// <summary>
        /// Notifies only on a real change; its callback stores the value again without redrawing.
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

        /// <summary>
        /// Notifies on every set, and the callback rebuilds once the parts exist.
        /// </summary>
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

        /// <summary>
        /// Reassigned with a fresh brush at every rebuild, so a value set from outside lasts only
        /// until the next SetArrowTextPath.
        /// </summary>
        public Brush SubPathFill
        {
            get
            {
                return (Brush)GetValue(SubPathFillProperty);
            }
            set
            {
                SetValue(SubPathFillProperty, value);
                OnPropertyChanged("SubPathFill");
            }
        }

        /// <summary>
        /// Like SubPathFill, overwritten by each rebuild: 26 alpha white normally, 153 alpha yellow
        /// when highlighted.
        /// </summary>
        public Brush TextBoxBackground
        {
            get
            {
                return (Brush)GetValue(TextBoxBackgroundProperty);
            }
            set
            {
                SetValue(TextBoxBackgroundProperty, value);
                OnPropertyChanged("TextBoxBackground");
            }
        }
        /// <summary>
        /// Changes reach OnIsEditingChanged, which does the visibility swap.
        /// </summary>
        public bool IsEditing
        {
            get { return (bool)GetValue(IsEditingProperty); }
            set
            {
                if (IsEditing != value)
                {
                    SetValue(IsEditingProperty, value);
                    OnPropertyChanged("IsEditing");
                }
            }
        }
        /// <summary>
        /// Changing it does not itself switch modes; it is checked the next time IsEditing changes.
        /// </summary>
        public bool EnableEditing
        {
            get { return (bool)GetValue(EnableEditingProperty); }
            set
            {
                if (EnableEditing != value)
                {
                    SetValue(EnableEditingProperty, value);
                    OnPropertyChanged("EnableEditing");
                }
            }
        }

        /// <summary>
        /// Runs after the new value is stored, so IsEditing already returns it here. The SetValue
        /// call writes that same value again, and nothing happens while Base_TextBlock is null.
        /// </summary>
        public static void OnIsEditingChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowTextControl _sender = (ArrowTextControl)sender;
            // OldValue and NewValue are objects, so != compares the boxed values by reference.
            if (e.OldValue != e.NewValue && _sender.Base_TextBlock != null)
            {
                _sender.SetValue(e.Property, e.NewValue);
                if (_sender.EnableEditing)
                {
                    if (_sender.IsEditing)
                    {
                        _sender.EditingMode();
                    }
                    else
                    {
                        _sender.UnEditingMode();
                    }
                }
                else
                {
                    _sender.UnEditingMode();
                }
            }
        }

        /// <summary>
        /// Writes the value back only once Base_ArrowPath exists; it does not redraw.
        /// </summary>
        public static void OnTextBoxVisibilityChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowTextControl _sender = (ArrowTextControl)sender;
            if (e.OldValue != e.NewValue && _sender.Base_ArrowPath != null)
            {
                _sender.SetValue(e.Property, e.NewValue);
            }
        }

        public static void OnTextBlockVisibilityChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowTextControl _sender = (ArrowTextControl)sender;
            if (e.OldValue != e.NewValue && _sender.Base_ArrowPath != null)
            {
                _sender.SetValue(e.Property, e.NewValue);
            }
        }

        /// <summary>
        /// Shared by the point, angle, size and flag properties. It rebuilds the whole path, but
        /// only after OnApplyTemplate has found Base_ArrowPath.
        /// </summary>
        public static void PointValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowTextControl _sender = (ArrowTextControl)sender;
            if (e.OldValue != e.NewValue && _sender.Base_ArrowPath != null)
            {
                _sender.SetArrowTextPath();
            }
        }

        /// <summary>
        /// Writes the value back with no template check and no rebuild.
        /// </summary>
        public static void TextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowTextControl _sender = (ArrowTextControl)sender;
            if (e.OldValue != e.NewValue)
            {
                _sender.SetValue(e.Property, e.NewValue);
            }
        }

        /// <summary>
        /// Stores the value again, then rebuilds, but only once the template parts exist.
        /// </summary>
        public static void OnCenterXYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowTextControl _sender = (ArrowTextControl)sender;
            if (e.OldValue != e.NewValue && _sender.Base_ArrowPath != null)
            {
                _sender.SetValue(e.Property, e.NewValue);
                _sender.SetArrowTextPath();
            }
        }

        /// <summary>
        /// The cast would already have thrown for a wrong type, so the null test only guards a null
        /// sender.
        /// </summary>
        public static void OnSetCansvasChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ArrowTextControl _sender = (ArrowTextControl)sender;
            if (e.OldValue != e.NewValue && _sender != null)
            {
                _sender.SetValue(e.Property, e.NewValue);
            }
        }

        public static void IsSelectedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }


        /// <summary>
        /// Shows the text box and hides the text block. Base_TextBlock is used only when UnderLine
        /// is non-null, and OnIsEditingChanged has already checked it for null.
        /// </summary>
        public void EditingMode()
        {
            TextBoxVisibility = Visibility.Visible;
            TextBlockVisibility = Visibility.Collapsed;
            if (UnderLine != null) Base_TextBlock.TextDecorations = UnderLine;
        }

        /// <summary>
        /// Dereferences Base_TextBlock unconditionally, so it needs that part set. The block's
        /// margin is the box's margin plus 4 on every side; a box margin of (10,5,10,5) gives
        /// (14,9,14,9).
        /// </summary>
        public void UnEditingMode()
        {
            TextBoxVisibility = Visibility.Collapsed;
            TextBlockVisibility = Visibility.Visible;
            if (UnderLine != null) Base_TextBlock.TextDecorations = UnderLine;
            Base_TextBlock.Margin = new Thickness(Base_TextBox.Margin.Left + 4, Base_TextBox.Margin.Top + 4, Base_TextBox.Margin.Right + 4, Base_TextBox.Margin.Bottom + 4);
        }

        /// <summary>
        /// Rebuilds the drawing from the current properties. It places the box at EndPoint, lists
        /// candidate attach points on the box, picks one with MathSet.getNearPoint against
        /// MidPoint, builds the two legs and the arrowhead, draws the outline for the style, sets
        /// the highlight brushes, and publishes the result. It uses Base_TextBox and
        /// Base_ArrowSubPath directly, so it must not run before OnApplyTemplate.
        /// </summary>
        public void SetArrowTextPath()
        {
            // The group is reused, so without this clear the arrowheads of earlier builds would
            // pile up.
            instanceGroup.Children.Clear();
            // The second leg's end and, without isTrans, the first leg's end are set later, once
            // the attach point is known.
            connectorSMGeometry.StartPoint = StartPoint;
            connectorSMGeometry.EndPoint = MidPoint;
            connectorMEGeometry.StartPoint = MidPoint;
            // Later coordinates are read back through Canvas.GetLeft and GetTop, so EndPoint
            // becomes the box's top-left corner.
            Canvas.SetLeft(Base_TextBox, EndPoint.X);
            Canvas.SetTop(Base_TextBox, EndPoint.Y);
            // Unrotated candidates in a fixed order: top, bottom, left and right edge midpoints,
            // then the top-left, top-right, bottom-left and bottom-right corners. With EndPoint
            // (100,200) and an 80 by 30 box, the top midpoint is (140,200) and the right midpoint
            // (180,215).
            List<Point> inter = new List<Point>();
            inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth / 2, Canvas.GetTop(Base_TextBox)));
            inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth / 2, Canvas.GetTop(Base_TextBox) + BoxHeight));
            inter.Add(new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox) + BoxHeight / 2));
            inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth, Canvas.GetTop(Base_TextBox) + BoxHeight / 2));
            inter.Add(new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox)));
            inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth, Canvas.GetTop(Base_TextBox)));
            inter.Add(new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox) + BoxHeight));
            inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth, Canvas.GetTop(Base_TextBox) + BoxHeight));
            // The two branches differ in where the first leg bends: at MidPoint here, at a
            // computed bend point in the else branch.
            if (isTrans)
            {
                // The cloud path turns by Angle, clockwise on screen, so the switch uses the
                // opposite turn, 360 - Angle, wrapped to 0..360: Angle -90 or 270 gives "90",
                // and Angle 90 or -270 gives "270". Any other angle, such as 180, 45 or 90.5,
                // keeps the unrotated set.
                switch (((360 - Angle) % 360).ToString())
                {
                    // At "90" the box is laid out upward and rightward from its anchor, with
                    // BoxWidth along -Y and BoxHeight along +X. Example: anchor (100,200), width
                    // 80 and height 30 give a far corner of (130,120).
                    case "90":
                        inter.Clear();
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox) - BoxWidth / 2));
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox) - BoxWidth));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight / 2, Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight, Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight, Canvas.GetTop(Base_TextBox) - BoxWidth / 2));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight, Canvas.GetTop(Base_TextBox) - BoxWidth));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight / 2, Canvas.GetTop(Base_TextBox) - BoxWidth));
                        break;
                    // At "270" the box runs downward and leftward, with BoxWidth along +Y and
                    // BoxHeight along -X, so the same box reaches (70,280).
                    case "270":
                        inter.Clear();
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox) + BoxWidth / 2));
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox) + BoxWidth));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight / 2, Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight, Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight, Canvas.GetTop(Base_TextBox) + BoxWidth / 2));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight, Canvas.GetTop(Base_TextBox) + BoxWidth));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight / 2, Canvas.GetTop(Base_TextBox) + BoxWidth));
                        break;
                }
                // The point chosen from inter, whichever list the switch left, becomes the end of
                // the second leg.
                Point attachPoint = MathSet.getNearPoint(inter, MidPoint);
                connectorMEGeometry.EndPoint = attachPoint;
                // The arrowhead's tip is at StartPoint and its base faces MidPoint, so it points
                // along the leg from MidPoint toward StartPoint.
                instanceGroup.Children.Add(SingleAllow(MidPoint, StartPoint, this.LineSize));
            }
            else
            {
                // Same rotated lists as the isTrans branch, so a change to either must be made in
                // both.
                switch (((360 - Angle) % 360).ToString())
                {
                    case "90":
                        inter.Clear();
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox) - BoxWidth / 2));
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox) - BoxWidth));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight / 2, Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight, Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight, Canvas.GetTop(Base_TextBox) - BoxWidth / 2));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight, Canvas.GetTop(Base_TextBox) - BoxWidth));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) + BoxHeight / 2, Canvas.GetTop(Base_TextBox) - BoxWidth));
                        break;
                    case "270":
                        inter.Clear();
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox) + BoxWidth / 2));
                        inter.Add(new Point(Canvas.GetLeft(Base_TextBox), Canvas.GetTop(Base_TextBox) + BoxWidth));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight / 2, Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight, Canvas.GetTop(Base_TextBox)));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight, Canvas.GetTop(Base_TextBox) + BoxWidth / 2));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight, Canvas.GetTop(Base_TextBox) + BoxWidth));
                        inter.Add(new Point((Canvas.GetLeft(Base_TextBox)) - BoxHeight / 2, Canvas.GetTop(Base_TextBox) + BoxWidth));
                        break;
                }
                // Chosen the same way as in the isTrans branch; only the bend differs.
                Point attachPoint = MathSet.getNearPoint(inter, MidPoint);
                connectorMEGeometry.EndPoint = attachPoint;
                // Without isFixed, bendPoint stays attachPoint. The first connector then runs
                // straight from StartPoint to the box and the second has zero length, so MidPoint
                // only chooses which attach point is used and is not drawn.
                Point bendPoint = attachPoint;
                if (isFixed)
                {
                    // The index test depends on list order. In the unrotated list, entries 0 to 3
                    // are the top, bottom, left and right edge midpoints, so the connector gets a
                    // 50-unit leg pointing straight out from that edge. A corner (entries 4 to 7),
                    // or no match, leaves bendPoint equal to attachPoint. Matching uses exact Point
                    // equality, so it only hits when attachPoint is one of the list's own entries.
                    if (inter[0] == attachPoint)
                    {
                        // Top edge: with the example box, attach (140,200) gives a bend at
                        // (140,150), 50 units above the box.
                        bendPoint = new Point(attachPoint.X, attachPoint.Y - 50);
                    }
                    else if (inter[1] == attachPoint)
                    {
                        // Bottom edge: attach (140,230) gives (140,280).
                        bendPoint = new Point(attachPoint.X, attachPoint.Y + 50);
                    }
                    else if (inter[2] == attachPoint)
                    {
                        // Left edge: attach (100,215) gives (50,215).
                        bendPoint = new Point(attachPoint.X - 50, attachPoint.Y);
                    }
                    else if (inter[3] == attachPoint)
                    {
                        // Right edge: attach (180,215) gives (230,215).
                        bendPoint = new Point(attachPoint.X + 50, attachPoint.Y);
                    }
                }
                // Both legs meet at bendPoint, replacing the MidPoint assigned to them at the top
                // of the method.
                connectorSMGeometry.EndPoint = bendPoint;
                connectorMEGeometry.StartPoint = bendPoint;
                // Aimed from bendPoint, so without isFixed the arrowhead lines up with the
                // straight leg from the box to StartPoint.
                instanceGroup.Children.Add(SingleAllow(bendPoint, StartPoint, this.LineSize));
            }
            // Rect falls to the default branch, so any style other than Normal and Cloud gets the
            // 3-unit border and the rectangle.
            switch (ArrowTextStyle)
            {
                case ArrowTextStyleSet.Normal:
                    BorderSize = new Thickness { Bottom = 0, Top = 0, Left = 0, Right = 0 };
                    break;
                case ArrowTextStyleSet.Cloud:
                    BorderSize = new Thickness { Bottom = 0, Top = 0, Left = 0, Right = 0 };
                    // Builds both the arcs and the inner rectangle from the box's current canvas
                    // position and size.
                    DrawingCloud();
                    break;
                default:
                    BorderSize = new Thickness { Bottom = 3, Top = 3, Left = 3, Right = 3 };
                    // Builds only the inner rectangle; SubPathData keeps whatever it held before.
                    DrawingRect();
                    break;
            }

            // Convert.ToByte rounds 0.6 × 255 = 153 to alpha 153. In the else branch 0.1 × 255 =
            // 25.5 rounds to even, giving alpha 26.
            if (isHighLight)
            {
                SubPathFill = new SolidColorBrush(Color.FromArgb(Convert.ToByte(0.6 * Byte.MaxValue), Colors.Yellow.R, Colors.Yellow.G, Colors.Yellow.B));//强制黄底
                BackInnerColor = new SolidColorBrush(Color.FromArgb(Convert.ToByte(0.6 * Byte.MaxValue), Colors.Yellow.R, Colors.Yellow.G, Colors.Yellow.B));
                TextBoxBackground = new SolidColorBrush(Color.FromArgb(Convert.ToByte(0.6 * Byte.MaxValue), Colors.Yellow.R, Colors.Yellow.G, Colors.Yellow.B));
            }
            else
            {
                BackInnerColor = new SolidColorBrush(Color.FromArgb(Convert.ToByte(0.6 * Byte.MaxValue), Colors.White.R, Colors.White.G, Colors.White.B));
                SubPathFill = new SolidColorBrush(Color.FromArgb(Convert.ToByte(0.6 * Byte.MaxValue), Colors.White.R, Colors.White.G, Colors.White.B));
                TextBoxBackground = new SolidColorBrush(Color.FromArgb(Convert.ToByte(0.1 * Byte.MaxValue), Colors.White.R, Colors.White.G, Colors.White.B));
            }

            // Added after the arrowhead, so the group holds exactly three children: arrowhead,
            // first leg, second leg.
            instanceGroup.Children.Add(connectorSMGeometry);
            instanceGroup.Children.Add(connectorMEGeometry);
            PathData = instanceGroup;
            // Here the overview end is the attach point on the box, not EndPoint;
            // ApplyOverViewData later writes EndPoint itself.
            OverViewPathData = PathData;
            OverViewArrowText = ArrowText;
            OverViewEndPoint = connectorMEGeometry.EndPoint;
            OverViewStartPoint = connectorSMGeometry.StartPoint;
            // Only exact ±90 and ±270 reset the transform origins; other angles keep whatever
            // origins were set earlier.
            double absAngle = Math.Abs(Angle);
            if (absAngle == 90 || absAngle == 270)
            {
                // The control turns about its own centre, while the three parts turn about their
                // own top-left corners.
                this.RenderTransformOrigin = new Point(0.5, 0.5);
                Base_ArrowPath.RenderTransformOrigin = new Point(0, 0);
                Base_ArrowSubPath.RenderTransformOrigin = new Point(0, 0);
                Base_TextBox.RenderTransformOrigin = new Point(0, 0);
            }
            // Set on every build at any angle, including 0. The outline turns by Angle about
            // EndPoint, the box's anchor.
            Base_ArrowSubPath.RenderTransform = new RotateTransform() { Angle = Angle, CenterX = EndPoint.X, CenterY = EndPoint.Y };
        }

        /// <summary>
        /// The loop runs top-left, bottom-left, bottom-right, top-right and back to top-left. Its
        /// five points give Generate four edges, and GenerateInner uses only the first four points.
        /// </summary>
        private void DrawingCloud()
        {
            List<Point> Loop = new List<Point>{
                            new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox)),
                            new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox) + BoxHeight),
                            new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth, Canvas.GetTop(Base_TextBox) + BoxHeight),
                            new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth, Canvas.GetTop(Base_TextBox)),
                            new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox)),
                        };
            SubPathData = Generate(Loop);
            PathDataInner = GenerateInner(Loop);
        }

        /// <summary>
        /// Same closed loop as DrawingCloud, used only for the inner rectangle.
        /// </summary>
        private void DrawingRect()
        {
            List<Point> Loop = new List<Point>{
                            new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox)),
                            new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox) + BoxHeight),
                            new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth, Canvas.GetTop(Base_TextBox) + BoxHeight),
                            new Point((Canvas.GetLeft(Base_TextBox)) + BoxWidth, Canvas.GetTop(Base_TextBox)),
                            new Point((Canvas.GetLeft(Base_TextBox)), Canvas.GetTop(Base_TextBox)),
                        };
            PathDataInner = GenerateInner(Loop);
        }

        /// <summary>
        /// Needs at least three entries in PointSet, or indexing throws. Each of the three
        /// assignments goes through PointValueChanged, so the path can be rebuilt up to three
        /// times.
        /// </summary>
        public void updateControl()
        {
            StartPoint = new Point(PointSet[0].X, PointSet[0].Y);
            MidPoint = new Point(PointSet[1].X, PointSet[1].Y);
            EndPoint = new Point(PointSet[2].X, PointSet[2].Y);
        }

        /// <summary>
        /// Copies the current path and points into the overview snapshot.
        /// </summary>
        public void ApplyOverViewData()
        {
            OverViewPathData = PathData;
            // An empty ArrowText is refilled from the overview instead of clearing it: text ""
            // with overview "Note" restores "Note". A null ArrowText does not equal "" and is
            // copied over the overview.
            if (ArrowText == "") ArrowText = OverViewArrowText; else OverViewArrowText = ArrowText;
            OverViewStartPoint = StartPoint;
            OverViewEndPoint = EndPoint;
        }

        /// <summary>
        /// Approximates the segment p1 to p2 with a row of arcs, each arcLength long along the
        /// line with radius 0.8 of that length, plus one closing arc that ends exactly on p2.
        /// Example: a 100-unit edge with arcLength 20 gives arcN 5. The loop places arcs ending at
        /// 20, 40 and 60 with radius 16, then a final arc covers the remaining 40 with radius 32.
        /// </summary>
        public static PathFigure GenerateLineWithCloud(Point p1, Point p2, double arcLength, bool reverse)
        {
            PathFigure figure = new PathFigure();
            figure.StartPoint = p1;

            var dx = p2.X - p1.X;
            var dy = p2.Y - p1.Y;
            var length = MathSet.DistanceTo(p1, p2);
            // Uses absolute dx and dy, so the value is 0 to 90 degrees whatever the direction.
            // Both radii are equal, so each arc is circular and RotationAngle does not change its
            // shape.
            var angle = Math.Atan2(Math.Abs(dy), Math.Abs(dx)) * 180 / Math.PI;
            Point maxPoint = new Point(p1.X, p1.Y);
            // May be fractional: a 95-unit edge with arcLength 20 gives 4.75.
            var arcN = length / arcLength;
            // For p1 equal to p2 the length is 0, arcN is 0, no loop runs and the closing test
            // fails, so the figure holds only its start point.
            dx = dx / length;
            dy = dy / length;
            var i = 1.0;
            // Stops early so that more than one arcLength of line is left for the closing arc. An
            // edge shorter than twice arcLength gets only the closing arc, which starts at p1.
            for (i = 1.0; i < arcN - 1.0; i++)
            {
                ArcSegment item = new ArcSegment();
                item.Size = new Size(arcLength * 0.8, arcLength * 0.8);
                item.Point = new Point(p1.X + (i * dx * arcLength), (p1.Y + (i * dy * arcLength)));
                maxPoint = item.Point;
                item.RotationAngle = angle + 90;
                // Without reverse the arc keeps the ArcSegment default, counterclockwise, so
                // reverse flips which side of the line the bumps bulge to.
                if (reverse) item.SweepDirection = SweepDirection.Clockwise;
                figure.Segments.Add(item);
            }
            // arcN > 0 is true for any edge of nonzero length, so the closing arc is added
            // whenever p1 and p2 differ.
            if (arcN > i || arcN > 0)
            {
                arcLength = MathSet.DistanceTo(maxPoint, p2);

                ArcSegment end = new ArcSegment();
                end.Size = new Size(arcLength * 0.8, arcLength * 0.8);
                end.Point = new Point(p2.X, p2.Y);
                end.RotationAngle = angle;
                if (reverse) end.SweepDirection = SweepDirection.Clockwise;
                figure.Segments.Add(end);
            }
            return figure;
        }
        /// <summary>
        /// Turns each pair of neighbouring points into one open, filled cloud figure with 20-unit
        /// arcs, so a list of n points gives n − 1 figures and fewer than two points give none.
        /// When MathSet.AreaOf returns a positive value, every arc is switched to clockwise.
        /// </summary>
        public static PathGeometry Generate(List<Point> pData)
        {
            var result = new PathGeometry();

            var area = MathSet.AreaOf(pData);
            var reverseArc = area > 0.0;

            var len = pData.Count;
            for (var i = 0; i < len - 1; i++)
            {
                var figure = GenerateLineWithCloud(pData[i], pData[i + 1], 20, reverseArc);

                figure.IsClosed = false;
                figure.IsFilled = true;
                result.Figures.Add(figure);
            }

            return result;
        }

        /// <summary>
        /// Draws a closed, filled quadrilateral through the first four points; any further points
        /// are ignored, and fewer than four throw. The first segment goes to the start point itself
        /// and so has zero length. With the example box the corners are (100,200), (100,230),
        /// (180,230) and (180,200).
        /// </summary>
        public static PathGeometry GenerateInner(List<Point> pData)
        {
            var result = new PathGeometry();

            var figure = new PathFigure();
            figure.StartPoint = pData[0];

            LineSegment ls1 = new LineSegment();
            ls1.Point = pData[0];
            figure.Segments.Add(ls1);

            LineSegment ls2 = new LineSegment();
            ls2.Point = pData[1];
            figure.Segments.Add(ls2);

            LineSegment ls3 = new LineSegment();
            ls3.Point = pData[2];
            figure.Segments.Add(ls3);

            LineSegment ls4 = new LineSegment();
            ls4.Point = pData[3];
            figure.Segments.Add(ls4);

            figure.IsClosed = true;
            figure.IsFilled = true;
            result.Figures.Add(figure);

            return result;
        }

        /// <summary>
        /// Builds a triangle with its tip at p1 and its base 4 × lineSize along +Y, then rotates it
        /// by the p1-to-p2 angle minus 90 so the base faces p2. Example: p1 (0,0), p2 (10,0),
        /// lineSize 3 gives base corners (6,12) and (−6,12), which the −90° turn moves to (12,−6)
        /// and (12,6), toward p2.
        /// </summary>
        public static PathGeometry SingleAllow(Point p2, Point p1, double lineSize)
        {
            var angle = Math.Atan2(p2.Y - p1.Y, p2.X - p1.X) * 180 / Math.PI;
            var result = new PathGeometry();
            var figure = new PathFigure();
            figure.StartPoint = p1;
            Point right = new Point(p1.X + lineSize * 2, p1.Y + lineSize * 4);
            Point left = new Point(p1.X - lineSize * 2, p1.Y + lineSize * 4);
            LineSegment ls1 = new LineSegment();
            ls1.Point = right;
            figure.Segments.Add(ls1);
            LineSegment ls2 = new LineSegment();
            ls2.Point = left;
            figure.Segments.Add(ls2);
            LineSegment ls3 = new LineSegment();
            ls3.Point = p1;
            figure.Segments.Add(ls3);

            figure.IsClosed = true;
            figure.IsFilled = true;
            result.Figures.Add(figure);

            result.FillRule = FillRule.Nonzero;
            RotateTransform rotateTransform = new RotateTransform();
            rotateTransform.Angle = angle-90;
            rotateTransform.CenterX = p1.X;
            rotateTransform.CenterY = p1.Y;
            // The rotation is kept as the geometry's Transform rather than applied to the points,
            // so the figure's own coordinates stay unrotated.
            result.Transform = rotateTransform;
            return result;
        }

        #region Dispose(释放内存)

        /// <summary>
        /// Forces a blocking garbage collection with GC.Collect, then suppresses finalization for
        /// this instance.
        /// </summary>
        public void Dispose()
        {
            GC.Collect(); //垃圾回收
            GC.SuppressFinalize(this);
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Names are passed as strings, so each must match its wrapper property's name for bindings
        /// to pick up the change.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
