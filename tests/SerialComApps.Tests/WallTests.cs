/*
 * Tests the video wall and multiview pages through the shared App, opened before each test. The
 * tests type rectangles into text boxes, click layout and step buttons, and drag on the drawn
 * PictureBoxes. They then compare the text boxes and the commands the device received. Some tests
 * first write rectangles or sources straight to the device with SendCommand and press an update
 * button, checking that the page reads them back. A reflection helper calls the drawn panels'
 * protected OnPaint on an off-screen bitmap, so painting can be exercised without showing a form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SerialComApps.Tests
{
    [Collection("device")]
    public class WallTests
    {
        private readonly App app;
        public WallTests(App app) { this.app = app; app.Open(); }

        private void Type(params object[] nameValue)
        {
            // Takes name/value pairs, for example ("mv_x", 10, "mv_y", 20), and sets every box in
            // one UI-thread call using each value's ToString.
            app.Ui(() => { for (int i = 0; i < nameValue.Length; i += 2) app.Get<TextBox>((string)nameValue[i]).Text = nameValue[i + 1].ToString(); });
        }

        /// <summary>
        /// Parses the box text as an int, so a non-number text fails the test with a
        /// FormatException.
        /// </summary>
        private int Number(string name) { return int.Parse(app.Text(name)); }

        [Fact]
        public void DraggingARectangleOnTheDrawnPanelsReachesTheBoxes()
        {
            PictureBox wall = (PictureBox)app.Field("drawWall");
            Assert.Same(app.Get<Panel>("VW_Panel"), app.Ui(() => wall.Parent));
            // The drawn wall covers the panel's whole client area, so clicks on the panel land on
            // it.
            Assert.Equal(app.Ui(() => app.Get<Panel>("VW_Panel").ClientSize), app.Ui(() => wall.Size));
            app.Click("VW1");
            Type("TB_Rect_HS", 0, "TB_Rect_VS", 0, "TB_Rect_Width", 480, "TB_Rect_Height", 270);
            app.Click("vw_set1");
            // A purely horizontal drag moves the rectangle right by more than 100 units while its
            // vertical start stays at 0.
            app.Drag(wall, new Point(20, 20), new Point(60, 20));
            Assert.True(Number("TB_Rect_HS") > 100);
            Assert.Equal(0, Number("TB_Rect_VS"));

            PictureBox mv = (PictureBox)app.Field("drawMv");
            Assert.Same(app.Get<Panel>("mvPanel"), app.Ui(() => mv.Parent));
            app.Click("mv1");
            app.Drag(mv, new Point(20, 20), new Point(20, 50));
            Assert.True(Number("mv_y") > 100);

            Type("TB_Rect_HS", 5, "mv_y", 5);
            // Mouse moves with no button pressed must leave the typed values of 5 alone.
            app.Raise("VW_Panel", "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            app.Raise("mvPanel", "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            Assert.Equal(5, Number("TB_Rect_HS"));
            Assert.Equal(5, Number("mv_y"));
        }

        private static void Paint(object drawn)
        {
            // A 400×200 bitmap matches the size given to the drawn objects below, so the whole
            // surface is painted.
            using (Bitmap bitmap = new Bitmap(400, 200))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                drawn.GetType().GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(drawn, new object[] { new PaintEventArgs(graphics, new Rectangle(0, 0, 400, 200)) });
        }

        /// <summary>
        /// Passes when no paint call throws; the test has no assertions.
        /// </summary>
        [Fact]
        public void DrawnPanelsPaintAnyNumberOfGroupsAndKeepTheFocusInRange()
        {
            app.Ui(() =>
            {
                foreach (string name in new[] { "SerialCom.DrawWall", "SerialCom.DrawCustomRec" })
                {
                    System.Type type = typeof(SerialCom.SerialComApps).Assembly.GetType(name);
                    // The same drawing code runs with 3 and with 5 as the last constructor
                    // argument.
                    Paint(Activator.CreateInstance(type, 0, 0, 400, 200, 3));
                    Paint(Activator.CreateInstance(type, 0, 0, 400, 200, 5));
                    object drawn = Activator.CreateInstance(type, 0, 0, 400, 200, 2);
                    // setFocus(7) on an instance built with 2 must still paint after rePaint(1).
                    type.GetMethod("setFocus").Invoke(drawn, new object[] { 7 });
                    type.GetMethod("rePaint", new[] { typeof(int) }).Invoke(drawn, new object[] { 1 });
                    Paint(drawn);
                }
            });
        }

        [Fact]
        public void WallInputIsSentOrTurnedOff()
        {
            app.Click("VW_Mode_RX3");
            app.Click("VW_Mode_Off");
            // Source index 1 is sent as input 2, one above the list index.
            app.Choose("CB_VW_Src", 1);
            Assert.Equal(new[] { "SET VWINPUT 3", "SET VWINPUT 0", "SET VWINPUT 2" }, app.Received());
        }

        [Fact]
        public void WallLayoutSendsEachOutputsRectangle()
        {
            app.Click("VW1x4");
            string[] sent = app.Received();
            Assert.Equal("SET VWLAYOUT 1 4", sent[0]);
            // Each rectangle line is split on spaces and its first two words dropped, leaving x,
            // y, width and height as ints.
            int[][] rects = sent.Skip(1).Select(l => l.Split(' ').Skip(2).Select(int.Parse).ToArray()).ToArray();
            Assert.Equal(4, rects.Length);
            Assert.All(rects, r => Assert.Equal(0, r[1]));
            Assert.All(rects, r => Assert.Equal(rects[0][2], r[2]));
            // 1x4 puts four equal-width outputs on one row at y 0, with x rising from the first to
            // the fourth.
            Assert.True(rects[3][0] > rects[2][0] && rects[2][0] > rects[1][0] && rects[1][0] > rects[0][0]);

            app.Clear();
            app.Click("VW_UD");
            // The other layout button sends 0 0 as its layout line.
            Assert.Equal("SET VWLAYOUT 0 0", app.Received()[0]);
        }

        [Fact]
        public void TypedRectangleIsSentForTheChosenOutput()
        {
            app.Click("VW2");
            Type("TB_Rect_HS", 100, "TB_Rect_VS", 200, "TB_Rect_Width", 300, "TB_Rect_Height", 400);
            app.Click("vw_set1");
            Assert.Equal(new[] { "SET VWRECT2 100 200 300 400" }, app.Received());

            app.Clear();
            // Both an empty width and a non-number width are refused without sending; the status
            // names the last bad box.
            Type("TB_Rect_Width", "");
            app.Click("vw_set1");
            Type("TB_Rect_Width", "wide");
            app.Click("vw_set1");
            Assert.Equal("Not a number: TB_Rect_Width", app.Text("PortStatus"));
            Assert.Empty(app.Received());
        }

        [Fact]
        public void UpdateShowsTheWallAndAdjustmentStepsIt()
        {
            // Writes a rectangle and input straight to the device, so only VW_update can bring
            // them into the page.
            app.Call("SendCommand", "SET VWRECT3 10 20 30 40");
            app.Call("SendCommand", "SET VWINPUT 0");
            app.Click("VW_update");
            app.Click("VW3");
            Assert.Equal(new[] { 10, 20, 30, 40 }, new[] { "TB_Rect_HS", "TB_Rect_VS", "TB_Rect_Width", "TB_Rect_Height" }.Select(Number));
            Assert.True(app.Get<RadioButton>("VW_Mode_Off").Checked);

            app.Clear();
            app.Click("Zoom_ADD");
            app.Click("VZoom_SUB");
            app.Click("HS_RIGHT");
            app.Click("VS_UP");
            // Each button steps one value by 8 and resends the full rectangle: width 30 to 38,
            // height 40 to 32, x 10 to 18, then y 20 to 12.
            Assert.Equal(new[] { "SET VWRECT3 10 20 38 40", "SET VWRECT3 10 20 38 32", "SET VWRECT3 18 20 38 32", "SET VWRECT3 18 12 38 32" }, app.Received());
        }

        [Fact]
        public void MultiviewLayoutAndUpdate()
        {
            app.Click("PIP_1_3_L");
            Assert.Equal(new[] { "SET MVLAYOUT 2" }, app.Received());
            app.Call("SendCommand", "SET MVWIN2 1 2 3 4");
            app.Call("SendCommand", "SET MVSRC3 0");
            app.Click("MX_updatePreset");
            app.Click("mv2");
            // The window read back through MX_updatePreset shows x 1 and h 4, and source 0 shows
            // as index 0.
            Assert.Equal("1", app.Text("mv_x"));
            Assert.Equal("4", app.Text("mv_h"));
            Assert.Equal(0, app.Get<ComboBox>("mx3_srcSel").SelectedIndex);
        }

        [Fact]
        public void MultiviewWindowsApplyStoreAndRecall()
        {
            app.Click("mv3");
            Type("mv_x", 10, "mv_y", 20, "mv_w", 640, "mv_h", 360);
            app.Click("mv_apply");
            app.Ui(() => app.Get<ComboBox>("mv_preset_list").SelectedIndex = 1);
            // Stores the 10/20/640/360 window in preset slot 1 without sending anything.
            app.Click("mv_set");
            Type("mv_x", 0);
            app.Click("mv_apply");
            // Recalling the preset only refills the boxes; the log shows nothing sent for it.
            app.Choose("mv_preset_list", 1);
            Assert.Equal("10", app.Text("mv_x"));
            app.Click("MV_CUSTOM1");
            app.Choose("mx2_srcSel", 3);
            Assert.Equal(new[] { "SET MVWIN3 10 20 640 360", "SET MVWIN3 0 20 640 360", "SET MVLAYOUT 6", "SET MVSRC2 3" }, app.Received());
        }

        [Fact]
        public void MultiviewBorder()
        {
            // Unchecked first, so the click enables the border and sends 1.
            app.Ui(() => app.Get<CheckBox>("mv_borderEnable").Checked = false);
            app.Click("mv_borderEnable");
            app.Slide("S_MxBrThickness", 5);
            Assert.Equal("5", app.Text("T_MxBrThickness"));
            app.Ui(() => ((ColorDialog)app.Field("colorDialog1")).Color = Color.FromArgb(10, 20, 30));
            // The dialog colour is preset, so clicking through it applies 10, 20, 30 to the label
            // and the device.
            app.ClickThroughDialog("BN_BorderColor");
            // ToArgb compares only the channel values, since Color equality also looks at how the
            // colour was created.
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), app.Ui(() => app.Get<Label>("Text_BorderColor").BackColor.ToArgb()));
            Assert.Equal(new[] { "SET MVBORDER 1", "SET MVBORDERWIDTH 5", "SET MVBORDERCOLOR 10 20 30" }, app.Received());
        }

        [Fact]
        public void AudioMuteAndResolutionOfEachMode()
        {
            // Unchecked first, so the click mutes and sends 1.
            app.Ui(() => app.Get<CheckBox>("Mute_mv").Checked = false);
            app.Choose("CB_Audio_VW", 2);
            app.Click("Mute_mv");
            app.Choose("RES_Output_vw", 3);
            app.Choose("DigitalPath_mv", 1);
            // Each list index is sent unchanged as the value of its command.
            Assert.Equal(new[] { "SET AUDIO_VW 2", "SET AMUTE_MV 1", "SET RES_VW 3", "SET DIGITALPATH_MV 1" }, app.Received());
        }
    }
}
