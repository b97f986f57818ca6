/*
 * Lists the markup kinds the controls can take, such as lines, shapes, clouds, text and images.
 */
namespace MarkupToPDF.Controls.Common
{
    /// <summary>
    /// Values are implicit from 0 in order, so None is 0 and SingleLine 1; inserting or reordering
    /// members changes every later number.
    /// </summary>
    public enum ControlType
    {
        None,
        SingleLine,
        ArrowLine,
        CancelLine,
        TwinLine,
        DimLine,
        ChainLine,
        ArcLine,
        ArcArrow,
        ArrowMultiLine,
        Rectangle,
        RectCloud,
        Circle,
        Triangle,
        TextControl,
        TextBorder,
        TextCloud,
        ArrowTextControl,
        ArrowTransTextControl,
        ArrowTextBorderControl,
        ArrowTransTextBorderControl,
        ArrowTextCloudControl,
        ArrowTransTextCloudControl,
        PolygonControl,
        PolygonCloud,
        PenControl,
        ImgControl,
        Date, Sign,
        Symbol,
        Mark,
        Stamp,Ink,
        ClipWhite, Coordinate, InsideWhite, OverlapWhite
    }
}
