using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialComApps.Tests
{
    [Collection("device")]
    public class MonitorTests
    {
        private readonly App app;
        public MonitorTests(App app) { this.app = app; app.Open(); }

        [Fact]
        public void RangeErrorSwitchesLimitsColourAndBlink()
        {
            app.Click("RB_RE_On");
            app.Click("RB_RE_C_Off");
            app.Slide("Silder_RE_YMin", 16);
            app.Slide("Silder_RE_CMax", 240);
            // ColorR is moved but not released, so it sends nothing. Releasing ColorB sends all
            // three channels from the sliders' current values, giving "10 0 30" with green still
            // at 0.
            app.Slide("Silder_RE_ColorR", 10, false);
            app.Slide("Silder_RE_ColorB", 30);
            app.Click("RB_RE_Blink_On");
            app.Slide("Silder_RE_BlinkTimer", 50);
            Assert.Equal("50", app.Text("Text_RE_BlinkTimer"));
            Assert.Equal(new[] { "SET RANGEY 1", "SET RANGEC 0", "SET RANGEYMIN 16", "SET RANGECMAX 240", "SET RANGECOLOR 10 0 30", "SET RANGEBLINK 1", "SET RANGEBLINKTIME 50" }, app.Received());
        }

        [Fact]
        public void SliderShowsItsValueWhileMovingAndSendsWhenReleased()
        {
            app.Slide("Silder_RE_YMax", 200, false);
            Assert.Equal("200", app.Text("Text_RE_YMax"));
            Assert.Empty(app.Received());
            app.Slide("Silder_RE_YMax", 235);
            Assert.Equal(new[] { "SET RANGEYMAX 235" }, app.Received());
        }

        [Fact]
        public void FocusAssistSwitchModeIntensityThresholdAndColour()
        {
            app.Click("RB_Focus_On");
            app.Click("RB_Focus_EdgeOnly");
            // Intensity index 2 goes out as FOCUSLEVEL 2, and the EdgeOnly radio as FOCUSMODE 2.
            app.Choose("Focus_Intensity", 2);
            app.Slide("FocusSliderThreshold", 1000);
            Assert.Equal("1000", app.Text("Text_FocusThreshold"));
            // OK is pressed, so the colour set here becomes both the demo label's background and
            // the FOCUSCOLOR values 255 0 0.
            app.Ui(() => ((ColorDialog)app.Field("colorDialog1")).Color = Color.FromArgb(255, 0, 0));
            app.ClickThroughDialog("FA_ColorSelect");
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), app.Ui(() => app.Get<Label>("FA_EdgeColorDemo").BackColor.ToArgb()));
            Assert.Equal(new[] { "SET FOCUS 1", "SET FOCUSMODE 2", "SET FOCUSLEVEL 2", "SET FOCUSTHRESHOLD 1000", "SET FOCUSCOLOR 255 0 0" }, app.Received());
        }

        [Fact]
        public void MarkerSettingsGoToTheChosenMarker()
        {
            app.Click("RB_Marker_On");
            // Setting CB_Marker_Mode in code already sends MARKERMODE2 3, so that handler fires on
            // a plain index change. CB_MarkerNum index 2 shows as the 2 in each command name.
            app.Ui(() => app.Get<ComboBox>("CB_MarkerNum").SelectedIndex = 2);
            app.Ui(() => app.Get<ComboBox>("CB_Marker_Mode").SelectedIndex = 3);
            app.Slide("MarkerThickness", 5);
            app.Ui(() => ((ColorDialog)app.Field("colorDialog1")).Color = Color.FromArgb(0, 0, 255));
            app.ClickThroughDialog("BN_MarkerColor");
            app.Ui(() =>
            {
                app.Get<TextBox>("TB_Marker_HS").Text = "100";
                app.Get<TextBox>("TB_Marker_VS").Text = "50";
                app.Get<TextBox>("TB_Marker_W").Text = "1720";
                app.Get<TextBox>("TB_Marker_H").Text = "980";
            });
            app.Click("BN_Marker_Set");
            Assert.Equal(new[] { "SET MARKER 1", "SET MARKERMODE2 3", "SET MARKERWIDTH2 5", "SET MARKERCOLOR2 0 0 255", "SET MARKERRECT2 100 50 1720 980" }, app.Received());
        }

        [Fact]
        public void MarkerWithoutAChosenMarkerOrANumberSendsNothing()
        {
            // With no marker chosen, a mode change only reports "Choose a marker". A negative
            // width is rejected with the name of its box, and nothing is sent.
            app.Ui(() => app.Get<ComboBox>("CB_MarkerNum").SelectedIndex = -1);
            app.Ui(() => app.Get<ComboBox>("CB_Marker_Mode").SelectedIndex = 1);
            Assert.Equal("Choose a marker", app.Text("PortStatus"));
            app.Ui(() => app.Get<ComboBox>("CB_MarkerNum").SelectedIndex = 0);
            app.Ui(() => app.Get<TextBox>("TB_Marker_W").Text = "-5");
            app.Click("BN_Marker_Set");
            Assert.Equal("Not a number: TB_Marker_W", app.Text("PortStatus"));
            Assert.Empty(app.Received());
        }

        [Fact]
        public void BlueOnlyMode()
        {
            app.Click("RB_Bule_Mono");
            app.Click("RB_Bule_Off");
            Assert.Equal(new[] { "SET BLUEONLY 2", "SET BLUEONLY 0" }, app.Received());
        }

        /// <summary>
        /// No button is held, so a plain move over the pad drives the cursor.
        /// </summary>
        private void MoveOverPad(int x, int y)
        {
            app.Raise("MousePanel", "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
        }

        [Fact]
        public void CursorFollowsThePadScaledToTheResolution()
        {
            // Index -1 has no resolution and refuses to turn the cursor on. Index 1 maps pad
            // pixels onto 1920×1080 with integer maths, x * 1920 / padWidth: on a 200-wide pad, x
            // 100 gives 960. "SET CURSOR 1 1" carries the resolution index.
            app.Ui(() => app.Get<ComboBox>("CB_Cursor_Output_Res").SelectedIndex = -1);
            app.Click("RB_Cursor_On");
            Assert.Equal("Choose an output resolution", app.Text("PortStatus"));
            app.Ui(() => app.Get<ComboBox>("CB_Cursor_Output_Res").SelectedIndex = 1);
            app.Click("RB_Cursor_On");
            Size pad = app.Ui(() => app.Get<Panel>("MousePanel").Size);
            MoveOverPad(pad.Width / 2, pad.Height / 4);
            Assert.Equal(new[] { "SET CURSOR 1 1", "SET CURSORPOS " + pad.Width / 2 * 1920 / pad.Width + " " + pad.Height / 4 * 1080 / pad.Height }, app.Received());
            Assert.Equal((pad.Width / 2 * 1920 / pad.Width).ToString(), app.Text("MouseX"));

            app.Clear();
            // Once the cursor is off, pad moves send nothing.
            app.Click("RB_Cursor_Off");
            MoveOverPad(0, 0);
            Assert.Equal(new[] { "SET CURSOR 0" }, app.Received());
        }

        [Fact]
        public void AutoSweepsTheCursorAcrossThePicture()
        {
            app.Ui(() => app.Get<ComboBox>("CB_Cursor_Output_Res").SelectedIndex = 1);
            app.Click("BN_Auto");
            // BN_Auto toggles autoMouseTimer: the first click starts it, and the second stops it.
            Assert.True(app.Ui(() => ((Timer)app.Field("autoMouseTimer")).Enabled));
            app.Click("BN_Auto");
            Assert.False(app.Ui(() => ((Timer)app.Field("autoMouseTimer")).Enabled));
            app.Clear();
            // posx and posy are set by reflection to start near the right edge. The first tick
            // passes 1920, so x wraps to 0 and y steps to 108. The second tick moves x by 38.
            app.Ui(() => app.Form.GetType().GetField("posx", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(app.Form, 1900));
            app.Ui(() => app.Form.GetType().GetField("posy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(app.Form, 0));
            app.Call("autoMouseTimer_Tick", null, EventArgs.Empty);
            app.Call("autoMouseTimer_Tick", null, EventArgs.Empty);
            Assert.Equal(new[] { "SET CURSORPOS 0 108", "SET CURSORPOS 38 108" }, app.Received());
        }
    }
}
