/*
 * Tests Form1 from the outside against a local video site that the VideoSeite fixture starts once
 * for the whole test class. Some tests run the assembly's own entry point and act on the opened
 * window from a timer. Others build a Form1 directly, fill its controls by name, click Download,
 * and then watch /proc for processes whose command line contains the target folder. Message boxes
 * are caught by a timer that reads a private msgbox_text field through reflection and closes the
 * box so the click can return.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Youtube_Downloader.Tests
{
    /// <summary>
    /// The local video site (videoseite.sh) on a free port of 127.0.0.1, for the whole test class.
    /// </summary>
    public class VideoSeite : IDisposable
    {
        public readonly string Adresse;
        private readonly Process server;

        public VideoSeite()
        {
            // Port 0 makes the system pick a free port; the listener is stopped again so the
            // script can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Adresse = "http://127.0.0.1:" + port + "/";
            // Only a fresh path is built here; it goes to the script as its first argument.
            string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            server = Process.Start(new ProcessStartInfo("sh", "videoseite.sh " + ordner + " " + port) { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            // Polls up to 600 times with 100 ms pauses, about 60 seconds; if no connection ever
            // succeeds, the constructor still returns normally.
            for (int i = 0; i < 600; i++)
            {
                try
                {
                    // A successful connect means the site is listening, so waiting ends at once.
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    public class Form1Tests : IClassFixture<VideoSeite>
    {
        private readonly VideoSeite seite;

        public Form1Tests(VideoSeite seite)
        {
            this.seite = seite;
        }

        [Fact]
        public void StartOeffnetDasFenster()
        {
            string titel = null;
            string[] texte = null;
            // Starte blocks until the message loop ends, so titel and texte are set before the
            // asserts run.
            Starte(fenster =>
            {
                titel = fenster.Text;
                texte = fenster.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                fenster.Close();
            });
            Assert.Equal("Youtube Downloader", titel);
            // Superset only requires every expected text among the direct child controls; further
            // controls may exist.
            Assert.Superset(new[] { "Video-URL:", "Speicherpfad:", "MP3", "MP4", "Playlist", "Download", "Abbrechen" }.ToHashSet(), texte.ToHashSet());
        }

        [Fact]
        public void AbbrechenBeendetDasProgramm()
        {
            bool geschlossen = false;
            Starte(fenster =>
            {
                ((Button)fenster.Controls["btbAbbrechen"]).PerformClick();
                geschlossen = fenster.IsDisposed;
                // Disposing ends Application.Run even if the click left the window open, so the
                // test cannot hang.
                fenster.Dispose();
            });
            Assert.True(geschlossen);
        }

        [Fact]
        public void PlaylistZeigtUndVerstecktDieAnzahl()
        {
            using (var fenster = new Form1())
            {
                // Without Show the parent is invisible, and child controls would then report
                // Visible as false whatever the checkbox does.
                fenster.Show();
                var playlist = (CheckBox)fenster.Controls["cbPlaylist"];
                playlist.Checked = true;
                Assert.True(fenster.Controls["txtAnzahl"].Visible && fenster.Controls["lblAnzahl"].Visible);
                playlist.Checked = false;
                Assert.False(fenster.Controls["txtAnzahl"].Visible || fenster.Controls["lblAnzahl"].Visible);
            }
        }

        [Theory]
        [InlineData("Eins.mp4", true, null, "Eins.mp3")]
        [InlineData("Eins.mp4", false, null, "Eins.mp4")]
        [InlineData("playlist.rss", true, "2", "Eins.mp3 Zwei.mp3")]
        [InlineData("playlist.rss", false, "2", "Eins.mp4 Zwei.mp4")]
        public void DownloadLegtDieDateienAb(string video, bool mp3, string anzahl, string erwartet)
        {
            // An empty pfadZusatz downloads straight into the new folder; a null anzahl leaves
            // Playlist unchecked.
            var ergebnis = Lade(seite.Adresse + video, "", mp3, anzahl);
            Assert.Null(ergebnis.meldung);
            // Lade returns names sorted, so "Eins.mp3 Zwei.mp3" must be given in alphabetical
            // order.
            Assert.Equal(erwartet.Split(' '), ergebnis.dateien);
        }

        [Theory]
        [InlineData("Eins.mp4\"", "", null, "Video-URL und Speicherpfad dürfen keine Anführungszeichen enthalten.")]
        [InlineData("Eins.mp4", "/neu\nzeile", null, "Video-URL und Speicherpfad dürfen keine Anführungszeichen enthalten.")]
        [InlineData("playlist.rss", "", "zwei", "Bitte eine Zahl für die Anzahl der Videos eingeben.")]
        public void FalscheEingabeZeigtMeldungUndStartetNichts(string video, string pfadZusatz, string anzahl, string meldung)
        {
            var ergebnis = Lade(seite.Adresse + video, pfadZusatz, true, anzahl);
            Assert.Equal(meldung, ergebnis.meldung);
            // gestartet stays false only if no process named the folder during the whole wait.
            Assert.False(ergebnis.gestartet);
        }

        /// <summary>
        /// Runs the program's own start; the action gets its window once it is open.
        /// </summary>
        private static void Starte(Action<Form> aktion)
        {
            // The tick runs on the UI thread once Main's message loop is running; stopping first
            // makes the action run only once.
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                aktion(Application.OpenForms[0]);
            };
            timer.Start();
            // Main blocks in Application.Run, so the action must close or dispose the window or
            // this call never returns.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        }

        /// <summary>
        /// Fills in Form1 (anzahl null: no playlist), presses Download into a new folder and waits
        /// until no process names that folder any more. Returns the message box text, if one was shown,
        /// whether a process named the folder, and the files left in it.
        /// </summary>
        private static (string meldung, bool gestartet, string[] dateien) Lade(string url, string pfadZusatz, bool mp3, string anzahl)
        {
            // The folder starts empty, so every file found later came from the download.
            string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(ordner);
            string meldung = null;
            using (var fenster = new Form1())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                fenster.Show();
                fenster.Controls["txtUrl"].Text = url;
                fenster.Controls["txtPfad"].Text = ordner + pfadZusatz;
                ((RadioButton)fenster.Controls[mp3 ? "rbtbMp3" : "rbtbMp4"]).Checked = true;
                ((CheckBox)fenster.Controls["cbPlaylist"]).Checked = anzahl != null;
                fenster.Controls["txtAnzahl"].Text = anzahl;
                // Every 200 ms, any open form other than fenster counts as the message box;
                // closing it lets the modal call inside the click return.
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != fenster);
                    if (box != null)
                    {
                        meldung = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                ((Button)fenster.Controls["btbDownload"]).PerformClick();
            }
            // Runs after fenster is disposed and gives up after 120 seconds.
            bool gestartet = false;
            var start = DateTime.Now;
            while (DateTime.Now < start.AddSeconds(120))
            {
                bool laeuft = Directory.GetDirectories("/proc").Any(p => NenntOrdner(p, ordner));
                gestartet |= laeuft;
                // Waits at least one second so a process has time to appear; for example, if
                // nothing is seen at 0.3 s and still nothing at 1.1 s, the loop ends with
                // gestartet false.
                if (!laeuft && DateTime.Now > start.AddSeconds(1))
                {
                    break;
                }
                Thread.Sleep(100);
            }
            return (meldung, gestartet, Directory.GetFileSystemEntries(ordner).Select(Path.GetFileName).OrderBy(n => n).ToArray());
        }

        private static bool NenntOrdner(string prozess, string ordner)
        {
            try
            {
                // cmdline holds the arguments separated by NUL bytes; Contains still finds the
                // path inside a single argument.
                return File.ReadAllText(prozess + "/cmdline").Contains(ordner);
            }
            catch (IOException)
            {
                // A process that ends between the listing and this read counts as not naming the
                // folder.
                return false;
            }
        }
    }
}
