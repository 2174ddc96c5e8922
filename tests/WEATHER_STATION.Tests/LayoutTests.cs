/*
 * Checks how the project and connection-type choices show or enable controls, what the clear
 * button resets, and how the log box toggles. Each test sets combo indexes on the UI thread and
 * reads Visible, Enabled and Text back.
 */
using System.Windows.Forms;
using OPC_DENEME;
using Xunit;

namespace WEATHER_STATION.Tests
{
    public class LayoutTests : FormTests
    {
        public LayoutTests(UiFixture ui) : base(ui)
        {
        }

        /// <summary>
        /// Setting SelectedIndex raises SelectedIndexChanged, as a user's pick would.
        /// </summary>
        private void Select(string combo, int index) => ui.Ui(() => Get<ComboBox>(combo).SelectedIndex = index);

        private bool Enabled(string control) => ui.Ui(() => Get<Control>(control).Enabled);

        [Fact]
        public void Project463HidesPositionAndBit_LocksRs422_Project359ShowsThemAndEthernetGroups()
        {
            // Index 3 is project 463; index 1 below is 359.
            Select("cmbProject", 3);
            Assert.False(Visible("txtLatitudeSensorMonitor"));
            Assert.False(Visible("txtHeadinSensorMonitor"));
            Assert.False(Visible("lblBitCompass"));
            Assert.False(Visible("grpZalvavex"));
            Assert.Equal("RS422", Text("cmbConnectionType"));
            Assert.False(Enabled("cmbConnectionType"));

            Select("cmbProject", 1);
            Assert.True(Visible("txtLatitudeSensorMonitor"));
            Assert.True(Visible("txtRollSensorMonitor"));
            Assert.True(Visible("lblBitCompass"));
            Assert.True(Visible("grpZalvavex"));
            Assert.True(Visible("grpZalvavex_2"));
            Assert.True(Visible("groupBox2"));
            Assert.True(Enabled("cmbConnectionType"));
        }

        [Fact]
        public void EthernetEnablesIpAndPort_SerialEnablesThePortList()
        {
            // Index 2 is Ethernet and index 1 is serial.
            Select("cmbConnectionType", 2);
            Assert.True(Enabled("txtEthernetIP") && Enabled("txtPort"));
            Assert.False(Enabled("cmbPorts"));

            Select("cmbConnectionType", 1);
            Assert.False(Enabled("txtEthernetIP") || Enabled("txtPort"));
            Assert.True(Enabled("cmbPorts"));
        }

        [Fact]
        public void Clear_DashesEveryReadingZeroesTheModelKeepsTargets()
        {
            Set("txtTargetWindSpeed", "5");
            // Fills the readings through the parser first so that clearing has values to remove.
            form.Call("SPDataParse", Frame(12.5f, 270f, 23.5f), 1);
            Click("btnClear_Click");

            // Only the text boxes inside groupBox1 must show a dash; the target and deviation
            // boxes are checked separately.
            foreach (Control box in ui.Ui(() => Get<GroupBox>("groupBox1").Controls))
            {
                if (box is TextBox)
                {
                    Assert.Equal("-", ui.Ui(() => box.Text));
                }
            }
            Assert.Equal(0, SPDataModel.WindSpeed);
            Assert.Equal(0, SPDataModel.Temperature);
            Assert.Equal(0, SPDataModel.Latitude);
            Assert.Equal("5", Text("txtTargetWindSpeed"));
            // The deviation keeps its value from the parse, which is target minus reading: 5 -
            // 12.5 = -7.5.
            Assert.Equal("-7.5", Text("txtWindSpeedDeviation"));
        }

        [Fact]
        public void LogBox_EveryThirdClickOnTheTitleToggles()
        {
            // The log box starts hidden. Clicks three and six toggle it, and the other clicks
            // change nothing visible.
            Click("label56_Click");
            Click("label56_Click");
            Assert.False(Visible("txtLogDatas"));
            Click("label56_Click");
            Assert.True(Visible("txtLogDatas"));
            Click("label56_Click");
            Click("label56_Click");
            Click("label56_Click");
            Assert.False(Visible("txtLogDatas"));
        }
    }
}
