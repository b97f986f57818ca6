/*
 * Writes each log entry to the console as a header and message pair, padded with spaces.
 */
using System;

namespace BELRATO_FinalService.Common
{
    public class ServiceEventLog
    {
        public ServiceEventLog()
        {

        }

        public void Write(string Header, string Message)
        {
            Console.WriteLine(" {0} : {1} ",Header, Message);
        }
    }
}
