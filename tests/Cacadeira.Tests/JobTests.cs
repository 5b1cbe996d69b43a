/*
 * Drives each BounceForm item with no GSENSOR_READINGS set, so every state change comes from
 * touches, releases, timer ticks and menu clicks sent to the form's own handlers through Jogo.
 * Each test opens an item by number with Abre, which writes the registry value first. After each
 * step the test reads the private estado, timer and menu text. Vibration and LED calls appear only
 * as lines in Saida. Pinta paints and then waits for a vibration line, because that line can be
 * written from another thread.
 */
using System.Diagnostics;
using Xunit;

namespace Cacadeira.Tests
{
    /// <summary>
    /// One test a job of the game, with no accelerometer: touch drives every item.
    /// </summary>
    public class JobTests : Jogo
    {
        /// <summary>
        /// With no readings file the sensor factory throws, so useGSensor is expected to be false,
        /// and item 1's second menu entry starts as "Treat" Off.
        /// </summary>
        [Fact]
        public void Start_OpensTheItemWithItsFirstImageAndMenu()
        {
            Abre(1);
            Assert.False(form.IsDisposed);
            Assert.False(Campo<bool>("useGSensor"));
            Assert.Equal("QVGA", Campo<string>("ecran_path"));
            Assert.Equal("Close", form.Menu.MenuItems[0].Text);
            Assert.Equal("\"Treat\" Off", Menu1);
            Assert.Equal(0, Estado);
        }

        [Fact]
        public void PaymentAndRegistration_CloseTheFormAndEndTheProgram()
        {
            // With the registry value removed, a false second argument closes item 1, and item 6
            // closes even with true, while item 1 with true stays open.
            Regista(false);
            Assert.True(new BounceForm(1, false).IsDisposed);
            Assert.True(new BounceForm(6, true).IsDisposed);
            Assert.False(new BounceForm(1, true).IsDisposed);
            // Runs the built program under mono for item 12 while unregistered. It must end within
            // 30 s with code 0 and no exception text, as Main does when the constructor has
            // already disposed the form.
            Process jogo = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(BounceForm).Assembly.Location + "\" 12") { UseShellExecute = false, RedirectStandardError = true });
            Assert.True(jogo.WaitForExit(30000));
            Assert.DoesNotContain("Exception", jogo.StandardError.ReadToEnd());
            Assert.Equal(0, jogo.ExitCode);
            // Writing the value back is what lets item 6 open.
            Regista(true);
            Assert.False(new BounceForm(6, true).IsDisposed);
        }

        [Fact]
        public void Pistol_ThreeTouchesStepToThreeThenVibrateAndReturn()
        {
            Abre(1);
            Toca();
            Assert.Equal(1, Estado);
            Toca();
            Assert.Equal(2, Estado);
            Toca();
            Assert.Equal(3, Estado);
            // The 250 ms vibration comes only when form.Update paints the third state, and only
            // after that is estado back at 0.
            Pinta("vibrate 250 ms");
            Assert.Equal(0, Estado);
        }

        /// <summary>
        /// UZI, whip, boxing and slap: a touch shows the hit and vibrates, the release goes back.
        /// </summary>
        [Theory]
        [InlineData(2, 75)]
        [InlineData(3, 75)]
        [InlineData(4, 100)]
        [InlineData(7, 150)]
        public void Hit_TouchShowsTheHitAndVibratesUntilRelease(int arma, int ms)
        {
            Abre(arma);
            Toca();
            Assert.Equal(1, Estado);
            // ms is each item's vibration length, written by the paint that follows the touch.
            Pinta("vibrate " + ms + " ms");
            Larga();
            Assert.Equal(0, Estado);
        }

        [Fact]
        public void Sabre_TouchSwingsThenClashes()
        {
            Abre(5);
            Toca();
            // For the sabre a single touch goes straight to estado 2, skipping 1.
            Assert.Equal(2, Estado);
            // The clash shows the sabre again and vibrates when the screen is repainted.
            form.Invalidate();
            Pinta("vibrate 200 ms");
            Larga();
            Assert.Equal(0, Estado);
        }

        [Fact]
        public void Taser_HoldLightsTheLedAndCyclesEvery200ms()
        {
            Abre(6);
            // The taser's timer stays off until touched; the touch starts the LED and a 200 ms
            // timer together.
            Assert.False(Timer.Enabled);
            Toca();
            Assert.Contains("LED ON", Saida);
            Assert.True(Timer.Enabled);
            Assert.Equal(200, Timer.Interval);
            // While held, ticks move estado from the touched state to 2 and then to 1.
            Ticks(2, 1);
            Larga();
            Assert.Contains("LED OFF", Saida);
            Assert.False(Timer.Enabled);
            Assert.Equal(0, Estado);
        }

        [Fact]
        public void Phaser_HoldCyclesEvery100ms()
        {
            Abre(8);
            Toca();
            Assert.Equal(100, Timer.Interval);
            Ticks(2);
            Larga();
            Assert.False(Timer.Enabled);
            Assert.Equal(0, Estado);
        }

        [Fact]
        public void Chainsaw_IdlesAt350msAndCutsAt50msWhileHeld()
        {
            // The chainsaw's timer already runs when the form opens, cycling 1, 2, 0 at 350 ms.
            Abre(9);
            Assert.True(Timer.Enabled);
            Assert.Equal(350, Timer.Interval);
            Ticks(1, 2, 0);
            // Holding shortens the interval to 50 ms, and releasing restores 350 ms.
            Toca();
            Assert.Equal(50, Timer.Interval);
            Larga();
            Assert.Equal(350, Timer.Interval);
        }

        [Fact]
        public void HairClipper_HoldLightsTheLed()
        {
            Abre(10);
            Toca();
            Assert.Contains("LED ON", Saida);
            Larga();
            Assert.Contains("LED OFF", Saida);
        }

        [Fact]
        public void Spray_HoldAlternatesTheImages()
        {
            Abre(11);
            Toca();
            Assert.Equal(50, Timer.Interval);
            // While held, ticks alternate estado between 1 and 2.
            Ticks(1, 2, 1);
            Larga();
            Assert.Equal(0, Estado);
            Assert.False(Timer.Enabled);
        }

        [Fact]
        public void Storm_TouchRunsTheImagesOnce()
        {
            Abre(12);
            // Before a touch a tick leaves estado at 0; after the touch the states run 1, 2 and
            // then stay at 0.
            Ticks(0);
            Toca();
            Ticks(1, 2, 0, 0);
        }

        [Fact]
        public void SecondMenuEntry_TogglesTreatAndTheHand()
        {
            Abre(1);
            Chama("menuItem1_Click");
            Assert.Equal("\"Treat\" On", Menu1);
            Chama("menuItem1_Click");
            Assert.Equal("\"Treat\" Off", Menu1);
            // Abre replaces form and Jogo.Dispose only disposes the last one, so the first form is
            // disposed here.
            form.Dispose();
            Abre(4);
            Assert.Equal("Left Hand", Menu1);
            Chama("menuItem1_Click");
            Assert.Equal("Right Hand", Menu1);
            // For item 4 the entry switches hands, and Right Hand is expected to set lado to 2.
            Assert.Equal(2, Campo<int>("lado"));
        }

        [Fact]
        public void Close_StopsTheTimerAndClosesTheForm()
        {
            // One resting reading gives the sabre an accelerometer and a running timer; closing is
            // expected to stop the timer and dispose the form.
            Abre(5, "0 -9.8 0");
            Assert.True(Timer.Enabled);
            Chama("menuItemClose_Click");
            Assert.False(Timer.Enabled);
            Assert.True(form.IsDisposed);
        }
    }
}
