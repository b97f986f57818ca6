/*
 * Defines the data-contract shapes in which markup controls can be written to and read from JSON
 * by DataContractJsonSerializer, as JsonSerializerHelper uses it. S_BaseControl holds what every
 * markup shares: name, opacity, user id, start and end points, a point list, angle and memo. Each
 * S_ subclass adds the members of one shape, typically colors as strings, a SizeSet string, a
 * DashSize pattern and extra points. Only members marked DataMember are written, and base members
 * are written alongside each subclass's own. Every S_ subclass implements IDisposable with the
 * same body, which frees no fields.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace MarkupToPDF.Serialize.S_Control
{

    #region Base Control
    /// <summary>
    /// DataContractJsonSerializer creates instances without running constructors or initializers,
    /// so any member missing from the JSON keeps its default: null for strings, lists and
    /// collections, zero for numbers, false for flags.
    /// </summary>
    [DataContract]
    public class S_BaseControl
    {
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// TransformPoint is kept as a string rather than a Point, so its text format is whatever
        /// the caller writes; nothing here checks it.
        /// </summary>
        [DataMember]
        public string TransformPoint { get; set; }

        // 透明度
        [DataMember]
        public Double Opac { get; set; }
        // 私人登載
        [DataMember]
        public string UserID { get; set; }

        // 起點
        [DataMember]
        public System.Windows.Point StartPoint { get; set; }
        // 終點
        [DataMember]
        public System.Windows.Point EndPoint { get; set; }
        /// <summary>
        /// PointSet is written as a JSON array of points. A null list is written as null and read
        /// back as null.
        /// </summary>
        [DataMember]
        public List<System.Windows.Point> PointSet { get; set; }

        // 角度
        [DataMember]
        public double Angle { get; set; }

        // memo
        [DataMember]
        public string Memo { get; set; }
    }
    #endregion

    #region Arc Control [S]
    /// <summary>
    /// Besides the inherited start and end points, an arc stores MidPoint as a third point. Color,
    /// size and dash members are declared per subclass because the base contract has none.
    /// </summary>
    [DataContract]
    public class S_ArcControl : S_BaseControl,IDisposable
    {
        [DataMember]
        public System.Windows.Point MidPoint { get; set; }
        [DataMember]
        public string SizeSet { get; set; }
        // 邊框
        [DataMember]
        public string StrokeColor { get; set; }
        // 虛線
        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }
        // 順時針
        [DataMember]
        public bool Clock { get; set; }
        // 是否透明
        [DataMember]
        public bool IsTransOn { get; set; }

        #region Dispose
        /// <summary>
        /// Dispose releases no fields. It forces a full, blocking garbage collection and marks this
        /// object as not needing finalization, so each call costs a whole collection. The same body
        /// recurs in every class below.
        /// </summary>
        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
    #endregion

    #region Arrow Control [S]
    /// <summary>
    /// Has the same stroke members as the arc but no MidPoint. DimSize is a plain double whose
    /// units this contract does not fix.
    /// </summary>
    [DataContract]
    public class S_ArrowControl:S_BaseControl,IDisposable
    {
        [DataMember]
        public string SizeSet { get; set; }
        [DataMember]
        public string StrokeColor { get; set; }
        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        [DataMember]
        public double DimSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Differs from S_ArrowControl by carrying MidPoint and lacking DimSize.
    /// </summary>
    [DataContract]
    public class S_ArrowControl_Multi : S_BaseControl, IDisposable
    {
        [DataMember]
        public string SizeSet { get; set; }
        [DataMember]
        public string StrokeColor { get; set; }
        [DataMember]
        public System.Windows.Point MidPoint { get; set; }
        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region Circle [S]
    /// <summary>
    /// Circle stores both a StrokeColor and a FillColor beside a PaintState taken from the
    /// controls' common PaintSet type. TRP and LBP are two further points besides the inherited
    /// ones.
    /// </summary>
    [DataContract]
    public class S_CircleControl:S_BaseControl,IDisposable
    {
        [DataMember]
        public global::MarkupToPDF.Controls.Common.PaintSet PaintState { get; set; }

        [DataMember]
        public String StrokeColor { get; set; }

        [DataMember]
        public String FillColor { get; set; }

        [DataMember]
        public System.Windows.Point TRP { get; set; }

        [DataMember]
        public System.Windows.Point LBP { get; set; }

        [DataMember]
        public String SizeSet { get; set; }

        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region Cloud [S]
    /// <summary>
    /// Cloud has no fill color and no points of its own, so only the inherited StartPoint, EndPoint
    /// and PointSet carry its position.
    /// </summary>
    [DataContract]
    public class S_CloudControl : S_BaseControl, IDisposable
    {
        [DataMember]
        // 圓弧期間
        public double Toler { get; set; }

        // 圓弧長度
        [DataMember]
        public double ArcLength { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public global::MarkupToPDF.Controls.Common.PaintSet PaintState { get; set; }

        // 透明狀態
        [DataMember]
        public bool IsTrans { get; set; }

        // 是否為連續
        [DataMember]
        public bool IsChain { get; set; }

        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }

    }
    #endregion

    #region Date [S]
    /// <summary>
    /// Date keeps its string in Text and colors it with FontColor rather than StrokeColor. LB and
    /// TR are two points of its own.
    /// </summary>
    [DataContract]
    public class S_DateControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public System.Windows.Point LB { get; set; }
        [DataMember]
        public System.Windows.Point TR { get; set; }
        [DataMember]
        public String SizeSet { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string FontColor { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region Image [S]
    /// <summary>
    /// ImagePath and ImageData are both stored. ImageData is typed as the abstract ImageSource, so
    /// what the serializer writes depends on the concrete object assigned.
    /// </summary>
    [DataContract]
    public class S_ImgControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public System.Windows.Point LB { get; set; }

        [DataMember]
        public System.Windows.Point TR { get; set; }

        [DataMember]
        public string ImagePath { get; set; }

        [DataMember]
        public ImageSource ImageData { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region LineControl [S]
    /// <summary>
    /// Interval and DimSize are plain doubles. Nothing here limits their range, so zero or negative
    /// values are stored as given.
    /// </summary>
    [DataContract]
    public class S_LineControl : S_BaseControl,IDisposable
    {

        [DataMember]
        public global::MarkupToPDF.Controls.Common.LineStyleSet LineStyleSet { get; set; }

        // 尺寸
        [DataMember]
		public String SizeSet { get; set; }

        // 邊框
        [DataMember]
        public String StrokeColor { get; set; }

        [DataMember]
        public Double Interval { get; set; }

        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        // ArrowLine
        [DataMember]
        public double DimSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
    #region Pensil [S]
    /// <summary>
    /// SCC holds the strokes as a WPF StrokeCollection instead of in the inherited point members.
    /// </summary>
    [DataContract]
    public class S_PensilControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public System.Windows.Ink.StrokeCollection SCC { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Noot carries neither DataContract nor DataMember attributes, so it is not one of these
    /// contracts. It extends DrawingAttributes with an OutlineColor and a StylusPointCollection.
    /// </summary>
    public class Noot : System.Windows.Ink.DrawingAttributes
    {
        public Color OutlineColor { get; set; }
        public System.Windows.Input.StylusPointCollection StylusPoints { get; set; }
    }


    #endregion
    #region PolyControl

    /// <summary>
    /// Vertices go in PointC as StylusPointSet items rather than in the inherited PointSet. Type
    /// and IsCompleted are stored as given, and PaintState uses the same PaintSet type as the
    /// circle and the rectangles.
    /// </summary>
    [DataContract]
    public class S_PolyControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public string SizeSet
        {
            get;
            set;
        }
        [DataMember]
        public List<global::MarkupToPDF.Controls.Polygon.StylusPointSet> PointC
        {
            get;
            set;
        }

        [DataMember]
        public bool IsCompleted
        {
            get;
            set;
        }

        [DataMember]
        public global::MarkupToPDF.Controls.Common.PaintSet PaintState
        {
            get;
            set;
        }

        [DataMember]
        public global::MarkupToPDF.Controls.Common.ControlType Type
        {
            get;
            set;
        }

        [DataMember]
        public String StrokeColor
        {
            get;
            set;
        }

        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }

    }

    #endregion

    #region Rect Cloud [S]
    /// <summary>
    /// Has exactly the same members as S_RectControl below; the two differ only in type.
    /// </summary>
    [DataContract]
    public class S_RectCloudControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public String StrokeColor { get; set; }
        [DataMember]
        public String FillColor { get; set; }

        [DataMember]
        public System.Windows.Point TR { get; set; }
        [DataMember]
        public System.Windows.Point LB { get; set; }

        [DataMember]
        public String SizeSet { get; set; }

        [DataMember]
        public global::MarkupToPDF.Controls.Common.PaintSet PaintState { get; set; }

        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region Rectangle [S]
    /// <summary>
    /// Rectangle stores its own TR and LB points plus stroke and fill colors and a PaintSet. This
    /// matches the circle, except that the circle's points are named TRP and LBP, so their JSON
    /// keys differ.
    /// </summary>
    [DataContract]
    public class S_RectControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public String StrokeColor { get; set; }
        [DataMember]
        public String FillColor { get; set; }

        [DataMember]
        public System.Windows.Point TR { get; set; }
        [DataMember]
        public System.Windows.Point LB { get; set; }

        [DataMember]
        public String SizeSet { get; set; }

        [DataMember]
        public global::MarkupToPDF.Controls.Common.PaintSet PaintState { get; set; }

        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region Sign [S]
    /// <summary>
    /// Sign has a StrokeColor but no size or dash members. UserNumber is a string held beside the
    /// inherited UserID.
    /// </summary>
    [DataContract]
    public class S_SignControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public System.Windows.Point LB { get; set; }
        [DataMember]
        public System.Windows.Point TR { get; set; }
        [DataMember]
        public string UserNumber { get; set; }

        [DataMember]
        public String StrokeColor { get; set; }
        
        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region Symbol [S]
    /// <summary>
    /// PathInfo is a string, so the symbol's shape is stored as text whose format this contract
    /// leaves to its callers.
    /// </summary>
    [DataContract]
    public class S_SymControl : S_BaseControl, IDisposable
    {

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public global::MarkupToPDF.Controls.Common.PaintSet PaintState { get; set; }

        [DataMember]
        public System.Windows.Point LB { get; set; }

        [DataMember]
        public System.Windows.Point TR { get; set; }

        [DataMember]
        public string PathInfo { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Compared with S_SymControl, this drops PaintState, PathInfo and SizeSet and keeps a DBData
    /// string instead.
    /// </summary>
    [DataContract]
    public class S_SymControlN : S_BaseControl, IDisposable
    {
        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public System.Windows.Point LB { get; set; }

        [DataMember]
        public System.Windows.Point TR { get; set; }

        [DataMember]
        public string DBData { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region Text [S]
    /// <summary>
    /// Text keeps its box size in BoxW and BoxH and its font settings in the fontConfig string
    /// list. paintMethod is an int, not the PaintSet the shapes use.
    /// </summary>
    [DataContract]
    public class S_TextControl : S_BaseControl, IDisposable
    {
        // 尺寸
        [DataMember]
		public String SizeSet { get; set; }

        [DataMember]
        public int paintMethod { get; set; }

        [DataMember]
        public double BoxW { get; set; }
        [DataMember]
        public double BoxH { get; set; }

        [DataMember]
        public string Text { get; set; }

        // 邊框
        [DataMember]
        public String FontColor { get; set; }

        [DataMember]
        public bool isHighLight { get; set; }

        [DataMember]
        public List<string> fontConfig { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Arrow text names its box BoxWidth and BoxHeight, unlike S_TextControl's BoxW and BoxH, so
    /// their JSON keys differ. MidPoint is one more point beside the inherited ones, BorderSize is
    /// a WPF Thickness, and ArrowStyle is an ArrowTextStyleSet value.
    /// </summary>
    [DataContract]
    public class S_ArrowTextControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public global::MarkupToPDF.Controls.Text.ArrowTextControl.ArrowTextStyleSet ArrowStyle { get; set; }

        [DataMember]
        public Thickness BorderSize { get; set; }

        [DataMember]
        public double BoxWidth { get; set; }

        [DataMember]
        public double BoxHeight { get; set; }

        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        [DataMember]
        public String StrokeColor { get; set; }

        [DataMember]
        public bool isHighLight { get; set; }

        [DataMember]
        public bool isTrans { get; set; }

        [DataMember]
        public bool isFixed { get; set; }

        [DataMember]
        public System.Windows.Point MidPoint { get; set; }

        [DataMember]
        public string ArrowText { get; set; }

        [DataMember]
        public String SizeSet { get; set; }

        [DataMember]
        public List<string> fontConfig { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion

    #region TriControl

    /// <summary>
    /// The triangle names its PaintSet member Paint rather than PaintState as the other shapes do.
    /// A DataMember with no Name uses the property name, so its JSON key is Paint.
    /// </summary>
    [DataContract]
    public class S_TriControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public String StrokeColor { get; set; }
        [DataMember]
        public String FillColor { get; set; }
        [DataMember]
        public System.Windows.Point MidPoint { get; set; }
        [DataMember]
        public String SizeSet { get; set; }
        [DataMember]
        public global::MarkupToPDF.Controls.Common.PaintSet Paint { get; set; }
        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }


    }

    #endregion
}
