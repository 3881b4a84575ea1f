using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SerialCom;
using Xunit;

namespace SerialComApps.Tests
{
    [Collection("device")]
    public class EngineeringTests
    {
        private readonly App app;
        /// <summary>
        /// Open runs for every test. It reopens the port and ends with Clear, so each Received()
        /// holds only the lines that test caused.
        /// </summary>
        public EngineeringTests(App app) { this.app = app; app.Open(); }

        /// <summary>
        /// Passing null as the control name raises the form's own OnKeyPress. The check then reads
        /// whether the form marked the key handled.
        /// </summary>
        private void Press(char key, bool handled)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            app.Raise(null, "OnKeyPress", e);
            Assert.Equal(handled, e.Handled);
        }

        [Fact]
        public void CtrlEOpensAndClosesTheArea()
        {
            int width = app.Ui(() => app.Form.ClientSize.Width);
            Press('a', false);
            // (char)5 is what Ctrl+E types. The first press shows the send, receive and file-test
            // groups and widens the form to reach G_TextTest. The second press hides them and
            // restores the first width.
            Press((char)5, true);
            Assert.True(app.Get<GroupBox>("G_Send").Visible);
            Assert.True(app.Get<RichTextBox>("RercieveText").Visible);
            Assert.True(app.Ui(() => app.Form.ClientSize.Width >= app.Get<GroupBox>("G_TextTest").Right));
            Press((char)5, true);
            Assert.False(app.Get<GroupBox>("G_TextTest").Visible);
            Assert.Equal(width, app.Ui(() => app.Form.ClientSize.Width));
        }

        /// <summary>
        /// Both radio buttons are set explicitly, so the mode never depends on what an earlier test
        /// left checked.
        /// </summary>
        private void Send(string text, bool hex, bool cr, bool checksum)
        {
            app.Ui(() =>
            {
                app.Get<RichTextBox>("SendText").Text = text;
                app.Get<RadioButton>("HexMode").Checked = hex;
                app.Get<RadioButton>("ASCIIMode").Checked = !hex;
                app.Get<CheckBox>("CR").Checked = cr;
                app.Get<CheckBox>("AutoChecksum").Checked = checksum;
            });
            app.Click("PIC_Send");
        }

        [Fact]
        public void SendBoxSendsAsciiOrHexAndShowsTheAnswerTheSameWay()
        {
            Send("GET MAC", false, true, false);
            // ASCII mode shows the reply as text after "< ". The device's own CR LF is kept, and
            // the form adds one more newline.
            Assert.EndsWith("< MAC 00 11 22 AA BB CC\r\n\n", app.Text("RercieveText"));
            Send("47 45 54 20 4D 41 43", true, true, false);
            // Hex mode turns the typed bytes 47 45 54 20 4D 41 43 into "GET MAC", so the device
            // logs the same line twice. The reply is shown as dash-separated bytes, e.g. 4D-41-43
            // for "MAC" and 0D-0A for CR LF.
            Assert.EndsWith("< 4D-41-43-20-30-30-20-31-31-20-32-32-20-41-41-20-42-42-20-43-43-0D-0A\n", app.Text("RercieveText"));
            Assert.Equal(new[] { "GET MAC", "GET MAC" }, app.Received());
        }

        [Fact]
        public void ChecksumIsTheLowByteOfTheSum()
        {
            Send("A", false, true, true);
            // "A" is 0x41, and the low byte of 0x41 is 0x41, which is "A" again, so the device
            // sees "AA". For FF 02, the sum 0xFF + 0x02 = 0x101 keeps only 0x01. The 0xFF byte
            // shows up as U+FFFD in the device's printed line.
            Assert.Equal(new[] { "AA" }, app.Received());
            app.Clear();
            Send("FF 02", true, true, true);
            Assert.Equal(new[] { "\ufffd\u0002\u0001" }, app.Received());
        }

        [Fact]
        public void TextThatIsNotHexSendsNothing()
        {
            Send("4G", true, true, false);
            // "4G" stops at the G and echoes the bad text in PortStatus. "123" is all hex digits,
            // but three of them, and it must send nothing as well.
            Assert.Equal("Not hex: 4G", app.Text("PortStatus"));
            Send("123", true, true, false);
            Assert.Empty(app.Received());
        }

        /// <summary>
        /// Loads a file the way dropping it onto File_Panel does. content.Length equals the byte
        /// count only because every test writes ASCII.
        /// </summary>
        private void Load(string content)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, content);
            app.Raise("File_Panel", "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal(file, app.Text("FilePath_L"));
            Assert.Equal(content.Length + " bytes", app.Text("FileSize"));
        }

        /// <summary>
        /// TestStart reads the enable box and the direction radios, so all three are set first.
        /// </summary>
        private void Start(bool receive)
        {
            app.Ui(() =>
            {
                app.Get<CheckBox>("FIleTestMode").Checked = true;
                app.Get<RadioButton>("ReceivePort").Checked = receive;
                app.Get<RadioButton>("Transmission").Checked = !receive;
            });
            app.Click("TestStart");
        }

        [Fact]
        public void FileIsSentThroughThePortInChunks()
        {
            string content = string.Concat(Enumerable.Repeat("SET FILETEST 7\r", 40));
            Load(content);
            Start(false);
            // Each "SET FILETEST 7\r" line is 15 characters, so 40 of them make 600 bytes. The
            // device logs each CR-ended line, so exactly 40 identical commands arrive.
            Assert.Equal(content.Length + " bytes sent", app.WaitFor("Test_Info", t => t.Contains("sent")));
            Assert.Equal(100, app.Get<ProgressBar>("SendBar").Value);
            Assert.Equal(40, app.Received().Count(l => l == "SET FILETEST 7"));
        }

        [Fact]
        public void ReceivedFileIsComparedWithTheLoadedOne()
        {
            Load("OK\r\nOK\r\n");
            Start(true);
            Assert.Equal("Receiving...", app.Text("Test_Info"));
            // Writing through the form's own SerialPort sends two SET lines to the device. The
            // device's two "OK" CR LF replies, 8 bytes in all, are what the running receive test
            // compares with the loaded file.
            SerialPort port = ((COM_Base)app.Field("m_Port")).m_SerialPort;
            port.Write("SET A 1\rSET B 2\r");
            Assert.Equal("8 bytes received, match", app.WaitFor("Test_Info", t => t.Contains("received")));

            Load("OK\r\nNO\r\n");
            Start(true);
            port.Write("SET A 1\rSET B 2\r");
            Assert.Equal("8 bytes received, do not match", app.WaitFor("Test_Info", t => t.Contains("received")));
        }

        [Fact]
        public void AbortStopsARunningTest()
        {
            Load("OK\r\n");
            Start(true);
            app.Click("Abort");
            Assert.Equal("Aborted", app.WaitFor("Test_Info", t => t != "Receiving..."));
        }

        [Fact]
        public void TestNeedsAFileAnOpenPortAndTheEnableBox()
        {
            // Clearing the public data field gives the no-file case. After a load, a closed port
            // is reported, and with the box unticked the enable check is reported. Each check is
            // reached only once the one before it passes.
            app.Ui(() => app.Form.GetType().GetField("data").SetValue(app.Form, null));
            Start(false);
            Assert.Equal("No file loaded", app.Text("Test_Info"));
            Load("x");
            app.Click("PIC_CLOSE");
            Start(false);
            Assert.Equal("Port not open", app.Text("Test_Info"));
            app.Ui(() => app.Get<CheckBox>("FIleTestMode").Checked = false);
            app.Click("TestStart");
            Assert.Equal("Test not enabled", app.Text("Test_Info"));
        }

        [Fact]
        public void ResetTxOneOrAll()
        {
            // RST_tx_all sends one line per output, 1 to 4, after the single line from RST_tx2.
            app.Click("RST_tx2");
            app.Click("RST_tx_all");
            Assert.Equal(new[] { "SET RESETTX2 1", "SET RESETTX1 1", "SET RESETTX2 1", "SET RESETTX3 1", "SET RESETTX4 1" }, app.Received());
        }
    }
}
