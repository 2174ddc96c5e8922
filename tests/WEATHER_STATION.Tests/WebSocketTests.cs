/*
 * Sends station records to the form's web socket server and checks that they reach the monitor
 * boxes. Records are comma-separated text of 22 fields opening with "$,^,". The tests open a
 * client on the port the form holds in webSocketPort.
 */
using System;
using System.Threading;
using WebSocketSharp;
using Xunit;

namespace WEATHER_STATION.Tests
{
    /// <summary>
    /// Uses the first form, whose Load started the server.
    /// </summary>
    public class WebSocketTests : FormTests
    {
        public WebSocketTests(UiFixture ui) : base(ui, ui.Form)
        {
        }

        private WebSocket Open()
        {
            // Retries the connect every 100 ms, up to 50 times or about five seconds, until the
            // server accepts.
            var socket = new WebSocket("ws://127.0.0.1:" + Get<int>("webSocketPort") + "/");
            for (int i = 0; i < 50 && socket.ReadyState != WebSocketState.Open; i++)
            {
                Thread.Sleep(100);
                socket.Connect();
            }
            return socket;
        }

        private static string Record(string windSpeed, string temperature) =>
            "$,^," + windSpeed + ",45,80,990,10,12," + temperature + ",1,2,39.9,78,32.8,69,900,2026,12,13,10,30,0";

        [Fact]
        public void StationRecord_ReachesTheScreen()
        {
            using (WebSocket socket = Open())
            {
                socket.Send(Record("3.5", "-5.25"));
                WaitFor(() => Get<System.Windows.Forms.TextBox>("txtWindSpeedSensorMonitor").Text == "3.50");
            }
            // Checked after the socket closes, since WaitFor above already saw the record applied.
            Assert.Equal("-5.25", Text("txtTemperatureSensorMonitor"));
            Assert.Equal("45.00", Text("txtWindDirectionSensorMonitor"));
            Assert.Equal("N", Text("txtNorthSouthSensorMonitor"));
            Assert.Equal("E", Text("txtWestEastSensorMonitor"));
            // The year field holds 2026 in full, so the date shows four digits.
            Assert.Equal("2026 - 12 - 13 - 10 - 30", Text("txtDateSensorMonitor"));
        }

        [Fact]
        public void ShortRecordIsDropped_TheNextRecordStillArrives()
        {
            using (WebSocket socket = Open())
            {
                // Four fields are too few, so this record is dropped and the next one is still
                // parsed.
                socket.Send("$,^,7,8");
                socket.Send(Record("6.25", "11"));
                WaitFor(() => Get<System.Windows.Forms.TextBox>("txtWindSpeedSensorMonitor").Text == "6.25");
            }
            Assert.Equal("11", Text("txtTemperatureSensorMonitor"));
        }
    }
}
