/*
 * Lazily creates one shared ServiceDeepViewClient, pointed at the URL from the IXLANO_API section
 * of the INI file, and returns that same instance on each later call.
 */
using System.ServiceModel;
using System.Text;
using CommonLib.IXLANO_API;

namespace CommonLib
{
    public class WebServiceProxy
    {
        private static ServiceDeepViewClient _client;
        public static ServiceDeepViewClient WebService()
        {
            // The URL and binding are read only on the first call, so later edits to the INI file
            // do not reach an existing client.
            if (null == _client)
            {
                string url = Common.GetConfigString("IXLANO_API", "URL", "");
                BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
                // Limits are raised to int.MaxValue so large buffered responses are not rejected
                // by the default message size limit.
                binding.MaxBufferSize = int.MaxValue;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.OpenTimeout = new System.TimeSpan(0, 1, 0);
                binding.ReceiveTimeout = new System.TimeSpan(0, 10, 0);
                binding.CloseTimeout = new System.TimeSpan(0, 5, 0);
                binding.SendTimeout = new System.TimeSpan(0, 5, 0);
                binding.TextEncoding = Encoding.UTF8;
                binding.TransferMode = TransferMode.Buffered;

                _client = new ServiceDeepViewClient(binding, new System.ServiceModel.EndpointAddress(url));
            }

            return _client;
        }
    }
}
