/*
 * Tests how the main form stores named sets of target and source paths in tblQuellen, checking the
 * table and the controls after each step. Each test starts the form and fills the path boxes
 * through Boxen. It saves a set with BtnIniSichern, then checks that saving again updates the row,
 * that selecting the set loads it, that deleting clears it, and that invalid input is refused. It
 * also checks that quitting or closing the form saves the current set and options.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace backup25.Tests
{
    public class ZusammenstellungTests : FormTest
    {
        /// <summary>
        /// The tests compare the first four columns; the fifth, q_angelegt, is read by index 4 in
        /// the quit test.
        /// </summary>
        private const string Abfrage = "SELECT q_anzeige, q_zielpfad, q_quellpfad1, q_quellpfad2, q_angelegt FROM tblQuellen";

        /// <summary>
        /// Directory.CreateDirectory also returns an existing directory, so calling Q again with
        /// the same name yields the same full path to compare against.
        /// </summary>
        private string Q(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Daten, name)).FullName;
        }

        /// <summary>
        /// Passing an empty string clears a box, which is how a missing second source or a reset is
        /// set up.
        /// </summary>
        private void Boxen(string ziel, string quelle1, string quelle2)
        {
            S<TextBox>("TxtZielpfad").Text = ziel;
            S<TextBox>("TxtQuellpfad").Text = quelle1;
            S<TextBox>("TxtQuellpfad2").Text = quelle2;
        }

        [Fact]
        public void Zusammenstellung_SpeichernFuegtEinUndAendert_LadenUndLoeschen()
        {
            Starten();
            ComboBox saetze = S<ComboBox>("CbxGespeicherteQuellen");
            Boxen(Daten, Q("eins"), "");
            saetze.Text = "Satz";

            Klick("BtnIniSichern");
            // Single requires exactly one row, and Take(4) leaves the timestamp out of the
            // comparison.
            Assert.Equal(new object[] { "Satz", Daten, Q("eins"), "" }, Zeilen(Abfrage).Single().Take(4));
            Assert.Equal(new[] { "Satz" }, saetze.Items.Cast<string>());

            saetze.Text = "Satz";
            Boxen(Daten, Q("zwei"), Q("drei"));
            Klick("BtnIniSichern");
            Assert.Equal(new object[] { "Satz", Daten, Q("zwei"), Q("drei") }, Zeilen(Abfrage).Single().Take(4));

            // The boxes are cleared first, so the values checked afterwards can only come from
            // selecting the saved set.
            Boxen("", "", "");
            saetze.SelectedIndex = 0;
            Assert.Equal(new[] { Daten, Q("zwei"), Q("drei") }, new[] { "TxtZielpfad", "TxtQuellpfad", "TxtQuellpfad2" }.Select(n => S<TextBox>(n).Text));
            Assert.Contains("Die Zusammenstellung Satz wurde geladen", S<RichTextBox>("TxtProtokollRtf").Text);

            Klick("BtnIniLoeschen");
            Assert.Empty(Zeilen(Abfrage));
            Assert.Empty(saetze.Items);
            // Passing true to Controls.Find also searches nested containers, so deleting must
            // clear the combo box text as well.
            Assert.Equal(new[] { "", "", "", "" }, new[] { "TxtZielpfad", "TxtQuellpfad", "TxtQuellpfad2", "CbxGespeicherteQuellen" }.Select(n => Form.Controls.Find(n, true)[0].Text));
        }

        [Fact]
        public void Zusammenstellung_OhneQuelleKeinSpeichern_OhneNameKeinLoeschen()
        {
            Starten();
            Boxen(Daten, "", "");
            S<ComboBox>("CbxGespeicherteQuellen").Text = "Satz";
            using (Dialoge d = new Dialoge())
            {
                Klick("BtnIniSichern");
                S<ComboBox>("CbxGespeicherteQuellen").Text = "";
                Klick("BtnIniLoeschen");

                // Saving with no source path and deleting with no name are refused, each with its
                // own dialog title.
                Assert.Equal(new[] { "Speichern der Zusammenstellung nicht möglich", "Löschen nicht möglich" }, d.Titel);
            }
            Assert.Empty(Zeilen(Abfrage));
        }

        [Fact]
        public void Beenden_SpeichertOptionenUndZusammenstellung_NaechsterStartStelltSieWiederHer()
        {
            Starten();
            string quelle = Q("Q");
            Boxen(Daten, quelle, "");
            S<ComboBox>("CbxGespeicherteQuellen").Text = "Satz";
            Klick("BtnIniSichern");
            Zeilen("UPDATE tblQuellen SET q_angelegt = '2000-01-01 00:00'");
            Boxen(Daten, quelle, Q("neu"));
            S<CheckBox>("ChkAktualisieren").Checked = false;
            S<RadioButton>("RadioButtonTeil").Checked = true;

            using (Dialoge d = new Dialoge(Dialoge.Antwort(DialogResult.Yes)))
            {
                Menue("beendenToolStripMenuItem");

                Assert.Equal(new[] { "Beenden..." }, d.Titel);
            }

            Assert.True(Form.IsDisposed);
            object[] satz = Zeilen(Abfrage).Single();
            Assert.Equal(new object[] { "Satz", Daten, quelle, Q("neu") }, satz.Take(4));
            // Strings in the format yyyy-MM-dd HH:mm sort by time under ordinal comparison, so
            // this checks the stamp is no older than a minute.
            Assert.True(string.CompareOrdinal((string)satz[4], DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd HH:mm")) >= 0);
            Assert.Contains(quelle, File.ReadAllText(Directory.GetFiles(Path.Combine(Wurzel, "data"), "user.config", SearchOption.AllDirectories).Single()));

            // The settings are reloaded so the second start reads the values that were saved.
            Einstellungen.Reload();
            Starten();
            Assert.Equal(new[] { Daten, quelle, Q("neu") }, new[] { "TxtZielpfad", "TxtQuellpfad", "TxtQuellpfad2" }.Select(n => S<TextBox>(n).Text));
            Assert.False(S<CheckBox>("ChkAktualisieren").Checked);
            Assert.True(S<RadioButton>("RadioButtonTeil").Checked);
        }

        [Fact]
        public void Schliessen_SpeichertUndEndet_WaehrendEinlesenOderKopierenAbgelehnt()
        {
            Starten();
            Boxen(Daten, Q("eins"), "");
            S<ComboBox>("CbxGespeicherteQuellen").Text = "Satz";
            Klick("BtnIniSichern");
            Boxen(Daten, Q("zwei"), "");

            // While the cancel button is visible, closing is refused: the form stays open and the
            // stored path is still "eins".
            S<Button>("BtnKopierenAbbrechen").Visible = true;
            Form.Close();
            Assert.False(Form.IsDisposed);
            Assert.Equal(Q("eins"), Zeilen(Abfrage).Single()[2]);

            S<Button>("BtnKopierenAbbrechen").Visible = false;
            Form.Close();
            Assert.True(Form.IsDisposed);
            Assert.Equal(Q("zwei"), Zeilen(Abfrage).Single()[2]);
            Assert.Equal(Q("zwei"), Einstellungen["defaultquellpfad"]);
        }
    }
}
