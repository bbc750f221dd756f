/*
 * Draws the settings table on the report's first page by passing strings to writeToWork one after
 * another, with row and cnt passed by reference through every call. Most of these strings are
 * built by makeMovetoLineto and makeTmTjStr. drawSetValue first strokes the grid: a top line,
 * background bands, the header lines and the body row lines. It then writes the label column and
 * restarts at the top row to write the value column, and finally writes the "Setting List" title
 * in its own text block. The rows shown depend on hdPdf.iLmtStdType and hdPdf.uiKhaVersion, so the
 * grid row count, the label rows and the value rows must change together. Values are read from
 * hdPdf, msChPdf, msPdf and vsPdf, and any exception ends the method quietly through the empty
 * catch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KHADATACONV3Lib;          // Khadataconv3

namespace VfFileAnalyzer3
{
    /// <summary>
    /// FormMainのプロパティページの作成クラス
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        
        ///---------------------------------------------------------
        /// <summary>
        /// 最初のページの設定値出力
        /// </summary>

        private void drawSetValue(ref int row, ref int cnt)
        {
            // Coordinates are doubles; y starts near the table top and is reduced by one row
            // height (12) per row, so each new row sits one step further down the table than the
            // one before.
            double x, y, x1, x2, y1, y2, px, py, pw;
            string s;
            bool bo;
            int i;

            // ry is the reference from which every y is offset, for example the header text at ry
            // - 12 = 308. rx only sets the line length through sw.
            double rx = 430;
            double ry = 320;
            double sx = -26;        // 設定値のレーベルXスタート値

            // sw = 430 + 5 = 435, so every horizontal grid line runs from x = -26 to x = 435.
            double sw = rx + 5;     // 設定値の線の長さ値
            double sh = 12;         // 設定値の線の高さ値

            // Everything runs inside a try whose catch is empty. An exception, for example from an
            // enum or index value outside one of the lookup arrays below, ends the method and
            // leaves whatever was already written to the work output.
            try
            {
                // テーブルを描く
                y = ry - 8.5;           // グリッド線のY軸全体移動値
                // k1 holds a duration in seconds, which is later split into minutes and seconds
                // for the measurement time rows.
                int k1 = 0;     // 時間計算データ
                // 外枠線
                writeToWork(sPdfLine120w, ref row, ref cnt);
                // The light blue stroke is a single line at y = ry - 8.5 = 311.5, which lies
                // between the header's two gray lines drawn later at 318 and 306.
                writeToWork(sPdfColorLBlueL, ref row, ref cnt);
                writeToWork(makeMovetoLineto(sx, y, sw, y), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);
                // 背景色は背景色の角を
                writeToWork(sPdfLine120w, ref row, ref cnt);
                // Background bands start at ry - 32 = 288 and step down by pw = 24, which is two
                // 12-unit rows, so every other body row gets a line in the ivory colour.
                writeToWork(sPdfColorIvoryL, ref row, ref cnt);
                y = ry - 32;
                pw = 24;
                // i counts body rows. The per-standard base (23, 22 or 26) is raised by 2 either
                // for uiKhaVersion 799 or more or, in the else branch, for versions below 259. It
                // is lowered by 8 when the version is 259 or more. For a version below 259, type 0
                // gives 25, matching its 25 body rows: 8 common, 6 type-specific, 3 terminal and
                // impedance rows and 8 scaling rows.
                i = 26;
                // Ver4.0は行がNGが増える
                if (hdPdf.iLmtStdType == 0) i = 23;
                if (hdPdf.iLmtStdType == 1) i = 22;
                if (hdPdf.iLmtStdType == 2) i = 26;
                if (hdPdf.uiKhaVersion >= 799) i += 2;
                // Both tests hold exactly when uiKhaVersion is 259 or higher. The 8 rows taken off
                // here are the eight scaling rows, V/I Phase Adj. through Ext-CS Ratio, which the
                // same test suppresses further down through bo.
                if (hdPdf.uiKhaVersion >= 256 && hdPdf.uiKhaVersion >= 259)
                {
                    i -= 8;
                }
                else
                {
                    i += 2;
                }
                // Halving gives one band per two rows. For type 0 with version 258, i = 23 + 2 =
                // 25, and integer division gives 25 / 2 = 12 bands.
                i /= 2;
                for (int p = 0; p < i; p++)
                {
                    writeToWork(makeMovetoLineto(sx, y, sw, y), ref row, ref cnt);
                    y -= pw;
                }
                writeToWork(sPdfStroke, ref row, ref cnt);// 背景線を表示

                // The header row is framed by two gray lines at ry - 2 = 318 and 306, which
                // enclose the Items/Contents heading.
                writeToWork(sPdfLine10w, ref row, ref cnt);
                writeToWork(sPdfColorGrayL, ref row, ref cnt);
                // テーブルの０行目
                y = ry - 2;
                pw = 12;
                writeToWork(makeMovetoLineto(sx, y, sw, y), ref row, ref cnt);
                y = y - pw;
                writeToWork(makeMovetoLineto(sx, y, sw, y), ref row, ref cnt);

                // テーブルの残りの行
                writeToWork(sPdfStroke, ref row, ref cnt);
                writeToWork(sPdfLine05w, ref row, ref cnt);
                // The same row count is computed again, this time without halving, to draw one
                // line under each body row. That is i - 1 lines, 12 apart, below the header's
                // lower line, followed by one wider closing line.
                i = 26;
                if (hdPdf.iLmtStdType == 0) i = 23;
                if (hdPdf.iLmtStdType == 1) i = 22;
                if (hdPdf.iLmtStdType == 2) i = 26;
                if (hdPdf.uiKhaVersion >= 799) i += 2;
                if (hdPdf.uiKhaVersion >= 256 && hdPdf.uiKhaVersion >= 259)
                {
                    i -= 8;
                }
                else
                {
                    i += 2;
                }
                pw = 12;
                // For type 0 with version 258, i = 25 gives 24 lines stepping from 294 down to 18.
                // The line under the last row is the closing line drawn next.
                for (int p = 0; p < (i - 1); p++)
                {
                    y = y - pw;
                    writeToWork(makeMovetoLineto(sx, y, sw, y), ref row, ref cnt);
                }
                writeToWork(sPdfStroke, ref row, ref cnt);

                
                writeToWork(sPdfLine10w, ref row, ref cnt);
                // The closing line is 12.2 below the last row line, drawn with sPdfLine10w, and
                // forms the table's bottom edge.
                y = y - (pw + 0.2);
                writeToWork(makeMovetoLineto(sx, y, sw, y), ref row, ref cnt);
                writeToWork(sPdfStroke, ref row, ref cnt);

                // テーブルの中を描く

                writeToWork(sPdfBT, ref row, ref cnt);
                // Labels and values are written inside one sPdfBT/sPdfET pair using Helvetica10Tf.
                // This block is closed before the title so the title can open its own block with a
                // larger font.
                writeToWork(Helvetica10Tf, ref row, ref cnt);
                y = ry - 12;
                x = -10;
                // y1 (-10) and y2 (170) are passed as the x argument of makeTmTjStr. y1 positions
                // the labels of the later rows and y2 the value column, while x1 (260) and x2
                // (350) place the L2 and L3 values.
                y1 = -10;
                y2 = 170;
                x1 = 260;
                x2 = 350;
                // Header texts sit at ry - 12 = 308, inside the header band between 318 and 306.
                // "Contents" is placed at x = y2 = 170, the same x used by every value.
                writeToWork(makeTmTjStr(x, y, "Items"), ref row, ref cnt);
                writeToWork(makeTmTjStr(y2,y, "Contents"), ref row, ref cnt);

               
                // In the label pass each row steps down by pw = 12 from the header. Row 1
                // (Limitation Standard) is at 296 and row 8 (PLL Source) at 212.
                pw = 12;
                y = y - pw;                // 1
                    writeToWork(makeTmTjStr(x, y, "Limitation Standard"), ref row, ref cnt);
                y = y - pw;                // 2
                    writeToWork(makeTmTjStr(x, y, "Measurement Technic"), ref row, ref cnt);
                
                y = y - pw;                // 3
                    writeToWork(makeTmTjStr(x, y, "Voltage Range"), ref row, ref cnt);
                y = y - pw;                // 4
                    writeToWork(makeTmTjStr(x, y, "Current Range"), ref row, ref cnt);
                y = y - pw;                // 5
                    writeToWork(makeTmTjStr(x, y, "Nominal Voltage"), ref row, ref cnt);
                y = y - pw;                // 6
                    writeToWork(makeTmTjStr(x, y, "Nominal Frequency"), ref row, ref cnt);
                    y = y - pw;                // 7
                    writeToWork(makeTmTjStr(x, y, "Wiring Method"), ref row, ref cnt);
                y = y - pw;                // 8
                    writeToWork(makeTmTjStr(x, y, "PLL Source"), ref row, ref cnt);

                    // The y left at the end of this label pass is not used afterwards, because the
                    // value pass resets y to the top. The value pass must step through the same
                    // rows per type, or values drift away from their labels.
                    y = y - pw;                // 
                    // Only types 0, 1 and 2 get type-specific label rows: type 0 gets six, type 1
                    // five, and type 2 six plus three test impedance rows. Any other iLmtStdType
                    // writes none here.
                    if (hdPdf.iLmtStdType == 0)
                    {
                        writeToWork(makeTmTjStr(x, y, "Pst Measurement Time"), ref row, ref cnt);
                        y = y - pw;                // 
                        writeToWork(makeTmTjStr(x, y, "Pst Measurement Count"), ref row, ref cnt);
                        y = y - pw;                // 2
                        writeToWork(makeTmTjStr(x, y, "dmax Limit Value"), ref row, ref cnt);
                        y = y - pw;                // 
                        writeToWork(makeTmTjStr(x, y, "Flicker Margin"), ref row, ref cnt);
                        y = y - pw;                // 2
                        writeToWork(makeTmTjStr(x, y, "d Margin"), ref row, ref cnt);
                        y = y - pw;                // 8
                        writeToWork(makeTmTjStr(x, y, "Judge Factor"), ref row, ref cnt);
                        y = y - pw;                // 
                    }
                    if (hdPdf.iLmtStdType == 1)
                    {
                        writeToWork(makeTmTjStr(x, y, "d Measurement Time"), ref row, ref cnt);
                        y = y - pw;                // 
                        writeToWork(makeTmTjStr(x, y, "d Measurement Count"), ref row, ref cnt);
                        y = y - pw;                // 2
                        writeToWork(makeTmTjStr(x, y, "dmax Limit Value"), ref row, ref cnt);
                        y = y - pw;                // 
                        writeToWork(makeTmTjStr(x, y, "d Margin"), ref row, ref cnt);
                        y = y - pw;                // 8
                        writeToWork(makeTmTjStr(x, y, "Judge Factor"), ref row, ref cnt);
                        y = y - pw;                // 
                    }
                    if (hdPdf.iLmtStdType == 2)
                    {
                        writeToWork(makeTmTjStr(x, y, "Pst Measurement Time"), ref row, ref cnt);
                        y = y - pw;                // 
                        writeToWork(makeTmTjStr(x, y, "Pst Measurement Count"), ref row, ref cnt);
                        y = y - pw;                // 2
                        writeToWork(makeTmTjStr(x, y, "dmax Limit Value"), ref row, ref cnt);
                        y = y - pw;                // 
                        writeToWork(makeTmTjStr(x, y, "Flicker Margin"), ref row, ref cnt);
                        y = y - pw;                // 2
                        writeToWork(makeTmTjStr(x, y, "d Margin"), ref row, ref cnt);
                        y = y - pw;                // 8
                        writeToWork(makeTmTjStr(x, y, "Judge Factor"), ref row, ref cnt);

                        y = y - pw;                //
                        writeToWork(makeTmTjStr(x, y, "Test Impedance  Z test"), ref row, ref cnt);
                        y = y - pw;                //
                        writeToWork(makeTmTjStr(x, y, "Test Impedance  Ra test, Xa test"), ref row, ref cnt);
                        y = y - pw;                //
                        writeToWork(makeTmTjStr(x, y, "Test Impedance  Rn test, Xn test"), ref row, ref cnt);

                    }

                // テーブル２コラムの表示
                y = ry - 12;
                // The value pass restarts at ry - 12 and steps one row to 296, the row of
                // Limitation Standard, so each value lines up with the label written at the same y
                // in the pass above.
                y = y - pw;                // 1 タイトル表記

                s = "";
                // Below uiFileVersion 258, the standard names have no edition years and IEC
                // 61000-4-15 is always Ed1.1. From 258 on, the limitation standard carries its
                // edition, and iMeasStdType below 1 gives Ed1.1 (2003), otherwise Ed2.0 (2010). An
                // iLmtStdType outside 0 to 2 leaves s empty. Both branches end one row further
                // down, at the Voltage Range row.
                if (hdPdf.uiFileVersion < 258)
                {
                    if (hdPdf.iLmtStdType == 0) s = "IEC 61000-3-3  Pst Auto";
                    if (hdPdf.iLmtStdType == 1) s = "IEC 61000-3-3  Manual Sw";
                    if (hdPdf.iLmtStdType == 2) s = "IEC 61000-3-11  Ed1.0";
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);

                    y = y - pw;                // 1 タイトル表記終り
                    s = "IEC 61000-4-15  Ed1.1";
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);

                    y = y - pw;                // 2
                }
                else
                {
                    switch (hdPdf.iLmtStdType)
                    {
                        case 0: s = "IEC 61000-3-3 Ed3.0 (2013) : Pst Auto"; break;
                        case 1: s = "IEC 61000-3-3 Ed3.0 (2013) : Manual Sw"; break;
                        case 2: s = "IEC 61000-3-11 Ed1.0"; break;
                    }
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    

                    y = y - pw;                // 2
                    if (hdPdf.iMeasStdType < 1)
                    {
                        s = "IEC 61000-4-15 Ed1.1 (2003)";
                    }
                    else
                    {
                        s = "IEC 61000-4-15 Ed2.0 (2010)";
                    }
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    
                    y = y - pw;                // 3
                }

                // The three channel voltage ranges share one row: L1 at x = 170, L2 at 260 and L3
                // at 350.
                s = string.Format("L1 {0}V,", msChPdf[0].dVoltRange);
                writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                s = string.Format("L2 {0}V,", msChPdf[1].dVoltRange);
                writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                s = string.Format("L3 {0}V ", msChPdf[2].dVoltRange);
                writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);

                y = y - pw;                    // 4
                string[] sCurr_Range = { "", "", "" };
                // Current ranges below 1 A keep one decimal and others print as whole amps, so 0.5
                // prints "L1 0.5 A, " and 20 prints "L1 20 A, ".
                if (msChPdf[0].dCurrRange < 1)
                    sCurr_Range[0] = string.Format("L1 {0:0.0} A, ", msChPdf[0].dCurrRange);
                else
                    sCurr_Range[0] = string.Format("L1 {0:0} A, ", msChPdf[0].dCurrRange);

                if (msChPdf[1].dCurrRange < 1)
                    sCurr_Range[1] = string.Format("L2 {0:0.0} A, ", msChPdf[1].dCurrRange);
                else
                    sCurr_Range[1] = string.Format("L2 {0:0} A, ", msChPdf[1].dCurrRange);

                if (msChPdf[2].dCurrRange < 1)
                    sCurr_Range[2] = string.Format("L3 {0:0.0} A", msChPdf[2].dCurrRange);
                else
                    sCurr_Range[2] = string.Format("L3 {0:0} A", msChPdf[2].dCurrRange);

                writeToWork(makeTmTjStr(y2,y, sCurr_Range[0]), ref row, ref cnt);
                writeToWork(makeTmTjStr(x1, y, sCurr_Range[1]), ref row, ref cnt);
                writeToWork(makeTmTjStr(x2, y, sCurr_Range[2]), ref row, ref cnt);

                y = y - pw;                // 5
                // The "{0:0}" format prints nominal voltage and frequency as whole numbers, so
                // 230.4 prints as "230 V".
                s = string.Format("{0:0} V", vsPdf.dNominalVoltage);
                writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);

                y = y - pw;                // 6
                s = string.Format("{0:0} Hz", vsPdf.dNominalFrequency);
                writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);

                y = y - pw;                // 7
                string[] sWiring_Method = { "1P2W", "1P3W", "3P3W", "3P4W" };
                // eWiringMethod is cast to int and used as an index into the four names, so enum
                // value 3 prints "3P4W".
                s = sWiring_Method[(int)hdPdf.eWiringMethod];
                writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);

                y = y - pw;                // 8
                string[] sPll_source_Ch = { "L1", "L2", "L3" };
                string[] sPll_source = {"Voltage ","Current ", "EXT " };
                // The PLL text joins the source kind and the channel, so iPllSource 0 with
                // iPllChannel 1 gives "Voltage L2".
                s = sPll_source[ msPdf.head.iPllSource ] +
            sPll_source_Ch[ msPdf.head.iPllChannel ] +"";
                
                writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                // 

                y = y - pw;                // 8
                // sDmax_Limit maps eDmaxLimit values 0, 1 and 2 to "4 %", "6 %" and "7 %".
                string[] sDmax_Limit = { "4 %", "6 %", "7 %" };
                JudgeOption eJudgeItems = new JudgeOption();
                // iJudgeItems is a bit mask: 0x10 is Plt, 0x08 Pst, 0x04 dc, 0x02 dmax and 0x01
                // the fifth, time-based item. For example, 0x1A sets Plt, Pst and dmax and clears
                // the other two. Convert.ToBoolean turns each nonzero masked value into true.
                ushort u = (ushort)vsPdf.iJudgeItems;
                eJudgeItems.bPlt = System.Convert.ToBoolean(u & 0x0010);
                eJudgeItems.bPst = System.Convert.ToBoolean(u & 0x0008);
                eJudgeItems.bDc = System.Convert.ToBoolean(u & 0x0004);
                eJudgeItems.bDmax = System.Convert.ToBoolean(u & 0x0002);
                eJudgeItems.bDt = System.Convert.ToBoolean(u & 0x0001);

                // Type 0 writes six value rows in the order of its labels: measurement time,
                // count, dmax limit, flicker margin, d margin and the judge factor row.
                if (hdPdf.iLmtStdType == 0)
                {
                    // Times are stored in seconds and printed as whole minutes plus remaining
                    // seconds, so 600 gives "10min 0s" and 130 gives "2min 10s".
                    k1 = vsPdf.iPstMeasTime;
                    s = string.Format("{0}min {1}s", k1 / 60, k1 % 60);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 

                    s = string.Format("{0}", vsPdf.iPstMeasCnt);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 2

                    s = sDmax_Limit[(int)vsPdf.eDmaxLimit];
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 

                    s = string.Format("{0} %", vsPdf.iFlkMargin);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 2
                    s = string.Format("{0} %", vsPdf.iDMargin);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 8

                    // The judge factor row packs all five flags on one line at fixed x offsets
                    // from y2 (0, 40, 83, 122 and 180) so the texts do not overlap. Each flag
                    // reads Yes or No from the mask.
                    s = "Plt:";
                    if (eJudgeItems.bPlt) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);   // 
                    s = "Pst:";
                    if (eJudgeItems.bPst) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2 + 40, y, s), ref row, ref cnt);   // 
                    s = "dc:";
                    if (eJudgeItems.bDc) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2 + 83, y, s), ref row, ref cnt);   // 
                    s = "dmax:";
                    if (eJudgeItems.bDmax) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2 + 122, y, s), ref row, ref cnt);   // 
                    // The label of the fifth flag comes from getStrTmax, called with hdPdf, an
                    // empty string and ":", and Yes or No is then appended.
                    s = getStrTmax(hdPdf, "", ":");
                    if (eJudgeItems.bDt) s += "Yes";
                    else
                        s += "No";
                    writeToWork(makeTmTjStr(y2 + 180, y, s), ref row, ref cnt);   // 
                    y = y - pw;                // 
                }

                // Type 1 writes five rows, one fewer than type 0, with no Pst or flicker margin
                // values. Its judge factor row shows only dc, dmax and the fifth item, at offsets
                // 0, 40 and 98.
                if (hdPdf.iLmtStdType == 1)
                {
                    k1 = vsPdf.iDMeasTime;
                    s = string.Format("{0}min {1}s", k1 / 60, k1 % 60);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 

                    s = string.Format("{0}", vsPdf.iDMeasCnt);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 2

                    s = sDmax_Limit[(int)vsPdf.eDmaxLimit];
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 

                    s = string.Format("{0} %", vsPdf.iDMargin);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 8

                    s = "dc:";
                    if (eJudgeItems.bDc) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2 +0, y, s), ref row, ref cnt);   // 
                    s = "dmax:";
                    if (eJudgeItems.bDmax) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2 + 40, y, s), ref row, ref cnt);   // 
                    s = getStrTmax(hdPdf, "", ":");
                    if (eJudgeItems.bDt) s += "Yes";
                    else
                        s += "No";
                    writeToWork(makeTmTjStr(y2 + 98, y, s), ref row, ref cnt);   // 
                    y = y - pw;                // 
                }

                // sImpedance is indexed by eTestImpType. Values 0 and 1 are fixed test impedances,
                // while 2 and 3 are "Specified" ones whose R and X values follow.
                string[] sImpedance = { "0.25 ohm + jn0.25 ohm (1P)", "0.15 ohm + jn0.15 ohm (3P)", "Specified (1P)", "Specified (3P)" };
                // Type 2 repeats the type 0 rows but uses a fixed "d(t)>3.3%:" label for the fifth
                // flag. It then adds three impedance rows to match its three extra labels.
                if (hdPdf.iLmtStdType == 2)
                {
                    k1 = vsPdf.iPstMeasTime;
                    s = string.Format("{0}min {1}s", k1 / 60, k1 % 60);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 

                    s = string.Format("{0}", vsPdf.iPstMeasCnt);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 2

                    s = sDmax_Limit[(int)vsPdf.eDmaxLimit];
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 

                    s = string.Format("{0} %", vsPdf.iFlkMargin);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 2
                    s = string.Format("{0} %", vsPdf.iDMargin);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 8

                    s = "Plt:";
                    if (eJudgeItems.bPlt) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);   // 
                    s = "Pst:";
                    if (eJudgeItems.bPst) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2 + 40, y, s), ref row, ref cnt);   // 
                    s = "dc:";
                    if (eJudgeItems.bDc) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2 + 83, y, s), ref row, ref cnt);   // 
                    s = "dmax:";
                    if (eJudgeItems.bDmax) s += "Yes,";
                    else
                        s += "No,";
                    writeToWork(makeTmTjStr(y2 + 122, y, s), ref row, ref cnt);   // 
                    s = "d(t)>3.3%:";
                    if (eJudgeItems.bDt) s += "Yes";
                    else
                        s += "No";
                    writeToWork(makeTmTjStr(y2 + 180, y, s), ref row, ref cnt);   // 
                    y = y - pw;                // 8

                    s = sImpedance[(int)vsPdf.eTestImpType];
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    y = y - pw;                // 
                    // For a specified impedance, the next two rows hold RA/XA and RN/XN with two
                    // decimals, so 0.4 prints "0.40 ohm,". Otherwise " ---" fills the same cells,
                    // keeping the row count and the positions of all later rows unchanged.
                    if ((int)vsPdf.eTestImpType >= 2)
                    {
                        s = string.Format("{0:0.00} ohm,", vsPdf.dTestImpRA);
                        writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);

                        s = string.Format("{0:0.00} ohm ", vsPdf.dTestImpXA);
                        writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                        y = y - pw;                // 
                        s = string.Format("{0:0.00} ohm,", vsPdf.dTestImpRN);
                        writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);

                        s = string.Format("{0:0.00} ohm ", vsPdf.dTestImpXN);
                        writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                        y = y - pw;                // 
                    }
                    else
                    {
                        s = " ---";
                        writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                        writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                        y = y - pw;                // 
                        writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                        writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                        y = y - pw;                // 
                    }
                }

                // From here on, each row writes its label at x = y1 (-10) together with its
                // values, stepping by sh (12, the same as pw), instead of relying on a separate
                // label pass.
                string[] sChans_CurrInputTerms = { "Shunt", "Sensor", "BNC" };
                string[] sChans_VoltScaling = { "Enabled", "Disabled" };
                // bDoneSetColor is passed by reference to setScalingColor before each channel
                // value and checked after each row. When it is true, a black colour is written and
                // the flag is cleared so the next row starts in black.
                bool bDoneSetColor = false;
                // These per-channel flags, indexed 0 to 2 for L1 to L3, decide which scaling
                // values get the setScalingColor treatment below.
                bool[] bOpTermShuntChans = { false, false, false };
                bool[] bOpTermSensorChans = { false, false, false };
                bool[] bOpTermBncChans = { false, false, false };
                bool[] bOpVoltScaleEnabledChans = { false, false, false };      // False=Disabled
                bool[] bOpCurrScaleEnabledChans = { false, false, false };      // False=Disabled
                writeToWork(makeTmTjStr(y1, y, "Current Input Terminal"), ref row, ref cnt);// 
                // eCurrInputTerm is cast to int and indexes sChans_CurrInputTerms, so 0, 1 and 2
                // print Shunt, Sensor and BNC.
                s = string.Format("L1 {0},", sChans_CurrInputTerms[(int)msChPdf[0].eCurrInputTerm]);
                writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);   // 
                s = string.Format("L2 {0},", sChans_CurrInputTerms[(int)msChPdf[1].eCurrInputTerm]);
                writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                s = string.Format("L3 {0} ", sChans_CurrInputTerms[(int)msChPdf[2].eCurrInputTerm]);
                writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);
                y = y - sh;                // 

                string[] sRefImp = { "UnUse", "Use" };
                string[] sRefImpVal = { "---", "Z1", "Z2", "Z3", "Z4", "Z5" };

                writeToWork(makeTmTjStr(y1, y, "Reference Impedance"), ref row, ref cnt);// 
                // iRefImpedance is used as an index, so 0 prints "UnUse" and 1 prints "Use".
                writeToWork(makeTmTjStr(y2, y, sRefImp[(int)vsPdf.iRefImpedance]), ref row, ref cnt);
                y = y - sh;                // 

                writeToWork(makeTmTjStr(y1, y, "Reference Impedance Value"), ref row, ref cnt);// 
                // The impedance value is looked up only when iRefImpedance is 1, so
                // iRefImpedanceValue 3 prints "Z3". Otherwise "---" from slot 0 is shown.
                if (vsPdf.iRefImpedance == 1)
                {
                    writeToWork(makeTmTjStr(y2, y, sRefImpVal[vsPdf.iRefImpedanceValue]), ref row, ref cnt);
                    y = y - sh;                // 
                }
                else
                {
                    writeToWork(makeTmTjStr(y2, y, sRefImpVal[0]), ref row, ref cnt);
                    y = y - sh;                // 
                }

                // bo gates the eight scaling rows below. It is cleared under the same version test
                // that took 8 off the row count i, so the grid and the text rows stay matched.
                bo = true;
                // このバージョン（257）ではハード数量を臨時変更したので、表示できない
                if (hdPdf.uiKhaVersion >= 256 && hdPdf.uiKhaVersion >= 259)
                {
                    bo = false;
                }
                if (bo)
                {
                    // Each channel's terminal type is reduced to three boolean arrays. For a
                    // channel holding one of the three enum values, exactly one of shunt, sensor
                    // or BNC is true.
                    bOpTermShuntChans[0] = (msChPdf[0].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__SHUNT);
                    bOpTermShuntChans[1] = (msChPdf[1].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__SHUNT);
                    bOpTermShuntChans[2] = (msChPdf[2].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__SHUNT);
                    bOpTermSensorChans[0] = msChPdf[0].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__SENSOR;
                    bOpTermSensorChans[1] = msChPdf[1].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__SENSOR;
                    bOpTermSensorChans[2] = msChPdf[2].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__SENSOR;
                    bOpTermBncChans[0] = msChPdf[0].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__BNC;
                    bOpTermBncChans[1] = msChPdf[1].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__BNC;
                    bOpTermBncChans[2] = msChPdf[2].eCurrInputTerm == KhaDataConv_InputTerminalTypeEnum.KHADATACONV_CURR_INPUT_TERM__BNC;


                    // V/I Phase Adj.
                    writeToWork(makeTmTjStr(y1, y, "V/I Phase Adj."), ref row, ref cnt);
                    // Each channel's V/I phase value gets true passed to setScalingColor when that
                    // channel uses the BNC terminal. Values print with two decimals, for example
                    // "L1 1.50 deg,".
                    setScalingColor(bOpTermBncChans[0], ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L1 {0:0.00} deg,", msChPdf[0].dViPhase);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    setScalingColor(bOpTermBncChans[1], ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L2 {0:0.00} deg,", msChPdf[1].dViPhase);
                    writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                    setScalingColor(bOpTermBncChans[2], ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L3 {0:0.00} deg ", msChPdf[2].dViPhase);
                    writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);
                    y = y - sh;                // 

                    if (bDoneSetColor == true)
                    {
                        // Resetting after the V/I row keeps its BNC colouring from spilling into
                        // the Voltage Scaling row, which sets no colour of its own.
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        bDoneSetColor = false;
                    }

                    // Voltage Scaling
                    writeToWork(makeTmTjStr(y1, y, "Voltage Scaling"), ref row, ref cnt);
                    // sChans_VoltScaling is indexed by bDoVoltScale + 1, so a value of -1 prints
                    // "Enabled" and 0 prints "Disabled".
                    s = string.Format("L1 {0},", sChans_VoltScaling[msChPdf[0].bDoVoltScale + 1]);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    s = string.Format("L2 {0},", sChans_VoltScaling[msChPdf[1].bDoVoltScale + 1]);
                    writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                    s = string.Format("L3 {0} ", sChans_VoltScaling[msChPdf[2].bDoVoltScale + 1]);
                    writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);
                    y = y - sh;                // 
                    // Any nonzero bDoVoltScale counts as enabled, and these flags drive the
                    // colouring of the PT Ratio and Voltage CF rows.
                    bOpVoltScaleEnabledChans[0] = (msChPdf[0].bDoVoltScale != 0) ? true : false;
                    bOpVoltScaleEnabledChans[1] = (msChPdf[1].bDoVoltScale != 0) ? true : false;
                    bOpVoltScaleEnabledChans[2] = (msChPdf[2].bDoVoltScale != 0) ? true : false;

                    if (bDoneSetColor == true)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        bDoneSetColor = false;
                    }
                    // PT Ratio
                    writeToWork(makeTmTjStr(y1, y, "PT Ratio"), ref row, ref cnt);
                    // PT ratios print with three decimals, so 100 gives "L1 100.000,". Each is
                    // coloured when that channel's voltage scaling is enabled.
                    setScalingColor(bOpVoltScaleEnabledChans[0], ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L1 {0:0.000},", msChPdf[0].dPtRatio);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    setScalingColor(bOpVoltScaleEnabledChans[1], ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L2 {0:0.000},", msChPdf[1].dPtRatio);
                    writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                    setScalingColor(bOpVoltScaleEnabledChans[2], ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L3 {0:0.000} ", msChPdf[2].dPtRatio);
                    writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);

                    y = y - sh;                // 

                    if (bDoneSetColor == true)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        bDoneSetColor = false;
                    }
                    // Voltage CF
                    writeToWork(makeTmTjStr(y1, y, "Voltage CF"), ref row, ref cnt);
                    setScalingColor(bOpVoltScaleEnabledChans[0], ref bDoneSetColor, ref row, ref cnt);
                    // Voltage CF follows the same colour rule as PT Ratio but prints two decimals.
                    s = string.Format("L1 {0:0.00},", msChPdf[0].dVoltCf);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    setScalingColor(bOpVoltScaleEnabledChans[1], ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L2 {0:0.00},", msChPdf[1].dVoltCf);
                    writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                    setScalingColor(bOpVoltScaleEnabledChans[2], ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L3 {0:0.00} ", msChPdf[2].dVoltCf);
                    writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);
                    y = y - sh;                // 

                    if (bDoneSetColor == true)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        bDoneSetColor = false;
                    }
                    // Current Scaling
                    writeToWork(makeTmTjStr(y1, y, "Current Scaling"), ref row, ref cnt);
                        // The Current Scaling value reuses sChans_VoltScaling with the same -1/0
                        // mapping. It is coloured for channels on the shunt or BNC terminal,
                        // whether or not scaling is enabled.
                        setScalingColor((bOpTermShuntChans[0] || bOpTermBncChans[0]), ref bDoneSetColor, ref row, ref cnt);
                        s = string.Format("L1 {0},", sChans_VoltScaling[msChPdf[0].bDoCurrScale + 1]);
                        writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                        setScalingColor((bOpTermShuntChans[1] || bOpTermBncChans[1]), ref bDoneSetColor, ref row, ref cnt);
                        s = string.Format("L2 {0},", sChans_VoltScaling[msChPdf[1].bDoCurrScale + 1]);
                        writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                        setScalingColor((bOpTermShuntChans[2] || bOpTermBncChans[2]), ref bDoneSetColor, ref row, ref cnt);
                        s = string.Format("L3 {0} ", sChans_VoltScaling[msChPdf[2].bDoCurrScale + 1]);
                        writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);
                    y = y - sh;                // 
                    // Any nonzero bDoCurrScale counts as enabled, and these flags feed the CT
                    // Ratio, Current CF and Ext-CS Ratio colour rules.
                    bOpCurrScaleEnabledChans[0] = (msChPdf[0].bDoCurrScale != 0) ? true : false;
                    bOpCurrScaleEnabledChans[1] = (msChPdf[1].bDoCurrScale != 0) ? true : false;
                    bOpCurrScaleEnabledChans[2] = (msChPdf[2].bDoCurrScale != 0) ? true : false;

                    if (bDoneSetColor == true)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        bDoneSetColor = false;
                    }
                    // Current Scaling*
                    writeToWork(makeTmTjStr(y1, y, "CT Ratio"), ref row, ref cnt);
                    // CT ratio is coloured only when current scaling is enabled and the channel
                    // uses the shunt terminal.
                    setScalingColor((bOpCurrScaleEnabledChans[0] && bOpTermShuntChans[0]), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L1 {0:0.000},", msChPdf[0].dCtRatio);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    setScalingColor((bOpCurrScaleEnabledChans[1] && bOpTermShuntChans[1]), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L2 {0:0.000},", msChPdf[1].dCtRatio);
                    writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                    setScalingColor((bOpCurrScaleEnabledChans[2] && bOpTermShuntChans[2]), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L3 {0:0.000} ", msChPdf[2].dCtRatio);
                    writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);

                    y = y - sh;                // 

                    if (bDoneSetColor == true)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        bDoneSetColor = false;
                    }
                    // Current CF
                    writeToWork(makeTmTjStr(y1, y, "Current CF"), ref row, ref cnt);
                    // Current CF is coloured when current scaling is enabled on a shunt or BNC
                    // channel.
                    setScalingColor((bOpCurrScaleEnabledChans[0] && (bOpTermShuntChans[0] || bOpTermBncChans[0])), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L1 {0:0.00},", msChPdf[0].dCurrCf);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    setScalingColor((bOpCurrScaleEnabledChans[1] && (bOpTermShuntChans[1] || bOpTermBncChans[1])), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L2 {0:0.00},", msChPdf[1].dCurrCf);
                    writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                    setScalingColor((bOpCurrScaleEnabledChans[2] && (bOpTermShuntChans[2] || bOpTermBncChans[2])), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L3 {0:0.00} ", msChPdf[2].dCurrCf);
                    writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);
                    y = y - sh;                // 

                    if (bDoneSetColor == true)
                    {
                        writeToWork(sPdfColorBlack, ref row, ref cnt);
                        bDoneSetColor = false;
                    }
                    // Ext-CS Ratio
                    writeToWork(makeTmTjStr(y1, y, "Ext-CS Ratio"), ref row, ref cnt);
                    // Ext-CS Ratio is coloured when current scaling is enabled on a BNC channel,
                    // and prints in mV/A with three decimals.
                    setScalingColor((bOpCurrScaleEnabledChans[0] && bOpTermBncChans[0]), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L1 {0:0.000} mV/A,", msChPdf[0].dExtCsRatio);
                    writeToWork(makeTmTjStr(y2, y, s), ref row, ref cnt);
                    setScalingColor((bOpCurrScaleEnabledChans[1] && bOpTermBncChans[1]), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L2 {0:0.000} mV/A,", msChPdf[1].dExtCsRatio);
                    writeToWork(makeTmTjStr(x1, y, s), ref row, ref cnt);
                    setScalingColor((bOpCurrScaleEnabledChans[2] && bOpTermBncChans[2]), ref bDoneSetColor, ref row, ref cnt);
                    s = string.Format("L3 {0:0.000} mV/A ", msChPdf[2].dExtCsRatio);
                    writeToWork(makeTmTjStr(x2, y, s), ref row, ref cnt);
                    y = y - sh;                // 
                }

                // Any colour still pending from the rows above is reset to black before the title
                // block, whichever path was taken.
                if (bDoneSetColor == true)
                {
                    writeToWork(sPdfColorBlack, ref row, ref cnt);
                    bDoneSetColor = false;
                }

                // 設定値１ページのタイトル出力処理
                writeToWork(sPdfET, ref row, ref cnt);
                // The body text block has just been closed, and a new one opens with Helvetica14Tf
                // so the title gets a larger font.
                writeToWork(sPdfBT, ref row, ref cnt);
                writeToWork(Helvetica14Tf, ref row, ref cnt);
                px = 16;
                // The title sits at (16, ry + 12) = (16, 332), above the header's top line at 318.
                py = ry + 12;
                writeToWork(makeTmTjStr(px, py, "Setting List"), ref row, ref cnt);
                writeToWork(sPdfET, ref row, ref cnt);

            }
            catch
            {
            }
        }
    }
}
