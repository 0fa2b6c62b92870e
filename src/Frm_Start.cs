/*
 * Drives a backup window where the user picks up to five source folders and one target folder. A
 * scan fills the source grid with the files that pass the chosen mode: all files, or only files
 * with the archive bit set, optionally only those changed on or after a picked date. A backup then
 * tries to copy each listed file into a new timestamped folder under the target, rebuilding each
 * file's folder path without its drive part. Named sets of source and target paths are kept in a
 * SQLite table, and each database helper opens and closes the connection around its own
 * statements. The scan leaves its total in a hidden label that the backup reads back, and both
 * loops poll one flag that the cancel button sets. While either loop runs, the panels and menu are
 * disabled, and the visible cancel button also makes the form refuse to close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using backup25.Properties;
using static System.Net.WebRequestMethods;
using File = System.IO.File;
using System.Net.Http;
using System.Data.SQLite;
using System.Windows.Forms.VisualStyles;

namespace backup25
{
    public partial class Frm_Start : Form
    {
        /// <summary>
        /// Set by the cancel button, then read by the scan and copy loops between files and reset
        /// by the copy loop or, after all paths, by BtnInhalteSammeln_Click.
        /// </summary>
        private bool abbruchwunsch = false;
        /// <summary>
        /// Per-user folder under the roaming application data folder, created in the constructor if
        /// absent; it holds both the downloaded version file and the SQLite database.
        /// </summary>
        private string appDirectory;
        private string iniDateiname;
        /// <summary>
        /// Text buffer for the session header written in Frm_Start_Load and for the summary line at
        /// the end of a backup; each use builds it anew and then passes it to the protocol box.
        /// </summary>
        private string protokollKopieren;
        /// <summary>
        /// Number of rows the scan has added for the source path it is working on;
        /// ListeQuelldateienAnzeige sets it back to 0 when that path is finished.
        /// </summary>
        private int kopierzaehler;
        /// <summary>
        /// Sum of rows added over all source paths of the current scan. For example, 10 files from
        /// path 1 and 5 from path 2 give 15, and that value goes into LblAnzahlQuelle.
        /// </summary>
        private int kopierzaehlervoll;
        /// <summary>
        /// Each FctDbOpen call replaces this with a new, opened connection and FctDbClose closes
        /// it, so every database helper must pair the two calls around its own statements.
        /// </summary>
        private SQLiteConnection sqliteConnection;
        /// <summary>
        /// Full path of the SQLite file, in the same folder as appDirectory.
        /// </summary>
        private string dbDateipfad;
        private string fehler;

        /// <summary>
        /// The setup order matters. The grids must have their columns before the stored settings
        /// are applied, because applying them can start a scan that adds rows. The saved path sets
        /// are read only after that.
        /// </summary>
        public Frm_Start()
        {
            try
            {
                InitializeComponent();

                string vendor = "zalvelio";
                string product = "backap25";
                string datenbankname = "backap25.sqlite3";

                string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                appDirectory = Path.Combine(AppDataPath, vendor, product);

                if (!Directory.Exists(appDirectory))
                {
                    Directory.CreateDirectory(appDirectory);
                    Console.WriteLine("Verzeichnis erstellt: " + appDirectory);
                }

                dbDateipfad = Path.Combine(AppDataPath, vendor, product, datenbankname);

                // The returned task is not awaited, so the rest of the setup runs while the
                // download is still pending; its outcome shows up later as a dialog or message
                // box.
                Task versioncheck = FctVersionscheck(0, appDirectory);

                // Runs before FctLetzteEinstellungenHolen because setting checkboxes there can
                // raise handlers that add rows to DataGridQuelldateien, and Rows.Add needs the
                // three columns to exist.
                FctInitDataGrid();
                FctLetzteEinstellungenHolen();

                // Fills the drop-down with the names of all stored path sets, after the newest set
                // has already put its name into the combo box text.
                FctComboboxFuellen();
                // Lists the subfolders of whatever target path the settings and the stored set
                // left in TxtZielpfad, or clears the path and shows a red notice if that folder is
                // gone.
                ListeZieldateienAnzeige();
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // A failure anywhere in setup is only reported; the form is still created and
                // shown with whatever state was reached before the failing step.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the drop-down from the q_anzeige column, sorted by name; the combo box text
        /// itself is left for the callers to set.
        /// </summary>
        private void FctComboboxFuellen()
        {
            // Opening outside the try means a failure to open the file propagates to the caller
            // instead of showing the load error box; FctDbOpen also creates tblQuellen when
            // missing, so the select below works on a new, empty file.
            FctDbOpen(dbDateipfad);
            CbxGespeicherteQuellen.Items.Clear();
            // SQL-Abfrage definieren

            try
            {
                // SQL-Abfrage
                string sql = "SELECT q_anzeige FROM tblQuellen ORDER BY q_anzeige";

                using (SQLiteCommand command = new SQLiteCommand(sql, sqliteConnection))
                {
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // ToString turns a NULL name into an empty entry instead of throwing.
                            CbxGespeicherteQuellen.Items.Add(reader["q_anzeige"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Laden der Daten: " + ex.Message);
            }

            // Reached after both success and a caught error, so the connection opened above is
            // closed in either case.
            FctDbClose();
        }

        /// <summary>
        /// Downloads a one-line version file from the configured update server, compares its number
        /// with one built from this assembly's version, and offers an update dialog when the server
        /// number is higher. modus 0 is the silent startup check and modus 1 the menu command,
        /// which also confirms an up-to-date version. Network and other errors are shown in either
        /// mode.
        /// </summary>
        private static async Task FctVersionscheck(int modus, string appDir)
        {
            // URL der Datei im Internet
            string urlVersion = Properties.Settings.Default.updateserver + "backap25-version.txt";
            string urlDatenbank = Properties.Settings.Default.updateserver + "backap25.sqlite3";

            string lokalDateipfad;
            string lokalDatenbank;

            // Both local files go into appDir, so the downloaded database lands exactly where
            // dbDateipfad points.
            lokalDateipfad = Path.Combine(appDir, "backap25-version.txt");
            lokalDatenbank = Path.Combine(appDir, "backap25.sqlite3");
            // Checked before the first download: at startup the constructor opens, and so creates,
            // the database while that download is still pending.
            bool datenbankFehlt = !File.Exists(lokalDatenbank);



            // One client serves both downloads and is disposed when the check ends, whether it
            // succeeds or fails.
            using (HttpClient client = new HttpClient())
            {

                int versionInternet = 0;
                int versionAktuell = 0;

                try
                {
                    string dateizeile = "";
                    // Datei herunterladen
                    byte[] fileBytes = await client.GetByteArrayAsync(urlVersion);

                    // Datei lokal speichern
                    File.WriteAllBytes(lokalDateipfad, fileBytes);
                    // The file is written to disk first and then read back; only its first line
                    // counts as the version.
                    StreamReader sr = new StreamReader(lokalDateipfad);

                    dateizeile = sr.ReadLine();
                    sr.Close();

                    Console.WriteLine("Dateizeile" + dateizeile);
                    // A first line that is not a whole number throws a FormatException here, which
                    // ends up in the general catch below and its "unexpected error" box.
                    versionInternet = Convert.ToInt32(dateizeile);
                    Assembly asm = Assembly.GetExecutingAssembly();
                    AssemblyName asmName = asm.GetName();
                    object[] attribs = asm.GetCustomAttributes(typeof(AssemblyProductAttribute), true);
                    // The database download below runs only when no local copy existed as the check
                    // began. Only the empty file created meanwhile at startup is then replaced.
                    string productName = string.Empty;

                    ////ggf Datenbank neu herungerladen
                    if (datenbankFehlt)
                    {
                        // Datei herunterladen
                        byte[] fileDbBytes = await client.GetByteArrayAsync(urlDatenbank);

                        // Datei lokal speichern
                        File.WriteAllBytes(lokalDatenbank, fileDbBytes);
                    }
                    if (attribs.Length > 0)
                    {
                        AssemblyProductAttribute asmProduct = attribs[0] as AssemblyProductAttribute;
                        productName = asmProduct.Product;
                    }
                    // The local number joins Build and Revision as text before parsing. For Build
                    // 3 and Revision 12 the text is "312" and the number 312. Major and Minor take
                    // no part in the comparison.
                    string buildNeu = asmName.Version.Build.ToString();
                    string revisionNeu = asmName.Version.Revision.ToString();
                    string versionAktuellText = buildNeu + revisionNeu;
                    // Used only for the console output below; the window title gets the same
                    // format in Frm_Start_Load.
                    string vers = string.Format("{0} - Version: {1}.{2}.{3} Build: {4}", productName, asmName.Version.Major.ToString(), asmName.Version.Minor.ToString(), asmName.Version.Build.ToString(), asmName.Version.Revision.ToString());
                    versionAktuell = Convert.ToInt32(versionAktuellText);

                    Console.WriteLine(dateizeile);
                    Console.WriteLine(vers);
                    Console.WriteLine(versionAktuellText);

                    // Only a strictly higher server number opens the update dialog; an equal or
                    // lower one counts as current.
                    if (versionAktuell < versionInternet)
                    {
                        // Neues Formular erstellen
                        FrmVersion neuesFormular = new FrmVersion();
                        // Modal anzeigen (der Aufruf blockiert, bis das Formular geschlossen wird)
                        neuesFormular.ShowDialog();
                    }
                    else
                    {
                        if (modus == 1)  // Databox nur anzeigen beim Klick auf Button " Version prüfen"
                        {
                            System.Windows.Forms.MessageBox.Show("Sie arbeiten mit der aktuellen Version!", "Versionskontrolle", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (HttpRequestException e)
                {
                    // Download failures land here and show the error box in both modes, so an
                    // offline start also reports the failed check.
                    Console.WriteLine("Fehler beim Herunterladen: " + e.Message);
                    System.Windows.Forms.MessageBox.Show("Im Moment konnte keine Versionsüberprüfung durchgeführt werden. Prüfen Sie die Internetverbindung und probieren Sie es später nochmals. ", "Versionskontrolle fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Ein unerwarteter Fehler ist aufgetreten: " + e.Message);
                    System.Windows.Forms.MessageBox.Show("Beim Starten ist ein Fehler aufgetreten:  " + e.Message, "unerwarteter Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
            }
        }
        /// <summary>
        /// Restores the last session. Paths and options come first from the application settings,
        /// then the stored set with the latest q_angelegt overwrites the paths and the set name.
        /// Setting the checkbox, radio button and date values below raises their designer-wired
        /// handlers whenever a value actually changes, so a scan or a list refresh can already run
        /// here with the paths as they stand at that moment.
        /// </summary>
        private void FctLetzteEinstellungenHolen()
        {

            //aus der dbsicherungsfile (Settings)
            string qPfad = Properties.Settings.Default.defaultquellpfad;

            // A stored source path that no longer exists is replaced by the desktop folder with a
            // trailing backslash.
            if (Directory.Exists(qPfad))
            {
                TxtQuellpfad.Text = qPfad;
            }
            else { TxtQuellpfad.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\"; }

            string zPfad = Properties.Settings.Default.defaultzielpfad;

            if (Directory.Exists(zPfad))
            {
                TxtZielpfad.Text = zPfad;
                LblAnzahlEintraegeZiel.ForeColor = Color.Black;
            }
            else
            {
                // Falls back to the user's documents folder and, when automatic refresh is on,
                // rescans the source list.
                TxtZielpfad.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                FctInhalteSammeln();
            }

            // With automatic refresh turned on here, ChkAktualisieren_CheckedChanged scans the
            // sources at once; with it turned off, it clears the list and shows the manual notice.
            ChkAktualisieren.Checked = Properties.Settings.Default.sofortaktual;
            // The date is restored as text; a change raises DtpBackupzeitpunkt_ValueChanged and
            // with it an automatic rescan.
            DtpBackupzeitpunkt.Text = Properties.Settings.Default.datumbackup;

            ChkDatumswahlAktiv.Checked = false;
            // The box is cleared first and then set from the setting, so it only changes state and
            // raises its handler when the stored value is true.
            if (Properties.Settings.Default.datumcheckbox) { ChkDatumswahlAktiv.Checked = true; } else { ChkDatumswahlAktiv.Checked = false; }

            // Both radio buttons sit in the same group box, so checking one unchecks the other;
            // RadioButtonTeil_CheckedChanged runs on either switch.
            RadioButtonTeil.Checked = Properties.Settings.Default.incrementalbackup;
            RadioButtonVoll.Checked = Properties.Settings.Default.fullbackup;

            //Ordner mit Quellpfaden holen
            string sql = "SELECT * FROM tblQuellen WHERE q_angelegt=(SELECT MAX(q_angelegt) FROM tblQuellen);";

            // q_angelegt is stored as "yyyy-MM-dd HH:mm" text, which sorts like time, so MAX picks
            // the set saved or closed most recently. With no rows the reader is empty and the
            // paths from the settings stay.
            FctDbStartdatenLesen(sql);
        }
        private void FctDbStartdatenLesen(string sql, params SQLiteParameter[] parameter)
        {
            FctDbOpen(dbDateipfad);

            try
            {
                using (SQLiteCommand command = new SQLiteCommand(sql, sqliteConnection))
                {
                    // An empty params array adds nothing, so the parameterless startup query also
                    // works.
                    command.Parameters.AddRange(parameter);
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        // Every row overwrites the same controls, so when several rows match, for
                        // example two sets with the same name or equal times, the fields of the
                        // last row read are the ones that remain.
                        while (reader.Read())
                        {
                            // Indexes follow the column order of the CREATE TABLE in FctDbOpen: 0
                            // q_id, 1 q_anzeige, 2 q_zielpfad, 3 to 7 q_quellpfad1 to
                            // q_quellpfad5, and 8 q_angelegt, which is not read.
                            CbxGespeicherteQuellen.Text = reader.GetString(1);
                            TxtZielpfad.Text = reader.GetString(2);
                            TxtQuellpfad.Text = reader.GetString(3);
                            TxtQuellpfad2.Text = reader.GetString(4);
                            TxtQuellpfad3.Text = reader.GetString(5);
                            TxtQuellpfad4.Text = reader.GetString(6);
                            TxtQuellpfad5.Text = reader.GetString(7);
                        }
                    }
                }
            }
            finally
            {
                // The finally closes the connection even when GetString or the query throws; the
                // exception still reaches the caller.
                FctDbClose();
            }
        }

        /// <summary>
        /// Saves the session when the window is closed and refuses to close while a scan or backup
        /// is running.
        /// </summary>
        private void Frm_Start_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cancel button is visible only between FctButtonsSperren and FctButtonsFreigeben,
            // that is, while a scan or copy loop runs.
            if (BtnKopierenAbbrechen.Visible == true)
            {
                e.Cancel = true;
            }
            else if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                // FctBeendenSpeichern ends with Application.Exit, which raises this event again
                // with ApplicationExitCall; the check above keeps that second pass from saving a
                // second time.
                FctBeendenSpeichern();
            }
        }
        /// <summary>
        /// Reached through the Beenden menu item; a No leaves the program running and nothing is
        /// saved.
        /// </summary>
        private void BtnBeenden_Click(object sender, EventArgs e)
        {
            DialogResult rueckfrage = System.Windows.Forms.MessageBox.Show("Wollen Sie das Programm wirklich beenden?",
            "Beenden...", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
             MessageBoxDefaultButton.Button1);
            if (rueckfrage == DialogResult.Yes)
            {
                FctBeendenSpeichern();
            }
        }
        /// <summary>
        /// Stores the current choices in the application settings, writes the paths back to the
        /// database set named in the combo box, and then exits.
        /// </summary>
        private void FctBeendenSpeichern()
        {
            string ordnerquelle = TxtQuellpfad.Text;
            string ordnerziel = TxtZielpfad.Text;

            //sicherungsinstellungen in Datei festhalten
            Properties.Settings.Default.defaultquellpfad = ordnerquelle;
            Properties.Settings.Default.defaultzielpfad = ordnerziel;
            Properties.Settings.Default.datumbackup = DtpBackupzeitpunkt.Text;
            Properties.Settings.Default.sofortaktual = ChkAktualisieren.Checked;
            Properties.Settings.Default.datumcheckbox = ChkDatumswahlAktiv.Checked;
            Properties.Settings.Default.incrementalbackup = RadioButtonTeil.Checked;
            Properties.Settings.Default.fullbackup = RadioButtonVoll.Checked;
            // Save writes the settings before the database step, so they persist even if the
            // update below throws.
            Properties.Settings.Default.Save();

            // Updates only an existing row with that name; if no set has the name, no row changes
            // and nothing new is inserted. Setting q_angelegt to now makes this set the one
            // FctLetzteEinstellungenHolen loads at the next start.
            string sql = "UPDATE tblQuellen SET q_zielpfad = @zielpfad , q_quellpfad1= @quellpfad1"
                          + " , q_quellpfad2= @quellpfad2 , q_quellpfad3= @quellpfad3 , q_quellpfad4= @quellpfad4"
                          + " , q_quellpfad5= @quellpfad5"
                          + " , q_angelegt= @angelegt"
                          + " WHERE q_anzeige= @anzeige;";
            // The time has minute precision in the same text format that the MAX query in
            // FctLetzteEinstellungenHolen compares.
            FctDbStartdatenSchreiben(sql, FctDbParameter(CbxGespeicherteQuellen.Text, TxtZielpfad.Text, TxtQuellpfad.Text, TxtQuellpfad2.Text,
                          TxtQuellpfad3.Text, TxtQuellpfad4.Text, TxtQuellpfad5.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm")));
            // Raises FormClosing with ApplicationExitCall, which the closing handler lets through
            // without saving again.
            Application.Exit();

        }
        /// <summary>
        /// Slot 1 is always chosen for itself, since no slot comes before it.
        /// </summary>
        private void BtnQuellpfadwahl_Click(object sender, EventArgs e)
        {
            FctQuellpfadwahl(1);

        }

        /// <summary>
        /// Buttons 2 to 5 fill the first empty slot at or before their own number, so the filled
        /// slots stay contiguous from slot 1 onward, and the scan requires slot 1.
        /// </summary>
        private void BtnQuellpfadwahl2_Click(object sender, EventArgs e)
        {
            if (TxtQuellpfad.Text.Length == 0) { FctQuellpfadwahl(1); }
            else { FctQuellpfadwahl(2); }



        }

        private void BtnQuellpfadwahl3_Click(object sender, EventArgs e)
        {
            if (TxtQuellpfad.Text.Length == 0) { FctQuellpfadwahl(1); }
            else if (TxtQuellpfad2.Text.Length == 0) { FctQuellpfadwahl(2); }
            else { FctQuellpfadwahl(3); }

        }

        private void BtnQuellpfadwahl4_Click(object sender, EventArgs e)
        {
            if (TxtQuellpfad.Text.Length == 0) { FctQuellpfadwahl(1); }
            else if (TxtQuellpfad2.Text.Length == 0) { FctQuellpfadwahl(2); }
            else if (TxtQuellpfad3.Text.Length == 0) { FctQuellpfadwahl(3); }
            else { FctQuellpfadwahl(4); }
        }

        private void BtnQuellpfadwahl5_Click(object sender, EventArgs e)
        {
            // Example: slots 1 and 2 filled and 3 empty, then pressing button 5 opens the dialog
            // for slot 3.
            if (TxtQuellpfad.Text.Length == 0) { FctQuellpfadwahl(1); }
            else if (TxtQuellpfad2.Text.Length == 0) { FctQuellpfadwahl(2); }
            else if (TxtQuellpfad3.Text.Length == 0) { FctQuellpfadwahl(3); }
            else if (TxtQuellpfad4.Text.Length == 0) { FctQuellpfadwahl(4); }
            else { FctQuellpfadwahl(5); }
        }
        /// <summary>
        /// Opens a folder dialog that starts at the current text of the given slot, writes the
        /// chosen folder into that slot, and logs the choice. A number outside 1 to 5 matches no
        /// case, so the dialog starts empty and the result is dropped.
        /// </summary>
        private void FctQuellpfadwahl(int buttonQuellpfadnr)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "Bitte Quellpfad auswählen";
            dlg.RootFolder = Environment.SpecialFolder.MyComputer;
            switch (buttonQuellpfadnr)
            {
                case 1:
                    dlg.SelectedPath = TxtQuellpfad.Text;
                    break;
                case 2:
                    dlg.SelectedPath = TxtQuellpfad2.Text;
                    break;
                case 3:
                    dlg.SelectedPath = TxtQuellpfad3.Text;
                    break;
                case 4:
                    dlg.SelectedPath = TxtQuellpfad4.Text;
                    break;
                case 5:
                    dlg.SelectedPath = TxtQuellpfad5.Text;
                    break;
            }
            // On Cancel the slot keeps its text, but FctInhalteSammeln below still runs.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string quellpfadNeu = dlg.SelectedPath;
                switch (buttonQuellpfadnr)
                {
                    case 1:
                        TxtQuellpfad.Text = quellpfadNeu;
                        // Refresh repaints the box at once, before the scan that may follow blocks
                        // the window.
                        TxtQuellpfad.Refresh();
                        break;
                    case 2:
                        TxtQuellpfad2.Text = quellpfadNeu;
                        TxtQuellpfad2.Refresh();
                        break;
                    case 3:
                        TxtQuellpfad3.Text = quellpfadNeu;
                        TxtQuellpfad3.Refresh();
                        break;
                    case 4:
                        TxtQuellpfad4.Text = quellpfadNeu;
                        TxtQuellpfad4.Refresh();
                        break;
                    case 5:
                        TxtQuellpfad5.Text = quellpfadNeu;
                        TxtQuellpfad5.Refresh();
                        break;
                }
                FctProtokollfenster("\r\nWahl des Quellpfads " + buttonQuellpfadnr + "...:" + dlg.SelectedPath + "...", true);
            }

            // Runs after both OK and Cancel; it only rescans when automatic refresh is on.
            FctInhalteSammeln();
        }

        /// <summary>
        /// Lets the user choose the target folder, normalizes it to end in one backslash, and
        /// refreshes the target subfolder list, or clears the path when the folder does not exist.
        /// </summary>
        private void BtnZielpfadwahl_Click(object sender, EventArgs e)
        {
            FctProtokollfenster("\r\nWahl des Zielordners...", true);
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "Bitte Zielpfad auswählen";
            dlg.RootFolder = Environment.SpecialFolder.MyComputer;
            dlg.SelectedPath = TxtZielpfad.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // A backslash is appended to the chosen folder. For "D:\Daten" the text becomes
                // "D:\Daten\", whose first backslash is at index 2 while Length - 2 is 7, so it
                // stays. For a drive root "D:\" the text becomes "D:\\", first backslash 2 equals
                // Length - 2, and Substring(0, 3) cuts it back to "D:\".
                TxtZielpfad.Text = dlg.SelectedPath + @"\";
                //Wurzel ohne "\" angegeben
                if (TxtZielpfad.Text.IndexOf('\\') == TxtZielpfad.Text.Length - 2)
                {
                    TxtZielpfad.Text = TxtZielpfad.Text.Substring(0, 3);
                }
            }
            // Also runs after Cancel, so a target path that has vanished since it was chosen is
            // cleared here as well.
            if (Directory.Exists(TxtZielpfad.Text))
            {

                ListeZieldateienAnzeige();
                LblKopierinfos.Visible = false;
            }
            else
            {
                // An empty target path makes BtnBackupStarten_Click stop at its target check.
                TxtZielpfad.Text = "";
                LblAnzahlEintraegeZiel.Text = "Der Zielpfad existiert nicht!";
                LblAnzahlEintraegeZiel.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Rebuilds the source grid from all filled source slots, with the controls locked and
        /// cancelling possible between files. The menu item "Daten neu laden", ChkAktualisieren and
        /// the stored-set selection also call this, so it is the one place where a full scan
        /// starts.
        /// </summary>
        private void BtnInhalteSammeln_Click(object sender, EventArgs e)
        {
            // With slot 1 empty the list and the hidden count are cleared and nothing is scanned,
            // even if later slots hold paths.
            if (TxtQuellpfad.Text.Length <= 0)
            {
                DataGridQuelldateien.Rows.Clear();
                LblAnzahlQuelle.Text = "0";
                LblAnzahlEintraege.Text = "Bitte mindestens einen Quellpfad auswählen!";

                return;
            }

            // Locks the controls and shows the cancel button; the closing handler refuses to close
            // while that button is visible.
            FctButtonsSperren();

            // Comes after FctButtonsSperren, which makes the button visible; a hidden button
            // cannot take the focus.
            BtnKopierenAbbrechen.Focus();
            DataGridQuelldateien.Rows.Clear();
            Cursor = Cursors.WaitCursor;
            LblAnzahlEintraege.Text = "Bitte warten, Liste wird eingelesen...";
            LblAnzahlEintraege.ForeColor = Color.DarkRed;
            LblAnzahlEintraege.Refresh();
            // RowCount is 0 right after the clear above, so the hidden count starts at 0 for this
            // scan.
            LblAnzahlQuelle.Text = DataGridQuelldateien.RowCount.ToString();
            // Both counters restart for the new scan; each call of ListeQuelldateienAnzeige adds
            // its path's rows to kopierzaehlervoll.
            kopierzaehler = 0;
            kopierzaehlervoll = 0;

            string quellPfad = "";
            if (TxtQuellpfad.Text.Length > 0)
            {
                quellPfad = TxtQuellpfad.Text;
                ListeQuelldateienAnzeige(quellPfad);
            }
            // Later slots are scanned only while no cancel is pending. Empty slots are skipped,
            // but a filled slot after an empty one is still scanned.
            if (TxtQuellpfad2.Text.Length > 0 && !abbruchwunsch)
            {
                quellPfad = TxtQuellpfad2.Text;
                ListeQuelldateienAnzeige(quellPfad);
            }
            if (TxtQuellpfad3.Text.Length > 0 && !abbruchwunsch)
            {
                quellPfad = TxtQuellpfad3.Text;
                ListeQuelldateienAnzeige(quellPfad);
            }
            if (TxtQuellpfad4.Text.Length > 0 && !abbruchwunsch)
            {
                quellPfad = TxtQuellpfad4.Text;
                ListeQuelldateienAnzeige(quellPfad);
            }
            if (TxtQuellpfad5.Text.Length > 0 && !abbruchwunsch)
            {
                quellPfad = TxtQuellpfad5.Text;
                ListeQuelldateienAnzeige(quellPfad);
            }
            // Reset after a cancel so the next scan or backup does not stop at once.
            abbruchwunsch = false;
            if (quellPfad.Length <= 0)
            {
                quellPfad = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            Cursor = Cursors.Default;
            // Sorts by the third column, the full path, so files of one folder come together in
            // the list, and the backup copies them in this order.
            DataGridQuelldateien.Sort(DataGridQuelldateien.Columns[2], ListSortDirection.Ascending);
            // Unlocks the controls after both a complete and a cancelled scan; the cancel button
            // is hidden again.
            FctButtonsFreigeben();
        }
        /// <summary>
        /// Scans a single path into the grid without clearing it, without locking the controls and
        /// without touching the counters first; an empty string means the documents folder.
        /// </summary>
        private void FctInhalteSammelnQuelle(string quellPfadStart)
        {
            if (quellPfadStart == "") { quellPfadStart = Environment.GetFolderPath(Environment.SpecialFolder.Personal); }

            ListeQuelldateienAnzeige(quellPfadStart);
            Cursor = Cursors.Default;
            DataGridQuelldateien.Sort(DataGridQuelldateien.Columns[2], ListSortDirection.Ascending);
        }

        private void RadioButtonVoll_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires on every switch between full and partial backup, because toggling one radio button
        /// also toggles this one. It then reuses the refresh checkbox handler to rescan or clear
        /// the list.
        /// </summary>
        private void RadioButtonTeil_CheckedChanged(object sender, EventArgs e)
        {
            FctProtokollfenster("\r\nUmschaltung Vollsicherung / Teilsicherung", true);
            ChkAktualisieren_CheckedChanged(sender, e);
        }

        private void BtnInfo_Click(object sender, EventArgs e)
        {
            FrmInfos neuesFormular = new FrmInfos();
            // Modal anzeigen (der Aufruf blockiert, bis das Formular geschlossen wird)
            neuesFormular.ShowDialog();
        }

        /// <summary>
        /// Enables the date picker only while the date filter is on, and then refreshes the list
        /// the same way as a change of the refresh checkbox.
        /// </summary>
        private void ChkDatumswahlAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkDatumswahlAktiv.Checked)
            {
                DtpBackupzeitpunkt.Enabled = true;
                FctProtokollfenster("\r\nDatei-Änderungsdatum wird berücksichtigt...", true);

            }
            else
            {
                DtpBackupzeitpunkt.Enabled = false;
                FctProtokollfenster("\r\nDatei-Änderungsdatum wird NICHT berücksichtigt...", true);
            }
            FctProtokollfenster("\r\nListe aktualisieren...", true);
            ChkAktualisieren_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Each change of the date rescans when automatic refresh is on; otherwise only the log
        /// line is written.
        /// </summary>
        private void DtpBackupzeitpunkt_ValueChanged(object sender, EventArgs e)
        {

            FctProtokollfenster("\r\nListe aktualisieren...", true);
            FctInhalteSammeln();
        }

        /// <summary>
        /// Central "rescan if automatic" entry point, used after path or date changes; with the
        /// refresh box off it does nothing.
        /// </summary>
        public void FctInhalteSammeln()
        {
            if (ChkAktualisieren.Checked)
            {
                BtnInhalteSammeln_Click(null, null);
            }
        }

        /// <summary>
        /// Stores the current paths under the name typed or selected in the combo box. A new name
        /// inserts a row and a known name updates that row, and either way the current time becomes
        /// q_angelegt. The drop-down is refilled afterwards.
        /// </summary>
        private void BtnIniSichern_Click(object sender, EventArgs e)
        {
            // Only slot 1 and the target are required; the name comes from the combo box text as
            // it stands.
            if (TxtQuellpfad.Text.Length == 0 || TxtZielpfad.Text.Length == 0)
            {
                MessageBox.Show("Mindestens ein Quellpfad und ein Zielpfad muss angegeben sein", "Speichern der Zusammenstellung nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {


                //Sicherungszusammenstellung als Datensatz in Sqlite-Datenbank abspeichern

                string quellpfad = TxtQuellpfad.Text;
                string quellpfad2 = TxtQuellpfad2.Text;
                string quellpfad3 = TxtQuellpfad3.Text;
                string quellpfad4 = TxtQuellpfad4.Text;
                string quellpfad5 = TxtQuellpfad5.Text;
                string zielpfad = TxtZielpfad.Text;
                string anzeigename = CbxGespeicherteQuellen.Text;
                string akt_zeitpunkt = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

                string sql = "";

                //prüfen, ob Anzeigename bereits in DB vorhanden
                sql = "SELECT COUNT (*) FROM tblQuellen WHERE q_anzeige=@anzeige;";
                // Opened outside any try, so a database error here propagates out of the click
                // handler.
                FctDbOpen(dbDateipfad);
                using (SQLiteCommand command = new SQLiteCommand(sql, sqliteConnection))
                {
                    command.Parameters.AddWithValue("@anzeige", anzeigename);
                    // COUNT(*) returns 0 for an unknown name and the number of rows for a known
                    // one.
                    int count = Convert.ToInt32(command.ExecuteScalar());
                    if (count <= 0)//nur speichern, wenn den Datensatz noch nicht gibt
                    {
                        sql = "INSERT INTO tblQuellen (q_anzeige, q_zielpfad, q_quellpfad1, q_quellpfad2, q_quellpfad3, q_quellpfad4, q_quellpfad5, q_angelegt)" +
                            " VALUES (@anzeige, @zielpfad, @quellpfad1, @quellpfad2, @quellpfad3, @quellpfad4, @quellpfad5, @angelegt);";
                    }
                    else//wenn der Anzeigename schon in der DB gespeichert ist, dann update
                    {
                        // Setting q_anzeige to the value it is matched by leaves the name
                        // unchanged; if several rows share the name, all of them are updated.
                        sql = "UPDATE tblQuellen SET q_zielpfad = @zielpfad , q_quellpfad1= @quellpfad1"
                          + " , q_quellpfad2= @quellpfad2 , q_quellpfad3= @quellpfad3 , q_quellpfad4= @quellpfad4"
                          + " , q_quellpfad5= @quellpfad5"
                          + " , q_angelegt= @angelegt"
                          + " , q_anzeige= @anzeige WHERE q_anzeige=@anzeige;";
                    }

                    using (SQLiteCommand command2 = new SQLiteCommand(sql, sqliteConnection))
                    {
                        // The same eight parameters serve both statements, because both use every
                        // placeholder.
                        command2.Parameters.AddRange(FctDbParameter(anzeigename, zielpfad, quellpfad, quellpfad2, quellpfad3, quellpfad4, quellpfad5, akt_zeitpunkt));
                        int anzahlDatensaetze = command2.ExecuteNonQuery();

                        FctProtokollfenster("Es wurden " + anzahlDatensaetze + " Datensätze angefügt", true);
                    }
                }
                // Closed before FctComboboxFuellen, which opens its own connection.
                FctDbClose();
                FctComboboxFuellen();
            }
        }

        /// <summary>
        /// Deletes the stored set whose name is in the combo box text; an empty name is refused
        /// before the database is touched.
        /// </summary>
        private void BtnIniLoeschen_Click(object sender, EventArgs e)
        {
            string anzeigename = CbxGespeicherteQuellen.Text;
            if (anzeigename == "")
            {
                MessageBox.Show("Eine leere Zusammenstellung kann nicht gelöscht werden!", "Löschen nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                FctDbDatensatzLoeschen(CbxGespeicherteQuellen.Text);
            }
        }

        /// <summary>
        /// Clearing a slot also clears every later slot, so no filled slot ever follows an empty
        /// one; these buttons do not start a rescan.
        /// </summary>
        private void BtnQuellpfadwahl5Loeschen_Click(object sender, EventArgs e)
        {
            TxtQuellpfad5.Text = "";
        }

        private void BtnQuellpfadwahl4Loeschen_Click(object sender, EventArgs e)
        {
            TxtQuellpfad4.Text = "";
            TxtQuellpfad5.Text = "";
        }

        private void BtnQuellpfadwahl3Loeschen_Click(object sender, EventArgs e)
        {
            TxtQuellpfad3.Text = "";
            TxtQuellpfad4.Text = "";
            TxtQuellpfad5.Text = "";
        }

        private void BtnQuellpfadwahl2Loeschen_Click(object sender, EventArgs e)
        {
            TxtQuellpfad2.Text = "";
            TxtQuellpfad3.Text = "";
            TxtQuellpfad4.Text = "";
            TxtQuellpfad5.Text = "";
        }

        /// <summary>
        /// Slot 1 clears all five slots, after which a scan finds no source and only resets the
        /// list.
        /// </summary>
        private void BtnQuellpfadwahl1Loeschen_Click(object sender, EventArgs e)
        {
            TxtQuellpfad.Text = "";
            TxtQuellpfad2.Text = "";
            TxtQuellpfad3.Text = "";
            TxtQuellpfad4.Text = "";
            TxtQuellpfad5.Text = "";


        }
        /// <summary>
        /// Disables everything that could start another scan, backup or database action while a
        /// loop runs, and shows the cancel button.
        /// </summary>
        private void FctButtonsSperren()
        {
            GrpboxSicherungsart.Enabled = false;
            BtnBackupStarten.Enabled = false;
            // Panel1 holds the path controls, grids and set buttons, so disabling it covers all of
            // them at once. The cancel button sits directly on the form, outside this panel, and
            // stays usable.
            splitContainer1.Panel1.Enabled = false;
            BtnProtokollExport.Enabled = false;
            ChkAktualisieren.Enabled = false;
            ChkArchivbitRuecksetzen.Enabled = false;
            ChkDatumswahlAktiv.Enabled = false;

            RadioButtonTeil.Enabled = false;
            RadioButtonVoll.Enabled = false;
            menuStrip1.Enabled = false;
            // Its visibility doubles as the "busy" signal that Frm_Start_FormClosing checks.
            BtnKopierenAbbrechen.Visible = true;
        }
        /// <summary>
        /// Reverses FctButtonsSperren. It also enables the protocol export, which starts disabled,
        /// so saving the protocol becomes possible after the first scan or backup.
        /// </summary>
        private void FctButtonsFreigeben()
        {
            GrpboxSicherungsart.Enabled = true;
            BtnBackupStarten.Enabled = true;
            splitContainer1.Panel1.Enabled = true;
            BtnProtokollExport.Enabled = true;
            ChkAktualisieren.Enabled = true;
            ChkArchivbitRuecksetzen.Enabled = true;
            ChkDatumswahlAktiv.Enabled = true;
            RadioButtonTeil.Enabled = true;
            RadioButtonVoll.Enabled = true;
            menuStrip1.Enabled = true;
            BtnKopierenAbbrechen.Visible = false;
        }
        /// <summary>
        /// Saves the protocol box as text lines to a file the user picks.
        /// </summary>
        private void BtnProtokollExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Protokoll speichern";
            dlg.Filter = "Textdateien (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Lines carries the plain text, so any formatting of the rich text box is not
                // written.
                File.WriteAllLines(dlg.FileName, TxtProtokollRtf.Lines);
            }
        }

        /// <summary>
        /// Only sets the flag; the scan and copy loops see it at their next per-file check.
        /// </summary>
        private void BtnKopierenAbbrechen_Click(object sender, EventArgs e)
        {
            abbruchwunsch = true;
        }

        /// <summary>
        /// Adds one row per file under the given folder and all its subfolders that passes the
        /// current mode and date filter, then updates the counters and labels. The row values are
        /// the last write time, "A+" or "a-" for the archive bit, and the full path.
        /// </summary>
        private void ListeQuelldateienAnzeige(string path)
        {
            FctProtokollfenster("\r\nQuellpfad zusammenstellen...###", true);
            DirectoryInfo ordner = new DirectoryInfo(path);

            FctProtokollfenster("\r\nOrdner und Unterordner durchsuchen... :" + ordner.FullName + "\r\n", true);
            string dateiname = "";
            string archivierungszustand = "";

            // Keeps files that have both Hidden and System set, or neither of them. A file with
            // only Hidden, or only System, is left out. The query is lazy, so the disk is walked
            // while the foreach below runs.
            var files = Directory.EnumerateFiles(ordner.FullName, "*", SearchOption.AllDirectories)
            .Select(f => new FileInfo(f))
            .Where(f => (f.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == (FileAttributes.Hidden | FileAttributes.System) ||
                        (f.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == 0);

            // An error raised by the walk itself, such as a subfolder that cannot be read, is
            // caught by this outer catch. It ends the scan of this path, but the counts gathered
            // so far are still totalled below.
            try
            {
                DateTime am;
                foreach (var file in files)
                {
                    // Processes pending window messages, which lets the label updates appear and a
                    // cancel click set abbruchwunsch before the check below.
                    Application.DoEvents();
                    if (abbruchwunsch)
                    {
                        // The flag stays set so BtnInhalteSammeln_Click skips the later paths, and
                        // it resets the flag after them.
                        TxtProtokollRtf.AppendText("\r\n" + "Das Einlesen wurde abgebrochen!" + "\r\n");
                        // Shows the rows found so far, including this path's partial count;
                        // kopierzaehlervoll itself is not increased on this path.
                        LblAnzahlQuelle.Text = (kopierzaehlervoll + kopierzaehler).ToString();
                        return;
                    }

                    try
                    {
                        dateiname = file.FullName;
                        am = file.LastWriteTime;

                        // Reads the attributes fresh from disk rather than from the FileInfo
                        // above; a file that has gone since it was listed throws here and is
                        // logged by the catch below.
                        FileAttributes attr = File.GetAttributes(file.FullName);

                        // "A+" means the archive bit is set. Partial mode lists only such files,
                        // and a backup with the "mark as backed up" option clears the bit.
                        if ((attr & FileAttributes.Archive) == FileAttributes.Archive)
                        { archivierungszustand = "A+"; }
                        else { archivierungszustand = "a-"; }

                        //Fall Teilsicherung
                        if (RadioButtonTeil.Checked && archivierungszustand == "A+")
                        {
                            if (ChkDatumswahlAktiv.Checked)
                            {
                                // The picker uses the short date format, so its text parses to
                                // midnight of that day; a file written at any time on the picked
                                // day or later passes.
                                DateTime checkZeitpunkt = DateTime.Parse(DtpBackupzeitpunkt.Text);
                                if (am >= checkZeitpunkt)
                                {
                                    DataGridQuelldateien.Rows.Add(am, archivierungszustand, dateiname);
                                    kopierzaehler++;
                                }
                            }
                            else
                            {
                                DataGridQuelldateien.Rows.Add(am, archivierungszustand, dateiname);
                                kopierzaehler++;
                            }
                            // Updated for every archived file in partial mode, even when the date
                            // filter skips it; kopierzaehler itself counts only added rows.
                            LblAnzahlEintraege.Text = kopierzaehler.ToString() + " Dateien/Verzeichnisse durchsucht";
                            LblAnzahlEintraege.Refresh();
                        }
                        // Fall Vollsicherung
                        if (RadioButtonVoll.Checked)
                        {
                            // The two radio buttons share a group box and cannot both be checked,
                            // so at most one of the two branches adds a row for a file.
                            if (ChkDatumswahlAktiv.Checked)
                            {
                                DateTime checkZeitpunkt = DateTime.Parse(DtpBackupzeitpunkt.Text);
                                if (am >= checkZeitpunkt)
                                {
                                    DataGridQuelldateien.Rows.Add(am, archivierungszustand, dateiname);
                                    kopierzaehler++;
                                    LblAnzahlEintraege.Text = kopierzaehler.ToString() + " Dateien/Verzeichnisse durchsucht";
                                    LblAnzahlEintraege.Refresh();
                                }
                            }
                            else
                            {
                                DataGridQuelldateien.Rows.Add(am, archivierungszustand, dateiname);
                                kopierzaehler++;
                                LblAnzahlEintraege.Text = kopierzaehler.ToString() + " Dateien/Verzeichnisse durchsucht";
                                LblAnzahlEintraege.Refresh();
                            }
                        }
                    }
                    catch (System.UnauthorizedAccessException ex)
                    {
                        // A single file that cannot be read is logged with its path, and the scan
                        // goes on with the next one.
                        Console.WriteLine("\r\n" + "Zugriff auf das Verzeichnis verweigert: " + ex.Message);
                        FctProtokollfenster("\r\n" + "!!!###!!! Zugriff verweigert :" + dateiname + "\r\n", true);
                    }

                    catch (System.Exception ex)
                    {
                        // Any other per-file error is logged and skipped in the same way.
                        Console.WriteLine("\r\n" + "Fehler beim Kopieren: " + ex.Message);
                        FctProtokollfenster("\r\n" + "!!!!!!  FEHLER: " + ex.Message + "\r\n", true);
                    }
                };

            }
            catch (System.Exception ex)
            {
                // Errors from the walk end up here; the scan of this path stops, and the caller
                // goes on with the next slot.
                Console.WriteLine("Fehler: " + ex.Message);

                FctProtokollfenster("!!!!!!  FEHLER: " + ex.Message + "\r\n", true);
            }
            string dateiliste = kopierzaehler.ToString();
            // Adds this path's rows to the running total and writes the total into the hidden
            // label that BtnBackupStarten_Click reads.
            kopierzaehlervoll = kopierzaehlervoll + kopierzaehler;
            LblAnzahlQuelle.Text = kopierzaehlervoll.ToString();
            LblAnzahlEintraege.ForeColor = Color.DarkGreen;

            LblAnzahlEintraege.Text = "In [" + path + "] " + kopierzaehler.ToString() + " Dateien gefunden. //  " + kopierzaehlervoll.ToString() + " Dateien in allen Pfaden gefunden.";


            FctProtokollfenster(dateiliste + " Dateien im Quellpfad " + path + "gefunden. \r\n", true);
            // Reset so the next path starts counting from 0.
            kopierzaehler = 0;
        }

        /// <summary>
        /// Shows the names of the immediate subfolders of the target path, or clears the path and
        /// shows a red notice when the folder does not exist.
        /// </summary>
        private void ListeZieldateienAnzeige()
        {

            if (Directory.Exists(TxtZielpfad.Text))
            {
                DataGridZieldateien.Rows.Clear();
                string ziel_pfad = TxtZielpfad.Text;
                Cursor = Cursors.Default;

                DirectoryInfo d = new DirectoryInfo(ziel_pfad);
                // Lists only the first level; the contents of the backup folders are not read.
                DirectoryInfo[] unterordnerListe = d.GetDirectories();

                int resultzaehler = 0;

                foreach (DirectoryInfo unterordner in unterordnerListe)
                {
                    string unterordnername = unterordner.Name;
                    DataGridZieldateien.Rows.Add(unterordnername);
                    resultzaehler++;
                }

                string anzahl = resultzaehler.ToString();
                LblAnzahlEintraegeZiel.Text = anzahl + " Unterordner vorhanden";
                LblAnzahlEintraegeZiel.ForeColor = Color.Black;
            }
            else
            {
                // Clearing the text makes any later backup stop at its target check until a folder
                // is chosen again.
                TxtZielpfad.Text = "";
                LblAnzahlEintraegeZiel.Text = "Der Zielpfad ist nicht vorhanden!";
                LblAnzahlEintraegeZiel.ForeColor = Color.DarkRed;
            }
            // Sorts the single column by name from Z to A, so the latest timestamped backup folder
            // comes first.
            DataGridZieldateien.Sort(DataGridZieldateien.Columns["colZielpfad"], ListSortDirection.Descending);
        }

        /// <summary>
        /// Copies every listed source file into a new folder named after the target, the start time
        /// and the mode. First it checks the hidden count, asks for confirmation when there are
        /// many files, and checks that a source and a target are set. Files are copied one by one,
        /// so a failure is logged and skips only that file, and the final message compares copied
        /// and listed counts.
        /// </summary>
        private void BtnBackupStarten_Click(object sender, EventArgs e)
        {
            int kopierzaehlerok = 0;
            // The hidden label LblAnzahlQuelle carries the file count from the scan to the backup.
            // It is set from kopierzaehlervoll, the count over all paths of the scan, after each
            // scanned path and must hold a whole number, or int.Parse throws.
            int maxAnzahlZeilenSICH = int.Parse(LblAnzahlQuelle.Text);
            // With a hidden count of "0" and automatic refresh off, the user is asked whether to
            // scan now. Yes runs the scan, but either answer ends this click, so the backup needs
            // a second start. With automatic refresh on, a "0" falls through to the empty check
            // below.
            if (LblAnzahlQuelle.Text == "0") { if (ChkAktualisieren.Checked == false) { DialogResult resultListeQL = System.Windows.Forms.MessageBox.Show("Die Liste der Quelldateien ist noch nicht aktualisiert. \n\rSollen die Quelldateien jetzt eingelesen werden?", "Datensicherung noch nicht möglich!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); if (resultListeQL == System.Windows.Forms.DialogResult.Yes) { BtnInhalteSammeln_Click(resultListeQL, null); } return; } }
            // The warning appears only for more than 50 files; answering No logs the stop and
            // returns before anything is locked or copied.
            if (maxAnzahlZeilenSICH > 50)
            {
                DialogResult result1 = System.Windows.Forms.MessageBox.Show("Achtung: Es wird eine hohe Anzahl von Dateien (" + maxAnzahlZeilenSICH.ToString() + ") kopiert. \n\rDieser Vorgang kann lange dauern.\r\nAbbruch ist nicht möglich! \n\rWollen Sie mit der Datensicherung fortfahren?",
                    "Datensicherung - hohe Dateianzahl!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); //Warning
                if (result1 == System.Windows.Forms.DialogResult.No)
                { FctProtokollfenster("\r\n" + "Abbruch des Datensicherungsvorgangs", true); return; }
            }

            // A count of 0 with automatic refresh on stops here, with a notice both in a message
            // box and in LblKopierinfos.
            if (maxAnzahlZeilenSICH <= 0) { MessageBox.Show("Es sind keine Dateien zum Sichern vorhanden. Wählen Sie eine andere Einstellung der Datensicherung oder des Quellordners.", "keine Quelldateien vorhanden", MessageBoxButtons.OK, MessageBoxIcon.Warning); LblKopierinfos.Text = "Keine Dateien zum Sichern vorhanden"; LblKopierinfos.Refresh(); return; }
            // The path checks come after the count checks, so an empty first slot with a nonzero
            // count from an earlier scan still stops here before any copy.
            if (TxtQuellpfad.Text.Length <= 0) { { LblKopierinfos.Text = "Quellverzeichnis nicht angegeben!"; LblKopierinfos.Refresh(); System.Windows.Forms.MessageBox.Show("Bitte ein Quellverzeichnis wählen!", "Abbruch...", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; } }
            if (TxtZielpfad.Text.Length <= 0) { { LblKopierinfos.Text = "Zielverzeichnis nicht angegeben!"; LblKopierinfos.Refresh(); System.Windows.Forms.MessageBox.Show("Bitte ein Zielverzeichnis wählen!", "Abbruch...", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; } }

            // Start time for the duration in the summary; the text form, with dashes instead of
            // colons, goes into the protocol.
            DateTime sichStarten = DateTime.Now;
            string sichStartenText = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");

            LblKopierinfos.Visible = true;
            LblKopierinfos.ForeColor = Color.DarkRed;
            LblKopierinfos.Text = "Kopiervorgang wird gestartet...";
            LblKopierinfos.Refresh();
            FctProtokollfenster("\r\n" + "\"Kopiervorgang wird gestartet..." + sichStartenText + "\r\n", true);

            string ziel_pfad = TxtZielpfad.Text;

            // The backup folder name is the target text, with a backslash added where it does not
            // end in one, plus a "yyyy-MM-dd_HH-mm-ss" timestamp and "TBu" for partial or "VBu" for
            // full. This format sorts as text in time order, which the descending sort of the
            // target list relies on.
            if (RadioButtonTeil.Checked == true) { if (ziel_pfad.LastIndexOf('\\') == ziel_pfad.Length - 1) ziel_pfad = ziel_pfad + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + "TBu"; else ziel_pfad = ziel_pfad + @"\" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + "TBu"; }
            if (RadioButtonVoll.Checked == true) { if (ziel_pfad.LastIndexOf('\\') == ziel_pfad.Length - 1) ziel_pfad = ziel_pfad + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + "VBu"; else ziel_pfad = ziel_pfad + @"\" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + "VBu"; }
            // Locking after all checks means each early return above leaves the controls enabled;
            // both the cancel path and the normal end call FctButtonsFreigeben.
            FctButtonsSperren();

            // Rows are copied in grid order, which after a scan is ascending by full path.
            foreach (DataGridViewRow row in DataGridQuelldateien.Rows)
            {
                Application.DoEvents();
                // A cancel click is seen only here, between files, after DoEvents has run its
                // handler; a copy already under way finishes first.
                if (abbruchwunsch == true)
                {
                    MessageBox.Show("Die Datensicherung wurde DURCH BENUTZER-EINGRIFF beendet. \r\nEs wurden " + kopierzaehlerok.ToString() + " Dateien (von " + maxAnzahlZeilenSICH.ToString() + ") gesichert.\r\n##Achtung: \r\n" + (maxAnzahlZeilenSICH - kopierzaehlerok).ToString() + " Dateien konnten nicht kopiert werden.\r\nDetails im Protokoll!", "\r\nDatensicherung beendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    abbruchwunsch = false;
                    TxtProtokollRtf.AppendText("\r\n" + "Das Kopieren wurde abgebrochen!" + "\r\n");
                    // kopierzaehler is set to 0 at the end of each scanned path, so after a
                    // complete scan the label reads 0 here, and the next start treats the list as
                    // not yet read.
                    LblAnzahlQuelle.Text = kopierzaehler.ToString();
                    Cursor = Cursors.Default;
                    FctButtonsFreigeben();

                    return;
                }




                // Looked up by name; FctInitDataGrid gives the third source column the name
                // colPfad.
                object colPfad = row.Cells["colPfad"].Value;

                // Splits the listed path into folder and file name. "C:\Daten\Projekt\a.txt" gives
                // quellordner "C:\Daten\Projekt" and shortname "a.txt". "C:\a.txt" gives quellordner
                // "C:".
                string quellordner = colPfad.ToString().Substring(0, colPfad.ToString().LastIndexOf(Path.DirectorySeparatorChar));

                // Drops the drive letter, the colon and the separator after it, so the source tree
                // is rebuilt inside the backup folder. For "C:\Daten\Projekt", IndexOf(":") is 1,
                // the cut starts at 3 and the result is "Daten\Projekt". The bare "C:" is not
                // longer than 3 and gives "".
                string quellordnerOhneLaufwerk = quellordner.Length > quellordner.IndexOf(":") + 2 ? quellordner.Substring(quellordner.IndexOf(":") + 2) : "";
                string shortname = colPfad.ToString().Substring(colPfad.ToString().LastIndexOf(Path.DirectorySeparatorChar) + 1);

                // With ziel_pfad "D:\Sicherung\<timestamp>VBu" and quellordnerOhneLaufwerk
                // "Daten\Projekt", subpath is "D:\Sicherung\<timestamp>VBu\Daten\Projekt". With
                // quellordnerOhneLaufwerk "" it is the backup folder itself.
                string subpath = Path.Combine(ziel_pfad, quellordnerOhneLaufwerk);

                //kopieren Dateinamen holen
                string subpathfilecopy = Path.Combine(subpath, shortname);

                // The wait cursor is set again for each file and reset only after the loop or on
                // cancel.
                Cursor = Cursors.WaitCursor;
                try
                {
                    // A target folder is created the first time a file from that source folder
                    // comes up. Later files of the same folder find it already existing. A source
                    // folder that is gone or a target that cannot be written fails this file below.
                    if (!(Directory.Exists(subpath))) // wenn der Ziel-Ordner noch nicht existiert
                    {
                        if (Directory.EnumerateFileSystemEntries(quellordner).Any()) // wenn der Quell-Ordner mindestens ein File enthält
                        {
                            Directory.CreateDirectory(subpath); FctProtokollfenster("\r\n###Ordner " + subpath + " angelegt\r\n", true);
                        }
                    }

                    // Without the overwrite flag, File.Copy throws when the target file exists.
                    // The backup folder is new on each run, so this can only happen within one
                    // run, for example when two source slots cover the same folder and a file is
                    // listed twice. The catch logs it, and the copied count stays below the listed
                    // count.
                    File.Copy(colPfad.ToString(), subpathfilecopy);

                    // The archive bit is cleared only after a successful copy, so a file that
                    // failed keeps "A+" and is listed again by the next partial scan.
                    if (ChkArchivbitRuecksetzen.Checked)
                    {
                        FileAttributes attributes = File.GetAttributes(colPfad.ToString());
                        File.SetAttributes(colPfad.ToString(), attributes & ~System.IO.FileAttributes.Archive);
                    }

                    // Counts only files copied without an exception; the final message compares
                    // this count with the listed count.
                    kopierzaehlerok++;
                    LblKopierinfos.Text = kopierzaehlerok + " (von " + maxAnzahlZeilenSICH.ToString() + ") wurden kopiert!";
                    LblKopierinfos.Refresh();
                    TxtProtokollRtf.AppendText(subpathfilecopy + "\r\n");
                }
                catch (Exception ex)
                {

                    // The failing target path and the reason go to the protocol, and the loop goes
                    // on with the next row.
                    TxtProtokollRtf.AppendText("#### FEHLER bei ... " + subpathfilecopy + "\r\n --- " + ex.Message + "\r\n\r\n");
                }
            }
            // Controls are unlocked before the summary box, which waits for the user.
            FctButtonsFreigeben();
            DateTime sichEnde = DateTime.Now;
            TimeSpan sichDauer = sichEnde - sichStarten;

            Cursor = Cursors.Default;


            string sichEndeText = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            // Uses the Hours, Minutes and Seconds parts of the duration; 1 h 2 min 5 s gives "1
            // Std 2 Min 5 Sec".
            protokollKopieren = "\r\n\r\nDatensicherung beendet. (" + sichStartenText + "......" + sichEndeText + " -- Dauer: " + sichDauer.Hours.ToString() + " Std " + sichDauer.Minutes.ToString() + " Min " + sichDauer.Seconds.ToString() + " Sec)..\r\n--------------------------------------------------";
            FctProtokollfenster(protokollKopieren, true);

            // The success message needs every listed file to have been copied. For example, 120 of
            // 120 gives success, while 118 of 120 gives the warning with 2 files not copied.
            if (kopierzaehlerok == maxAnzahlZeilenSICH)
            {
                MessageBox.Show("Die Datensicherung von \n\r\n\r" + kopierzaehlerok.ToString() + " Dateien\n\r\n\rvon " + maxAnzahlZeilenSICH.ToString() + "\r\n wurde nach " + sichDauer.Minutes.ToString() + "min " + sichDauer.Seconds.ToString() + "s " + sichDauer.Milliseconds.ToString() + "ms erfolgreich beendet", "\r\nDatensicherung beendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Die Datensicherung wurde beendet. \r\nEs wurden " + kopierzaehlerok.ToString() + " Dateien (von " + maxAnzahlZeilenSICH.ToString() + ") gesichert.\r\n##Achtung: \r\n" + (maxAnzahlZeilenSICH - kopierzaehlerok).ToString() + " Dateien konnten nicht kopiert werden.\r\nDetails im Protokoll!\r\n \r\n Zeitdauer: " + sichDauer.Minutes.ToString() + "min " + sichDauer.Seconds.ToString() + "s " + sichDauer.Milliseconds.ToString() + "...", "\r\nDatensicherung beendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Creates the columns in code, because the designer leaves both grids without any. The
        /// order and names set here are relied on elsewhere: Rows.Add passes time, archive flag and
        /// path in this order, the sorts use column index 2 and colZielpfad, and the copy loop
        /// reads colPfad.
        /// </summary>
        private void FctInitDataGrid()
        {

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn.Name = "Aenderung";
            dataGridViewTextBoxColumn.HeaderText = "Letzte Änderung";
            // The cell keeps the DateTime value and only its display uses this format, so the copy
            // loop and the sort are not affected by it.
            dataGridViewTextBoxColumn.DefaultCellStyle.Format = "dd.MM.yyyy - HH:mm:ss";
            DataGridQuelldateien.Columns.Add(dataGridViewTextBoxColumn);
            DataGridQuelldateien.Columns.Add("colArchivbit", "A");
            DataGridQuelldateien.Columns.Add("colPfad", "Quelldateien");

            DataGridQuelldateien.Columns[0].Width = 130;
            DataGridQuelldateien.Columns[1].Width = 30;
            DataGridQuelldateien.Columns[2].Width = 820;
            // Fill lets the path column take the remaining width of the grid, so the fixed 820
            // acts only as a starting size.
            DataGridQuelldateien.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DataGridQuelldateien.RowHeadersWidth = 15;
            DataGridQuelldateien.ReadOnly = true;
            DataGridQuelldateien.AllowUserToAddRows = false;


            // ListeZieldateienAnzeige sorts by this column name.
            DataGridZieldateien.Columns.Add("colZielpfad", "Ordner im Zielpfad");
            DataGridZieldateien.Columns[0].Width = 400;
            DataGridZieldateien.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridZieldateien.RowHeadersWidth = 15;
            DataGridZieldateien.ReadOnly = true;
            DataGridZieldateien.AllowUserToAddRows = false;
        }

        private void Frm_Start_ResizeEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after the constructor, when the form is first shown. It puts the product and
        /// version into the window title and starts the protocol with a session header.
        /// </summary>
        private void Frm_Start_Load(object sender, EventArgs e)
        {
            //versionsnummer ins formular aufnehmen und im protokoll darstellen
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName asmName = asm.GetName();
            string productName = "";
            object[] attribs = asm.GetCustomAttributes(typeof(AssemblyProductAttribute), true);
            if (attribs.Length > 0)
            {
                AssemblyProductAttribute asmProduct = attribs[0] as AssemblyProductAttribute;
                productName = asmProduct.Product;
            }
            string vers = string.Format("{0} - Version: {1}.{2}.{3} Build: {4}", productName, asmName.Version.Major.ToString(), asmName.Version.Minor.ToString(), asmName.Version.Build.ToString(), asmName.Version.Revision.ToString());
            this.Text = vers;

            protokollKopieren = "-------\r\nDatensicherung mit " + vers + "\r\nSitzung gestartet...  " + DateTime.Now.ToString("dd.MM.yyyy - HH:mm:ss") + "\r\n-----------\r\n";
            // false replaces the whole protocol, so any lines written during the constructor's
            // scans are dropped, and the session starts with this header.
            FctProtokollfenster(protokollKopieren, false);


            FctComboboxFuellen();
            // With manual refresh, the label asks for a manual scan in red.
            if (ChkAktualisieren.Checked == false) { LblAnzahlEintraege.Text = "Bitte Quell-Liste manuell aktualisieren!"; LblAnzahlEintraege.ForeColor = System.Drawing.Color.Red; }

        }

        /// <summary>
        /// The option is read directly by the backup loop, so a change needs no action here.
        /// </summary>
        private void ChkArchivbitRuecksetzen_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The menu items only forward to the button handlers, so menu and buttons share the same
        /// checks.
        /// </summary>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnBeenden_Click(sender, e);
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnInfo_Click(sender, e);
        }

        private void sicherungStartenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnBackupStarten_Click(sender, e);
        }

        private void datenNeuLadenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnInhalteSammeln_Click(sender, e);
        }

        private void versionPrüfenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mode 1 also confirms an up-to-date version; the task is not awaited, so the menu
            // returns at once.
            Task versioncheck = FctVersionscheck(1, appDirectory);
        }

        /// <summary>
        /// Also serves as "refresh in the current mode" for the radio and date handlers. When
        /// checked, it hides the manual button and scans at once. When unchecked, it shows the
        /// button, empties the list and sets the hidden count to "0", so a backup asks for a scan
        /// first.
        /// </summary>
        private void ChkAktualisieren_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkAktualisieren.Checked)
            {
                BtnInhalteSammeln.Visible = false;
                BtnInhalteSammeln_Click(sender, e);
                LblAnzahlEintraege.ForeColor = System.Drawing.Color.Black;
                LblAnzahlEintraege.Refresh();
            }
            else
            {
                BtnInhalteSammeln.Visible = true;
                DataGridQuelldateien.Rows.Clear();
                LblAnzahlQuelle.Text = "0";
                LblAnzahlEintraege.Text = "Bitte Quelldateien manuell aktualisieren";
                LblAnzahlEintraege.ForeColor = Color.Red;
                LblAnzahlEintraege.Refresh();
            }
        }

        /// <summary>
        /// Lazily yields every file path below the given folder, depth first, with the files of a
        /// folder before those of its subfolders. Folders that cannot be read or have vanished are
        /// skipped instead of ending the walk.
        /// </summary>
        private static IEnumerable<string> EnumerateAllFiles(string path)
        {
            // Alle Dateien im aktuellen Verzeichnis zurückgeben
            IEnumerable<string> files = null;
            // C# does not allow yield return inside a try that has a catch, so the enumerable is
            // fetched inside the try and iterated outside it.
            try
            {
                files = Directory.EnumerateFiles(path);
            }
            catch (UnauthorizedAccessException) { }
            catch (System.IO.DirectoryNotFoundException) { }

            if (files != null)
            {
                foreach (string file in files)
                {
                    yield return file;
                }
            }

            // Rekursiv alle Unterordner durchsuchen
            IEnumerable<string> directories = null;
            // The same pattern applies to subfolders; a failure here skips only the subfolders of
            // this path, while its files have already been returned.
            try
            {
                directories = Directory.EnumerateDirectories(path);
            }
            catch (UnauthorizedAccessException) { }
            catch (System.IO.DirectoryNotFoundException) { }

            if (directories != null)
            {
                // Each subfolder is walked fully before the next, by a recursive call of this
                // iterator.
                foreach (string directory in directories)
                {
                    // Dateien im Unterordner zurückgeben
                    foreach (string file in EnumerateAllFiles(directory))
                    {
                        yield return file;
                    }
                }
            }
        }


        /// <summary>
        /// Writes a message to the protocol box: appended and scrolled into view when anhaengen is
        /// true, or replacing all text when it is false.
        /// </summary>
        private void FctProtokollfenster(string meldung, bool anhaengen)
        {
            if (anhaengen)
            {

                TxtProtokollRtf.AppendText(meldung);
                // Moving the caret to the end before ScrollToCaret keeps the latest line visible.
                TxtProtokollRtf.SelectionStart = TxtProtokollRtf.Text.Length;
                TxtProtokollRtf.ScrollToCaret();
            }
            else { TxtProtokollRtf.Text = meldung; }



        }
        /// <summary>
        /// Loads the chosen stored set into the target and source fields, logs it, and then scans
        /// or asks for a manual scan depending on the refresh box.
        /// </summary>
        private void CbxGespeicherteQuellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sql = "SELECT * FROM tblQuellen WHERE q_anzeige=@anzeige;";
            // The name is passed as a parameter; if several rows share the name,
            // FctDbStartdatenLesen leaves the last one read in the fields.
            FctDbStartdatenLesen(sql, new SQLiteParameter("@anzeige", CbxGespeicherteQuellen.Text));

            BtnBackupStarten.Focus();
            FctProtokollfenster("Die Zusammenstellung " + CbxGespeicherteQuellen.Text + " wurde geladen", true);
            // With automatic refresh on, the newly loaded paths are scanned at once.
            if (ChkAktualisieren.Checked == false) { LblAnzahlEintraege.Text = "Bitte Quell-Liste manuell aktualisieren!"; LblAnzahlEintraege.ForeColor = System.Drawing.Color.Red; }
            else { BtnInhalteSammeln_Click(this, new EventArgs()); }
        }
        #region Sqlite

        /// <summary>
        /// Builds the shared connection object from the given path without opening it, so the state
        /// check below finds it closed.
        /// </summary>
        private void FctDbInit(string dbDateipfad)
        {
            string sqliteConnectionString = $"Data Source={dbDateipfad};Version=3;";

            // Verbindung herstellen
            sqliteConnection = new SQLiteConnection(sqliteConnectionString);
            if (sqliteConnection.State == System.Data.ConnectionState.Open)
            {
                TxtProtokollRtf.AppendText("Verbindung zur Datenbank " + dbDateipfad + " erfolgreich hergestellt!");
            }
        }
        /// <summary>
        /// Opens a new connection to the given file and replaces the shared field with it. The
        /// CREATE TABLE IF NOT EXISTS runs on every open, so a new or downloaded file without the
        /// table still works with all queries.
        /// </summary>
        private void FctDbOpen(string dbDateipfad)
        {
            // ggf. anlegen der SQLite-Datenbank
            string sqliteConnectionString = $"Data Source={dbDateipfad};Version=3;";

            // Verbindung herstellen
            sqliteConnection = new SQLiteConnection(sqliteConnectionString);
            // Opening a path where no file exists yet makes SQLite create an empty database file
            // there.
            sqliteConnection.Open();
            // Column order here fixes the indexes 1 to 7 that FctDbStartdatenLesen reads;
            // q_angelegt holds text in the form "yyyy-MM-dd HH:mm".
            using (SQLiteCommand command = new SQLiteCommand("CREATE TABLE IF NOT EXISTS tblQuellen (q_id INTEGER PRIMARY KEY AUTOINCREMENT, q_anzeige TEXT,"
                + " q_zielpfad TEXT, q_quellpfad1 TEXT, q_quellpfad2 TEXT, q_quellpfad3 TEXT, q_quellpfad4 TEXT, q_quellpfad5 TEXT, q_angelegt TEXT);", sqliteConnection))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Closes only the connection that the last FctDbOpen put into the field.
        /// </summary>
        private void FctDbClose()
        {
            sqliteConnection.Close();

        }

        /// <summary>
        /// Returns the eight named parameters that the insert and both update statements use, in
        /// the order anzeige, zielpfad, quellpfad1 to quellpfad5, angelegt.
        /// </summary>
        private SQLiteParameter[] FctDbParameter(string anzeige, string zielpfad, string quellpfad1, string quellpfad2, string quellpfad3, string quellpfad4, string quellpfad5, string angelegt)
        {
            return new SQLiteParameter[]
            {
                new SQLiteParameter("@anzeige", anzeige),
                new SQLiteParameter("@zielpfad", zielpfad),
                new SQLiteParameter("@quellpfad1", quellpfad1),
                new SQLiteParameter("@quellpfad2", quellpfad2),
                new SQLiteParameter("@quellpfad3", quellpfad3),
                new SQLiteParameter("@quellpfad4", quellpfad4),
                new SQLiteParameter("@quellpfad5", quellpfad5),
                new SQLiteParameter("@angelegt", angelegt)
            };
        }

        /// <summary>
        /// Opens, runs one statement with the given parameters and closes again. It has no try, so
        /// an exception propagates to FctBeendenSpeichern before FctDbClose is reached.
        /// </summary>
        private void FctDbStartdatenSchreiben(string sql, params SQLiteParameter[] parameter)
        {
            FctDbOpen(dbDateipfad);

            using (SQLiteCommand command = new SQLiteCommand(sql, sqliteConnection))
            {
                command.Parameters.AddRange(parameter);
                int rowsAffected = command.ExecuteNonQuery();
                Console.WriteLine($"{rowsAffected} Zeile(n) hinzugefügt.");
            }
            FctDbClose();
        }

        /// <summary>
        /// Deletes every row with the given name, then clears all path fields and the set name,
        /// refills the drop-down and opens it so the user can pick another set.
        /// </summary>
        private void FctDbDatensatzLoeschen(string loeschen)
        {
            // The second connection is built from the settings of the shared field; the using
            // block disposes it on the way out.
            using (SQLiteConnection conn = new SQLiteConnection(sqliteConnection))
            {
                try
                {
                    // FctDbOpen also makes sure the table exists before the delete runs on the
                    // second connection.
                    FctDbOpen(dbDateipfad);
                    conn.Open();
                    string sql = "DELETE FROM tblQuellen WHERE q_anzeige = @anzeige;";

                    using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                    {
                        command.Parameters.AddWithValue("@anzeige", loeschen);

                        int rowsAffected = command.ExecuteNonQuery();
                        if (rowsAffected > 0)
                        {
                            Console.WriteLine("Datensatz erfolgreich gelöscht.");
                        }
                        else
                        {
                            Console.WriteLine("Kein Datensatz gefunden, der gelöscht werden konnte.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Fehler beim Löschen des Datensatzes: " + ex.Message);
                }
                // The fields are cleared even when the delete failed, since this code runs after
                // the catch.
                TxtQuellpfad.Text = "";
                TxtQuellpfad2.Text = "";
                TxtQuellpfad3.Text = "";
                TxtQuellpfad4.Text = "";
                TxtQuellpfad5.Text = "";
                TxtZielpfad.Text = "";

                FctDbClose();
                FctComboboxFuellen();
                CbxGespeicherteQuellen.Text = "";
                // Opening the drop-down prompts the choice of another set right after the delete.
                CbxGespeicherteQuellen.DroppedDown = true;

            }
        }
        #endregion
    }
}
