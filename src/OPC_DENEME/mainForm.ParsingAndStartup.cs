/*
 * Decodes weather-station frames from a serial link or an Ethernet stream into the shared
 * SPDataModel, shows them on the form, and prepares the form at startup. SPDataParse picks a byte
 * layout from the header bytes and the selected project number, fills SPDataModel, then uses
 * Invoke to write the text boxes, status labels, compass image, ZedGraph curves and log on the UI
 * thread. ReadEthernetData loops on serverStream, turns comma-separated hex text into bytes and
 * passes them to EthernetDataParse, and shows ERROR once the link ends. The Load handler calls
 * Init, which starts the WebSocket server task and fills the combo boxes, timers and scenario
 * grid. dataCounter, X_EKSENI and the point lists are shared by all three frame layouts, so graph
 * spacing continues across them.
 */
using Newtonsoft.Json;
using Opc.Ua;
using Opc.Ua.Client;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZedGraph;

namespace OPC_DENEME
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Window messages that let a left-drag anywhere on the borderless form move it.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Win32 SendMessage from user32; wParam and lParam are passed as plain ints and the int
        /// result is the message's return value.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Releases the mouse capture held by a window of the calling thread; returns false if that
        /// fails.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// SPDataParse proje numarasına göre gelen datayı parse edip test sonuçlarını ilgili yerlere yazıyoruz
        /// </summary>
        /// <param name="data"></param>
        /// <param name="selectedProject"></param>
        private void SPDataParse(byte[] data, int selectedProject)
        {
            // Every exception in this method is swallowed, including an index past the end of a
            // short frame. Such a frame changes nothing on screen, not even the ERROR label.
            try
            {
                #region WeatherStation_DATA_PARSE

                #region        "$" ile başlayan yeni nesil cihaz datası
                // The new layout is at least 60 bytes: two header bytes, 56 bytes of payload, and
                // two trailer bytes at 58 and 59. This check runs before the project number is
                // looked at, so a matching frame is parsed this way for any selectedProject.
                if ((data[0] == '$' && data[1] == '^') && data[58] == '~' && data[59] == '+')
                {
                    // Counts only the frames that parsed. The Graph-Log block keys its
                    // every-second-frame rule off this count.
                    dataCounter = dataCounter + 1;
                    // BitConverter.ToSingle reads four bytes in machine byte order, which is
                    // little-endian on x86 and x64. The floats sit at 4-byte steps from offset 2
                    // up to 38. The single bytes at 42 and 47 break that step, so Longitude starts
                    // at 43 and Height at 48.
                    SPDataModel.WindSpeed = BitConverter.ToSingle(data, 2);
                    SPDataModel.WindDirection = BitConverter.ToSingle(data, 6);
                    SPDataModel.Humudity = BitConverter.ToSingle(data, 10);
                    SPDataModel.Pressure = BitConverter.ToSingle(data, 14);
                    SPDataModel.Heading = BitConverter.ToSingle(data, 18);
                    SPDataModel.RealNorth = BitConverter.ToSingle(data, 22);
                    SPDataModel.Temperature = BitConverter.ToSingle(data, 26);
                    SPDataModel.Roll = BitConverter.ToSingle(data, 30);
                    SPDataModel.Pitch = BitConverter.ToSingle(data, 34);
                    SPDataModel.Latitude = BitConverter.ToSingle(data, 38);
                    // Stores the raw byte as an int. It is turned back into a one-character string
                    // when shown.
                    SPDataModel.NorthSouth = Convert.ToInt32(data[42]);
                    SPDataModel.Longtitude = BitConverter.ToSingle(data, 43);
                    SPDataModel.WestEast = Convert.ToInt32(data[47]);
                    SPDataModel.Height = BitConverter.ToSingle(data, 48);
                    // Date and time take one byte each at 52..57. Second is stored but left out of
                    // the date text further down.
                    SPDataModel.Year = Convert.ToInt32(data[52]);
                    SPDataModel.Month = Convert.ToInt32(data[53]);
                    SPDataModel.Day = Convert.ToInt32(data[54]);
                    SPDataModel.Hour = Convert.ToInt32(data[55]);
                    SPDataModel.Minute = Convert.ToInt32(data[56]);
                    SPDataModel.Second = Convert.ToInt32(data[57]);

                    // Invoke blocks this thread until the UI thread has run the delegate, so the
                    // next frame cannot overwrite SPDataModel while these boxes are being filled.
                    Invoke(new MethodInvoker(delegate ()
                    {
                        lblWeatStationConnectionStatus.Text = "OK";
                        lblWeatStationConnectionStatus.ForeColor = Color.MediumSpringGreen;


                        txtWindSpeedSensorMonitor.Text = SPDataModel.WindSpeed.ToString("N2");
                        txtWindDirectionSensorMonitor.Text = SPDataModel.WindDirection.ToString("N2");
                        txtTemperatureSensorMonitor.Text = SPDataModel.Temperature.ToString("N2");
                        txtHumiditySensorMonitor.Text = SPDataModel.Humudity.ToString("N2");
                        txtPressureSensorMonitor.Text = SPDataModel.Pressure.ToString("N2");

                        txtHeadinSensorMonitor.Text = SPDataModel.Heading.ToString("N2");

                        txtRealNorthSensorMonitor.Text = SPDataModel.RealNorth.ToString("N2");
                        txtRollSensorMonitor.Text = SPDataModel.Roll.ToString("N2");
                        txtPitchSensorMonitor.Text = SPDataModel.Pitch.ToString("N2");
                        txtLatitudeSensorMonitor.Text = SPDataModel.Latitude.ToString("N2");
                        // The cast shows the stored byte as a single character rather than as its
                        // number.
                        txtNorthSouthSensorMonitor.Text = Convert.ToString((char)SPDataModel.NorthSouth);
                        txtLongitudeSensorMonitor.Text = SPDataModel.Longtitude.ToString("N2");
                        txtWestEastSensorMonitor.Text = Convert.ToString((char)SPDataModel.WestEast);
                        txtHeightSensorMonitor.Text = SPDataModel.Height.ToString("N2");
                        // Fields are joined with " - " and the values are not padded, so month 3
                        // shows as "3", not "03".
                        txtDateSensorMonitor.Text = SPDataModel.Year.ToString() + " - " + SPDataModel.Month.ToString() + " - " + SPDataModel.Day.ToString() + " - " + SPDataModel.Hour.ToString() + " - " + SPDataModel.Minute.ToString();


                        // The "u" format gives yyyy-MM-dd HH:mm:ssZ. DateTime.Now is printed with
                        // the Z suffix and is not converted to UTC first.
                        txtTargetDate.Text = DateTime.Now.ToString("u");

                        // Each deviation parses the "N2" text written just above, not the float
                        // itself. It uses the current culture, so 1234.5 is written as "1,234.50"
                        // and parsed back the same way. A target box that holds no number leaves
                        // its deviation empty.
                        txtWindDirectionDeviation.Text = Deviation(txtTargetWindDirection, txtWindDirectionSensorMonitor);

                        txtWindSpeedDeviation.Text = Deviation(txtTargetWindSpeed, txtWindSpeedSensorMonitor);
                        txtTemperatureDeviation.Text = Deviation(txtTargetTemperature, txtTemperatureSensorMonitor);
                        // The compass draws from the parsed wind direction plus the form's own
                        // pitch and tilt fields, not SPDataModel.Pitch. The returned image
                        // replaces the picture box's image on every frame.
                        pictureBox_deg.Image = Compass.DrawCompass(SPDataModel.WindDirection, pitch, 80, tilt, 80, pictureBox_deg.Size);


                        #region Graph-Log
                        // Only even counts are graphed and logged. With counts 1, 2, 3, 4, frames
                        // 2 and 4 are recorded, which halves the point and log rate.
                        if (dataCounter % 2 == 0)
                        {
                            if (showGraphFlag)
                            {
                                // The three curves share one x value. X_EKSENI advances once per
                                // recorded frame, so each curve gains exactly one point per step.
                                PointWindDirection.Add(X_EKSENI, SPDataModel.WindDirection);
                                PointWindSpeed.Add(X_EKSENI, SPDataModel.WindSpeed);
                                PointTemperature.Add(X_EKSENI, SPDataModel.Temperature);
                                #region X_EXSENİ Tek artıyoruz
                                X_EKSENI++;
                                // The axis maximum grows by one with each point, so the newest
                                // point stays in view. AxisChange recalculates the scales before
                                // Refresh repaints the control.
                                myPane.XAxis.Scale.Max = myPane.XAxis.Scale.Max + 1;
                                zedGraphControl1.AxisChange();
                                zedGraphControl1.Refresh();
                                #endregion
                            }


                            if (autoLogFlag)
                            {
                                // LOGPROCESS runs on the UI thread inside Invoke, so its running
                                // time also holds up the thread that delivered the frame.
                                LOGPROCESS();
                            }
                        }
                        #endregion






                    }));

                }
                #endregion
                #region        "U" ile başlayan eski nesil cihaz datasi


                else if (data[0] == 'U' && data[1] == '\x18' && selectedProject == 2)
                {
                    // The project-2 layout holds 16-bit big-endian values, high byte first, scaled
                    // by 1/16. For example, bytes 0x01,0x90 give 400, which becomes 25.0.
                    dataCounter++;
                    SPDataModel.WindSpeed = ((data[5] << 8) | data[6]) / 16.0;
                    SPDataModel.WindDirection = ((data[7] << 8) | data[8]) / 16.0;
                    // Only temperature is cast to short, so a set top bit makes it negative. Bytes
                    // 0xFF,0xF0 give -16, which becomes -1.0. The other fields stay unsigned, from
                    // 0 to 65535/16, which is about 4095.94.
                    SPDataModel.Temperature = ((short)((data[9] << 8) | data[10])) / 16.0;
                    SPDataModel.Pressure = ((data[11] << 8) | data[12]) / 16.0;
                    SPDataModel.Humudity = ((data[13] << 8) | data[14]) / 16.0;
                    SPDataModel.Heading = ((data[15] << 8) | data[16]) / 16.0;
                    // Latitude and longitude are 23-bit magnitudes over three bytes, scaled by
                    // 1/512. The top bit of the first byte is masked off by 0x7F. For example,
                    // 0x00,0x50,0x00 gives 20480, which becomes 40.0. The stored value is never
                    // negative; the hemisphere is kept separately.
                    SPDataModel.Latitude = ((((data[17] & 0x7F) << 16) | (data[18] << 8) | data[19]) / 512.0);
                    SPDataModel.Longtitude = (((data[20] & 0x7F) << 16) | (data[21] << 8) | data[22]) / 512.0;
                    SPDataModel.ExtTemperature = ((data[23] << 8) | data[24]) / 16.0;


                    // A clear top bit in the first latitude or longitude byte means North or East,
                    // and a set bit means South or West.
                    bool isNorth = ((data[17] & 0x80) == 0);
                    bool isEast = ((data[20] & 0x80) == 0);


                    SPDataModel.LatitudeDirection = isNorth ? ("N") : "S";
                    SPDataModel.LongitudeDirection = isEast ? ("E") : "W";

                    Invoke(new MethodInvoker(delegate ()
                    {
                        // This layout shows whole words, while the "$" layout shows a single
                        // character in the same boxes.
                        txtNorthSouthSensorMonitor.Text = isNorth ? "North" : "South";
                        txtWestEastSensorMonitor.Text = isEast ? "East" : "West";

                        lblWeatStationConnectionStatus.Text = "OK";
                        lblWeatStationConnectionStatus.ForeColor = Color.MediumSpringGreen;

                        txtWindSpeedSensorMonitor.Text = SPDataModel.WindSpeed.ToString("N2");
                        txtWindDirectionSensorMonitor.Text = SPDataModel.WindDirection.ToString("N2");
                        txtTemperatureSensorMonitor.Text = SPDataModel.Temperature.ToString("N2");
                        // ExtTemperature is decoded above, but the box shows the fixed text
                        // "NULL".
                        txtExtTemp.Text = "NULL";
                        txtHumiditySensorMonitor.Text = SPDataModel.Humudity.ToString("N2");
                        txtPressureSensorMonitor.Text = SPDataModel.Pressure.ToString("N2");

                        txtHeadinSensorMonitor.Text = SPDataModel.Heading.ToString("N2");
                        // Roll, Pitch, Height and the date are not decoded in this layout, so
                        // these boxes show whatever SPDataModel already holds for them.
                        txtRollSensorMonitor.Text = SPDataModel.Roll.ToString("N2");
                        txtPitchSensorMonitor.Text = SPDataModel.Pitch.ToString("N2");
                        txtLatitudeSensorMonitor.Text = SPDataModel.Latitude.ToString("N2");
                        txtLongitudeSensorMonitor.Text = SPDataModel.Longtitude.ToString("N2");
                        txtHeightSensorMonitor.Text = SPDataModel.Height.ToString("N2");
                        txtDateSensorMonitor.Text = SPDataModel.Year.ToString() + " - " + SPDataModel.Month.ToString() + " - " + SPDataModel.Day.ToString() + " - " + SPDataModel.Hour.ToString() + " - " + SPDataModel.Minute.ToString();

                        // The device type byte is shown as a decimal number.
                        lblDeviceType.Text = data[2].ToString();
                        // Bits 0–1 of byte 3 and bits 0–6 of byte 4 are status flags. A set bit
                        // shows OK and a clear bit shows NOK. For example, byte 4 = 0x05 sets wind
                        // speed and air temperature to OK and the rest to NOK.
                        if (((data[3] >> 0) & 0x1) == 0x1) { lblBitExtTemp.Text = "OK"; } else { lblBitExtTemp.Text = "NOK"; }
                        if (((data[3] >> 1) & 0x1) == 0x1) { lblBitExtTempPresence.Text = "OK"; } else { lblBitExtTempPresence.Text = "NOK"; }
                        if (((data[4] >> 0) & 0x1) == 0x1) { lblBitWindSpeed.Text = "OK"; } else { lblBitWindSpeed.Text = "NOK"; }
                        if (((data[4] >> 1) & 0x1) == 0x1) { lblBitWindDirection.Text = "OK"; } else { lblBitWindDirection.Text = "NOK"; }
                        if (((data[4] >> 2) & 0x1) == 0x1) { lblBitAirTemp.Text = "OK"; } else { lblBitAirTemp.Text = "NOK"; }
                        if (((data[4] >> 3) & 0x1) == 0x1) { lblBitPressure.Text = "OK"; } else { lblBitPressure.Text = "NOK"; }
                        if (((data[4] >> 4) & 0x1) == 0x1) { lblBitHumidity.Text = "OK"; } else { lblBitHumidity.Text = "NOK"; }
                        if (((data[4] >> 5) & 0x1) == 0x1) { lblBitCompass.Text = "OK"; } else { lblBitCompass.Text = "NOK"; }
                        if (((data[4] >> 6) & 0x1) == 0x1) { lblBitLatLong.Text = "OK"; } else { lblBitLatLong.Text = "NOK"; }

                        // When a field's two bytes equal a fixed marker pair, the text set above
                        // is replaced with OVER MEASURE!. Otherwise the scaled value is written
                        // again. Only wind speed and humidity turn red, and ResetForeColor
                        // restores the default colour on the next normal frame.
                        if (data[6] == 0x4D && data[5] == 0x4F)
                        {
                            txtWindSpeedSensorMonitor.ForeColor = Color.Red;
                            txtWindSpeedSensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtWindSpeedSensorMonitor.ResetForeColor();
                            txtWindSpeedSensorMonitor.Text = SPDataModel.WindSpeed.ToString("N2");
                        }

                        // The same marker test as for wind speed, but this box's colour is never
                        // changed.
                        if (data[8] == 0x4D && data[7] == 0x4F)
                        {
                            txtWindDirectionSensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtWindDirectionSensorMonitor.Text = SPDataModel.WindDirection.ToString("N2");
                        }

                        if (data[10] == 0x4D && data[9] == 0x4F)
                        {
                            txtTemperatureSensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtTemperatureSensorMonitor.Text = SPDataModel.Temperature.ToString("N2");
                        }

                        if (data[12] == 0x4D && data[11] == 0x4F)
                        {
                            txtPressureSensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtPressureSensorMonitor.Text = SPDataModel.Pressure.ToString("N2");
                        }

                        if (data[14] == 0x4D && data[13] == 0x4F)
                        {
                            txtHumiditySensorMonitor.ForeColor = Color.Red;
                            txtHumiditySensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtHumiditySensorMonitor.ResetForeColor();
                            txtHumiditySensorMonitor.Text = SPDataModel.Humudity.ToString("N2");
                        }

                        #region Mavi çemberten gelen datalar
                        // Only the receive timestamp is refreshed in this region.
                        txtTargetDate.Text = DateTime.Now.ToString("u");
                        #endregion
                        #region Graph-Log
                        // Same every-second-frame rule as the "$" layout, using the shared
                        // dataCounter and X_EKSENI.
                        if (dataCounter % 2 == 0)
                        {
                            if (showGraphFlag)
                            {
                                PointWindDirection.Add(X_EKSENI, SPDataModel.WindDirection);
                                PointWindSpeed.Add(X_EKSENI, SPDataModel.WindSpeed);
                                PointTemperature.Add(X_EKSENI, SPDataModel.Temperature);
                                #region X_EXSENİ Tek artıyoruz
                                X_EKSENI++;
                                myPane.XAxis.Scale.Max = myPane.XAxis.Scale.Max + 1;
                                zedGraphControl1.AxisChange();
                                zedGraphControl1.Refresh();
                                #endregion

                            }
                            if (autoLogFlag)
                            {
                                LOGPROCESS();
                            }
                        }
                        #endregion
                    }));
                }
                #endregion
                #region        "U" ile başlayan eski nesil cihaz datası MERLİN PROJESİ
                else if (data[0] == 'U' && data[1] == '\x18' && selectedProject == 3)
                {
                    // The project-3 layout holds 32-bit little-endian integers, lowest byte first.
                    // Temperature is scaled by 1/100; for example, 0xC4,0x09,0x00,0x00 gives 2500,
                    // which becomes 25.00. A set top bit in the highest byte gives a negative int
                    // through two's complement.
                    dataCounter++;
                    SPDataModel.Temperature = (((data[15] << 24) | (data[14] << 16) | (data[13] << 8) | (data[12]))) / 100.0; //0.01 hassasiyetini gerçekleştiriyoruz
                    // Wind speed (bytes 4..7) and direction (bytes 8..11) are scaled by 1/10, so a
                    // raw 123 becomes 12.3.
                    SPDataModel.WindSpeed = ((((data[7] << 24) | (data[6] << 16) | (data[5] << 8) | (data[4])))) / 10.0;
                    SPDataModel.WindDirection = ((((data[11] << 24) | (data[10] << 16) | (data[9] << 8) | (data[8])))) / 10.0;
                    SPDataModel.Pressure = (((data[19] << 24) | (data[18] << 16) | (data[17] << 8) | (data[16]))) / 100.0;
                    SPDataModel.Humudity = (((data[23] << 24) | (data[22] << 16) | (data[21] << 8) | (data[20]))) / 100.0;
                    Invoke(new MethodInvoker(delegate ()
                    {
                        // The marker is checked on the two lowest-order bytes of each field, the
                        // same pair of positions as in the project-2 layout.
                        if (data[4] == 0x4D && data[5] == 0x4F)
                        {
                            txtWindSpeedSensorMonitor.ForeColor = Color.Red;
                            txtWindSpeedSensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtWindSpeedSensorMonitor.ResetForeColor();
                            txtWindSpeedSensorMonitor.Text = SPDataModel.WindSpeed.ToString("N2");
                        }

                        if (data[8] == 0x4D && data[9] == 0x4F)
                        {
                            txtWindDirectionSensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtWindDirectionSensorMonitor.Text = SPDataModel.WindDirection.ToString("N2");
                        }

                        if (data[12] == 0x4D && data[13] == 0x4F)
                        {
                            txtTemperatureSensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtTemperatureSensorMonitor.Text = SPDataModel.Temperature.ToString("N2");
                        }

                        if (data[16] == 0x4D && data[17] == 0x4F)
                        {
                            txtPressureSensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtPressureSensorMonitor.Text = SPDataModel.Pressure.ToString("N2");
                        }

                        if (data[20] == 0x4D && data[21] == 0x4F)
                        {
                            txtHumiditySensorMonitor.ForeColor = Color.Red;
                            txtHumiditySensorMonitor.Text = "OVER MEASURE!";
                        }
                        else
                        {
                            txtHumiditySensorMonitor.ResetForeColor();
                            txtHumiditySensorMonitor.Text = SPDataModel.Humudity.ToString("N2");
                        }

                        lblWeatStationConnectionStatus.Text = "OK";
                        lblWeatStationConnectionStatus.ForeColor = Color.MediumSpringGreen;

                        // The bits are read exactly as in the project-2 branch. Byte 4 is also the
                        // lowest byte of wind speed in this layout.
                        lblDeviceType.Text = data[2].ToString();
                        if (((data[3] >> 0) & 0x1) == 0x1) { lblBitExtTemp.Text = "OK"; } else { lblBitExtTemp.Text = "NOK"; }
                        if (((data[3] >> 1) & 0x1) == 0x1) { lblBitExtTempPresence.Text = "OK"; } else { lblBitExtTempPresence.Text = "NOK"; }
                        if (((data[4] >> 0) & 0x1) == 0x1) { lblBitWindSpeed.Text = "OK"; } else { lblBitWindSpeed.Text = "NOK"; }
                        if (((data[4] >> 1) & 0x1) == 0x1) { lblBitWindDirection.Text = "OK"; } else { lblBitWindDirection.Text = "NOK"; }
                        if (((data[4] >> 2) & 0x1) == 0x1) { lblBitAirTemp.Text = "OK"; } else { lblBitAirTemp.Text = "NOK"; }
                        if (((data[4] >> 3) & 0x1) == 0x1) { lblBitPressure.Text = "OK"; } else { lblBitPressure.Text = "NOK"; }
                        if (((data[4] >> 4) & 0x1) == 0x1) { lblBitHumidity.Text = "OK"; } else { lblBitHumidity.Text = "NOK"; }
                        if (((data[4] >> 5) & 0x1) == 0x1) { lblBitCompass.Text = "OK"; } else { lblBitCompass.Text = "NOK"; }
                        if (((data[4] >> 6) & 0x1) == 0x1) { lblBitLatLong.Text = "OK"; } else { lblBitLatLong.Text = "NOK"; }

                        #region Mavi çemberten gelen datalar
                        txtTargetDate.Text = DateTime.Now.ToString("u");
                        #endregion

                        #region Log-Graph
                        // Same every-second-frame rule as the other two layouts.
                        if (dataCounter % 2 == 0)
                        {
                            if (showGraphFlag)
                            {
                                PointWindDirection.Add(X_EKSENI, SPDataModel.WindDirection);
                                PointWindSpeed.Add(X_EKSENI, SPDataModel.WindSpeed);
                                PointTemperature.Add(X_EKSENI, SPDataModel.Temperature);
                                #region X_EXSENİ Tek artıyoruz
                                X_EKSENI++;
                                myPane.XAxis.Scale.Max = myPane.XAxis.Scale.Max + 1;
                                zedGraphControl1.AxisChange();
                                zedGraphControl1.Refresh();
                                #endregion
                            }


                            if (autoLogFlag)
                            {
                                LOGPROCESS();
                            }
                        }
                        #endregion

                    }));

                }
                #endregion
                else
                {
                    // Reached when the header and trailer fit neither layout, or when a "U" frame
                    // arrives with a project other than 2 or 3. Frames too short for the index
                    // checks throw before this point and show nothing.
                    Invoke(new MethodInvoker(delegate ()
                    {
                        lblWeatStationConnectionStatus.Text = "ERROR";
                        lblWeatStationConnectionStatus.ForeColor = Color.Red;
                    }));
                }
                #endregion
            }
            catch (Exception) { }
        }

        /// <summary>
        /// timerEthernetRead tetiklenmeden önce okunan soket
        /// bağımsız soket okuması
        /// </summary>
        private void ReadEthernetData()
        {
            // Read blocks until bytes arrive, so each pass handles whatever one read delivered.
            while (true)
            {
                try
                {
                    // The text payload is taken to end at the first NUL byte of this freshly
                    // zeroed buffer. A read of no bytes means the station closed the link.
                    Byte[] dataEthernetArray = new Byte[65535];
                    // One read may return part of a message or more than one message. The bytes of
                    // each read are treated as a single message.
                    if (serverStream.Read(dataEthernetArray, 0, dataEthernetArray.Length) == 0)
                        break;
                    string[] b = System.Text.Encoding.ASCII.GetString(dataEthernetArray).Split((char)0x00); // byte dizisini ASCII kodlamasına göre stringe çevirir ve null karakterlerden böler 
                    // The payload is comma-separated hex byte text, such as "24,5e,...,7e,2b".
                    string[] data = b[0].Split(',');
                    // dataLength becomes the index of a "2b" token that directly follows a "7e".
                    // With several such pairs, the last one wins. dataLength is a form field, so a
                    // message without the pair keeps the previous value.
                    for (int i = 0; i < data.Length; i++)
                    {
                        if (data[i] == "7e" && data[i + 1] == "2b")
                        {
                            dataLength = i + 1;
                        }
                    }
                    // Other projects need more than 58 tokens and the trailer pair at dataLength-1
                    // and dataLength. Every token is converted, including any after the trailer,
                    // and an empty type string is passed on.
                    if (SPDataModel.Project != "ZALVAVEX" && data.Length > 58)
                    {
                        if (data[dataLength - 1] == "7e" && data[dataLength] == "2b")
                        {
                            try
                            {

                                // Convert.ToByte with base 16 throws FormatException on any token
                                // that is not pure hex. The inner catch then drops the whole
                                // message.
                                byte[] bytes = data.Select(s => Convert.ToByte(s, 16)).ToArray(); // alınan datayı byte dizisine çeviriyoruz
                                EthernetDataParse(bytes, "");
                            }
                            catch (Exception) { }
                        }
                    }

                    else if (SPDataModel.Project == "ZALVAVEX")
                    {
                        // For ZALVAVEX, more than 30 tokens is handled like a full framed message.
                        // Thirty or fewer is handled as the short tagged form below.
                        if (data.Length > 30)
                        {
                            if (data[dataLength - 1] == "7e" && data[dataLength] == "2b")
                            {
                                try
                                {
                                    byte[] bytes = data.Select(s => Convert.ToByte(s, 16)).ToArray(); // alınan datayı byte dizisine çeviriyoruz
                                    EthernetDataParse(bytes, "");
                                }
                                catch (Exception) { }
                            }
                        }
                        else // eğer length <30 ise zalvavex projesi ethernet
                        {
                            try
                            {
                                // 5929_0A 5960_0B 5970_D7 590D_05 5912_F0 5919_1D 5914_CE... gibi datayı alıyoruz
                                byte[] bytes = new byte[data.Length];
                                // Short messages use "prefix_byte" tokens. The prefix of the first
                                // token is passed on as the value's type, and only the part
                                // after '_' becomes the byte.
                                string type = data[0].Split('_')[0];
                                // For example, "5929_0A" becomes byte 10 and the first token gives
                                // type "5929". A token without '_' is parsed as plain hex. Any bad
                                // token drops the whole message through the catch.
                                for (int i = 0; i < data.Length; i++)
                                {
                                    if (data[i].Contains('_'))
                                    {
                                        // _'den sonraki byteı alıyoruz
                                        bytes[i] = Convert.ToByte(data[i].Split('_')[1], 16); // _ den sonra gelen rasgele veriyi tutar
                                    }
                                    else
                                    {
                                        bytes[i] = Convert.ToByte(data[i], 16);
                                    }
                                }
                                EthernetDataParse(bytes, type);
                            }
                            catch (Exception) { }
                        }

                    }

                    // Sets the string entries to null and the buffer to zeros.
                    Array.Clear(b, 0, b.Length); // b string dizisini siliyoruz
                    Array.Clear(data, 0, data.Length); // data string dizisini siliyoruz
                    Array.Clear(dataEthernetArray, 0, dataEthernetArray.Length);
                }
                // A failed or closed stream fails every later read too, so the loop ends.
                catch (System.IO.IOException) { break; }
                catch (ObjectDisposedException) { break; }
                catch (Exception) { }
            }
            // Runs once the loop ends, whether the link closed or a stream error broke it, so the
            // status label shows the link as lost.
            Invoke(new MethodInvoker(delegate ()
            {
                lblWeatStationConnectionStatus.Text = "ERROR";
                lblWeatStationConnectionStatus.ForeColor = Color.Red;
            }));
        }



        /// <summary>
        /// Handler for OPC UA monitored-item notifications. The key tells it which reading the item
        /// belongs to.
        /// </summary>
        private void SubCallBack(string key, MonitoredItem monitoredItem, MonitoredItemNotificationEventArgs e)
        {

            // Notifications arrive on the client library's thread. Invoke re-enters this method on
            // the UI thread with the same arguments, and return makes sure the body runs only
            // once.
            if (InvokeRequired)
            {
                Invoke(new Action<string, MonitoredItem, MonitoredItemNotificationEventArgs>(SubCallBack), key, monitoredItem, e);
                return;
            }

            // Only key "A" is handled; any other key is ignored.
            if (key == "A") // OPC okuma için key, gelen değeri txtValue'ya yazar
            {
                // The "as" cast gives null for notification types other than
                // MonitoredItemNotification, and those are skipped.
                var notification = e.NotificationValue as MonitoredItemNotification;
                if (notification != null)
                {
                    // WrappedValue is the Variant inside the DataValue; its text form is shown as
                    // is.
                    txtValue.Text = notification.Value.WrappedValue.ToString();
                }
            }
        }

        /// <summary>
        /// PROGRAM SONLANDIRMA BURDA OLCAK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseApp_Click(object sender, EventArgs e)
        {
            // The log writer is closed only when auto-logging is on, the serial port is open and a
            // writer exists. Closing it flushes any buffered log text.
            if ((autoLogFlag == true) && (serialPort.IsOpen == true) && writer != null)
            {
                writer.Close();
            }

            // Environment.Exit(0) ends the process even while background work such as the Ethernet
            // read loop or the WebSocket server task is still running.
            this.Close();
            Application.Exit();
            Environment.Exit(0);
        }

        /// <summary>
        /// MAINFORM_LOAD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainForm_Load(object sender, EventArgs e)
        {
            // All startup setup is in Init, so it runs once the form is loading.
            Init();
        }

        /// <summary>
        /// SERIAL PORT AYRILARI BURDA YAPIK
        /// </summary>
        private void SerialPortConfig()
        {
            // Index 0 uses a fixed 1,000,000 baud. Index 1 takes the baud rate from txtBaudRate.
            // Any other index leaves the port as it is. Data bits are never set here.
            if (cmbConnectionType.SelectedIndex == 0)
            {
                serialPort.BaudRate = 1000000;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
            }
            else if (cmbConnectionType.SelectedIndex == 1)
            {
                SPDataModel.BaudRate = txtBaudRate.Text;
                // Convert.ToInt32 throws FormatException on non-numeric text and nothing here
                // catches it. The raw text is already saved in SPDataModel.BaudRate by then.
                serialPort.BaudRate = Convert.ToInt32(SPDataModel.BaudRate);
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
            }


        }

        /// <summary>
        /// DEĞİŞKEN ATAMALARI BURDA YAPILIYOR
        /// </summary>
        private void Init()
        {
            // The WebSocket server runs on the thread pool without being awaited, so Init goes on
            // at once and nothing here observes an exception from that task.
            Task.Run(() => StartWebSocketServer());


            // Index 0 is the fixed-speed connection type in SerialPortConfig.
            cmbConnectionType.SelectedIndex = 0;
            GetAllComPorts(); // sistemdeki com portlarını getiriyor.
            // Only the intervals are set here; neither timer is started.
            timerTest.Interval = 10;  // 10 ms 
            timerEthernetRead.Interval = 100; // 100 ms 

            // Moves the password panel to the top-left corner of the form.
            pnlPassword.Location = new Point(0, 0);

            Random rnd = new Random();
            int num = rnd.Next(1, 100);
            // The test number joins ddMMyyhhmm (12-hour hour, no AM/PM), a random number from 1 to
            // 99 without padding, the fixed text "42786" and appVersion. Because of the unpadded
            // random part, the total length differs by one between, say, 7 and 57.
            txtTestNo.Text = System.DateTime.Now.ToString("ddMMyyhhmm") + num.ToString() + "42786" + appVersion;

            // The check box works in reverse: checked turns auto-logging off.
            if (chkLogSwitch.Checked == true)
            {
                autoLogFlag = false;
            }
            else
            {
                autoLogFlag = true;
            }
            txtToDay.Text = System.DateTime.Now.ToString();

            ExcelDataList();

            // Six entries, with "NULL" at index 0.
            cmbProject.Items.Add("NULL"); // comboboxa projeyi yazıyoruz
            cmbProject.Items.Add("359");
            cmbProject.Items.Add("455");
            cmbProject.Items.Add("463");
            cmbProject.Items.Add("420");
            cmbProject.Items.Add("388");

            // SelectedIndex is set to 1 here and to 2 further down. If a SelectedIndexChanged
            // handler is attached, it fires on each change.
            cmbProject.SelectedIndex = 1;

            #region Table
            // Four columns: row number, step, value and type. Fill sizing shares the grid width
            // among them.
            dgTestScenario.ColumnCount = 4;
            dgTestScenario.Columns[0].HeaderText = "#";
            dgTestScenario.Columns[1].HeaderText = "STEP";
            dgTestScenario.Columns[2].HeaderText = "VALUE";
            dgTestScenario.Columns[3].HeaderText = "TYPE";
            dgTestScenario.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            #endregion




            // The final project is "455", and the box is locked so the user cannot change it.
            cmbProject.SelectedIndex = 2;
            cmbProject.Enabled = false;

        }


        /// <summary>
        /// SİSTEMDE TAKILI OLAN COM PORTLARI FİLTRELİYOR VE BULDUKLARINI cmbPorts'A EKLİYOR
        /// if len=0 ise cbo boşaltıyor
        /// </summary>
        private void GetAllComPorts()
        {
            try
            {
                // The list is rebuilt from scratch, so ports that were unplugged disappear.
                cmbPorts.Items.Clear();
                // GetPortNames does not promise any order, so index 0 is not always the lowest
                // port number.
                string[] ports = SerialPort.GetPortNames();
                foreach (string port in ports)
                {
                    cmbPorts.Items.Add(port);
                }
                // With no ports, the text and items are cleared. SelectedIndex = 0 on the empty
                // list then throws, and the catch clears the items again.
                if (ports.Length == 0)
                {
                    cmbPorts.Text = string.Empty;
                    cmbPorts.Items.Clear();
                }
                // With at least one port, the first name in the returned order is selected.
                cmbPorts.SelectedIndex = 0;
            }
            catch (Exception)
            {
                // Any failure while listing or selecting leaves the list empty.
                cmbPorts.Items.Clear();
            }
        }

    }
}
