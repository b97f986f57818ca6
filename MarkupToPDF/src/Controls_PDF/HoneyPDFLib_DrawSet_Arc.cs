/*
 * Strokes one cubic Bézier from p1 to p3, bent toward p2, onto an iTextSharp content stream with
 * the brush's RGBA color and the given stroke opacity; the graphics state is saved first and
 * restored after, so these settings do not reach later drawing.
 */
using iTextSharp.text.pdf;
using MarkupToPDF.Controls.Common;
using System.Windows;
using System.Windows.Media;
using iTextSharp.text;

namespace MarkupToPDF.Controls_PDF
{
    public class HoneyPDFLib_DrawSet_Arc : BaseMethod
    {
        /// <summary>
        /// 呼叫弧線繪圖
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        /// <param name="lineSize">線寬</param>
        /// <param name="color">顏色</param>
        /// <param name="opac">透明度</param>
        public static void DrawArc(Point p1, Point p2, Point p3, int lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, SolidColorBrush color, double opac)
        {

            contentByte.SaveState();

            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();

            gState.StrokeOpacity = (float)opac;  // 設定線條透明度
            contentByte.SetGState(gState);

            // 設定託尾標示顏色
            iTextSharp.text.BaseColor pdfColor = new iTextSharp.text.BaseColor(color.Color.R, color.Color.G, color.Color.B, color.Color.A);
            contentByte.SetColorStroke(pdfColor);

            // The stroke is 2 units thinner than lineSize, e.g. lineSize 4 gives width 2.
            contentByte.SetLineWidth(lineSize - 2f);

            contentByte.NewPath();


            contentByte.MoveTo((float)p1.X, (float)p1.Y);

            // The first control point equals p1; the second is p2 moved 10 units toward smaller Y
            // when p2 lies below both ends in Y, otherwise 10 units toward larger Y.
            if (p2.Y < p1.Y && p2.Y < p3.Y)
            {
                contentByte.CurveTo((float)p1.X, (float)p1.Y, (float)(p2.X), (float)(p2.Y - 10), (float)(p3.X), (float)(p3.Y));
            }
            else
            {
                contentByte.CurveTo((float)p1.X, (float)p1.Y, (float)(p2.X), (float)(p2.Y + 10), (float)(p3.X), (float)(p3.Y));
            }
            contentByte.Stroke();
            // 完成繪圖
            contentByte.RestoreState();


        }
    }
}
