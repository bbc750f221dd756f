/*
 * Runs the startup checks before the main window. The constructor applies the saved UI culture and
 * places the form at the center of the last saved main window. It then verifies the saved VISA
 * address by querying *IDN? up to four times, showing warnings and the address dialog between
 * attempts, and ends the process if no matching instrument answers. Once shown, Load starts two
 * timers: timerOpening initializes the shared driver FormMain.kha and closes the form, while
 * timerProgress fills the bar. The static registry helpers exchange settings through FormMain's
 * static fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using Ivi.Visa.Interop;

namespace HarmoCapture3
{
    /// <summary>
    /// Summary description for FormOpening.
    /// </summary>
    public class FormOpening : System.Windows.Forms.Form
    {
        /// <summary>
        /// UI culture name read from the registry; an empty value keeps the thread's current
        /// culture.
        /// </summary>
        private string sCultureInfo = "";

        private const string sRegKey = "Software\\Kikusui\\HarmoCapture3";

        /// <summary>
        /// Number of progress ticks so far; each tick adds 50 percent.
        /// </summary>
        public int nProgressCnt;
        public ISerial rs232c;

        /// <summary>
        /// Last saved main-window state and geometry, filled by getRegisLocation.
        /// </summary>
        private string mmState;
        public int mmHeight;
        public int mmWidth;
        public int mmLeft;
        public int mmTop;


        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timerOpening;
        private System.Windows.Forms.ProgressBar progressOpening;
        private System.Windows.Forms.Timer timerProgress;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// All verification happens here, before the form is shown; if it fails, the process ends
        /// inside the constructor.
        /// </summary>
        public FormOpening()
        {
            getRegisCulture();
            // The culture is set before InitializeComponent because ApplyResources there loads
            // resources for the current UI culture.
            if (!String.IsNullOrEmpty(sCultureInfo))
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(sCultureInfo, false);
            }
            // Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();

            // The timers stay off until Load, so the driver connection only starts after the
            // address has been checked below.
            timerOpening.Enabled = false;
            timerProgress.Enabled = false;

            // (-1,-1) means there is no usable saved position, and the form is centered on screen.
            // Otherwise the point is the center of the old main window and this form is centered
            // on it; for example, X 556 with a form Width of 400 gives Left 356.
            Point mmLocation = getRegisLocation();

            // Positioning 
            if (mmLocation.X < 0 || mmLocation.Y < 0)
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Left = mmLocation.X - this.Width / 2;
                this.Top = mmLocation.Y - this.Height / 2;
            }

            getRegisVisaAdrs();
            string visaAdrs = FormMain.khaVisaAdrs;

            // I/O配下のインターフェイスをすべて調べて、KHA3000が見つからなかったら、エラー終了する。
            Ivi.Visa.Interop.IMessage khaMsg;
            Ivi.Visa.Interop.IResourceManager3 msgRm = new ResourceManagerClass();
            string[] visaResources = new string[10];
            bool bOpen = false;

            FormIoConfig formIO = new FormIoConfig();
            string sResource = "";
            string sIDN = "";
            string msg = "";
            bool errShow = false;

            // Up to four attempts, each of which rescans, tests the address and warns on failure.
            // The first three also offer the address dialog; the fourth goes straight to the exit
            // path.
            for (int i = 0; i < 4; i++)
            {
                sResource = "";
                // If the search throws, visaResources keeps its previous value. On the first
                // attempt that is ten null entries, which join to an empty string.
                try
                {
                    visaResources = msgRm.FindRsrc("(GPIB|USB)?*INSTR");
                }
                catch { }

                int j;
                // Names are joined without separators, and the address is found by a substring
                // search over the result.
                for (j = 0; j < visaResources.Length; j++)
                {
                    sResource = sResource + visaResources[j];
                }

                // Three failure cases set msg: no saved address, an address not among the found
                // names, or a reply without the expected model string.
                if (String.IsNullOrEmpty(visaAdrs))
                {
                    msg = MsgText.warnResourceNotSet;
                    errShow = true;
                }
                else if (!sResource.Contains(visaAdrs))
                {
                    msg = String.Format(MsgText.warnResourceNotFound, visaAdrs, "\r\n");
                    errShow = true;
                }
                else
                {
                    try
                    {
                        // Opens without a lock and reads up to 128 bytes of the identification
                        // reply. Any failure leaves an empty reply, which falls into the
                        // model-mismatch warning.
                        khaMsg = (Ivi.Visa.Interop.IMessage)msgRm.Open(visaAdrs, Ivi.Visa.Interop.AccessMode.NO_LOCK, 0, "");
                        khaMsg.WriteString("*IDN?");
                        sIDN = khaMsg.ReadString(128);
                    }
                    catch
                    {
                        sIDN = "";
                    }
                    // A matching reply breaks out of the loop before any warning is shown.
                    if (sIDN.Contains("KHA3000"))
                    {
                        bOpen = true;
                        break;
                    }
                    else
                    {
                        // Line feeds are replaced so the reply reads as one line inside the
                        // message.
                        sIDN = sIDN.Replace("\n", " ");
                        msg = String.Format(MsgText.warnModelIdNotRight, sIDN, "\r\n");
                        errShow = true;
                    }
                }

                if (errShow)
                {
                    errShow = false;
                }

                // ここからForm表示・処理
                showMessage("Warn", msg, "OK");
                if (i >= 3) break;

                // Each attempt uses a fresh dialog. Its OK button stores the chosen address in
                // FormMain.khaVisaAdrs, which is re-read below; any other result ends the loop.
                formIO = new FormIoConfig();
                System.Windows.Forms.DialogResult result = formIO.ShowDialog();
                formIO.Dispose();

                // Exitボタンの時は起動終了する
                if (result != DialogResult.OK)
                {
                    break;
                }
                visaAdrs = FormMain.khaVisaAdrs;
            }

            // Success saves the address. Failure shows a final message, and Environment.Exit(0)
            // ends the process, so the form is never shown.
            if (bOpen)
            {
                setRegisVisaAdrs();
            }
            else
            {
                msg = MsgText.DEV_NOTFOUND + String.Format(MsgText.endHamoCapture, "\r\n");
                showMessage("Warn", msg, "OK");
                Close();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Starting the timers here means the connection attempt runs with the splash form already
        /// visible.
        /// </summary>
        private void FormOpening_Load(object sender, System.EventArgs e)
        {
            timerOpening.Enabled = true;
            timerProgress.Enabled = true;
        }

        /// <summary>
        /// Disabling the timer first keeps the 500 ms timer from firing again while Initialize
        /// blocks or a dialog is open; a retry re-enables it.
        /// </summary>
        private void timerOpening_Tick(object sender, System.EventArgs e)
        {
            string msg = "";
            bool exits = false;

            timerOpening.Enabled = false;

            try
            {
                // The flag is written as False and then read back, so the option string becomes
                // "QueryInstrStatus = False" unless the registry read fails.
                setRegisIviQueryESR();
                getRegisIviQueryESR();
                string option_strings = String.Format("QueryInstrStatus = {0}", FormMain.g_bQueryInstrStatus.ToString());
                // Following the IVI Initialize signature, the two flags request an identity query
                // and no reset.
                FormMain.kha.Initialize(FormMain.khaVisaAdrs,true,false, option_strings);

                Ivi.Visa.Interop.IVisaSession visaSession = (IVisaSession)FormMain.kha.VisaSession;
                // All later I/O through this session waits up to 30000 ms before timing out.
                visaSession.Timeout = 30000;

                setRegisVisaAdrs();
                this.Close();
            }
            catch (COMException err)
            {
                // A failed connection asks whether to change the address. Yes followed by OK in
                // the dialog retries after another 500 ms, and this can repeat as often as the
                // user chooses. Any other answer reports the COM error code and message and ends
                // the process.
                msg = MsgText.WARN_CONNECT + "     ";
                DialogResult dlgResult = this.showMessage("Warning", msg, "YesNo");
                if (dlgResult == DialogResult.Yes)
                {
                    FormIoConfig formIO = new FormIoConfig();
                    DialogResult result = formIO.ShowDialog();
                    formIO.Dispose();
                    if (result == DialogResult.OK)
                    {
                      timerOpening.Enabled = true;
                    }
                    else
                    {
                        exits = true;
                    }
                }
                else
                {
                    exits = true;
                }
                if (exits)
                {
                    FormMain.errMessageAppClose(err.ErrorCode, err.Message);
                    System.Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// The designer leaves Interval at the default 100 ms, and 100 / 2 is 50. The bar shows 50
        /// after the first tick and is clamped at 100 from the second tick on. Refresh repaints at
        /// once, and the Sleep blocks the UI thread for 100 ms on each tick.
        /// </summary>
        private void timerProgress_Tick(object sender, System.EventArgs e)
        {
            Int32 nProgress = 0;

            nProgressCnt = nProgressCnt + 1;

            nProgress = nProgressCnt * (100 / 2);

            if (nProgress > 100)
            {
                nProgress = 100;
            }

            progressOpening.Value = nProgress;

            this.Refresh();

            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Forces the bar to full and repaints it, holding it on screen for 100 ms before the form
        /// closes.
        /// </summary>
        private void FormOpening_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            progressOpening.Value = 100;
            this.Refresh();

            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// A missing key is created and the method returns with the culture left empty; a
        /// non-string value fails the cast and is ignored.
        /// </summary>
        public void getRegisCulture()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(sRegKey);
            if (rk == null)
            {
                rk = Registry.CurrentUser.CreateSubKey(sRegKey);
                rk.Close();
                return;
            }
            try
            {
                sCultureInfo = (string)rk.GetValue("Culture", "");
            }
            catch { }
            rk.Close();
        }

        /// <summary>
        /// Values are stored as strings. A non-numeric one makes Convert throw, and the catch
        /// returns the point as set so far, usually (-1,-1).
        /// </summary>
        public Point getRegisLocation()
        {
            Point result = new Point(-1, -1);
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(sRegKey);
            if (rk == null)
            {
                rk = Registry.CurrentUser.CreateSubKey(sRegKey);
                rk.Close();
                return result;
            }

            try
            {
                mmState = (string)rk.GetValue("WindowState", "Normal");
                mmHeight = Convert.ToInt32((string)rk.GetValue("FormHeight", "720"));
                mmWidth = Convert.ToInt32((string)rk.GetValue("FormWidth", "912"));
                mmLeft = Convert.ToInt32((string)rk.GetValue("FormLeft", "0"));
                mmTop = Convert.ToInt32((string)rk.GetValue("FormTop", "0"));

                // For a maximized window the point is the center of the screen whose bounds
                // strictly contain the saved top-left corner; Left 8 and Top 8 on a 1920x1080
                // screen at 0,0 give (960,540). A corner on or outside every screen edge keeps
                // (-1,-1), and the form is then centered on screen.
                if (mmState.Contains("Max"))
                {
                    result.X = -1;
                    result.Y = -1;
                    int top = 0;
                    int left = 0;
                    int right = 0;
                    int bottom = 0;
                    foreach (Screen sc in System.Windows.Forms.Screen.AllScreens)
                    {
                        left = sc.Bounds.Left;

                        top = sc.Bounds.Top;
                    
                        right = left + sc.Bounds.Width;
                        bottom = top + sc.Bounds.Height;
                        if ((mmLeft > left && mmLeft < right) && (mmTop > top && mmTop < bottom))
                        {
                            // 起動基準点（画面中心）は複数起動した場合重複する可能性あり
                            result.X = (left + right) / 2;
                            result.Y = (top + bottom) / 2;
                            break;
                        }
                    }
                }
                else
                {
                    // Otherwise the point is the center of the saved window: Left 100 and Width
                    // 912 give X 556, and Top 50 and Height 720 give Y 410.
                    result.X = mmLeft + mmWidth / 2;
                    result.Y = mmTop + mmHeight / 2;
                }
            }
            catch { }
            rk.Close();
            return result;
        }

        /// <summary>
        /// Loads the saved address into FormMain.khaVisaAdrs, or an empty string when none is
        /// stored; a missing key is created first so there is a key to read.
        /// </summary>
        public static void getRegisVisaAdrs()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(sRegKey);
            if (rk == null)
                rk = Registry.CurrentUser.CreateSubKey(sRegKey);

            try
            {
                FormMain.khaVisaAdrs = (string)rk.GetValue("KhaVisaAdrs", "");
            }
            catch { }
            rk.Close();
        }

        /// <summary>
        /// Stores FormMain.khaVisaAdrs; CreateSubKey opens the key for writing or creates it.
        /// </summary>
        public static void setRegisVisaAdrs()
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(sRegKey);

            try
            {
                rk.SetValue("KhaVisaAdrs", FormMain.khaVisaAdrs);
            }
            catch { }
            rk.Close();
        }

        /// <summary>
        /// Convert.ToBoolean accepts True or False in any letter case. Any other text throws, is
        /// caught, and leaves g_bQueryInstrStatus unchanged.
        /// </summary>
        public static void getRegisIviQueryESR()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(sRegKey);
            if (rk == null)
                rk = Registry.CurrentUser.CreateSubKey(sRegKey);

            try
            {
                string buttonStatus = (string)rk.GetValue("IVI_QueryInstrStatus", "False");     // IVIドライバのレジストリの既定値と同じにしておく
                FormMain.g_bQueryInstrStatus = Convert.ToBoolean(buttonStatus);
            }
            catch { }
            rk.Close();
        }

        /// <summary>
        /// Always stores False, so the read that follows in timerOpening_Tick yields false.
        /// </summary>
        public static void setRegisIviQueryESR()
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(sRegKey);

            try
            {
                rk.SetValue("IVI_QueryInstrStatus", "False");     // IVIドライバのレジストリの既定値と同じにしておく
            }
            catch { }
            rk.Close();
        }
        #region Message Dialog処理       
        /// <summary>
        /// Button flags come from substring tests on the upper-cased text, so "YesNo" gives Yes and
        /// No, and "OK" gives OK only. The result of FormMain's shared dialog is returned.
        /// </summary>
        public System.Windows.Forms.DialogResult showMessage(string sImage, string msg, string sBtn)
        {
            sBtn = sBtn.ToUpper();
            bool pbOK = sBtn.Contains("OK");
            bool pbCancel = sBtn.Contains("CANCEL");
            bool pbYes = sBtn.Contains("YES");
            bool pbNo = sBtn.Contains("NO");
            int nDefBtn = 0;

            DialogResult result = FormMain.showFormDialog(sImage, msg, pbOK, pbCancel, pbYes, pbNo, nDefBtn);
            return result;
        }
        #endregion
        /// <summary>
        /// components owns both timers, so disposing it stops them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpening));
            this.label1 = new System.Windows.Forms.Label();
            this.timerOpening = new System.Windows.Forms.Timer(this.components);
            this.progressOpening = new System.Windows.Forms.ProgressBar();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timerOpening
            // 
            this.timerOpening.Interval = 500;
            this.timerOpening.Tick += new System.EventHandler(this.timerOpening_Tick);
            // 
            // progressOpening
            // 
            resources.ApplyResources(this.progressOpening, "progressOpening");
            this.progressOpening.Name = "progressOpening";
            // 
            // timerProgress
            // 
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // FormOpening
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CausesValidation = false;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.progressOpening);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOpening";
            this.Load += new System.EventHandler(this.FormOpening_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOpening_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
