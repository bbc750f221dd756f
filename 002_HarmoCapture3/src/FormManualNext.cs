using System.Drawing;
using System.Windows.Forms;

namespace HarmoCapture3
{
    /// <summary>
    /// Wait dialog between the segments of a manual-switching IEC 61000-3-3 test. The caller sets
    /// lblMsg. OK starts the next segment, Retry repeats the last one, Cancel asks whether to abort.
    /// </summary>
    public class FormManualNext : Form
    {
        public Label lblMsg = new Label();

        public FormManualNext()
        {
            Text = FormMain.g_sDlgTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(460, 120);
            lblMsg.SetBounds(16, 16, 428, 48);
            Controls.Add(lblMsg);
            string[] sText = { "OK", "Retry", "Cancel" };
            DialogResult[] result = { DialogResult.OK, DialogResult.Retry, DialogResult.Cancel };
            for (int i = 0; i < 3; i++)
            {
                Button btn = new Button { Text = sText[i], DialogResult = result[i] };
                btn.SetBounds(190 + i * 88, 80, 80, 26);
                Controls.Add(btn);
            }
            AcceptButton = (Button)Controls[1];
            CancelButton = (Button)Controls[3];
        }
    }
}
