// Stand-in for the phone's accelerometer library, a device this machine does not have.
// GSENSOR_READINGS names a text file of readings, one "x y z" a line in m/s² (9.8 is one g);
// without it there is no sensor, as on a phone that has none.
using System;
using System.Globalization;
using System.IO;

namespace Sensors
{
    /// <summary>
    /// GVector is one reading of the accelerometer, in m/s² on each axis
    /// </summary>
    public struct GVector
    {
        public double x;
        public double y;
        public double z;
    }

    /// <summary>
    /// IGSensor is the accelerometer itself, read one vector at a time
    /// </summary>
    public interface IGSensor : IDisposable
    {
        GVector GetGVector();
    }

    /// <summary>
    /// GSensorFactory opens the accelerometer of the device
    /// </summary>
    public static class GSensorFactory
    {
        /// <summary>
        /// Abre o sensor que lê as leituras do ficheiro GSENSOR_READINGS; sem ele não há sensor
        /// </summary>
        public static IGSensor CreateGSensor()
        {
            string ficheiro = Environment.GetEnvironmentVariable("GSENSOR_READINGS");
            if (string.IsNullOrEmpty(ficheiro))
            {
                throw new NotSupportedException("This device has no accelerometer (GSENSOR_READINGS is not set)");
            }
            return new FileGSensor(File.ReadAllLines(ficheiro));
        }
    }

    /// <summary>
    /// FileGSensor gives the readings in order, one a call, and the last one again once all are used
    /// </summary>
    class FileGSensor : IGSensor
    {
        private string[] linhas;
        private int lidas;

        public FileGSensor(string[] linhas)
        {
            this.linhas = Array.FindAll(linhas, linha => linha.Trim().Length > 0);
        }

        public GVector GetGVector()
        {
            if (linhas == null)
            {
                throw new ObjectDisposedException("IGSensor");
            }
            string[] eixos = linhas[Math.Min(lidas, linhas.Length - 1)].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            lidas++;
            GVector vector;
            vector.x = double.Parse(eixos[0], CultureInfo.InvariantCulture);
            vector.y = double.Parse(eixos[1], CultureInfo.InvariantCulture);
            vector.z = double.Parse(eixos[2], CultureInfo.InvariantCulture);
            return vector;
        }

        public void Dispose()
        {
            linhas = null;
        }
    }
}
