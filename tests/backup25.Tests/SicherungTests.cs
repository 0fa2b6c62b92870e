/*
 * Tests for choosing source and target folders, building the source file list with its date and
 * archive filters, and running backups. Each test starts the form, fills paths directly or answers
 * folder dialogs through Dialoge, then reads labels, grids and the copied files. ZweiQuellen gives
 * two filled source slots with five files, one of them in a subfolder, and Liste reads the paths
 * from the source grid in shown order.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace backup25.Tests
{
    public class SicherungTests : FormTest
    {
        private string a, b;

        /// <summary>Two sources: A with three files (one in A/sub), B with two.</summary>
        private void ZweiQuellen()
        {
            a = Path.Combine(Daten, "A");
            b = Path.Combine(Daten, "B");
            Datei(Path.Combine(a, "a1.txt"), "eins");
            Datei(Path.Combine(a, "a2.txt"), "zwei");
            Datei(Path.Combine(a, "sub", "a3.txt"), "drei");
            Datei(Path.Combine(b, "b1.txt"), "vier");
            Datei(Path.Combine(b, "b2.txt"), "fünf");
            S<TextBox>("TxtQuellpfad").Text = a;
            S<TextBox>("TxtQuellpfad2").Text = b;
        }

        private string[] Liste()
        {
            // Reads the colPfad cell of each source grid row, in grid order.
            return S<DataGridView>("DataGridQuelldateien").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colPfad"].Value).ToArray();
        }

        [Fact]
        public void Quellslots_PunkteFuelltErstenLeeren_XLeertSlotUndFolgende()
        {
            Starten();
            string slot1 = Directory.CreateDirectory(Path.Combine(Daten, "Slot1")).FullName;
            string slot2 = Directory.CreateDirectory(Path.Combine(Daten, "Slot2")).FullName;
            // Slot 1 may hold a path restored from settings; clearing it makes it the first empty
            // slot.
            Klick("BtnQuellpfadwahl1Loeschen");
            Assert.Equal("", S<TextBox>("TxtQuellpfad").Text);

            using (new Dialoge(Dialoge.Ordner(slot1), Dialoge.Ordner(slot2)))
            {
                // Although these buttons belong to slots 3 and 5, the chosen folders go to slots 1
                // and 2, the first empty ones, as the asserts below show.
                Klick("BtnQuellpfadwahl3");
                Klick("BtnQuellpfadwahl5");
            }

            Assert.Equal(slot1, S<TextBox>("TxtQuellpfad").Text);
            Assert.Equal(slot2, S<TextBox>("TxtQuellpfad2").Text);
            Assert.Equal("", S<TextBox>("TxtQuellpfad3").Text);
            S<TextBox>("TxtQuellpfad3").Text = Daten;
            // Clearing slot 2 also clears slot 3, which was just set, while slot 1 stays.
            Klick("BtnQuellpfadwahl2Loeschen");
            Assert.Equal(slot1, S<TextBox>("TxtQuellpfad").Text);
            Assert.Equal("", S<TextBox>("TxtQuellpfad2").Text);
            Assert.Equal("", S<TextBox>("TxtQuellpfad3").Text);
        }

        [Fact]
        public void Zielpfad_ZeigtUnterordnerNeuesteZuerst_FehlenderZielpfadWirdGemeldet()
        {
            Starten();
            string ziel = Path.Combine(Daten, "Ziel");
            // Names start with a timestamp, so the expected newest-first order is 2026-05,
            // 2025-06, 2025-01 whatever suffix follows.
            foreach (string name in new[] { "2025-01-01_10-00-00VBu", "2026-05-01_10-00-00TBu", "2025-06-01_10-00-00VBu" })
            {
                Directory.CreateDirectory(Path.Combine(ziel, name));
            }

            using (new Dialoge(Dialoge.Ordner(ziel)))
            {
                Klick("BtnZielpfadwahl");
            }

            // The chosen target path comes back with a trailing backslash appended.
            Assert.Equal(ziel + @"\", S<TextBox>("TxtZielpfad").Text);
            Assert.Equal(new[] { "2026-05-01_10-00-00TBu", "2025-06-01_10-00-00VBu", "2025-01-01_10-00-00VBu" },
                S<DataGridView>("DataGridZieldateien").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal("3 Unterordner vorhanden", S<Label>("LblAnzahlEintraegeZiel").Text);

            // With the folder gone and the dialog cancelled, the text box is emptied and the count
            // label reports the missing target.
            Directory.Delete(ziel, true);
            using (new Dialoge(Dialoge.Antwort(DialogResult.Cancel)))
            {
                Klick("BtnZielpfadwahl");
            }

            Assert.Equal("", S<TextBox>("TxtZielpfad").Text);
            Assert.Equal("Der Zielpfad existiert nicht!", S<Label>("LblAnzahlEintraegeZiel").Text);
        }

        [Fact]
        public void Dateiliste_AlleSlotsMitUnterordnernNachPfad_ZaehltJeOrdnerUndInsgesamt()
        {
            Starten();
            ZweiQuellen();

            // The menu reload reads every filled slot, including subfolders.
            Menue("datenNeuLadenToolStripMenuItem");

            // Rows come sorted by full path, so A/sub/a3.txt follows A/a2.txt and precedes B's
            // files.
            Assert.Equal(new[] { "A/a1.txt", "A/a2.txt", "A/sub/a3.txt", "B/b1.txt", "B/b2.txt" }.Select(p => Path.Combine(Daten, p)), Liste());
            // The first number is the count in the last folder read (B: 2), the second the total
            // of 5; the double space is part of the expected text.
            Assert.Equal("In [" + b + "] 2 Dateien gefunden. //  5 Dateien in allen Pfaden gefunden.", S<Label>("LblAnzahlEintraege").Text);
            Assert.Equal("5", S<Label>("LblAnzahlQuelle").Text);
        }

        [Fact]
        public void Dateiliste_Datumsfilter_LaesstAeltereDateienAus()
        {
            Starten();
            ZweiQuellen();
            File.SetLastWriteTime(Path.Combine(a, "a2.txt"), new DateTime(2020, 1, 1));
            // b1 is one hour before the 1 January 2024 cutoff, so it is left out together with a2
            // from 2020.
            File.SetLastWriteTime(Path.Combine(b, "b1.txt"), new DateTime(2023, 12, 31, 23, 0, 0));

            // The date is set before the box is checked, so the filter applies with this cutoff;
            // no reload is needed, because the list refreshes on the change.
            S<DateTimePicker>("DtpBackupzeitpunkt").Value = new DateTime(2024, 1, 1);
            S<CheckBox>("ChkDatumswahlAktiv").Checked = true;

            Assert.Equal(new[] { "A/a1.txt", "A/sub/a3.txt", "B/b2.txt" }.Select(p => Path.Combine(Daten, p)), Liste());
        }

        [Fact]
        public void Dateiliste_Teilsicherung_ListetNurDateienMitArchivbit()
        {
            Starten();
            ZweiQuellen();

            S<RadioButton>("RadioButtonTeil").Checked = true;

            // Expected paths come from the file system's own archive attributes, sorted ordinally,
            // so the test holds whichever files carry the attribute.
            string[] mitArchivbit = Directory.GetFiles(Daten, "*", SearchOption.AllDirectories)
                .Where(p => (File.GetAttributes(p) & FileAttributes.Archive) != 0).OrderBy(p => p, StringComparer.Ordinal).ToArray();
            Assert.Equal(mitArchivbit, Liste());
            Assert.All(S<DataGridView>("DataGridQuelldateien").Rows.Cast<DataGridViewRow>(), r => Assert.Equal("A+", r.Cells["colArchivbit"].Value));
        }

        [Fact]
        public void Sicherung_KopiertBaumOhneWurzelInZeitstempelordner_MitRichtigerGesamtzahl()
        {
            Starten();
            ZweiQuellen();
            string ziel = Directory.CreateDirectory(Path.Combine(Daten, "Ziel")).FullName;
            // Target given with a trailing backslash, as the folder dialog would set it.
            S<TextBox>("TxtZielpfad").Text = ziel + @"\";
            Menue("datenNeuLadenToolStripMenuItem");

            using (Dialoge d = new Dialoge())
            {
                Klick("BtnBackupStarten");

                // The finishing message's title begins with a line break.
                Assert.Equal(new[] { "\r\nDatensicherung beendet" }, d.Titel);
            }

            Assert.Equal("5 (von 5) wurden kopiert!", S<Label>("LblKopierinfos").Text);
            string sicherung = Directory.GetDirectories(ziel).Single();
            // Each run makes one new subfolder named by date and time with the VBu suffix, the
            // suffix seen here with the default backup type.
            Assert.Matches(new Regex(@"/\d{4}-\d\d-\d\d_\d\d-\d\d-\d\dVBu$"), sicherung);
            foreach (string quelle in Directory.GetFiles(Daten, "*", SearchOption.AllDirectories).Where(p => !p.StartsWith(ziel)))
            {
                // Files keep their whole absolute path below the backup folder minus the leading
                // slash, e.g. /tmp/.../A/a1.txt becomes backup/tmp/.../A/a1.txt.
                Assert.Equal(File.ReadAllText(quelle), File.ReadAllText(Path.Combine(sicherung, quelle.TrimStart('/'))));
            }

            // A target without a trailing separator still gets its backup folder inside Ziel2, not
            // beside it.
            string ohneTrenner = Directory.CreateDirectory(Path.Combine(Daten, "Ziel2")).FullName;
            S<TextBox>("TxtZielpfad").Text = ohneTrenner;
            using (new Dialoge())
            {
                Klick("BtnBackupStarten");
            }
            Assert.Matches(new Regex(@"/Ziel2/\d{4}-\d\d-\d\d_\d\d-\d\d-\d\dVBu$"), Directory.GetDirectories(ohneTrenner).Single());
        }

        [Fact]
        public void Sicherung_QuellordnerFehlt_ZaehltAlsNichtKopiert_UndGibtKnoepfeFrei()
        {
            Starten();
            ZweiQuellen();
            string ziel = Directory.CreateDirectory(Path.Combine(Daten, "Ziel")).FullName;
            S<TextBox>("TxtZielpfad").Text = ziel + @"\";
            Menue("datenNeuLadenToolStripMenuItem");
            // B is removed after the list was read, so two of the five listed files cannot be
            // copied.
            Directory.Delete(b, true);

            using (Dialoge d = new Dialoge())
            {
                Klick("BtnBackupStarten");

                Assert.Equal(new[] { "\r\nDatensicherung beendet" }, d.Titel);
            }

            Assert.Equal("3 (von 5) wurden kopiert!", S<Label>("LblKopierinfos").Text);
            // After the run the cancel button is hidden and the start button is enabled again,
            // even though copies failed.
            Assert.False(S<Button>("BtnKopierenAbbrechen").Visible);
            Assert.True(S<Button>("BtnBackupStarten").Enabled);
        }

        [Fact]
        public void Sicherung_Sperren_KeineDateien_ListeNichtEingelesen()
        {
            Starten();
            S<TextBox>("TxtQuellpfad").Text = Directory.CreateDirectory(Path.Combine(Daten, "leer")).FullName;
            // The target is the data folder itself, so the last assert can show that no backup
            // folder was made in it.
            S<TextBox>("TxtZielpfad").Text = Daten + @"\";
            Menue("datenNeuLadenToolStripMenuItem");
            using (Dialoge d = new Dialoge())
            {
                Klick("BtnBackupStarten");

                // An empty source list blocks the backup with this message.
                Assert.Equal(new[] { "keine Quelldateien vorhanden" }, d.Titel);
            }

            Datei(Path.Combine(Daten, "leer", "x.txt"), "x");
            // Without immediate refresh the new file is not yet in the list, so the backup is
            // refused again; answering Yes loads the list, as the next assert shows.
            S<CheckBox>("ChkAktualisieren").Checked = false;
            using (Dialoge d = new Dialoge(Dialoge.Antwort(DialogResult.Yes)))
            {
                Klick("BtnBackupStarten");

                Assert.Equal(new[] { "Datensicherung noch nicht möglich!" }, d.Titel);
            }
            Assert.Equal(new[] { Path.Combine(Daten, "leer", "x.txt") }, Liste());
            // Only the source folder exists in the target, so neither attempt created a backup
            // folder.
            Assert.Equal(new[] { "leer" }, Directory.GetDirectories(Daten).Select(Path.GetFileName));
        }
    }
}
