/*
 * Holds one lazily created Cache plus a static observer; SetFinalPDF forwards each request to
 * whichever observer Attach stored last, so Attach must run before any call.
 */
namespace IFinalPDF
{
    public class Cache
    {
        static Cache myInstance;
        public static InterfaceFinalPDF Observer;
        private Cache()
        { }

        public static void Attach(InterfaceFinalPDF observer)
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

        public FinalPDFResult SetFinalPDF(string ProjectNo, string FinalID)
        {
            return Observer.Notify(ProjectNo, FinalID);
        }
    }
}
