using backup25.Properties;

namespace backup25
{
    partial class Frm_Start
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox GrpboxSicherungsart;
        private System.Windows.Forms.RadioButton RadioButtonTeil;
        private System.Windows.Forms.RadioButton RadioButtonVoll;
        private System.Windows.Forms.DateTimePicker DtpBackupzeitpunkt;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox ChkDatumswahlAktiv;
        private System.Windows.Forms.CheckBox ChkArchivbitRuecksetzen;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sicherungStartenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionPrüfenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenNeuLadenToolStripMenuItem;
        private System.Windows.Forms.Label LblAnzahlEintraegeZiel;
        private System.Windows.Forms.DataGridView DataGridZieldateien;
        private System.Windows.Forms.TextBox TxtZielpfad;
        private System.Windows.Forms.Button BtnZielpfadwahl;
        private System.Windows.Forms.Label LblZielpfad;
        private System.Windows.Forms.Button BtnKopierenAbbrechen;
        private System.Windows.Forms.Button BtnProtokollExport;
        private System.Windows.Forms.Button BtnQuellpfadwahl1Loeschen;
        private System.Windows.Forms.Button BtnQuellpfadwahl2Loeschen;
        private System.Windows.Forms.Button BtnQuellpfadwahl3Loeschen;
        private System.Windows.Forms.Button BtnQuellpfadwahl4Loeschen;
        private System.Windows.Forms.Button BtnQuellpfadwahl5Loeschen;
        private System.Windows.Forms.Button BtnQuellpfadwahl5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtQuellpfad5;
        private System.Windows.Forms.TextBox TxtQuellpfad4;
        private System.Windows.Forms.TextBox TxtQuellpfad3;
        private System.Windows.Forms.TextBox TxtQuellpfad2;
        private System.Windows.Forms.TextBox TxtQuellpfad;
        private System.Windows.Forms.Button BtnQuellpfadwahl4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button BtnQuellpfadwahl3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button BtnQuellpfadwahl2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnIniLoeschen;
        private System.Windows.Forms.Label LblAnzahlEintraege;
        private System.Windows.Forms.Label LblAnzahlQuelle;
        private System.Windows.Forms.CheckBox ChkAktualisieren;
        private System.Windows.Forms.Button BtnIniSichern;
        private System.Windows.Forms.Button BtnQuellpfadwahl;
        private System.Windows.Forms.Button BtnInhalteSammeln;
        private System.Windows.Forms.ComboBox CbxGespeicherteQuellen;
        private System.Windows.Forms.Label LblKopierinfos;
        private System.Windows.Forms.DataGridView DataGridQuelldateien;
        private System.Windows.Forms.Label LblQuellpfad;
        private System.Windows.Forms.Button BtnBackupStarten;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RichTextBox TxtProtokollRtf;
        private System.Windows.Forms.Label LblMenuezeilenInfo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Start));
            this.GrpboxSicherungsart = new System.Windows.Forms.GroupBox();
            this.ChkArchivbitRuecksetzen = new System.Windows.Forms.CheckBox();
            this.ChkDatumswahlAktiv = new System.Windows.Forms.CheckBox();
            this.RadioButtonTeil = new System.Windows.Forms.RadioButton();
            this.DtpBackupzeitpunkt = new System.Windows.Forms.DateTimePicker();
            this.RadioButtonVoll = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionPrüfenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sicherungStartenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenNeuLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LblAnzahlEintraegeZiel = new System.Windows.Forms.Label();
            this.DataGridZieldateien = new System.Windows.Forms.DataGridView();
            this.TxtZielpfad = new System.Windows.Forms.TextBox();
            this.BtnZielpfadwahl = new System.Windows.Forms.Button();
            this.LblZielpfad = new System.Windows.Forms.Label();
            this.TxtProtokollRtf = new System.Windows.Forms.RichTextBox();
            this.BtnProtokollExport = new System.Windows.Forms.Button();
            this.BtnKopierenAbbrechen = new System.Windows.Forms.Button();
            this.BtnQuellpfadwahl1Loeschen = new System.Windows.Forms.Button();
            this.BtnQuellpfadwahl2Loeschen = new System.Windows.Forms.Button();
            this.BtnQuellpfadwahl3Loeschen = new System.Windows.Forms.Button();
            this.BtnQuellpfadwahl4Loeschen = new System.Windows.Forms.Button();
            this.BtnQuellpfadwahl5Loeschen = new System.Windows.Forms.Button();
            this.BtnQuellpfadwahl5 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtQuellpfad5 = new System.Windows.Forms.TextBox();
            this.TxtQuellpfad4 = new System.Windows.Forms.TextBox();
            this.TxtQuellpfad3 = new System.Windows.Forms.TextBox();
            this.TxtQuellpfad2 = new System.Windows.Forms.TextBox();
            this.TxtQuellpfad = new System.Windows.Forms.TextBox();
            this.BtnQuellpfadwahl4 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.BtnQuellpfadwahl3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.BtnQuellpfadwahl2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnIniLoeschen = new System.Windows.Forms.Button();
            this.LblAnzahlQuelle = new System.Windows.Forms.Label();
            this.ChkAktualisieren = new System.Windows.Forms.CheckBox();
            this.BtnIniSichern = new System.Windows.Forms.Button();
            this.BtnQuellpfadwahl = new System.Windows.Forms.Button();
            this.BtnInhalteSammeln = new System.Windows.Forms.Button();
            this.CbxGespeicherteQuellen = new System.Windows.Forms.ComboBox();
            this.DataGridQuelldateien = new System.Windows.Forms.DataGridView();
            this.LblQuellpfad = new System.Windows.Forms.Label();
            this.LblAnzahlEintraege = new System.Windows.Forms.Label();
            this.BtnBackupStarten = new System.Windows.Forms.Button();
            this.LblKopierinfos = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.LblMenuezeilenInfo = new System.Windows.Forms.Label();
            this.GrpboxSicherungsart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridZieldateien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridQuelldateien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpboxSicherungsart
            // 
            this.GrpboxSicherungsart.BackColor = System.Drawing.Color.Transparent;
            this.GrpboxSicherungsart.Controls.Add(this.ChkArchivbitRuecksetzen);
            this.GrpboxSicherungsart.Controls.Add(this.ChkDatumswahlAktiv);
            this.GrpboxSicherungsart.Controls.Add(this.RadioButtonTeil);
            this.GrpboxSicherungsart.Controls.Add(this.DtpBackupzeitpunkt);
            this.GrpboxSicherungsart.Controls.Add(this.RadioButtonVoll);
            this.GrpboxSicherungsart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.GrpboxSicherungsart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpboxSicherungsart.Location = new System.Drawing.Point(122, 27);
            this.GrpboxSicherungsart.Name = "GrpboxSicherungsart";
            this.GrpboxSicherungsart.Size = new System.Drawing.Size(536, 109);
            this.GrpboxSicherungsart.TabIndex = 21;
            this.GrpboxSicherungsart.TabStop = false;
            this.GrpboxSicherungsart.Text = "Sicherungs-Art...";
            // 
            // ChkArchivbitRuecksetzen
            // 
            this.ChkArchivbitRuecksetzen.AutoSize = true;
            this.ChkArchivbitRuecksetzen.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ChkArchivbitRuecksetzen.Checked = true;
            this.ChkArchivbitRuecksetzen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkArchivbitRuecksetzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkArchivbitRuecksetzen.Location = new System.Drawing.Point(6, 70);
            this.ChkArchivbitRuecksetzen.Name = "ChkArchivbitRuecksetzen";
            this.ChkArchivbitRuecksetzen.Size = new System.Drawing.Size(155, 36);
            this.ChkArchivbitRuecksetzen.TabIndex = 26;
            this.ChkArchivbitRuecksetzen.Text = "Dateien als gesichert \r\nkennzeichnen";
            this.ChkArchivbitRuecksetzen.UseVisualStyleBackColor = true;
            this.ChkArchivbitRuecksetzen.CheckedChanged += new System.EventHandler(this.ChkArchivbitRuecksetzen_CheckedChanged);
            // 
            // ChkDatumswahlAktiv
            // 
            this.ChkDatumswahlAktiv.AutoSize = true;
            this.ChkDatumswahlAktiv.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ChkDatumswahlAktiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkDatumswahlAktiv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkDatumswahlAktiv.Location = new System.Drawing.Point(173, 70);
            this.ChkDatumswahlAktiv.Name = "ChkDatumswahlAktiv";
            this.ChkDatumswahlAktiv.Size = new System.Drawing.Size(199, 20);
            this.ChkDatumswahlAktiv.TabIndex = 25;
            this.ChkDatumswahlAktiv.Text = "Änderungsdatum später als...";
            this.ChkDatumswahlAktiv.UseVisualStyleBackColor = true;
            this.ChkDatumswahlAktiv.CheckedChanged += new System.EventHandler(this.ChkDatumswahlAktiv_CheckedChanged);
            // 
            // RadioButtonTeil
            // 
            this.RadioButtonTeil.AutoSize = true;
            this.RadioButtonTeil.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.RadioButtonTeil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RadioButtonTeil.Location = new System.Drawing.Point(173, 21);
            this.RadioButtonTeil.Name = "RadioButtonTeil";
            this.RadioButtonTeil.Size = new System.Drawing.Size(262, 36);
            this.RadioButtonTeil.TabIndex = 1;
            this.RadioButtonTeil.Text = "Teil-Sicherung\r\n(Neue und geänderte Dateien kopieren)";
            this.RadioButtonTeil.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.RadioButtonTeil.UseVisualStyleBackColor = true;
            this.RadioButtonTeil.CheckedChanged += new System.EventHandler(this.RadioButtonTeil_CheckedChanged);
            // 
            // DtpBackupzeitpunkt
            // 
            this.DtpBackupzeitpunkt.CustomFormat = "";
            this.DtpBackupzeitpunkt.Enabled = false;
            this.DtpBackupzeitpunkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtpBackupzeitpunkt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtpBackupzeitpunkt.Location = new System.Drawing.Point(378, 70);
            this.DtpBackupzeitpunkt.Name = "DtpBackupzeitpunkt";
            this.DtpBackupzeitpunkt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DtpBackupzeitpunkt.Size = new System.Drawing.Size(147, 22);
            this.DtpBackupzeitpunkt.TabIndex = 23;
            this.DtpBackupzeitpunkt.Value = new System.DateTime(2024, 10, 1, 0, 0, 0, 0);
            this.DtpBackupzeitpunkt.ValueChanged += new System.EventHandler(this.DtpBackupzeitpunkt_ValueChanged);
            // 
            // RadioButtonVoll
            // 
            this.RadioButtonVoll.AutoSize = true;
            this.RadioButtonVoll.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.RadioButtonVoll.Checked = true;
            this.RadioButtonVoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.RadioButtonVoll.Location = new System.Drawing.Point(6, 21);
            this.RadioButtonVoll.Name = "RadioButtonVoll";
            this.RadioButtonVoll.Size = new System.Drawing.Size(161, 36);
            this.RadioButtonVoll.TabIndex = 0;
            this.RadioButtonVoll.TabStop = true;
            this.RadioButtonVoll.Text = "Voll-Sicherung\r\n(alle Dateien kopieren)";
            this.RadioButtonVoll.UseVisualStyleBackColor = true;
            this.RadioButtonVoll.CheckedChanged += new System.EventHandler(this.RadioButtonVoll_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(6, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 109);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.aktionToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(934, 24);
            this.menuStrip1.TabIndex = 30;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem,
            this.versionPrüfenToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.infoToolStripMenuItem.Text = "&Info...";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // versionPrüfenToolStripMenuItem
            // 
            this.versionPrüfenToolStripMenuItem.Name = "versionPrüfenToolStripMenuItem";
            this.versionPrüfenToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.versionPrüfenToolStripMenuItem.Text = "&Version prüfen...";
            this.versionPrüfenToolStripMenuItem.Click += new System.EventHandler(this.versionPrüfenToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.beendenToolStripMenuItem.Text = "&Beenden...";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // aktionToolStripMenuItem
            // 
            this.aktionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sicherungStartenToolStripMenuItem,
            this.datenNeuLadenToolStripMenuItem});
            this.aktionToolStripMenuItem.Name = "aktionToolStripMenuItem";
            this.aktionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.aktionToolStripMenuItem.Text = "&Aktion";
            // 
            // sicherungStartenToolStripMenuItem
            // 
            this.sicherungStartenToolStripMenuItem.Name = "sicherungStartenToolStripMenuItem";
            this.sicherungStartenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.sicherungStartenToolStripMenuItem.Text = "Sicherung &starten...";
            this.sicherungStartenToolStripMenuItem.Click += new System.EventHandler(this.sicherungStartenToolStripMenuItem_Click);
            // 
            // datenNeuLadenToolStripMenuItem
            // 
            this.datenNeuLadenToolStripMenuItem.Name = "datenNeuLadenToolStripMenuItem";
            this.datenNeuLadenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.datenNeuLadenToolStripMenuItem.Text = "&Daten neu laden";
            this.datenNeuLadenToolStripMenuItem.Click += new System.EventHandler(this.datenNeuLadenToolStripMenuItem_Click);
            // 
            // LblAnzahlEintraegeZiel
            // 
            this.LblAnzahlEintraegeZiel.AutoSize = true;
            this.LblAnzahlEintraegeZiel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnzahlEintraegeZiel.ForeColor = System.Drawing.Color.Black;
            this.LblAnzahlEintraegeZiel.Location = new System.Drawing.Point(652, 86);
            this.LblAnzahlEintraegeZiel.Name = "LblAnzahlEintraegeZiel";
            this.LblAnzahlEintraegeZiel.Size = new System.Drawing.Size(182, 13);
            this.LblAnzahlEintraegeZiel.TabIndex = 29;
            this.LblAnzahlEintraegeZiel.Text = "vorhandene Unter-Ordner im Zielpfad";
            this.LblAnzahlEintraegeZiel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DataGridZieldateien
            // 
            this.DataGridZieldateien.AllowUserToAddRows = false;
            this.DataGridZieldateien.AllowUserToDeleteRows = false;
            this.DataGridZieldateien.AllowUserToResizeColumns = false;
            this.DataGridZieldateien.AllowUserToResizeRows = false;
            this.DataGridZieldateien.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridZieldateien.BackgroundColor = System.Drawing.Color.White;
            this.DataGridZieldateien.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridZieldateien.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DataGridZieldateien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridZieldateien.ColumnHeadersVisible = false;
            this.DataGridZieldateien.Location = new System.Drawing.Point(655, 102);
            this.DataGridZieldateien.MultiSelect = false;
            this.DataGridZieldateien.Name = "DataGridZieldateien";
            this.DataGridZieldateien.ReadOnly = true;
            this.DataGridZieldateien.RowHeadersVisible = false;
            this.DataGridZieldateien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DataGridZieldateien.Size = new System.Drawing.Size(242, 123);
            this.DataGridZieldateien.TabIndex = 28;
            // 
            // TxtZielpfad
            // 
            this.TxtZielpfad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtZielpfad.BackColor = System.Drawing.Color.White;
            this.TxtZielpfad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtZielpfad.Enabled = false;
            this.TxtZielpfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtZielpfad.ForeColor = System.Drawing.Color.Olive;
            this.TxtZielpfad.Location = new System.Drawing.Point(655, 53);
            this.TxtZielpfad.Margin = new System.Windows.Forms.Padding(0);
            this.TxtZielpfad.MaximumSize = new System.Drawing.Size(600, 0);
            this.TxtZielpfad.Name = "TxtZielpfad";
            this.TxtZielpfad.Size = new System.Drawing.Size(244, 19);
            this.TxtZielpfad.TabIndex = 25;
            // 
            // BtnZielpfadwahl
            // 
            this.BtnZielpfadwahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnZielpfadwahl.ForeColor = System.Drawing.Color.Green;
            this.BtnZielpfadwahl.Location = new System.Drawing.Point(862, 30);
            this.BtnZielpfadwahl.Name = "BtnZielpfadwahl";
            this.BtnZielpfadwahl.Size = new System.Drawing.Size(35, 23);
            this.BtnZielpfadwahl.TabIndex = 27;
            this.BtnZielpfadwahl.Text = "...";
            this.BtnZielpfadwahl.UseVisualStyleBackColor = true;
            this.BtnZielpfadwahl.Click += new System.EventHandler(this.BtnZielpfadwahl_Click);
            // 
            // LblZielpfad
            // 
            this.LblZielpfad.AutoSize = true;
            this.LblZielpfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblZielpfad.ForeColor = System.Drawing.Color.Black;
            this.LblZielpfad.Location = new System.Drawing.Point(652, 27);
            this.LblZielpfad.Name = "LblZielpfad";
            this.LblZielpfad.Size = new System.Drawing.Size(200, 16);
            this.LblZielpfad.TabIndex = 26;
            this.LblZielpfad.Text = "Ziel-Pfad (Ordner oder Laufwerk)";
            this.LblZielpfad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtProtokollRtf
            // 
            this.TxtProtokollRtf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtProtokollRtf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtProtokollRtf.Location = new System.Drawing.Point(-1, -3);
            this.TxtProtokollRtf.Name = "TxtProtokollRtf";
            this.TxtProtokollRtf.Size = new System.Drawing.Size(783, 34);
            this.TxtProtokollRtf.TabIndex = 34;
            this.TxtProtokollRtf.Text = "";
            // 
            // BtnProtokollExport
            // 
            this.BtnProtokollExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnProtokollExport.Enabled = false;
            this.BtnProtokollExport.Location = new System.Drawing.Point(784, 3);
            this.BtnProtokollExport.Name = "BtnProtokollExport";
            this.BtnProtokollExport.Size = new System.Drawing.Size(121, 28);
            this.BtnProtokollExport.TabIndex = 33;
            this.BtnProtokollExport.Text = "Protokoll speichern...";
            this.BtnProtokollExport.UseVisualStyleBackColor = true;
            this.BtnProtokollExport.Click += new System.EventHandler(this.BtnProtokollExport_Click);
            // 
            // BtnKopierenAbbrechen
            // 
            this.BtnKopierenAbbrechen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnKopierenAbbrechen.Location = new System.Drawing.Point(741, 102);
            this.BtnKopierenAbbrechen.Name = "BtnKopierenAbbrechen";
            this.BtnKopierenAbbrechen.Size = new System.Drawing.Size(161, 34);
            this.BtnKopierenAbbrechen.TabIndex = 36;
            this.BtnKopierenAbbrechen.TabStop = false;
            this.BtnKopierenAbbrechen.Text = "abbrechen";
            this.BtnKopierenAbbrechen.UseVisualStyleBackColor = true;
            this.BtnKopierenAbbrechen.Visible = false;
            this.BtnKopierenAbbrechen.Click += new System.EventHandler(this.BtnKopierenAbbrechen_Click);
            // 
            // BtnQuellpfadwahl1Loeschen
            // 
            this.BtnQuellpfadwahl1Loeschen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnQuellpfadwahl1Loeschen.Location = new System.Drawing.Point(597, 86);
            this.BtnQuellpfadwahl1Loeschen.Name = "BtnQuellpfadwahl1Loeschen";
            this.BtnQuellpfadwahl1Loeschen.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl1Loeschen.TabIndex = 58;
            this.BtnQuellpfadwahl1Loeschen.Text = "x";
            this.BtnQuellpfadwahl1Loeschen.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl1Loeschen.Click += new System.EventHandler(this.BtnQuellpfadwahl1Loeschen_Click);
            // 
            // BtnQuellpfadwahl2Loeschen
            // 
            this.BtnQuellpfadwahl2Loeschen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnQuellpfadwahl2Loeschen.Location = new System.Drawing.Point(597, 115);
            this.BtnQuellpfadwahl2Loeschen.Name = "BtnQuellpfadwahl2Loeschen";
            this.BtnQuellpfadwahl2Loeschen.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl2Loeschen.TabIndex = 57;
            this.BtnQuellpfadwahl2Loeschen.Text = "x";
            this.BtnQuellpfadwahl2Loeschen.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl2Loeschen.Click += new System.EventHandler(this.BtnQuellpfadwahl2Loeschen_Click);
            // 
            // BtnQuellpfadwahl3Loeschen
            // 
            this.BtnQuellpfadwahl3Loeschen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnQuellpfadwahl3Loeschen.Location = new System.Drawing.Point(597, 144);
            this.BtnQuellpfadwahl3Loeschen.Name = "BtnQuellpfadwahl3Loeschen";
            this.BtnQuellpfadwahl3Loeschen.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl3Loeschen.TabIndex = 56;
            this.BtnQuellpfadwahl3Loeschen.Text = "x";
            this.BtnQuellpfadwahl3Loeschen.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl3Loeschen.Click += new System.EventHandler(this.BtnQuellpfadwahl3Loeschen_Click);
            // 
            // BtnQuellpfadwahl4Loeschen
            // 
            this.BtnQuellpfadwahl4Loeschen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnQuellpfadwahl4Loeschen.Location = new System.Drawing.Point(597, 173);
            this.BtnQuellpfadwahl4Loeschen.Name = "BtnQuellpfadwahl4Loeschen";
            this.BtnQuellpfadwahl4Loeschen.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl4Loeschen.TabIndex = 55;
            this.BtnQuellpfadwahl4Loeschen.Text = "x";
            this.BtnQuellpfadwahl4Loeschen.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl4Loeschen.Click += new System.EventHandler(this.BtnQuellpfadwahl4Loeschen_Click);
            // 
            // BtnQuellpfadwahl5Loeschen
            // 
            this.BtnQuellpfadwahl5Loeschen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnQuellpfadwahl5Loeschen.Location = new System.Drawing.Point(597, 202);
            this.BtnQuellpfadwahl5Loeschen.Name = "BtnQuellpfadwahl5Loeschen";
            this.BtnQuellpfadwahl5Loeschen.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl5Loeschen.TabIndex = 54;
            this.BtnQuellpfadwahl5Loeschen.Text = "x";
            this.BtnQuellpfadwahl5Loeschen.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl5Loeschen.Click += new System.EventHandler(this.BtnQuellpfadwahl5Loeschen_Click);
            // 
            // BtnQuellpfadwahl5
            // 
            this.BtnQuellpfadwahl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnQuellpfadwahl5.ForeColor = System.Drawing.Color.Green;
            this.BtnQuellpfadwahl5.Location = new System.Drawing.Point(560, 202);
            this.BtnQuellpfadwahl5.Name = "BtnQuellpfadwahl5";
            this.BtnQuellpfadwahl5.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl5.TabIndex = 53;
            this.BtnQuellpfadwahl5.Text = "...";
            this.BtnQuellpfadwahl5.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl5.Click += new System.EventHandler(this.BtnQuellpfadwahl5_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Location = new System.Drawing.Point(113, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 16);
            this.label7.TabIndex = 52;
            this.label7.Text = "5";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtQuellpfad5
            // 
            this.TxtQuellpfad5.BackColor = System.Drawing.Color.White;
            this.TxtQuellpfad5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtQuellpfad5.Enabled = false;
            this.TxtQuellpfad5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQuellpfad5.ForeColor = System.Drawing.Color.Green;
            this.TxtQuellpfad5.Location = new System.Drawing.Point(144, 204);
            this.TxtQuellpfad5.Name = "TxtQuellpfad5";
            this.TxtQuellpfad5.Size = new System.Drawing.Size(403, 19);
            this.TxtQuellpfad5.TabIndex = 51;
            // 
            // TxtQuellpfad4
            // 
            this.TxtQuellpfad4.BackColor = System.Drawing.Color.White;
            this.TxtQuellpfad4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtQuellpfad4.Enabled = false;
            this.TxtQuellpfad4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQuellpfad4.ForeColor = System.Drawing.Color.Green;
            this.TxtQuellpfad4.Location = new System.Drawing.Point(144, 175);
            this.TxtQuellpfad4.Name = "TxtQuellpfad4";
            this.TxtQuellpfad4.Size = new System.Drawing.Size(403, 19);
            this.TxtQuellpfad4.TabIndex = 48;
            // 
            // TxtQuellpfad3
            // 
            this.TxtQuellpfad3.BackColor = System.Drawing.Color.White;
            this.TxtQuellpfad3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtQuellpfad3.Enabled = false;
            this.TxtQuellpfad3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQuellpfad3.ForeColor = System.Drawing.Color.Green;
            this.TxtQuellpfad3.Location = new System.Drawing.Point(144, 146);
            this.TxtQuellpfad3.Name = "TxtQuellpfad3";
            this.TxtQuellpfad3.Size = new System.Drawing.Size(403, 19);
            this.TxtQuellpfad3.TabIndex = 45;
            // 
            // TxtQuellpfad2
            // 
            this.TxtQuellpfad2.BackColor = System.Drawing.Color.White;
            this.TxtQuellpfad2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtQuellpfad2.Enabled = false;
            this.TxtQuellpfad2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQuellpfad2.ForeColor = System.Drawing.Color.Green;
            this.TxtQuellpfad2.Location = new System.Drawing.Point(144, 117);
            this.TxtQuellpfad2.Name = "TxtQuellpfad2";
            this.TxtQuellpfad2.Size = new System.Drawing.Size(403, 19);
            this.TxtQuellpfad2.TabIndex = 42;
            // 
            // TxtQuellpfad
            // 
            this.TxtQuellpfad.BackColor = System.Drawing.Color.White;
            this.TxtQuellpfad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtQuellpfad.Enabled = false;
            this.TxtQuellpfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQuellpfad.ForeColor = System.Drawing.Color.Green;
            this.TxtQuellpfad.Location = new System.Drawing.Point(144, 88);
            this.TxtQuellpfad.Name = "TxtQuellpfad";
            this.TxtQuellpfad.Size = new System.Drawing.Size(403, 19);
            this.TxtQuellpfad.TabIndex = 6;
            // 
            // BtnQuellpfadwahl4
            // 
            this.BtnQuellpfadwahl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnQuellpfadwahl4.ForeColor = System.Drawing.Color.Green;
            this.BtnQuellpfadwahl4.Location = new System.Drawing.Point(560, 173);
            this.BtnQuellpfadwahl4.Name = "BtnQuellpfadwahl4";
            this.BtnQuellpfadwahl4.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl4.TabIndex = 50;
            this.BtnQuellpfadwahl4.Text = "...";
            this.BtnQuellpfadwahl4.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl4.Click += new System.EventHandler(this.BtnQuellpfadwahl4_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Green;
            this.label6.Location = new System.Drawing.Point(113, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 16);
            this.label6.TabIndex = 49;
            this.label6.Text = "4";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnQuellpfadwahl3
            // 
            this.BtnQuellpfadwahl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnQuellpfadwahl3.ForeColor = System.Drawing.Color.Green;
            this.BtnQuellpfadwahl3.Location = new System.Drawing.Point(560, 144);
            this.BtnQuellpfadwahl3.Name = "BtnQuellpfadwahl3";
            this.BtnQuellpfadwahl3.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl3.TabIndex = 47;
            this.BtnQuellpfadwahl3.Text = "...";
            this.BtnQuellpfadwahl3.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl3.Click += new System.EventHandler(this.BtnQuellpfadwahl3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Green;
            this.label5.Location = new System.Drawing.Point(113, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 16);
            this.label5.TabIndex = 46;
            this.label5.Text = "3";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnQuellpfadwahl2
            // 
            this.BtnQuellpfadwahl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnQuellpfadwahl2.ForeColor = System.Drawing.Color.Green;
            this.BtnQuellpfadwahl2.Location = new System.Drawing.Point(560, 115);
            this.BtnQuellpfadwahl2.Name = "BtnQuellpfadwahl2";
            this.BtnQuellpfadwahl2.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl2.TabIndex = 44;
            this.BtnQuellpfadwahl2.Text = "...";
            this.BtnQuellpfadwahl2.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl2.Click += new System.EventHandler(this.BtnQuellpfadwahl2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(113, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 16);
            this.label4.TabIndex = 43;
            this.label4.Text = "2";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(145, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 26);
            this.label3.TabIndex = 41;
            this.label3.Text = "-- Auswahl von gespeicherten Zusammenstellungen\r\n-- Neue Auswahl Speichern durch EIn" +
    "gabe einer Bezeichnung";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(18, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 32);
            this.label1.TabIndex = 39;
            this.label1.Text = "Zusammenstellung\r\nvon Quell-Pfaden...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnIniLoeschen
            // 
            this.BtnIniLoeschen.Location = new System.Drawing.Point(555, 46);
            this.BtnIniLoeschen.Name = "BtnIniLoeschen";
            this.BtnIniLoeschen.Size = new System.Drawing.Size(75, 28);
            this.BtnIniLoeschen.TabIndex = 38;
            this.BtnIniLoeschen.Text = "löschen";
            this.BtnIniLoeschen.UseVisualStyleBackColor = true;
            this.BtnIniLoeschen.Click += new System.EventHandler(this.BtnIniLoeschen_Click);
            // 
            // LblAnzahlQuelle
            // 
            this.LblAnzahlQuelle.AutoSize = true;
            this.LblAnzahlQuelle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.LblAnzahlQuelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnzahlQuelle.ForeColor = System.Drawing.Color.Brown;
            this.LblAnzahlQuelle.Location = new System.Drawing.Point(18, 250);
            this.LblAnzahlQuelle.Name = "LblAnzahlQuelle";
            this.LblAnzahlQuelle.Size = new System.Drawing.Size(14, 16);
            this.LblAnzahlQuelle.TabIndex = 26;
            this.LblAnzahlQuelle.Text = "0";
            this.LblAnzahlQuelle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.LblAnzahlQuelle.Visible = false;
            // 
            // ChkAktualisieren
            // 
            this.ChkAktualisieren.AutoSize = true;
            this.ChkAktualisieren.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ChkAktualisieren.Checked = true;
            this.ChkAktualisieren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkAktualisieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAktualisieren.Location = new System.Drawing.Point(148, 241);
            this.ChkAktualisieren.Name = "ChkAktualisieren";
            this.ChkAktualisieren.Size = new System.Drawing.Size(205, 20);
            this.ChkAktualisieren.TabIndex = 32;
            this.ChkAktualisieren.Text = "Datei-Liste sofort aktualisieren\r\n";
            this.ChkAktualisieren.UseVisualStyleBackColor = true;
            this.ChkAktualisieren.CheckedChanged += new System.EventHandler(this.ChkAktualisieren_CheckedChanged);
            // 
            // BtnIniSichern
            // 
            this.BtnIniSichern.Location = new System.Drawing.Point(555, 15);
            this.BtnIniSichern.Name = "BtnIniSichern";
            this.BtnIniSichern.Size = new System.Drawing.Size(75, 28);
            this.BtnIniSichern.TabIndex = 36;
            this.BtnIniSichern.Text = "speichern";
            this.BtnIniSichern.UseVisualStyleBackColor = true;
            this.BtnIniSichern.Click += new System.EventHandler(this.BtnIniSichern_Click);
            // 
            // BtnQuellpfadwahl
            // 
            this.BtnQuellpfadwahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnQuellpfadwahl.ForeColor = System.Drawing.Color.Green;
            this.BtnQuellpfadwahl.Location = new System.Drawing.Point(560, 86);
            this.BtnQuellpfadwahl.Name = "BtnQuellpfadwahl";
            this.BtnQuellpfadwahl.Size = new System.Drawing.Size(30, 23);
            this.BtnQuellpfadwahl.TabIndex = 10;
            this.BtnQuellpfadwahl.Text = "...";
            this.BtnQuellpfadwahl.UseVisualStyleBackColor = true;
            this.BtnQuellpfadwahl.Click += new System.EventHandler(this.BtnQuellpfadwahl_Click);
            // 
            // BtnInhalteSammeln
            // 
            this.BtnInhalteSammeln.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnInhalteSammeln.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnInhalteSammeln.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnInhalteSammeln.Location = new System.Drawing.Point(377, 238);
            this.BtnInhalteSammeln.Name = "BtnInhalteSammeln";
            this.BtnInhalteSammeln.Size = new System.Drawing.Size(170, 25);
            this.BtnInhalteSammeln.TabIndex = 6;
            this.BtnInhalteSammeln.Text = "manuell aktualisieren";
            this.BtnInhalteSammeln.UseVisualStyleBackColor = true;
            this.BtnInhalteSammeln.Click += new System.EventHandler(this.BtnInhalteSammeln_Click);
            // 
            // CbxGespeicherteQuellen
            // 
            this.CbxGespeicherteQuellen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbxGespeicherteQuellen.FormattingEnabled = true;
            this.CbxGespeicherteQuellen.Location = new System.Drawing.Point(144, 11);
            this.CbxGespeicherteQuellen.Name = "CbxGespeicherteQuellen";
            this.CbxGespeicherteQuellen.Size = new System.Drawing.Size(406, 32);
            this.CbxGespeicherteQuellen.TabIndex = 35;
            this.CbxGespeicherteQuellen.SelectedIndexChanged += new System.EventHandler(this.CbxGespeicherteQuellen_SelectedIndexChanged);
            // 
            // DataGridQuelldateien
            // 
            this.DataGridQuelldateien.AllowUserToAddRows = false;
            this.DataGridQuelldateien.AllowUserToDeleteRows = false;
            this.DataGridQuelldateien.AllowUserToResizeColumns = false;
            this.DataGridQuelldateien.AllowUserToResizeRows = false;
            this.DataGridQuelldateien.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridQuelldateien.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DataGridQuelldateien.Location = new System.Drawing.Point(5, 269);
            this.DataGridQuelldateien.MultiSelect = false;
            this.DataGridQuelldateien.Name = "DataGridQuelldateien";
            this.DataGridQuelldateien.ReadOnly = true;
            this.DataGridQuelldateien.RowHeadersVisible = false;
            this.DataGridQuelldateien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridQuelldateien.Size = new System.Drawing.Size(900, 76);
            this.DataGridQuelldateien.TabIndex = 20;
            // 
            // LblQuellpfad
            // 
            this.LblQuellpfad.AutoSize = true;
            this.LblQuellpfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblQuellpfad.ForeColor = System.Drawing.Color.Green;
            this.LblQuellpfad.Location = new System.Drawing.Point(47, 88);
            this.LblQuellpfad.Name = "LblQuellpfad";
            this.LblQuellpfad.Size = new System.Drawing.Size(80, 16);
            this.LblQuellpfad.TabIndex = 7;
            this.LblQuellpfad.Text = "Quell-Pfad 1";
            this.LblQuellpfad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblAnzahlEintraege
            // 
            this.LblAnzahlEintraege.AutoSize = true;
            this.LblAnzahlEintraege.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.LblAnzahlEintraege.Location = new System.Drawing.Point(125, 139);
            this.LblAnzahlEintraege.Name = "LblAnzahlEintraege";
            this.LblAnzahlEintraege.Size = new System.Drawing.Size(307, 16);
            this.LblAnzahlEintraege.TabIndex = 12;
            this.LblAnzahlEintraege.Text = "bitte einen oder mehrere Quell-Ordner auswählen...";
            this.LblAnzahlEintraege.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnBackupStarten
            // 
            this.BtnBackupStarten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnBackupStarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBackupStarten.ForeColor = System.Drawing.Color.Black;
            this.BtnBackupStarten.Image = ((System.Drawing.Image)(resources.GetObject("BtnBackupStarten.Image")));
            this.BtnBackupStarten.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnBackupStarten.Location = new System.Drawing.Point(741, 37);
            this.BtnBackupStarten.Name = "BtnBackupStarten";
            this.BtnBackupStarten.Size = new System.Drawing.Size(161, 59);
            this.BtnBackupStarten.TabIndex = 59;
            this.BtnBackupStarten.Text = "Sicherung \r\nstarten...";
            this.BtnBackupStarten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBackupStarten.UseVisualStyleBackColor = true;
            this.BtnBackupStarten.Click += new System.EventHandler(this.BtnBackupStarten_Click);
            // 
            // LblKopierinfos
            // 
            this.LblKopierinfos.AutoSize = true;
            this.LblKopierinfos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblKopierinfos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LblKopierinfos.Location = new System.Drawing.Point(743, 139);
            this.LblKopierinfos.Name = "LblKopierinfos";
            this.LblKopierinfos.Size = new System.Drawing.Size(108, 16);
            this.LblKopierinfos.TabIndex = 27;
            this.LblKopierinfos.Text = "0 Dateien kopiert";
            this.LblKopierinfos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblKopierinfos.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.Color.Silver;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.Location = new System.Drawing.Point(12, 158);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl1Loeschen);
            this.splitContainer1.Panel1.Controls.Add(this.DataGridZieldateien);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl2Loeschen);
            this.splitContainer1.Panel1.Controls.Add(this.LblQuellpfad);
            this.splitContainer1.Panel1.Controls.Add(this.LblAnzahlEintraegeZiel);
            this.splitContainer1.Panel1.Controls.Add(this.DataGridQuelldateien);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl3Loeschen);
            this.splitContainer1.Panel1.Controls.Add(this.CbxGespeicherteQuellen);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl4Loeschen);
            this.splitContainer1.Panel1.Controls.Add(this.BtnInhalteSammeln);
            this.splitContainer1.Panel1.Controls.Add(this.TxtZielpfad);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl5Loeschen);
            this.splitContainer1.Panel1.Controls.Add(this.BtnIniSichern);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl5);
            this.splitContainer1.Panel1.Controls.Add(this.ChkAktualisieren);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.LblAnzahlQuelle);
            this.splitContainer1.Panel1.Controls.Add(this.BtnZielpfadwahl);
            this.splitContainer1.Panel1.Controls.Add(this.BtnIniLoeschen);
            this.splitContainer1.Panel1.Controls.Add(this.TxtQuellpfad5);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.TxtQuellpfad4);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.LblZielpfad);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl2);
            this.splitContainer1.Panel1.Controls.Add(this.TxtQuellpfad3);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.TxtQuellpfad2);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl3);
            this.splitContainer1.Panel1.Controls.Add(this.TxtQuellpfad);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.BtnQuellpfadwahl4);
            this.splitContainer1.Panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer1.Panel1.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Panel1MinSize = 350;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainer1.Panel2.Controls.Add(this.BtnProtokollExport);
            this.splitContainer1.Panel2.Controls.Add(this.TxtProtokollRtf);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Panel2MinSize = 60;
            this.splitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(910, 426);
            this.splitContainer1.SplitterDistance = 350;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 59;
            // 
            // LblMenuezeilenInfo
            // 
            this.LblMenuezeilenInfo.AutoSize = true;
            this.LblMenuezeilenInfo.ForeColor = System.Drawing.Color.Red;
            this.LblMenuezeilenInfo.Location = new System.Drawing.Point(743, 9);
            this.LblMenuezeilenInfo.Name = "LblMenuezeilenInfo";
            this.LblMenuezeilenInfo.Size = new System.Drawing.Size(191, 13);
            this.LblMenuezeilenInfo.TabIndex = 60;
            this.LblMenuezeilenInfo.Text = "keine Verbindung zum Programmserver";
            this.LblMenuezeilenInfo.Visible = false;
            // 
            // Frm_Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 596);
            this.Controls.Add(this.LblMenuezeilenInfo);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.BtnKopierenAbbrechen);
            this.Controls.Add(this.BtnBackupStarten);
            this.Controls.Add(this.GrpboxSicherungsart);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.LblKopierinfos);
            this.Controls.Add(this.LblAnzahlEintraege);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(950, 620);
            this.Name = "Frm_Start";
            this.Text = "BäckAp25";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Start_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Start_Load);
            this.ResizeEnd += new System.EventHandler(this.Frm_Start_ResizeEnd);
            this.Resize += new System.EventHandler(this.Frm_Start_ResizeEnd);
            this.GrpboxSicherungsart.ResumeLayout(false);
            this.GrpboxSicherungsart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridZieldateien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridQuelldateien)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
