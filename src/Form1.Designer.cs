namespace Youtube_Downloader
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblURL = new System.Windows.Forms.Label();
            this.rbtbMp3 = new System.Windows.Forms.RadioButton();
            this.rbtbMp4 = new System.Windows.Forms.RadioButton();
            this.btbDownload = new System.Windows.Forms.Button();
            this.btbAbbrechen = new System.Windows.Forms.Button();
            this.cbPlaylist = new System.Windows.Forms.CheckBox();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblPfad = new System.Windows.Forms.Label();
            this.txtPfad = new System.Windows.Forms.TextBox();
            this.lblAnzahl = new System.Windows.Forms.Label();
            this.txtAnzahl = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Font = new System.Drawing.Font("Myanmar Text", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblURL.Location = new System.Drawing.Point(42, 32);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(103, 30);
            this.lblURL.TabIndex = 0;
            this.lblURL.Text = "Video-URL:";
            // 
            // rbtbMp3
            // 
            this.rbtbMp3.AutoSize = true;
            this.rbtbMp3.Font = new System.Drawing.Font("Myanmar Text", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtbMp3.Location = new System.Drawing.Point(45, 161);
            this.rbtbMp3.Name = "rbtbMp3";
            this.rbtbMp3.Size = new System.Drawing.Size(62, 31);
            this.rbtbMp3.TabIndex = 2;
            this.rbtbMp3.TabStop = true;
            this.rbtbMp3.Text = "MP3";
            this.rbtbMp3.UseVisualStyleBackColor = true;
            this.rbtbMp3.CheckedChanged += new System.EventHandler(this.rbtbMp3_CheckedChanged);
            // 
            // rbtbMp4
            // 
            this.rbtbMp4.AutoSize = true;
            this.rbtbMp4.Font = new System.Drawing.Font("Myanmar Text", 9F);
            this.rbtbMp4.Location = new System.Drawing.Point(45, 188);
            this.rbtbMp4.Name = "rbtbMp4";
            this.rbtbMp4.Size = new System.Drawing.Size(62, 31);
            this.rbtbMp4.TabIndex = 3;
            this.rbtbMp4.TabStop = true;
            this.rbtbMp4.Text = "MP4";
            this.rbtbMp4.UseVisualStyleBackColor = true;
            this.rbtbMp4.CheckedChanged += new System.EventHandler(this.rbtbMp4_CheckedChanged);
            // 
            // btbDownload
            // 
            this.btbDownload.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btbDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btbDownload.Location = new System.Drawing.Point(42, 337);
            this.btbDownload.Name = "btbDownload";
            this.btbDownload.Size = new System.Drawing.Size(112, 38);
            this.btbDownload.TabIndex = 6;
            this.btbDownload.Text = "Download";
            this.btbDownload.UseVisualStyleBackColor = false;
            this.btbDownload.Click += new System.EventHandler(this.btbDownload_Click);
            // 
            // btbAbbrechen
            // 
            this.btbAbbrechen.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btbAbbrechen.Location = new System.Drawing.Point(223, 337);
            this.btbAbbrechen.Name = "btbAbbrechen";
            this.btbAbbrechen.Size = new System.Drawing.Size(118, 38);
            this.btbAbbrechen.TabIndex = 7;
            this.btbAbbrechen.Text = "Abbrechen";
            this.btbAbbrechen.UseVisualStyleBackColor = false;
            this.btbAbbrechen.Click += new System.EventHandler(this.btbAbbrechen_Click);
            // 
            // cbPlaylist
            // 
            this.cbPlaylist.AutoSize = true;
            this.cbPlaylist.Font = new System.Drawing.Font("Myanmar Text", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlaylist.Location = new System.Drawing.Point(45, 237);
            this.cbPlaylist.Name = "cbPlaylist";
            this.cbPlaylist.Size = new System.Drawing.Size(92, 34);
            this.cbPlaylist.TabIndex = 8;
            this.cbPlaylist.Text = "Playlist";
            this.cbPlaylist.UseVisualStyleBackColor = true;
            this.cbPlaylist.CheckedChanged += new System.EventHandler(this.cbPlaylist_CheckedChanged);
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(264, 32);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(100, 22);
            this.txtUrl.TabIndex = 9;
            this.txtUrl.TextChanged += new System.EventHandler(this.txtUrl_TextChanged);
            // 
            // lblPfad
            // 
            this.lblPfad.AutoSize = true;
            this.lblPfad.Font = new System.Drawing.Font("Myanmar Text", 10.2F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblPfad.Location = new System.Drawing.Point(42, 111);
            this.lblPfad.Name = "lblPfad";
            this.lblPfad.Size = new System.Drawing.Size(125, 30);
            this.lblPfad.TabIndex = 10;
            this.lblPfad.Text = "Speicherpfad:";
            // 
            // txtPfad
            // 
            this.txtPfad.Location = new System.Drawing.Point(264, 111);
            this.txtPfad.Name = "txtPfad";
            this.txtPfad.Size = new System.Drawing.Size(100, 22);
            this.txtPfad.TabIndex = 11;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.AutoSize = true;
            this.lblAnzahl.Font = new System.Drawing.Font("Myanmar Text", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzahl.Location = new System.Drawing.Point(39, 278);
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Size = new System.Drawing.Size(216, 27);
            this.lblAnzahl.TabIndex = 12;
            this.lblAnzahl.Text = "Wieviele Videos downloaden:";
            this.lblAnzahl.Visible = false;
            // 
            // txtAnzahl
            // 
            this.txtAnzahl.Location = new System.Drawing.Point(264, 273);
            this.txtAnzahl.Name = "txtAnzahl";
            this.txtAnzahl.Size = new System.Drawing.Size(100, 22);
            this.txtAnzahl.TabIndex = 13;
            this.txtAnzahl.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 407);
            this.Controls.Add(this.txtAnzahl);
            this.Controls.Add(this.lblAnzahl);
            this.Controls.Add(this.txtPfad);
            this.Controls.Add(this.lblPfad);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.cbPlaylist);
            this.Controls.Add(this.btbAbbrechen);
            this.Controls.Add(this.btbDownload);
            this.Controls.Add(this.rbtbMp4);
            this.Controls.Add(this.rbtbMp3);
            this.Controls.Add(this.lblURL);
            this.Name = "Form1";
            this.Text = "Youtube Downloader";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblURL;
        private System.Windows.Forms.RadioButton rbtbMp3;
        private System.Windows.Forms.RadioButton rbtbMp4;
        private System.Windows.Forms.Button btbDownload;
        private System.Windows.Forms.Button btbAbbrechen;
        private System.Windows.Forms.CheckBox cbPlaylist;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblPfad;
        private System.Windows.Forms.TextBox txtPfad;
        private System.Windows.Forms.Label lblAnzahl;
        private System.Windows.Forms.TextBox txtAnzahl;
    }
}
