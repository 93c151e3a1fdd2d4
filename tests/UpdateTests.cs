/*
 * Tests the update check end to end by routing the program's web requests to a local TCP listener
 * that acts as an HTTP proxy, opens one CONNECT tunnel, completes TLS with a throwaway certificate
 * and returns an XML version document. ServeVersion must run before the code under test, because
 * it installs the process-wide proxy and certificate callback that the check then uses. Dispose
 * puts both back and stops the listener. One test runs the program's Main and reads the dialog it
 * raises; the other calls the check directly and expects no dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class UpdateTests : FormTest
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which ServeVersion reads from LocalEndpoint
        /// after Start.
        /// </summary>
        readonly TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Captured at construction so Dispose can restore the process-wide default proxy.
        /// </summary>
        readonly IWebProxy defaultProxy = WebRequest.DefaultWebProxy;
        /// <summary>
        /// Set by the server thread to the first request line it receives; it stays null if no
        /// client ever connects.
        /// </summary>
        string requested;

        /// <summary>A certificate of the update site's name, made with openssl for this test alone.</summary>
        static X509Certificate2 SiteCertificate()
        {
            // A fresh random folder keeps the key files of separate runs apart.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string arguments in new[] {
                "req -x509 -newkey rsa:2048 -nodes -subj /CN=www.hoodsoftware.example -days 1 -keyout key.pem -out cert.pem",
                "pkcs12 -export -in cert.pem -inkey key.pem -out site.pfx -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1" })
            {
                // The export step reads the files written by the first step, so each openssl run
                // is awaited before the next starts.
                Process openssl = Process.Start(new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false });
                openssl.WaitForExit();
            }
            // The certificate is loaded with the empty export password before the folder holding
            // its files is deleted.
            X509Certificate2 certificate = new X509Certificate2(Path.Combine(folder, "site.pfx"), "");
            Directory.Delete(folder, true);
            return certificate;
        }

        /// <summary>
        /// Answers the update check's one request through a proxy on 127.0.0.1, over TLS with a
        /// certificate that this test alone trusts.
        /// </summary>
        void ServeVersion(string version)
        {
            proxy.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)proxy.LocalEndpoint).Port);
            X509Certificate2 certificate = SiteCertificate();
            // Only the exact certificate made here passes, matched by its hash string.
            ServicePointManager.ServerCertificateValidationCallback = (request, presented, chain, errors) =>
                presented.GetCertHashString() == certificate.GetCertHashString();
            string body = "<update><version>" + version + "</version><url>http://127.0.0.1/</url></update>";
            // A background thread keeps a test whose client never connects from holding the
            // process open; it serves one client only.
            new Thread(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    requested = reader.ReadLine();
                    // Skips the proxy request's headers up to the blank line that ends them.
                    while (reader.ReadLine() != "") { }
                    // Only a request for a tunnel is answered; one sent in the clear is dropped.
                    if (!requested.StartsWith("CONNECT ")) return;
                    byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    stream.Write(established, 0, established.Length);
                    using (SslStream tls = new SslStream(stream))
                    {
                        // After the 200 reply the client starts its TLS handshake over the same
                        // stream.
                        tls.AuthenticateAsServer(certificate);
                        reader = new StreamReader(tls, Encoding.ASCII);
                        while (reader.ReadLine() != "") { }
                        // Content-Length counts characters, which equal bytes here because the
                        // body is ASCII.
                        byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: "
                            + body.Length + "\r\nConnection: close\r\n\r\n" + body);
                        tls.Write(answer, 0, answer.Length);
                    }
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
            // Shows the request went through the proxy as a tunnel to port 443 of the update site.
            Assert.Equal("CONNECT www.hoodsoftware.example:443 HTTP/1.1", requested);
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
            // Pumps pending window messages so a dialog raised by the check would show before
            // asked is tested.
            Application.DoEvents();
            Assert.NotNull(requested);
            Assert.False(asked);
        }

        public override void Dispose()
        {
            WebRequest.DefaultWebProxy = defaultProxy;
            ServicePointManager.ServerCertificateValidationCallback = null;
            proxy.Stop();
            base.Dispose();
        }
    }
}
