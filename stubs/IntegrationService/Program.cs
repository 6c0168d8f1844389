// Stand-in of the e-bill integration SOAP service, for running and testing the client on this
// machine: it hosts only the operations that the client calls and keeps everything in memory.
using System;
using System.ServiceModel;
using System.Threading;

namespace IntegrationServiceStub
{
    class Program
    {
        static void Main(string[] args)
        {
            using (ServiceHost host = new ServiceHost(typeof(IntegrationService)))
            {
                host.Open();
                Console.WriteLine("LISTENING AT " + host.Description.Endpoints[0].Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
