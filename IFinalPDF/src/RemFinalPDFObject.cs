using System;

namespace IFinalPDF
{
    /// <summary>
    /// Derives from MarshalByRefObject so clients call through a proxy and the work runs in the
    /// service process; reads everything through the static cache.
    /// </summary>
    public class RemFinalPDFObject : MarshalByRefObject
    {
        public FinalPDFResult SetFinalPDF(string ProjectNo, string FinalID)
        {
            return Cache.GetInstance().SetFinalPDF(ProjectNo, FinalID);
        }
    }
}
