using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class UpdateTests : FormTest
    {
        readonly TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
        readonly IWebProxy defaultProxy = WebRequest.DefaultWebProxy;
        string requested;

        /// <summary>Answers the update check's one request through a proxy on 127.0.0.1.</summary>
        void ServeVersion(string version)
        {
            proxy.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)proxy.LocalEndpoint).Port);
            string body = "<update><version>" + version + "</version><url>http://127.0.0.1/</url></update>";
            new Thread(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    requested = reader.ReadLine();
                    while (reader.ReadLine() != "") { }
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: "
                        + body.Length + "\r\nConnection: close\r\n\r\n" + body);
                    stream.Write(answer, 0, answer.Length);
                }
            }) { IsBackground = true }.Start();
        }

        [Fact]
        public void StartAsksAboutANewerVersion()
        {
            ServeVersion("99.1.2");
            WriteSettingsFile("<showcalibrationinstructions>false</showcalibrationinstructions>");
            string caption = null, message = null;
            WhenShown<Form>(box =>
            {
                caption = box.Text;
                message = Get<string>(box, "msgbox_text");
                box.DialogResult = DialogResult.No;
            });
            WhenShown<frmMain>(main => main.Close());
            typeof(frmMain).Assembly.GetType("HoodPatternGenerator.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal("GET http://www.hoodsoftware.example/falconry/software/hoodpatterngenerator/version.xml HTTP/1.1", requested);
            Assert.Equal("Available Update", caption);
            Assert.StartsWith("Version 99.1.2 of the Hood Pattern Generator", message);
        }

        [Fact]
        public void AnOlderVersionAsksNothing()
        {
            ServeVersion("0.9.0");
            bool asked = false;
            WhenShown<Form>(box => { asked = true; box.DialogResult = DialogResult.No; });
            new update().CheckForUpdates();
            Application.DoEvents();
            Assert.NotNull(requested);
            Assert.False(asked);
        }

        public override void Dispose()
        {
            WebRequest.DefaultWebProxy = defaultProxy;
            proxy.Stop();
            base.Dispose();
        }
    }
}
