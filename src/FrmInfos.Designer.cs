namespace backup25
{
    partial class FrmInfos
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label LblProduktInfo;
        private System.Windows.Forms.Button BtnSchliessen;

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
            this.LblProduktInfo = new System.Windows.Forms.Label();
            this.BtnSchliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblProduktInfo
            // 
            this.LblProduktInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProduktInfo.Location = new System.Drawing.Point(12, 9);
            this.LblProduktInfo.Name = "LblProduktInfo";
            this.LblProduktInfo.Size = new System.Drawing.Size(360, 60);
            this.LblProduktInfo.TabIndex = 0;
            // 
            // BtnSchliessen
            // 
            this.BtnSchliessen.Location = new System.Drawing.Point(297, 76);
            this.BtnSchliessen.Name = "BtnSchliessen";
            this.BtnSchliessen.Size = new System.Drawing.Size(75, 28);
            this.BtnSchliessen.TabIndex = 1;
            this.BtnSchliessen.Text = "OK";
            this.BtnSchliessen.UseVisualStyleBackColor = true;
            this.BtnSchliessen.Click += new System.EventHandler(this.BtnSchliessen_Click);
            // 
            // FrmInfos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 116);
            this.Controls.Add(this.BtnSchliessen);
            this.Controls.Add(this.LblProduktInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInfos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info...";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
