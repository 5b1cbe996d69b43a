using System;
using Microsoft.Win32;
namespace Cacadeira
{
    /// <summary>
    /// registo reads the registration of the game, a code kept in the registry under
    /// HKEY_CURRENT_USER\Software\Cacadeira, value Registo
    /// </summary>
    public class registo
    {
        /// <summary>
        /// Indica se o jogo está registado, isto é, se há um código de registo guardado
        /// </summary>
        public bool isRegistered()
        {
            using (RegistryKey chave = Registry.CurrentUser.OpenSubKey(@"Software\Cacadeira"))
            {
                return chave != null && Convert.ToString(chave.GetValue("Registo")) != "";
            }
        }
    }
}
