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
            while (true)
            {
                FinalServiceStart.OnStart();
                string input = Console.ReadLine();
            }
        }
    }
}
