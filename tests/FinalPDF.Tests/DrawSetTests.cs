using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls_PDF;
using Xunit;

namespace FinalPDF.Tests
{
    public class DrawSetTests
    {
        private static PdfContentByte Canvas()
        {
            var document = new Document(PageSize.A4);
            PdfWriter writer = PdfWriter.GetInstance(document, new MemoryStream());
            document.Open();
            return writer.DirectContent;
        }

        // The path-painting operators of the content, in order.
        private static string[] Paints(PdfContentByte cb)
        {
            string[] paints = { "f", "F", "f*", "S", "s", "B", "B*", "b", "b*", "n" };
            return cb.ToString().Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(paints.Contains).ToArray();
        }

        private static string[] PaintRectangle(Action<PdfContentByte> paint)
        {
            PdfContentByte cb = Canvas();
            cb.Rectangle(10, 10, 50, 50);
            paint(cb);
            return Paints(cb);
        }

        [Fact]
        public void PaintFill_CombinedStyles_PaintTheBuiltPathOnce()
        {
            Assert.Equal(new[] { "b" }, PaintRectangle(cb => DrawSet_Shape.PaintFill(cb, PaintSet.Fill | PaintSet.Outline, BaseColor.Red, 1)));
            Assert.Equal(new[] { "f" }, PaintRectangle(cb => DrawSet_Shape.PaintFill(cb, PaintSet.Fill | PaintSet.Hatch, BaseColor.Red, 1)));
            Assert.Equal(new[] { "b" }, PaintRectangle(cb => HoneyPDFLib_DrawSet_Shape.PaintFill(cb, PaintSet.Hatch, BaseColor.Red)));
        }

        [Fact]
        public void DrawImage_TurnsByTheAngleInDegrees()
        {
            byte[] gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7");
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                context.Response.OutputStream.Write(gif, 0, gif.Length);
                context.Response.Close();
            });
            try
            {
                PdfContentByte cb = Canvas();
                var box = new List<Point> { new Point(100, 200), new Point(100, 180), new Point(140, 180), new Point(140, 200) };
                DrawSet_Image.DrawImage(new Point(100, 200), new Point(140, 180), box, cb, address + "mark.gif", 90, 1);

                // A quarter turn clockwise about the start point (100, 200).
                Assert.Contains("0 -1 1 0 -100 300 cm", cb.ToString());
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
