namespace RENNETRO
{
    partial class Form_Fehler
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Fehler_Info = new System.Windows.Forms.Label();
            this.label_Anzahl_Parameter = new System.Windows.Forms.Label();
            this.label_Argumente = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Fehler_Info
            // 
            this.label_Fehler_Info.Location = new System.Drawing.Point(12, 12);
            this.label_Fehler_Info.Name = "label_Fehler_Info";
            this.label_Fehler_Info.Size = new System.Drawing.Size(456, 40);
            this.label_Fehler_Info.TabIndex = 0;
            // 
            // label_Anzahl_Parameter
            // 
            this.label_Anzahl_Parameter.AutoSize = true;
            this.label_Anzahl_Parameter.Location = new System.Drawing.Point(12, 60);
            this.label_Anzahl_Parameter.Name = "label_Anzahl_Parameter";
            this.label_Anzahl_Parameter.TabIndex = 1;
            // 
            // label_Argumente
            // 
            this.label_Argumente.Location = new System.Drawing.Point(12, 84);
            this.label_Argumente.Name = "label_Argumente";
            this.label_Argumente.Size = new System.Drawing.Size(456, 100);
            this.label_Argumente.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(393, 192);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // Form_Fehler
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(480, 229);
            this.Controls.Add(this.label_Fehler_Info);
            this.Controls.Add(this.label_Anzahl_Parameter);
            this.Controls.Add(this.label_Argumente);
            this.Controls.Add(this.button_OK);
            this.Name = "Form_Fehler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RENNETRO - Fehler";
            this.Load += new System.EventHandler(this.Form_Fehler_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Fehler_Info;
        private System.Windows.Forms.Label label_Anzahl_Parameter;
        private System.Windows.Forms.Label label_Argumente;
        private System.Windows.Forms.Button button_OK;
    }
}
