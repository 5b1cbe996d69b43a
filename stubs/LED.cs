// Stand-in for the phone's notification LED and vibrator, a device this machine does not have.
// Each call writes what the device would do on standard output, one line a call.
using System;

namespace Util
{
    /// <summary>
    /// LED drives the notification light and the vibrator of the phone
    /// </summary>
    public class LED
    {
        public enum Status { OFF, ON }

        /// <summary>
        /// Acende ou apaga o LED
        /// </summary>
        public void SetLedStatus(Status status)
        {
            Console.WriteLine("LED " + status);
        }

        /// <summary>
        /// Faz vibrar o telefone durante ms milissegundos
        /// </summary>
        public void Vibrate(int ms)
        {
            Console.WriteLine("vibrate " + ms + " ms");
        }
    }
}
