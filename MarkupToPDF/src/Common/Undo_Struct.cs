using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Common
{
    /// <summary>
    /// Event kinds recorded with each undo or redo step.
    /// </summary>
    public enum Event_Type
    {
        Create,
        Select,
        Option,
        Thumb,
        Delete
    }

    /// <summary>
    /// One undo or redo step, which can cover several markups changed together.
    /// </summary>
    public class Undo_data
    {
        public Event_Type Event { get; set; }
        //redo, undo data가 들어 갈 리스트
        public List<Multi_Undo_data> Markup_List { get; set; }
        //redo undo 수행 했는지 유무
        public bool IsUndo { get; set; }
        //이벤트 발생한 시간
        public DateTime EventTime { get; set; }
        /// <summary>
        /// Values for the whole step, while each markup in Markup_List also keeps its own.
        /// </summary>
        public double LineSize { get; set; }
        public DoubleCollection DashSize { get; set; }
        public double Opacity { get; set; }
        public PaintSet  paint { get; set; }
    }
    /// <summary>
    /// The state of a single markup captured for the step, including its points and rotation.
    /// </summary>
    public class Multi_Undo_data
    {
        
        public CommentUserInfo Markup { get; set; }
        //라인 또는 셔클애들 모음
        public List<Point> PointSet { get; set; }
     
        //라인 사이즈
        public double LineSize { get; set; }
        //대쉬 사이즈
        public DoubleCollection DashSize { get; set; }
        //투명도
        public double Opacity { get; set; }
       
        //마크업 페인트
        public PaintSet paint { get; set; }
        //마크업 회전값
        public double Angle { get; set; }
      
    }
}
