/*
 * Gives the program's forms a single access point for harmonic test results. The constructor
 * creates the KHADATACONV3Lib class factory and records in bDllStateFlag whether that worked. The
 * result getters read from FormMain's static tables (G_hd, G_hr312, G_hr32, fStream,
 * G_iDrowDataMax), using the data tab index FormMain.nHdlDataTab. They fill those arrays only
 * while FormMain.bOpen is true, so with no open file the arrays keep their defaults. The file's
 * limit standard type decides whether the IEC312 or the IEC32 result layout is read. The static
 * public fields hold the test conditions, results and per-frame trends that all instances share.
 */
using System;
using System.Windows.Forms;      // メッセージ表示のための名前空間に入っています。
using System.Runtime.InteropServices;

namespace HaFileAnalyzer3
{
    public class HaResultIO
    {
        //*** KHADATACONV3Lib ***//
        private KHADATACONV3Lib.KhaClassFactory cf;
        /// <summary>
        /// One slot per frame, so a frame number used as an index here must be below MAX_FRAME_NUM.
        /// </summary>
        private KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM[] fs
            = new KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM[MAX_FRAME_NUM];
        private KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM_CH[] fsCh
            = new KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM_CH[MAX_FRAME_NUM];
        private KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM_HEAD[] fsHd
            = new KHADATACONV3Lib.KHADATACONV_HR_FRAME_STREAM_HEAD[MAX_FRAME_NUM];
        /// <summary>
        /// Three slots, one per channel, indexed by CH1 to CH3 (0 to 2).
        /// </summary>
        private KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[] hr32ch
            = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_CH[3];
        private KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312_CH[] hr312ch
            = new KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312_CH[3];
        //*********************//

        // 判定文字列
        private string[] sJudge = new string[] { "N/A", "Pass", "Fail", "Warn", "Abort" };

        // 定数定義
        public const int MAX_OPEN_FILE_NUM = 15;  // 同時にオープンできる最大ファイル数
        public const int MAX_READDATA_SIZE = 4194304;  // dllが最大で返すことのできるARRAYの要素数
        /// <summary>
        /// Sets the row count of every per-frame array below and the fixed 1000 rows returned by
        /// the 1000Frame getters, whatever the real frame count.
        /// </summary>
        public const int MAX_FRAME_NUM = 1000; // 1ファイルに格納されているフレーム数
        public const int MAX_HARMTABLE_NUM = 10; // 比較（ハーモニック）テーブルの最大数
        /// <summary>
        /// HaResultIO_dGetCurrent copies exactly this many waveform points, so the source waveform
        /// must hold at least 256 values.
        /// </summary>
        public const int MAX_HARMONIC_PLOTS = 256; // チャネルの高調波波形、高調波位相のコンター図プロットの点数

        //*** enum 宣言 ***//
        private enum haStd : int
        {
            /// <summary>
            /// These values are compared with FormMain.G_hd[n].iLmtStdType. Only IEC312 (3) is
            /// tested by name, together with the raw value 6, which has no member here.
            /// </summary>
            IEC32Ed30 = 0,      // 0=IEC3-2(ed3.0)
            IEC32Ed22 = 1,      // 1=IEC3-2(ed2.2)
            JIS32     = 2,      // 2=JIS32-2007
            IEC312    = 3,      // 3=IEC12ｰ2004
            IEC32Ed30A2 = 4,     // 4=IEC3-2 (ed3.0amd2)
        }

        // GraphPublicFunc の種類 (VectorForm 0 ... Vector 6)
        public enum enGraphType { VI, HARM2D, HARM3D, CURRENT, HARM, THC, VECTOR }

        //*** 8th col 定数 ***//
        /* 各フレーム FR が格納している配列 dHarmonicsRms[]の8th 列目　*/
        /* 高調波の出力項目を示します。		*/
        public const int FR_VOLT_RMS = 1;       /* RMS Voltage   */
        public const int FR_VOLT_PKP = 2;       /* PK +Voltage   */
        public const int FR_VOLT_PKN = 3;       /* PK -Voltage   */
        public const int FR_CURR_RMS = 4;       /* RMS Current   */
        public const int FR_CURR_PKP = 5;       /* PK +Current   */
        public const int FR_CURR_PKN = 6;       /* PK -Current   */
        public const int FR_ACT_POWER = 7;      /* Active power  */
        public const int FR_APP_POWER = 8;      /* Apparent power*/
        public const int FR_REACT_POW = 9;      /* Reactive power*/
        public const int FR_POW_FACT = 10;      /* Power Factor  */
        public const int FR_THC = 11;           /* Total Harmonic current*/
        public const int FR_POHC = 12;          /* Partial Odd Harmonic current*/
        public const int FR_FREQ = 13;          /* Frequency */

        //*** 2nd col 規格定数 ***//
        /* 各チャネル CH が格納している配列 dHarmonicsRms[]の2nd 列目　*/
        /* 規格名を示します。		*/
        public const int StdIecEd20 = 0;
        public const int Std2005Ed20 = 1;
        public const int Std2003Ed10 = 2;
        public const int StdIecEd10 = 3;
        public const int Std2005Ed10 = 4;

        //*** チャネル定数 ***//
        public const int CH1 = 0;   // チャネル１を示します。
        /// <summary>
        /// These index the ch[] arrays of the result records, and CH1 is the default channel for
        /// the getters.
        /// </summary>
        public const int CH2 = 1;   // チャネル２を示します。
        public const int CH3 = 2;   // チャネル３を示します。

        //*** フォーム切り替えの際のイベントを減らすため、グローバル化　***//
        static public int g_nStd = 0;
        static public int g_iFrameNum = 0; // 1ファイルに格納されているフレーム数
        static public int g_nFileVer = 103;
        // テスト結果のボリューム（フレーム単位の平均値ではない）
        static public string g_sTotalJudge = ""; // テスト結果の判定
        /// <summary>
        /// HaResultIO_GetTestData hands out this same array instance, so a caller that writes into
        /// it changes it for every reader.
        /// </summary>
        static public string[] m_sSetCond = new string[24];  // テスト条件設定
        static public string[] m_sTestResult = new string[15]; // テスト結果
        static public string[] m_sMeasList = new string[13];   // 測定項目タイトル

        // テスト結果のプロット（フレーム毎）
        static public double[] m_dTHC = new double[MAX_FRAME_NUM];   //全高調波電流
        static public double[] m_dVoltRms = new double[MAX_FRAME_NUM];  //電圧実効値
        static public double[] m_dVoltPkP = new double[MAX_FRAME_NUM];  //電圧最大値（＋ピーク）
        static public double[] m_dVoltPkN = new double[MAX_FRAME_NUM];  //電圧最大値（－ピーク）
        static public double[] m_dCurrRms = new double[MAX_FRAME_NUM];  //電流実効値
        static public double[] m_dCurrPkP = new double[MAX_FRAME_NUM];  //電流最大値（＋ピーク）
        static public double[] m_dCurrPkN = new double[MAX_FRAME_NUM];  //電流最大値（－ピーク）
        static public double[] m_dActPower = new double[MAX_FRAME_NUM]; //有効電力
        static public double[] m_dAppPower = new double[MAX_FRAME_NUM]; //皮相電力
        static public double[] m_dReActPow = new double[MAX_FRAME_NUM]; //無効電力
        static public double[] m_dPowFact = new double[MAX_FRAME_NUM];  //力率
        static public double[] m_dPOHC = new double[MAX_FRAME_NUM];     //部分奇数高調波
        static public double[] m_dFreq = new double[MAX_FRAME_NUM];     //周波数
        /// <summary>
        /// Indexed as [frame, harmonic order 0 to 40].
        /// </summary>
        static public string[,] m_sHarmJudge = new string[MAX_FRAME_NUM, 41]; // 空調機以外の機種の高調波判定

        /// <summary>
        /// True only when the factory was created. False after a caught COMException. Any other
        /// exception escapes the constructor, so no instance exists to read.
        /// </summary>
        public bool bDllStateFlag;

        public HaResultIO()
        {
            try
            {
                // Creating the COM factory throws COMException when the library cannot be started,
                // and the catch below handles that.
                cf = new KHADATACONV3Lib.KhaClassFactoryClass();
                //***DLLが起動できた時の処理***//
                bDllStateFlag = true;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                //***DLLが起動できなかった時の処理***//
                bDllStateFlag = false;

                // One specific HRESULT selects the license message, which formats the code as
                // argument 0 and an empty string as argument 1. Every other COMException gets the
                // generic warning.
                if (e.ErrorCode == -2147217408)
                {
                    // ライセンス認証エラーの時  
                    string szMsg = String.Format(msgTxt.ERR_LICENSE_AUTHENTICATION,
                                                 e.ErrorCode, ""); // e.ErrorCode:エラーコード
                    MessageBox.Show(szMsg, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {   /*（エラー２５０の時など）*/
                    MessageBox.Show(msgTxt.MSG_ERROR_250, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }                
            }

        }

        /// <summary>
        /// 選択中のファイル (FormMain.nHdlDataTab) のチャネル iCh の次数 0～40 の試験結果。
        /// iItem 0: 平均, 1: 最大, 2: 限度値1。ファイルが開かれていなければ 0 のまま。
        /// </summary>
        private double[] dGetHarmResult(int iCh, int iItem)
        {
            double[] d = new double[41];
            int n = FormMain.nHdlDataTab;
            int iStd = FormMain.G_hd[n].iLmtStdType;
            for (int o = 0; FormMain.bOpen && o < 41; o++)
            {
                // The IEC312 standard and type 6 read the G_hr312 record; every other type reads
                // G_hr32. Both layouts expose dAve, dMax and dLimit1.
                if (iStd == (int)haStd.IEC312 || iStd == 6)
                {
                    KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC312_HARM h = FormMain.G_hr312[n].ch[iCh].aHarm[o];
                    // iItem picks from a three-element array, so iItem 1 yields dMax. An iItem
                    // outside 0 to 2 throws IndexOutOfRangeException.
                    d[o] = new[] { h.dAve, h.dMax, h.dLimit1 }[iItem];
                }
                else
                {
                    KHADATACONV3Lib.KHADATACONV_HR_TESTRESULT_IEC32_HARM h = FormMain.G_hr32[n].ch[iCh].aHarm[o];
                    d[o] = new[] { h.dAve, h.dMax, h.dLimit1 }[iItem];
                }
            }
            return d;
        }

        public double[] HaResultIO_dGetHarmonicsAve(int iCh = CH1)
        {
            return dGetHarmResult(iCh, 0);
        }

        public double[] HaResultIO_dGetHarmonicsMax(int iCh = CH1)
        {
            return dGetHarmResult(iCh, 1);
        }

        /// <summary>
        /// 100% の限度値 (限度値1)
        /// </summary>
        public double[] HaResultIO_dGet100Percent(int iCh = CH1)
        {
            return dGetHarmResult(iCh, 2);
        }

        /// <summary>
        /// 最大値の限度値に対する割合 [%]。限度値のない次数は 0。
        /// </summary>
        public double[] HaResultIO_dGetOverMarginPer(int iCh = CH1)
        {
            // Both arrays come from dGetHarmResult, so they share the same tab, channel and
            // open-file check.
            double[] dMax = HaResultIO_dGetHarmonicsMax(iCh);
            double[] dLimit = HaResultIO_dGet100Percent(iCh);
            double[] d = new double[41];
            for (int o = 0; o < 41; o++)
            {
                // For example, a max of 1.2 against a limit of 1.5 gives 1.2 / 1.5 × 100 = 80. A
                // limit of zero or less gives 0 and avoids dividing by zero.
                d[o] = dLimit[o] > 0 ? dMax[o] / dLimit[o] * 100 : 0;
            }
            return d;
        }

        public int HaResultIO_iGetStandard()
        {
            return g_nStd;
        }

        public int HaResultIO_iGetPowDefinition()
        {
            return StdIecEd20;
        }

        public double HaResultIO_iGetTestTime()
        {
            return 0.123;
        }

        public double HaResultIO_dGetFrequency(int iFrame)
        {
            return 55.5;
        }

        public double[] HaResultIO_dGetCurrent(int iFrame)
        {
            double[] d = new double[MAX_HARMONIC_PLOTS];

            for (int iHarm = 0; iHarm < MAX_HARMONIC_PLOTS; iHarm++)
            {
                // Copies the first MAX_HARMONIC_PLOTS current samples of channel slot 0 into a new
                // array.
                d[iHarm] = fsCh[0].adCurrWave[iHarm];
            }
            return d;
        }

        public double[] HaResultIO_dGetVoltage(int iFrame)
        {
            return fsCh[0].adVoltWave;
        }

        public double[] HaResultIO_dGetHarmonics(int iFrame)
        {
            return fs[iFrame].ch[0].dHarmRms;
        }

        public double[] HaResultIO_dGetHarmonicsLimit(int iFrame)
        {
            double[] d = new double[41];
            return d;
        }

        public double[] HaResultIO_dGetHarmonicsLimit2(int iFrame)
        {
            double[] d = new double[41];
            return d;
        }

        public double[,] HaResultIO_dGetHarmonicsTable(int iFrame)
        {
            double[,] d = new double[10, 41];
            return d;
        }

        public double[] HaResultIO_dGetCurrentTrend()
        {
            double[] d = new double[MAX_FRAME_NUM];
            return d;
        }

        public double[] HaResultIO_dGetHarmonicsTrend(int iHarmOrder)
        {
            double[] d = new double[MAX_FRAME_NUM];
            return d;
        }

        public double[] dGetThcTrend()
        {
            double[] d = new double[MAX_FRAME_NUM];
            return d;
        }
 
        /// <summary>
        /// 選択中のファイルのチャネル iCh の次数ごとの判定 (全フレーム同じ値)
        /// </summary>
        public string[,] sGetHarmJudge(int iCh = CH1)
        {
            // Rows and orders that are not filled stay null. This covers every cell when no file
            // is open.
            string[,] s = new string[MAX_FRAME_NUM, 41];
            int n = FormMain.nHdlDataTab;
            int iStd = FormMain.G_hd[n].iLmtStdType;
            for (int o = 0; FormMain.bOpen && o < 41; o++)
            {
                // The IEC312 layout keeps its judge in eJudge and the IEC32 layout in eOdrJudge.
                // The value is shifted by one to index sJudge: -1 gives "N/A", 0 gives "Pass" and
                // 1 gives "Fail". A value outside -1 to 3 throws.
                int j = (int)(iStd == (int)haStd.IEC312 || iStd == 6 ? FormMain.G_hr312[n].ch[iCh].aHarm[o].eJudge : FormMain.G_hr32[n].ch[iCh].aHarm[o].eOdrJudge);
                // The judge is per order, not per frame, so the same string is written into all
                // 1000 rows, letting callers index it by frame like the other tables.
                for (int f = 0; f < MAX_FRAME_NUM; f++)
                    s[f, o] = sJudge[j + 1];
            }
            return s;
        }

        public double[] dGetSummTrend(int iSumm)
        {
            double[] d = new double[MAX_FRAME_NUM];
            return d;
        }

        /// <summary>
        /// 選択中のファイルのチャネル iCh の各フレームの高調波 [フレーム, 次数]
        /// </summary>
        public double[,] HaResultIO_dGetHarmonics1000Frame(int iCh = CH1) // 出力（JEITA手動）ダイアログ用
        {
            double[,] d = new double[MAX_FRAME_NUM, 41];
            // The frame count comes from G_iDrowDataMax for the selected tab. Rows from that count
            // up to 999 stay 0. A count above MAX_FRAME_NUM would overrun d.
            for (int f = 0; FormMain.bOpen && f < FormMain.G_iDrowDataMax[FormMain.nHdlDataTab]; f++)
                for (int o = 0; o < 41; o++)
                    d[f, o] = FormMain.fStream[FormMain.nHdlDataTab, f].ch[iCh].dHarmRms[o];

            return d;
        }

        public double[,] HaResultIO_dGetHarmonicsLimit1000Frame()
        {
            double[,] d = new double[MAX_FRAME_NUM, 41];

            return d;
        }

        public string[,] HaResultIO_sGetHarmJudge1000Frame()
        {
            string[,] d = new string[MAX_FRAME_NUM, 41];
            return d;
        }

        public int HaResultIO_iGetFrameNum()
        {
            // Reads the static field, so every instance returns the same count.
            return HaResultIO.g_iFrameNum;
        }


        public string[] HaResultIO_GetTestData(string strFileName)
        {       
            // Returns the shared static array itself, not a copy, so the caller and every other
            // reader see the same contents.
            return m_sSetCond;
        }
    }
}
