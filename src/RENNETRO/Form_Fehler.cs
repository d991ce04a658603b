/*
 * The caller sets the message, the count and up to six argument strings, then shows the form; Load
 * builds the labels once from them.
 */
using System;
using System.Windows.Forms;

namespace RENNETRO
{
    /// <summary>
    /// Shows why the task cannot run: the message, the argument count and the first six arguments.
    /// OK closes it; the caller decides the exit code.
    /// </summary>
    public partial class Form_Fehler : Form
    {
        public Form_Fehler()
        {
            InitializeComponent();
        }

        public string MyProperty_Fehler_Info { get; set; }
        public string MyProperty_Anzahl_Parameter { get; set; }
        public string MyProperty_Arg_1 { get; set; }
        public string MyProperty_Arg_2 { get; set; }
        public string MyProperty_Arg_3 { get; set; }
        public string MyProperty_Arg_4 { get; set; }
        public string MyProperty_Arg_5 { get; set; }
        public string MyProperty_Arg_6 { get; set; }

        private void Form_Fehler_Load(object sender, EventArgs e)
        {
            // Arguments left null are skipped, but the numbering keeps each argument's position.
            // With only the first and third set, the label reads "Argument 1" and "Argument 3".
            string[] argumente = { MyProperty_Arg_1, MyProperty_Arg_2, MyProperty_Arg_3, MyProperty_Arg_4, MyProperty_Arg_5, MyProperty_Arg_6 };

            label_Fehler_Info.Text = MyProperty_Fehler_Info;
            label_Anzahl_Parameter.Text = "Anzahl Parameter: " + MyProperty_Anzahl_Parameter;
            for (int nr = 0; nr < argumente.Length; nr++)
            {
                if (argumente[nr] != null)
                {
                    // The label starts empty, so appending builds one line per argument, each
                    // ending in a line break.
                    label_Argumente.Text += "Argument " + (nr + 1) + ": " + argumente[nr] + Environment.NewLine;
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
