using System;
using System.Threading;
using Sensors;
using Xunit;

namespace Cacadeira.Tests
{
    /// <summary>
    /// Shakes: the accelerometer stand-in gives the readings in order, one a tick. Each item's
    /// threshold is passed by one reading under it and one over it.
    /// </summary>
    public class SensorTests : Jogo
    {
        /// <summary>
        /// Rest is -9.8 m/s² on y, one g.
        /// </summary>
        const string Repouso = "0 -9.8 0";

        [Fact]
        public void Sensor_FailedReadingDisposesTheSensorAndCreatesItAgain()
        {
            // The text line makes double.Parse throw; after one tick the form holds a new sensor
            // and the old one is disposed.
            Abre(1, Repouso, "not a reading");
            Assert.True(Campo<bool>("useGSensor"));
            IGSensor antes = Campo<IGSensor>("sensor");
            Tick();
            Assert.NotSame(antes, Campo<IGSensor>("sensor"));
            Assert.Throws<ObjectDisposedException>(() => antes.GetGVector());
        }

        [Fact]
        public void Pistol_ShakesPastTheYAndXThresholdsStepTheStates()
        {
            // In each pair the second value crosses the threshold: y -16 gives 1, y 16 gives 2,
            // and x -14 with y -5 gives 3, while x -14 with y -15 does not.
            Abre(1, Repouso, "0 -14 0", "0 -16 0", "0 14 0", "0 16 0", "-13 -5 0", "-14 -15 0", "-14 -5 0");
            Ticks(0, 1, 1, 2, 2, 2, 3);
            Pinta("vibrate 250 ms");
            Assert.Equal(0, Estado);
        }

        [Fact]
        public void Uzi_FiresWhileYSwingsAndStopsWhenHeldStill()
        {
            // Large steps in y keep estado at 1, and the small steps with x near 9.6 return it to
            // 0.
            Abre(2, "9.8 0 0", "9.8 4 0", "9.8 6 0", "9.6 0.5 0", "9.6 1.5 0", "5 8 0");
            Ticks(1, 1, 1, 0, 0);
        }

        [Theory]
        [InlineData(3)]
        [InlineData(7)]
        public void WhipAndSlap_HitOver2_2gForOneTick(int arma)
        {
            // 2.2 g is 21.56 m/s², between the two readings, and the hit shows for one tick only.
            Abre(arma, Repouso, "0 -21 0", "0 -22 0");
            Ticks(0, 1, 0);
        }

        [Fact]
        public void Boxing_PunchSwingsXTheHandsWayPastTheThreshold()
        {
            Abre(4, Repouso, "2 -9.8 0", "-1 -9.8 0", "2 -9.8 0", "-3 -9.8 0");
            // Only the swing from x 2 to -3 gives 1; the swing from 2 to -1 does not.
            Ticks(0, 0, 0, 1, 0);
        }

        [Fact]
        public void Sabre_SwingsOver1_2gAtMostEvery0_3sAndClashesBackUnder1_6g()
        {
            // 1.2 g is 11.76 m/s² and 1.6 g is 15.68 m/s², so -11 and -12, then -16 and -15,
            // straddle them. The 350 ms sleep lets the 0.3 s spacing pass before the first swing.
            Abre(5, Repouso, "0 -11 0", "0 -12 0", "0 -20 0", "0 -16 0", "0 -15 0");
            Thread.Sleep(350);
            DateTime aberto = Campo<DateTime>("datetime_sabre");
            Tick();
            Assert.Equal(aberto, Campo<DateTime>("datetime_sabre"));
            Tick();
            DateTime golpe = Campo<DateTime>("datetime_sabre");
            Assert.NotEqual(aberto, golpe);
            // The -20 reading comes within 0.3 s of the swing, so the swing time stays as it was.
            Ticks(1);
            Assert.Equal(golpe, Campo<DateTime>("datetime_sabre"));
            Ticks(1, 2, 0);
        }

        [Fact]
        public void Spray_ShakeOver1_6gBuzzes()
        {
            Abre(11, Repouso, "0 -15 0", "0 -16 0");
            Tick();
            Assert.DoesNotContain("vibrate 20 ms", Saida);
            Tick();
            Assert.Contains("vibrate 20 ms", Saida);
            Assert.Equal(0, Estado);
        }

        [Fact]
        public void Storm_ShakeOver1_6gRunsTheImagesOnce()
        {
            // After -16 passes 15.68 m/s², the images run once and then stay at 0 on the repeated
            // rest reading.
            Abre(12, Repouso, "0 -15 0", "0 -16 0", Repouso);
            Ticks(0, 1, 2, 0, 0);
        }
    }
}
