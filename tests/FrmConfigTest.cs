/*
 * Tests a configuration dialog by showing it modally, acting on its sequence text box and delay
 * list box from inside the dialog, and pressing its buttons. Afterwards the tests check the XML
 * file the dialog wrote next to the executable. Each test first deletes or rewrites that shared
 * file, so what the dialog loads on opening is fixed before it appears.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ZoomCompare.Tests
{
    // Drives the Configure Fetch dialog as the program opens it, through its controls.
    public class FrmConfigTest
    {
        private static readonly string[] Defaults = { "^{F8}", "%EL", "%EC", "{ESC}", "{ESC}" };
        private static readonly string ConfigFile = Path.Combine(Application.StartupPath, "Zommcompare.cfg");

        private static TextBox Sequence(Form f) { return (TextBox)f.Controls["tbSequence"]; }
        private static ListBox Delay(Form f) { return (ListBox)f.Controls["lbDelay"]; }
        private static void Click(Form f, string button) { ((Button)f.Controls[button]).PerformClick(); }

        // Shows the dialog modally; act must close it with Ok or Cancel.
        private static void ShowDialog(Action<FrmConfig> act)
        {
            using (FrmConfig form = new FrmConfig())
            {
                // The handler is attached before ShowDialog, which blocks until the form closes,
                // so the test body runs inside the modal loop once the form is visible.
                form.Shown += (s, e) => act(form);
                form.ShowDialog();
            }
        }

        private static void AssertShows(Form f, string[] lines, string delay)
        {
            Assert.Equal(lines, Sequence(f).Lines);
            // SelectedItem is null when the stored delay matches no entry in the list, as the test
            // with a stored delay of 75 expects.
            Assert.Equal(delay, Delay(f).SelectedItem);
        }

        [Fact]
        public void OkSavesWhatTheDialogReopensWith()
        {
            File.Delete(ConfigFile);
            ShowDialog(f =>
            {
                AssertShows(f, Defaults, "50");
                // The empty middle line is expected to be dropped: the saved file holds two
                // sequence nodes, and the reopened dialog shows only "%A" and "{TAB}".
                Sequence(f).Lines = new[] { "%A", "", "{TAB}" };
                Delay(f).SelectedItem = "200";
                Click(f, "cbOk");
            });

            XmlDocument saved = new XmlDocument();
            saved.Load(ConfigFile);
            Assert.Equal("200", saved.SelectSingleNode("/zoomcompare/delay").InnerText);
            Assert.Equal(2, saved.SelectNodes("/zoomcompare/sequence").Count);

            ShowDialog(f =>
            {
                AssertShows(f, new[] { "%A", "{TAB}" }, "200");
                Click(f, "cbCancel");
            });
        }

        [Fact]
        public void DefaultRestoresAndCancelKeepsTheFile()
        {
            const string stored = "<zoomcompare><delay>1000</delay><sequence>%Q</sequence></zoomcompare>";
            File.WriteAllText(ConfigFile, stored);
            ShowDialog(f =>
            {
                AssertShows(f, new[] { "%Q" }, "1000");
                Sequence(f).Lines = new[] { "%X" };
                Delay(f).SelectedItem = "10";
                Click(f, "cbDefault");
                AssertShows(f, Defaults, "50");
                Click(f, "cbCancel");
            });
            // Cancel after Default leaves the file exactly as written, so Default only resets the
            // controls and writes nothing.
            Assert.Equal(stored, File.ReadAllText(ConfigFile));
        }

        [Fact]
        public void OkKeepsAStoredDelayThatIsNotListed()
        {
            File.WriteAllText(ConfigFile, "<zoomcompare><delay>75</delay><sequence>%Q</sequence></zoomcompare>");
            ShowDialog(f =>
            {
                // A delay of 75 is not among the list entries, so nothing is selected, yet Ok
                // still writes 75 back, with the delay element ahead of the sequence.
                AssertShows(f, new[] { "%Q" }, null);
                Sequence(f).Lines = new[] { "%W" };
                Click(f, "cbOk");
            });
            XmlDocument saved = new XmlDocument();
            saved.Load(ConfigFile);
            Assert.Equal("<delay>75</delay><sequence>%W</sequence>", saved.DocumentElement.InnerXml);
        }

        [Fact]
        public void UnreadableFileOpensWithDefaults()
        {
            // Both malformed XML and a non-numeric delay must fall back to every default; the
            // second string also puts sequence before delay.
            foreach (string stored in new[] { "not xml",
                "<zoomcompare><sequence>%Q</sequence><delay>fast</delay></zoomcompare>" })
            {
                File.WriteAllText(ConfigFile, stored);
                ShowDialog(f =>
                {
                    AssertShows(f, Defaults, "50");
                    Click(f, "cbCancel");
                });
            }
        }
    }
}
