using System.Windows;

namespace MarkupToPDF.Controls.Common
{
    /// <summary>
    /// Members every markup shares: selection state, both end points and its kind.
    /// </summary>
    public interface IMarkupCommonData
    {
        /// <summary>
        /// 마크업 선택 상태
        /// </summary>
        bool IsSelected { get; set; }
        /// <summary>
        /// 시작점 좌표
        /// </summary>
        Point StartPoint { get; set; }
        /// <summary>
        /// 끝점 좌표
        /// </summary>
        Point EndPoint { get; set; }
        /// <summary>
        /// 컨트롤 타입
        /// </summary>
        ControlType ControlType { get; set; }

    }

    public interface IMarkupControlData : IMarkupCommonData
    {
        /// <summary>
        /// The markup's position on the drawing canvas.
        /// </summary>
        double CanvasX { get; set; }
        double CanvasY { get; set; }

    }
}
