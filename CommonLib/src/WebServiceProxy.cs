using System.ServiceModel;
using System.Text;
using CommonLib.IXLANO_API;

namespace CommonLib
{
    public class WebServiceProxy
    {
        private static ServiceDeepViewClient _client;
        /// <summary>
        /// Builds the client once and returns that instance afterwards, so the URL is read only on
        /// the first call.
        /// </summary>
        public static ServiceDeepViewClient WebService()
        {
            if (null == _client)
            {
                string url = Common.GetConfigString("IXLANO_API", "URL", "");
                BasicHttpBinding biding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
                // In buffered mode WCF requires MaxBufferSize to equal MaxReceivedMessageSize.
                biding.MaxBufferSize = int.MaxValue;
                biding.MaxReceivedMessageSize = 2147483647;
                biding.OpenTimeout = new System.TimeSpan(0, 1, 0);
                biding.ReceiveTimeout = new System.TimeSpan(0, 10, 0);
                biding.CloseTimeout = new System.TimeSpan(0, 5, 0);
                biding.SendTimeout = new System.TimeSpan(0, 5, 0);
                biding.TextEncoding = Encoding.UTF8;
                biding.TransferMode = TransferMode.Buffered;

                // An empty URL makes EndpointAddress throw, leaving _client null.
                _client = new ServiceDeepViewClient(biding, new System.ServiceModel.EndpointAddress(url));
            }

            return _client;
        }
    }
}
