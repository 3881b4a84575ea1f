/*
 * Drives the shared App helper against the device and checks what it reports through app.Received.
 * The tests cover an open port carrying a command and its answer, and errors, a closed port and an
 * empty port choice each showing in PortStatus. They also check that a read-back gives up at its
 * first unanswered read. The last test bypasses the app and feeds a COM_Base from a
 * pseudo-terminal opened through libc, so a reply can be stalled, short or endless.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using SerialCom;
using Xunit;

namespace SerialComApps.Tests
{
    /// <summary>
    /// Tests in the "device" collection run one at a time, so they never interleave commands on the
    /// one device, and each gets the App that xUnit passes to the constructor.
    /// </summary>
    [Collection("device")]
    public class PortTests
    {
        private readonly App app;
        public PortTests(App app) { this.app = app; }

        [Fact]
        public void OpenedPortCarriesACommandAndItsAnswer()
        {
            app.Open();
            Assert.True((bool)app.Field("UartIsOpen"));
            Assert.Equal("VERSION_MB 1.0.0", app.Call("SendCommand", "GET VERSION_MB"));
            Assert.Equal(new[] { "GET VERSION_MB" }, app.Received());
            // The answer is also echoed in the app's receive box, prefixed with "< ".
            Assert.Contains("< VERSION_MB 1.0.0", app.Text("RercieveText"));
        }

        [Fact]
        public void FailuresShowInPortStatus()
        {
            app.Open();
            Assert.Null(app.Call("SendCommand", "GET NOSUCHNAME"));
            Assert.Equal("ERR: GET NOSUCHNAME", app.Text("PortStatus"));
            Assert.Equal(new[] { "GET NOSUCHNAME" }, app.Received());
            // Empties the received list, so the Assert.Empty below only sees what was sent while
            // the port was closed.
            app.Clear();

            app.Click("PIC_CLOSE");
            Assert.Equal("CLOSED", app.Text("PortStatus"));
            Assert.Null(app.Call("SendCommand", "GET VERSION_MB"));
            Assert.Equal("Port not open", app.Text("PortStatus"));
            Assert.Empty(app.Received());

            // Clearing the port choice on the UI thread makes the next open fail before any port
            // is touched.
            app.Ui(() => app.Get<System.Windows.Forms.ComboBox>("ComSel").SelectedIndex = -1);
            app.Click("PIC_OPEN");
            Assert.Equal("No port selected", app.Text("PortStatus"));
            Assert.False((bool)app.Field("UartIsOpen"));
        }

        [Fact]
        public void ReadBackStopsAtTheFirstUnansweredReadAndAnAnswerShowsOpenAgain()
        {
            app.Open();
            // While paused the device stops answering, so the first read of the read-back has to
            // time out.
            app.Pause(true);
            Stopwatch watch = Stopwatch.StartNew();
            app.Click("button1");
            watch.Stop();
            app.Pause(false);
            // The range fits one timeout of about a second, not a wait for each read in the
            // sequence.
            Assert.InRange(watch.ElapsedMilliseconds, 900, 2500);
            Assert.Equal("No answer", app.Text("PortStatus"));
            Assert.Equal(new[] { "GET ROUTE1" }, app.Received());
            app.Clear();

            app.Click("button1");
            Assert.Equal("OPEN", app.Text("PortStatus"));
            // With the device answering again, the same click runs the whole read-back of 25
            // commands.
            Assert.Equal(25, app.Received().Length);
        }

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        /// <summary>
        /// ASCII gives one byte per character, so the string length is the byte count.
        /// </summary>
        private static int Write(int fd, string text) { return write(fd, Encoding.ASCII.GetBytes(text), (IntPtr)text.Length); }

        [Fact]
        public void ReceiversReportAStalledShortOrEndlessReplyAsAFailure()
        {
            int device = posix_openpt(0x902); // O_RDWR | O_NOCTTY | O_NONBLOCK
            // grantpt and unlockpt prepare the slave side, whose path ptsname returns and InitCom
            // opens at 115200 baud, 8N1.
            grantpt(device);
            unlockpt(device);
            COM_Base port = new COM_Base();
            Assert.Equal(0, port.InitCom(Marshal.PtrToStringAnsi(ptsname(device)), 115200, Parity.None, 8, StopBits.One));
            byte[] reply = new byte[0];
            try
            {
                // "OK" without a line end never completes; -1 comes back while reply still holds
                // the two bytes that did arrive.
                Write(device, "OK");
                Assert.Equal(-1, port.ReceivePressSensorData(ref reply, 500));
                Assert.Equal("OK", Encoding.ASCII.GetString(reply));

                Write(device, "OK\r\n");
                Assert.Equal(-1, port.ReceiveData(ref reply, 10, 500));
                Assert.Equal("OK\r\n", Encoding.ASCII.GetString(reply));

                Write(device, "OK\r\n");
                // The pause lets the four bytes reach the slave before ReceiveData is called with
                // 0.
                Thread.Sleep(200);
                Assert.Equal(-1, port.ReceiveData(ref reply, 0));
                Assert.Equal("OK\r\n", Encoding.ASCII.GetString(reply));
            }
            finally
            {
                // Both ends are closed even when an assertion fails, so the pseudo-terminal does
                // not outlive the test.
                port.ClosePort();
                close(device);
            }
        }
    }
}
