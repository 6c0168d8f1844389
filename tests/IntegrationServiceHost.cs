using System;
using System.Diagnostics;

namespace Global.Test.EBill.ConsoleTestIntegrationService.Tests
{
    /// <summary>
    /// Starts the stand-in of the service from stubs/ for the tests, with its own config, and
    /// gives it the sample under the name the uploads read.
    /// </summary>
    public class IntegrationServiceHost : IDisposable
    {
        private readonly Process service;

        public IntegrationServiceHost()
        {
            System.IO.File.Copy("EADISYON_ORNEK.xml", "C:\\Test\\EADISYON_ORNEK.xml", true);
            service = Process.Start(new ProcessStartInfo(System.IO.Path.GetFullPath("IntegrationService.exe")) { UseShellExecute = false, RedirectStandardOutput = true });
            // The stand-in prints its address once it listens.
            service.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            service.Kill();
            service.WaitForExit();
        }
    }
}
