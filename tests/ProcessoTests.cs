using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Samples.SerialTest;
using Xunit;
using static SerialmURP_CP.Tests.Programa;

namespace SerialmURP_CP.Tests
{
    /// <summary>
    /// Jobs that end the process (sair: Environment.Exit) run the built program as a child
    /// process on the same display, with the same environment (LANG, LD_PRELOAD).
    /// </summary>
    public class ProcessoTests
    {
        const string Ini = "c:\\Calvano\\mURP1501\\mURP1501.ini";
        /// <summary>The built program, beside its own .exe.config.</summary>
        static readonly string Exe = Path.Combine(Raiz, "src", "bin",
            typeof(ProcessoTests).Assembly.GetCustomAttribute<AssemblyConfigurationAttribute>().Configuration, "net48", "SerialmURP_CP.exe");

        static Process Iniciar(string programa, string argumentos)
        {
            return Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false });
        }

        static string Executar(string programa, string argumentos)
        {
            var p = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true });
            string saida = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return saida;
        }

        /// <summary>Center of a control in the form's client area, from a form in the same state.</summary>
        static Point Centro(MainForm form, string controle)
        {
            var c = Campo<Control>(form, controle);
            var r = form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        /// <summary>
        /// Clicks at a point of the child's window, as the user does, with xdotool, until the
        /// program ends (a click before the window takes input is lost), and gives its exit code.
        /// </summary>
        static int ClicarAteSair(Process programa, Point ponto)
        {
            string geometria = Executar("timeout", "30 xdotool search --sync --name \"^Calvano Controles\" getwindowgeometry --shell");
            int x = int.Parse(Regex.Match(geometria, @"X=(\d+)").Groups[1].Value);
            int y = int.Parse(Regex.Match(geometria, @"Y=(\d+)").Groups[1].Value);
            for (int i = 0; i < 10 && !programa.WaitForExit(2000); i++)
                Executar("xdotool", "mousemove " + (x + ponto.X) + " " + (y + ponto.Y) + " click 1");
            return Sair(programa);
        }

        static int Sair(Process programa)
        {
            Assert.True(programa.WaitForExit(60000), "o programa não terminou");
            return programa.ExitCode;
        }

        [Fact]
        public void NaoAceitoApagaOIniETermina()
        {
            var modelo = Abrir(aceito: false);
            Point ponto = Centro(modelo, "button_nao_aceita_termo");
            Fechar(modelo);

            NovaPasta();
            var programa = Iniciar("mono", "\"" + Exe + "\"");
            Assert.Equal(1, ClicarAteSair(programa, ponto));
            Assert.False(File.Exists(Ini));
            Assert.True(File.Exists("c:\\Calvano\\mURP1501\\mURP1501_default.rcf"));
        }

        [Fact]
        public void SairTermina()
        {
            var modelo = Abrir();
            Point ponto = Centro(modelo, "button_sair");
            Fechar(modelo);

            var programa = Iniciar("mono", "\"" + Exe + "\"");
            Assert.Equal(1, ClicarAteSair(programa, ponto));
            Assert.True(File.Exists(Ini));
        }

        [Fact]
        public void ArquivoTesteProgramaOReleETermina()
        {
            using (var rele = new Rele())
            {
                var form = Abrir();
                Fechar(form);
                var arquivo = File.ReadAllBytes("c:\\Calvano\\mURP1501\\mURP1501_default.rcf");
                arquivo[16] = 0x05; arquivo[17] = 0xDC;     // RTC 1500
                arquivo[28] = 0x07; arquivo[29] = 0x00;     // I INST 7
                File.WriteAllBytes("lote.rcf", arquivo);

                // With no window to pick the port, the program takes the last one the system lists:
                // /dev/ttyS0 here. A private mount namespace puts the stand-in there for this run,
                // and makes the file read-only, as on a read-only medium.
                var programa = Iniciar("unshare", "-m sh -c 'mount --bind \"$(readlink -f " + rele.Caminho + ")\" /dev/ttyS0 && mount --bind lote.rcf lote.rcf && mount -o remount,ro,bind lote.rcf && exec mono \"" + Exe + "\" lote'");
                Assert.Equal(1, Sair(programa));

                var outro = Mostrar();
                try
                {
                    Porta(outro, rele.Caminho);
                    LerRele(outro);
                    Assert.Equal("1500", Texto(outro, "maskedTextBox_RTC_RELE"));
                    Assert.Equal("7", Texto(outro, "maskedTextBox_I_INST_F"));
                }
                finally { Fechar(outro); }
            }
        }

        [Fact]
        public void CalibracaoNaVersaoDeEngenharia()
        {
            using (var rele = new Rele())
            {
                var form = Abrir(antes: f => f.SelecaoVersao = "ENGENHARIA");
                try
                {
                    Assert.True(Campo<GroupBox>(form, "groupBox_calibracao").Visible);
                    Porta(form, rele.Caminho);
                    LerRele(form);
                    Assert.Equal("400", Texto(form, "maskedTextBox_Calibracao_IA"));
                    Digitar(form, "maskedTextBox_Calibracao_IA", "450");
                    Digitar(form, "maskedTextBox_Calibracao_IG", "170");
                    Clicar(form, "button_gravar_calibracao");
                    Assert.True(Concluir(form));
                }
                finally { Fechar(form); }

                var outro = Abrir();
                try
                {
                    Assert.False(Campo<GroupBox>(outro, "groupBox_calibracao").Visible);
                    Porta(outro, rele.Caminho);
                    LerRele(outro);
                    Assert.Equal("450", Texto(outro, "maskedTextBox_Calibracao_IA"));
                    Assert.Equal("400", Texto(outro, "maskedTextBox_Calibracao_IB"));
                    Assert.Equal("170", Texto(outro, "maskedTextBox_Calibracao_IG"));
                }
                finally { Fechar(outro); }
            }

            // Refused with serial programming off; the next command then runs as asked.
            using (var rele = new Rele("--reg 14=0 --reg 0x80=0x0100 --reg 0x84=0x0500"))
            {
                var form = Abrir(antes: f => f.SelecaoVersao = "ENGENHARIA");
                try
                {
                    Porta(form, rele.Caminho);
                    LerRele(form);
                    Clicar(form, "button_gravar_calibracao");
                    Assert.True(Concluir(form, "Programação através da serial (Prog Hbl) desativada"));
                    Clicar(form, "button_rearme_max_min");
                    Assert.True(Concluir(form));
                    Assert.Equal("100", Texto(form, "textBox_leitura_max_IA"));
                }
                finally { Fechar(form); }
            }
        }
    }
}
