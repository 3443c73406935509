/*
 * Lists the windows found by GetCSideClients to the console as handle and title, then shows the
 * configuration dialog modally. Config is the static state that dialog shares: the file path, the
 * delay and the key sequence lines, which readConfig fills from an XML file and writeConfig saves
 * back.
 */
using System;
using System.Windows.Forms;

namespace ZoomCompare
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            GetCSideClients clients = new GetCSideClients();
            for (int i = 0; i < clients.NoOfClients(); i++)
                Console.WriteLine(clients.winHandels[i] + "\t" + clients.winTexts[i]);
            new FrmConfig().ShowDialog();
        }
    }

    internal static class Config
    {
        public static string configname;
        public static int delay;
        public static string[] str;

        public static void readConfig()
        {
            try
            {
                System.Xml.XmlDocument cf = new System.Xml.XmlDocument();
                cf.Load(configname);
                // Sized by the total child count, then cut to the lines read, since the delay node
                // and empty nodes leave no line.
                str = new string[cf.FirstChild.ChildNodes.Count];
                int i = 0;
                foreach (System.Xml.XmlNode n in cf.FirstChild.ChildNodes)
                {
                    // Any element other than delay becomes a line. For example, delay 100 plus
                    // sequences "%EL" and "" gives 3 slots, i ends at 1, and str becomes {"%EL"}.
                    // A file without a delay node leaves delay unchanged.
                    if (n.Name == "delay")
                        delay = Convert.ToInt32(n.InnerText);
                    else if (n.InnerText != "")
                        str[i++] = n.InnerText;
                }
                Array.Resize(ref str, i);
            }
            catch (Exception)
            {
                // Any failure, such as a missing file, malformed XML or a non-numeric delay,
                // resets both values to the defaults, even a delay already read.
                str = new string[] { "^{F8}", "%EL", "%EC", "{ESC}", "{ESC}" };
                delay = 50;
            }
        }

        /// <summary>
        /// Needs configname set and str not null. The file gets the delay first, then one sequence
        /// element per non-empty line, replacing any earlier file.
        /// </summary>
        public static void writeConfig()
        {
            System.Xml.XmlDocument cf = new System.Xml.XmlDocument();
            cf.LoadXml("<zoomcompare></zoomcompare>");
            System.Xml.XmlElement elem = cf.CreateElement("delay");
            elem.InnerText = delay.ToString();
            cf.DocumentElement.AppendChild(elem);
            foreach (string s in str)
            {
                if (s != "")
                {
                    elem = cf.CreateElement("sequence");
                    elem.InnerText = s;
                    cf.DocumentElement.AppendChild(elem);
                }
            }
            cf.Save(configname);
        }
    }
}
