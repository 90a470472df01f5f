using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using QuasaVio.Stubs;

namespace QuasaVio.Tests
{
    /// <summary>
    /// A socat pty pair whose PC end is /dev/ttyUSB&lt;n&gt;, with the unit stand-in on the
    /// other end (not started when nothing should answer).
    /// </summary>
    public sealed class UnitLink : IDisposable
    {
        public readonly Unit Unit = new Unit();
        public readonly string Port;
        private readonly Process socat;

        public UnitLink(int n, bool answer = true)
        {
            Port = "/dev/ttyUSB" + n;
            string unitEnd = "/tmp/quasavio-unit" + n;
            File.Delete(Port);
            File.Delete(unitEnd);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + unitEnd) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(unitEnd)); i++)
            {
                Thread.Sleep(50);
            }
            if (answer)
            {
                Unit.Start(unitEnd);
            }
        }

        public void Dispose()
        {
            Unit.Stop();
            socat.Kill();
            socat.WaitForExit();
        }
    }
}
