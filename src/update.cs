/*
 * Reads an XML version manifest from a fixed HTTPS address, compares its version with the running
 * assembly's, and asks the user whether to download when the manifest is newer. On yes, the
 * manifest's url is opened only if it is an absolute http or https address, and the process then
 * exits with code 1.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace HoodPatternGenerator
{   
    public class update
    {	
        public void CheckForUpdates()
        {
            string url = string.Empty;
            System.Version newVersion = null;
            string xmlUrl = "https://www.hoodsoftware.example/falconry/software/hoodpatterngenerator/version.xml";
            XmlTextReader reader = null;
            // Any failure, such as a network error, a prohibited DTD or an unparsable version
            // string, is swallowed, leaving newVersion null or url empty.
            try
            {
                reader = new XmlTextReader(xmlUrl);
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.MoveToContent();
                string elementName = string.Empty;
                // Nothing is read unless the root element is update.
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "update"))
                {
                    // elementName remembers the last opened element, so each text node is assigned
                    // to it; only text under version and url is kept, and later values overwrite
                    // earlier ones.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            elementName = reader.Name;
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.Text && reader.HasValue)
                            {
                                switch (elementName)
                                {
                                    case "version":
                                        newVersion = new System.Version(reader.Value);
                                        break;
                                    case "url":
                                        url = reader.Value;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { if (reader != null) reader.Close(); }

            System.Version applicationVersion = Assembly.GetExecutingAssembly().GetName().Version;
            if (applicationVersion.CompareTo(newVersion) < 0)
            {
                // Build is -1 when the manifest version has only two parts.
                string msg = string.Format("Version {0}.{1}.{2} of the Hood Pattern Generator is available for download, would you like to download it?",
                      newVersion.Major, newVersion.Minor, newVersion.Build);
                DialogResult res = MessageBox.Show(msg, "Available Update", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    Uri downloadUri;
                    // If the address fails this check, nothing is opened and the application keeps
                    // running.
                    if (Uri.TryCreate(url, UriKind.Absolute, out downloadUri) &&
                        (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                    {
                        Process.Start(downloadUri.AbsoluteUri);
                        System.Environment.Exit(1);
                    }
                }
            }
        } 
    }
}
