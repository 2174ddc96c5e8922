/*
 * Drives the form's PLC buttons, key handlers and scenario timer against a local OPC UA server.
 * Each effect is checked by reading the nodes back through the form's own opcClient. Node names
 * are the shared prefix plus a variable name. Tests that need the connection or the running timer
 * call Connect first. The scenario tests instead fire timerTest_Tick by hand, so each step can be
 * checked in turn.
 */
using System;
using System.Windows.Forms;
using OpcUaHelper;
using Xunit;

namespace WEATHER_STATION.Tests
{
    public class PlcTests : FormTests
    {
        private const string Node = "ns=4;s=|var|XP325.Application.Control.";

        public PlcTests(UiFixture ui) : base(ui)
        {
        }

        private OpcUaClient Plc => Get<OpcUaClient>("opcClient");

        private void Connect()
        {
            Set("txtServerName", "opc.tcp://127.0.0.1:4840");
            Click("btnConnectPLC_Click");
        }

        [Fact]
        public void Connect_OpcUrlConnectsAndStartsTheTimer_EmptyUrlDoesNot()
        {
            // An empty URL must leave the client disconnected and the status not OK.
            Set("txtServerName", "");
            Click("btnConnectPLC_Click");
            Assert.False(Plc.Connected);
            Assert.NotEqual("OK", Text("lblPlcConnectionStatus"));

            Connect();
            Assert.True(Plc.Connected);
            Assert.Equal("OK", Text("lblPlcConnectionStatus"));
            Assert.Equal("DISCONNECT", Text("btnConnectPLC"));
            // A successful connect also starts the timer; the second click stops it.
            Assert.True(ui.Ui(() => Get<Timer>("timerTest").Enabled));

            Click("btnConnectPLC_Click");
            Assert.False(Plc.Connected);
            Assert.Equal("CONNECT", Text("btnConnectPLC"));
            Assert.False(ui.Ui(() => Get<Timer>("timerTest").Enabled));
        }

        [Fact]
        public void ServoCommands_WriteTheirNodes_BadBoolWritesNothing()
        {
            Set("txtServoSetAngle", "45");
            Click("btnServoSetAngle_Click");
            Assert.Equal(45.0, Plc.ReadNode<double>(Node + "ServoSetAngle"));

            Click("btnRotateZero_Click");
            // Rotate-to-zero writes 0 to the angle and sets the start node.
            Assert.Equal(0.0, Plc.ReadNode<double>(Node + "ServoSetAngle"));
            Assert.True(Plc.ReadNode<bool>(Node + "ServoStartButton"));

            // The text "no" does not parse as bool, so the write returns false and the node keeps
            // the true set just above.
            Assert.False((bool)form.Call("PLCDataWrite", "bool", "no", Node + "ServoStartButton"));
            Assert.True(Plc.ReadNode<bool>(Node + "ServoStartButton"));
        }

        [Fact]
        public void ServoEnable_TogglesOnTheStatusTheTimerReads()
        {
            Connect();
            Click("btnServoEnable_Click");
            Assert.True(Plc.ReadNode<bool>(Node + "ServoEnableButton"));
            // The timer copies the PLC status into plcDataModel; the test reads the backing field
            // of its auto-property by reflection until it turns true.
            WaitFor(() => Get<object>("plcDataModel").Field<bool>("<ServoEnableButtonStatus>k__BackingField"));
            Click("btnServoEnable_Click");
            Assert.False(Plc.ReadNode<bool>(Node + "ServoEnableButton"));
        }

        [Fact]
        public void FanKeys_RaiseIncAndDecOnlyWithManualControl_UntilReleased()
        {
            Connect();
            // Calls the key handler on the UI thread with the form as sender, as a real key press
            // would.
            void Key(string handler, Keys key) => ui.Ui(() => form.Call(handler, form, new KeyEventArgs(key)));

            Key("mainForm_KeyDown", Keys.W);
            // Without manual control checked, W must leave FanRpmInc false.
            Assert.False(Plc.ReadNode<bool>(Node + "FanRpmInc"));

            ui.Ui(() => Get<CheckBox>("chckManualControlEnabled").Checked = true);
            Key("mainForm_KeyDown", Keys.W);
            Assert.True(Plc.ReadNode<bool>(Node + "FanRpmInc"));
            // Releasing W clears FanRpmInc; S then sets FanRpmDec.
            Key("mainForm_KeyUp", Keys.W);
            Assert.False(Plc.ReadNode<bool>(Node + "FanRpmInc"));
            Key("mainForm_KeyDown", Keys.S);
            Assert.True(Plc.ReadNode<bool>(Node + "FanRpmDec"));
        }

        [Fact]
        public void Scenario_LoadingAgainAppendsTheFileAfterTheRowsThere()
        {
            Click("btnSetTestSettings_Click");
            Click("btnSetTestSettings_Click");
            DataGridView grid = Get<DataGridView>("dgTestScenario");
            // Two loads of the five-row scenario give ten rows, and the first column repeats 1 to
            // 5. For example, row 7 holds 7 % 5 + 1 = 3.
            Assert.Equal(10, ui.Ui(() => grid.RowCount));
            for (int row = 0; row < 10; row++)
            {
                Assert.Equal((row % 5 + 1).ToString(), ui.Ui(() => grid[0, row].Value));
            }
        }

        [Fact]
        public void Scenario_LoadedRowsRunInOrderUntilTheTestFinishes()
        {
            Click("btnSetTestSettings_Click");
            Assert.Equal(5, ui.Ui(() => Get<DataGridView>("dgTestScenario").RowCount));
            Click("btnStartTest_Click");

            string[] nodes = { "ServoEnableButton", "ServoAngularSpeed", "ServoSetAngle", "ServoStartButton", "FanStop" };
            object[] values = { true, 10.0, 90.0, true, true };
            for (int i = 0; i < nodes.Length; i++)
            {
                // Each node is empty until its tick. One tick writes one row's value and advances
                // TestStepId to i + 1.
                Assert.Null(Plc.ReadNode<object>(Node + nodes[i]));
                Click("timerTest_Tick");
                Assert.Equal(values[i], Plc.ReadNode<object>(Node + nodes[i]));
                Assert.Equal(i + 1, Get<object>("autoTestModel").Field<int>("<TestStepId>k__BackingField"));
            }
            object model = Get<object>("autoTestModel");
            Assert.False(model.Field<bool>("<IsTestFinished>k__BackingField"));
            // A sixth tick, past the five rows, marks the test finished and no longer started.
            Click("timerTest_Tick");
            Assert.True(model.Field<bool>("<IsTestFinished>k__BackingField"));
            Assert.False(model.Field<bool>("<IsTestStarted>k__BackingField"));
        }
    }
}
