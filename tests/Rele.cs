/*
 * Starts the Python script under stubs with a link path of its own and the given options. It polls
 * up to 200 times at 25 ms, about 5 seconds, for that path to appear, and throws if it never does.
 * Dispose kills the process if it is still running, waits for it, and deletes the path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace SerialmURP_CP.Tests
{
    /// <summary>
    /// The relay stand-in of stubs/ on a link path of its own, with presets ("--reg 0x80=0x0280").
    /// </summary>
    sealed class Rele : IDisposable
    {
        public readonly string Caminho = Path.Combine(Path.GetTempPath(), "rele_" + Guid.NewGuid().ToString("N"));
        readonly Process processo;

        public Rele(string opcoes = "")
        {
            processo = Process.Start(new ProcessStartInfo("python3", Path.Combine(Programa.Raiz, "stubs", "rele_modbus.py") + " --link " + Caminho + " " + opcoes)
            {
                UseShellExecute = false,
            });
            for (int i = 0; i < 200 && !File.Exists(Caminho); i++) Thread.Sleep(25);
            if (!File.Exists(Caminho)) throw new InvalidOperationException("stand-in did not start");
        }

        public void Dispose()
        {
            if (!processo.HasExited) processo.Kill();
            processo.WaitForExit();
            if (File.Exists(Caminho)) File.Delete(Caminho);
        }
    }
}
