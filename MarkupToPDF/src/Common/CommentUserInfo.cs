/*
 * A WPF control that holds a markup comment's memo, its IDs and a new-item flag. The constructor
 * wires MouseEnter and MouseLeave handlers that keep IsMouseOver in step with the pointer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MarkupToPDF.Common
{
    public class CommentUserInfo : Control
    {
        public string Memo { get; set; }

        public string MarkupInfoID { get; set; }

        /// <summary>
        /// MouseEnter sets this to true and MouseLeave sets it to false, so any value a caller
        /// assigns lasts only until the next pointer event.
        /// </summary>
        public bool IsMouseOver { get; set; }
        public bool IsNew { get; set; }
        public string CommentID { get; set; } 
         public CommentUserInfo()
            : base()
        {
            this.BorderThickness = new Thickness(20);
            this.MouseEnter += new System.Windows.Input.MouseEventHandler(CommentUserInfo_MouseEnter);
            this.MouseLeave += new System.Windows.Input.MouseEventHandler(CommentUserInfo_MouseLeave);
        }
         protected override GeometryHitTestResult HitTestCore(GeometryHitTestParameters hitTestParameters)
         {
             return base.HitTestCore(hitTestParameters);
         }

         void CommentUserInfo_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
         {
             IsMouseOver = false;
         }

         void CommentUserInfo_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
         {
             IsMouseOver = true;
         }
    }
}
