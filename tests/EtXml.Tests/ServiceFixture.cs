using System;
using System.Diagnostics;

namespace EtXml.Tests
{
    // Starts the service stand-in under mono before the tests and ends it after them.
    public class ServiceFixture : IDisposable
    {
        readonly Process service;

        public ServiceFixture()
        {
            service = Process.Start(new ProcessStartInfo("mono", "GalvanexWebApiService.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });

            string line;
            while ((line = service.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
            {
            }

            // A null line means the output closed, so the process ended before it listened.
            if (line == null)
                throw new InvalidOperationException("The service stand-in ended before it listened.");
        }

        public void Dispose()
        {
            service.StandardInput.Close();

            if (!service.WaitForExit(10000))
                service.Kill();
        }
    }
}
