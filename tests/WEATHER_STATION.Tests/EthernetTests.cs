/*
 * Exercises the form's Ethernet path. Connect opens a loopback listener on a free port, points the
 * form at it and returns the accepted stream. On that stream the tests write comma-separated hex
 * tokens and read back the form's requests. Send pauses after each write so the form's read thread
 * can handle the text, and WaitFor polls the UI until a reading appears. Each test ends by
 * clicking connect again or by closing the stream, which drives the form's disconnect path.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WEATHER_STATION.Tests
{
    /// <summary>
    /// The test plays the station with a loopback listener. Manual logging keeps the disconnect
    /// off the graph bitmap save, which Mono's GDI+ cannot do on the code's backslash path.
    /// </summary>
    public class EthernetTests : FormTests
    {
        public EthernetTests(UiFixture ui) : base(ui)
        {
        }

        /// <summary>
        /// Connects with project "359" and ETHERNET through the connect button; returns the
        /// station's end of the link.
        /// </summary>
        private NetworkStream Connect()
        {
            // Port 0 lets the system pick a free port, which is read back into txtPort below.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ui.Ui(() =>
            {
                Get<CheckBox>("chkLogSwitch").Checked = true;
                Get<ComboBox>("cmbProject").SelectedIndex = 1;
                Get<ComboBox>("cmbConnectionType").SelectedIndex = 2;
                Get<TextBox>("txtEthernetIP").Text = "127.0.0.1";
                Get<TextBox>("txtPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            });
            // The click makes the form dial out, and AcceptTcpClient blocks until it does;
            // stopping the listener afterwards leaves the accepted connection open.
            Click("btnConnectCan_Click");
            TcpClient station = listener.AcceptTcpClient();
            listener.Stop();
            return station.GetStream();
        }

        private static void Send(NetworkStream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
            // Gives the form's read loop time to handle this text before the caller sends more or
            // asserts.
            Thread.Sleep(300);
        }

        /// <summary>
        /// Renders each byte as two lowercase hex digits joined by commas, so { 0x24, 0x5e }
        /// becomes "24,5e"; a Frame gives 60 tokens.
        /// </summary>
        private static string Tokens(byte[] frame) => string.Join(",", frame.Select(b => b.ToString("x2")));

        [Fact]
        public void Connect_ShowsFrame_SendsRequest_SecondClickDisconnects_RequestsOffTheLinkSendNothing()
        {
            // Clicked before any link exists; the test only needs it not to throw.
            Click("btnGetDataEth_Click");
            using (NetworkStream stream = Connect())
            {
                Send(stream, Tokens(Frame(12.5f, 270f, 23.5f)));
                WaitFor(() => Get<TextBox>("txtWindSpeedSensorMonitor").Text == "12.50");
                Assert.Equal("270.00", Text("txtWindDirectionSensorMonitor"));
                Assert.Equal("23.50", Text("txtTemperatureSensorMonitor"));

                Click("btnGetWS_Click");
                var buffer = new byte[100];
                // Read returns the count of bytes the form wrote, so only the request text is
                // decoded.
                Assert.Equal("GET WIND SPEED VAL", Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length)));

                Click("btnConnectCan_Click");
                Assert.Equal("CONNECT", Text("btnConnectCan"));
                // After the disconnect, the request click must still not throw.
                Click("btnGetWS_Click");
            }
        }

        [Fact]
        public void TokenMessageSetsOneValue_FrameWithNonHexTokenIsDropped_ShortTokenMessageIsError()
        {
            using (NetworkStream stream = Connect())
            {
                Send(stream, Tokens(Frame(12.5f, 270f, 23.5f)));
                WaitFor(() => Get<TextBox>("txtTemperatureSensorMonitor").Text == "23.50");

                string[] bad = Tokens(Frame(3f, 90f, 40f)).Split(',');
                // Token 3 is not hex, so the whole frame is dropped; the readings asserted below
                // still hold the first frame's values.
                bad[3] = "zz";
                Send(stream, string.Join(",", bad));
                // Two tokens are too few for a value, which sets the status to ERROR.
                Send(stream, "WINDSPEED_00,WINDSPEED_00");
                Assert.Equal("ERROR", Text("lblWeatStationConnectionStatus"));
                // The four tokens 00,00,c8,41 read little-endian as 0x41C80000, the float 25.0.
                // This sets only wind speed and restores OK.
                Send(stream, "WINDSPEED_00,WINDSPEED_00,WINDSPEED_c8,WINDSPEED_41");
                WaitFor(() => Get<TextBox>("txtWindSpeedSensorMonitor").Text == "25.00");
                Assert.Equal("OK", Text("lblWeatStationConnectionStatus"));
                Assert.Equal("23.50", Text("txtTemperatureSensorMonitor"));
                Assert.Equal("270.00", Text("txtWindDirectionSensorMonitor"));

                Click("btnConnectCan_Click");
            }
        }

        [Fact]
        public void StationClosingTheLink_EndsTheReadLoopWithError()
        {
            // Leaving the using block closes the test's end of the link, so the form's read loop
            // sees the link end.
            using (NetworkStream stream = Connect())
            {
                Send(stream, Tokens(Frame(12.5f, 270f, 23.5f)));
                WaitFor(() => Get<Label>("lblWeatStationConnectionStatus").Text == "OK");
            }
            // The read thread must exit within five seconds and report ERROR; the connect click
            // then resets the button to CONNECT.
            Assert.True(Get<Thread>("ethernetReadThread").Join(5000));
            Assert.Equal("ERROR", Text("lblWeatStationConnectionStatus"));
            Click("btnConnectCan_Click");
            Assert.Equal("CONNECT", Text("btnConnectCan"));
        }
    }
}
