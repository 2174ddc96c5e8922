using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using OPC_DENEME;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WEATHER_STATION.Tests
{
    /// <summary>
    /// One STA thread with a message loop that every test's forms live on. The program keeps its
    /// folders beside the exe (Application.StartupPath); under the test host that is the host's
    /// folder, so the setup puts them there as the build does beside the program, with the link
    /// that leads GDI+'s literal "<folder>\graphs" to graphs/, and removes what it made when the
    /// tests end.
    /// </summary>
    public sealed class UiFixture : IDisposable
    {
        private readonly List<string> madeFolders = new List<string>();
        private readonly string graphsLink = Application.StartupPath + "\\graphs";
        private bool madeLink;
        private Control marshal;

        [DllImport("libc")]
        private static extern int symlink(string target, string link);

        [DllImport("libc")]
        private static extern int unlink(string path);

        public UiFixture()
        {
            foreach (string name in new[] { "logdata", "graphs", "TestScenario" })
            {
                string folder = Path.Combine(Application.StartupPath, name);
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                    madeFolders.Add(folder);
                }
            }
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestScenario")))
            {
                File.Copy(file, Path.Combine(Application.StartupPath, "TestScenario", Path.GetFileName(file)), true);
            }
            madeLink = symlink(Path.Combine(Application.StartupPath, "graphs"), graphsLink) == 0;

            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                marshal = new Control();
                marshal.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            Form = NewForm();
        }

        /// <summary>
        /// The first form: its Load started the program's web socket server.
        /// </summary>
        public mainForm Form { get; }

        public T Ui<T>(Func<T> func) => (T)marshal.Invoke(func);

        public void Ui(Action action) => marshal.Invoke(action);

        /// <summary>
        /// A new form as the program starts it: constructed, shown, its Load raised.
        /// </summary>
        public mainForm NewForm() => Ui(() =>
        {
            var form = new mainForm();
            form.Show();
            return form;
        });

        public void Dispose()
        {
            Ui(() => Application.ExitThread());
            if (madeLink)
            {
                unlink(graphsLink);
            }
            foreach (string folder in madeFolders)
            {
                Directory.Delete(folder, true);
            }
        }
    }

    [CollectionDefinition("Form")]
    public class FormCollection : ICollectionFixture<UiFixture>
    {
    }

    /// <summary>
    /// Reaches the form's private members the way its own code does.
    /// </summary>
    public static class Private
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public static T Field<T>(this object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

        public static object Call(this object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, Any).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    /// <summary>
    /// Each test gets a fresh form on the shared UI thread.
    /// </summary>
    [Collection("Form")]
    public abstract class FormTests : IDisposable
    {
        protected readonly UiFixture ui;
        protected readonly mainForm form;

        protected FormTests(UiFixture ui) : this(ui, ui.NewForm())
        {
        }

        protected FormTests(UiFixture ui, mainForm form)
        {
            this.ui = ui;
            this.form = form;
        }

        protected T Get<T>(string name) => form.Field<T>(name);

        protected string Text(string control) => ui.Ui(() => Get<Control>(control).Text);

        protected bool Visible(string control) => ui.Ui(() => Get<Control>(control).Visible);

        protected void Set(string control, string text) => ui.Ui(() => Get<Control>(control).Text = text);

        protected void Click(string handler) => ui.Ui(() => form.Call(handler, null, EventArgs.Empty));

        protected void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!ui.Ui(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// A new-generation station frame: "$^", floats from 2, hemisphere bytes at 42 and 47,
        /// date bytes 52-57, "~+" at 58.
        /// </summary>
        public static byte[] Frame(float windSpeed, float windDirection, float temperature)
        {
            var frame = new byte[60];
            float[] floats = { windSpeed, windDirection, 55f, 998f, 10f, 12f, temperature, 1f, 2f, 39.9f };
            for (int i = 0; i < floats.Length; i++)
            {
                BitConverter.GetBytes(floats[i]).CopyTo(frame, 2 + 4 * i);
            }
            frame[0] = 0x24;
            frame[1] = 0x5e;
            frame[42] = (byte)'N';
            BitConverter.GetBytes(32.8f).CopyTo(frame, 43);
            frame[47] = (byte)'E';
            BitConverter.GetBytes(900f).CopyTo(frame, 48);
            new byte[] { 26, 12, 13, 10, 30, 0, 0x7e, 0x2b }.CopyTo(frame, 52);
            return frame;
        }

        public void Dispose() => ui.Ui(() =>
        {
            if (form != ui.Form)
            {
                form.Dispose();
            }
        });
    }
}
