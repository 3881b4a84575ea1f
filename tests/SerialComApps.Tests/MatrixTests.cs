using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialComApps.Tests
{
    [Collection("device")]
    public class MatrixTests
    {
        private readonly App app;
        public MatrixTests(App app) { this.app = app; app.Open(); }

        [Fact]
        public void DeviceModeIsSent()
        {
            app.Click("dev_multiview");
            Assert.Equal(new[] { "SET MODE 1" }, app.Received());
        }

        [Fact]
        public void RoutesOneOutputOrAll()
        {
            // The radio name gives output then input: O2I3 routes output 2 to input 3. OAI4 routes
            // all four outputs to input 4 and checks each O{n}I4 button.
            app.Click("O2I3");
            Assert.Equal(new[] { "SET ROUTE2 3" }, app.Received());
            app.Clear();
            app.Click("OAI4");
            Assert.Equal(new[] { "SET ROUTE1 4", "SET ROUTE2 4", "SET ROUTE3 4", "SET ROUTE4 4" }, app.Received());
            Assert.True(app.Ui(() => Enumerable.Range(1, 4).All(o => app.Get<RadioButton>("O" + o + "I4").Checked)));
        }

        [Fact]
        public void MutesVideoAudioAndFixed()
        {
            // O1Mute is unticked first, so that the all-mute visibly ticks it. OAMute sends MUTE1
            // to MUTE4 even though output 3 is already muted. The two clicks at the end toggle
            // those boxes again for the tests that follow.
            app.Ui(() => app.Get<CheckBox>("O1Mute").Checked = false);
            app.Click("O3Mute");
            app.Click("S2Mute");
            app.Click("OA4Fixed");
            app.Click("OAMute");
            Assert.Equal(new[] { "SET MUTE3 1", "SET AMUTE2 1", "SET AFIXED4 1", "SET MUTE1 1", "SET MUTE2 1", "SET MUTE3 1", "SET MUTE4 1" }, app.Received());
            Assert.True(app.Get<CheckBox>("O1Mute").Checked);
            app.Click("OAMute");
            app.Click("O3Mute");
        }

        [Fact]
        public void ResolutionAndAudioAreSentByIndex()
        {
            // Choose raises OnSelectionChangeCommitted, which WinForms fires for a user's pick but
            // not for a code assignment. The index itself is the value sent: index 5 gives "SET
            // RES3 5".
            app.Choose("RES_Output3", 5);
            app.Choose("CB_Audio_Tx2", 4);
            app.Choose("DigitalPath_vw", 2);
            Assert.Equal(new[] { "SET RES3 5", "SET AUDIO2 4", "SET DIGITALPATH_VW 2" }, app.Received());
        }

        [Fact]
        public void UpdateShowsWhatTheDeviceHolds()
        {
            // SendCommand changes the device without touching the controls, so only the Update
            // button (button1) can bring these values onto the form. AMUTE4 is cleared at the end
            // for later tests.
            app.Call("SendCommand", "SET RES2 7");
            app.Call("SendCommand", "SET ROUTE3 1");
            app.Call("SendCommand", "SET AMUTE4 1");
            app.Click("button1");
            Assert.Equal(7, app.Get<ComboBox>("RES_Output2").SelectedIndex);
            Assert.True(app.Get<RadioButton>("O3I1").Checked);
            Assert.True(app.Get<CheckBox>("S4Mute").Checked);
            // The update sends several GET lines, and only the digital-path query is checked by
            // name.
            Assert.Contains("GET DIGITALPATH", app.Received());
            app.Call("SendCommand", "SET AMUTE4 0");
        }

        [Fact]
        public void StatusPollingRunsOnlyWhileThePortIsOpen()
        {
            // Open stopped the poll timer, and clicking PIC_OPEN again restarts it. One manual
            // tick then reads ROUTE1 2 back into O1I2.
            Timer poll = (Timer)app.Field("GetDeviceStatusTimer");
            app.Click("PIC_OPEN");
            Assert.True(app.Ui(() => poll.Enabled));
            app.Call("SendCommand", "SET ROUTE1 2");
            app.Call("GetDeviceStatusTimer_Tick", null, EventArgs.Empty);
            Assert.True(app.Get<RadioButton>("O1I2").Checked);
            app.Click("PIC_CLOSE");
            Assert.False(app.Ui(() => poll.Enabled));
        }

        [Fact]
        public void EdidChoiceAndUserEdidUpload()
        {
            // The three bytes are sent as uppercase hex with no separators, "00FF12". CB_UserEDID
            // index 1 becomes receiver 2 in "USEREDID2".
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 0x00, 0xFF, 0x12 });
            app.Choose("EDID_RX2", 5);
            app.Ui(() => app.Get<TextBox>("EDIDFilePath").Text = file);
            app.Ui(() => app.Get<ComboBox>("CB_UserEDID").SelectedIndex = 1);
            app.Click("UserEDID");
            Assert.Equal(new[] { "SET EDID2 5", "SET USEREDID2 00FF12" }, app.Received());
            File.Delete(file);
        }

        [Fact]
        public void UserEdidWithoutAReadableFileSendsNothing()
        {
            // An empty path gives "No EDID file", and a path that cannot be read gives "Cannot
            // read EDID file". Neither sends a line.
            app.Ui(() => app.Get<ComboBox>("CB_UserEDID").SelectedIndex = 0);
            app.Ui(() => app.Get<TextBox>("EDIDFilePath").Text = "");
            app.Click("UserEDID");
            Assert.Equal("No EDID file", app.Text("PortStatus"));
            app.Ui(() => app.Get<TextBox>("EDIDFilePath").Text = "/nonexistent/edid.bin");
            app.Click("UserEDID");
            Assert.Equal("Cannot read EDID file", app.Text("PortStatus"));
            Assert.Empty(app.Received());
        }

        [Fact]
        public void FirmwareVersionsAreShown()
        {
            app.Click("BN_Version");
            Assert.Equal("MB : 1.0.0", app.Text("Text_FR"));
            Assert.Equal("RX : 1.0.0", app.Text("EP_VR"));
        }

        [Fact]
        public void HdcpModeIsKeptPerOutput()
        {
            // Index 2 of CB_HDCP_TX is output 3 in "SET HDCP3 2". The form keeps each output's
            // mode and re-checks its radio when that output is chosen again: output 1 still shows
            // Follow, and output 3 shows On. Index -1 means no output, so HDCP_Off only reports an
            // error.
            app.Ui(() => app.Get<ComboBox>("CB_HDCP_TX").SelectedIndex = 2);
            app.Click("HDCP_On");
            Assert.Equal(new[] { "SET HDCP3 2" }, app.Received());
            app.Ui(() => app.Get<ComboBox>("CB_HDCP_TX").SelectedIndex = 0);
            Assert.True(app.Get<RadioButton>("HDCP_Follow").Checked);
            app.Ui(() => app.Get<ComboBox>("CB_HDCP_TX").SelectedIndex = 2);
            Assert.True(app.Get<RadioButton>("HDCP_On").Checked);

            app.Clear();
            app.Ui(() => app.Get<ComboBox>("CB_HDCP_TX").SelectedIndex = -1);
            app.Click("HDCP_Off");
            Assert.Equal("Choose an output", app.Text("PortStatus"));
            Assert.Empty(app.Received());
        }

        [Fact]
        public void FactoryResetIsSent()
        {
            app.Click("BN_FactoryReset");
            Assert.Equal(new[] { "SET FACTORYRESET 1" }, app.Received());
        }

        [Fact]
        public void NetworkSettingsReadWriteAndMode()
        {
            app.Click("StaticMode");
            app.Click("BN_IP_Read");
            Assert.Equal("192.168.1.100", app.Text("IPAddress"));
            Assert.Equal("255.255.255.0", app.Text("Mask"));
            Assert.True(app.Get<RadioButton>("StaticMode").Checked);

            app.Clear();
            app.Ui(() => app.Get<TextBox>("IPAddress").Text = "192.168.1.7");
            app.Click("BN_IP_Write");
            // Only the address was edited, so the mask and gateway read earlier go out unchanged,
            // in the order IP, MASK, GATEWAY.
            Assert.Equal(new[] { "SET IP 192.168.1.7", "SET MASK 255.255.255.0", "SET GATEWAY 192.168.1.1" }, app.Received());

            app.Clear();
            // DHCP makes Gateway read-only, and StaticMode makes it editable again.
            app.Click("DHCP");
            Assert.Equal(new[] { "SET DHCP 1" }, app.Received());
            Assert.True(app.Get<TextBox>("Gateway").ReadOnly);
            app.Click("StaticMode");
            Assert.False(app.Get<TextBox>("Gateway").ReadOnly);
        }

        [Fact]
        public void AddressThatDoesNotParseSendsNothing()
        {
            // "192.168.1" has three octets, does not parse as an address, and is echoed in
            // PortStatus.
            app.Ui(() => app.Get<TextBox>("IPAddress").Text = "192.168.1");
            app.Click("BN_IP_Write");
            Assert.Equal("Bad address: 192.168.1", app.Text("PortStatus"));
            Assert.Empty(app.Received());
        }

        [Fact]
        public void MacAddressIsShown()
        {
            // The six-byte MAC reply fills D_MAC1 to D_MAC6, one byte per box.
            app.Click("MAC_Read");
            Assert.Equal("00", app.Text("D_MAC1"));
            Assert.Equal("CC", app.Text("D_MAC6"));
        }
    }
}
