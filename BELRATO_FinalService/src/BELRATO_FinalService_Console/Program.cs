/*
 * Runs the final service as a console process: it builds and starts the service, then reads input
 * forever, and once input closes it sleeps without end so the process stays up.
 */
using BELRATO_FinalService;
using BELRATO_FinalService_Console.Properties;
using System;

namespace BELRATO_FinalService_Console
{
    class Program
    {
        static void Main(string[] args)
        {
            var FinalServiceStart = new FinalService();
            Console.WriteLine("ConverterStation Start()");
            FinalServiceStart.OnStart();
            while (true)
            {
                string input = Console.ReadLine();
                if (input == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
