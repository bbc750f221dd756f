/*
 * Shows a fixed-size dialog that compares up to three set values against per-phase and total
 * readings. It works either before a test starts (state containing "Start", data from qsv) or
 * after it ends (state containing "Result", data from qrv). The constructor counts the enabled
 * items, lays out the grid columns and rows, and sets headings and buttons. The Load handler then
 * fills the cell texts through setStartValue or setResultValue. Both fill methods write rows in a
 * fixed item order and put the wiring text into unused phase cells. They then call getQVDiffPer,
 * which parses the cells with valToDouble and scores them with getDiff and getMax. A deviation
 * above 10 percent turns the deviation cell red and, except in result views under the two Iec312
 * standards, selects the image keyed Warning.bmp.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Resources;

namespace HarmoCapture3
{
    /// <summary>
    /// FormResultInfo の概要の説明です。
    /// </summary>
    public partial class FormResultInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Start-time data, read only on paths where stt contains "Start".
        /// </summary>
        private FormMain.quickStaView qsv;
        /// <summary>
        /// End-of-test data, read in the constructor when stt contains "Result", and by
        /// setResultValue, which Load also calls when stt contains neither word.
        /// </summary>
        private FormMain.quickResView qrv;
        /// <summary>
        /// Mode string from the caller. Every branch tests it with Contains, so a value holding
        /// both words runs both the Start and the Result blocks of the constructor, with the Result
        /// block written last.
        /// </summary>
        private string stt = "";

        /// <summary>
        /// Integer codes compared with the nStandard fields of qsv and qrv, so each value must
        /// equal the code the data carries. MAX_STD equals the count of the seven codes before it.
        /// </summary>
        public enum haStd : int
        {
            Iec32Ed30 = 0,
            Iec32Ed22 = 1,
            Jis32_2005 = 2,
            Iec312_2004 = 3,
            Iec32Ed30A2 = 4,
            Jis32_2011 = 5,
            Iec312_2011 = 6,
            MAX_STD = 7,
        }

        public FormResultInfo(string state, FormMain.quickStaView quickStartView, FormMain.quickResView quickResultView)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // These assignments come after InitializeComponent because every width, location and
            // visibility set below overwrites what it loaded from resources.
            stt = state;
            qsv = quickStartView;
            qrv = quickResultView;

            // nCnt becomes the number of grid rows shown. The Start path counts all six flags,
            // whatever the standard. The Result path counts the Pow, Pf and FundCurr flags for the
            // five non-Iec312 codes, or only bJudgeRsce for the two Iec312 codes. Example:
            // bSpecPow and bSpecFundCurr set in a result view under Iec32Ed30 give nCnt = 2.
            int nCnt = 0;
            if (stt.Contains("Start"))//開始情報取得状態
            {
                if (qsv.bSpecPow)
                {
                    nCnt += 1;
                }
                if (qsv.bSpecPf)
                {
                    nCnt += 1;
                }
                if (qsv.bSpecFundCurr)
                {
                    nCnt += 1;
                }
                if (qsv.bSpecIequ)
                {
                    nCnt += 1;
                }
                if (qsv.bSpecIref)
                {
                    nCnt += 1;
                }
                if (qsv.bSpecI1)
                {
                    nCnt += 1;
                }
            }
            if (stt.Contains("Result"))//終了情報取得状態
            {
                if ((qrv.nStandard == (int)haStd.Jis32_2011) ||
                     (qrv.nStandard == (int)haStd.Iec32Ed30A2) ||
                     (qrv.nStandard == (int)haStd.Iec32Ed30) ||
                     (qrv.nStandard == (int)haStd.Iec32Ed22) ||
                     (qrv.nStandard == (int)haStd.Jis32_2005))
                {
                    if (qrv.bSpecPow)
                    {
                        nCnt += 1;
                    }
                    if (qrv.bSpecPf)
                    {
                        nCnt += 1;
                    }
                    if (qrv.bSpecFundCurr)
                    {
                        nCnt += 1;
                    }
                }
                if((qrv.nStandard == (int)haStd.Iec312_2004)||
                     (qrv.nStandard == (int)haStd.Iec312_2011))
                {
                    if (qrv.bJudgeRsce)
                    {
                        nCnt += 1;
                    }
                }
            }

            // The Result test decides the column widths here. Any other state uses the 70-pixel
            // spec layout.
            if (stt.Contains("Result"))//終了情報取得状態
            {
                if ((qrv.nStandard == (int)haStd.Iec312_2004)||
                     (qrv.nStandard == (int)haStd.Iec312_2011))//IEC61000-3-12
                {
                    // Under the two Iec312 standards the spec column widens to 92 pixels (81 +
                    // 11). The measured heading spans only L1 to L3, because the sigma column is
                    // hidden later; three adjacent cells share two border pixels, hence the minus
                    // 2.
                    labelHeadSpec.Width = 81 + 1 * 11;
                    valueSpec1.Width = 81 + 1 * 11;
                    valueSpec2.Width = 81 + 1 * 11;
                    valueSpec3.Width = 81 + 1 * 11;

                    labelHeadMeas.Width = labelHeadL1.Width + labelHeadL2.Width + labelHeadL3.Width - 2;
                }
                else
                {
                    // Here the measured heading spans four cells, L1, L2, L3 and sigma. They
                    // overlap by one pixel at each of three joins, hence the minus 3.
                    labelHeadSpec.Width = 70;
                    valueSpec1.Width = 70;
                    valueSpec2.Width = 70;
                    valueSpec3.Width = 70;

                    labelHeadMeas.Width = labelHeadL1.Width + labelHeadL2.Width + labelHeadL3.Width + labelHeadSigma.Width - 3;
                }
            }
            else
            {
                labelHeadSpec.Width = 70;
                valueSpec1.Width = 70;
                valueSpec2.Width = 70;
                valueSpec3.Width = 70;

                labelHeadMeas.Width = labelHeadL1.Width + labelHeadL2.Width + labelHeadL3.Width + labelHeadSigma.Width - 3;
            }

            // Each column starts one pixel left of the previous column's right edge, so the
            // one-pixel frames drawn by label_Paint coincide. Example: if labelItem1 is 100 wide,
            // nMeasLeft = 82 + 100 - 1 = 181, and a 70-pixel spec column gives nL1Left = 181 + 70
            // - 1 = 250. The deviation column is placed after the sigma column even when sigma is
            // hidden.
            int nLeft = 82;
            int nMeasLeft;
            int nL1Left;
            int nL2Left;
            int nL3Left;
            int nSigLeft;
            int nDiffLeft;
            nMeasLeft = nLeft + labelItem1.Width - 1;
            nL1Left = nMeasLeft + labelHeadSpec.Width - 1;
            nL2Left = nL1Left + labelHeadL1.Width - 1;
            nL3Left = nL2Left + labelHeadL2.Width - 1;
            nSigLeft = nL3Left + labelHeadL3.Width - 1;
            nDiffLeft = nSigLeft + labelHeadSigma.Width - 1;

            // Data rows start at y = 72. The spec heading is raised so that its bottom frame line
            // falls on that row's top line, and the L1 to L3 and sigma headings sit under the
            // measured heading with the same one-pixel overlap. Example: a 40-pixel spec heading
            // gives nHeadTop = 33.
            int nHeadTop = 72 - labelHeadSpec.Height + 1;
            labelHeadSpec.Location = new System.Drawing.Point(nMeasLeft, nHeadTop);
            labelHeadMeas.Location = new System.Drawing.Point(nL1Left, nHeadTop);
            labelHeadDeff.Location = new System.Drawing.Point(nDiffLeft, nHeadTop);
            int nL1Top = nHeadTop + labelHeadMeas.Height - 1;
            labelHeadL1.Location = new System.Drawing.Point(nL1Left, nL1Top);
            labelHeadL2.Location = new System.Drawing.Point(nL2Left, nL1Top);
            labelHeadL3.Location = new System.Drawing.Point(nL3Left, nL1Top);
            labelHeadSigma.Location = new System.Drawing.Point(nSigLeft, nL1Top);

            // Rows step by each item label's height minus one. For example, 24-pixel item labels
            // put the rows at 72, 95 and 118.
            int nL1Row = 72;
            int nL2Row = nL1Row + labelItem1.Height - 1;
            int nL3Row = nL2Row + labelItem2.Height - 1;
            labelItem1.Location = new System.Drawing.Point(nLeft, nL1Row);
            labelItem2.Location = new System.Drawing.Point(nLeft, nL2Row);
            labelItem3.Location = new System.Drawing.Point(nLeft, nL3Row);

            valueSpec1.Location = new System.Drawing.Point(nMeasLeft, nL1Row);
            valueSpec2.Location = new System.Drawing.Point(nMeasLeft, nL2Row);
            valueSpec3.Location = new System.Drawing.Point(nMeasLeft, nL3Row);
            valueL1Meas1.Location = new System.Drawing.Point(nL1Left, nL1Row);
            valueL1Meas2.Location = new System.Drawing.Point(nL1Left, nL2Row);
            valueL1Meas3.Location = new System.Drawing.Point(nL1Left, nL3Row);
            valueL2Meas1.Location = new System.Drawing.Point(nL2Left, nL1Row);
            valueL2Meas2.Location = new System.Drawing.Point(nL2Left, nL2Row);
            valueL2Meas3.Location = new System.Drawing.Point(nL2Left, nL3Row);
            valueL3Meas1.Location = new System.Drawing.Point(nL3Left, nL1Row);
            valueL3Meas2.Location = new System.Drawing.Point(nL3Left, nL2Row);
            valueL3Meas3.Location = new System.Drawing.Point(nL3Left, nL3Row);
            valueSigma1.Location = new System.Drawing.Point(nSigLeft, nL1Row);
            valueSigma2.Location = new System.Drawing.Point(nSigLeft, nL2Row);
            valueSigma3.Location = new System.Drawing.Point(nSigLeft, nL3Row);
            valueDeff1.Location = new System.Drawing.Point(nDiffLeft, nL1Row);
            valueDeff2.Location = new System.Drawing.Point(nDiffLeft, nL2Row);
            valueDeff3.Location = new System.Drawing.Point(nDiffLeft, nL3Row);

            // Shows the first nCnt rows and grows the form by 23 pixels per row, keeping
            // labelMessage2 100 pixels above the bottom edge (y = 102 in a 202-high form). Any
            // count other than 1 to 3, including a start view with four or more enabled flags,
            // hides every row. In that case the height and message position stay as loaded from
            // resources.
            switch (nCnt)
            {
	            case 1:
                    labelItem1.Visible = true;
                    labelItem2.Visible = false;
                    labelItem3.Visible = false;
                    valueSpec1.Visible = true;
                    valueSpec2.Visible = false;
                    valueSpec3.Visible = false;
                    valueL1Meas1.Visible = true;
                    valueL1Meas2.Visible = false;
                    valueL1Meas3.Visible = false;
                    valueL2Meas1.Visible = true;
                    valueL2Meas2.Visible = false;
                    valueL2Meas3.Visible = false;
                    valueL3Meas1.Visible = true;
                    valueL3Meas2.Visible = false;
                    valueL3Meas3.Visible = false;
                    valueSigma1.Visible = true;
                    valueSigma2.Visible = false;
                    valueSigma3.Visible = false;
                    valueDeff1.Visible = true;
                    valueDeff2.Visible = false;
                    valueDeff3.Visible = false;
                    labelMessage2.Location = new System.Drawing.Point(82, 102);
                    this.Height = 202;
                    break;
		        case 2:
                    labelItem1.Visible = true;
                    labelItem2.Visible = true;
                    labelItem3.Visible = false;
                    valueSpec1.Visible = true;
                    valueSpec2.Visible = true;
                    valueSpec3.Visible = false;
                    valueL1Meas1.Visible = true;
                    valueL1Meas2.Visible = true;
                    valueL1Meas3.Visible = false;
                    valueL2Meas1.Visible = true;
                    valueL2Meas2.Visible = true;
                    valueL2Meas3.Visible = false;
                    valueL3Meas1.Visible = true;
                    valueL3Meas2.Visible = true;
                    valueL3Meas3.Visible = false;
                    valueSigma1.Visible = true;
                    valueSigma2.Visible = true;
                    valueSigma3.Visible = false;
                    valueDeff1.Visible = true;
                    valueDeff2.Visible = true;
                    valueDeff3.Visible = false;
                    labelMessage2.Location = new System.Drawing.Point(82, 125);
                    this.Height = 225;
		            break;
		        case 3:
                    labelItem1.Visible = true;
                    labelItem2.Visible = true;
                    labelItem3.Visible = true;
                    valueSpec1.Visible = true;
                    valueSpec2.Visible = true;
                    valueSpec3.Visible = true;
                    valueL1Meas1.Visible = true;
                    valueL1Meas2.Visible = true;
                    valueL1Meas3.Visible = true;
                    valueL2Meas1.Visible = true;
                    valueL2Meas2.Visible = true;
                    valueL2Meas3.Visible = true;
                    valueL3Meas1.Visible = true;
                    valueL3Meas2.Visible = true;
                    valueL3Meas3.Visible = true;
                    valueSigma1.Visible = true;
                    valueSigma2.Visible = true;
                    valueSigma3.Visible = true;
                    valueDeff1.Visible = true;
                    valueDeff2.Visible = true;
                    valueDeff3.Visible = true;
                    labelMessage2.Location = new System.Drawing.Point(82, 148);
                    this.Height = 248;
		            break;
                default:
                    labelItem1.Visible = false;
                    labelItem2.Visible = false;
                    labelItem3.Visible = false;
                    valueSpec1.Visible = false;
                    valueSpec2.Visible = false;
                    valueSpec3.Visible = false;
                    valueL1Meas1.Visible = false;
                    valueL1Meas2.Visible = false;
                    valueL1Meas3.Visible = false;
                    valueL2Meas1.Visible = false;
                    valueL2Meas2.Visible = false;
                    valueL2Meas3.Visible = false;
                    valueL3Meas1.Visible = false;
                    valueL3Meas2.Visible = false;
                    valueL3Meas3.Visible = false;
                    valueSigma1.Visible = false;
                    valueSigma2.Visible = false;
                    valueSigma3.Visible = false;
                    valueDeff1.Visible = false;
                    valueDeff2.Visible = false;
                    valueDeff3.Visible = false;
		            break;
	        }

            // The width is set before the buttons are placed, because their x positions derive
            // from it; the Iec312 result branch below narrows it first. Example: in a 720 by 225
            // form, OK sits at (495, 157) and Cancel at (593, 157).
            this.Width = 720;

            if (stt.Contains("Start"))//開始情報取得状態
            {
                // The Start view labels the measured column with the instant-value text. The
                // Result view below uses the measured-value text.
                this.Text = MsgText.ResInfoStartInformation;
                labelHeadSpec.Text = MsgText.ResInfoSpecValue;
                labelHeadMeas.Text = MsgText.ResInfoInstantValue;
                labelHeadDeff.Text = MsgText.ResInfoDeff;
                labelHeadSigma.Text = MsgText.SIGMA;
                labelMessage1.Text = MsgText.ResInfoTestStart1;
                labelMessage2.Text = MsgText.ResInfoTestStart2;

                // Both buttons carry DialogResult values set by the designer, so the caller can
                // read whether the user confirmed or cancelled the start.
                buttonOK.Visible = true;
                buttonCancel.Visible = true;
                buttonOK.Location = new System.Drawing.Point(this.Width - 225, this.Height - 68);
                buttonCancel.Location = new System.Drawing.Point(this.Width - 127, this.Height - 68);
            }
            // This block runs after the Start block, so in a state containing both words the
            // result title, texts and buttons win.
            if (stt.Contains("Result"))//終了情報取得状態
            {
                this.Text = MsgText.ResInfoResultInformation;
                labelHeadSpec.Text = MsgText.ResInfoSpecValue;
                labelHeadMeas.Text = MsgText.ResInfoMeasValue;
                labelHeadDeff.Text = MsgText.ResInfoDeff;
                labelHeadSigma.Text = MsgText.SIGMA;
                labelMessage1.Text = MsgText.ResInfoTestEnd1;
                labelMessage2.Text = MsgText.ResInfoTestResultOver;

                if (stt.Contains("Result"))//終了情報取得状態
                {
                    if ((qrv.nStandard == (int)haStd.Iec312_2004)||
                        (qrv.nStandard == (int)haStd.Iec312_2011))//IEC61000-3-12
                    {
                        // The Iec312 result view drops the sigma and deviation columns and narrows
                        // the form to 570. The OK button placed below then lands at x = 443.
                        this.Width = 570;
                        labelHeadSigma.Visible = false;
                        valueSigma1.Visible = false;
                        valueSigma2.Visible = false;
                        valueSigma3.Visible = false;
                        labelHeadDeff.Visible = false;
                        valueDeff1.Visible = false;
                        valueDeff2.Visible = false;
                        valueDeff3.Visible = false;
                    }
                }

                buttonOK.Visible = true;
                buttonCancel.Visible = false;
                buttonOK.Location = new System.Drawing.Point(this.Width - 127, this.Height - 68);
            }
        }

        private void FormResultInfo_Load(object sender, System.EventArgs e)
        {
            // Cell texts are filled at Load, not in the constructor. Any state without "Start",
            // including one with neither word, takes the result path and reads qrv.
            if (stt.Contains("Start"))//開始情報取得状態
            {
                setStartValue();
            }
            else//終了情報取得状態
            {
                setResultValue();
            }
        }

        //開始時設定値表示
        public void setStartValue()
        {
            //ペイントした後に、コンテントの値を設定しないと消えます。
            int now = 1;
            string sItem = "";
            string sSpec = "";
            string sInstantL1 = "";
            string sInstantL2 = "";
            string sInstantL3 = "";
            string sSigma = "";

            // now is the next free row, starting at 1. Under the two Iec312 standards the Iequ row
            // comes first, followed by I1 for Iec312_2004 or Iref for Iec312_2011, in row 1 or 2
            // depending on whether Iequ took row 1. All these current rows read InstantCurrent,
            // whose index 3 fills the sigma cell.
            if (qsv.nStandard == (int)haStd.Iec312_2004 ||
                qsv.nStandard == (int)haStd.Iec312_2011 )
            {
                if (qsv.bSpecIequ)
                {
                    sItem = MsgText.ResInfoIequ;
                    sSpec = qsv.sSpecIequ;
                    sInstantL1 = qsv.InstantCurrent[0];
                    sInstantL2 = qsv.InstantCurrent[1];
                    sInstantL3 = qsv.InstantCurrent[2];
                    sSigma     = qsv.InstantCurrent[3];

                    labelItem1.Text = sItem;
                    valueSpec1.Text = sSpec;
                    valueL1Meas1.Text = sInstantL1;
                    valueL2Meas1.Text = sInstantL2;
                    valueL3Meas1.Text = sInstantL3;
                    valueSigma1.Text = sSigma;
                    now += 1;
                }
                if (qsv.nStandard == (int)haStd.Iec312_2004 )
                {
                    if (qsv.bSpecI1)
                    {
                        sItem = MsgText.ResInfoI1;
                        sSpec = qsv.sSpecI1;
                        sInstantL1 = qsv.InstantCurrent[0];
                        sInstantL2 = qsv.InstantCurrent[1];
                        sInstantL3 = qsv.InstantCurrent[2];
                        sSigma = qsv.InstantCurrent[3];
                        if (now < 2)
                        {
                            labelItem1.Text = sItem;
                            valueSpec1.Text = sSpec;
                            valueL1Meas1.Text = sInstantL1;
                            valueL2Meas1.Text = sInstantL2;
                            valueL3Meas1.Text = sInstantL3;
                            valueSigma1.Text = sSigma;
                        }
                        else
                        {
                            labelItem2.Text = sItem;
                            valueSpec2.Text = sSpec;
                            valueL1Meas2.Text = sInstantL1;
                            valueL2Meas2.Text = sInstantL2;
                            valueL3Meas2.Text = sInstantL3;
                            valueSigma2.Text = sSigma;
                        }
                    }
                }
                else
                {
                    // Reached only for Iec312_2011, since the outer test admits just the two
                    // Iec312 codes.
                    if (qsv.bSpecIref)
                    {
                        sItem = MsgText.ResInfoIref;
                        sSpec = qsv.sSpecIref;
                        sInstantL1 = qsv.InstantCurrent[0];
                        sInstantL2 = qsv.InstantCurrent[1];
                        sInstantL3 = qsv.InstantCurrent[2];
                        sSigma = qsv.InstantCurrent[3];
                        if (now < 2)
                        {
                            labelItem1.Text = sItem;
                            valueSpec1.Text = sSpec;
                            valueL1Meas1.Text = sInstantL1;
                            valueL2Meas1.Text = sInstantL2;
                            valueL3Meas1.Text = sInstantL3;
                            valueSigma1.Text = sSigma;
                        }
                        else
                        {
                            labelItem2.Text = sItem;
                            valueSpec2.Text = sSpec;
                            valueL1Meas2.Text = sInstantL1;
                            valueL2Meas2.Text = sInstantL2;
                            valueL3Meas2.Text = sInstantL3;
                            valueSigma2.Text = sSigma;
                        }
                    }
                }
            }
            else
            {
                // Other standards fill rows in the order Pow, Pf, FundCurr, each taking the next
                // free row. Example: with only Pf and FundCurr enabled, Pf goes to row 1 (now
                // becomes 2) and FundCurr to row 2.
                if (qsv.bSpecPow)
                {
                    sItem = MsgText.ResInfoDefiPower;
                    sSpec = qsv.sSpecPow;
                    sInstantL1 = qsv.InstantPower[0];
                    sInstantL2 = qsv.InstantPower[1];
                    sInstantL3 = qsv.InstantPower[2];
                    sSigma = qsv.InstantPower[3];

                    labelItem1.Text = sItem;
                    valueSpec1.Text = sSpec;
                    valueL1Meas1.Text = sInstantL1;
                    valueL2Meas1.Text = sInstantL2;
                    valueL3Meas1.Text = sInstantL3;
                    valueSigma1.Text = sSigma;
                    now += 1;
                }
                if (qsv.bSpecPf)
                {
                    sItem = MsgText.ResInfoPowFactor;
                    sSpec = qsv.sSpecPf;
                    sInstantL1 = qsv.InstantPF[0];
                    sInstantL2 = qsv.InstantPF[1];
                    sInstantL3 = qsv.InstantPF[2];
                    sSigma = qsv.InstantPF[3];

                    if (now < 2)
                    {
                        labelItem1.Text = sItem;
                        valueSpec1.Text = sSpec;
                        valueL1Meas1.Text = sInstantL1;
                        valueL2Meas1.Text = sInstantL2;
                        valueL3Meas1.Text = sInstantL3;
                        valueSigma1.Text = sSigma;
                    }
                    else
                    {
                        labelItem2.Text = sItem;
                        valueSpec2.Text = sSpec;
                        valueL1Meas2.Text = sInstantL1;
                        valueL2Meas2.Text = sInstantL2;
                        valueL3Meas2.Text = sInstantL3;
                        valueSigma2.Text = sSigma;
                    }
                    now += 1;
                }
                if (qsv.bSpecFundCurr)
                {
                    sItem = MsgText.ResInfoFundCurr;
                    sSpec = qsv.sSpecFundCurr;
                    sInstantL1 = qsv.InstantCurrent[0];
                    sInstantL2 = qsv.InstantCurrent[1];
                    sInstantL3 = qsv.InstantCurrent[2];
                    sSigma = qsv.InstantCurrent[3];

                    if (now < 2)
                    {
                        labelItem1.Text = sItem;
                        valueSpec1.Text = sSpec;
                        valueL1Meas1.Text = sInstantL1;
                        valueL2Meas1.Text = sInstantL2;
                        valueL3Meas1.Text = sInstantL3;
                        valueSigma1.Text = sSigma;
                    }
                    else if (now < 3)
                    {
                        labelItem2.Text = sItem;
                        valueSpec2.Text = sSpec;
                        valueL1Meas2.Text = sInstantL1;
                        valueL2Meas2.Text = sInstantL2;
                        valueL3Meas2.Text = sInstantL3;
                        valueSigma2.Text = sSigma;
                    }
                    else
                    {
                        labelItem3.Text = sItem;
                        valueSpec3.Text = sSpec;
                        valueL1Meas3.Text = sInstantL1;
                        valueL2Meas3.Text = sInstantL2;
                        valueL3Meas3.Text = sInstantL3;
                        valueSigma3.Text = sSigma;
                    }
                }
            }

            //結線方式
            if (qsv.wireMethod.Contains("1P2W"))
            {
                // The wiring text written into unused phase cells also acts as a signal.
                // getQVDiffPer looks for "1P2W" or "1P3W" in its L3 argument to decide how many
                // phases to compare, so this step must run before the deviation step. 1P2W leaves
                // only L1 in use; 1P3W leaves L1 and L2.
                valueL2Meas1.ForeColor = Color.Gray;
                valueL3Meas1.ForeColor = Color.Gray;
                valueL2Meas2.ForeColor = Color.Gray;
                valueL3Meas2.ForeColor = Color.Gray;
                valueL2Meas3.ForeColor = Color.Gray;
                valueL3Meas3.ForeColor = Color.Gray;
                valueL2Meas1.Text = qsv.wireMethod;
                valueL3Meas1.Text = qsv.wireMethod;
                valueL2Meas2.Text = qsv.wireMethod;
                valueL3Meas2.Text = qsv.wireMethod;
                valueL2Meas3.Text = qsv.wireMethod;
                valueL3Meas3.Text = qsv.wireMethod;
            }
            else if (qsv.wireMethod.Contains("1P3W"))
            {
                valueL3Meas1.ForeColor = Color.Gray;
                valueL3Meas2.ForeColor = Color.Gray;
                valueL3Meas3.ForeColor = Color.Gray;
                valueL3Meas1.Text = qsv.wireMethod;
                valueL3Meas2.Text = qsv.wireMethod;
                valueL3Meas3.Text = qsv.wireMethod;
            }

            string sPer1 = "";
            string sPer2 = "";
            string sPer3 = "";
            // Each row flag starts false, so rows left hidden never count toward the warning icon.
            bool bDiff1 = false;
            bool bDiff2 = false;
            bool bDiff3 = false;
            //相違結果取得
            if (labelItem1.Visible)
            {
                // Pow and Pf rows compare the spec with the sigma cell as a single total. Every
                // other row compares it with each phase through the four-string overload.
                if (labelItem1.Text.Contains(MsgText.ResInfoDefiPower) || labelItem1.Text.Contains(MsgText.ResInfoPowFactor))//単相か
                {
                    bDiff1 = getQVDiffPer(valueSpec1.Text, valueSigma1.Text, ref sPer1);
                }
                else
                {
                    bDiff1 = getQVDiffPer(valueSpec1.Text, valueL1Meas1.Text, valueL2Meas1.Text, valueL3Meas1.Text, ref sPer1);
                }
                // Red marks an absolute deviation above 10 percent, including the Over100per case;
                // dark green marks the rest.
                if (bDiff1)
                {
                    valueDeff1.ForeColor = Color.Red;
                }
                else
                {
                    valueDeff1.ForeColor = Color.DarkGreen;
                }
                valueDeff1.Text = sPer1;
            }
            // Rows 2 and 3 repeat the row 1 steps with their own cells.
            if (labelItem2.Visible)
            {
                if (labelItem2.Text.Contains(MsgText.ResInfoDefiPower) || labelItem2.Text.Contains(MsgText.ResInfoPowFactor))//単相か
                {
                    bDiff2 = getQVDiffPer(valueSpec2.Text, valueSigma2.Text, ref sPer2);
                }
                else
                {
                    bDiff2 = getQVDiffPer(valueSpec2.Text, valueL1Meas2.Text, valueL2Meas2.Text, valueL3Meas2.Text, ref sPer2);
                }
                if (bDiff2)
                {
                    valueDeff2.ForeColor = Color.Red;
                }
                else
                {
                    valueDeff2.ForeColor = Color.DarkGreen;
                }
                valueDeff2.Text = sPer2;
            }
            if (labelItem3.Visible)
            {
                if (labelItem3.Text.Contains(MsgText.ResInfoDefiPower) || labelItem3.Text.Contains(MsgText.ResInfoPowFactor))//単相か
                {
                    bDiff3 = getQVDiffPer(valueSpec3.Text, valueSigma3.Text, ref sPer3);
                }
                else
                {
                    bDiff3 = getQVDiffPer(valueSpec3.Text, valueL1Meas3.Text, valueL2Meas3.Text, valueL3Meas3.Text, ref sPer3);
                }

                if (bDiff3)
                {
                    valueDeff3.ForeColor = Color.Red;
                }
                else
                {
                    valueDeff3.ForeColor = Color.DarkGreen;
                }
                valueDeff3.Text = sPer3;
            }

            //相違ある場合マークを変更
            if (bDiff1 || bDiff2 || bDiff3)
            {
                // In the designer's image list, index 1 is keyed Warning.bmp and index 0 Info.bmp.
                // Any flagged row selects the warning image.
                labelImage.ImageIndex = 1;
            }
            else
            {
                labelImage.ImageIndex = 0;
            }
        }

        //終了時設定値表示
        public void setResultValue()
        {
            //ペイントした後に、コンテントの値を設定しないと消えます。
            int now = 1;
            string sItem = "";
            string sSpec = "";
            string sInstantL1 = "";
            string sInstantL2 = "";
            string sInstantL3 = "";
            string sSigma = "";

            // For the five non-Iec312 codes, rows fill in the same order as in setStartValue. The
            // data comes from the set-value strings and the PowerMax, PfMax and FundCurrMax
            // arrays, whose index 3 again feeds sigma.
            if ((qrv.nStandard == (int)haStd.Jis32_2011) ||
                (qrv.nStandard == (int)haStd.Iec32Ed30A2) ||
                (qrv.nStandard == (int)haStd.Iec32Ed30) ||
                (qrv.nStandard == (int)haStd.Iec32Ed22) ||
                (qrv.nStandard == (int)haStd.Jis32_2005))
            {
                if (qrv.bSpecPow)
                {
                    sItem = MsgText.ResInfoDefiPower;
                    sSpec = qrv.PowerSet;
                    sInstantL1 = qrv.PowerMax[0];
                    sInstantL2 = qrv.PowerMax[1];
                    sInstantL3 = qrv.PowerMax[2];
                    sSigma = qrv.PowerMax[3];

                    labelItem1.Text = sItem;
                    valueSpec1.Text = sSpec;
                    valueL1Meas1.Text = sInstantL1;
                    valueL2Meas1.Text = sInstantL2;
                    valueL3Meas1.Text = sInstantL3;
                    valueSigma1.Text = sSigma;
                    now += 1;
                }
                if (qrv.bSpecPf)
                {
                    sItem = MsgText.ResInfoPowFactor;
                    sSpec = qrv.PfSet;
                    sInstantL1 = qrv.PfMax[0];
                    sInstantL2 = qrv.PfMax[1];
                    sInstantL3 = qrv.PfMax[2];
                    sSigma = qrv.PfMax[3];

                    if (now < 2)
                    {
                        labelItem1.Text = sItem;
                        valueSpec1.Text = sSpec;
                        valueL1Meas1.Text = sInstantL1;
                        valueL2Meas1.Text = sInstantL2;
                        valueL3Meas1.Text = sInstantL3;
                        valueSigma1.Text = sSigma;
                    }
                    else
                    {
                        labelItem2.Text = sItem;
                        valueSpec2.Text = sSpec;
                        valueL1Meas2.Text = sInstantL1;
                        valueL2Meas2.Text = sInstantL2;
                        valueL3Meas2.Text = sInstantL3;
                        valueSigma2.Text = sSigma;
                    }
                    now += 1;
                }
                if (qrv.bSpecFundCurr)
                {
                    sItem = MsgText.ResInfoFundCurr;
                    sSpec = qrv.FundCurrSet;
                    sInstantL1 = qrv.FundCurrMax[0];
                    sInstantL2 = qrv.FundCurrMax[1];
                    sInstantL3 = qrv.FundCurrMax[2];
                    sSigma = qrv.FundCurrMax[3];

                    if (now < 2)
                    {
                        labelItem1.Text = sItem;
                        valueSpec1.Text = sSpec;
                        valueL1Meas1.Text = sInstantL1;
                        valueL2Meas1.Text = sInstantL2;
                        valueL3Meas1.Text = sInstantL3;
                        valueSigma1.Text = sSigma;
                    }
                    else if (now < 3)
                    {
                        labelItem2.Text = sItem;
                        valueSpec2.Text = sSpec;
                        valueL1Meas2.Text = sInstantL1;
                        valueL2Meas2.Text = sInstantL2;
                        valueL3Meas2.Text = sInstantL3;
                        valueSigma2.Text = sSigma;
                    }
                    else
                    {
                        labelItem3.Text = sItem;
                        valueSpec3.Text = sSpec;
                        valueL1Meas3.Text = sInstantL1;
                        valueL2Meas3.Text = sInstantL2;
                        valueL3Meas3.Text = sInstantL3;
                        valueSigma3.Text = sSigma;
                    }
                }
            }

            if ((qrv.nStandard == (int)haStd.Iec312_2004)||
                (qrv.nStandard == (int)haStd.Iec312_2011))
            {
                // The Iec312 branch resets now and uses only row 1 for the Rsce judgement. No
                // sigma text is written, since the constructor hides that column in this view.
                now = 1;
                if (qrv.bJudgeRsce)
                {
                    sItem = "Rsce";
                    sSpec = qrv.sJudgeRsce;
                    sInstantL1 = qrv.MinRsce[0];
                    sInstantL2 = qrv.MinRsce[1];
                    sInstantL3 = qrv.MinRsce[2];

                    labelItem1.Text = sItem;
                    valueSpec1.Text = sSpec;
                    valueL1Meas1.Text = sInstantL1;
                    valueL2Meas1.Text = sInstantL2;
                    valueL3Meas1.Text = sInstantL3;
                }
            }

            //結線方式
            if (qrv.wireMethod.Contains("1P2W"))
            {
                // Same wiring substitution as in setStartValue, with the same effect on how many
                // phases getQVDiffPer compares.
                valueL2Meas1.ForeColor = Color.Gray;
                valueL3Meas1.ForeColor = Color.Gray;
                valueL2Meas2.ForeColor = Color.Gray;
                valueL3Meas2.ForeColor = Color.Gray;
                valueL2Meas3.ForeColor = Color.Gray;
                valueL3Meas3.ForeColor = Color.Gray;
                valueL2Meas1.Text = qrv.wireMethod;
                valueL3Meas1.Text = qrv.wireMethod;
                valueL2Meas2.Text = qrv.wireMethod;
                valueL3Meas2.Text = qrv.wireMethod;
                valueL2Meas3.Text = qrv.wireMethod;
                valueL3Meas3.Text = qrv.wireMethod;
            }
            else if (qrv.wireMethod.Contains("1P3W"))
            {
                valueL3Meas1.ForeColor = Color.Gray;
                valueL3Meas2.ForeColor = Color.Gray;
                valueL3Meas3.ForeColor = Color.Gray;
                valueL3Meas1.Text = qrv.wireMethod;
                valueL3Meas2.Text = qrv.wireMethod;
                valueL3Meas3.Text = qrv.wireMethod;
            }

            string sPer1 = "";
            string sPer2 = "";
            string sPer3 = "";
            bool bDiff1 = false;
            bool bDiff2 = false;
            bool bDiff3 = false;
            // sDiff collects the item names of the flagged rows, joined with ", ", for the
            // over-limit message. Example: flags on rows 1 and 3 give the row 1 name, a comma and
            // space, then the row 3 name.
            string sDiff = "";
            //相違結果取得
            if (labelItem1.Visible)
            {
                if (labelItem1.Text.Contains(MsgText.ResInfoDefiPower) || labelItem1.Text.Contains(MsgText.ResInfoPowFactor))//単相か
                {
                    bDiff1 = getQVDiffPer(valueSpec1.Text, valueSigma1.Text, ref sPer1);
                }
                else
                {
                    bDiff1 = getQVDiffPer(valueSpec1.Text, valueL1Meas1.Text, valueL2Meas1.Text, valueL3Meas1.Text, ref sPer1);
                }
                if (bDiff1)
                {
                    valueDeff1.ForeColor = Color.Red;
                }
                else
                {
                    valueDeff1.ForeColor = Color.DarkGreen;
                }
                valueDeff1.Text = sPer1;

                if (bDiff1)
                {
                    sDiff = labelItem1.Text;
                }
            }
            if (labelItem2.Visible)
            {
                if (labelItem2.Text.Contains(MsgText.ResInfoDefiPower) || labelItem2.Text.Contains(MsgText.ResInfoPowFactor))//単相か
                {
                    bDiff2 = getQVDiffPer(valueSpec2.Text, valueSigma2.Text, ref sPer2);
                }
                else
                {
                    bDiff2 = getQVDiffPer(valueSpec2.Text, valueL1Meas2.Text, valueL2Meas2.Text, valueL3Meas2.Text, ref sPer2);
                }
                if (bDiff2)
                {
                    valueDeff2.ForeColor = Color.Red;
                }
                else
                {
                    valueDeff2.ForeColor = Color.DarkGreen;
                }
                valueDeff2.Text = sPer2;

                if (bDiff2)
                {
                    // A separator is added only when a name is already present, so a single
                    // flagged row gets no leading comma.
                    if (sDiff.Length >0)
                    {
                        sDiff += ", ";
                        sDiff += labelItem2.Text;
                    }
                    else
                    {
                        sDiff =labelItem2.Text;
                    }
                }
            }
            if (labelItem3.Visible)
            {
                if (labelItem3.Text.Contains(MsgText.ResInfoDefiPower) || labelItem3.Text.Contains(MsgText.ResInfoPowFactor))//単相か
                {
                    bDiff3 = getQVDiffPer(valueSpec3.Text, valueSigma3.Text, ref sPer3);
                }
                else
                {
                    bDiff3 = getQVDiffPer(valueSpec3.Text, valueL1Meas3.Text, valueL2Meas3.Text, valueL3Meas3.Text, ref sPer3);
                }
                if (bDiff3)
                {
                    valueDeff3.ForeColor = Color.Red;
                }
                else
                {
                    valueDeff3.ForeColor = Color.DarkGreen;
                }
                valueDeff3.Text = sPer3;

                if (bDiff3)
                {
                    if (sDiff.Length > 0)
                    {
                        sDiff += ", ";
                        sDiff += labelItem3.Text;
                    }
                    else
                    {
                        sDiff = labelItem3.Text;
                    }
                }
            }

            //テスト結果によりメッセージを変更
            if ((qrv.nStandard == (int)haStd.Iec312_2004)||
                (qrv.nStandard == (int)haStd.Iec312_2011))
            {
                // Under the Iec312 standards the headings and messages switch to the Rsce wording,
                // and valueSpec1's text is formatted into the end message. The icon stays at index
                // 0 whatever the deviation results are, because the deviation column is hidden in
                // this view.
                labelMessage1.Text = string.Format(MsgText.ResInfoTestEnd1Rsce, valueSpec1.Text);
                labelHeadSpec.Text = MsgText.ResInfoJudgeRsce;
                labelHeadMeas.Text = MsgText.ResInfoMinimumRsce;
                labelMessage2.Text = MsgText.ResInfoTestResultRsce;
                labelImage.ImageIndex = 0;
            }
            else
            {
                // Other standards restore the spec and measured headings and choose the message
                // and icon from the row flags.
                labelMessage1.Text = MsgText.ResInfoTestEnd1;
                labelHeadSpec.Text = MsgText.ResInfoSpecValue;
                labelHeadMeas.Text = MsgText.ResInfoMeasValue;

                //相違ある場合マークを変更
                if (bDiff1 || bDiff2 || bDiff3)
                {
                    //規格超えたら表示
                    if (sDiff.Length > 0)
                    {
                        // If the flagged rows have empty names, labelMessage2 keeps the text the
                        // constructor gave it while the icon still changes.
                        labelMessage2.Text = string.Format(MsgText.ResInfoTestResultOver, sDiff);
                    }
                    labelImage.ImageIndex = 1;
                }
                else
                {
                    labelMessage2.Text = MsgText.ResInfoTestResultGood;
                    labelImage.ImageIndex = 0;
                }
            }
        }

        //相違ある場合
        public bool getQVDiffPer(string spec, string sL1, string sL2, string sL3, ref string sPer)
        {
            // Returns true when the deviation of spec from the measured phases exceeds 10 percent
            // in size, and writes the display text to sPer. Example: spec "10A" against "9.5A",
            // "9.6A" and "9.8A" gives getDiff = 5.26, driven by the smallest phase, 9.5. sPer is
            // then "5.3%" and the result is false.
            double diff = 0;
            bool bDiff = false;
            double dSpec;
            double dL1;
            double dL2;
            double dL3;

            // Every ">" is removed from the measured texts before parsing; the spec text is parsed
            // unchanged.
            sL1 = sL1.Replace(">", "");
            sL2 = sL2.Replace(">", "");
            sL3 = sL3.Replace(">", "");

            //単位補正
            if (sL3.Contains("1P2W"))//単相なら
            {
                // The wiring text that the fill methods put into the L3 cell selects which phases
                // count: L1 only for 1P2W, L1 and L2 for 1P3W, otherwise all three.
                dSpec = valToDouble(spec);
                dL1 = valToDouble(sL1);

                diff = getDiff(dSpec, dL1);
            }
            else if(sL3.Contains("1P3W"))//単相3線なら
            {
                dSpec = valToDouble(spec);
                dL1 = valToDouble(sL1);
                dL2 = valToDouble(sL2);

                diff = getDiff(dSpec, dL1, dL2);
            }
            else
            {
                dSpec = valToDouble(spec);
                dL1 = valToDouble(sL1);
                dL2 = valToDouble(sL2);
                dL3 = valToDouble(sL3);

                diff = getDiff(dSpec, dL1, dL2, dL3);
            }

            // getDiff returns double.MaxValue when no value is above 0.000001. That case and any
            // deviation beyond ±100 percent show the Over100per text and are flagged. Otherwise
            // the signed value is shown to one decimal using the current culture.
            if (Math.Abs(diff) > 100)
            {
                sPer = MsgText.Over100per;
                bDiff = true;
            }
            else
            {
                sPer = diff.ToString("f1") + "%";
                bDiff = (Math.Abs(diff) > 10);
            }

            return bDiff;
        }
        //相違ある場合
        public bool getQVDiffPer(string spec, string sSig, ref string sPer)
        {
            // Compares spec with one total, the sigma cell, using the same thresholds and text as
            // the per-phase overload. Example: spec "1000W" against sigma ">1200W" gives (1000 -
            // 1200) / 1200 = -16.7 percent, shown as "-16.7%" and flagged.
            double dSpec;
            double dSig;
            double diff = 0;
            bool bDiff = false;

            sSig = sSig.Replace(">", "");

            //単位補正
            dSpec = valToDouble(spec);
            dSig = valToDouble(sSig);

            diff = getDiff(dSpec, dSig);

            if (Math.Abs(diff) > 100)
            {
                sPer = MsgText.Over100per;
                bDiff = true;
            }
            else
            {
                sPer = diff.ToString("f1") + "%";
                bDiff = (Math.Abs(diff) > 10);
            }

            return bDiff;
        }

        //ダブル変換
        public double valToDouble(string val)
        {
            // Strips the unit and scales to base units: uA and uW are divided by 1,000,000, mA and
            // mW by 1,000. The prefixed units are tested before bare A and W because those letters
            // occur inside them. For example, "250 mA" becomes "250" and then 0.25.
            double dPow = 0;
            try
            {

                if (val.Contains("uA"))//uA
                {
                    val = val.Replace("uA", "");
                    val = val.Trim();
                    dPow = double.Parse(val);
                    dPow /= 1000000;
                }
                else if (val.Contains("mA"))//mA
                {
                    val = val.Replace("mA", "");
                    val = val.Trim();
                    dPow = double.Parse(val);
                    dPow /= 1000;
                }
                else if (val.Contains("A"))//A
                {
                    val = val.Replace("A", "");
                    val = val.Trim();
                    dPow = double.Parse(val);
                }
                else if (val.Contains("uW"))//uW
                {
                    val = val.Replace("uW", "");
                    val = val.Trim();
                    dPow = double.Parse(val);
                    dPow /= 1000000;
                }
                else if (val.Contains("mW"))//mW
                {
                    val = val.Replace("mW", "");
                    val = val.Trim();
                    dPow = double.Parse(val);
                    dPow /= 1000;
                }
                else if (val.Contains("W"))//W
                {
                    val = val.Replace("W", "");
                    val = val.Trim();
                    dPow = double.Parse(val);
                }
                else//それ以外
                {
                    // Text containing neither A nor W is parsed as a plain number after trimming.
                    val = val.Trim();
                    dPow = double.Parse(val);
                }
            }
            catch
            {
            }

            // A null string, or text that double.Parse rejects, ends in the empty catch and
            // returns 0. The getDiff overloads treat that 0 as an absent phase.
            return dPow;
        }

        //差分取得
        public double getDiff(double d0, double d1, double d2, double d3)
        {
            // Values below 0.000001, including zero and negatives, count as absent phases and are
            // left out. Each remaining phase gives (d0 - dn) / dn, and the largest ratio times 100
            // is returned; for a positive d0 it comes from the smallest remaining phase. Example:
            // d0 = 10, d1 = 8, d2 = 0, d3 = 12.5 skips d2 and returns max(0.25, -0.2) × 100 = 25.
            double diff;
            if (d1 < 0.000001 && d2 < 0.000001 && d3 < 0.000001)
            {
                // With no usable phase, double.MaxValue makes getQVDiffPer show Over100per and
                // flag the row.
                diff = double.MaxValue;
            }
            else if (d2 < 0.000001 && d3 < 0.000001)//p1だけチェック
            {
                diff = (d0 - d1) / d1;
                diff *=100;
            }
            else if (d1 < 0.000001 && d3 < 0.000001)//p2だけチェック
            {
                diff = (d0 - d2) / d2;
                diff *=100;
            }
            else if (d1 < 0.000001 && d2 < 0.000001)//p3だけチェック
            {
                diff = (d0 - d3) / d3;
                diff *=100;
            }
            else if (d1 < 0.000001)//p1以外チェック
            {
                diff = getMax((d0 - d2) / d2, (d0 - d3) / d3);
                diff *=100;
            }
            else if (d2 < 0.000001)//p2以外チェック
            {
                diff = getMax((d0 - d1) / d1, (d0 - d3) / d3);
                diff *=100;
            }
            else if (d3 < 0.000001)//p3以外チェック
            {
                diff = getMax((d0 - d1) / d1, (d0 - d2) / d2);
                diff *=100;
            }
            else
            {
                diff = getMax((d0 - d1) / d1, (d0 - d2) / d2, (d0 - d3) / d3);
                diff *=100;
            }

            return diff;
        }

        //差分取得
        public double getDiff(double d0, double d1, double d2)
        {
            // Same rule for two phases, used when the wiring text is 1P3W.
            double diff;
            if (d1 < 0.000001 && d2 < 0.000001)
            {
                diff = double.MaxValue;
            }
            else if (d1 < 0.000001)
            {
                diff = (d0 - d2) / d2;
                diff *=100;
            }
            else if (d2 < 0.000001)
            {
                diff = (d0 - d1) / d1;
                diff *=100;
            }
            else
            {
                diff = getMax((d0 - d1) / d1, (d0 - d2) / d2);
                diff *=100;
            }
            return diff;
        }
        //差分取得
        public double getDiff(double d0, double d1)
        {
            // Single-value form, used for 1P2W wiring and for sigma totals. A value below 0.000001
            // yields double.MaxValue instead of a division.
            double diff;
            if (d1 < 0.000001 )
            {
                diff = double.MaxValue;
            }
            else
            {
                diff = (d0 - d1) / d1;
                diff *=100;
            }
            return diff;
        }

        public double getMax(double d1, double d2, double d3)
        {
            // The comparison is signed, so a large negative deviation never beats a smaller
            // positive one. For example, getMax(0.25, -0.3, 0.1) returns 0.25 even though |-0.3|
            // is larger, and getDiff picks its ratio this way.
            double dMax = d1;
            if(dMax<d2)
            {
                dMax = d2;
            }
            if(dMax < d3)
            {
                dMax = d3;
            }
            return dMax;
        }

        public double getMax(double d1, double d2)
        {
            // Two-value form of the same signed maximum.
            double dMax = d1;
            if (dMax < d2)
            {
                dMax = d2;
            }
            return dMax;
        }

        private void label_Paint(object sender, PaintEventArgs e)
        {
            // Replaces the designer's FixedSingle border with a one-pixel frame in RGB 85, 148,
            // 212. The check performs the assignment only while the style is not yet None, so
            // later paints leave the property alone.
            Graphics g = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(85, 148, 212));
            Label label = (Label)sender;
            if (label.BorderStyle != BorderStyle.None)
            {
                label.BorderStyle = BorderStyle.None;
            }
            // The rectangle runs to Width - 1 and Height - 1, so its right and bottom edges fall
            // on the last visible pixel. The constructor's minus-one offsets make neighbouring
            // frames share those lines.
            int x = label.Width - 1;
            int y = label.Height - 1;
            g.DrawRectangle(pen, 0, 0, x, y); 
        }
    }
}
