/*
 * Writes a small A4 PDF with one labelled paragraph per page and returns its address, ready for
 * use as a document's original file.
 */
using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FinalPDF.Tests
{
    public static class TestPdf
    {
        /// <summary>Writes an A4 PDF of the given page count and returns its file:// address.</summary>
        public static string Make(string path, int pages)
        {
            // FileMode.Create overwrites any earlier file at the same path.
            using (var stream = new FileStream(path, FileMode.Create))
            {
                var document = new Document(PageSize.A4);
                PdfWriter.GetInstance(document, stream);
                document.Open();
                for (int page = 1; page <= pages; page++)
                {
                    // A new page is started only between pages, so the file has exactly the
                    // requested page count.
                    if (page > 1) document.NewPage();
                    document.Add(new Paragraph("page " + page));
                }
                document.Close();
            }
            // Returns an absolute file URI rather than a plain path.
            return new Uri(path).AbsoluteUri;
        }
    }
}
