using System;

namespace IFinalPDF
{
    /// <summary>
    /// Numbered as the same steps of the web service's FinalStatus (Create 2, PdfStamp 3, Success 4, Error 5).
    /// </summary>
    public enum FinalStatus { PROCESSING = 2, UPLOAD = 3, COMPLETED = 4, EXCEPTION = 5 };
    /// <summary>
    /// Serializable because remoting copies results across the process boundary by value.
    /// </summary>
    [Serializable]
    public struct FinalPDFResult
    {
    }
    /// <summary>
    /// Implemented by the host service and attached through Cache.Attach; Notify queues the final PDF.
    /// </summary>
    public interface InterfaceFinalPDF
    {
        FinalPDFResult Notify(string ProjectNo, string FinalID);
    }
}
