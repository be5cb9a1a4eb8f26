// Stand-in for the Galvanex ET-XML web service, which can't be had here: hosts GalvanexWebApiService
// over basicHttpBinding at the address in App.config until Enter is pressed.
using System;
using System.ServiceModel;

namespace Galvanex.Soap.WebApi
{
    class Program
    {
        static void Main(string[] args)
        {
            using (ServiceHost host = new ServiceHost(typeof(GalvanexWebApiService)))
            {
                host.Open();

                Console.WriteLine("Galvanex ET-XML web service stand-in listening at {0}", host.Description.Endpoints[0].Address);
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
