namespace RENNETRO
{
    partial class Form_Erzeuge_Registryeintrag
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Aufgabe = new System.Windows.Forms.Label();
            this.label_Ordner = new System.Windows.Forms.Label();
            this.label_Wert = new System.Windows.Forms.Label();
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
            // label_Ordner
            // 
            this.label_Ordner.AutoSize = true;
            this.label_Ordner.Location = new System.Drawing.Point(12, 40);
            this.label_Ordner.Name = "label_Ordner";
            this.label_Ordner.TabIndex = 1;
            // 
            // label_Wert
            // 
            this.label_Wert.AutoSize = true;
            this.label_Wert.Location = new System.Drawing.Point(12, 64);
            this.label_Wert.Name = "label_Wert";
            this.label_Wert.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(312, 100);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.Location = new System.Drawing.Point(393, 100);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(75, 25);
            this.button_Abbrechen.TabIndex = 4;
            this.button_Abbrechen.Text = "Abbrechen";
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // Form_Erzeuge_Registryeintrag
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Abbrechen;
            this.ClientSize = new System.Drawing.Size(480, 137);
            this.Controls.Add(this.label_Aufgabe);
            this.Controls.Add(this.label_Ordner);
            this.Controls.Add(this.label_Wert);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Abbrechen);
            this.Name = "Form_Erzeuge_Registryeintrag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RENNETRO - Registry";
            this.Load += new System.EventHandler(this.Form_Erzeuge_Registryeintrag_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Aufgabe;
        private System.Windows.Forms.Label label_Ordner;
        private System.Windows.Forms.Label label_Wert;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
    }
}
