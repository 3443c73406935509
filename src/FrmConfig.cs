/*
 * Dialog for editing the key sequence, one entry per line, and the delay in milliseconds per line.
 * On load it points the shared Config at a file in the startup folder, reads it, and shows its
 * lines and the matching delay entry. Ok copies the chosen delay and the lines back into Config
 * and saves the file. Ok and Cancel both close the dialog through their DialogResult.
 */
using System;
using System.Windows.Forms;

namespace ZoomCompare
{
    public partial class FrmConfig : Form
    {
        private int delay;
        private string configName;

        public FrmConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the built-in sequence. Index 4 of the delay list is the "50" entry (10, 20, 30,
        /// 40, 50), which is the same delay Config falls back to.
        /// </summary>
        private void cbDefault_Click(object sender, EventArgs e)
        {
            this.tbSequence.Lines = new string[] { "^{F8}", "%EL", "%EC", "{ESC}", "{ESC}" };
            this.lbDelay.SelectedIndex = 4;
        }

        private void readConfig()
        {
            System.Xml.XmlDocument cf = new System.Xml.XmlDocument();
            cf.Load(configName);
            tbSequence.Clear();
            // Sized by the total child count, then cut to the lines read, since the delay node
            // and empty nodes leave no line.
            string[] seq = new string[cf.FirstChild.ChildNodes.Count];
            int i = 0;
            foreach (System.Xml.XmlNode n in cf.FirstChild.ChildNodes)
            {
                if (n.Name == "delay")
                {
                    delay = Convert.ToInt32(n.InnerText);
                    for (int j = 0; j < lbDelay.Items.Count; j++)
                    {
                        if (lbDelay.Items[j].ToString() == delay.ToString())
                            lbDelay.SelectedIndex = j;
                    }
                }
                else if (n.InnerText != "")
                    seq[i++] = n.InnerText;
            }
            Array.Resize(ref seq, i);
            tbSequence.Lines = seq;
            tbSequence.SelectionLength = 0;
        }

        private void writeConfig()
        {
            string[] s = tbSequence.Lines;
            System.Xml.XmlDocument cf = new System.Xml.XmlDocument();
            cf.LoadXml("<zoomcompare></zoomcompare>");
            System.Xml.XmlElement elem = cf.CreateElement("delay");
            elem.InnerText = "50";
            // With no delay selected, the "50" above stays.
            if (lbDelay.SelectedItem != null)
                elem.InnerText = lbDelay.SelectedItem.ToString();
            cf.DocumentElement.AppendChild(elem);
            foreach (string s1 in s)
            {
                if (s1 != "")
                {
                    elem = cf.CreateElement("sequence");
                    elem.InnerText = s1;
                    cf.DocumentElement.AppendChild(elem);
                }
            }
            cf.Save(configName);
        }

        private void cbOk_Click(object sender, EventArgs e)
        {
            // The list is only preselected when the stored value matches an entry; with none
            // selected, the delay read from the file stays.
            if (lbDelay.SelectedItem != null)
                Config.delay = Convert.ToInt32(lbDelay.SelectedItem.ToString());
            // Empty lines are copied too; Config.writeConfig skips them when saving.
            Config.str = tbSequence.Lines;
            Config.writeConfig();
        }

        private void tbSequence_Enter(object sender, EventArgs e)
        {
            // Focusing a text box can select all of its text, so a zero selection length keeps a
            // stray keystroke from replacing every line.
            tbSequence.SelectionLength = 0;
        }

        private void FrmConfig_Load(object sender, EventArgs e)
        {
            // Must be set before Config.readConfig, which loads from this path and falls back to
            // defaults if the file is absent or unreadable.
            Config.configname = Application.StartupPath + @"\Zommcompare.cfg";
            Config.readConfig();
            tbSequence.Lines = Config.str;
            tbSequence.SelectionLength = 0;
            // Selects the entry whose text equals the delay: 100 picks index 5, while a value not
            // in the list, such as 75, selects nothing.
            for (int j = 0; j < lbDelay.Items.Count; j++)
            {
                if (lbDelay.Items[j].ToString() == Config.delay.ToString())
                    lbDelay.SelectedIndex = j;
            }
        }
    }
}
