/*
 * Enumerations for markup window, mouse mode, line style, selectable control and paint kind.
 */
namespace MarkupToPDF.Controls.Common
{
    /// <summary>
    /// 마크업 영역 - Main, OverView
    /// </summary>
    public enum MarkupWindow
    {
        Main, OverView
    }

    /// <summary>
    /// 마크업 상태
    /// </summary>
    public enum MouseMode
    {
        None, Panning, Zooming, Drawing, Selecting
    }

    public enum LineStyleSet
    {
        SingleLine, ArrowLine, CancelLine, TwinLine, DimLine
    }

    public enum SelectControl
    {
        /// <summary>
        /// SingleLine is 0 here but 1 in ControlType, which also has extra members such as
        /// ArrowTransTextControl, so converting by number does not keep names.
        /// </summary>
        SingleLine, ArrowLine, CancelLine, TwinLine, DimLine, ChainLine, ArcLine, ArcArrow, ArrowMultiLine, Rectangle, RectCloud, Circle, Triangle, TextControl, TextBorder, TextCloud, ArrowTextControl, ArrowTextBorderControl, ArrowTextCloudControl,PolygonControl,PolygonCloud,PenControl,ImgControl,Date
    }
    public enum PaintSet
    {
        /// <summary>
        /// Explicit values: None 0, Fill 1, Hatch 2, Outline 4, Highlight 8.
        /// </summary>
        None, Fill, Hatch, Outline = 4, Highlight = 8
    }
}
