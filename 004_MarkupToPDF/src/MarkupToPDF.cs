using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Windows.Controls;
using System.Windows;
using DalroVan.DataModel;
using System.Xml.Serialization;

using iTextFont = iTextSharp.text.Font;
using System.Web;
using System.Net.Http;
using Ixlano.Fonts;

namespace MarkupToPDF
{
    public class AddFinalPDFResult
    {
        public string Exception { get; set; }
        public bool Success { get; set; }
        public FINAL_PDF FinalPDF { get; set; }
    }




    public class EndFinalEventArgs : System.EventArgs
    {
        public string Message { get; set; }
        public string Error { get; set; }
        public string FinalPDFPath { get; set; }
        public string OriginPDFName { get; set; }

        public FINAL_PDF FinalPDF { get; set; }
    }

    public class StatusChangedEventArgs:System.EventArgs
    {
        public string Message { get; set; }
        public string Error { get; set; }

        public int CurrentPage { get; set; }
    }


    public class MakeFinalErrorArgs : System.EventArgs
    {
        public string FinalID { get; set; }

        public string Message { get; set; }
    }

}
