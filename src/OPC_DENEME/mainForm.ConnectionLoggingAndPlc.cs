/*
 * Connects the form to a sensor device over a serial port or TCP, logs the readings shown in the
 * form's monitor text boxes to CSV files, and drives a PLC over OPC UA. The device CONNECT button
 * opens either link and toggles it closed on the next click. In auto-log mode it also opens a CSV
 * writer with a header row on connect, and on disconnect closes that writer and saves the graph as
 * a bitmap. LOGPROCESS appends one row to the shared writer, so a writer must already be open,
 * from CONNECT in auto mode or NEW LOG in manual mode. On the PLC side, timerTest starts after a
 * successful OPC connect, steps through the scenario rows loaded into dgTestScenario and writes
 * each one through PLCDataWrite. Device commands are plain text framed as "->...#".
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OpcUaHelper;
using ZedGraph;
using System.IO.Ports;
using System.Threading;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace OPC_DENEME
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Toggles the device link. The connection type combo selects Ethernet at index 2 and
        /// serial at any other index. On Ethernet, tcpConnectionFlag decides whether this click
        /// connects or disconnects; on serial, the port's IsOpen state decides it. A cmbProject
        /// index other than 0 or 1 leaves SPDataModel.Project unchanged.
        /// </summary>
        private void btnConnectCan_Click(object sender, EventArgs e)
        {
            if (cmbProject.SelectedIndex == 0)
            {
                SPDataModel.Project = "NULL";
            }
            else if (cmbProject.SelectedIndex == 1)
            {
                SPDataModel.Project = "ZALVAVEX";
            }

            if (cmbConnectionType.SelectedIndex == 2) // Ethernet
            {
                if (!tcpConnectionFlag)
                {
                    // A new TcpClient is built for each attempt because the previous one was
                    // disposed on failure or on disconnect.
                    clientSocket = new TcpClient();

                    // A malformed address, a non-numeric port or a refused connection throws and
                    // leaves the socket unconnected, which the check below reports.
                    try
                    {
                        IPAddress ipAdd = System.Net.IPAddress.Parse(txtEthernetIP.Text);
                        // Wait(5000) blocks the UI thread for up to five seconds. A timeout does
                        // not throw, so Connected is checked below instead.
                        clientSocket.ConnectAsync(ipAdd, Convert.ToInt32(txtPort.Text)).Wait(5000);
                    }
                    catch (Exception) { }

                    if (clientSocket.Connected == false)
                    {
                        clientSocket.Dispose();
                        MessageBox.Show("Ethernet connection error");
                    }
                    else
                    {
                        // SendMessageEthernet writes to this stream, so it is taken only after the
                        // connection is confirmed.
                        SPDataModel.ConnectionType = "Ethernet";
                        serverStream = clientSocket.GetStream();
                        btnConnectCan.ForeColor = Color.Red;
                        btnConnectCan.Text = "DISCONNECT";
                        PrepareTestForStart();
                        // Once this flag is set, the next click takes the disconnect branch below.
                        tcpConnectionFlag = true;
                        ethernetReadThread = new Thread(ReadEthernetData);
                        ethernetReadThread.Start();

                        // Auto-log mode starts a new test file as soon as the link is up, so no
                        // NEW LOG click is needed.
                        if (autoLogFlag)
                        {
                            Random random = new Random();
                            int tst = random.Next(1, 100);
                            // The test number is ten date/time digits, then a random value from 1
                            // to 99 (Next excludes 100), then the fixed digits and appVersion. For
                            // example, a random 7 adds one digit where 42 adds two, so test
                            // numbers are not of fixed length.
                            txtTestNo.Text = DateTime.Now.ToString("ddMMyyhhmm") + tst.ToString() + "42786" + appVersion;
                            btnNewLogData.ForeColor = Color.MediumSpringGreen;
                            btnSaveExcel.ForeColor = Color.Aqua;
                            logCounter = 0;

                            // These steps restart the graph at x = 0, the same as ClearGraphData
                            // does.
                            PointWindDirection.Clear();
                            PointWindSpeed.Clear();
                            PointTemperature.Clear();
                            X_EKSENI = 0;
                            // Clearing LOG_DATA keeps a row from carrying values left over from a
                            // previous test.
                            Array.Clear(LOG_DATA, 0, LOG_DATA.Length);
                            // The logdata folder under the startup path must exist for the writer
                            // to open.
                            writer = new StreamWriter(Application.StartupPath + "\\logdata\\NR-AUTO-T_" + txtTestNo.Text + ".csv");
                            // The 17 names line up with LOG_DATA indexes 0 to 16 as LOGPROCESS
                            // fills them, and the header uses the same semicolon separator as the
                            // rows.
                            string[] HEADER = new string[17] { "#", "DATE", "WIND DIRECTION", "WIND SPEED", "TEMPERATURE", "HUMUDITY", "PRESSURE", "MAGNETIC NORTH", "REAL NORTH", "ROLL", "PITCH", "LATITUDE", "NORTH SOUTH", "LONGITUDE", "WEST EAST", "HEIGHT", "DATE" };
                            writer.WriteLine(string.Join(";", HEADER));
                        }
                    }

                }
                else
                {
                    // The flag is cleared first so the next click takes the connect branch.
                    tcpConnectionFlag = false;
                    ethernetReadThread.Abort();
                    clientSocket.Dispose();
                    btnConnectCan.ForeColor = Color.Aqua;
                    btnConnectCan.Text = "CONNECT";



                    PrepareTestForStop();
                    if (autoLogFlag)
                    {
                        // Closing the writer flushes its buffered rows into the CSV file.
                        writer.Close();
                        // As on the serial path, a missing graphs folder only loses the image.
                        try
                        {
                            // The bitmap shares the CSV's test number, so each graph can be
                            // matched to its log file.
                            using (Image graph = zedGraphControl1.MasterPane.GetImage())
                                graph.Save(Path.Combine(Application.StartupPath + "\\graphs", "NR-AUTO-T_" + txtTestNo.Text + ".bmp"));
                        }
                        catch (Exception) { }
                    }

                }


            }
            else
            {
                // SerialPortConfig runs on every click, whether the click connects or disconnects.
                SerialPortConfig();

                if (serialPort.IsOpen != true)
                {
                    // PortName is set only while the port is closed; SerialPort does not allow
                    // changing it on an open port.
                    serialPort.PortName = cmbPorts.Text;

                    try
                    {
                        // If Open fails, the exception text is shown and the IsOpen check below
                        // skips all setup.
                        serialPort.Open();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString());
                    }


                    if (serialPort.IsOpen)
                    {
                        SPDataModel.ConnectionFlag = true;

                        if (cmbConnectionType.SelectedIndex == 0)
                        {
                            SPDataModel.ConnectionType = "CANBUS";
                            // Only CANBUS sends canUnlockData right after opening; RS422 sends
                            // nothing at connect.
                            serialPort.Write(canUnlockData, 0, canUnlockData.Length);

                        }
                        else if (cmbConnectionType.SelectedIndex == 1)
                        {
                            SPDataModel.ConnectionType = "RS422";
                        }


                        btnConnectCan.ForeColor = Color.Red;
                        btnConnectCan.Text = "DISCONNECT";
                        PrepareTestForStart();

                        if (autoLogFlag)
                        {
                            Random random = new Random();
                            int tst = random.Next(1, 100);
                            txtTestNo.Text = DateTime.Now.ToString("ddMMyyhhmm") + tst.ToString() + "42786" + appVersion;
                            btnNewLogData.ForeColor = Color.MediumSpringGreen;
                            btnSaveExcel.ForeColor = Color.Aqua;
                            logCounter = 0;

                            PointWindDirection.Clear();
                            PointWindSpeed.Clear();
                            PointTemperature.Clear();
                            X_EKSENI = 0;
                            Array.Clear(LOG_DATA, 0, LOG_DATA.Length);
                            // The path works as on the Ethernet branch: the file gets the
                            // NR-AUTO-T_ prefix and the logdata folder must exist.
                            writer = new StreamWriter(Application.StartupPath + "\\logdata\\NR-AUTO-T_" + txtTestNo.Text + ".csv");
                            string[] HEADER = new string[17] { "#", "DATE", "WIND DIRECTION", "WIND SPEED", "TEMPERATURE", "HUMUDITY", "PRESSURE", "MAGNETIC NORTH", "REAL NORTH", "ROLL", "PITCH", "LATITUDE", "NORTH SOUTH", "LONGITUDE", "WEST EAST", "HEIGHT", "DATE" };
                            writer.WriteLine(string.Join(";", HEADER));
                        }
                    }
                }
                else
                {
                    // Serial disconnect mirrors the Ethernet one: close the link, restore the
                    // button, then close the auto-log writer and save the graph.
                    serialPort.Close();
                    btnConnectCan.ForeColor = Color.Aqua;
                    btnConnectCan.Text = "CONNECT";
                    PrepareTestForStop();

                    if (autoLogFlag)
                    {
                        writer.Close();
                        try
                        {
                            using (Image graph = zedGraphControl1.MasterPane.GetImage())
                                graph.Save(Path.Combine(Application.StartupPath + "\\graphs", "NR-AUTO-T_" + txtTestNo.Text + ".bmp"));
                        }
                        catch (Exception) { }

                    }
                }

            }


        }

        private void PrepareTestForStop()
        {
        }
        private void PrepareTestForStart()
        {
        }


        private void cmbPorts_Click(object sender, EventArgs e)
        {
            GetAllComPorts();
        }

        /// <summary>
        /// KeyDown and KeyUp work as a pair. Holding W or S keeps FanRpmInc or FanRpmDec true on
        /// the PLC, and releasing the key writes false. Both handlers act only while the OPC client
        /// is connected and manual control is checked.
        /// </summary>
        private void mainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (opcClient.Connected)
            {
                if (e.KeyCode == Keys.W && chckManualControlEnabled.Checked == true)
                {
                    try
                    {
                        btnFanSpeedUp.ForeColor = Color.MediumSpringGreen;
                        // PLCDataWrite's bool result is ignored, so the button turns green even if
                        // the PLC write failed.
                        PLCDataWrite("bool", "true", "ns=4;s=|var|XP325.Application.Control.FanRpmInc");
                    }
                    catch (Exception) { }
                }
                if (e.KeyCode == Keys.S && chckManualControlEnabled.Checked == true)
                {
                    try
                    {
                        btnFanSpeedDown.ForeColor = Color.MediumSpringGreen;
                        PLCDataWrite("bool", "true", "ns=4;s=|var|XP325.Application.Control.FanRpmDec");
                    }
                    catch (Exception) { }
                }
                if (e.KeyCode == Keys.Enter && chckManualControlEnabled.Checked == true)
                {
                    try
                    {
                        // Enter collects one log row, the same as the button does, so a writer
                        // must already be open.
                        btnCollectLogData_Click(null, null);
                        btnCollectLogData.ForeColor = Color.MediumSpringGreen;
                    }
                    catch (Exception) { }
                }

            }

        }

        private void mainForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (opcClient.Connected)
            {
                if (e.KeyCode == Keys.W && chckManualControlEnabled.Checked == true)
                {
                    try
                    {
                        btnFanSpeedUp.ForeColor = Color.Cyan;
                        PLCDataWrite("bool", "false", "ns=4;s=|var|XP325.Application.Control.FanRpmInc");
                    }
                    catch (Exception) { }
                }
                if (e.KeyCode == Keys.S && chckManualControlEnabled.Checked == true)
                {
                    try
                    {
                        btnFanSpeedDown.ForeColor = Color.Cyan;
                        PLCDataWrite("bool", "false", "ns=4;s=|var|XP325.Application.Control.FanRpmDec");
                    }
                    catch (Exception) { }
                }
                if (e.KeyCode == Keys.Enter && chckManualControlEnabled.Checked == true)
                {
                    try
                    {
                        // Releasing Enter only restores the colour; the row was already written on
                        // key down.
                        btnCollectLogData.ForeColor = Color.Cyan;

                    }
                    catch (Exception) { }
                }
            }
        }

        private void btnWriteLog_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds one 17-field row from the monitor text boxes exactly as they are displayed. The
        /// row is numbered by logCounter, so the first row after a reset to 0 gets 1. Any exception
        /// is swallowed, for example when no writer is open or it was closed. After such a failure
        /// the alert lines below are skipped as well.
        /// </summary>
        private void LOGPROCESS()
        {
            try
            {
                // The row time uses a 24-hour HH field.
                string currentTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                logCounter++;
                LOG_DATA[0] = logCounter.ToString();
                LOG_DATA[1] = currentTime;
                LOG_DATA[2] = txtWindDirectionSensorMonitor.Text;
                LOG_DATA[3] = txtWindSpeedSensorMonitor.Text;
                LOG_DATA[4] = txtTemperatureSensorMonitor.Text;
                LOG_DATA[5] = txtHumiditySensorMonitor.Text;
                LOG_DATA[6] = txtPressureSensorMonitor.Text;
                LOG_DATA[7] = txtHeadinSensorMonitor.Text;
                LOG_DATA[8] = txtRealNorthSensorMonitor.Text;
                LOG_DATA[9] = txtRollSensorMonitor.Text;
                LOG_DATA[10] = txtPitchSensorMonitor.Text;
                LOG_DATA[11] = txtLatitudeSensorMonitor.Text;
                LOG_DATA[12] = txtNorthSouthSensorMonitor.Text;
                LOG_DATA[13] = txtLongitudeSensorMonitor.Text;
                LOG_DATA[14] = txtWestEastSensorMonitor.Text;
                LOG_DATA[15] = txtHeightSensorMonitor.Text;
                LOG_DATA[16] = txtDateSensorMonitor.Text;

                // Fields are joined with ';', so a text box value that itself contains ';' would
                // shift the columns after it.
                writer.WriteLine(string.Join(";", LOG_DATA));

                // Invoke runs the alert checks on the UI thread, so LOGPROCESS can be called from
                // other threads. The checks read SPDataModel, not the logged text. Temperature
                // above 50 or below -30 and wind speed above 20 each add a line; for example, a
                // Temperature of 55 appends "... - Temperature(High): 55".
                this.Invoke(new MethodInvoker(delegate ()
                {
                    if (SPDataModel.Temperature > 50)
                    {

                        txtLogDatas.AppendText(string.Format("{0} - Temperature(High): {1} {2}", DateTime.Now.ToString(), SPDataModel.Temperature, Environment.NewLine));
                    }
                    if (SPDataModel.Temperature < -30)
                    {

                        txtLogDatas.AppendText(string.Format("{0} - Temperature(Low): {1} {2}", DateTime.Now.ToString(), SPDataModel.Temperature, Environment.NewLine));
                    }
                    if (SPDataModel.WindSpeed > 20)
                    {

                        txtLogDatas.AppendText(string.Format("{0} - Wind Speed(High): {1} {2}", DateTime.Now.ToString(), SPDataModel.WindSpeed, Environment.NewLine));
                    }
                }));

            }
            catch (Exception)
            {


            }
        }

        private void btnConnectPLC_Click(object sender, EventArgs e)
        {

            // A click while connected stops timerTest and disconnects.
            if (opcClient.Connected)
            {
                timerTest.Stop();
                opcClient.Disconnect();
                btnConnectPLC.ForeColor = Color.Aqua;
                btnConnectPLC.Text = "CONNECT";
                lblPlcConnectionStatus.Text = "-";
                lblPlcConnectionStatus.ResetForeColor();
                return;
            }

            // The text of txtServerName is passed as the server address, and success is judged
            // only by Connected afterwards.
            opcClient.ConnectServer(txtServerName.Text);

            if (opcClient.Connected)
            {


                btnConnectPLC.ForeColor = Color.Red;
                btnConnectPLC.Text = "DISCONNECT";
                lblPlcConnectionStatus.Text = "OK";
                lblPlcConnectionStatus.ForeColor = Color.MediumSpringGreen;

                // The timer runs only while connected because every tick reads a PLC node.
                timerTest.Start();
            }

        }

        /// <summary>
        /// Grid row of the next test step.
        /// </summary>
        int testStepRow = 0;

        /// <summary>
        /// Reads the servo enable state each tick and, while a test is started, writes the next
        /// scenario row: STEP names the Control variable, VALUE is the data and TYPE its type.
        /// After the last row the test ends as btnStartTest ends it.
        /// </summary>
        private void timerTest_Tick(object sender, EventArgs e)
        {
            // The read runs on every tick, even with no test running, so ServoEnableButtonStatus
            // stays current for the toggle in btnServoEnable_Click.
            plcDataModel.ServoEnableButtonStatus = Convert.ToBoolean(PLCDataRead("bool", "ns=4;s=|var|XP325.Application.Control.ServoEnableButton"));

            if (autoTestModel.IsTestStarted == false)
            {
                // Resetting here makes the next start begin at the first row.
                testStepRow = 0;
            }
            else if (testStepRow < dgTestScenario.RowCount)
            {
                // One row is sent per tick, so the timer interval sets the pace of the steps. With
                // three rows, ticks write rows 0, 1 and 2, the fourth tick stops the test through
                // the else branch, and the next tick resets the row to 0.
                DataGridViewRow row = dgTestScenario.Rows[testStepRow];
                testStepRow++;
                // Column 0 holds a numeric step id; text that is not numeric makes Convert.ToInt32
                // throw.
                autoTestModel.TestStepId = Convert.ToInt32(row.Cells[0].Value);
                autoTestModel.TestStep = Convert.ToString(row.Cells[1].Value);
                autoTestModel.TestStepValue = Convert.ToString(row.Cells[2].Value);
                // If the TYPE is not string, bool, int or double, PLCDataWrite returns false and
                // nothing is written, but the step still counts as done. For example, the row
                // "1;ServoSetAngle;90;double" writes 90 as a double to Control.ServoSetAngle.
                PLCDataWrite(Convert.ToString(row.Cells[3].Value), autoTestModel.TestStepValue, "ns=4;s=|var|XP325.Application.Control." + autoTestModel.TestStep);
            }
            else
            {
                // Called with null arguments while a test is running, this flips IsTestStarted to
                // false and IsTestFinished to true.
                btnStartTest_Click(null, null);
            }
        }

        private void btnServoEnable_Click(object sender, EventArgs e)
        {
            // The toggle relies on the state last read by timerTest. Before the timer has run, the
            // status keeps its initial value.
            if (plcDataModel.ServoEnableButtonStatus == false)
            {
                PLCDataWrite("bool", "true", "ns=4;s=|var|XP325.Application.Control.ServoEnableButton");
            }
            else
            {
                PLCDataWrite("bool", "false", "ns=4;s=|var|XP325.Application.Control.ServoEnableButton");
            }
        }

        private void btnServoStart_Click(object sender, EventArgs e)
        {
            // Only true is written here; nothing in this handler sets the start button back to
            // false.
            PLCDataWrite("bool", "true", "ns=4;s=|var|XP325.Application.Control.ServoStartButton");
        }

        private void btnServoAngularSpeedSet_Click(object sender, EventArgs e)
        {
            PLCDataWrite("double", txtServoAngularSpeed.Text, "ns=4;s=|var|XP325.Application.Control.ServoAngularSpeed");
        }

        /// <summary>
        /// Picks the generic ReadNode overload by type name and returns the value as text, so a
        /// bool comes back as "True" or "False". An unrecognised type name returns an empty string.
        /// Read errors are not caught here.
        /// </summary>
        private string PLCDataRead(string dataType, string address)
        {
            if (dataType == "string")
            {
                return opcClient.ReadNode<string>(address);
            }
            else if (dataType == "bool")
            {
                return Convert.ToString(opcClient.ReadNode<bool>(address));
            }
            else if (dataType == "int")
            {
                return Convert.ToString(opcClient.ReadNode<int>(address));
            }
            else if (dataType == "double")
            {
                return Convert.ToString(opcClient.ReadNode<double>(address));
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns true once the write call returns without throwing. Parse errors and unknown type
        /// names return false. Convert.ToBoolean accepts only "true" or "false" in any letter case,
        /// so "1" fails. Double.Parse follows the current culture, so "1.5" parses differently
        /// where ',' is the decimal separator.
        /// </summary>
        private bool PLCDataWrite(string dataType, string data, string address)
        {
            try
            {
                if (dataType == "string")
                {
                    opcClient.WriteNode<string>(address, data);
                    return true;
                }
                else if (dataType == "bool")
                {
                    bool boolValue = System.Convert.ToBoolean(data);
                    opcClient.WriteNode<bool>(address, boolValue);
                    return true;
                }
                else if (dataType == "int")
                {
                    int intValue = System.Convert.ToInt32(data);
                    opcClient.WriteNode<int>(address, intValue);
                    return true;
                }
                else if (dataType == "double")
                {
                    double doubleValue = Double.Parse(data);
                    opcClient.WriteNode<double>(address, doubleValue);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        private void btnServoSetAngle_Click(object sender, EventArgs e)
        {
            PLCDataWrite("double", txtServoSetAngle.Text, "ns=4;s=|var|XP325.Application.Control.ServoSetAngle");
        }

        private void btnRotateZero_Click(object sender, EventArgs e)
        {
            // The angle is set to 0 before the start button is pressed, so the start command sees
            // the new target.
            PLCDataWrite("double", "0", "ns=4;s=|var|XP325.Application.Control.ServoSetAngle");
            PLCDataWrite("bool", "true", "ns=4;s=|var|XP325.Application.Control.ServoStartButton");
        }

        private void btnFanSpeedUp_Click(object sender, EventArgs e)
        {
        }


        private void btnFanSpeedDown_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets up the pane and adds three curves bound to the point lists. Because the curves hold
        /// references to these lists, clearing the lists empties the curves without re-adding them.
        /// Each call adds three more curves to the pane.
        /// </summary>
        public void plotGraph1()
        {
            // Get a reference to the GraphPane
            myPane = zedGraphControl1.GraphPane;
            myPane.Title.Text = "WEATHER STATION CALIBRATION GRAPH";
            myPane.XAxis.Title.Text = "TIME(second)";
            // The x axis is capped at 10 at setup.
            myPane.XAxis.Scale.Max = 10;

            // Set the Titles
            myPane.YAxis.Title.Text = "SENSOR DATA";
            myPane.YAxis.Title.FontSpec.FontColor = Color.Blue;
            myPane.Y2Axis.Title.FontSpec.FontColor = Color.DarkOrange;

            zedGraphControl1.RestoreScale(zedGraphControl1.GraphPane);
            this.zedGraphControl1.AutoScroll = true;
            myPane.YAxis.MajorGrid.IsZeroLine = false;

            LineItem windDirectionGraph = myPane.AddCurve("WIND DIRECTION", PointWindDirection, Color.DarkOrange, SymbolType.Circle);
            windDirectionGraph.IsVisible = true;
            windDirectionGraph.Line.Width = 2f;

            LineItem windSpeedGraph = myPane.AddCurve("WIND SPEED", PointWindSpeed, Color.Green, SymbolType.Circle);
            windSpeedGraph.IsVisible = true;
            windSpeedGraph.Line.Width = 2f;

            LineItem temperatureGraph = myPane.AddCurve("TEMPERATURE", PointTemperature, Color.Blue, SymbolType.Circle);
            temperatureGraph.IsVisible = true;
            temperatureGraph.Line.Width = 2f;
            // With the pane's single default Y axis, Count - 1 is 0, so the temperature curve
            // shares the primary axis.
            temperatureGraph.YAxisIndex = myPane.YAxisList.Count - 1;


        }

        private void btnStopFan_Click(object sender, EventArgs e)
        {
            PLCDataWrite("bool", "true", "ns=4;s=|var|XP325.Application.Control.FanStop");
        }

        /// <summary>
        /// Fills the file combo with the CSV files in the TestScenario folder and selects the first
        /// one. If the folder is missing, the exception is swallowed and the combo is left empty.
        /// </summary>
        private void ExcelDataList()
        {
            try
            {
                cmbListTestFiles.Items.Clear();
                DirectoryInfo info = new DirectoryInfo(Application.StartupPath + "\\TestScenario");
                FileInfo[] files = info.GetFiles("*.csv");

                foreach (FileInfo file in files)
                {

                    cmbListTestFiles.Items.Add(file);

                }
                if (cmbListTestFiles.Items.Count > 0)
                {
                    cmbListTestFiles.SelectedIndex = 0;
                }
                else
                {
                    cmbListTestFiles.Text = "- SELECT A FILE";
                }
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// Loads the selected scenario file into the grid, one line per row. Each line needs at
        /// least four ';'-separated fields; any extra fields are ignored. Every line is loaded,
        /// including a first line of column names if the file has one.
        /// </summary>
        private void FillExcelDataToDataGrid()
        {
            string line = string.Empty;
            // New rows go after the rows already in the grid.
            int rowCounter = dgTestScenario.RowCount;
            if (cmbListTestFiles.Text != string.Empty && cmbListTestFiles.Items.Count != 0)
            {
                // The path is the TestScenario folder joined with the combo's text, so that text
                // must be the bare file name.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "\\TestScenario\\" + cmbListTestFiles.Text))
                {
                    while (line != null)
                    {
                        line = sr.ReadLine();
                        if (line != null)
                        {
                            // Rows are appended without clearing the grid first, so loading again
                            // adds duplicate rows.
                            dgTestScenario.Rows.Add();

                            // The four fields map to ID, STEP, VALUE and TYPE in that order, as
                            // timerTest_Tick reads them.
                            string[] values = line.Split(new char[] { ';' });

                            dgTestScenario[0, rowCounter].Value = values[0];
                            dgTestScenario[1, rowCounter].Value = values[1];
                            dgTestScenario[2, rowCounter].Value = values[2];
                            dgTestScenario[3, rowCounter].Value = values[3];
                            rowCounter++;
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("Please select a file!", "File not Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void btnSetTestSettings_Click(object sender, EventArgs e)
        {
            FillExcelDataToDataGrid();

        }

        /// <summary>
        /// Toggles the test run. timerTest_Tick also calls this to end a test after the last row.
        /// Starting does not reset testStepRow; that happens on the first tick while the test is
        /// stopped.
        /// </summary>
        private void btnStartTest_Click(object sender, EventArgs e)
        {
            if (autoTestModel.IsTestStarted == false)
            {
                btnStartTest.ForeColor = Color.Red;
                autoTestModel.IsTestStarted = true;
                autoTestModel.IsTestFinished = false;
            }
            else
            {
                btnStartTest.ForeColor = Color.MediumSpringGreen;
                autoTestModel.IsTestStarted = false;
                autoTestModel.IsTestFinished = true;
            }
        }


        private void btnMinimizeApp_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnMaximizeGraph_Click(object sender, EventArgs e)
        {
            // The enlarged graph size is a fixed pixel size.
            zedGraphControl1.Size = new Size(1512, 455);
        }

        private void btnCollectLogData_Click(object sender, EventArgs e)
        {
            LOGPROCESS();
        }

        private void btnSaveExcel_Click(object sender, EventArgs e)
        {
            btnNewLogData.ForeColor = Color.Aqua;
            btnSaveExcel.ForeColor = Color.MediumSpringGreen;

            // Before any NEW LOG there is no writer to close. Writing a row after the close makes
            // LOGPROCESS fail silently.
            writer?.Close();

            // The graph is saved with the NR-CLB_ prefix. The graphs folder must exist, and this
            // Save is not inside a try.
            using (Image graph = zedGraphControl1.MasterPane.GetImage())
                graph.Save(Path.Combine(Application.StartupPath + "\\graphs", "NR-CLB_" + txtTestNo.Text + ".bmp"));

        }

        private void btnNewLogData_Click(object sender, EventArgs e)
        {
            // New files are created only in manual mode. Each click closes the previous writer
            // before replacing it.
            if (autoLogFlag == false) //manual logging == true
            {
                Random random = new Random();
                int tst = random.Next(1, 100);
                txtTestNo.Text = DateTime.Now.ToString("ddMMyyhhmm") + tst.ToString() + "42786" + appVersion;
                btnNewLogData.ForeColor = Color.MediumSpringGreen;
                btnSaveExcel.ForeColor = Color.Aqua;
                logCounter = 0;
                ClearGraphData();
                Array.Clear(LOG_DATA, 0, LOG_DATA.Length);
                X_EKSENI = 0;
                writer?.Close();
                // The NR-MNL-T_ prefix tells manual log files apart from the NR-AUTO-T_ files
                // created on CONNECT.
                writer = new StreamWriter(Application.StartupPath + "\\logdata\\NR-MNL-T_" + txtTestNo.Text + ".csv");
                string[] HEADER = new string[17] { "#", "DATE", "WIND DIRECTION", "WIND SPEED", "TEMPERATURE", "HUMUDITY", "PRESSURE", "MAGNETIC NORTH", "REAL NORTH", "ROLL", "PITCH", "LATITUDE", "NORTH SOUTH", "LONGITUDE", "WEST EAST", "HEIGHT", "DATE" };
                writer.WriteLine(string.Join(";", HEADER));
            }
        }

        private void mainForm_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                // Releasing the mouse capture and sending WM_NCLBUTTONDOWN with hit-test code 2
                // (HTCAPTION) makes Windows treat the press as a title-bar drag, so the form can
                // be moved by dragging anywhere on it.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, 2, 0);
            }

        }

        private void chkLogSwitch_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means manual logging: the log buttons show and CONNECT no longer opens
            // files. Switching modes does not close a writer that is already open.
            if (chkLogSwitch.Checked == true)
            {
                //manual
                btnNewLogData.Visible = true;
                btnCollectLogData.Visible = true;
                btnSaveExcel.Visible = true;
                autoLogFlag = false;
            }
            else
            {
                //auto

                btnNewLogData.Visible = false;
                btnCollectLogData.Visible = false;
                btnSaveExcel.Visible = false;
                autoLogFlag = true;
            }
        }

        private void chkShowGraph_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowGraph.Checked == true)
            {
                // showGraphFlag only records the checkbox state; this handler does not redraw
                // anything.
                showGraphFlag = true;
            }
            else
            {
                showGraphFlag = false;
            }
        }

        private void btnClearGraph_Click(object sender, EventArgs e)
        {
            ClearGraphData();
        }

        private void ClearGraphData()
        {
            PointWindDirection.Clear();
            PointWindSpeed.Clear();
            PointTemperature.Clear();
            X_EKSENI = 0;

        }


        private void btnOpenGPS_Click(object sender, EventArgs e)
        {
            // A map window closed by hand is disposed, so the next click opens a new one.
            if (mapOpenFlag == false || gpsMap.IsDisposed)
            {
                // A new gpsMap instance is created on every open.
                gpsMap = new gpsMap();
                gpsMap.Show();
                mapOpenFlag = true;
            }
            else if (mapOpenFlag == true)
            {
                gpsMap.Close();
                gpsMap.Dispose();
                mapOpenFlag = false;
            }

        }

        private void cmbConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is Ethernet: IP and port become editable and the serial port list is
            // disabled.
            if (cmbConnectionType.SelectedIndex == 2)
            {
                txtEthernetIP.Enabled = true;
                txtPort.Enabled = true;
                cmbPorts.Enabled = false;

            }
            else
            {
                txtEthernetIP.Enabled = false;
                txtPort.Enabled = false;
                cmbPorts.Enabled = true;
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Any scroll resets pitch and tilt to zero, whatever the track bar's value.
            pitch = 0;
            tilt = 0;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(label56.Text + " - 9d6cd7f9b9a773c41fd2e01bb43f70e068e8083d");
        }

        private void chkPeriod_CheckedChanged(object sender, EventArgs e)
        {
            // Period and Request exclude each other: checking one unchecks the other, which fires
            // that box's own handler. Checking Request while Period is checked disables the button
            // in grey, then unchecking Period runs this handler, and the line at the end turns the
            // button's text Cyan again.
            if (chkPeriod.Checked == false)
            {
                txtPeriodTime.Enabled = false;
            }
            else
            {
                if (chkRequest.Checked == true)
                    chkRequest.Checked = false;

                txtPeriodTime.Enabled = true;
                btnSetPeriod.Enabled = true;
                btnSetPeriod.BackColor = Color.Black;
                btnSetPeriod.ForeColor = Color.Cyan;

            }
            // Runs on both branches, so toggling the box clears the GreenYellow that marks a sent
            // period.
            btnSetPeriod.ForeColor = Color.Cyan;
        }

        private void chkRequest_CheckedChanged(object sender, EventArgs e)
        {
            btnSetPeriod.ForeColor = Color.Cyan;
            if (chkRequest.Checked == true)
            {
                txtPeriodTime.Enabled = false;
                btnSetPeriod.Enabled = false;
                btnSetPeriod.BackColor = Color.Gray;
                btnSetPeriod.ForeColor = Color.Gray;
                // The request command is sent only when the box becomes checked; unchecking it
                // sends nothing.
                SendMessageSerialPort("->REQUEST #");

                if (chkPeriod.Checked == true)
                    chkPeriod.Checked = false;

            }
            else
            {
                txtPeriodTime.Enabled = true;



            }

        }

        private void btnGetData_Click(object sender, EventArgs e)
        {
            SendMessageSerialPort("->GET DATA#");
        }

        /// <summary>
        /// Every device command in this file goes through the serial port. When the link is
        /// Ethernet and the port is closed, a command only shows this message.
        /// </summary>
        private void SendMessageSerialPort(string message)
        {
            if (serialPort.IsOpen)
            {
                serialPort.Write(message);
            }
            else
            {
                MessageBox.Show("SerialPort is not open");
            }

        }

        private void SendMessageEthernet(string message)
        {
            // This relies on serverStream coming from the same connection as clientSocket. It
            // sends nothing unless CONNECT opened the link and the socket is still connected.
            if (tcpConnectionFlag && clientSocket.Connected)
            {
                // ASCII encoding turns any non-ASCII character into '?'.
                Byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(message);
                serverStream.Write(sendBytes, 0, sendBytes.Length);
            }


        }

        private void btnResetConfig_Click(object sender, EventArgs e)
        {
            SendMessageSerialPort("->RST CNFG#");

        }

        private void btnResetEthConfig_Click(object sender, EventArgs e)
        {
            SendMessageSerialPort("->ETH RST CNFG#");
        }

        private void btnSetPeriod_Click(object sender, EventArgs e)
        {
            if (chkPeriod.Checked == true)
            {
                // The text box value is inserted as-is, so "5" sends "->PERIOD 5#". The
                // GreenYellow colour marks the period as sent until a checkbox handler resets it.
                SendMessageSerialPort("->PERIOD " + txtPeriodTime.Text + "#");
                btnSetPeriod.ForeColor = Color.GreenYellow;

            }

        }

        private void btnSetBaudRate_Click(object sender, EventArgs e)
        {
            // The typed value goes straight into the command, so "115200" sends "->BAUDRATE
            // 115200#". Only the device side is told the new rate.
            SendMessageSerialPort("->BAUDRATE " + txtSetBaudRate.Text + "#");
        }


    }


}
