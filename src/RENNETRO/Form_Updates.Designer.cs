namespace RENNETRO
{
    partial class Form_Updates
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Aufgabe = new System.Windows.Forms.Label();
            this.label_Typ = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.progressBar_Fortschritt = new System.Windows.Forms.ProgressBar();
            this.label_Status = new System.Windows.Forms.Label();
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
            // label_Typ
            // 
            this.label_Typ.AutoSize = true;
            this.label_Typ.Location = new System.Drawing.Point(12, 40);
            this.label_Typ.Name = "label_Typ";
            this.label_Typ.TabIndex = 1;
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(12, 64);
            this.label_Name.Name = "label_Name";
            this.label_Name.TabIndex = 2;
            // 
            // progressBar_Fortschritt
            // 
            this.progressBar_Fortschritt.Location = new System.Drawing.Point(12, 92);
            this.progressBar_Fortschritt.Name = "progressBar_Fortschritt";
            this.progressBar_Fortschritt.Size = new System.Drawing.Size(456, 20);
            this.progressBar_Fortschritt.TabIndex = 3;
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(12, 120);
            this.label_Status.Name = "label_Status";
            this.label_Status.TabIndex = 4;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(312, 152);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.Location = new System.Drawing.Point(393, 152);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(75, 25);
            this.button_Abbrechen.TabIndex = 6;
            this.button_Abbrechen.Text = "Abbrechen";
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // Form_Updates
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Abbrechen;
            this.ClientSize = new System.Drawing.Size(480, 189);
            this.Controls.Add(this.label_Aufgabe);
            this.Controls.Add(this.label_Typ);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.progressBar_Fortschritt);
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Abbrechen);
            this.Name = "Form_Updates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RENNETRO - Updates";
            this.Load += new System.EventHandler(this.Form_Updates_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Aufgabe;
        private System.Windows.Forms.Label label_Typ;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.ProgressBar progressBar_Fortschritt;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
    }
}
