using System;
using System.Diagnostics;
using Xunit;

namespace SerialComApps.Tests
{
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
            Assert.Contains("< VERSION_MB 1.0.0", app.Text("RercieveText"));
        }

        [Fact]
        public void FailuresShowInPortStatus()
        {
            app.Open();
            Assert.Null(app.Call("SendCommand", "GET NOSUCHNAME"));
            Assert.Equal("ERR: GET NOSUCHNAME", app.Text("PortStatus"));
            Assert.Equal(new[] { "GET NOSUCHNAME" }, app.Received());
            app.Clear();

            app.Click("PIC_CLOSE");
            Assert.Equal("CLOSED", app.Text("PortStatus"));
            Assert.Null(app.Call("SendCommand", "GET VERSION_MB"));
            Assert.Equal("Port not open", app.Text("PortStatus"));
            Assert.Empty(app.Received());

            app.Ui(() => app.Get<System.Windows.Forms.ComboBox>("ComSel").SelectedIndex = -1);
            app.Click("PIC_OPEN");
            Assert.Equal("No port selected", app.Text("PortStatus"));
            Assert.False((bool)app.Field("UartIsOpen"));
        }

        [Fact]
        public void ReadBackStopsAtTheFirstUnansweredReadAndAnAnswerShowsOpenAgain()
        {
            app.Open();
            app.Pause(true);
            Stopwatch watch = Stopwatch.StartNew();
            app.Click("button1");
            watch.Stop();
            app.Pause(false);
            Assert.InRange(watch.ElapsedMilliseconds, 900, 2500);
            Assert.Equal("No answer", app.Text("PortStatus"));
            Assert.Equal(new[] { "GET ROUTE1" }, app.Received());
            app.Clear();

            app.Click("button1");
            Assert.Equal("OPEN", app.Text("PortStatus"));
            Assert.Equal(25, app.Received().Length);
        }
    }
}
