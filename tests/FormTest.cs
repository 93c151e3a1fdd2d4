using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// The forms share GlobalCode's static settings and one settings folder, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HoodPatternGenerator.Tests
{
    /// <summary>
    /// Gives each test a settings folder of its own, so the user's settings file is never
    /// touched, and the settings a fresh start of the program has.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly string configFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly List<Timer> timers = new List<Timer>();

        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        static FormTest()
        {
            // The test host runs from the SDK's folder, and Mono takes Application.StartupPath
            // from the command line, so the process is told it was started as the program's exe
            // beside the tests, where the build puts the files it reads.
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HoodPatternGenerator.exe") });
        }

        protected FormTest()
        {
            // Mono puts the roaming application data folder in XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configFolder);
            GlobalCode.Calibration = 4;
            GlobalCode.units = GlobalCode.Units.inches;
            GlobalCode.accuracy = GlobalCode.Accuracy.sixteenth;
            GlobalCode.FormLeft = 0;
            GlobalCode.FormTop = 0;
        }

        protected static string SettingsFile
        {
            get { return Path.Combine(Util.GetUserDataPath(), "settings.xml"); }
        }

        protected static void WriteSettingsFile(string elements)
        {
            File.WriteAllText(SettingsFile, "<settings>" + elements + "</settings>");
        }

        protected static string Setting(string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(SettingsFile);
            XmlNode node = doc.SelectSingleNode("//" + name);
            return node == null ? null : node.InnerText;
        }

        /// <summary>Creates the main window as Program.Main does, and shows it.</summary>
        protected static frmMain OpenMain()
        {
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Opens the main window with the calibration instructions hidden at startup.</summary>
        protected static frmMain OpenMain(string settings)
        {
            WriteSettingsFile("<showcalibrationinstructions>false</showcalibrationinstructions>" + settings);
            return OpenMain();
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Hidden).GetValue(owner);
        }

        /// <summary>Calls a control's protected On... method, which raises its event.</summary>
        protected static void Raise(object control, string onMethod, EventArgs args)
        {
            MethodInfo method = null;
            for (Type t = control.GetType(); method == null; t = t.BaseType)
                method = t.GetMethod(onMethod, Hidden | BindingFlags.DeclaredOnly);
            method.Invoke(control, new object[] { args });
        }

        protected static int[] Pixels(Bitmap image)
        {
            BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[image.Width * image.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            image.UnlockBits(data);
            return pixels;
        }

        /// <summary>
        /// Runs act on the form of type T once it is shown, from inside the dialog's own message
        /// loop; act is expected to close it.
        /// </summary>
        protected void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        timer.Stop();
                        act((T)form);
                        return;
                    }
                }
            };
            timers.Add(timer);
            timer.Start();
        }

        public virtual void Dispose()
        {
            foreach (Timer timer in timers)
                timer.Dispose();
            List<Form> open = new List<Form>();
            foreach (Form form in Application.OpenForms)
                open.Add(form);
            foreach (Form form in open)
                form.Dispose();
            if (Directory.Exists(configFolder))
                Directory.Delete(configFolder, true);
        }
    }
}
