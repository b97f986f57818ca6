using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Common
{
    /// <summary>
    /// 기본 마크업 인터페이스
    /// </summary>
    public interface IPath : IMarkupCommonData
    {
        /// <summary>
        /// 펜값,웹좌표 변환 값들을 가지고있는 Class
        /// </summary>
        List<Point> PointSet { get; set; }
        /// <summary>
        /// 라인 굵기
        /// </summary>
        double LineSize { get; set; }
        /// <summary>
        /// 마크업 형태 Path Data
        /// </summary>
        Geometry PathData { get; set; }
        /// <summary>
        /// 마크업 폭 - Rect Type
        /// </summary>
        double Width { get; set; }
        /// <summary>
        /// 마크업 길이 - Rect Type
        /// </summary>
        double Height { get; set; }
        /// <summary>
        /// 마크업 그림 변경
        /// </summary>
        void updateControl();
        /// <summary>
        /// 마크업 생성자
        /// </summary>
        string UserID { get; set; }
    }

    /// <summary>
    /// 논형 마크업 생성시
    /// </summary>
    public interface INormal
    {
        /// <summary>
        /// 펜값,웹좌표 변환 값들을 가지고있는 Class
        /// </summary>
        List<Point> PointSet { get; set; }
        /// <summary>
        /// 마크업 폭 - Rect Type
        /// </summary>
        double Width { get; set; }
        /// <summary>
        /// 마크업 길이 - Rect Type
        /// </summary>
        double Height { get; set; }

        /// <summary>
        /// INormal does not inherit IMarkupCommonData, so it declares the start and end points
        /// itself.
        /// </summary>
        Point StartPoint { get; set; }

        Point EndPoint { get; set; }

        void updateControl();
    }

    /// <summary>
    /// 쉐입 컨트롤 - 채우기, 회전 각 사용
    /// </summary>
    public interface IShapeControl:IPath
    {
        /// <summary>
        /// 마크업 회전 각도
        /// </summary>
        double Angle { get; set; }
        /// <summary>
        /// 페인트 형태 - Fill(채우기),Hatch(빗금),None(둘다아님)
        /// </summary>
        PaintSet Paint { get; set; }
   

    }

    /// <summary>
    /// Text Control - Font 설정 사용
    /// </summary>
    public interface ITextControl : IPath
    {
        /// <summary>
        /// 마크업 폰트 타입
        /// </summary>
        FontFamily TextFamily { get; set; }
        /// <summary>
        /// 텍스트 편집모드
        /// </summary>
        bool IsEditingMode { get; set; }

    }

    /// <summary>
    /// 점선 컨트롤 - 대쉬 사이즈 사용 - Line마크업
    /// </summary>
    public interface IDashControl : IPath
    {
        /// <summary>
        /// 대쉬 사이즈
        /// </summary>
        DoubleCollection DashSize { get; set; }

    }

    /// <summary>
    /// 구름형 마크업 인터페이스
    /// </summary>
    public interface ICloudControl : IPath
    {
        /// <summary>
        /// 구름 구간
        /// </summary>
        double Toler
        {
            get;
            set;
        }

        /// <summary>
        /// 반지름
        /// </summary>
        double ArcLength
        {
            get;
            set;
        }

        /// <summary>
        /// 구름 만드는 메소드
        /// </summary>
        void DrawingCloud();
    }

    /// <summary>
    /// 원형 마크업 인터페이스
    /// </summary>
    public interface ICircleControl : IShapeControl
    {
        /// <summary>
        /// 원의 중심 좌표
        /// </summary>
        void SetCenterXY();
    }

    /// <summary>
    /// Angle is declared here as well as in IShapeControl, so a class implementing both can meet
    /// them with one public Angle property.
    /// </summary>
    public interface IViewBox : IPath
    {
        double Angle { get; set; }
    }
}
