/*
 * xUnit checks that ConfigInfo saves and loads its two integer settings through setting.xml in the
 * application's startup folder. Every test shares that one file and ConfigInfo's static fields, so
 * each test sets what it needs before acting rather than relying on another test's leftovers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;
namespace OCSResultSend_NEW
{
    public class ConfigInfoTests
    {
        static readonly string settingPath = Application.StartupPath + @"\setting.xml";

        /// <summary>
        /// Writes the values unescaped and unparsed, so a test can store text such as "soon" that
        /// is not a number.
        /// </summary>
        static void WriteSettings(string timer, string backupDeleteIntevar)
        {
            File.WriteAllText(settingPath, "<root><timer>" + timer + "</timer><backupDeleteIntevar>"
                + backupDeleteIntevar + "</backupDeleteIntevar></root>");
        }

        [Fact]
        public void SaveWritesBothValues()
        {
            ConfigInfo._Timer = 600000;
            ConfigInfo._backupDeleteIntevar = 30;
            ConfigInfo.saveSettings();
            XmlDocument doc = new XmlDocument();
            doc.Load(settingPath);
            // Compared as text, so a save must write plain decimal digits.
            Assert.Equal("600000", doc.SelectSingleNode("/root/timer").InnerText);
            Assert.Equal("30", doc.SelectSingleNode("/root/backupDeleteIntevar").InnerText);
        }

        [Fact]
        public void LoadReadsBothValues()
        {
            WriteSettings("1200", "7");
            ConfigInfo.LoadSettings();
            Assert.Equal(1200, ConfigInfo._Timer);
            Assert.Equal(7, ConfigInfo._backupDeleteIntevar);
        }

        [Fact]
        public void LoadThrowsAndKeepsFieldsOnMissingFileOrBadTimer()
        {
            // Deleting first makes the missing-file case hold whatever earlier tests left on disk.
            File.Delete(settingPath);
            ConfigInfo._Timer = 5;
            ConfigInfo._backupDeleteIntevar = 6;
            Assert.Throws<FileNotFoundException>(() => ConfigInfo.LoadSettings());
            Assert.Equal(5, ConfigInfo._Timer);
            Assert.Equal(6, ConfigInfo._backupDeleteIntevar);

            WriteSettings("soon", "8");
            // "soon" in the timer element must fail to parse, and the checks below require that a
            // failed load assigns neither field.
            Assert.Throws<FormatException>(() => ConfigInfo.LoadSettings());
            Assert.Equal(5, ConfigInfo._Timer);
            Assert.Equal(6, ConfigInfo._backupDeleteIntevar);
        }
    }
}
