// Stand-in for the outside upload plug-in UploadFinal.dll (type UploadFinal.UploadFinal), which cannot be had.
// It fetches the final PDF from filePath and puts it, under originPdfName, where uploadServiceUrl points
// (a file:// folder or an http address that takes PUT), answering false with the reason when it cannot.
using System;
using System.Collections.Generic;
using System.Net;
using DalroVan.DataModel;

namespace UploadFinal
{
    public class UploadFinal
    {
        public KeyValuePair<bool, string> UploadFinalPDF(string filePath, string originPdfName, FINAL_PDF finalPdf, string uploadServiceUrl)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    byte[] data = client.DownloadData(filePath);
                    Uri target = new Uri(new Uri(uploadServiceUrl.EndsWith("/") ? uploadServiceUrl : uploadServiceUrl + "/"), Uri.EscapeDataString(originPdfName));
                    client.UploadData(target, "PUT", data);
                    return new KeyValuePair<bool, string>(true, target.ToString());
                }
            }
            catch (Exception e)
            {
                return new KeyValuePair<bool, string>(false, e.Message);
            }
        }
    }
}
