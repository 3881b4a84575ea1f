/*
 * Clicks the switcher's bus, transition, key, wipe and crop controls through the shared App, which
 * the constructor opens before each test. Each test compares the exact command lines the device
 * received with the expected ones. It also reads button colours and private fields on the UI
 * thread to check what the operator sees. Where a command depends on state left by earlier tests,
 * such as the on-air or switcher mode flags, the test reads that state first and builds the
 * expected line from it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialComApps.Tests
{
    [Collection("device")]
    public class SwitcherTests
    {
        private readonly App app;
        public SwitcherTests(App app) { this.app = app; app.Open(); }

        /// <summary>
        /// Reads BackColor through app.Ui, because a control's properties belong to the UI thread.
        /// </summary>
        private Color Back(string name) { return app.Ui(() => app.Get<Button>(name).BackColor); }

        /// <summary>
        /// Puts the buses in a known state and then clears the log, so a test's assertions see only
        /// its own commands.
        /// </summary>
        private void Buses(int program, int preview)
        {
            app.Click("PGM_CH" + program);
            app.Click("PVW_CH" + preview);
            app.Clear();
        }

        [Fact]
        public void BusButtonsSendAndLightTheInput()
        {
            app.Click("PGM_CH3");
            app.Click("PVW_CH4");
            Assert.Equal(new[] { "SET PGM 3", "SET PVW 4" }, app.Received());
            // Program is lit red, preview green-yellow, and an unselected input is transparent.
            Assert.Equal(Color.Red, Back("PGM_CH3"));
            Assert.Equal(Color.Transparent, Back("PGM_CH1"));
            Assert.Equal(Color.GreenYellow, Back("PVW_CH4"));
            Assert.Equal((byte)3, app.Field("ch_PGM"));
        }

        [Fact]
        public void CutSwapsProgramAndPreview()
        {
            Buses(1, 2);
            app.Click("SW_Cut");
            Assert.Equal(new[] { "SET PGM 2", "SET PVW 1" }, app.Received());
            Assert.Equal(Color.Red, Back("PGM_CH2"));
            Assert.Equal(Color.GreenYellow, Back("PVW_CH1"));
        }

        [Fact]
        public void AutoMovesTheTbarOverTheTimeThenSwaps()
        {
            Buses(1, 2);
            app.Ui(() => app.Get<NumericUpDown>("AutoTime").Value = 5);
            // AutoTime counts tenths of a second, so 5 shows as "0.5 s".
            Assert.Equal("0.5 s", app.Text("textAutoTime"));
            Assert.Equal(25, app.Field("switcherGap"));
            // The T-bar may rest at either end after earlier tests, so the expected end is worked
            // out from where it starts.
            int start = app.Ui(() => app.Get<MB.Controls.ColorSlider>("switchBar").Value);
            app.Click("SW_Auto");
            // The predicate ignores the text and waits until the auto timer has stopped itself.
            app.WaitFor("PortStatus", t => !((Timer)app.Field("switcherAutoRun")).Enabled);
            string[] sent = app.Received();
            Assert.Equal(25, sent.Count(l => l.StartsWith("SET TBAR ")));
            // The 25th step lands on the opposite end: a start of 0 ends at 4095, a start of 4095
            // ends at 0.
            Assert.Equal("SET TBAR " + (4095 - start), sent[24]);
            Assert.Equal(new[] { "SET PGM 2", "SET PVW 1" }, sent.Skip(25));
            // Set back to 10 so later tests on the same App do not run at 0.5 s.
            app.Ui(() => app.Get<NumericUpDown>("AutoTime").Value = 10);
        }

        [Fact]
        public void TbarSwapsOnlyWhenItReachesTheOtherEnd()
        {
            Buses(1, 2);
            int start = app.Ui(() => app.Get<MB.Controls.ColorSlider>("switchBar").Value);
            app.Slide("switchBar", 2000, false);
            // Moving to 2000 and back sends each position but no swap, because the bar never
            // reached the other end.
            app.Slide("switchBar", start, false);
            Assert.Equal(new[] { "SET TBAR 2000", "SET TBAR " + start }, app.Received());
            app.Clear();
            // Reaching the far end sends the position first and then the PGM/PVW swap.
            app.Slide("switchBar", 4095 - start, false);
            Assert.Equal(new[] { "SET TBAR " + (4095 - start), "SET PGM 2", "SET PVW 1" }, app.Received());
        }

        [Fact]
        public void TransitionTypeModeAndSwitcherMode()
        {
            app.Click("SW_TransWIPE");
            Assert.True((bool)app.Field("transType"));
            Assert.Equal(Color.Yellow, Back("SW_TransWIPE"));
            app.Click("SW_TransMIX");
            // On-air starts in whatever state earlier tests left, so the toggle is checked against
            // the value read here.
            bool air = (bool)app.Field("Enable_OnAir");
            app.Click("SW_USK_AIR");
            Assert.Equal(!air, (bool)app.Field("Enable_OnAir"));
            // The key button is usable only while on-air is enabled.
            Assert.Equal(!air, app.Get<Button>("SW_Key").Enabled);
            app.Click("SW_Key");
            Assert.True((bool)app.Field("Enable_USKKEY"));
            bool enabled = (bool)app.Field("sw_Enable");
            app.Click("switcherMode");
            Assert.Equal(!enabled, (bool)app.Field("sw_Enable"));
            app.Choose("MX_TYPE_OUT2", 6);
            // USKAIR and SWITCHER carry the new state, 1 when the flag was off before the click.
            Assert.Equal(new[] { "SET TRANSTYPE 1", "SET TRANSTYPE 0", "SET USKAIR " + (air ? 0 : 1), "SET TRANSKEY 1", "SET SWITCHER " + (enabled ? 0 : 1), "SET OUTPATH2 6" }, app.Received());
        }

        [Fact]
        public void UpstreamKeySourceColourAndTest()
        {
            app.Click("KEY_CH2");
            Assert.Equal(Color.Cyan, Back("KEY_CH2"));
            Assert.Equal(Color.Transparent, Back("KEY_CH3"));
            app.Ui(() => app.Get<RadioButton>("RB_BlueKey").Checked = true);
            // The chroma key command follows the blue-key choice and carries the hue of 20.
            app.Slide("CS_KeyHue", 20, false);
            app.Click("button2");
            Assert.Equal(new[] { "SET USKSRC 2", "SET CHROMAKEY 1 20 12", "SET KEYTEST 1" }, app.Received());
        }

        [Fact]
        public void LumaKeySourceEnableToleranceAndLevels()
        {
            app.Click("LKEY_CH1");
            app.Ui(() => app.Get<CheckBox>("LKEY_EnablePGM").Checked = true);
            // The box is checked first, so this click turns it off, which LkeyEnable_PGM confirms.
            app.Click("LKEY_EnablePGM");
            app.Slide("LKEY_DownLimitBar", 100, false);
            app.Slide("DSK_PVW_Level", 2048, false);
            Assert.Equal("100", app.Text("LumaKeyTolerance_D"));
            // A level of 2048 is shown as "50 %".
            Assert.Equal("50 %", app.Text("DSK_PVW_Value"));
            Assert.False((bool)app.Field("LkeyEnable_PGM"));
            // The upper tolerance is read rather than assumed, since the DSKLIMIT line carries
            // both limits.
            string up = app.Text("LumaKeyTolerance_U");
            Assert.Equal(new[] { "SET DSKSRC 1", "SET DSKENABLE 1 0 1", "SET DSKLIMIT " + up + " 100", "SET DSKLEVEL_PVW 2048" }, app.Received());
        }

        [Fact]
        public void WipePatternAndSoftness()
        {
            app.Click("R_WIPE17");
            app.Slide("PatternSoftnessBar", 300, false);
            Assert.Equal("300", app.Text("PatternSoftnessValue"));
            app.Click("PatternSoftnessReset");
            // Reset puts softness at 256 and also sends that value.
            Assert.Equal("256", app.Text("PatternSoftnessValue"));
            Assert.Equal(new[] { "SET WIPE 17", "SET WIPESOFT 300", "SET WIPESOFT 256" }, app.Received());
        }

        [Fact]
        public void CropFollowsTheSlidersAndIsSentOnceSettled()
        {
            app.Slide("CropSilder", 50, false);
            app.Slide("CropSilder3", 100, false);
            // The crop boxes read 1920, 1080, 1920, 1080 after both slides.
            Assert.Equal(new[] { "1920", "1080", "1920", "1080" }, new[] { "Crop_X", "Crop_Y", "Crop_W", "Crop_H" }.Select(app.Text));
            // Sliders only restart CropTimer; the single SET CROP is sent once it stops, not once
            // per move.
            app.WaitFor("PortStatus", t => !((Timer)app.Field("CropTimer")).Enabled);
            Assert.Equal(new[] { "SET CROP 1920 1080 1920 1080" }, app.Received());
            // Unchecked first, so the click turns PIP mode on and sends 1.
            app.Ui(() => app.Get<CheckBox>("CB_PIP_MODE").Checked = false);
            app.Clear();
            app.Click("CB_PIP_MODE");
            Assert.Equal(new[] { "SET PIP 1" }, app.Received());
        }
    }
}
