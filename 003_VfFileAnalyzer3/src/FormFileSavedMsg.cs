/*
 * Shows the static sMsg in a small dialog that widens to fit the text and closes itself once its
 * timer has ticked 21 times.
 */
using System;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
    public partial class FormFileSavedMsg : Form
    {
        public FormFileSavedMsg()
        {
            InitializeComponent();
        }

        private void FormFileSavedMsg_Load(object sender, EventArgs e)
        {
            labelMsg.Visible = false;
            timerClose.Enabled = true;
            nTimerCount = 0;
            labelMsg.Text = sMsg;
            // Form width is the label's left edge plus its auto-sized width plus 20, so a label at
            // 72 that is 300 wide gives 392.
            this.Width = labelMsg.Left + labelMsg.Width + 20;
            labelMsg.Visible = true;

        }
        private void timerClose_Tick(object sender, EventArgs e)
        {
            nTimerCount++;
            if (nTimerCount > 20)
            {
                this.Close();
            }
        }

        private void FormFileSavedMsg_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
