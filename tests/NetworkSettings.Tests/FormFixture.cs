/*
 * This base class opens a FormMain in its constructor and sends console output to the paper
 * writer, so printed device commands can be read; Dispose undoes all of this. Tests reach the
 * form's private controls by field name through reflection, build device files with Device or
 * Connected, and press buttons with Click, which closes any message box the handler opens.
 * Parallel runs are turned off for the assembly because the console, the FP_DEVICE variable and
 * the saved settings are shared by every test.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NetworkSettings;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NetworkSettings.Tests
{
    // Shows a FormMain as the program does and drives it through its own controls.
    public abstract class FormFixture : IDisposable
    {
        /// <summary>
        /// This field is not readonly because tests close or dispose the form and assign a new one
        /// from Open.
        /// </summary>
        protected FormMain form;
        protected readonly StringWriter paper = new StringWriter();
        /// <summary>
        /// The real console is kept here so Dispose can restore it.
        /// </summary>
        readonly TextWriter console = Console.Out;
        /// <summary>
        /// This holds the last file made by Device, which Dispose deletes.
        /// </summary>
        string device;

        protected FormFixture()
        {
            // Output is redirected before the form opens, so anything it prints lands in paper.
            Console.SetOut(paper);
            form = Open();
        }

        public void Dispose()
        {
            form.Dispose();
            Console.SetOut(console);
            // Clearing the variable stops a later test from reaching this test's device file.
            Environment.SetEnvironmentVariable("FP_DEVICE", null);
            if (device != null)
                File.Delete(device);
        }

        protected static FormMain Open()
        {
            FormMain opened = new FormMain();
            opened.Show();
            return opened;
        }

        protected static ApplicationSettingsBase Settings()
        {
            Type settings = typeof(FormMain).Assembly.GetType("NetworkSettings.Properties.Settings");
            return (ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null);
        }

        protected T Get<T>(string name)
        {
            // A misspelled name makes GetField return null, and the GetValue call then throws.
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected string Status
        {
            get { return Get<ToolStripStatusLabel>("tsInfo").Text; }
        }

        // A device that answers on the given port and speed, with the given settings; returns its file.
        protected string Device(string port, string baud, params string[] settings)
        {
            device = Path.GetTempFileName();
            // Every device gets serial=ZK0001, which lets tests check the factory number.
            File.WriteAllText(device, "port=" + port + "\nbaud=" + baud + "\nserial=ZK0001\n" + string.Join("\n", settings) + "\n");
            Environment.SetEnvironmentVariable("FP_DEVICE", device);
            return device;
        }

        // A device on COM1 at 115200, chosen in the toolbar as after a search.
        protected string Connected(params string[] settings)
        {
            Device("COM1", "115200", settings);
            ToolStripComboBox cbPort = Get<ToolStripComboBox>("cbPort");
            cbPort.Items.Add("COM1");
            cbPort.SelectedItem = "COM1";
            Get<ToolStripComboBox>("cbBaud").SelectedItem = "115200";
            return device;
        }

        // Clicks the button on its own tab page; returns the title of the message box that it
        // opened, or null when it opened none.
        protected string Click(string button)
        {
            string title = null;
            // A modal message box runs its own message loop, which still fires this timer on the
            // UI thread. The tick records the title of the first open form other than the main one
            // and closes it, which lets PerformClick return.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        title = open.Text;
                        closer.Stop();
                        open.Close();
                        return;
                    }
                }
            };
            closer.Start();
            object item = Get<object>(button);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                Button clicked = (Button)item;
                // Button.PerformClick does nothing for a button that cannot be selected, such as
                // one on a hidden page, so its parent tab page is shown first.
                Get<TabControl>("tab").SelectedTab = (TabPage)clicked.Parent;
                clicked.PerformClick();
            }
            closer.Stop();
            closer.Dispose();
            return title;
        }
    }
}
