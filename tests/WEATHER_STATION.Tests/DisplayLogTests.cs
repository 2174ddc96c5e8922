/*
 * Drives the main form through the FormTests helpers, feeding raw frames to SPDataParse and
 * clicking button handlers by name, then checks the manual CSV log and graph bitmap, closing of
 * the previous log writer, alarm text, graph curves and compass image. The constructor checks the
 * log switch on the UI thread before each test body runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OPC_DENEME;
using Xunit;
using ZedGraph;

namespace WEATHER_STATION.Tests
{
    public class DisplayLogTests : FormTests
    {
        public DisplayLogTests(UiFixture ui) : base(ui)
        {
            ui.Ui(() => Get<CheckBox>("chkLogSwitch").Checked = true);
        }

        [Fact]
        public void ManualLog_NewCollectTwiceSave_WritesHeaderAndTwoRowsOfReadings()
        {
            Click("btnSaveExcel_Click");
            // A reading must be parsed before collecting, so the rows logged below carry 270, 12.5
            // and 23.5.
            form.Call("SPDataParse", Frame(12.5f, 270f, 23.5f), 1);
            Click("btnNewLogData_Click");
            Click("btnCollectLogData_Click");
            Click("btnCollectLogData_Click");
            Click("btnSaveExcel_Click");
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "graphs", "NR-CLB_" + Text("txtTestNo") + ".bmp")));

            string file = Directory.GetFiles(Application.StartupPath, "NR-MNL-T_" + Text("txtTestNo") + ".csv", SearchOption.AllDirectories).Single();
            string[] lines = File.ReadAllLines(file);
            // One header line plus one row per Collect click.
            Assert.Equal(3, lines.Length);
            Assert.Equal(17, lines[0].Split(';').Length);
            Assert.StartsWith("#;DATE;WIND DIRECTION;WIND SPEED;TEMPERATURE", lines[0]);
            string[] row = lines[2].Split(';');
            Assert.Equal(new[] { "2", "270.00", "12.50", "23.50" }, new[] { row[0], row[2], row[3], row[4] });
            // The last of the 17 columns holds the date fields joined by " - ".
            Assert.Equal("26 - 12 - 13 - 10 - 30", row[16]);
        }

        [Fact]
        public void NewLogAgain_ClosesThePreviousFileWithItsRows()
        {
            Click("btnNewLogData_Click");
            Click("btnCollectLogData_Click");
            StreamWriter first = Get<StreamWriter>("writer");
            Click("btnNewLogData_Click");
            // A disposed StreamWriter reports a null BaseStream, so this shows the second New
            // closed the first file.
            Assert.Null(first.BaseStream);
        }

        [Fact]
        public void Alarms_OnlyPastTheLimits()
        {
            Click("btnNewLogData_Click");
            // Sets the model values, runs LOGPROCESS, and returns only the text it appended to
            // txtLogDatas, so an empty string means no alarm.
            string Log(double temperature, double windSpeed) => ui.Ui(() =>
            {
                SPDataModel.Temperature = temperature;
                SPDataModel.WindSpeed = windSpeed;
                TextBox box = Get<TextBox>("txtLogDatas");
                int before = box.Text.Length;
                form.Call("LOGPROCESS");
                return box.Text.Substring(before);
            });

            string high = Log(51, 21);
            Assert.Contains("Temperature(High): 51", high);
            Assert.Contains("Wind Speed(High): 21", high);
            // The limits are inclusive: 50 and 20 stay quiet while 51 and 21 alarm, and likewise
            // -30 versus -31 below.
            Assert.Equal("", Log(50, 20));
            Assert.Contains("Temperature(Low): -31", Log(-31, 0));
            Assert.Equal("", Log(-30, 0));
        }

        [Fact]
        public void Graph_EvenReadingAddsOnePointPerCurve_ClearEmpties_CompassDrawn_EvenWithAnEmptyTarget()
        {
            ui.Ui(() => Get<CheckBox>("chkShowGraph").Checked = true);
            Set("txtTargetWindSpeed", "");
            PointPairList[] curves = { Get<PointPairList>("PointWindDirection"), Get<PointPairList>("PointWindSpeed"), Get<PointPairList>("PointTemperature") };

            form.Call("SPDataParse", Frame(12.5f, 270f, 23.5f), 1);
            // The first reading adds no point; only the second of each pair is plotted.
            Assert.All(curves, curve => Assert.Empty(curve));
            form.Call("SPDataParse", Frame(12.5f, 270f, 23.5f), 1);
            Assert.Equal(new[] { 270.0, 12.5, 23.5 }, curves.Select(curve => curve.Single().Y));
            // An empty target leaves the deviation box empty instead of failing.
            Assert.Equal("", Text("txtWindSpeedDeviation"));

            PictureBox compass = Get<PictureBox>("pictureBox_deg");
            Assert.Equal(ui.Ui(() => compass.Size), ui.Ui(() => compass.Image.Size));

            Click("btnClearGraph_Click");
            Assert.All(curves, curve => Assert.Empty(curve));
        }
    }
}
