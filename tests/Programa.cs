using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Samples.SerialTest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialmURP_CP.Tests
{
    /// <summary>
    /// Runs the form as Main does, in a working folder of its own (the program's paths are
    /// relative file names here), and reaches its private controls and fields by name.
    /// </summary>
    static class Programa
    {
        public const string NaoResponde = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
        public static readonly string Raiz = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        const BindingFlags Membros = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string NovaPasta()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "serialmurp_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            Environment.CurrentDirectory = pasta;
            return pasta;
        }

        /// <summary>Starts the form in a new working folder, the terms already accepted unless told.</summary>
        public static MainForm Abrir(bool aceito = true, Action<MainForm> antes = null)
        {
            NovaPasta();
            if (aceito) File.WriteAllBytes("c:\\Calvano\\mURP1501\\mURP1501.ini", new byte[] { 165, 0, 0, 0 });
            return Mostrar(antes);
        }

        /// <summary>Starts the form in the present working folder.</summary>
        public static MainForm Mostrar(Action<MainForm> antes = null)
        {
            var form = new MainForm();
            if (antes != null) antes(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Fechar(MainForm form)
        {
            form.Close();
            form.Dispose();
            Application.DoEvents();
        }

        public static T Campo<T>(object objeto, string nome)
        {
            return (T)objeto.GetType().GetField(nome, Membros).GetValue(objeto);
        }

        public static string Texto(MainForm form, string controle)
        {
            return Campo<Control>(form, controle).Text;
        }

        public static void Chamar(object objeto, string metodo)
        {
            objeto.GetType().GetMethod(metodo, Membros).Invoke(objeto, null);
        }

        /// <summary>Clicks a control as the user does: its own OnClick (a check box toggles first).</summary>
        public static void Clicar(MainForm form, string controle)
        {
            Control c = Campo<Control>(form, controle);
            typeof(Control).GetMethod("OnClick", Membros).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Types a value and raises TypeValidationCompleted as .NET Framework does when the field is
        /// validated (Mono never raises it: shared/NOTES.md).
        /// </summary>
        public static void Digitar(MainForm form, string controle, string texto)
        {
            var box = Campo<MaskedTextBox>(form, controle);
            box.Text = texto;
            var key = typeof(MaskedTextBox).GetField("TypeValidationCompletedEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            ((TypeValidationEventHandler)events[key])?.Invoke(box, new TypeValidationEventArgs(typeof(decimal), true, null, ""));
        }

        /// <summary>Points the form's port at a path, through the port combo as the user picks it.</summary>
        public static void Porta(MainForm form, string caminho)
        {
            var combo = Campo<ComboBox>(form, "comboBox_seleciona_com");
            combo.Items.Add(caminho);
            combo.SelectedItem = caminho;
        }

        /// <summary>
        /// Answers the next file dialog titled so as the user does: types the path in its file
        /// name box and presses Open or Save (under Mono the dialog is a form in OpenForms).
        /// </summary>
        public static void ResponderDialogo(string titulo, string caminho)
        {
            var relogio = new System.Windows.Forms.Timer { Interval = 200 };
            relogio.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Text != titulo) continue;
                    relogio.Stop();
                    foreach (Control c in f.Controls)
                        if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = caminho;
                    foreach (Control c in f.Controls)
                        if (c is Button && (c.Text == "Open" || c.Text == "Save")) ((Button)c).PerformClick();
                    return;
                }
            };
            relogio.Start();
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool Esperar(Func<bool> condicao, int ms = 20000)
        {
            var relogio = Stopwatch.StartNew();
            while (!condicao())
            {
                if (relogio.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>Reads the relay's settings with the form's own button, to the end of the exchange.</summary>
        public static void LerRele(MainForm form)
        {
            Clicar(form, "ler_config_icone");
            Assert.True(Concluir(form));
        }

        /// <summary>Pumps until the exchange in course ends (the form closes the port).</summary>
        public static bool Concluir(MainForm form, string mensagem = "Aguardando comando")
        {
            return Esperar(() =>
            {
                var modbus = Campo<Serial_modbus>(form, "modbus");
                return Texto(form, "textBox_mensagens") == mensagem && (modbus == null || !modbus.IsOpen);
            });
        }
    }
}
