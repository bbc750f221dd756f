/*
 * Builds pieces of a PDF report's text. makeTmTj turns a number into positioned text operators.
 * getJudgeStr and setPdfJudgeColor turn a judgement into a label and a fill colour.
 * getReportTypeOfText picks the standard names printed on the report from user registry flags and
 * the header fields of the loaded file. The colour helpers pass the caller's row and cnt by
 * reference to writeToWork, so each call must get the counters of the buffer being filled.
 * kakkoReplace escapes parentheses for PDF string literals and getKakkoIndexOf counts those
 * escapes; the nested structs and enums declare the settings, graph drawing, search and zoom types
 * of the form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
	/// <summary>
	/// FormMain の概要の説明です。
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form
	{

    // レジストリには、このプログラム固有のサブキーが作られます。
	
    //  PDFレポート用カラー
    //  PDFレポートTm、Td、Tj 用文字列作成
    /// <summary>
    /// Emits a PDF text-matrix operator placing the text at (dx, dy), then a Tj show operator with
    /// the formatted value inside parentheses. Each line ends with "\r" so several calls can be
    /// concatenated into one content stream.
    /// </summary>
    public string makeTmTj(decimal dx, decimal dy, decimal dVal, string sFormat, string sUnit) {
      //  ５まで切り上げ
      int iVal = (int)(dVal + 0.5M);
      // Tm sets an unscaled text matrix translated to (dx, dy), so dx=72, dy=700.5 gives "1 0 0 1
      // 72.00 700.50 Tm"; the Tj line appended below is shown at that point.
      string ss = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", dx, dy);
      // A non-empty unit is separated from the number by one space, while an empty unit adds
      // nothing, so a value with no unit prints as "(12.3) Tj" with no trailing blank.
      if (sUnit.Length>0)
        sUnit = " " + sUnit;
      // sFormat is matched as an exact string. In the forms with a colon, the number before it is
      // a right-align width: 3.14 with "5:0.0" prints "(  3.1) Tj", padded to five characters.
      if (sFormat == "0.0") {
        ss += string.Format("({0:0.0}{1}) Tj\r", dVal, sUnit);
      } else if (sFormat == "0.00") {
        ss += string.Format("({0:0.00}{1}) Tj\r",dVal, sUnit);
      } else if (sFormat == "0.000") {
        ss += string.Format("({0:0.000}{1}) Tj\r",dVal, sUnit);
      } else if (sFormat == "0.0000") {
        ss += string.Format("({0:0.0000}{1}) Tj\r",dVal, sUnit);
      } else if (sFormat == "5:0.0") {
        ss += string.Format("({0, 5:0.0}{1}) Tj\r", dVal, sUnit);
      } else if (sFormat == "5:0.00") {
        ss += string.Format("({0, 5:0.00}{1}) Tj\r", dVal, sUnit);
      } else if (sFormat == "10:0.00") {
        ss += string.Format("({0,10:0.00}{1}) Tj\r", dVal, sUnit);
      } else if (sFormat == "10:0.000") {
        ss += string.Format("({0,10:0.000}{1}) Tj\r", dVal, sUnit);
      } else if (sFormat == "10:0.0000") {
        ss += string.Format("({0,10:0.0000}{1}) Tj\r", dVal, sUnit);
      } else if (sFormat == "0") {
        // The "0" and "00" formats print iVal, which rounds by adding 0.5 and truncating toward
        // zero: 2.5 gives 3 and 2.49 gives 2, but -2.7 gives -2.
        ss += string.Format("({0}{1}) Tj\r", iVal, sUnit);
      } else if (sFormat == "00") {
        // Width 2 pads single digits on the left, so 7 prints as " 7" while 123 still prints in
        // full.
        ss += string.Format("({0, 2}{1}) Tj\r", iVal, sUnit);
      } else {
        // Any unlisted format falls back to the default decimal text, which keeps the stored
        // scale, so 1.50M prints "1.50".
        ss += string.Format("({0}{1}) Tj\r", dVal, sUnit);
      }
      return ss;
    }
    //  KhaDataConv_JudgeResultEnum を変換
    public string getJudgeStr(KHADATACONV3Lib.KhaDataConv_JudgeResultEnum eJudge) {
      // Starts empty, so any enum value not listed below yields an empty label, and
      // setPdfJudgeColor then matches none of its cases for it.
      string ssJudge = "";
      switch (eJudge) {
        case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGE_NA:
          ssJudge = "N/A";
          break;
        case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGE_PASS:
          ssJudge = "Pass";
          break;
        case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGE_FAIL:
          ssJudge = "Fail";
          break;
        case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGE_WARNING:
          ssJudge = "Warning";
          break;
        case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGE_ABORT:
          ssJudge = "Abort";
          break;
      }
      return ssJudge;                        
    }
    //  判定部の色設定および分岐用
    private bool setPdfJudgeColor(string sJdg, ref int row, ref int cnt) {
      // Returns true only when a colour operator was written. False means the buffer is untouched
      // and the previous fill colour stays in effect.
      bool bCond = false;
      // Substring tests run in this order, so a label holding both "Pass" and "Fail" is coloured
      // green. "Warn" also matches the "Warning" text produced by getJudgeStr.
      if (sJdg.Contains("Pass")) {
        writeToWork(sPdfColorGreen, ref row, ref cnt);
        bCond = true;
      } else if (sJdg.Contains("Warn")) {
        writeToWork(sPdfColorGold, ref row, ref cnt);
        bCond = true;
      } else if (sJdg.Contains("Fail")) {
        writeToWork(sPdfColorRed, ref row, ref cnt);
        bCond = true;
      } else if (sJdg.Contains("non-steady")) {
        // Grey is written as a literal rg operator, the same value setScalingColor uses for
        // grey-scale text.
        writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
        bCond = true;
      }
      return bCond;
	  }

    //  整数部の桁数を取得
    public int getKeta(int nVal) {
      // The digit count comes from the decimal text, so a minus sign counts: 123 gives 3, -45
      // gives 3 and 0 gives 1.
      string sVal = string.Format("{0}",nVal);
      return sVal.Length;
    }
    public double getKeta(double dVal) {
      // A small epsilon is added before truncation, so 9.99999995 counts as 10 and gives 2, while
      // 9.5 stays 9 and gives 1. The length is returned as a double.
      int nVal = (int)(dVal + 0.0000001);
      string sVal = string.Format("{0}",nVal);
      return sVal.Length;
    }

    //  ReportType  
//    Report Settings
//        Limit Standard/Meas Technique		" (2013)" 等の記載 
//          Use REPORT.CFG file to Print		チェック無し		"IEC"の前に省略表記　チェックすると全て記載
//		Reference Standard				*IEC 
//          Read standards alias from the following file	alias ファイルが優先（つまり　450_rep_aliase.cfg　優先）		
//
    private string[] getReportTypeOfText() {
      // Slots 0 to 3 receive the limit, reference-limit, measurement and reference-measurement
      // texts; slot 4 is never filled. An HR3 file returns all five empty.
      string[] txts = { "", "", "", "", "" };
      // The three flags are stored as "True"/"False" strings under the program's subkey. The given
      // defaults apply when a value is absent.
      Microsoft.Win32.RegistryKey keyreg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(REGNAME_APPSUBKEY);
      bool bDispAlias	= System.Convert.ToBoolean((string)keyreg.GetValue("chkUseAliasStd", "False"));
      bool bDispRef	= System.Convert.ToBoolean((string)keyreg.GetValue("chkPrintRefStd", "True"));
      bool bAliasFile = System.Convert.ToBoolean((string)keyreg.GetValue("radioReadAliasFile", "True"));
      keyreg.Close();

      bool bNominal230V = false;
      double dVoltNominal = vsPdf.dNominalVoltage;
      // HR3 files skip every standard lookup below and print no standard text.
      if (hdPdf.sFileType == "HR3")
        return txts;

      string sLmt, sRef, sMeas, sUse;
      sLmt = sRef = sMeas = sUse = "";
      
      // bNominal230V is set only for single-phase 220–240 V, or for three-phase 4-wire at 220–240
      // V or 380–415 V, bounds inclusive. Any other wiring or voltage leaves it false; a 120 V
      // single-phase file, for example, gets empty limit and measurement names on the non-alias
      // path.
      switch (hdPdf.eWiringMethod) {
        case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.KHADATACONV_WIRING_SINGLE:
          //  2016.08.14
          if (dVoltNominal >= 220.0 && dVoltNominal <= 240.0)
            bNominal230V = true;
          break;
        case KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.KHADATACONV_WIRING_THREE_4WIRE:
          if ( (dVoltNominal >= 220.0 && dVoltNominal <= 240.0) 
            || (dVoltNominal >= 380.0 && dVoltNominal <= 415.0) )
            bNominal230V = true;
          break;
      }
      //  Direct Access
      if (bDispAlias) {
        if (bAliasFile) {
          //  Read StandardsDef from 450_rep_aliase.cfg
          if (hdPdf.uiFileVersion < 258) {
            sLmt = "---";
            sMeas = "---";
          } else {
            sLmt	= vrPdf.head.sLmtStdDefName;
            sMeas = vrPdf.head.sMeasStdDefName;
          }
        } else {
          const string sKeyCaptureCfg = @"Software\Dorvatix\HarmoCapture3\ReportSettings"; // フルパス
          const string sKeyCaptureLimit	= sKeyCaptureCfg + @"\" + @"vfLimitStandardAlias";
          const string sKeyCaptureMeas	= sKeyCaptureCfg + @"\" + @"vfMeasTechniqueAlias";
          // Reads value "0" of each alias subkey. A missing parent key or subkey leaves that name
          // empty instead of failing.
          Microsoft.Win32.RegistryKey keyCaptureCfg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sKeyCaptureCfg);
          if (keyCaptureCfg != null) {
            Microsoft.Win32.RegistryKey keyLimit = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sKeyCaptureLimit);
            if (keyLimit != null) {
              sLmt = (string)keyLimit.GetValue("0", "");
              keyLimit.Close();
            }
            Microsoft.Win32.RegistryKey keyMeas = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sKeyCaptureMeas);
            if (keyMeas != null) {
              sMeas = (string)keyMeas.GetValue("0", "");
              keyMeas.Close();
            }
            keyCaptureCfg.Close();
          }
          // 括弧に置き換え
          sLmt = kakkoReplace(sLmt);
          sMeas = kakkoReplace(sMeas);
        }
      } else {
        // The non-alias path uses fixed names chosen by iLmtStdType and a uiKhaVersion threshold
        // of 778. An iLmtStdType outside 0 to 2 leaves sLmt empty.
        if (bNominal230V) {
          if (hdPdf.uiKhaVersion >= 778) {
            switch (hdPdf.iLmtStdType) {
              //  2011 Ed5
              case 0:
                sLmt = "EN61000-3-3 (2013)";
                break;
              //  2005
              case 1:
                sLmt = "EN61000-3-3 (2013)";
                break;
              //  2011 Ed4.1
              case 2:
                sLmt = "EN61000-3-11 (2000)";
                break;
            }
          } else {
            switch (hdPdf.iLmtStdType) {
              case 0:
                sLmt = "EN61000-3-3(1995)/A2(2005)";
                break;
              case 1:
                sLmt = "EN61000-3-3(1995)/A2(2005)";
                break;
              case 2:
                sLmt = "EN61000-3-11 (2000)";
                break;
            }
          }
          // An iMeasStdType of 0 or below selects the first measurement label, and 1 or above
          // selects the second.
          if (hdPdf.iMeasStdType < 1)
            sMeas = "EN61000-4-15(1998)/A1(2003)";
          else
            sMeas = "EN61000-4-15(2011)";
        } else {
          sLmt = "";
          sMeas = "";
        }
        // Whenever the alias option is off, the reference lines are forced on, overriding the
        // stored chkPrintRefStd flag.
        bDispRef = true;
      }
      // Reference names carry a leading "*" and use the same uiKhaVersion and iLmtStdType
      // selection as the limit names. With bDispRef false, slots 1 and 3 stay empty.
      if (bDispRef) {
        if (hdPdf.uiKhaVersion >= 778) {
          switch (hdPdf.iLmtStdType) {
            //  2011 Ed5
            case 0:
              sRef = "*IEC61000-3-3:Ed3.0 (2013)";
              break;
            //  2005
            case 1:
              sRef = "*IEC61000-3-3:Ed3.0 (2013)";
              break;
            //  2011 Ed4.1
            case 2:
              sRef = "*IEC61000-3-11:Ed1.0 (2000)";
              break;
          }
        } else {
          switch (hdPdf.iLmtStdType) {
            case 0:
              sRef = "*IEC61000-3-3:Ed1.2 (2005)";
              break;
            case 1:
              sRef = "*IEC61000-3-3:Ed1.2 (2005)";
              break;
            case 2:
              sRef = "*IEC61000-3-11:Ed1.0 (2000)";
              break;
          }
        }
        if (hdPdf.iMeasStdType < 1) 
          sUse = "*IEC61000-4-15:Ed1.1 (2003)";
        else
          sUse = "*IEC61000-4-15:Ed2.0 (2010)";
      }
      // Every '&' becomes a space in all four texts before they are stored, so "A&B" is returned
      // as "A B".
      sLmt = sLmt.Replace("&", " ");
      sRef = sRef.Replace("&", " ");
      sMeas = sMeas.Replace("&", " ");
      sUse = sUse.Replace("&", " ");
      txts[0] = sLmt;
      txts[1] = sRef;
      txts[2] = sMeas;
      txts[3] = sUse;
      return txts;
    }

    //  背景色変更にともなう文字色の変更
    private void setScalingColor(bool bDat, ref bool bGray, ref int row, ref int cnt) {
      // bGray records whether grey was the last colour this helper wrote, so an operator is
      // emitted only on a change. Data text after grey switches to black, non-data text after
      // black switches to grey, and repeated calls with the same bDat write nothing.
      bool bData, bGrayScale;
      bData = bDat;
      bGrayScale = !bDat;
      if (bGray) {
        if (bData) {
          writeToWork(sPdfColorBlack, ref row, ref cnt);
          bGray = false;
        }
      } else {
        if (bGrayScale) {
          writeToWork("0.5 0.5 0.5 rg\r", ref row, ref cnt);
          bGray = true;
        }
      }
    }

    //  文字列に含まれる括弧を replace
    public string kakkoReplace(string str) {
      // Puts a backslash before each '(' and ')', so "a(b)" becomes "a\(b\)". Backslashes already
      // in the string are left as they are.
      string ss = str.Replace("(", @"\" + "(");
      string tt = ss.Replace(")", @"\" + ")");
      return tt;
    }
    //  文字列に含まれる（エスケープ付き）括弧の数を取得,  2016.09.01
    public int getKakkoIndexOf(string str) {
      // Stays 0 when the string holds no escaped parenthesis, so the counting loops are skipped.
      int iWork = 0;
      if (str.Contains(@"\(") || str.Contains(@"\)")) {
        int pos;
        int iL = 0, iR = 0;
        pos = 0;
        // Each hit resumes the search one character past its start, so every occurrence is counted
        // once and the loop ends when IndexOf returns -1.
        for (;;) {
          pos = str.IndexOf(@"\(", pos);
          if (pos < 0)
            break;
          ++pos;
          ++iL;
        }
        pos = 0;
        for (;;) {
          pos = str.IndexOf(@"\)", pos);
          if (pos < 0)
            break;
          ++pos;
          ++iR;
        }
        // For "a\(b\)", iL=1 and iR=1, giving 2. This equals the number of backslashes
        // kakkoReplace adds to a string that had no escapes before.
        iWork = iL + iR;
      }
      return iWork;
    }

  /// <summary>
  /// Eight static footer strings shared by every FormMain instance. The entries start as null, not
  /// empty.
  /// </summary>
  public static string[] sPdf_FootOptArbitrary = new string[8];
    /// <summary>
    /// Message box title, including its leading space.
    /// </summary>
    public static string MsgBoxTitle = " Vf File Analyzer 3";
    public static bool bMouseEnterA = true;


    public static string sAB = "";

  
    
    /// ********* 実行中にチェックボックス変更した場合、リセットされないので初期化する **********
    public static int s_nSubCheckedSegs = 0;

    /// <summary>
    /// Thirteen static comment slots, initialised to empty strings so that reads never see null.
    /// </summary>
    public static string[] pdfComment = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" };
#region 設定保存用構造体(AppProfileStruct)
		/// <summary>
		/// Settings kept between runs: text-save folder and extension, graph and line colours, pen
		/// widths, the A/B file lists with their open indexes, focus search parameters, and main
		/// and sub graph scales.
		/// </summary>
		public struct AppProfileStruct
		{
			/// <summary>テキスト保存用ファイル格納ディレクトリ名</summary>
			public string			strSaveTextFolderName;
			/// <summary>テキスト保存用ファイル拡張子</summary>
			public string			strSaveTextExtName;
			
			/// <summary>グラフの背景色</summary>
			public System.Drawing.Color		crGraphBackColor;

			/// <summary>通常線Aの描画色</summary>
			public System.Drawing.Color		crNormalLineColorA;
			/// <summary>通常線Bの描画色</summary>
			public System.Drawing.Color		crNormalLineColorB;

			/// <summary>通常線Aフォーカス時の描画色</summary>
			public System.Drawing.Color		crFocusedLineColorA;
			/// <summary>通常線Bフォーカス時の描画色</summary>
			public System.Drawing.Color		crFocusedLineColorB;

			/// <summary>変動線δcの描画色</summary>
			public System.Drawing.Color		crFluctDcLineColor;
			/// <summary>変動線δc(REAL)の描画色</summary>
			public System.Drawing.Color		crFluctRealDcLineColor;
			/// <summary>変動線δmaxの描画色</summary>
			public System.Drawing.Color		crFluctDmaxLineColor;
			/// <summary>変動線δtの描画色</summary>
			public System.Drawing.Color		crFluctDtLineColor;

			/// <summary>通常線Aペンの幅</summary>
			public int				iNormalLinePenWidth;
			/// <summary>通常線Bペンの幅</summary>
			public int				iFocusedLinePenWidth;
			/// <summary>変動線ペンの幅</summary>
			public int				iFluctLinePenWidth;

			/// <summary>ファイルリストA</summary>
			public System.Collections.ArrayList		arrayFileListA;
			/// <summary>ファイルリストB</summary>
			public System.Collections.ArrayList		arrayFileListB;

			/// <summary>オープン中ファイルリストAインデックス番号</summary>
			public int				iIndexOpenFileA;
			/// <summary>オープン中ファイルリストBインデックス番号</summary>
			public int				iIndexOpenFileB;

			/// <summary>変動検索設定パラメータ</summary>
			public System.Collections.ArrayList		arrayFocusParam;

			/// <summary>
			/// Vertical and horizontal scale factors of the main graph.
			/// </summary>
			public float fMainVertScale;
			public float fMainHorzScale;
			
			/// <summary>
			/// Which file, or both, the main graph scroll applies to.
			/// </summary>
			public FormMain.GraphFileType	typeMainScroll;

			/// <summary>
			/// Vertical and horizontal scale factors of the sub graph.
			/// </summary>
			public float fSubVertScale;
			public float fSubHorzScale;
			//  2012.02.16
			public int intSegChecked;
		}
#endregion

#region 変動タイプ定数(FluctuationType)
		/// <summary>
		/// 変動タイプ定数
		/// </summary>
		public enum FluctuationType
		{
			/// <summary>変動線δc</summary>
			dc	,
			/// <summary>変動線δmax</summary>
			dmax,
			/// <summary>変動線δt</summary>
			dt	
		};
#endregion

#region グラフ表示構造体(GraphDrawStruct)
		/// <summary>
		/// グラフ表示構造体
		/// </summary>
		public struct GraphDrawStruct
		{
			/// <summary>グラフ表示種類</summary>
			public GraphType			type;

			/// <summary>グラフ表示フォント</summary>
			public System.Drawing.Font		font;

			/// <summary>X軸の表示色</summary>
			public System.Drawing.Color		crGraphXAxisColor;
			/// <summary>Y軸の表示色</summary>
			public System.Drawing.Color		crGraphYAxisColor;

			/// <summary>水平目盛りの色</summary>
			public System.Drawing.Color		crGraphHorzGridColor;
			/// <summary>垂直目盛りの色</summary>
			public System.Drawing.Color		crGraphVertGridColor;

			/// <summary>文字の色</summary>
			public System.Drawing.Color		crGraphTextColor;

			/// <summary>通常線Aの描画色</summary>
			public System.Drawing.Color		crNormalLineColorA;
			/// <summary>通常線Bの描画色</summary>
			public System.Drawing.Color		crNormalLineColorB;
			
			/// <summary>通常線Aフォーカス時の描画色</summary>
			public System.Drawing.Color		crFocusedLineColorA;
			/// <summary>通常線Bフォーカス時の描画色</summary>
			public System.Drawing.Color		crFocusedLineColorB;

			/// <summary>変動線δcの描画色</summary>
			public System.Drawing.Color		crFluctDcLineColor;
			/// <summary>変動線δc(REAL)の描画色</summary>
			public System.Drawing.Color		crFluctRealDcLineColor;
			/// <summary>変動線δmaxの描画色</summary>
			public System.Drawing.Color		crFluctDmaxLineColor;
			/// <summary>変動線δtの描画色</summary>
			public System.Drawing.Color		crFluctDtLineColor;

			/// <summary>通常線Aペンの幅</summary>
			public int				intNormalLinePenWidth;
			/// <summary>通常線Bペンの幅</summary>
			public int				intFocusedLinePenWidth;
			/// <summary>変動線ペンの幅</summary>
			public int				intFluctLinePenWidth;

			/// <summary>ドラッグ範囲表示色</summary>
			public System.Drawing.Color		crDragRect;
			/// <summary>選択範囲表示色</summary>
			public System.Drawing.Color		crSelectRect;

			/// <summary>時間方向目盛り構造体</summary>
			public GraphGridInfo		stTimeGridInfo;
			/// <summary>電圧方向目盛り構造体</summary>
			public GraphGridInfo		stVoltageGridInfo;

			/// <summary>
			/// 通常線表示の縦位置オフセット値
			/// </summary>
			public int					intVertOffset;
			/// <summary>
			/// 通常線A表示の横位置オフセット値
			/// </summary>
			public int					intHorzOffsetA;
			/// <summary>
			/// 通常線B表示の横位置オフセット値
			/// </summary>
			public int					intHorzOffsetB;
			
			/// <summary>ファイル(A)グループ(Ch1)</summary>
			public System.Collections.ArrayList		alGrpA_Ch1;
			/// <summary>ファイル(A)グループ(Ch2)</summary>
			public System.Collections.ArrayList		alGrpA_Ch2;
			/// <summary>ファイル(A)グループ(Ch3)</summary>
			public System.Collections.ArrayList		alGrpA_Ch3;
			/// <summary>ファイル(B)グループ(Ch1)</summary>
			public System.Collections.ArrayList		alGrpB_Ch1;
			/// <summary>ファイル(B)グループ(Ch2)</summary>
			public System.Collections.ArrayList		alGrpB_Ch2;
			/// <summary>ファイル(B)グループ(Ch3)</summary>
			public System.Collections.ArrayList		alGrpB_Ch3;
		}
#endregion

#region 描画種類定数(GraphDrawType)
		/// <summary>
		/// 描画種類定数
		/// </summary>
		public enum GraphDrawType
		{
			/// <summary>描画ファイルなし</summary>
			FileNone	,
			/// <summary>描画ファイルA</summary>
			FileA		,
			/// <summary>描画ファイルB</summary>
			FileB		,
		};
#endregion

#region ファイル描画定数(GraphFileType)
    /// <summary>
		/// ファイル描画定数
		/// </summary>
		public enum GraphFileType
		{
			/// <summary>ファイルA</summary>
			FileA	,
			/// <summary>ファイルB</summary>
			FileB	,
			/// <summary>両ファイル</summary>
			Both	,
		};
#endregion

#region グラフ変動フォーカスパラメータ構造体(GraphFocusParamStruct)
		/// <summary>
		/// グラフ変動フォーカスパラメータ構造体
		/// </summary>
		public struct GraphFocusSegmentInfo
		{
			/// <summary>Segment番号</summary>
			public int	intIndexSegment;

			/// <summary>δc変動部の開始点</summary>
			public int	intDcStartPoint;
			/// <summary>δc変動部の終了点</summary>
			public int	intDcEndPoint;
			
			/// <summary>δc(REAL)変動部の開始点</summary>
			public int	intDcStartRealPoint;
			/// <summary>δc(REAL)変動部の終了点</summary>
			public int	intDcEndRealPoint;

			/// <summary>δmax変動部の開始点</summary>
			public int	intDmaxStartPoint;
			/// <summary>δmax変動部の終了点</summary>
			public int	intDmaxEndPoint;

			/// <summary>δt変動部の開始点</summary>
			public int	intDtStartPoint;
			/// <summary>δt変動部の終了点</summary>
			public int	intDtEndPoint;
		}
#endregion

#region グラフグリッド構造体(GraphGridInfo)
		/// <summary>
		/// グラフグリッド構造体
		/// </summary>
		public struct GraphGridInfo
		{
			/// <summary>目盛りのピクセルへの変換倍率</summary>
			public float			fltScale;
			/// <summary>目盛りの１目盛りあたりの長さ(px)</summary>
			public uint				uintLength;
		}
#endregion

#region グラフ表示種類定数(GraphType)
		/// <summary>
		/// グラフ表示種類定数
		/// </summary>
		public enum GraphType
		{
			/// <summary>なし</summary>
			Non		,
			/// <summary>全体グラフ表示</summary>
			Main	,
			/// <summary>詳細グラフ表示</summary>
			Sub		,
		};
#endregion

#region 設定値種類定数(ImpVal)
		/// <summary>
		/// 設定値種類定数
		/// </summary>
		public enum ImpVal
		{
			/// <summary>Rmax</summary>
			Z1			= 0,
			/// <summary>LR</summary>
			Z2			= 1,
			/// <summary>Rt</summary>
			Z3			= 2,
			/// <summary>RL</summary>
			Z4			= 3,
			/// <summary>Reference Impedance</summary>
			Z5			= 4,
		}
#endregion

#region 変動検索種類定数(SearchType)
		/// <summary>
		/// 変動検索種類定数
		/// </summary>
		public enum SearchType
		{
			/// <summary>期間指定検索</summary>
			Segment		,
			/// <summary>δc変動検索</summary>
			dc			,
			/// <summary>δmax変動検索</summary>
			dmax		,
			/// <summary>δt変動検索</summary>
			dt			,
		};
#endregion

#region 変動拡大種類定数(Zoom)
		/// <summary>
		/// 変動拡大種類定数
		/// </summary>
		public enum Zoom
		{
			/// <summary>δc拡大</summary>
			dc		,
			/// <summary>δmax拡大</summary>
			dmax	,
			/// <summary>δt拡大</summary>
			dt		,
		};
#endregion

#region 変動拡大構造体(vfDraw)
    /// <summary>
		/// 変動拡大構造体
		/// </summary>
		struct vfDraw
		{
			/// <summary>データのSegement番号</summary>
			public int			nSeg;
			/// <summary>データの変化量</summary>
			public decimal		mVal;
			/// <summary>δmax時間</summary>
			public decimal		mInterval;
			/// <summary>変動イベントの経過時間</summary>
			public decimal		mElapse;
			/// <summary>δcを超えている時 true をセットする</summary>
			public bool			bDc;
			/// <summary>δmaxを超えている時 true をセットする</summary>
			public bool			bDmax;
			/// <summary>δtを超えている時 true をセットする</summary>
			public bool			bDt;
		}
#endregion

#region 試験規格種類定数(vfMeas)
		/// <summary>
		/// 試験規格種類定数
		/// </summary>
		enum vfMeas
		{
			/// <summary>IEC Ed10</summary>
			IEC415Ed10	,
			/// <summary>IEC Ed20</summary>
			IEC415Ed20	,
		}
#endregion

#region 試験規格種類定数(vfStd)
		/// <summary>
		/// 試験規格種類定数
		/// </summary>
		enum vfStd
		{
			/// <summary>IEC3-3 AUTO</summary>
			IEC33Auto	,
			/// <summary>IEC3-3 MANU</summary>
			IEC33Manu	,
			/// <summary>IEC3-11</summary>
			IEC311		,
		}
#endregion

#region 変動解析構造体(vfValue)
    /// <summary>
		/// 変動解析構造体
		/// </summary>
		struct vfValue
		{
			/// <summary>データのSegement番号</summary>
			public int			nSeg;
			/// <summary>データの変化量</summary>
			public decimal		mVal;
			/// <summary>δmax時間</summary>
			public decimal		mInterval;
			/// <summary>変動イベントの経過時間</summary>
			public decimal		mElapse;
			/// <summary>δcを超えている時 true をセットする</summary>
			public bool			bDc;
			/// <summary>δmaxを超えている時 true をセットする</summary>
			public bool			bDmax;
			/// <summary>δtを超えている時 true をセットする</summary>
			public bool			bDt;
		}
#endregion

#region 表示目盛り構造体(mScale)
    /// <summary>
		/// 表示目盛り構造体
		/// </summary>
		struct mScale
		{
			/// <summary>0.1%の電圧変化で表示させるか</summary>
			public decimal		mPos;
			/// <summary>δcとδmaxのどちらを表示させるか</summary>
			public decimal		mVal;
		}
#endregion   
  }
}
