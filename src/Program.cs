using System;
using System.Windows.Forms;
namespace Cacadeira
{
    /// <summary>
    /// Program starts the game with the weapon/ item chosen by the user
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Abre o form da arma/ item cujo número (1 a 12) é o primeiro argumento
        /// </summary>
        /// <param name="args">o número da arma/ item</param>
        [STAThread]
        static void Main(string[] args)
        {
            BounceForm form = new BounceForm(int.Parse(args[0]), new registo().isRegistered());
            // The constructor disposes a form that is unpaid or not registered: the program then ends.
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }
}
