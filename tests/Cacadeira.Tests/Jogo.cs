using System;
using System.IO;
using System.Media;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cacadeira.Tests
{
    /// <summary>
    /// Jogo opens a BounceForm as the program does and drives it through its own handlers:
    /// touches, timer ticks and menu clicks. What the LED stand-in writes is kept in Saida.
    /// </summary>
    public class Jogo : IDisposable
    {
        protected BounceForm form;
        private readonly StringWriter saida = new StringWriter();
        private readonly TextWriter saidaSincronizada;
        private readonly TextWriter consola = Console.Out;
        private string leituras;

        public Jogo()
        {
            // The LED stand-in writes from other threads too: reads take the writer's own lock.
            saidaSincronizada = TextWriter.Synchronized(saida);
            Console.SetOut(saidaSincronizada);
        }

        /// <summary>
        /// Opens a paid game of item arma, registered first, with the accelerometer giving leituras
        /// ("x y z" each) when there are any.
        /// </summary>
        protected void Abre(int arma, params string[] leituras)
        {
            Regista(true);
            if (leituras.Length > 0)
            {
                this.leituras = Path.GetTempFileName();
                File.WriteAllLines(this.leituras, leituras);
                Environment.SetEnvironmentVariable("GSENSOR_READINGS", this.leituras);
            }
            form = new BounceForm(arma, true);
            form.Show();
        }

        protected static void Regista(bool registado)
        {
            if (registado)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Cacadeira").SetValue("Registo", "test");
            }
            else
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Cacadeira", false);
            }
        }

        protected void Chama(string metodo)
        {
            MethodInfo m = typeof(BounceForm).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic);
            object e = metodo.StartsWith("BounceForm_Mouse") ? new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) : EventArgs.Empty;
            // A person acts some ms apart: Mono's player crashes when a sound that is still loading
            // or stopping is played again at once.
            Thread.Sleep(50);
            m.Invoke(form, new object[] { form, e });
        }

        protected void Toca() { Chama("BounceForm_MouseDown"); }
        protected void Larga() { Chama("BounceForm_MouseUp"); }
        protected void Tick() { Chama("_frameTimer_Tick"); }

        /// <summary>
        /// One tick for each state given, and the state after each tick must be that one
        /// </summary>
        protected void Ticks(params int[] estados)
        {
            foreach (int estado in estados)
            {
                Tick();
                Assert.Equal(estado, Estado);
            }
        }

        protected T Campo<T>(string nome)
        {
            return (T)typeof(BounceForm).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        protected int Estado { get { return Campo<int>("estado"); } }
        protected System.Windows.Forms.Timer Timer { get { return Campo<System.Windows.Forms.Timer>("timer"); } }
        protected string Menu1 { get { return form.Menu.MenuItems[1].Text; } }

        /// <summary>
        /// Paints what is pending and waits for the line (a vibration starts on its own thread)
        /// </summary>
        protected void Pinta(string linha)
        {
            form.Update();
            Assert.True(SpinWait.SpinUntil(() => Saida.Contains(linha), 2000), "no \"" + linha + "\" in: " + Saida);
        }

        protected string Saida
        {
            get
            {
                lock (saidaSincronizada)
                {
                    return saida.ToString();
                }
            }
        }

        public void Dispose()
        {
            if (form != null)
            {
                // A looping sound goes on in this process until it is stopped.
                Campo<SoundPlayer>("som")?.Stop();
                Campo<SoundPlayer>("som1")?.Stop();
                form.Dispose();
            }
            Environment.SetEnvironmentVariable("GSENSOR_READINGS", null);
            if (leituras != null)
            {
                File.Delete(leituras);
            }
            Regista(false);
            Console.SetOut(consola);
        }
    }
}
