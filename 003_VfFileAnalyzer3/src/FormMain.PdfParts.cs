/*
 * Builds PDF content-stream fragments for the report pages: text placement and show operators
 * (Tm/Tj), path moves and lines, the page footer, small axis marks and arrows. Every fragment goes
 * through writeToWork, which stores one string per row of sWork and adds its length to cnt, so
 * callers carry row and cnt through a whole page. Text is encoded as Shift_JIS: if any byte has
 * the high bit set, getStrTj writes a hex string and tells the caller to choose a Japanese font.
 * Graph data flows from grpValue/grpValLen through getDrawValue. That method caps each segment at
 * the measurement length of the limit standard and flags points inside the dc, dmax and d(t)
 * intervals. OptiSize then thins the points to at most 2000, and getDrawDc cuts out a window
 * around one interval.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {
        // drawGraph の処理済識別子
        const int PDF_ALREADY_DONE = 1;

        enum PDF_Standard
        {
            STD_AUTO,
            STD_3PH,
            STD_CPF,
        }

        enum EN_TEST_SPEC
        {
            TESTMETHOD_3311AUTO,
            TESTMETHOD_3311MANU,
            TESTMETHOD_311,
        }

        enum PDF_Detail_NUM
        {
            L1,
            L2,
            L3,
            Free,
            End,
        }

        /// <summary>
        /// Puts str in sWork[row] and moves row to the next slot. cnt grows by the string's
        /// character count, so row and cnt stay in step with every fragment written.
        /// </summary>
        private void writeToWork(string str, ref int row, ref int cnt)
        {
            sWork[row++] = str;
            cnt += str.Length;
        }

        /// <summary>
        /// Sets the text matrix to a plain move to (dx, dy) with two decimals, then shows str. A
        /// str that already contains ") Tj" is taken as a finished show operator, as getStrTj
        /// returns, and is appended unchanged. Other text is wrapped in parentheses, e.g. (12.5, 3,
        /// "A") gives "1 0 0 1 12.50 3.00 Tm\r(A) Tj\r".
        /// </summary>
        public string makeTmTjStr(double dx, double dy, string str)
        {
            string sRetn	= $"1 0 0 1 {dx:0.00} {dy:0.00} Tm\r";
            if (str.IndexOf(") Tj") >= 0) {
                sRetn += str;
            } else {
                sRetn += $"({str}) Tj\r";
            }

            return sRetn;
        }

        /// <summary>
        /// Gives the same output as the double overload, for decimal coordinates.
        /// </summary>
        public string makeTmTjStr(decimal dx, decimal dy, string str)
        {
            string sRetn	= $"1 0 0 1 {dx:0.00} {dy:0.00} Tm\r";
            if (str.IndexOf(") Tj") >= 0) {
                sRetn += str;
            } else {
                sRetn += $"({str}) Tj\r";
            }

            return sRetn;
        }

        /// <summary>
        /// Returns a Tj operator for str, limited to nMaxLen Shift_JIS bytes. It sets bSJis when
        /// the text needs a Japanese font; the caller writes the font line before the returned
        /// string.
        /// </summary>
        public  string getStrTj(string str,int nMaxLen,ref bool bSJis)
        {
            string s= "";
            string str8;
            string str16 = "";
            if (string.IsNullOrEmpty(str))
            {
                //空文字だったらnull参照エラーになるので処理を抜けます
                bSJis = false;
                return "";
            }
            bSJis = false;

            // Backslashes are removed only for the font test, so escape characters added to a
            // literal string never count as text.
            str8 = str.Replace("\\", "");
            byte[] ByteCodeList =  toShiftJisByte(str8);
            int nLen = ByteCodeList.Length;
            if (nLen > nMaxLen)
            {
                nLen = nMaxLen;
            }
            // Only the first nMaxLen bytes are tested, since anything past them is cut from the
            // output anyway.
            for(int i = 0;i< nLen; i++)
            {
                //なんらかのShiftJis文字が書いてあったらShiftJisとする
                if ((ByteCodeList[i] & 0x80)>0)
                {
                    bSJis = true;
                    break;
                }

            }

            // The output is built from the unmodified str, so in hex form its backslashes stay in
            // as bytes, and the byte limit is applied again.
            ByteCodeList = toShiftJisByte(str);
            nLen = ByteCodeList.Length;
            if (nLen > nMaxLen)
            {
                nLen = nMaxLen;
            }
            if (bSJis)
            {
                // Hex string form: each byte is written in base 16 between angle brackets, e.g.
                // bytes 0x82 0xA0 give "<82a0> Tj\r".
                str16 = "<";
                for (int i=0;i<nLen;i++)
                {
                    str16 += System.Convert.ToString(ByteCodeList[i], 16);
                }
                s= str16 + "> Tj\r";
            }
            else
            {
                //()の中の文字数が31以上だと真っ白に出力されてしまうので
                //()の中の文字数が30字を超えないよう制御する
                int nKakkoCount = getKakkoIndexOf(str);
                // The count from getKakkoIndexOf is added to nLen as extra room. Only a longer str
                // is cut, and it keeps nLen-1 characters: with nMaxLen 100, a 120-character ASCII
                // string and a count of 0, the first 99 characters remain.
                if (str.Length > nLen+ nKakkoCount)
                {
                    str16 = str;
                    str =str16.Substring(0, nLen-1);


                    //並んでしまった記号をカットために
                    str = str.TrimEnd('\\', '\r', '\n');
                }
                // Once the backslash is removed from the end of the cut, a half escape sequence
                // can no longer escape the closing parenthesis added here.
                s= "("+str+") Tj\r";
            }
            return s;
        }

        /// <summary>
        /// Converts the string to UTF-16 bytes, then to Shift_JIS with Encoding.Convert. Characters
        /// that have no Shift_JIS code are replaced by the encoding's fallback character.
        /// </summary>
        public byte[] toShiftJisByte(string unicodeStrings)
        {
            //unicode文字列をバイト型配列に変換
            System.Text.Encoding u = System.Text.Encoding.Unicode;
            byte[] unicodeBytes = u.GetBytes(unicodeStrings);
            
            //'Unicodeからシフト JIS に変換
            System.Text.Encoding sjis = System.Text.Encoding.GetEncoding("shift_jis");
            byte[] sjisBytes = Encoding.Convert(u, sjis, unicodeBytes);
            return sjisBytes;
        }

        /// <summary>
        /// Returns a one-segment path: m to the start, then l to the end, with each coordinate at
        /// two decimals. The caller still has to stroke it, for example with S.
        /// </summary>
        public  string makeMovetoLineto(double dx0, double dy0,double dx1,double dy1)
        {
            string s;
            s = string.Format("{0:0.00} {1:0.00} m\r", dx0, dy0);
            s = s + string.Format("{0:0.00} {1:0.00} l\r", dx1, dy1);
            return s;
        }
        public  string makeMovetoLineto(decimal dx0, decimal dy0,decimal dx1,decimal dy1)
        {
            string s;
            s = string.Format("{0:0.00} {1:0.00} m\r", dx0, dy0);
            s = s + string.Format("{0:0.00} {1:0.00} l\r", dx1, dy1);
            return s;
        }
        /// <summary>
        /// Writes a single m operator. With makeLineto, callers build polygons such as the shapes
        /// in karaMark and ArrowDc.
        /// </summary>
        public string makeMoveto(decimal dx0, decimal dy0)
        {
            string s;
            s = string.Format("{0:0.00} {1:0.00} m\r", dx0, dy0);
            return s;
        }
        public string makeLineto(decimal dx0, decimal dy0)
        {
            string s;
            s = string.Format("{0:0.00} {1:0.00} l\r", dx0, dy0);
            return s;
        }

        /// <summary>
        /// Writes the page footer into sWork. At (-5, -22) it puts the full path, the file name,
        /// nothing or a user string; at (425, -22) it puts "Page n/total". Tm and Tf are
        /// text-object operators, so the caller must already be inside BT.
        /// </summary>
        private void drawVfFooter(int nPage, ref int row, ref int cnt)
        {
            string sRes = "";
            bool tf = false;
            int n;
            string[] s;
            string s1 = vfFileName;
            string s1bk = "";
            string s1rs = "";
            string s1fn = "";
            int iPfCnt = 0;

            // フッター項目 0:フルパス 1:ファイル名 2:非表示 3:任意
            string s9 = "";
            // The flags are tested in this order, so if several are set the file-name option wins.
            // With none set, option 0, the full path, is used.
            int nOption = 0;
            if (bPdf_FootOptFileName)
                nOption = 1;
            else if (bPdf_FootOptNothing)
                nOption = 2;
            else if (bPdf_FootOptArbitrary)
            {
                nOption = 3;
                s9 = sPdf_FootOptArbitrary[0];
            }
            if (nOption == 0)
            {
                sRes = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", -5.0, -22.0);
                writeToWork(sRes, ref row, ref cnt);
                s1rs = s1;
                byte[] bs = toShiftJisByte(s1);
                string[] sz = s1.Split('\\');
                iPfCnt = sz.Length - 1;
                // A path longer than 96 Shift_JIS bytes becomes head folders + "\...\" + last
                // folder + file name, with head folders added while the result still fits. E.g.
                // C:\a\b\c\d\f.csv can become C:\a\b\...\d\f.csv. If the first try is already too
                // long, or the path has fewer than four parts so the loop never runs, s1rs stays
                // empty.
                if (bs.Length > 96)
                {
                    s1rs = "";
                    s1fn += sz[0];
                    for (n = 1; n < sz.Length - 2; ++n)
                    {
                        s1fn += "\\" + sz[n];
                        s1rs = s1fn + "\\...\\" + sz[iPfCnt - 1] + @"\" + sz[iPfCnt];
                        bs = toShiftJisByte(s1rs);
                        if (bs.Length > 96)
                        {
                            s1rs = s1bk;
                            break;
                        }
                        s1bk = s1rs;
                    }
                }
                // This call settles the font choice. For text without Shift_JIS bytes, the string
                // is built again below.
                sRes = getStrTj(s1rs, 100, ref tf);
                s = s1rs.Split('\\');
                if (tf)
                {
                    writeToWork(Ms_Gothic8Tf, ref row, ref cnt);
                }
                else
                {
                    writeToWork(Helvetica8Tf, ref row, ref cnt);
                    // Each separator is written as two backslashes, so the PDF literal string
                    // shows a single backslash.
                    s1 = "";
                    for (n = 0; n < s.Length; ++n)
                    {
                        s1 += s[n];
                        if(n < (s.Length - 1))
                            s1 += "\\\\";
                    }
                    sRes = getStrTj(s1, 100, ref tf);
                }

                
            }
            else
            {
                sRes = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", -5.0, -22.0);
                writeToWork(sRes, ref row, ref cnt);
                if (nOption == 1)
                    s1fn = Path.GetFileName(vfFileName);
                else if (nOption == 2)
                    s1fn = "";
                else if (nOption == 3)
                    s1fn = s9;
                s1fn = kakkoReplace(s1fn);
                sRes = getStrTj(s1fn, 100, ref tf);
                if (tf)
                {
                    writeToWork(Ms_Gothic10Tf, ref row, ref cnt);
                }
                else
                {
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                }
            }
            writeToWork(sRes, ref row, ref cnt);


            // The page number always uses Helvetica 10, and g_nTotalPage must be set before pages
            // are drawn.
            writeToWork(Helvetica10Tf, ref row, ref cnt);
            sRes = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", 425.0, -22.0);
            writeToWork(sRes, ref row, ref cnt);
            sRes = string.Format("(Page {0}/{1}) Tj\r", nPage, g_nTotalPage);
            writeToWork(sRes, ref row, ref cnt);
        }

        /// <summary>
        /// Makes one vfDraw per measured value of channel Ch over segments nStartSeg..nEndSeg. Each
        /// point records its segment, value, interval, elapsed time, and whether it lies inside
        /// that segment's dc, dmax or d(t) interval.
        /// </summary>
        vfDraw[] getDrawValue(int Ch, int nStartSeg, int nEndSeg)
        {
            int nTotal = 0;
            int nLen = 0;
            // nAry is indexed by segment number, so segment indexes must stay below 24.
            int[] nAry = new int[24];
            int i;

            if (nStartSeg >= g_nSegMax)
                nStartSeg = g_nSegMax - 1;
            // Both ends are clamped to g_nSegMax-1, and a start after the end pulls the end up to
            // the start, so at least one segment is read.
            if (nEndSeg >= g_nSegMax)
                nEndSeg = g_nSegMax - 1;
            else if (nStartSeg > nEndSeg)
                nEndSeg = nStartSeg;

            for (i = nStartSeg; i <= nEndSeg; i++)
            {
                nAry[i] = grpValLen[Ch, i];

                switch (hdPdf.iLmtStdType)
                {
                    case 0:     // iec61000-3-12
                    case 2:     // gb/t 17626.12
                        // The cap is in samples: e.g. an iPstMeasTime of 600 with dDataIntervalSec
                        // 0.5 allows at most 1200 values per segment. For any other standard type,
                        // nLen keeps its last value, which is 0 at first, so that segment adds no
                        // points.
                        nLen = (int)(vsPdf.iPstMeasTime / vrPdf.head.dDataIntervalSec);
                        break;
                    case 1:     // jeita
                        nLen = (int)(vsPdf.iDMeasTime / vrPdf.head.dDataIntervalSec);
                        break;
                    default:
                        break;
                }

                if (nAry[i] > nLen)
                {
                    nAry[i] = nLen;
                }

                nTotal += nAry[i];
            }

            int k, j;
            int nCnt = 0;
            decimal dAve = 0.0M;
            decimal dVal;
            decimal dvPac = 0.0M;
            decimal[] calNow = new decimal[100];
            decimal[] calSeg = new decimal[25];
            decimal dMsec = 0.0M;
            decimal sTime = 0.0M;
            decimal eTime = 0.0M;
            decimal interval = (decimal)vrPdf.head.dDataIntervalSec;
            int n = 0;

            // With nCum 1, every value becomes its own point, and chooseValue sees a single
            // sample.
            const int nCum = 1;

            // The array is sized from the capped counts, so the fill loop below writes exactly
            // nTotal points.
            vfDraw[] vrDraws = new vfDraw[nTotal / nCum];

            try
            {
                for (i = nStartSeg; i <= nEndSeg; i++)
                {
                    for (j = 0, k = nAry[i]; j < k; j++)
                    {
                        dVal = (decimal)grpValue[Ch, i][j];
                        dAve += dVal;

                        calNow[n++] = dVal;

                        if (nCnt % nCum == (nCum - 1))
                        {
                            dvPac = dAve / (nCnt + 1);

                            int p = nCnt / nCum;
                            vrDraws[p].nSeg = i;
                            vrDraws[p].mVal = chooseValue(calNow, dvPac, nCum);
                            vrDraws[p].mInterval = (decimal)vrPdf.head.dDataIntervalSec * nCum;
                            dMsec += vrDraws[p].mInterval;
                            calSeg[i] += vrDraws[p].mInterval;
                            vrDraws[p].mElapse = dMsec;

                            // Interval bounds are sample indexes times the interval, with the
                            // start moved 1.0 earlier and set to 0 when it turns negative. E.g.
                            // start index 10, end index 20 and interval 0.5 give the window
                            // -1.0+5.0=4.0 to 10.0.
                            sTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDcStartNdx * interval - 1.0M;
                            eTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDcEndNdx * interval;
                            if (eTime > 0.1M && sTime < 0)
                                sTime = 0.0M;

                            // calSeg[i] is the time elapsed within the segment at the end of this
                            // point, so the flags compare positions inside the segment, not across
                            // the whole range.
                            if ((sTime <= calSeg[i]) && (eTime >= calSeg[i]))
                                vrDraws[p].bDc = true;
                            else
                                vrDraws[p].bDc = false;

                            sTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDmaxStartNdx * interval - 1.0M;
                            eTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDmaxEndNdx * interval;
                            if (eTime > 0.1M && sTime < 0)
                                sTime = 0.0M;

                            if ((sTime <= calSeg[i]) && (eTime >= calSeg[i]))
                                vrDraws[p].bDmax = true;
                            else
                                vrDraws[p].bDmax = false;

                            sTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDtStartNdx * interval - 1.0M;
                            eTime = (decimal)vrPdf.ch[Ch].aResultSeg[i].lDtEndNdx * interval;
                            if (eTime > 0.1M && sTime < 0)
                                sTime = 0.0M;
                            if ((sTime <= calSeg[i]) && (eTime >= calSeg[i]))
                                vrDraws[p].bDt = true;
                            else
                                vrDraws[p].bDt = false;

                            // The buffer is cleared for each output point. n indexes calNow, so
                            // nCum must stay at 100 or less.
                            calNow = new decimal[100];
                            n = 0;
                        }
                        nCnt++;
                    }
                }
                dvPac = dAve / nCnt;
            }
            catch
            {
            }

            return vrDraws;
        }

        /// <summary>
        /// Reduces the first num values of dList to one value. If their mean is above dLastAve it
        /// returns the largest, otherwise the smallest, so a peak stays a peak and a dip stays a
        /// dip when points are merged. E.g. {3, 5} with dLastAve 2 has mean 4, which is above 2, so
        /// the result is 5. A zero value ends the scan, and the sum before it is divided by num.
        /// </summary>
        decimal chooseValue(decimal[] dList, decimal dLastAve, int num)
        {
            int i;
            decimal nVal = 0.0M;
            decimal dAve = 0.0M;
            decimal dMax = 0.0M;
            decimal dMin = 1000.0M;
            decimal dReal = 0.0M;

            for (i = 0; i < num; i++)
            {
                if (dList[i] == 0)
                    break;
                nVal = dList[i];
                dAve += nVal;
                if (dMax < nVal)
                    dMax = nVal;
                if (dMin > nVal)
                    dMin = nVal;
            }

            dAve = dAve / num;
            if (dAve > dLastAve)
                dReal = dMax;
            else
                dReal = dMin;

            return dReal;
        }

        // ch の全セグメントの最大値(dMax)・最小値(dMin) [%]
        // grpValue は表示中のファイル(A/B)または PDF 作成中のファイルを指す
        private void getGraphMinMax(int ch, ref decimal dMax, ref decimal dMin)
        {
            // The length table is picked to match the array grpValue currently refers to, compared
            // by reference. If it is neither file A nor file B, the PDF table grpValLen is used.
            int[,] nLen = (grpValue == grpValueA) ? grpValLenA : (grpValue == grpValueB) ? grpValLenB : grpValLen;
            // With no values at all, the results are dMax 0 and dMin 1000.
            double dHi = 0.0;
            double dLo = 1000.0;
            for (int nSeg = 0; nSeg < g_nSegMax; nSeg++)
            {
                for (int i = 0; i < nLen[ch, nSeg]; i++)
                {
                    double d = grpValue[ch, nSeg][i];
                    if (dHi < d) dHi = d;
                    if (dLo > d) dLo = d;
                }
            }
            dMax = (decimal)dHi;
            dMin = (decimal)dLo;
        }

        // PDF グラフ用に点数を nOptiMax 以下に間引く (chooseValue で山・谷を残す)
        private vfDraw[] OptiSize(vfDraw[] vd)
        {
            const int nOptiMax = 2000;
            // nCum is the ceiling of Length/2000: e.g. 4500 points give nCum 3 and 1500 output
            // points. 2000 points or fewer are returned unchanged.
            int nCum = (vd.Length + nOptiMax - 1) / nOptiMax;
            if (nCum <= 1)
                return vd;

            vfDraw[] vrDraws = new vfDraw[(vd.Length + nCum - 1) / nCum];
            decimal[] calNow = new decimal[nCum];
            decimal dAve = 0.0M;
            int n = 0;
            for (int i = 0; i < vd.Length; i++)
            {
                int p = i / nCum;
                dAve += vd[i].mVal;
                calNow[n++] = vd[i].mVal;
                // A merged point keeps the segment of its last source and sums the intervals. It
                // takes the latest elapsed time and is flagged if any of its sources was.
                vrDraws[p].nSeg = vd[i].nSeg;
                vrDraws[p].mInterval += vd[i].mInterval;
                vrDraws[p].mElapse = Math.Max(vrDraws[p].mElapse, vd[i].mElapse);
                vrDraws[p].bDc |= vd[i].bDc;
                vrDraws[p].bDmax |= vd[i].bDmax;
                vrDraws[p].bDt |= vd[i].bDt;
                if (n == nCum || i == vd.Length - 1)
                {
                    // dAve/(i+1) is the running mean of all values so far; chooseValue compares
                    // the group against it to keep the group's maximum or minimum. A group whose
                    // first value is 0 becomes 0.
                    vrDraws[p].mVal = (calNow[0] == 0) ? 0.0M : chooseValue(calNow, dAve / (i + 1), n);
                    calNow = new decimal[nCum];
                    n = 0;
                }
            }
            return vrDraws;
        }

        // v を pit の倍数に切り下げる
        private decimal adjBottom(decimal v, decimal pit)
        {
            // Math.Floor rounds toward negative infinity: 23.7 with pit 5 gives 20, and -1 with
            // pit 5 gives -5.
            return Math.Floor(v / pit) * pit;
        }

        // 縦軸の省略記号 (x, y)
        private void karaMark(decimal x, decimal y, ref int row, ref int cnt)
        {
            // First strokes and closes any open path with s. It then fills a white slanted band 8
            // wide centred on (x, y), covering what is under it, and strokes its two long edges in
            // black. gsave/grestore keep the white fill and line width from reaching later
            // drawing.
            writeToWork("s\r", ref row, ref cnt);
            writeToWork(sPdfgsave, ref row, ref cnt);
            writeToWork("1.0 1.0 1.0 rg\r", ref row, ref cnt);
            writeToWork(makeMoveto(x - 4.0M, y - 2.5M), ref row, ref cnt);
            writeToWork(makeLineto(x + 4.0M, y - 0.5M), ref row, ref cnt);
            writeToWork(makeLineto(x + 4.0M, y + 2.5M), ref row, ref cnt);
            writeToWork(makeLineto(x - 4.0M, y + 0.5M), ref row, ref cnt);
            writeToWork("f\r", ref row, ref cnt);
            writeToWork(sPdfColorBlackL, ref row, ref cnt);
            writeToWork(sPdfLine10w, ref row, ref cnt);
            writeToWork(makeMovetoLineto(x - 4.0M, y - 2.5M, x + 4.0M, y - 0.5M), ref row, ref cnt);
            writeToWork(makeMovetoLineto(x - 4.0M, y + 0.5M, x + 4.0M, y + 2.5M), ref row, ref cnt);
            writeToWork("S\r", ref row, ref cnt);
            writeToWork(sPdfgrestore, ref row, ref cnt);
        }

        // 区間開始位置の下向き矢印 (先端 x, y / 現在の塗り色)
        private void ArrowDc(decimal x, decimal y, ref int row, ref int cnt)
        {
            // Strokes and closes the pending path, then fills a triangle with its tip at (x, y)
            // and a 3-wide base 3 above. The caller's current fill colour is used.
            writeToWork("s\r", ref row, ref cnt);
            writeToWork(makeMoveto(x, y), ref row, ref cnt);
            writeToWork(makeLineto(x - 1.5M, y + 3.0M), ref row, ref cnt);
            writeToWork(makeLineto(x + 1.5M, y + 3.0M), ref row, ref cnt);
            writeToWork("f\r", ref row, ref cnt);
        }

        // 開始値と終了値の間の右向き矢印 (文字列のベースライン y, BT～ET の中から呼ばれる)
        private void drawStartToEndArrow(double x, double y, ref int row, ref int cnt)
        {
            writeToWork(sPdfET, ref row, ref cnt);
            writeToWork(sPdfgsave, ref row, ref cnt);
            writeToWork(sPdfColorBlackL, ref row, ref cnt);
            writeToWork(sPdfColorBlack, ref row, ref cnt);
            writeToWork(sPdfLine05w, ref row, ref cnt);
            writeToWork(makeMovetoLineto(x + 1.0, y + 3.5, x + 12.0, y + 3.5), ref row, ref cnt);
            writeToWork("S\r", ref row, ref cnt);
            writeToWork(string.Format("{0:0.00} {1:0.00} m\r{2:0.00} {3:0.00} l\r{2:0.00} {4:0.00} l\rf\r",
                                      x + 15.0, y + 3.5, x + 11.0, y + 5.5, y + 1.5), ref row, ref cnt);
            writeToWork(sPdfgrestore, ref row, ref cnt);
            writeToWork(sPdfBT, ref row, ref cnt);
        }

        // 拡大表示するセグメント (0始まり)  nZoom 0:dc 1:dmax 2:d(t)
        private int getDstSegment(int ch, int nZoom)
        {
            // A segment chosen by the user is stored 1-based and returned 0-based. Otherwise the
            // segment with the largest dc, dmax or d(t) value is used; on a tie the first one
            // wins, because the test is strictly greater.
            bool bSelect = (nZoom == 0) ? bPdf_ZoomDcSelectSeg : (nZoom == 1) ? bPdf_ZoomDmaxSelectSeg : bPdf_ZoomDtSelectSeg;
            if (bSelect)
            {
                return ((nZoom == 0) ? nPdf_ZoomDcSelectSeg : (nZoom == 1) ? nPdf_ZoomDmaxSelectSeg : nPdf_ZoomDtSelectSeg) - 1;
            }

            // 最大値のセグメント
            int nDst = 0;
            // Starting at -1 means a segment is still chosen when all values are 0.
            double dTop = -1.0;
            for (int nSeg = 0; nSeg < g_nSegMax; nSeg++)
            {
                double d = (nZoom == 0) ? (double)vrSegPdf[ch, nSeg].dDc : (nZoom == 1) ? (double)vrSegPdf[ch, nSeg].dDmax : (double)vrSegPdf[ch, nSeg].lDt;
                if (d > dTop)
                {
                    dTop = d;
                    nDst = nSeg;
                }
            }
            return nDst;
        }

        // セグメント seg の描画点のうち、nZoom の区間とその前後(区間と同じ長さ)
        private vfDraw[] getDrawDc(int ch, int nZoom, int seg)
        {
            // Finds the first and last points flagged for the chosen interval, then widens the
            // range by the interval's own length on each side, within the array. E.g. flags on
            // points 10..14 (5 points) of 40 give points 5..19. If no point is flagged, the whole
            // segment is returned.
            vfDraw[] vd = getDrawValue(ch, seg, seg);
            int nTop = -1;
            int nEnd = -1;
            for (int i = 0; i < vd.Length; i++)
            {
                bool b = (nZoom == 0) ? vd[i].bDc : (nZoom == 1) ? vd[i].bDmax : vd[i].bDt;
                if (b)
                {
                    if (nTop < 0) nTop = i;
                    nEnd = i;
                }
            }
            if (nTop < 0)
                return vd;

            int nMargin = nEnd - nTop + 1;
            nTop = Math.Max(0, nTop - nMargin);
            nEnd = Math.Min(vd.Length - 1, nEnd + nMargin);
            vfDraw[] vrDraws = new vfDraw[nEnd - nTop + 1];
            Array.Copy(vd, nTop, vrDraws, 0, vrDraws.Length);
            return vrDraws;
        }
    }
}
