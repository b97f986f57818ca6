/*
 * Lazily created singleton that forwards every call to one static observer registered through
 * Attach. Attach must run before any other member is used; otherwise Observer is null and each
 * forwarding call throws NullReferenceException. Observer is static, so all callers share it, and
 * each call goes to whichever observer was attached last.
 */
namespace IConverterPDF
{
    public class Cache
    {
        /// <summary>
        /// Created on the first GetInstance call and returned unchanged afterward.
        /// </summary>
        static Cache myInstance;
        public static InterfaceConverterPDF Observer;
        private Cache()
        { }

        /// <summary>
        /// Replaces any earlier observer without checking for null.
        /// </summary>
        public static void Attach(InterfaceConverterPDF observer)
        {
            Observer = observer;
        }

        public static Cache GetInstance()
        {
            if (myInstance == null)
            {
                myInstance = new Cache();
            }
            return myInstance;
        }
        
        /// <summary>
        /// Maps to the observer's Notify, not a method of the same name.
        /// </summary>
        public ConverterPDFResult SetConverterPDF(string ProjectNo , string ConverterID)
        {
            return   Observer.Notify(ProjectNo, ConverterID);
        }
        public ConverterPDFResult SetConverterCoverPDF(string ProjectNo , string ConverterID)
        {
            return Observer.CoverConvertDoc(ProjectNo, ConverterID);
        }
        public ServiceInfo ServiceInfomation()
        {
            return Observer.ServiceInfomation();
        }
        /// <summary>
        /// Cache keeps no count of its own; both get and set go straight to the observer.
        /// </summary>
        public int MultiProcessCount
        {
            get
            {
               return  Observer.MultiProcessCount;
            }
            set
            { 
                Observer.MultiProcessCount = value; 
            }
        }
        public string[] RunningProcessID()
        {
           return Observer.RunningProcessID();
        }
        public TileSorceStorageInfo[] TileSorceStorageInfomation()
        {
            return Observer.TileSorceStorageInfomation();
        }
        public bool ServiceOn(string ServiceID)
        {
            return Observer.ServiceOn(ServiceID);
        }
        
    }
}
