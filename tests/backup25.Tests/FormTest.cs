/*
 * Base for form tests that run the real start form on the test thread. The static constructor
 * points the user's config, data and Desktop folders into one temporary root and fetches the
 * shared settings object. Each test's constructor then gives the test a fresh data folder, no
 * database and default settings whose update-server address refuses connections. Starten shows the
 * form while a Dialoge instance answers modal windows from a WinForms timer, and Pumpen keeps
 * messages flowing until a condition holds. Tests run one after another because they share the
 * settings, the environment variables and the database path.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace backup25.Tests
{
    /// <summary>
    /// Starts the real Frm_Start as Program does, with the user's folders (settings, database,
    /// Desktop) in one temporary folder per run and the update server on 127.0.0.1.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Static, so the root is made once per test process; the GUID keeps parallel or earlier
        /// runs from sharing folders.
        /// </summary>
        protected static readonly string Wurzel = Path.Combine(Path.GetTempPath(), "backup25-tests-" + Guid.NewGuid().ToString("N"));
        private static readonly string Desktop = Path.Combine(Wurzel, "Desktop");
        /// <summary>
        /// The form reads and writes its database here: tests seed it by copying a file to
        /// Datenbank, or delete it to start without one.
        /// </summary>
        protected static readonly string AppOrdner = Path.Combine(Wurzel, "config", "zalvelio", "backap25");
        protected static readonly string Datenbank = Path.Combine(AppOrdner, "backap25.sqlite3");
        protected static readonly string Stubs;
        protected static readonly ApplicationSettingsBase Einstellungen;

        /// <summary>
        /// Runs once before the first test, so the environment is set before the form or the
        /// settings first resolve the user folders.
        /// </summary>
        static FormTest()
        {
            Directory.CreateDirectory(Desktop);
            Directory.CreateDirectory(AppOrdner);
            // The user-dirs file is where the Desktop special folder is looked up on Linux, so
            // Desktop lands under the root.
            File.WriteAllText(Path.Combine(Wurzel, "config", "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + Desktop + "\"\n");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Wurzel, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Wurzel, "data"));
            string ordner = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries one parent at a time until a folder holding "stubs"
            // appears; TrimEnd drops a trailing slash, which would otherwise make GetDirectoryName
            // return the same folder.
            while (!Directory.Exists(Path.Combine(ordner, "stubs"))) { ordner = Path.GetDirectoryName(ordner.TrimEnd('/')); }
            Stubs = Path.Combine(ordner, "stubs");
            // Settings is internal, so it is reached by reflection; this is the same Default
            // instance the form uses, so values set here are what the form reads.
            Einstellungen = (ApplicationSettingsBase)typeof(Frm_Start).Assembly.GetType("backup25.Properties.Settings").GetProperty("Default").GetValue(null);
        }

        /// <summary>A new folder for this test's files.</summary>
        protected readonly string Daten = Path.Combine(Wurzel, Guid.NewGuid().ToString("N"));
        protected Frm_Start Form;
        private Process server;

        /// <summary>
        /// xUnit builds a new instance per test, so each test starts with its own Daten folder, no
        /// database file and default settings.
        /// </summary>
        protected FormTest()
        {
            Directory.CreateDirectory(Daten);
            File.Delete(Datenbank);
            // Reset restores the user-scoped defaults; the indexer write below then overrides the
            // read-only update-server setting in memory only.
            Einstellungen.Reset();
            // Nothing listens there: the start's version check fails at once.
            Einstellungen["updateserver"] = "http://127.0.0.1:" + FreierPort() + "/";
        }

        public void Dispose()
        {
            if (Form != null) { Form.Dispose(); }
            // Kill and then wait, so the server process has exited before the next test picks a
            // port.
            if (server != null) { server.Kill(); server.WaitForExit(); }
        }

        /// <summary>Creates and shows the form, answers the dialogs of its start and waits for them.</summary>
        protected List<Form> Starten(int dialoge = 1, params Action<Form>[] antworten)
        {
            // Lets work the form posts back to its synchronization context run on this thread
            // whenever Pumpen calls DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The answering timer must run before Show, because the start opens its dialogs during
            // or right after showing; it is disposed on return, so later dialogs need a new
            // Dialoge.
            using (Dialoge d = new Dialoge(antworten))
            {
                Form = new Frm_Start();
                Form.Show();
                // Waits at most 15 seconds and does not fail on timeout; callers check the
                // returned list. With dialoge 0 the condition holds at once and nothing is pumped.
                d.Warten(dialoge);
                return d.Gesehen;
            }
        }

        /// <summary>Serves ordner with the stand-in update server and points the setting at it.</summary>
        protected void Updateserver(string ordner)
        {
            int port = FreierPort();
            server = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(Stubs, "updateserver.sh") + "\" " + port + " \"" + ordner + "\"") { UseShellExecute = false });
            Einstellungen["updateserver"] = "http://127.0.0.1:" + port + "/";
            // Retries a TCP connect until the script is listening, so the form's start does not
            // race the server; after 15 seconds it gives up without an error.
            Pumpen(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
        }

        protected T S<T>(string name) where T : Control
        {
            // Searches nested controls; Single throws when the name is missing or found twice, and
            // the cast throws on a wrong control type.
            return (T)Form.Controls.Find(name, true).Single();
        }

        protected void Klick(string name)
        {
            S<Button>(name).PerformClick();
        }

        protected void Menue(string name)
        {
            // Searches only the drop-down items directly under each top-level menu, so deeper
            // submenu items are not found.
            Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(m => m.Name == name).PerformClick();
        }

        protected static string Datei(string pfad, string inhalt)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(pfad));
            File.WriteAllText(pfad, inhalt);
            return pfad;
        }

        /// <summary>
        /// Opens its own connection per call; statements such as INSERT simply return an empty
        /// list.
        /// </summary>
        protected static List<object[]> Zeilen(string sql)
        {
            List<object[]> zeilen = new List<object[]>();
            using (SQLiteConnection verbindung = new SQLiteConnection("Data Source=" + Datenbank + ";Version=3;"))
            {
                verbindung.Open();
                using (SQLiteCommand befehl = new SQLiteCommand(sql, verbindung))
                using (SQLiteDataReader leser = befehl.ExecuteReader())
                {
                    while (leser.Read())
                    {
                        object[] werte = new object[leser.FieldCount];
                        leser.GetValues(werte);
                        zeilen.Add(werte);
                    }
                }
            }
            return zeilen;
        }

        /// <summary>
        /// Checks the condition before each round of DoEvents plus 10 ms sleep and returns silently
        /// when time runs out; with a condition that never holds and sekunden 1 it just pumps for
        /// about one second.
        /// </summary>
        internal static void Pumpen(Func<bool> bis, int sekunden = 15)
        {
            DateTime ende = DateTime.Now.AddSeconds(sekunden);
            while (!bis() && DateTime.Now < ende)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Binding port 0 lets the system pick a free loopback port; the listener is stopped at
        /// once, so nothing listens there until a server is started on it.
        /// </summary>
        private static int FreierPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// While it lives, answers each modal form that opens with the next of its answers (OK when
    /// none is left), as a user would, and keeps the forms it saw.
    /// </summary>
    public sealed class Dialoge : IDisposable
    {
        /// <summary>
        /// Holds the modal forms in the order they were first seen; Titel reads their captions in
        /// that order.
        /// </summary>
        public readonly List<Form> Gesehen = new List<Form>();
        private readonly Queue<Action<Form>> antworten;
        /// <summary>
        /// A WinForms timer ticks only while this thread pumps messages, which happens inside
        /// Pumpen and inside a dialog's own modal loop, so answers arrive even while a click is
        /// blocked in ShowDialog.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialoge(params Action<Form>[] antworten)
        {
            this.antworten = new Queue<Action<Form>>(antworten);
            timer.Tick += (s, e) =>
            {
                // The ToList snapshot is needed because an answer can close forms and change
                // OpenForms; checking Gesehen keeps a form that is still visible after its answer
                // from being answered twice.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !Gesehen.Contains(f)).ToList())
                {
                    // Recorded before answering; the answer is the next queued one, or OK when the
                    // queue is empty.
                    Gesehen.Add(f);
                    (this.antworten.Count > 0 ? this.antworten.Dequeue() : Antwort(DialogResult.OK))(f);
                }
            };
            timer.Start();
        }

        public List<string> Titel
        {
            get { return Gesehen.Select(f => f.Text).ToList(); }
        }

        public static Action<Form> Antwort(DialogResult ergebnis)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns that value to
            // the form under test.
            return f => f.DialogResult = ergebnis;
        }

        /// <summary>Opens the folder dialog's tree down to pfad, selects it and clicks OK.</summary>
        public static Action<Form> Ordner(string pfad)
        {
            // Expects a dialog with one TreeView whose first root has a child tagged "/" for the
            // file system root; each part of pfad is expanded and found by text, e.g.
            // "/tmp/x/Slot1" walks tmp, x, Slot1. Single throws if a part is missing.
            return f =>
            {
                TreeView baum = f.Controls.OfType<TreeView>().Single();
                baum.Nodes[0].Expand();
                TreeNode knoten = baum.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "/");
                foreach (string teil in pfad.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    knoten.Expand();
                    knoten = knoten.Nodes.Cast<TreeNode>().Single(n => n.Text == teil);
                }
                baum.SelectedNode = knoten;
                f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
        }

        /// <summary>Types pfad as the file name in the save dialog and clicks Save.</summary>
        public static Action<Form> Speichern(string pfad)
        {
            return f =>
            {
                Label beschriftung = f.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                // The file-name box is taken to be the combo box whose top edge is closest to the
                // "File name:" label.
                f.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - beschriftung.Top)).First().Text = pfad;
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            };
        }

        /// <summary>
        /// Counts every form seen since this Dialoge was created, not only those opened after the
        /// call.
        /// </summary>
        public void Warten(int anzahl)
        {
            FormTest.Pumpen(() => Gesehen.Count >= anzahl);
        }

        /// <summary>
        /// Stops the timer; modal forms that open afterwards are not answered by this instance.
        /// </summary>
        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
