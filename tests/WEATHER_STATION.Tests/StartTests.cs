/*
 * Checks the form's state straight after start-up, the password panel, and the key sequence that
 * unlocks the project choice, each on a fresh form.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace WEATHER_STATION.Tests
{
    public class StartTests : FormTests
    {
        public StartTests(UiFixture ui) : base(ui)
        {
        }

        [Fact]
        public void Start_FillsProjectsLocksOn455AndListsScenarios()
        {
            ComboBox project = Get<ComboBox>("cmbProject");
            // Six projects are listed and 455 is selected; the combo stays disabled until
            // unlocked.
            Assert.Equal(6, ui.Ui(() => project.Items.Count));
            Assert.Equal("455", Text("cmbProject"));
            Assert.False(ui.Ui(() => project.Enabled));
            // The test number begins with today's date as ddMMyy.
            Assert.StartsWith(DateTime.Now.ToString("ddMMyy"), Text("txtTestNo"));
            Assert.NotEmpty(Text("txtToDay"));
            Assert.Equal("SampleScenario.csv", Text("cmbListTestFiles"));
            Assert.True(Visible("pnlPassword"));
            Assert.Equal(3, ui.Ui(() => Get<ZedGraphControl>("zedGraphControl1").GraphPane.CurveList.Count));
        }

        [Fact]
        public void Password_OnlyTheExactTextHidesThePanel()
        {
            // A prefix and a lower-case variant both leave the panel shown; only the exact text
            // hides it.
            Set("txtPassword", "<PASSWORD");
            Assert.True(Visible("pnlPassword"));
            Set("txtPassword", "<password>");
            Assert.True(Visible("pnlPassword"));
            Set("txtPassword", "<PASSWORD>");
            Assert.False(Visible("pnlPassword"));
        }

        [Fact]
        public void Unlock_Typing42867AnywhereOnTheFormEnablesTheProject()
        {
            TextBox box = Get<TextBox>("txtTestNo");
            void Type(string keys) => ui.Ui(() =>
            {
                foreach (char key in keys)
                {
                    // 0x0102 is WM_CHAR. It is sent through the text box's ProcessKeyMessage so
                    // each key takes the path typing would.
                    Message message = Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero);
                    box.Call("ProcessKeyMessage", message);
                }
            });

            // These fifteen keys end in 4286, one short of 42867, so the combo stays disabled; the
            // next 7 completes the sequence.
            Type("123456789014286");
            Assert.False(ui.Ui(() => Get<ComboBox>("cmbProject").Enabled));
            Type("7");
            Assert.True(ui.Ui(() => Get<ComboBox>("cmbProject").Enabled));
        }
    }
}
