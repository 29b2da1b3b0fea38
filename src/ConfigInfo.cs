/*
 * Keeps two integer settings in static fields with built-in defaults and persists them as
 * setting.xml in the application's startup folder. saveSettings writes both values as child
 * elements of a root element, and LoadSettings reads them back by path, replacing the defaults.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
namespace OCSResultSend_NEW
{
    public static class ConfigInfo
    {
        public static int _Timer = 1800000;
        public static int _backupDeleteIntevar = 60;
        /// <summary>
        /// xml저장
        /// </summary>
        public static void saveSettings()
        {
            
            XmlDocument xdoc;
            xdoc = new XmlDocument();
            xdoc.AppendChild(xdoc.CreateXmlDeclaration("1.0", "utf-8", String.Empty));
            
            XmlElement xRoot = xdoc.CreateElement("root");
            xdoc.AppendChild(xRoot);

            XmlElement xTimer = xdoc.CreateElement("timer");
            xTimer.InnerText = _Timer.ToString();
   
            XmlElement xBackupDeleteIntevar = xdoc.CreateElement("backupDeleteIntevar");
            xBackupDeleteIntevar.InnerText = _backupDeleteIntevar.ToString();


            // These element names must match the paths LoadSettings queries, or the values cannot
            // be read back.
            xRoot.AppendChild(xTimer);
            xRoot.AppendChild(xBackupDeleteIntevar);
            
            // Save replaces any existing setting.xml.
            xdoc.Save(Application.StartupPath+@"\setting.xml");
        }

        /// <summary>
        /// xml읽기
        /// </summary>
        public static void LoadSettings()
        {
            XmlDocument doc = new XmlDocument(); // xml문서 객체
            // If setting.xml does not exist yet, ReadAllText throws, so the defaults stay in place
            // only if the caller catches it.
            string readText = System.IO.File.ReadAllText(Application.StartupPath + @"\setting.xml"); //xml을 읽어온다
            doc.LoadXml(readText); //xml을 로드한다

            XmlNode DocElemt = doc.DocumentElement; //문서전체 엘리먼트 읽기

            XmlNodeList node;
            node = DocElemt.SelectNodes("/root/timer"); //노드 읽기
            // A missing timer element makes node[0] null, and non-numeric text makes
            // Convert.ToInt32 throw.
            _Timer = Convert.ToInt32(node[0].InnerText);

            node = DocElemt.SelectNodes("/root/backupDeleteIntevar");
            _backupDeleteIntevar = Convert.ToInt32(node[0].InnerText);
        }
    }
}
