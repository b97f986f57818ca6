/*
 * Draws the end marks of a line from a pair of points, but not the line itself. SingleAllow fills
 * and outlines a triangular head whose tip is at p1 and which points away from p2. DimAllow
 * strokes two short ticks across the p1-to-p2 direction, one just outside each end. Each method
 * saves the graphics state, sets its colour, width and opacity, draws, and then restores the
 * state.
 */
using MarkupToPDF.Controls.Common;
using System;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls_PDF
{
    //箭頭
    public class DrawSet_Arrow : BaseMethod
    {
        public static void SingleAllow(System.Windows.Point p1, System.Windows.Point p2, double lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, System.Windows.Media.SolidColorBrush color, double opac,bool isFixPoint = false)
        {

            contentByte.SaveState();

            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();
            gState.StrokeOpacity = (float)(opac);
            // The head is filled as well as stroked, so fill opacity is set alongside stroke
            // opacity.
            gState.FillOpacity = (float)(opac);
            contentByte.SetGState(gState);

            iTextSharp.text.BaseColor fillColor = new iTextSharp.text.BaseColor(
                    color.Color.R,
                    color.Color.G,
                    color.Color.B,
                    color.Color.A
                    );

            contentByte.SetColorFill(fillColor);
            contentByte.SetColorStroke(fillColor);
            contentByte.SetLineWidth(lineSize);


            // Draw Line             
            double distance = MathSet.DistanceTo(p1,p2);
            // This is the unit vector from p2 toward p1. It is undefined when the two points
            // coincide.
            double dx = (p1.X - p2.X) / distance;
            double dy = (p1.Y - p2.Y) / distance;
            Point normal = MathSet.RotateAbout(new Point(0, 0), new Point(dx, dy), 90);            
            contentByte.NewPath();            
            // The clamp is applied after SetLineWidth, so it sets only the head's size: the head
            // is at least 0.9 long and 0.6 wide.
            lineSize = lineSize < 0.3 ? 0.3 : lineSize;

            // The triangle runs from one base corner to the other, then to the tip, then back. The
            // base is 3*lineSize behind p1. For example, lineSize 1, p1 (10,0) and p2 (0,0) give a
            // base at x = 7 spanning 1 unit either side, with the tip at (10,0).
            contentByte.MoveTo(p1.X - dx * 3 *lineSize - normal.X * lineSize, p1.Y - dy * 3 * lineSize - normal.Y * lineSize);
            contentByte.LineTo(p1.X - dx * 3 * lineSize + normal.X * lineSize, p1.Y - dy * 3 * lineSize + normal.Y * lineSize);
            contentByte.LineTo(p1.X , p1.Y );
            contentByte.LineTo(p1.X - dx * 3 * lineSize - normal.X * lineSize, p1.Y - dy * 3 * lineSize - normal.Y * lineSize);
            // Fill and outline both use the same colour, so the outline only thickens the
            // triangle's edge.
            contentByte.ClosePathFillStroke();                        

            contentByte.RestoreState();

        }


        //傷害註記
        public static void DimAllow(System.Windows.Point p1, System.Windows.Point p2, double lineSize, iTextSharp.text.pdf.PdfContentByte contentByte, System.Windows.Media.SolidColorBrush color, double opac, bool isFixPoint = false)
        {

            contentByte.SaveState();

            iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();
            gState.StrokeOpacity = (float)(opac);
            contentByte.SetGState(gState);

            iTextSharp.text.BaseColor fillColor = new iTextSharp.text.BaseColor(
                    color.Color.R,
                    color.Color.G,
                    color.Color.B,
                    color.Color.A
                    );

            contentByte.SetColorFill(fillColor);
            contentByte.SetColorStroke(fillColor);
            contentByte.SetLineWidth((float)lineSize);

            // The angle of the line in degrees is used to turn upright tick templates so that they
            // sit across the line.
            double angle = Math.Atan2(p2.Y - p1.Y, p2.X - p1.X) * 180 / Math.PI;

            iTextSharp.awt.geom.Point p11 = new iTextSharp.awt.geom.Point(p1.X - 1, p1.Y - lineSize*2);
            iTextSharp.awt.geom.Point p12 = new iTextSharp.awt.geom.Point(p1.X - 1, p1.Y + lineSize * 2);


            iTextSharp.awt.geom.Point p21 = new iTextSharp.awt.geom.Point(p2.X + 1, p2.Y - lineSize * 2);
            iTextSharp.awt.geom.Point p22 = new iTextSharp.awt.geom.Point(p2.X + 1, p2.Y + lineSize * 2);

            // Each tick is rotated about its own endpoint. For example, p1 (0,0), p2 (0,10) and
            // lineSize 1 give angle 90, which turns (-1,-2) and (-1,2) into (2,-1) and (-2,-1), a
            // horizontal tick at y = -1.
            iTextSharp.awt.geom.Point p11_rotate = RotateAbout(new iTextSharp.awt.geom.Point(p1.X, p1.Y), p11, angle);
            iTextSharp.awt.geom.Point p12_rotate = RotateAbout(new iTextSharp.awt.geom.Point(p1.X, p1.Y), p12, angle);

            iTextSharp.awt.geom.Point p21_rotate = RotateAbout(new iTextSharp.awt.geom.Point(p2.X, p2.Y), p21, angle);
            iTextSharp.awt.geom.Point p22_rotate = RotateAbout(new iTextSharp.awt.geom.Point(p2.X, p2.Y), p22, angle);

            contentByte.NewPath();
            
            contentByte.MoveTo((float)p11_rotate.x, (float)p11_rotate.y);
            contentByte.LineTo((float)p12_rotate.x, (float)p12_rotate.y);

            // The second MoveTo starts a separate subpath, so the two ticks are not joined.
            // ClosePathStroke closes only this last two-point subpath, which retraces its own
            // segment.
            contentByte.MoveTo((float)p21_rotate.x, (float)p21_rotate.y);
            contentByte.LineTo((float)p22_rotate.x, (float)p22_rotate.y);
                        

            contentByte.ClosePathStroke();

            contentByte.RestoreState();

        }
    }
}
