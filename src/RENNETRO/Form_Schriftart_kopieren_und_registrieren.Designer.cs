namespace RENNETRO
{
    partial class Form_Schriftart_kopieren_und_registrieren
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Aufgabe = new System.Windows.Forms.Label();
            this.label_Vonpfad = new System.Windows.Forms.Label();
            this.label_Zielpfad = new System.Windows.Forms.Label();
            this.label_Datei = new System.Windows.Forms.Label();
            this.label_Registry = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Aufgabe
            // 
            this.label_Aufgabe.AutoSize = true;
            this.label_Aufgabe.Location = new System.Drawing.Point(12, 12);
            this.label_Aufgabe.Name = "label_Aufgabe";
            this.label_Aufgabe.TabIndex = 0;
            // 
            // label_Vonpfad
            // 
            this.label_Vonpfad.AutoSize = true;
            this.label_Vonpfad.Location = new System.Drawing.Point(12, 40);
            this.label_Vonpfad.Name = "label_Vonpfad";
            this.label_Vonpfad.TabIndex = 1;
            // 
            // label_Zielpfad
            // 
            this.label_Zielpfad.AutoSize = true;
            this.label_Zielpfad.Location = new System.Drawing.Point(12, 64);
            this.label_Zielpfad.Name = "label_Zielpfad";
            this.label_Zielpfad.TabIndex = 2;
            // 
            // label_Datei
            // 
            this.label_Datei.AutoSize = true;
            this.label_Datei.Location = new System.Drawing.Point(12, 88);
            this.label_Datei.Name = "label_Datei";
            this.label_Datei.TabIndex = 3;
            // 
            // label_Registry
            // 
            this.label_Registry.AutoSize = true;
            this.label_Registry.Location = new System.Drawing.Point(12, 112);
            this.label_Registry.Name = "label_Registry";
            this.label_Registry.TabIndex = 4;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(312, 148);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.Location = new System.Drawing.Point(393, 148);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(75, 25);
            this.button_Abbrechen.TabIndex = 6;
            this.button_Abbrechen.Text = "Abbrechen";
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // Form_Schriftart_kopieren_und_registrieren
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Abbrechen;
            this.ClientSize = new System.Drawing.Size(480, 185);
            this.Controls.Add(this.label_Aufgabe);
            this.Controls.Add(this.label_Vonpfad);
            this.Controls.Add(this.label_Zielpfad);
            this.Controls.Add(this.label_Datei);
            this.Controls.Add(this.label_Registry);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Abbrechen);
            this.Name = "Form_Schriftart_kopieren_und_registrieren";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RENNETRO - Schriftart";
            this.Load += new System.EventHandler(this.Form_Schriftart_kopieren_und_registrieren_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Aufgabe;
        private System.Windows.Forms.Label label_Vonpfad;
        private System.Windows.Forms.Label label_Zielpfad;
        private System.Windows.Forms.Label label_Datei;
        private System.Windows.Forms.Label label_Registry;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
    }
}
