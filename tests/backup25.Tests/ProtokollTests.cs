/*
 * Checks log export: saving through the save dialog writes a file whose lines equal the log box's
 * lines, and cancelling the second export leaves no file behind.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace backup25.Tests
{
    public class ProtokollTests : FormTest
    {
        [Fact]
        public void ProtokollSpeichern_SchreibtZeilenWieImFenster_AbbrechenSchreibtNichts()
        {
            Starten();
            S<TextBox>("TxtQuellpfad").Text = Path.GetDirectoryName(Datei(Path.Combine(Daten, "Q", "q.txt"), "q"));
            // Reloading the file list adds lines to the log before it is exported.
            Menue("datenNeuLadenToolStripMenuItem");
            string datei = Path.Combine(Daten, "protokoll.txt");

            using (Dialoge d = new Dialoge(Dialoge.Speichern(datei), Dialoge.Antwort(DialogResult.Cancel)))
            {
                Klick("BtnProtokollExport");
                Assert.Equal(S<RichTextBox>("TxtProtokollRtf").Lines, File.ReadAllLines(datei));
                Assert.Contains("Sitzung gestartet...", File.ReadAllText(datei));

                // Deleted so the check after cancelling shows the second export wrote nothing.
                File.Delete(datei);
                Klick("BtnProtokollExport");

                // Both exports opened the same save dialog.
                Assert.Equal(new[] { "Protokoll speichern", "Protokoll speichern" }, d.Titel);
            }
            Assert.False(File.Exists(datei));
        }
    }
}
