/*
 * Shows a message dialog with an icon, a chosen set of OK, Cancel, Yes and No buttons, and
 * optional automatic closing. The constructor stores the options, sizes the form to the message
 * label and lays out the buttons from the right. The Load handler centers the form over the main
 * window area or the primary screen and picks the icon from the image string. It then starts the
 * timer and splits a Pass, Fail or Warn keyword out of the message into a colored middle label.
 * Each timer tick counts toward closing the form once the countdown runs out.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace HarmoCapture3
{
    public partial class FormDialog : Form
    {
        /// <summary>
        /// Indices into imageIcon, matching the key order set in the designer: Info, Que, Warning,
        /// Error2.
        /// </summary>
        private const int INFO = 0;
        private const int QUE = 1;
        private const int WARN = 2;
        private const int ERR = 3;

        string sImage;
        string sMsg;
        bool bOk; 
        bool bCancel;
        bool bYes;
        bool bNo;

        /// <summary>
        /// sec is the auto-close delay in seconds, and zero or less disables it; closeCount counts
        /// the ticks since Load.
        /// </summary>
        int sec;
        int closeCount;

        public FormDialog(string s_Image, string s_Msg, bool b_Ok, bool b_Cancel, bool b_Yes, bool b_No, int n_sec)
        {
            sImage = s_Image;
            sMsg = s_Msg;
            bOk = b_Ok;
            bCancel = b_Cancel;
            bYes = b_Yes;
            bNo = b_No;
            sec = n_sec;
            

            // The fields are stored before this, but the controls exist only after it, so every
            // control access must come below.
            InitializeComponent();

            btnOK.Visible = bOk;
            btnCancel.Visible = bCancel;
            btnYes.Visible = bYes;
            btnNo.Visible = bNo;

            msg1.Text = sMsg;
            // The form width follows the message label's right edge plus a 20 pixel margin.
            this.Width = msg1.Location.X + msg1.Width + 20;
            // With no buttons requested, the height shrinks to 96 so the button row is cut off.
            if( !(bOk || bCancel || bYes || bNo))
            {
                this.Height = 96;
            }

            int y = btnYes.Location.Y;
            int x;
            if (bOk)
            {
                if (bCancel)
                {
                    // Cancel starts at three quarters of the width and is pulled left to keep a 20
                    // pixel margin. For example, at width 300 x is 225, and with a 75 pixel button
                    // 225+75+20 exceeds 300, so x becomes 205.
                    x = this.Width * 3/4;
                    if (x + btnCancel.Width + 20 > this.Width)
                    {
                        x = this.Width - btnCancel.Width - 20;
                    }
                    btnCancel.Location = new Point(x, y);
                    // OK sits left of Cancel with an 11 pixel gap.
                    x -= btnOK.Width + 11;
                    btnOK.Location = new Point(x, y);
                }
                else
                {
                    x = this.Width * 2 / 3;
                    if (x + btnOK.Width + 20 > this.Width)
                    {
                        x = this.Width - btnOK.Width - 20;
                    }
                    btnOK.Location = new Point(x, y);
                }
            }
            // Yes and No are moved only as a pair; a single one keeps its designer location.
            if(bYes && bNo)
            {
                x = this.Width * 3 / 4;
                if (x + btnNo.Width + 20 > this.Width)
                {
                    x = this.Width - btnNo.Width - 20;
                }
                btnNo.Location = new Point(x, y);
                x -= btnYes.Width + 11;
                btnYes.Location = new Point(x, y);
            }
         }

        private void FormDialog_Load(object sender, EventArgs e)
        {
            int xxx=0, yyy=0, ww=0, hh=0;

            // The dialog centers on the main window area only when it fits inside it in both
            // dimensions; otherwise it centers on the primary screen.
            if(this.Width < FormMain.mmWidth && this.Height < FormMain.mmHeight)
            {
                xxx = FormMain.mmLeft;
                yyy = FormMain.mmTop;
                ww = FormMain.mmWidth;
                hh = FormMain.mmHeight;
            }
            else
            {
                xxx = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Left;  // 주화면의 왼쪽 끝
                yyy = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Top;   // 주화면의 위쪽 끝
                ww = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width; // 주화면의 너비
                hh = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;// 주화면의 높이
            }
            
            this.Left = xxx + ww / 2 - this.Width / 2;
            this.Top = yyy + hh / 2 - this.Height / 2;

            closeCount = 0;
            lblImage.Text = "";

            // The first match wins; if nothing matches, ImageIndex keeps its designer value.
            if (sImage.Contains("Info"))
            {
                lblImage.ImageIndex = INFO;
            }
            else if (sImage.Contains("Que"))
            {
                lblImage.ImageIndex = QUE;
            }
            else if (sImage.Contains("Warn"))
            {
                lblImage.ImageIndex = WARN;
            }
            else if (sImage.Contains("Err"))
            {
                lblImage.ImageIndex = ERR;
            }

            if( sec > 0 )
            {
                timer.Enabled = true;
            }
            else
            {
                timer.Enabled = false;
            }

            msg2.Visible = true;
            msg3.Visible = true;
            // "Pass !" and "Fail !" are tested before "Pass" and "Fail" so that the longer keyword
            // is cut out whole.
            if ( sMsg.IndexOf("Pass !") >= 0)
            {
                msg2.ForeColor = Color.Green;
                msg2.Text = "Pass !";
            }
            else if ( sMsg.IndexOf("Fail !") >= 0)
            {
                msg2.ForeColor = Color.Red;
                msg2.Text = "Fail !";
            }
            else if ( sMsg.IndexOf("Pass") >= 0)
            {
                msg2.ForeColor = Color.Green;
                msg2.Text = "Pass";
            }

            else if ( sMsg.IndexOf("Fail") >= 0)
            {
                msg2.ForeColor = Color.Red;
                msg2.Text = "Fail";
            }
            else if (sMsg.IndexOf("Warn") >= 0)
            {
                msg2.ForeColor = Color.Gold;
                msg2.Text = "Warning";
            }
            else
            {

                msg2.Visible = false;
                msg3.Visible = false;
                msg2.Text = "";
            }

            if(msg2.Visible == true)
            {
                // The keyword becomes a colon and the text is split around it. For example, "Test
                // A Pass result" gives msg1 "Test A " and msg3 " result". A message that already
                // holds a colon yields three parts and keeps the full text in msg1.
                string smsg = sMsg.Replace(msg2.Text, ":");
                string[] strSplit = smsg.Split(':');
                if(strSplit.Length == 2)
                {
                    msg1.Text = strSplit[0];
                    msg3.Text = strSplit[1];
                    // msg2 and msg3 follow msg1 on one line, each overlapping the previous label
                    // by 5 pixels, and are brought to the front so they cover that overlap.
                    msg2.Location = new Point(msg1.Location.X + msg1.Width - 5, msg1.Location.Y);
                    msg3.Location = new Point(msg2.Location.X + msg2.Width - 5, msg1.Location.Y);
                    msg3.BringToFront();
                    msg2.BringToFront();
                    this.Width = this.Width + 10;
                }
                else
                {
                    msg2.Visible = false;
                    msg3.Visible = false;
                }

                this.Refresh();
            }
         }

        private void FormDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disabling the timer here stops any further ticks after the form has closed.
            timer.Enabled = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
                   
            if(sec < 1)
            {
                return;
            }

            closeCount++;
            // With sec at 3, the form closes on the 31st tick, about 3 seconds at the default 100
            // ms interval.
            if (closeCount > sec * 10)
            {
                this.Close();
            }
        }
    }
}
