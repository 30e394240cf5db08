/*
 * Runs the form's own buttons against the Python relay script and checks what the form shows once
 * each exchange ends. Each test presets the script's registers and coils, opens the form with the
 * terms accepted in a fresh folder, and points the port combo at the script's link. Concluir then
 * waits for the closing message and the closed port before anything is asserted. Writes are
 * checked by reading them back.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Samples.SerialTest;
using Xunit;
using static SerialmURP_CP.Tests.Programa;

namespace SerialmURP_CP.Tests
{
    public class ReleTests
    {
        static MainForm AbrirNo(Rele rele)
        {
            var form = Abrir();
            Porta(form, rele.Caminho);
            return form;
        }

        /// <summary>
        /// True means red. The red channel must be above 200 in either state, and green below 100
        /// marks red. An image that is not a Bitmap, or a colour low in red, fails the test instead
        /// of returning false.
        /// </summary>
        static bool Vermelho(MainForm form, string botao)
        {
            Color cor = ((Bitmap)Campo<Button>(form, botao).Image).GetPixel(6, 6);
            Assert.True(cor.R > 200, botao);
            return cor.G < 100;
        }

        static void LerMedidas(MainForm form)
        {
            Clicar(form, "button_ler_medidas_sinalizacoes_6104_7104");
            Assert.True(Concluir(form));
        }

        [Fact]
        public void LerReleMostraAsConfiguracoesDoRele()
        {
            // RTC 600, I 0.5, curve EI, relay 19200 bps at address 7 with 2 stop bits
            using (var rele = new Rele("--reg 0=600 --reg 1=0x0080 --reg 2=0x0200 --reg 11=0x0600 --reg 12=0x0700 --reg 13=0x0200"))
            {
                var form = AbrirNo(rele);
                try
                {
                    LerRele(form);
                    // From the presets: register 0 gives RTC 600. Register 1, 0x0080 or 0.5 A,
                    // shows as "0,5" and as 300 primary amperes (0.5 × 600). The high bytes of
                    // registers 11, 12 and 13 give BPS index 6, address 7 and stop-bit index 2.
                    // The other expected values come from registers left unpreset.
                    Assert.Equal("S68", Texto(form, "textBox_reg136_tipo"));
                    Assert.Equal("600", Texto(form, "maskedTextBox_RTC_RELE"));
                    Assert.Equal("0,5", Texto(form, "maskedTextBox_IP_F"));
                    Assert.Equal("300", Texto(form, "label_IP_F_xISF"));
                    Assert.Equal(2, Campo<ComboBox>(form, "comboBox_CURVA_F").SelectedIndex);
                    Assert.Equal("10", Texto(form, "maskedTextBox_DT_F"));
                    Assert.Equal("off", Texto(form, "maskedTextBox_61"));
                    Assert.Equal("100", Texto(form, "maskedTextBox_RTC_GS"));
                    Assert.Equal(6, Campo<ComboBox>(form, "comboBox_BPS").SelectedIndex);
                    Assert.Equal("7", Texto(form, "maskedTextBox_endereco_rede"));
                    Assert.Equal(2, Campo<ComboBox>(form, "comboBox_StopBit").SelectedIndex);
                    // Register 14 is not preset here. With --reg 14=0, as in the next test, this
                    // box reads unchecked.
                    Assert.True(Campo<CheckBox>(form, "checkBox_Prog_Hbl").Checked);
                }
                finally { Fechar(form); }
            }
        }
    
        [Fact]
        public void GravarReleEscreveOQueOCampoMostra()
        {
            using (var rele = new Rele())
            {
                var form = AbrirNo(rele);
                try
                {
                    LerRele(form);
                    // Decimals are typed and shown with a comma, and "0,5" is read back unchanged
                    // below.
                    Digitar(form, "maskedTextBox_RTC_RELE", "800");
                    Digitar(form, "maskedTextBox_T_DEF_N", "0,5");
                    Clicar(form, "carregar_config_icone");
                    Assert.True(Concluir(form));
                }
                finally { Fechar(form); }

                // A second form in a new working folder shows that the values came from the relay,
                // not from the first form.
                var outro = AbrirNo(rele);
                try
                {
                    LerRele(outro);
                    Assert.Equal("800", Texto(outro, "maskedTextBox_RTC_RELE"));
                    Assert.Equal("0,5", Texto(outro, "maskedTextBox_T_DEF_N"));
                }
                finally { Fechar(outro); }
            }
        }

        [Fact]
        public void GravarReleComProgHblDesligadoNaoEscreve()
        {
            using (var rele = new Rele("--reg 14=0"))
            {
                var form = AbrirNo(rele);
                try
                {
                    // There is no read first. With register 14 at 0, the write ends on the Prog
                    // Hbl message instead of "Aguardando comando".
                    Digitar(form, "maskedTextBox_RTC_RELE", "800");
                    Clicar(form, "carregar_config_icone");
                    Assert.True(Concluir(form, "Programação através da serial (Prog Hbl) desativada"));
                    LerRele(form);
                    // RTC is still 500, the script's unpreset value (see the measurement test), so
                    // the 800 was never written.
                    Assert.Equal("500", Texto(form, "maskedTextBox_RTC_RELE"));
                    Assert.False(Campo<CheckBox>(form, "checkBox_Prog_Hbl").Checked);
                }
                finally { Fechar(form); }
            }
        }

        [Fact]
        public void ErrosDeIdentificadorEDePorta()
        {
            using (var rele = new Rele("--reg 0x88=0x0045"))
            {
                var form = AbrirNo(rele);
                try
                {
                    // With register 0x88 preset, the read stops before any field is filled. The
                    // expected message ends in two spaces, and Concluir compares it exactly.
                    Clicar(form, "ler_config_icone");
                    Assert.True(Concluir(form, "Identificador não corresponde ao mURP1501  "));
                    Assert.Equal("", Texto(form, "maskedTextBox_RTC_RELE"));

                    // A port path that does not exist makes the measurement read end on the
                    // no-response message, and the read button is enabled again afterwards.
                    Porta(form, rele.Caminho + "_inexistente");
                    Clicar(form, "button_ler_medidas_sinalizacoes_6104_7104");
                    Assert.True(Concluir(form, NaoResponde));
                    Assert.True(Campo<Control>(form, "ler_config_icone").Enabled);
                }
                finally { Fechar(form); }
            }
        }

        [Fact]
        public void MedidasEmAmperesPrimariosESinalizacoes()
        {
            // RTC 500 and RTC_GS 100 (factory); IA 2.5 A, IB 1 A, IC 0.5 A, IG 1 A, maxima 3 A and 2 A
            using (var rele = new Rele("--reg 0x80=0x0280 --reg 0x81=0x0100 --reg 0x82=0x0080 --reg 0x83=0x0100 --reg 0x84=0x0300 --reg 0x87=0x0200 --coil 0=1 --coil 9=1 --coil 12=1 --coil 18=1"))
            {
                var form = AbrirNo(rele);
                try
                {
                    LerMedidas(form);
                    // Registers hold amperes times 256, so 0x0280 is 2.5 A. The expected values
                    // are secondary amperes times RTC/5: 2.5 × 500/5 = 250 for IA, and with RTC_GS
                    // 100, 1 × 100/5 = 20 for IG and 2 × 100/5 = 40 for its maximum.
                    Assert.Equal("250", Texto(form, "textBox_leitura_IA"));
                    Assert.Equal("100", Texto(form, "textBox_leitura_IB"));
                    Assert.Equal("50", Texto(form, "textBox_leitura_IC"));
                    Assert.Equal("20", Texto(form, "textBox_leitura_IG"));
                    Assert.Equal("300", Texto(form, "textBox_leitura_max_IA"));
                    Assert.Equal("40", Texto(form, "textBox_leitura_max_IG"));
                    // Only coils 0, 9, 12 and 18 are set, so each indicator expected red comes
                    // from one of them and the others must stay not red.
                    Assert.True(Vermelho(form, "button_coil_TRIP_LONG_IA"));
                    Assert.False(Vermelho(form, "button_coil_TRIP_LONG_IB"));
                    Assert.True(Vermelho(form, "button_coil_TRIP_INST_IC"));
                    Assert.False(Vermelho(form, "button_saida_disparo"));
                    Assert.True(Vermelho(form, "button_saida_NA1"));
                    Assert.False(Vermelho(form, "button_saida_NA2"));
                    Assert.False(Vermelho(form, "button_coil_entrada_XB1"));
                    Assert.True(Vermelho(form, "button_coil_entrada_XB3"));
                }
                finally { Fechar(form); }
            }
        }

        [Fact]
        public void LeituraCiclicaRepeteAteDesmarcar()
        {
            using (var rele = new Rele("--reg 0x80=0x0100"))
            {
                var form = AbrirNo(rele);
                try
                {
                    Campo<TabControl>(form, "tabControl").SelectedTab = Campo<TabPage>(form, "tabPage_medicoes");
                    Clicar(form, "checkBox_ciclico");
                    // 0x0100 is 1 A, shown as 1 × 500/5 = 100. While cycling, the one-shot read
                    // button must stay disabled.
                    Assert.True(Esperar(() => Texto(form, "textBox_leitura_IA") == "100"));
                    Assert.False(Campo<Control>(form, "button_ler_medidas_sinalizacoes_6104_7104").Enabled);
                    for (int i = 0; i < 2; i++)
                    {
                        // Blanking the field and waiting for 100 again, twice, shows the reads
                        // repeat and do not run only once.
                        Campo<TextBox>(form, "textBox_leitura_IA").Text = "";
                        Assert.True(Esperar(() => Texto(form, "textBox_leitura_IA") == "100"));
                    }
                    // The second click unticks the box. After the last exchange ends, timerMain
                    // must be stopped and every listed control enabled again.
                    Clicar(form, "checkBox_ciclico");
                    Assert.True(Concluir(form));
                    Assert.False(Campo<Timer>(form, "timerMain").Enabled);
                    foreach (var nome in new[] { "button_ler_medidas_sinalizacoes_6104_7104", "groupBox_comando_remoto_rele", "groupBox_rearme_reset", "carregar_config_icone", "ler_config_icone" })
                        Assert.True(Campo<Control>(form, nome).Enabled, nome);
                }
                finally { Fechar(form); }
            }
        }

        [Fact]
        public void SaidasRemotasNA3ENA4()
        {
            using (var rele = new Rele())
            {
                var form = AbrirNo(rele);
                try
                {
                    // Each click toggles the box and sends its command, and Concluir waits before
                    // the indicators are checked. NA3 and NA4 are set and cleared one at a time,
                    // so clearing NA3 leaves NA4 red.
                    Clicar(form, "checkBox_NA3");
                    Assert.True(Concluir(form));
                    Assert.True(Vermelho(form, "button_saida_NA3"));
                    Assert.False(Vermelho(form, "button_saida_NA4"));
                    Clicar(form, "checkBox_NA4");
                    Assert.True(Concluir(form));
                    Assert.True(Vermelho(form, "button_saida_NA4"));
                    Clicar(form, "checkBox_NA3");
                    Assert.True(Concluir(form));
                    Assert.False(Vermelho(form, "button_saida_NA3"));
                    Assert.True(Vermelho(form, "button_saida_NA4"));
                }
                finally { Fechar(form); }
            }
        }

        [Fact]
        public void RearmeDeBandeirolasEDeMaximos()
        {
            using (var rele = new Rele("--reg 0x80=0x0100 --reg 0x84=0x0500 --coil 3=1 --coil 11=1 --coil 12=1"))
            {
                var form = AbrirNo(rele);
                try
                {
                    LerMedidas(form);
                    Assert.True(Vermelho(form, "button_coil_TRIP_SHORT_IA"));
                    // The maximum preset as 0x0500, 5 A, shows as 500.
                    Assert.Equal("500", Texto(form, "textBox_leitura_max_IA"));

                    // Resetting the flags clears the trip indicator and the trip output but leaves
                    // output NA1 and the stored maximum as they were.
                    Clicar(form, "button_reset_bandeirolas");
                    Assert.True(Concluir(form));
                    Assert.False(Vermelho(form, "button_coil_TRIP_SHORT_IA"));
                    Assert.False(Vermelho(form, "button_saida_disparo"));
                    Assert.True(Vermelho(form, "button_saida_NA1"));
                    Assert.Equal("500", Texto(form, "textBox_leitura_max_IA"));

                    // Resetting the maxima brings the maximum down to the present IA, 1 A, shown
                    // as 100.
                    Clicar(form, "button_rearme_max_min");
                    Assert.True(Concluir(form));
                    Assert.Equal("100", Texto(form, "textBox_leitura_max_IA"));
                }
                finally { Fechar(form); }
            }
        }
    }
}
