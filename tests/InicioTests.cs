/*
 * Checks the form's first start with no .ini file in the working folder: the terms tab is
 * selected, both terms buttons are visible, the waiting message flashes, the reading controls stay
 * disabled, and the factory .rcf file is written from the embedded resource. Accepting the terms
 * writes the .ini and enables reading. A form started afterwards in the same folder skips the
 * terms.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Samples.SerialTest;
using Xunit;
using static SerialmURP_CP.Tests.Programa;

namespace SerialmURP_CP.Tests
{
    public class InicioTests
    {
        [Fact]
        public void PrimeiroInicioMostraOTermoEGravaOArquivoDeFabrica()
        {
            var form = Abrir(aceito: false);
            try
            {
                Assert.Same(Campo<TabPage>(form, "tabPage_termo"), Campo<TabControl>(form, "tabControl").SelectedTab);
                Assert.True(Campo<Button>(form, "button_aceita_termo").Visible);
                Assert.True(Campo<Button>(form, "button_nao_aceita_termo").Visible);
                Assert.Equal("AGUARDANDO TERMO DE RESPONSABILIDADE", Texto(form, "textBox_mensagens"));
                // These four controls stay disabled until the terms are accepted, and the next
                // test checks that accepting enables them.
                foreach (var nome in new[] { "ler_config_icone", "button_ler_arquivo_icone", "button_ler_medidas_sinalizacoes_6104_7104", "checkBox_ciclico" })
                    Assert.False(Campo<Control>(form, nome).Enabled, nome);
                var mensagens = Campo<TextBox>(form, "textBox_mensagens");
                Color antes = mensagens.BackColor;
                // Only the pumped message loop can change the colour here. The wait lasts up to 3
                // seconds and passes on any change from the colour first seen.
                Assert.True(Esperar(() => mensagens.BackColor != antes, 3000), "a mensagem não pisca");

                Assert.True(Directory.Exists("c:\\Calvano\\mURP1501"));
                // The resource property is non-public, so it is reached by reflection. The file on
                // disk must match it byte for byte, and both are 76 bytes long.
                var recurso = (byte[])typeof(MainForm).Assembly.GetType("SerialmURP_CP.Properties.Resources")
                    .GetProperty("mURP1501_default", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.Equal(76, recurso.Length);
                Assert.Equal(recurso, File.ReadAllBytes("c:\\Calvano\\mURP1501\\mURP1501_default.rcf"));
            }
            finally { Fechar(form); }
        }

        [Fact]
        public void AceitoGravaOIniELiberaALeitura()
        {
            var form = Abrir(aceito: false);
            try
            {
                Clicar(form, "button_aceita_termo");
                Assert.True(File.Exists("c:\\Calvano\\mURP1501\\mURP1501.ini"));
                foreach (var nome in new[] { "ler_config_icone", "button_ler_arquivo_icone", "button_ler_medidas_sinalizacoes_6104_7104", "checkBox_ciclico" })
                    Assert.True(Campo<Control>(form, nome).Enabled, nome);
                Assert.Same(Campo<TabPage>(form, "tabPage_configuracoes"), Campo<TabControl>(form, "tabControl").SelectedTab);
            }
            finally { Fechar(form); }

            // Mostrar, unlike Abrir, keeps the working folder. This form therefore finds the .ini
            // just written and starts past the terms.
            var segundo = Mostrar();
            try
            {
                Assert.Equal("Para iniciar uma programação, ler rele ou arquivo", Texto(segundo, "textBox_mensagens"));
                Assert.False(Campo<Button>(segundo, "button_aceita_termo").Visible);
                Assert.Same(Campo<TabPage>(segundo, "tabPage_configuracoes"), Campo<TabControl>(segundo, "tabControl").SelectedTab);
                Assert.True(Campo<Control>(segundo, "ler_config_icone").Enabled);
            }
            finally { Fechar(segundo); }
        }
    }
}
