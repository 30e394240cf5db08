/*
 * Drives the configuration form through its own controls and checks the values it keeps in private
 * fields, mainly the byte array `programacao_reg`. Each test opens a form with `Abrir`, acts on it
 * with `Digitar`, `Clicar` and file-dialog answers queued by `ResponderDialogo`, and closes it in
 * `finally`. The checks cover range checks, numeric encodings, reading factory files and writing
 * .rcf/.txt pairs. Relative file names resolve against the working directory, so the tests share
 * `fabrica.rcf` and other files there.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Samples.SerialTest;
using Xunit;
using static SerialmURP_CP.Tests.Programa;

namespace SerialmURP_CP.Tests
{
    public class SemReleTests
    {
        /// <summary>
        /// Factory configuration file that the file tests copy, read and alter. Those tests fail if
        /// it is absent.
        /// </summary>
        const string Fabrica = "c:\\Calvano\\mURP1501\\mURP1501_default.rcf";

        /// <summary>
        /// The dialog answer is queued before the click, because clicking the button opens the
        /// dialog that consumes it. The path is made absolute so the dialog gets a full name.
        /// </summary>
        static void LerArquivo(MainForm form, string caminho)
        {
            ResponderDialogo("Ler arquivo de configuração", Path.GetFullPath(caminho));
            Clicar(form, "button_ler_arquivo_icone");
        }

        /// <summary>
        /// The form's register image. The tests check field encodings by reading bytes from it at
        /// fixed indexes.
        /// </summary>
        static byte[] Reg(MainForm form)
        {
            return Campo<byte[]>(form, "programacao_reg");
        }

        [Fact]
        public void LinhaSerialDoComputador()
        {
            // Checks the serial-link settings: the port list, the device address, the retry count
            // and the retransmission time. After each rejected entry, the stored value keeps its
            // last good value.
            var form = Abrir();
            try
            {
                Clicar(form, "button_SearchCOM");
                var portas = SerialPort.GetPortNames();
                var combo = Campo<ComboBox>(form, "comboBox_seleciona_com");
                Assert.Equal(portas.Length, combo.Items.Count);
                // After a search, the last port found is selected, and `portname_string` holds the
                // same text as the combo.
                Assert.Equal(portas.Length - 1, combo.SelectedIndex);
                Assert.Equal(combo.Text, Campo<string>(form, "portname_string"));

                Digitar(form, "maskedTextBox_endereco_computador", "247");
                Assert.Equal(247, Campo<int>(form, "rele_address"));
                // Address limits as tested: 247 is accepted, while 0, 248 and non-digits show
                // "ERRO".
                foreach (var errado in new[] { "0", "248", "x" })
                {
                    Digitar(form, "maskedTextBox_endereco_computador", errado);
                    Assert.Equal("ERRO", Texto(form, "maskedTextBox_endereco_computador"));
                    Assert.Equal(247, Campo<int>(form, "rele_address"));
                }

                Digitar(form, "maskedTextBox_tentativas", "120");
                Assert.Equal(120, Campo<int>(form, "tentativas_prog"));
                // 120 is accepted, while 2 and 121 are rejected. The lower bound lies somewhere
                // above 2.
                foreach (var errado in new[] { "2", "121", "x" })
                {
                    Digitar(form, "maskedTextBox_tentativas", errado);
                    Assert.Equal("ERRO", Texto(form, "maskedTextBox_tentativas"));
                    Assert.Equal(120, Campo<int>(form, "tentativas_prog"));
                }

                // The timer interval follows the entered time: 0,5 s gives 250 ms, 0,12 gives 60
                // and 0,1 gives 50. The interval is therefore half the entered time, in
                // milliseconds.
                var timer = Campo<Timer>(form, "timerMain");
                Assert.Equal(1, Campo<ComboBox>(form, "comboBox_seleciona_BPS_computador").SelectedIndex);
                Digitar(form, "maskedTextBox_tempo_retransmissao", "0,5");
                Assert.Equal(250, timer.Interval);
                foreach (var errado in new[] { "0,4", "31", "x" })
                {
                    Digitar(form, "maskedTextBox_tempo_retransmissao", errado);
                    Assert.Equal("ERRO", Texto(form, "maskedTextBox_tempo_retransmissao"));
                    Assert.Equal(250, timer.Interval);
                }
                // Changing the computer's baud-rate index rewrites the time box to 0,12 and lowers
                // the accepted minimum. At index 1, 0,4 is rejected. At index 5, 0,1 passes and
                // 0,09 fails.
                Campo<ComboBox>(form, "comboBox_seleciona_BPS_computador").SelectedIndex = 5;
                Assert.Equal("0,12", Texto(form, "maskedTextBox_tempo_retransmissao"));
                Assert.Equal(60, timer.Interval);
                Digitar(form, "maskedTextBox_tempo_retransmissao", "0,1");
                Assert.Equal(50, timer.Interval);
                Digitar(form, "maskedTextBox_tempo_retransmissao", "0,09");
                Assert.Equal("ERRO", Texto(form, "maskedTextBox_tempo_retransmissao"));
            }
            finally { Fechar(form); }
        }

        [Fact]
        public void EdicaoInt16DosCamposRtc()
        {
            var form = Abrir();
            try
            {
                // 16-bit fields are stored high byte first: 1500 = 0x05DC goes to reg[3] and
                // reg[4], and 4000 = 0x0FA0 goes to reg[17] and reg[18].
                Digitar(form, "maskedTextBox_RTC_RELE", "1500");
                Assert.Equal(new byte[] { 0x05, 0xDC }, new[] { Reg(form)[3], Reg(form)[4] });
                Assert.Equal("1500", Texto(form, "maskedTextBox_RTC_RELE"));
                Digitar(form, "maskedTextBox_RTC_GS", "4000");
                Assert.Equal(new byte[] { 0x0F, 0xA0 }, new[] { Reg(form)[17], Reg(form)[18] });
                // For this field, 99 and 4001 fall outside the accepted range. On a rejected
                // entry, reg[18] keeps 0xA0.
                foreach (var errado in new[] { "99", "4001", "x" })
                {
                    Digitar(form, "maskedTextBox_RTC_GS", errado);
                    Assert.Equal("ERRO", Texto(form, "maskedTextBox_RTC_GS"));
                    Assert.Equal(0xA0, Reg(form)[18]);
                }
            }
            finally { Fechar(form); }
        }

        [Fact]
        public void EdicaoFrac8DeTempo()
        {
            var form = Abrir();
            try
            {
                // The whole part goes in reg[9] and the fraction in reg[10] as n/256: 0,3 × 256 =
                // 76.8, which truncates to 76.
                Digitar(form, "maskedTextBox_DT_F", "2,3");
                // 2 + 76/256: the fraction is truncated to 1/256 steps and shown decoded
                Assert.Equal(new byte[] { 2, 76 }, new[] { Reg(form)[9], Reg(form)[10] });
                Assert.Equal("2,296", Texto(form, "maskedTextBox_DT_F"));
                // For this field, 1,9 and 36,5 are out of range, and reg[10] is left at 76.
                foreach (var errado in new[] { "1,9", "36,5", "x" })
                {
                    Digitar(form, "maskedTextBox_DT_F", errado);
                    Assert.Equal("ERRO", Texto(form, "maskedTextBox_DT_F"));
                    Assert.Equal(76, Reg(form)[10]);
                }
            }
            finally { Fechar(form); }
        }

        [Fact]
        public void EdicaoFrac8ComOff()
        {
            var form = Abrir();
            try
            {
                // 0,5 × 256 = 128, so the pair is {0, 128}, and 128/256 displays back as "0,5".
                Digitar(form, "maskedTextBox_IP_F", "0,5");
                Assert.Equal(new byte[] { 0, 128 }, new[] { Reg(form)[5], Reg(form)[6] });
                Assert.Equal("0,5", Texto(form, "maskedTextBox_IP_F"));
                // "off" is stored as a fixed byte pair. The label showing the value in ISF units
                // is emptied, because there is nothing to scale.
                Digitar(form, "maskedTextBox_IP_F", "off");
                Assert.Equal(new byte[] { 1, 67 }, new[] { Reg(form)[5], Reg(form)[6] });
                Assert.Equal("off", Texto(form, "maskedTextBox_IP_F"));
                Assert.Equal("", Texto(form, "label_IP_F_xISF"));
                // 1,27 is rejected, and reg[6] keeps the value stored for "off".
                Digitar(form, "maskedTextBox_IP_F", "1,27");
                Assert.Equal("ERRO", Texto(form, "maskedTextBox_IP_F"));
                Assert.Equal(67, Reg(form)[6]);
            }
            finally { Fechar(form); }
        }

        [Fact]
        public void CombosGuardamOIndice()
        {
            var form = Abrir();
            try
            {
                // Each combo stores its selected index unchanged in its register byte: index 2
                // goes to reg[7], 9 to reg[25] and 2 to reg[29].
                Campo<ComboBox>(form, "comboBox_CURVA_F").SelectedIndex = 2;
                Campo<ComboBox>(form, "comboBox_BPS").SelectedIndex = 9;
                Campo<ComboBox>(form, "comboBox_StopBit").SelectedIndex = 2;
                Assert.Equal(2, Reg(form)[7]);
                Assert.Equal(9, Reg(form)[25]);
                Assert.Equal(2, Reg(form)[29]);
            }
            finally { Fechar(form); }
        }

        [Fact]
        public void LerArquivoDeFabricaPreencheOsCampos()
        {
            // Reads the factory file and checks the value each control shows. It then alters the
            // file's identifier byte and checks the rejection message.
            var form = Abrir();
            try
            {
                // A read-only file, as on a read-only medium (root passes file modes, not this).
                File.Copy(Fabrica, "fabrica.rcf");
                // The bind mount is removed in `finally`, so `fabrica.rcf` does not stay read-only
                // even if reading throws.
                Process.Start("sh", "-c 'mount --bind fabrica.rcf fabrica.rcf && mount -o remount,ro,bind fabrica.rcf'").WaitForExit();
                try { LerArquivo(form, "fabrica.rcf"); }
                finally { Process.Start("umount", "fabrica.rcf").WaitForExit(); }
                // The check goes through `Esperar` with a condition whose result must be true,
                // rather than reading the box right after the click.
                Assert.True(Esperar(() => Texto(form, "maskedTextBox_RTC_RELE") == "500"));
                Assert.Equal("Aguardando comando", Texto(form, "textBox_mensagens"));
                Assert.Equal("1", Texto(form, "maskedTextBox_IP_F"));
                // The label shows the value in ISF units: the pickup of 1 gives 500, which matches
                // the current-transformer ratio of 500. Likewise, 0,5 gives 50 next to a ratio of
                // 100.
                Assert.Equal("500", Texto(form, "label_IP_F_xISF"));
                Assert.Equal(0, Campo<ComboBox>(form, "comboBox_CURVA_F").SelectedIndex);
                Assert.Equal("10", Texto(form, "maskedTextBox_DT_F"));
                Assert.Equal("4", Texto(form, "maskedTextBox_IP_DEF_F"));
                Assert.Equal("0,5", Texto(form, "maskedTextBox_T_DEF_F"));
                Assert.Equal("8", Texto(form, "maskedTextBox_I_INST_F"));
                Assert.Equal("100", Texto(form, "maskedTextBox_RTC_GS"));
                Assert.Equal("0,5", Texto(form, "maskedTextBox_IP_DEF_N"));
                Assert.Equal("50", Texto(form, "label_IP_DEF_N_xISG"));
                Assert.Equal("0,5", Texto(form, "maskedTextBox_T_DEF_N"));
                Assert.Equal("off", Texto(form, "maskedTextBox_61"));
                Assert.Equal(4, Campo<ComboBox>(form, "comboBox_BPS").SelectedIndex);
                Assert.Equal("1", Texto(form, "maskedTextBox_endereco_rede"));
                Assert.Equal(1, Campo<ComboBox>(form, "comboBox_StopBit").SelectedIndex);
                Assert.True(Campo<CheckBox>(form, "checkBox_Prog_Hbl").Checked);
                Assert.True(Campo<Control>(form, "carregar_config_icone").Enabled);

                var outro = File.ReadAllBytes(Fabrica);
                // The factory file has 0x44 at byte 1, as the written header in the write test
                // shows. Changing it to 0x45 must make the read fail with the identifier message.
                outro[1] = 0x45;
                File.WriteAllBytes("outro.rcf", outro);
                LerArquivo(form, "outro.rcf");
                Assert.True(Esperar(() => Texto(form, "textBox_mensagens") == "Identificador de arquivo não compatível com o mURP1501  "));
            }
            finally { Fechar(form); }
        }

        [Fact]
        public void GravarArquivoRcfETxt()
        {
            // Loads the factory file, edits one field and saves. It then checks the binary layout
            // and the text export, and finally reloads the file in a new form.
            var form = Abrir();
            try
            {
                File.Copy(Fabrica, "fabrica.rcf");
                LerArquivo(form, "fabrica.rcf");
                Assert.True(Esperar(() => Texto(form, "maskedTextBox_RTC_RELE") == "500"));
                Digitar(form, "maskedTextBox_RTC_RELE", "1500");
                ResponderDialogo("Gravar arquivo de configuração", Path.GetFullPath("novo.rcf"));
                Clicar(form, "button_gravar_arquivo_icone");
                // The test waits for the .txt file because both files come from one save. Its
                // presence marks the end of the write.
                Assert.True(Esperar(() => File.Exists("novo.txt")));

                var rcf = File.ReadAllBytes("novo.rcf");
                // Layout: 4 header bytes, a 9-character ASCII version at offsets 4–12, then the
                // register image from offset 13. That gives 76 − 13 = 63 register bytes.
                Assert.Equal(76, rcf.Length);
                Assert.Equal(new byte[] { 0x00, 0x44, 0x05, 0x14 }, rcf.Take(4));
                Assert.Equal("1.0.0.004", Encoding.ASCII.GetString(rcf, 4, 9));
                Assert.Equal(Reg(form), rcf.Skip(13));
                // The register at reg[3] lands at rcf[13 + 3] = rcf[16]. The bytes 0x05, 0xDC hold
                // the 1500 just typed.
                Assert.Equal(new byte[] { 0x05, 0xDC }, new[] { rcf[16], rcf[17] });
                var txt = File.ReadAllText("novo.txt");
                // The text export writes one `;;name;value` line per field, ending in CRLF. "off"
                // is written as the word itself, not as its stored bytes.
                Assert.Contains(";;ISF;1500\r\n", txt);
                Assert.Contains(";;ISG;100\r\n", txt);
                Assert.Contains(";;61;off\r\n", txt);

                // A .txt name, which the dialog offers: the binary file still goes to .rcf.
                ResponderDialogo("Gravar arquivo de configuração", Path.GetFullPath("copia.txt"));
                Clicar(form, "button_gravar_arquivo_icone");
                // The binary written under the .txt name matches the first save byte for byte.
                Assert.Equal(rcf, File.ReadAllBytes("copia.rcf"));
                Assert.Contains(";;ISF;1500\r\n", File.ReadAllText("copia.txt"));
            }
            finally { Fechar(form); }

            // The second form is opened with `Mostrar` after the first one has closed. This shows
            // that the saved values come from the file, not from leftover form state.
            var segundo = Mostrar();
            try
            {
                LerArquivo(segundo, "novo.rcf");
                Assert.True(Esperar(() => Texto(segundo, "maskedTextBox_RTC_RELE") == "1500"));
                // Fields not edited before saving keep their factory values after the round trip.
                Assert.Equal("8", Texto(segundo, "maskedTextBox_I_INST_F"));
            }
            finally { Fechar(segundo); }
        }
    }
}
