/*
 * Keeps the app's settings in static fields and saves them in settings.xml in the folder from
 * Util.GetUserDataPath(). ReadSettings loads every known setting from that file into the fields at
 * once. WriteSettings updates a single element and saves the whole file. The setters only change
 * memory, so callers that want a change to last also call WriteSettings with the matching
 * lowercase element name.
 */
using System;
using System.Xml;
using System.IO;

namespace HoodPatternGenerator {
    class GlobalCode {
        /// <summary>
        /// The member names are spelled exactly like the text that ReadSettings matches in the
        /// fractionaccuracy element, so renaming one breaks reading the file.
        /// </summary>
        public enum Accuracy {
            quarter,
            eigth,
            sixteenth,
            thirtysecond,
            sixtyforth
        } ;

        public enum Units {
            inches,
            millimeters
        } ;

        /// <summary>
        /// These initializers are the defaults: ReadSettings leaves some fields untouched when the
        /// file or an element is missing.
        /// </summary>
        static int _calibration = 4;
        static Units _units = Units.inches;
        static Accuracy _accurancy = Accuracy.sixteenth;
        static bool _ShowCalibrationScreen;
        static string _Pattern;
        static int _FormTop = 0;
        static int _FormLeft = 0;

        public static int Calibration {
            get { return GlobalCode._calibration; }
            set { GlobalCode._calibration = value; }
        }

        public static Units units {
            get { return GlobalCode._units; }
            set { GlobalCode._units = value; }
        }

        public static Accuracy accuracy {
            get { return GlobalCode._accurancy; }
            set { GlobalCode._accurancy = value; }
        }

        public static bool ShowCalibrationScreen {
            get { return _ShowCalibrationScreen; }
            set { _ShowCalibrationScreen = value; }
        }

        public static string Pattern {
            get { return _Pattern; }
            set { _Pattern = value; }
        }

        public static int FormTop {
            get { return _FormTop; }
            set { _FormTop = value; }
        }

        public static int FormLeft {
            get { return _FormLeft; }
            set { _FormLeft = value; }
        }

        public static void ReadSettings() {
            // The file name is joined with a backslash, so the path is built in Windows form.
            string settingPath = Util.GetUserDataPath() + @"\settings.xml";
            if (File.Exists(settingPath)) {
                XmlDocument doc = new XmlDocument();
                // A null XmlResolver stops Load from fetching external DTDs or entities that the
                // file refers to.
                doc.XmlResolver = null;
                doc.Load(settingPath);
                XmlNode node = doc.SelectSingleNode("//calibration");
                if (node != null) {
                    // Text that is not numeric makes Convert.ToInt32 throw a FormatException, and
                    // that exception leaves ReadSettings.
                    _calibration = Convert.ToInt32(node.InnerText);
                } else {
                    _calibration = 4;
                }
                node = doc.SelectSingleNode("//units");
                if (node != null) {
                    // Any text other than exactly "millimeters" gives inches; for example, "mm" or
                    // "Millimeters" reads as inches.
                    if (node.InnerText == "millimeters") {
                        _units = Units.millimeters;
                    } else {
                        _units = Units.inches;
                    }
                }
                node = doc.SelectSingleNode("//fractionaccuracy");
                if (node != null) {
                    // Text that matches no case leaves the accuracy at its current value, which is
                    // sixteenth unless it was set earlier.
                    switch (node.InnerText) {
                        case "quarter":
                            _accurancy = Accuracy.quarter;
                            break;
                        case "eigth":
                            _accurancy = Accuracy.eigth;
                            break;
                        case "sixteenth":
                            _accurancy = Accuracy.sixteenth;
                            break;
                        case "thirtysecond":
                            _accurancy = Accuracy.thirtysecond;
                            break;
                        case "sixtyforth":
                            _accurancy = Accuracy.sixtyforth;
                            break;
                    }
                }

                node = doc.SelectSingleNode("//showcalibrationinstructions");
                if (node != null) {
                    // Convert.ToBoolean accepts only "True" or "False", in any letter case, and
                    // throws on anything else.
                    _ShowCalibrationScreen = Convert.ToBoolean( node.InnerText);
                } else {
                    _ShowCalibrationScreen = true;
                }

                node = doc.SelectSingleNode("//pattern");
                if (node != null) {
                    _Pattern = node.InnerText;
                } else {
                    _Pattern = "Slijper's Canon";
                }
                
                // A missing formLeft or formTop keeps 0, and the form skips positions of 0 or less
                // when it loads.
                node = doc.SelectSingleNode("//formLeft");
                if (node != null) _FormLeft = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("//formTop");
                if (node != null) _FormTop = Convert.ToInt32(node.InnerText);

            } else {
                // With no file, calibration, units and accuracy keep their field defaults, and
                // only these two fields are set.
                _ShowCalibrationScreen = true;
                _Pattern = "Slijper's Canon";
            }
        }

        /// <summary>
        /// Each call loads, edits and saves the whole file, so two settings written in a row mean
        /// two full reads and two full writes.
        /// </summary>
        public static void WriteSettings( string settingName, string settingValue ) {
            string settingPath = Util.GetUserDataPath() + @"\settings.xml";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            if ( File.Exists( settingPath ) ) {
                doc.Load(settingPath );
            } else {
               XmlElement elementFile = doc.CreateElement("settings");
               doc.AppendChild(elementFile);
            }
            // The "//" search finds the first element with this name at any depth, so duplicate
            // names update only the first one.
            XmlNode node = doc.SelectSingleNode("//" + settingName);
            if ( node != null) {
                node.InnerText = settingValue;
            } else {
                XmlElement element = doc.CreateElement(settingName);
                element.InnerText = settingValue;
                // This finds the root only if it is named settings, so a file with another root
                // element gives null here.
                XmlNode fileNode = doc.SelectSingleNode("settings");
                fileNode.AppendChild(element);
            }
            doc.Save(settingPath);
        }

    }
}
