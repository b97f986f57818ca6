/*
 * Extracts each word and its bounding box from a PDF with PDFNet's TextExtractor, from every page
 * or from one chosen page, as HoneyheadTEXT records tagged with their page number. PDFNet is
 * initialized when a PDFSearchText is constructed, so GetPageText is called on an instance.
 * TextLocation holds a point and its text.
 */
using System.Collections.Generic;
using pdftron.PDF;

namespace MarkupToPDF.Common
{
    public class TextLocation
    {
        public float X { get; set; }
        public float Y { get; set; }
        public string Text { get; set; }
    }

    public class HoneyheadTEXT
    {
        public int PageNo { get; set; }
        public string Text { get; set; }
        public pdftron.PDF.Rect Bounds { get; set; }
    }

    public class PDFSearchText
    {
        public PDFSearchText()
        {
            pdftron.PDFNet.Initialize("YOUR_PDFNET_LICENSE_KEY"); 
        }
        public List<HoneyheadTEXT> GetPageText(string inputPdf, int pageNumber, bool IsSearchAllPage)
        {
            List<HoneyheadTEXT> datasets = new List<HoneyheadTEXT>();

            using (PDFDoc doc = new PDFDoc(inputPdf))
            {
                // Sets up the document's security handler before any page is read.
                doc.InitSecurityHandler();
                if (IsSearchAllPage == true)
                {
                    // Pages are numbered from 1, so the loop runs to GetPageCount inclusive;
                    // pageNumber is ignored in this mode.
                    for (int i = 1; i <= doc.GetPageCount(); i++)
                    {
                        Page page1 = doc.GetPage(i);
                     
                    using (TextExtractor reader1 = new TextExtractor())
                    {
                        reader1.Begin(page1); // Read the page

                    // Words are added line by line in the extractor's order, so the list follows
                    // the page text.
                    for (TextExtractor.Line line = reader1.GetFirstLine(); line.IsValid(); line = line.GetNextLine())
                    {
                        
                        for (TextExtractor.Word word = line.GetFirstWord(); word.IsValid(); word = word.GetNextWord())
                        {
                            string text1 = word.GetString();
                            Rect bounds1 = word.GetBBox();
                                datasets.Add(new HoneyheadTEXT() { Text = text1, Bounds = bounds1,PageNo=i });

                        }
                    }
                   }
                  }
            return datasets;
        }
                        Page page = doc.GetPage(pageNumber);
                        // When GetPage gives no page, the still empty list is returned.
                        if (page == null)
                            return datasets;

                        using (TextExtractor reader = new TextExtractor())
                        {
                            reader.Begin(page); // Read the page


                            for (TextExtractor.Line line = reader.GetFirstLine(); line.IsValid(); line = line.GetNextLine())
                            {

                                for (TextExtractor.Word word = line.GetFirstWord(); word.IsValid(); word = word.GetNextWord())
                                {
                                    string text = word.GetString();
                            Rect bounds = word.GetBBox();
                                    // PageNo is the requested number, since only this page is
                                    // read.
                                    datasets.Add(new HoneyheadTEXT() { Text = text, Bounds = bounds, PageNo = pageNumber });

                                }
                            }
                        }
                        return datasets;
            }

        }
    }

}
