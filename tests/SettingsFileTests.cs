/*
 * Exercises GlobalCode's reading and writing of the settings file in each test's own temporary
 * settings folder. It covers a missing file, a full file, values that are missing or not
 * recognised, in-place replacement of a value on write, and the window position saved on close and
 * restored at the next start.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class SettingsFileTests : FormTest
    {
        [Fact]
        public void WithNoFileTheInstructionsShowAndSlijpersCanonIsChosen()
        {
            // These start out opposite to the expected defaults, so the assertions prove that
            // ReadSettings set them.
            GlobalCode.ShowCalibrationScreen = false;
            GlobalCode.Pattern = "Gerrish 2-7 Arab Canon";
            GlobalCode.ReadSettings();
            Assert.True(GlobalCode.ShowCalibrationScreen);
            Assert.Equal("Slijper's Canon", GlobalCode.Pattern);
        }

        [Fact]
        public void AFullFileSetsEveryValue()
        {
            // Showcalibrationinstructions is written as "False" here. Reading it as false shows
            // that this value is accepted with a capital letter.
            WriteSettingsFile("<calibration>-7</calibration><units>millimeters</units><fractionaccuracy>thirtysecond</fractionaccuracy>"
                + "<showcalibrationinstructions>False</showcalibrationinstructions><pattern>Gerrish 2-7 Arab Canon</pattern>"
                + "<formLeft>120</formLeft><formTop>80</formTop>");
            GlobalCode.ReadSettings();
            Assert.Equal(-7, GlobalCode.Calibration);
            Assert.Equal(GlobalCode.Units.millimeters, GlobalCode.units);
            Assert.Equal(GlobalCode.Accuracy.thirtysecond, GlobalCode.accuracy);
            Assert.False(GlobalCode.ShowCalibrationScreen);
            Assert.Equal("Gerrish 2-7 Arab Canon", GlobalCode.Pattern);
            Assert.Equal(120, GlobalCode.FormLeft);
            Assert.Equal(80, GlobalCode.FormTop);
        }

        [Fact]
        public void MissingAndUnknownValuesFallBack()
        {
            // Preset values that differ from the defaults show which settings are reset when
            // missing and which are left alone.
            GlobalCode.Calibration = 9;
            GlobalCode.units = GlobalCode.Units.millimeters;
            GlobalCode.accuracy = GlobalCode.Accuracy.eigth;
            GlobalCode.FormLeft = 33;
            // "Millimeters" with a capital M is not taken as millimeters, and "tenth" is not a
            // known accuracy.
            WriteSettingsFile("<units>Millimeters</units><fractionaccuracy>tenth</fractionaccuracy>");
            GlobalCode.ReadSettings();
            // The missing calibration falls back to 4 rather than keeping 9. The capitalised unit
            // falls back to inches, the unknown accuracy leaves eigth as it was, and the missing
            // formLeft keeps 33.
            Assert.Equal(4, GlobalCode.Calibration);
            Assert.Equal(GlobalCode.Units.inches, GlobalCode.units);
            Assert.Equal(GlobalCode.Accuracy.eigth, GlobalCode.accuracy);
            Assert.True(GlobalCode.ShowCalibrationScreen);
            Assert.Equal("Slijper's Canon", GlobalCode.Pattern);
            Assert.Equal(33, GlobalCode.FormLeft);
        }

        [Fact]
        public void WriteSettingsCreatesTheFileAndReplacesAValueInPlace()
        {
            // The fresh temporary folder starts with no settings file, so the first write has to
            // create it.
            Assert.False(File.Exists(SettingsFile));
            GlobalCode.WriteSettings("units", "millimeters");
            GlobalCode.WriteSettings("pattern", "Slijper's Canon");
            GlobalCode.WriteSettings("units", "inches");
            XmlDocument doc = new XmlDocument();
            doc.Load(SettingsFile);
            // The second write of units replaces the first one in place. The units element
            // therefore stays ahead of pattern, and only one copy exists.
            Assert.Equal("<settings><units>inches</units><pattern>Slijper's Canon</pattern></settings>", doc.OuterXml);
        }

        [Fact]
        public void ClosingTheMainWindowSavesItsPlaceForTheNextStart()
        {
            frmMain main = OpenMain("");
            main.Left = 140;
            main.Top = 90;
            // Closing the window writes its position, and the next OpenMain reads it back from the
            // same file.
            main.Close();
            Assert.Equal("140", Setting("formLeft"));
            Assert.Equal("90", Setting("formTop"));
            main = OpenMain();
            Assert.Equal(140, main.Left);
            Assert.Equal(90, main.Top);
        }
    }
}
