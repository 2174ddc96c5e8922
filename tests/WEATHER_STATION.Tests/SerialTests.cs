/*
 * Checks how the form's serial parsers turn raw station frames into the monitor boxes, status
 * labels and deviations. SPDataParse takes a frame with a format number: 1 for the new-generation
 * frame built by Frame, 2 for the older frame and 3 for project 463. CanBusDataParse takes one CAN
 * message at a time as a byte list. Both parsers are called directly by reflection, and the
 * asserted texts show the two-decimal formatting each path applies.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace WEATHER_STATION.Tests
{
    /// <summary>
    /// Under Mono the serial port raises no DataReceived, so these feed the parsers from a worker
    /// thread as SPDataReceive does.
    /// </summary>
    public class SerialTests : FormTests
    {
        public SerialTests(UiFixture ui) : base(ui)
        {
        }

        [Fact]
        public void Rs422NewFrame_FillsReadingsHemispheresDateAndDeviations()
        {
            // Targets are set before parsing because the parse also writes deviations as target
            // minus reading.
            Set("txtTargetWindSpeed", "20");
            Set("txtTargetWindDirection", "300");
            Set("txtTargetTemperature", "25");

            form.Call("SPDataParse", Frame(12.5f, 270f, 23.5f), 1);

            Assert.Equal("12.50", Text("txtWindSpeedSensorMonitor"));
            Assert.Equal("270.00", Text("txtWindDirectionSensorMonitor"));
            Assert.Equal("23.50", Text("txtTemperatureSensorMonitor"));
            // Latitude is Frame's last float, 39.9, and longitude is the float after the 'N' byte,
            // 32.8.
            Assert.Equal("39.90", Text("txtLatitudeSensorMonitor"));
            Assert.Equal("N", Text("txtNorthSouthSensorMonitor"));
            Assert.Equal("32.80", Text("txtLongitudeSensorMonitor"));
            Assert.Equal("E", Text("txtWestEastSensorMonitor"));
            // The five date bytes 26, 12, 13, 10 and 30 are joined with " - ".
            Assert.Equal("26 - 12 - 13 - 10 - 30", Text("txtDateSensorMonitor"));
            // The deviations are 20 - 12.5 = 7.5, 300 - 270 = 30 and 25 - 23.5 = 1.5.
            Assert.Equal("7.5", Text("txtWindSpeedDeviation"));
            Assert.Equal("30", Text("txtWindDirectionDeviation"));
            Assert.Equal("1.5", Text("txtTemperatureDeviation"));
        }

        [Fact]
        public void Rs422OldFrame_DecodesSixteenthsBitsAndOverMeasure_UnknownHeaderIsError()
        {
            byte[] frame =
            {
                0x55, 0x18, 7, 0x01, 0x55, 0x01, 0x90, 0x4F, 0x4D, 0xFF, 0xE0, 0x3D, 0xE0,
                0x03, 0x20, 0x05, 0xA0, 0x00, 0x64, 0x00, 0x80, 0x32, 0x00, 0, 0, 0,
            };

            // Format 2 reads the older frame; besides readings, it fills the device type and the
            // BIT labels.
            form.Call("SPDataParse", frame, 2);

            Assert.Equal("25.00", Text("txtWindSpeedSensorMonitor"));
            Assert.Equal("OVER MEASURE!", Text("txtWindDirectionSensorMonitor"));
            Assert.Equal("-2.00", Text("txtTemperatureSensorMonitor"));
            Assert.Equal("990.00", Text("txtPressureSensorMonitor"));
            Assert.Equal("50.00", Text("txtHumiditySensorMonitor"));
            Assert.Equal("50.00", Text("txtLatitudeSensorMonitor"));
            Assert.Equal("North", Text("txtNorthSouthSensorMonitor"));
            Assert.Equal("25.00", Text("txtLongitudeSensorMonitor"));
            Assert.Equal("West", Text("txtWestEastSensorMonitor"));
            Assert.Equal("7", Text("lblDeviceType"));
            Assert.Equal("OK", Text("lblBitExtTemp"));
            Assert.Equal("NOK", Text("lblBitExtTempPresence"));
            Assert.Equal("OK", Text("lblBitWindSpeed"));
            Assert.Equal("NOK", Text("lblBitWindDirection"));
            Assert.Equal("OK", Text("lblBitLatLong"));
            Assert.Equal("OK", Text("lblWeatStationConnectionStatus"));

            // Changing the first byte away from 0x55 makes the header unknown, so the same frame
            // now sets ERROR.
            frame[0] = 0x58;
            form.Call("SPDataParse", frame, 2);
            Assert.Equal("ERROR", Text("lblWeatStationConnectionStatus"));
        }

        [Fact]
        public void Rs422Project463Frame_DecodesLittleEndian32BitValues()
        {
            // The frame is 26 bytes, with header 0x55, 0x18 and five Int32 values from offset 4,
            // each four bytes apart.
            var frame = new byte[26];
            frame[0] = 0x55;
            frame[1] = 0x18;
            int[] values = { 125, 2700, -550, 99000, 5000 };
            for (int i = 0; i < values.Length; i++)
            {
                // BitConverter writes in host byte order, which matches the little-endian decode
                // on little-endian hosts.
                BitConverter.GetBytes(values[i]).CopyTo(frame, 4 + 4 * i);
            }

            form.Call("SPDataParse", frame, 3);

            // Each value is in hundredths: 125 gives 12.50, -550 gives -5.50 and 99000 gives
            // 990.00.
            Assert.Equal("12.50", Text("txtWindSpeedSensorMonitor"));
            Assert.Equal("270.00", Text("txtWindDirectionSensorMonitor"));
            Assert.Equal("-5.50", Text("txtTemperatureSensorMonitor"));
            Assert.Equal("990.00", Text("txtPressureSensorMonitor"));
            Assert.Equal("50.00", Text("txtHumiditySensorMonitor"));
        }

        [Fact]
        public void CanBus_NineCountedMessagesRefreshOnce_EightDoNot_NegativeTemperature()
        {
            // Builds one 24-byte CAN message. Byte 14 holds the message id, and floats start at
            // byte 16, four bytes apart; some ids carry a fixed payload instead.
            void Send(byte id, params float[] values)
            {
                var frame = new byte[24];
                frame[0] = 192;
                frame[13] = 220;
                frame[14] = id;
                frame[15] = 8;
                for (int i = 0; i < values.Length; i++)
                {
                    BitConverter.GetBytes(values[i]).CopyTo(frame, 16 + 4 * i);
                }
                if (id == 0x4e)
                {
                    new byte[] { 0x27, 0, 0, 0, 0, 0xFF, 0xE0 }.CopyTo(frame, 16);
                }
                else if (id == 0x8e || id == 0x9e)
                {
                    // The hemisphere letter follows the coordinate float, at byte 20.
                    frame[20] = id == 0x8e ? (byte)'N' : (byte)'E';
                }
                else if (id == 0x2e)
                {
                    new byte[] { 26, 12, 13, 10, 30, 0 }.CopyTo(frame, 16);
                }
                form.Call("CanBusDataParse", new List<byte>(frame));
            }

            Send(0x0e, 7.5f, 135f);
            Send(0x4e);
            Send(0x5e, 55f, 998f);
            Send(0x6e, 10f, 12f);
            Send(0x7e, 1f, 2f);
            Send(0x8e, 39.9f);
            Send(0x9e, 32.8f);
            Send(0x3e, 900f);
            Send(0x2e);
            // After these nine messages, nothing has been shown yet.
            Assert.Equal("", Text("txtTemperatureSensorMonitor"));

            // The second 0x5e message triggers the refresh, which shows the newest values:
            // humidity 60 replaces 55, pitch 2 comes from the second 0x7e float, and height 900
            // comes from 0x3e.
            Send(0x5e, 60f, 998f);
            Assert.Equal("-2.00", Text("txtTemperatureSensorMonitor"));
            Assert.Equal("7.50", Text("txtWindSpeedSensorMonitor"));
            Assert.Equal("135.00", Text("txtWindDirectionSensorMonitor"));
            Assert.Equal("60.00", Text("txtHumiditySensorMonitor"));
            Assert.Equal("2.00", Text("txtPitchSensorMonitor"));
            Assert.Equal("N", Text("txtNorthSouthSensorMonitor"));
            Assert.Equal("E", Text("txtWestEastSensorMonitor"));
            Assert.Equal("900.00", Text("txtHeightSensorMonitor"));
            Assert.Equal("26 - 12 - 13 - 10 - 30", Text("txtDateSensorMonitor"));
        }
    }
}
