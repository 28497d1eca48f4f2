using System;
using System.Windows.Forms;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Optionen: automatisches Speichern ein/aus und dessen Abstand in Minuten. Form1 hält den
    /// Wert in der Registry; ein negativer Wert heißt "aus" und behält den Abstand.
    /// </summary>
    public partial class FormOptionen : Form
    {
        public FormOptionen()
        {
            InitializeComponent();
        }

        private void FormOptionen_Load(object sender, EventArgs e)
        {
            int minuten = ((Form1)Owner).getAutosaveValue();
            checkBoxAutosave.Checked = minuten > 0;
            numericUpDownMinuten.Value = Math.Max(numericUpDownMinuten.Minimum, Math.Min(numericUpDownMinuten.Maximum, Math.Abs(minuten)));
            numericUpDownMinuten.Enabled = checkBoxAutosave.Checked;
        }

        private void checkBoxAutosave_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownMinuten.Enabled = checkBoxAutosave.Checked;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Form1 hauptfenster = (Form1)Owner;
            int minuten = (int)numericUpDownMinuten.Value;
            hauptfenster.setAutosaveValue(checkBoxAutosave.Checked ? minuten : -minuten);
            hauptfenster.restartAutosaveTimer();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
