/*
 * Tests of what the start form does at launch and from its menu. A seeded database decides the
 * saved source sets and which one is preselected; the info dialog repeats the window title; and
 * the version check against a local update server either shows FrmVersion, or stays silent and
 * fetches a missing database. Updateordner builds the folder the server serves, with a version
 * file and a database.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace backup25.Tests
{
    public class StartTests : FormTest
    {
        /// <summary>
        /// Expected title and version strings are built from the application's own assembly
        /// version.
        /// </summary>
        private static readonly Version Version = typeof(Frm_Start).Assembly.GetName().Version;

        [Fact]
        public void Start_ZeigtTitelUndNeuesteZusammenstellung_UndGehtOhneUpdateserverWeiter()
        {
            // Starts from the stubs database and adds two saved source sets to it.
            File.Copy(Path.Combine(Stubs, "updateinfo", "backap25.sqlite3"), Datenbank);
            string alt = Directory.CreateDirectory(Path.Combine(Daten, "alt")).FullName;
            string neu = Directory.CreateDirectory(Path.Combine(Daten, "neu")).FullName;
            // Neu has the later q_angelegt, so it is the set expected to be preselected and to
            // fill the paths.
            Zeilen("INSERT INTO tblQuellen (q_anzeige, q_zielpfad, q_quellpfad1, q_quellpfad2, q_quellpfad3, q_quellpfad4, q_quellpfad5, q_angelegt) VALUES"
                + " ('Alt', '" + Daten + "', '" + alt + "', '', '', '', '', '2025-01-01 10:00'),"
                + " ('Neu', '" + Daten + "', '" + neu + "', '" + alt + "', '', '', '', '2025-02-01 10:00');");

            var dialoge = Starten();

            // Nothing listens at the default address, so the only dialog is the failed version
            // check.
            Assert.Equal(new[] { "Versionskontrolle fehlgeschlagen" }, dialoge.Select(f => f.Text));
            Assert.Equal(string.Format("BäckAp25 - Version: {0}.{1}.{2} Build: {3}", Version.Major, Version.Minor, Version.Build, Version.Revision), Form.Text);
            Assert.Contains("Sitzung gestartet", S<RichTextBox>("TxtProtokollRtf").Text);
            ComboBox saetze = S<ComboBox>("CbxGespeicherteQuellen");
            Assert.Equal(new[] { "Alt", "Neu" }, saetze.Items.Cast<string>());
            Assert.Equal("Neu", saetze.Text);
            Assert.Equal(Daten, S<TextBox>("TxtZielpfad").Text);
            Assert.Equal(neu, S<TextBox>("TxtQuellpfad").Text);
            Assert.Equal(alt, S<TextBox>("TxtQuellpfad2").Text);
            Assert.Equal("", S<TextBox>("TxtQuellpfad3").Text);
            // Both subfolders of the target are listed; the grid shows them in descending name
            // order, hence the Reverse.
            Assert.Equal(new[] { "alt", "neu" }, S<DataGridView>("DataGridZieldateien").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).Reverse());
        }

        [Fact]
        public void Info_ZeigtProduktUndVersion_KnopfSchliesst()
        {
            Starten();
            string text = null;
            // The answer records the label text and clicks the dialog's only button.
            using (Dialoge d = new Dialoge(f => { text = f.Controls.OfType<Label>().Single().Text; f.Controls.OfType<Button>().Single().PerformClick(); }))
            {
                Menue("infoToolStripMenuItem");

                Assert.IsType<FrmInfos>(d.Gesehen.Single());
                // Closing a modal form hides it, so closed means disposed or not visible.
                Assert.True(d.Gesehen[0].IsDisposed || !d.Gesehen[0].Visible);
            }
            Assert.Equal(Form.Text, text);
        }

        [Fact]
        public void Versionscheck_HoehereNummer_ZeigtFrmVersionBeimStart()
        {
            Updateserver(Updateordner("99999"));

            // The answer closes the FrmVersion dialog by clicking its only button.
            var dialoge = Starten(1, f => f.Controls.OfType<Button>().Single().PerformClick());

            Assert.IsType<FrmVersion>(dialoge.Single());
        }

        [Fact]
        public void Versionscheck_GleicheNummer_StartStillHoltFehlendeDatenbank_MenueMeldetAktuell()
        {
            // Build and revision are joined as text, e.g. build 3 and revision 12 give "312", so
            // the server reports the same number.
            string ordner = Updateordner(Version.Build.ToString() + Version.Revision);
            File.Copy(Path.Combine(ordner, "backap25.sqlite3"), Datenbank);
            Zeilen("INSERT INTO tblQuellen (q_anzeige) VALUES ('Vom Server');");
            File.Delete(Path.Combine(ordner, "backap25.sqlite3"));
            // The server's database now holds an extra row, and no local database exists when the
            // form starts.
            File.Move(Datenbank, Path.Combine(ordner, "backap25.sqlite3"));
            Updateserver(ordner);
            byte[] startdatenbank = File.ReadAllBytes(Path.Combine(ordner, "backap25.sqlite3"));

            // With equal numbers no dialog is expected, so Starten waits for none.
            Assert.Empty(Starten(0));
            using (Dialoge d = new Dialoge())
            {
                // Waits until the start has copied the server's database to the local path.
                Pumpen(() => File.ReadAllBytes(Datenbank).SequenceEqual(startdatenbank));
                // Pumps one more second so a late dialog would still be caught.
                Pumpen(() => false, 1);
                Assert.Empty(d.Gesehen);
                Assert.Equal(startdatenbank, File.ReadAllBytes(Datenbank));

                Menue("versionPrüfenToolStripMenuItem");
                d.Warten(1);

                Assert.Equal(new[] { "Versionskontrolle" }, d.Titel);
            }
        }

        private string Updateordner(string version)
        {
            string ordner = Directory.CreateDirectory(Path.Combine(Daten, "updateinfo")).FullName;
            // The version file holds only the number and a newline.
            File.WriteAllText(Path.Combine(ordner, "backap25-version.txt"), version + "\n");
            File.Copy(Path.Combine(Stubs, "updateinfo", "backap25.sqlite3"), Path.Combine(ordner, "backap25.sqlite3"));
            return ordner;
        }
    }
}
