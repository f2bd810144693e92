/*
 * Gathers a URL, save folder, format choice and optional playlist count from the form and starts
 * youtube-dl in a cmd.exe window. The Download handler first rejects inputs containing quotes or
 * line breaks, parses the count only when Playlist is ticked, quotes path and URL, then picks one
 * of four command lines by MP3/MP4 and playlist. The playlist checkbox shows or hides the count
 * controls.
 */
using System;
using System.Windows.Forms;

namespace Youtube_Downloader
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }


        private void btbAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rbtbMp3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbtbMp4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private static bool IsSafeArgument(string value)
        {
            // Null passes; any double quote, CR or LF fails, since the value is later wrapped in
            // double quotes on a cmd.exe command line.
            return value == null || value.IndexOfAny(new[] { '"', '\r', '\n' }) < 0;
        }

        private void btbDownload_Click(object sender, EventArgs e)
        {
            if (!IsSafeArgument(txtUrl.Text) || !IsSafeArgument(txtPfad.Text))
            {
                MessageBox.Show("Video-URL und Speicherpfad dürfen keine Anführungszeichen enthalten.");
                return;
            }
            // Stays 0 when Playlist is unticked, and only the playlist commands read it.
            int anzahl = 0;
            if (cbPlaylist.Checked && !int.TryParse(txtAnzahl.Text, out anzahl))
            {
                MessageBox.Show("Bitte eine Zahl für die Anzahl der Videos eingeben.");
                return;
            }
            // Example: path C:\Videos gives "C:\Videos/%(title)s.%(ext)s", a youtube-dl template
            // naming each file by title and extension.
            string ausgabe = "\"" + txtPfad.Text + "/%(title)s.%(ext)s\"";
            string url = "\"" + txtUrl.Text + "\"";

            // Anything but MP3 checked, including neither button, takes the MP4 branch.
            if (rbtbMp3.Checked)
            {
                if (cbPlaylist.Checked)
                {
                    // /k keeps the console open afterwards; with anzahl 5, items 1 to 5 are
                    // fetched, and -i continues past failing items.
                    System.Diagnostics.Process.Start("cmd.exe","/kyoutube-dl -i -x --audio-format mp3 --playlist-start 1 --playlist-end "+ anzahl + " -o "+ausgabe+" "+ url);
                }
                else
                {
                    System.Diagnostics.Process.Start("cmd.exe", "/kyoutube-dl -x --audio-format mp3 -o " + ausgabe + " "+url);
                }
            }
            else
            {
                if (cbPlaylist.Checked)
                {
                    System.Diagnostics.Process.Start("cmd.exe", "/kyoutube-dl -i --format mp4 --playlist-start 1 --playlist-end " + anzahl + " -o " + ausgabe + " " + url);
                }
                else
                {
                    System.Diagnostics.Process.Start("cmd.exe", "/kyoutube-dl --format mp4 -o " + ausgabe + " " + url);

                }
            }
        }

        private void cbPlaylist_CheckedChanged(object sender, EventArgs e)
        {
            // Shows first, then hides if unticked, so the count controls are visible exactly while
            // the box is ticked.
            txtAnzahl.Show();
            lblAnzahl.Show();
            if (!cbPlaylist.Checked)
            {
                txtAnzahl.Hide();
                lblAnzahl.Hide();
            }
        }

        private void txtUrl_TextChanged(object sender, EventArgs e)
        {

        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
    }
}
