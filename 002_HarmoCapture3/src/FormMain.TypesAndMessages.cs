/*
 * Holds the main form's shared definitions and helpers: enums and small structs for measurement
 * settings, judgement options and result views, plus static state that the rest of the form reads
 * and writes. The instrument driver object and its measurement, source and configuration
 * interfaces are created once, during static initialisation, and shared through static fields.
 * getRefImpedanceForReport opens a saved data file and turns its reference-impedance setting into
 * report text. showMessage maps a button string onto showFormDialog, and setToolTip_RefImpe
 * relabels the impedance radio buttons for the chosen wiring method.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using RsCap = HarmoCapture3.MsgText;
using KHADATACONV3Lib;
using Kikusui.KikusuiKha3.Interop;
using Ivi.Visa.Interop;

namespace HarmoCapture3
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region |定数/enum/struct|
        public static string g_sRegKey = @"Software\Kikusui\HarmoCapture3";
        public static bool g_bQueryInstrStatus = true;

        #region |enum|
        public enum tabMain { HA3_2 = 0, HA3_12, VF3_3, VF3_11 }
        public enum haStd { Iec32Ed30, Iec32Ed22, Jis32_2005, Iec312_2004, Iec32Ed30A2, Jis32_2011, Iec312_2011, MAX_STD }
        public enum eClass { A = 0, B, C, D }
        public enum enPcr { NC, PCR_LE, PCR_LA, PCR_L, PCR_WE }
        public enum Zoom { dc, dmax, dt }
        private enum footer { FullPath, FileName, Nothing, Arbitrary }
        public enum enInitiate { HA3_2, HA3_12, VF3_3, VF3_11, }
        public enum ImpVal { Bypass, Z1, Z2, Z3, Z4, Z5, }
        public enum MeasHaStd { Iec47Ed20, Iec47Ed10, Iec47Ed20A1, }
        /// <summary>
        /// The order of these members matters. getRefImpedanceForReport casts them to int and
        /// compares them with the wiring value read from a file header, so Single is 0,
        /// NeutralThree 1, Three 2 and ThreeGround 3.
        /// </summary>
        public enum enWiringMethod { Single, NeutralThree, Three, ThreeGround }
        static class HarmoConst { public const double CUT_28A = 28.0; public const string AUTO = "Auto"; public const double VER_3_31 = 3.31; }
        /// <summary>
        /// AUTO_STRING is bound to HarmoConst.AUTO at compile time, so both names give "Auto" and
        /// changing the one constant changes both.
        /// </summary>
        static class DEFINE { public const string AUTO_STRING = HarmoConst.AUTO; }
        /// <summary>
        /// MAX_CHANNEL is a compile-time alias of CH_MAX, so the two always hold the same count.
        /// </summary>
        public const int MAX_CHANNEL = CH_MAX, JDGNUM = 5, pdfTitleMax = 12;
        public static string g_sDlgTitle = " HarmoCapture3";
        #endregion

        #region |struct|
        /// <summary>
        /// Describes one segment of a voltage-fluctuation waveform for drawing. The three flags say
        /// in which of the dc, dmax and dt regions the segment is recorded.
        /// </summary>
        private struct vfDraw
        {
            public int nSeg;                    //セグメント番号
            public decimal mVal;                //セグメントの電圧値
            public decimal mInterval;           //セグメント(区間)の時間 [ms]
            public decimal mElapse;             //0Vセグメントの場合の発生時間 [ms]
            public bool bDc;                    //dc領域の記録フラグ
            public bool bDmax;                  //dmax領域の記録フラグ
            public bool bDt;                    //dt領域の記録フラグ
        };

        public struct grps
        {
            public GroupBox grpVRng;
            public GroupBox grpCRng;
            public GroupBox grpCInp;
        }

        public struct JudgeOption
        {
            public bool bPst;       //負荷に突入電流が流れる系
            public bool bPlt;       //負荷に変動電流が流れる系
            public bool bDc;        //負荷にdc領域あり
            public bool bDmax;      //負荷にdmax領域あり
            public bool bDt;        //負荷にdt領域あり
        }

        /// <summary>
        /// Each bSpec flag pairs with a set-value string on the same topic. Arrays are reference
        /// types, so copying this struct copies only the references, and the copy shares its arrays
        /// with the original.
        /// </summary>
        public struct quickResView
        {
            public int nStandard;
            public int nClass;
            public string wireMethod; //3ph,single
            public bool bSpecPow;
            public bool bSpecPf;
            public bool bSpecFundCurr;
            public bool bJudgeRsce;
            public string PowerSet;
            public string PfSet;
            public string FundCurrSet;
            public string sJudgeRsce;
            public string[] Result;
            public string[] PowerMax;
            public string[] PfMax;
            public string[] FundCurrMax;
            public string[] MinRsce;
        };

        /// <summary>
        /// Like quickResView, each bSpec flag has a matching sSpec string. The three Instant arrays
        /// are shared, not duplicated, when the struct is copied.
        /// </summary>
        public struct quickStaView
        {
            public int nStandard;
            public int nClass;
            public string wireMethod; //3ph,single
            public bool bSpecPow;
            public bool bSpecPf;
            public bool bSpecFundCurr;
            public bool bSpecIequ;
            public bool bSpecIref;
            public bool bSpecI1;
            public string sSpecPow;
            public string sSpecPf;
            public string sSpecFundCurr;
            public string sSpecIequ;
            public string sSpecIref;
            public string sSpecI1;
            public string[] InstantPower;
            public string[] InstantPF;
            public string[] InstantCurrent;
        };

        public enum e2dHarm
        {
            Ave,
            Max
        };
        private struct CondReadData
        {
            public string sLine;
            public string sItem;
            public string sData;
            public int nData;
            public double dData;
        };

        public enum vfStd { IEC33Auto, IEC33Manu, IEC311Ed10 };
        private struct d312
        {
            public double ave;
            public double max;
        }

        private struct dScall
        {
            public double dPos;
            public string sVal;
        }
        #endregion

        public static bool bFormMainClosing = false;
        /// <summary>
        /// Static initialisers run in textual order, so kha must stay above meas, pcr and conf,
        /// because each of them reads a property of kha. If kha is moved below them, it is still
        /// null when they run, and type initialisation throws.
        /// </summary>
        public static IKikusuiKha3 kha = new KikusuiKha3Class();
        public static string khaVisaAdrs = "";
        public static IKikusuiKha3Measurement meas = kha.Measurement;
        public static IKikusuiKha3Source pcr = kha.Source;
        public static IKikusuiKha3Configuration conf = kha.Configuration;
        public static bool bKhaOld = false;

        public static int mmLeft = 0, mmTop = 0, mmWidth = 0, mmHeight = 0;

        public static bool g_bTesting = false;
        public static int g_nDoneTestCnt = 0;
        public static bool stbSensorDisConnected = false;
        public static bool g_bCmbIndexChanged = false;
        public static bool g_bScalingChanged = false;
        #endregion

        public static string getRefImpedanceForReport(string fName)
        {
            var cmnHead = new KHADATACONV_COMMON_HEAD();
            var cmntHead = new KHADATACONV_COMMENT();
            var hrTest = new KHADATACONV_HR_TESTCOND_IEC32();
            var vfTest = new KHADATACONV_VR_TESTCOND();
            // The extension is lower-cased and then tested with Contains, so ".HR3" and ".hr3"
            // both take the harmonics branch. Every other extension takes the voltage-fluctuation
            // branch.
            string ext = Path.GetExtension(fName).ToLower();
            KhaClassFactory obj = new KhaClassFactoryClass();
            bool bRefImp = false;
            int nRefImp = 0;
            string sImpVal = "";

            var kha3 = obj.OpenByFile(fName);
            kha3.GetComment(ref cmntHead);
            kha3.GetHead(ref cmnHead);
            // The common header supplies the wiring method that later picks between the one-line
            // and two-line impedance tables.
            int iWire = (int)cmnHead.eWiringMethod;


            if (ext.Contains("hr3"))
            {
                // When the header's limit standard type is 3 or 6, the harmonics test condition is
                // not read. bRefImp then stays false and the method returns "-----".
                if (cmnHead.iLmtStdType != 3 && cmnHead.iLmtStdType != 6)
                {
                    var harm = (IKhaHarm32)kha3;
                    harm.GetTestCond(ref hrTest);
                    // Only the value 1 counts as enabled; any other flag value is treated as no
                    // reference impedance.
                    bRefImp = hrTest.bRefImpedance == 1;
                    nRefImp = hrTest.iRefImpedanceValue;
                }
            }
            else
            {
                // Any file that is not hr3 is cast to the voltage-fluctuation interface. If the
                // opened object does not support that interface, the cast throws.
                var vf = (IKhaVfl)kha3;
                vf.GetTestCond(ref vfTest);
                bRefImp = vfTest.iRefImpedance == 1;
                nRefImp = vfTest.iRefImpedanceValue;
            }

            if (bRefImp)
            {
                // Single and Three get one impedance string. NeutralThree, ThreeGround and any
                // other wiring value take the else branch and get two lines.
                if (iWire == (int)enWiringMethod.Single ||
                    iWire == (int)enWiringMethod.Three)
                {
                    // An index outside 0 to 5 gives an empty string, not an error, and the caller
                    // receives that empty text.
                    switch (nRefImp)
                    {
                        case 0: sImpVal = "Bypass"; break;
                        case 1: sImpVal = "0.40ohm+0.37mH"; break;
                        case 2: sImpVal = "0.38ohm+0.46mH"; break;
                        case 3: sImpVal = "0.40ohm+jn0.25ohm"; break;
                        case 4: sImpVal = "0.19ohm+0.23mH"; break;
                        case 5: sImpVal = "0.25ohm+jn0.25ohm"; break;
                        default: sImpVal = ""; break;
                    }
                }
                else
                {
                    // The first switch sets the first line, and the second switch appends a second
                    // line after "\n", so both switches must use the same index values.
                    switch (nRefImp)
                    {
                        case 0: sImpVal = "Bypass"; break;
                        case 1: sImpVal = "0.19ohm+0.23mH"; break;
                        case 2: sImpVal = "0.19ohm+0.23mH"; break;
                        case 3: sImpVal = "0.24ohm+jn0.15ohm"; break;
                        case 4: sImpVal = "0.19ohm+0.23mH"; break;
                        case 5: sImpVal = "0.15ohm+jn0.15ohm"; break;
                        default: sImpVal = ""; break;
                    }
                    // This switch has no case 0, so "Bypass" stays on one line, and index 4 adds a
                    // line that holds only a space. For example, NeutralThree with index 3 gives
                    // "0.24ohm+jn0.15ohm\n0.16ohm+jn0.10ohm".
                    switch (nRefImp)
                    {
                        case 1: sImpVal += "\n0.21ohm+0.14mH"; break;
                        case 2: sImpVal += "\n0.19ohm+0.23mH"; break;
                        case 3: sImpVal += "\n0.16ohm+jn0.10ohm"; break;
                        case 4: sImpVal += "\n "; break;
                        case 5: sImpVal += "\n0.10ohm+jn0.10ohm"; break;
                    }
                }
            }
            else
            {
                // "-----" covers both a disabled reference impedance and the limit standard types
                // that are skipped above.
                sImpVal = "-----";
            }
            return sImpVal;
        }

        /// <summary>
        /// The using block disposes the dialog as soon as ShowDialog returns, so the returned
        /// DialogResult is the only thing to read from it. nSec is passed through unchanged, and
        /// showMessage always passes 0.
        /// </summary>
        public static DialogResult showFormDialog(string sImage, string sMsg, bool bOk, bool bCancel, bool bYes, bool bNo, int nSec)
        {
            using (FormDialog dlg = new FormDialog(sImage, sMsg, bOk, bCancel, bYes, bNo, nSec))
                return dlg.ShowDialog();
        }

        /// <summary>
        /// Buttons are chosen by substring of the upper-cased sBtn, so "YesNo" gives Yes and No.
        /// </summary>
        public DialogResult showMessage(string sImage, string msg, string sBtn)
        {
            // A null sBtn throws here. Because buttons are matched by substring, "YesNoCancel"
            // shows three buttons, and a string with none of the words requests no button at all.
            sBtn = sBtn.ToUpper();
            return showFormDialog(sImage, msg, sBtn.Contains("OK"), sBtn.Contains("CANCEL"), sBtn.Contains("YES"), sBtn.Contains("NO"), 0);
        }

        public void setToolTip_RefImpe(int nWireMet)
        {
            // The Single value uses the 1p texts, and the three three-phase values share the 3p
            // texts. Any other value matches no case and leaves the existing tooltips unchanged.
            switch (nWireMet)
            {
                case (int)enWiringMethod.Single:
                    // The same Z1 to Z5 texts go to the JIS32 harmonics, Vf33 and Vf311 radio
                    // groups, so the three groups always show identical impedance hints for one
                    // wiring method.
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ1, RsCap.ToolTip_1pZ1);
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ2, RsCap.ToolTip_1pZ2);
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ3, RsCap.ToolTip_1pZ3);
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ4, RsCap.ToolTip_1pZ4);
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ5, RsCap.ToolTip_1pZ5);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ1, RsCap.ToolTip_1pZ1);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ2, RsCap.ToolTip_1pZ2);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ3, RsCap.ToolTip_1pZ3);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ4, RsCap.ToolTip_1pZ4);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ5, RsCap.ToolTip_1pZ5);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ1, RsCap.ToolTip_1pZ1);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ2, RsCap.ToolTip_1pZ2);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ3, RsCap.ToolTip_1pZ3);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ4, RsCap.ToolTip_1pZ4);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ5, RsCap.ToolTip_1pZ5);
                    break;
                case (int)enWiringMethod.Three:
                case (int)enWiringMethod.NeutralThree:
                case (int)enWiringMethod.ThreeGround:
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ1, RsCap.ToolTip_3pZ1);
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ2, RsCap.ToolTip_3pZ2);
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ3, RsCap.ToolTip_3pZ3);
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ4, RsCap.ToolTip_3pZ4);
                    toolTipRefImpe.SetToolTip(
                        radioHaJis32RefImpeZ5, RsCap.ToolTip_3pZ5);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ1, RsCap.ToolTip_3pZ1);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ2, RsCap.ToolTip_3pZ2);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ3, RsCap.ToolTip_3pZ3);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ4, RsCap.ToolTip_3pZ4);
                    toolTipRefImpe.SetToolTip(
                        radioVf33RefImpeZ5, RsCap.ToolTip_3pZ5);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ1, RsCap.ToolTip_3pZ1);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ2, RsCap.ToolTip_3pZ2);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ3, RsCap.ToolTip_3pZ3);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ4, RsCap.ToolTip_3pZ4);
                    toolTipRefImpe.SetToolTip(
                        radioVf311RefImpeZ5, RsCap.ToolTip_3pZ5);
                    break;
            }
        }
    }
}
