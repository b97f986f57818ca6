/*
 * Remotely callable front for the converter. Because it derives from MarshalByRefObject, remote
 * clients reach it through a proxy, and each call runs in the hosting process. There it forwards
 * to the Cache singleton and on to the attached observer. It holds no state, so every instance
 * reaches the same observer, and Cache.Attach must already have run in the host.
 */
using System;

namespace IConverterPDF
{
    public class RemConverterPDFObject : MarshalByRefObject
    {
        public int MultiProcessCount
        {
            get
            {
               return Cache.GetInstance().MultiProcessCount;
            }
            // A client setting this changes the count for every caller, since the observer is
            // shared.
            set 
            {
                Cache.GetInstance().MultiProcessCount = value;
               
            }
        }

        public string[] RunningProcessID()
        {
            return Cache.GetInstance().RunningProcessID();
        }
        /// <summary>
        /// Reaches the observer's CoverConvertDoc, while SetConverterPDF reaches Notify.
        /// </summary>
        public ConverterPDFResult SetConverterCoverPDF(string ProjectNo, string ConverterID)
        {
            return Cache.GetInstance().SetConverterCoverPDF(ProjectNo , ConverterID);
        }

        public ConverterPDFResult SetConverterPDF(string ProjectNo, string ConverterID)
        {
            return Cache.GetInstance().SetConverterPDF(ProjectNo , ConverterID);
        }

        public ServiceInfo ServiceInfomation()
        {
            return Cache.GetInstance().ServiceInfomation();
        }

        public TileSorceStorageInfo[] TileSorceStorageInfomation()
        {
            return Cache.GetInstance().TileSorceStorageInfomation();
        }

        public bool ServiceOn(string ServiceID)
        {
            return Cache.GetInstance().ServiceOn(ServiceID);
        }
    }
}
