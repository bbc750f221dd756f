/*
 * Builds PDF content-stream text for report pages. Small helpers write text-position (Tm),
 * text-show (Tj) and path (m, l) operators, and pick either a literal string or a Shift_JIS hex
 * string for the text. getRegComment loads report options and header comments from the current
 * user's registry into fields of the form. getHaReportPageNum then turns those options into a page
 * count and the nReportPageDetail sequence, so it has to run after the options are loaded.
 * getHaReportTypeOfText takes standard names from the loaded measurement data (hdPdf, hs32Pdf,
 * hr32Pdf and the 3-12 variants) or from alias settings. drawHaFooter writes the footer through
 * writeToWork, passing row and cnt along by reference.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using KHADATACONV3Lib;
using HarmoCapture3;
namespace HarmoCapture3
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Positions text with a Tm operator at (dx, dy), then shows str. If str already holds a
        /// finished "&lt;hex&gt; Tj" operator, such as the one getStrTj builds for Shift_JIS text,
        /// it is appended as is. Otherwise str is wrapped as a hex string.
        /// </summary>
        public string makeTmTj2ByteStr(double dx,double dy,string str)
        {
            string s;
            // "1 0 0 1 x y" is an identity text matrix translated to (x, y), so the text is placed
            // unscaled and unrotated. Coordinates are written with two decimals, so 12.345 becomes
            // 12.35.
            s = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", dx, dy);
            // Only the hex form that getStrTj produces ends in "> Tj". A literal "(...) Tj" result
            // does not match, so it would be wrapped again as hex.
            if (str.IndexOf("> Tj") >= 0)
            {
                s = s + str;
            }
            else
            {
                s = s +string.Format("<{0}> Tj\r", str);
            }
            return s;
        }
        /// <summary>
        /// Returns a complete Tj operator for str, limited to nMaxLen Shift_JIS bytes. bSJis
        /// reports whether a byte with the high bit set was found in that range. When it was, the
        /// text is written as a hex string so the PDF receives the raw Shift_JIS bytes. Otherwise
        /// it is written as a literal string in parentheses.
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

            // Backslashes are removed only for this detection pass, so escape characters added by
            // kakkoReplace do not count toward the byte limit. The output itself is built from the
            // unmodified str below.
            str8 = str.Replace("\\", "");
            byte[] ByteCodeList =  toShiftJisByte(str8);
            int nLen = ByteCodeList.Length;
            // The scan covers no more than nMaxLen bytes. A Japanese character that appears only
            // after that point leaves bSJis false.
            if (nLen > nMaxLen)
            {
                nLen = nMaxLen;
            }
            for(int i = 0;i< nLen; i++)
            {
                //なんらかのShiftJis文字が書いてあったらShiftJisとする
                if ((ByteCodeList[i] & 0x80)>0)
                {
                    bSJis = true;
                    break;
                }

            }

            // The output is encoded again from the original str, keeping its backslashes, and the
            // length is clamped to nMaxLen a second time.
            ByteCodeList = toShiftJisByte(str);
            nLen = ByteCodeList.Length;
            if (nLen > nMaxLen)
            {
                nLen = nMaxLen;
            }
            if (bSJis)
            {
                str16 = "<";
                for (int i=0;i<nLen;i++)
                {
                    // Each byte is written in base 16 with no separator between bytes. For
                    // example, the bytes 0x82 0xA0 become "82a0".
                    str16 += System.Convert.ToString(ByteCodeList[i], 16);
                }
                s= str16 + "> Tj\r";
            }
            else
            {
                //()の中の文字数が31以上だと真っ白に出力されてしまうので
                //()の中の文字数が30字を超えないよう制御する
                int nKakkoCount = getKakkoIndexOf(str);
                // getKakkoIndexOf counts the "\(" and "\)" escapes, so their backslashes do not
                // use up the character allowance. For example, with nMaxLen 30 and a 40-character
                // plain string holding no escapes, 40 > 30 + 0, so the string is cut to its first
                // 29 characters.
                if (str.Length > nLen+ nKakkoCount)
                {
                    str16 = str;
                    // The cut keeps nLen-1 characters. TrimEnd then removes trailing backslashes
                    // and line breaks, so the cut cannot end on a lone escape character that would
                    // swallow the closing parenthesis.
                    str =str16.Substring(0, nLen-1);


                    //並んでしまった記号をカットために
                    str = str.TrimEnd('\\', '\r', '\n');
                }
                s= "("+str+") Tj\r";
            }
            return s;
        }

        /// <summary>
        /// Converts a .NET string to Shift_JIS bytes by encoding it as UTF-16 first and then
        /// converting with Encoding.Convert. The byte counts and high-bit checks in this file
        /// depend on this result.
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
        /// Emits a moveto to (dx0, dy0) followed by a lineto to (dx1, dy1), which adds one straight
        /// segment to the current path. Stroking is left to the caller. makeMoveto and makeLineto
        /// below emit each half on its own.
        /// </summary>
        public  string makeMovetoLineto(double dx0, double dy0,double dx1,double dy1)
        {
            string s;
            s = string.Format("{0:0.00} {1:0.00} m\r", dx0, dy0);
            s = s + string.Format("{0:0.00} {1:0.00} l\r", dx1, dy1);
            return s;
        }
        public string makeMoveto(double dx0, double dy0)
        {
            string s;
            s = string.Format("{0:0.00} {1:0.00} m\r", dx0, dy0);
            return s;
        }
        public string makeLineto(double dx0, double dy0)
        {
            string s;
            s = string.Format("{0:0.00} {1:0.00} l\r", dx0, dy0);
            return s;
        }
        /// <summary>
        /// Same as the full overload with no alignment and no automatic k or m prefix.
        /// </summary>
        public string makeTmTj(double dx, double dy, double dVal,string sFormat,string sUnit)
        {
            return makeTmTj(dx, dy, dVal, sFormat, sUnit, "");
        }

        /// <summary>
        /// TjとTmを発行
        /// </summary>
        /// <param name="dx">X座標</param>
        /// <param name="dy">Y座標</param>
        /// <param name="dVal">値</param>
        /// <param name="sFormat">文字列フォーマット</param>
        /// <param name="sUnit">単位</param>
        /// <param name="align">配置　alRight または alLeft</param>
        public string makeTmTj(double dx, double dy, double dVal, string sFormat, string sUnit, string align)
        {
            bool bAutoSuffix = false;

            // Keeps the unit exactly as given; no k or m prefix is added.
            return makeTmTj(dx, dy, dVal, sFormat, sUnit,bAutoSuffix,align);

        }
        /// <summary>
        /// Same as the full overload with no alignment adjustment, so the text starts exactly at
        /// dx.
        /// </summary>
        public string makeTmTj(double dx, double dy, double dVal, string sFormat, string sUnit,bool bAutoSuffix)
        {
            string align = "";

            return makeTmTj(dx, dy, dVal, sFormat, sUnit, bAutoSuffix,align);
        }
        /// <summary>
        /// Formats dVal with sUnit and returns Tm plus a literal Tj at (dx, dy), shifted for
        /// alignment. A unit starting with "m" or "k" (at index 0 or 1) rescales the value and may
        /// shorten the format. sFormat must be one of the listed format keys; anything else falls
        /// back to default number formatting. align accepts "alRight", "alLeft" or anything else
        /// for no shift.
        /// </summary>
        public string makeTmTj(double dx, double dy, double dVal, string sFormat, string sUnit,bool bAutoSuffix,string align)
        {
            string strz;
            // Chooses a prefix from the magnitude: 1000 or more gets "k", below 1 gets "m". When a
            // unit is present, a space is put between number and unit. Example: dVal 0.0123 with
            // "A" gives " mA", and 1500 with "W" gives " kW".
            if (bAutoSuffix)
            {
                if (sUnit.Length > 0)
                {
                    if ((Math.Abs(dVal)) >= 1000.0)
                    {
                        sUnit =" k" + sUnit;
                    }
                    else if ((Math.Abs(dVal)) >= 100.0)
                    {
                        sUnit = " " + sUnit;
                    }
                    else if ((Math.Abs(dVal)) < 1)
                    {
                        sUnit = " m" + sUnit;
                    }
                    else
                    {
                        sUnit = " " + sUnit;
                    }
                }
                else
                {
                    // With an empty unit, only the bare prefix "k" or "m" is added. Values from 1
                    // to below 1000 get no text at all.
                    if ((Math.Abs(dVal)) >= 1000.0)
                    {
                        sUnit = "k" + sUnit;
                    }
                    else if ((Math.Abs(dVal)) < 1)
                    {
                        sUnit = "m" + sUnit;
                    }
                }
            }
            string str;
            // A prefix is recognised only at position 0 or 1, that is "mA" or " mA". A unit such
            // as "Arms", whose "m" sits further in, is not rescaled.
            int interval = sUnit.IndexOf("m");
            int interval1 = sUnit.IndexOf("k");

            if ((interval>=0)&&(interval <= 1))
            {
                // Milli: the value is multiplied by 1000. Example: 0.0123 becomes 12.3; since 12.3
                // is at least 10, "0.0000" becomes "0.0", giving "12.3 mA".
                dVal = dVal * 1000.0;
                if ((Math.Abs(dVal) < 10.0))
                {
                    if (sFormat == "0.0000")
                    {
                        sFormat = "0.00";
                    }
                    if (sFormat == "10:0.0000")
                    {
                        sFormat = "10:0.00";
                    }
                }
                else
                {
                    if (sFormat == "0.0000")
                    {
                        sFormat = "0.0";
                    }
                    if (sFormat == "10:0.0000")
                    {
                        sFormat = "10:0.0";
                    }
                }
                // Units containing "div" get a narrower format. Values below 1 keep two decimals
                // and the rest are shown as whole numbers; the field width (5 or 10) is kept.
                if (sUnit.IndexOf("div") >= 0)
                {
                    if ((Math.Abs(dVal)) < 1.0)
                    {
                        if (sFormat.IndexOf("5:") >= 0)
                        {
                            sFormat = "5:0.00";
                        }
                        if (sFormat.IndexOf("10:") >= 0)
                        {
                            sFormat = "10:0.00";
                        }
                    }
                    else
                    {
                        if (sFormat.IndexOf("5:") >= 0)
                        {
                            sFormat = "5:0";
                        }
                        if (sFormat.IndexOf("10:") >= 0)
                        {
                            sFormat = "10:0";
                        }
                    }
                }
            }
            else if ((interval1 >= 0) && (interval1 <= 1))
            {
                // Kilo: the value is divided by 1000. Example: 1500 becomes 1.5, "0.0000" becomes
                // "0.00", and the text is "1.50 kW".
                dVal = dVal / 1000.0;
                if (sFormat == "0.0000")
                {
                    sFormat = "0.00";
                }
                if (sFormat == "10:0.0000")
                {
                    sFormat = "10:0.00";
                }
                if (sUnit.IndexOf("div") >= 0)
                {
                    if (sFormat.IndexOf("5:") >= 0)
                    {
                        sFormat = "5:0";
                    }
                    if (sFormat.IndexOf("10:") >= 0)
                    {
                        sFormat = "10:0";
                    }
                }
            }
            else if ((Math.Abs(dVal)) >= 100)
            {
                // Without a prefix, "div" units of 100 or more are shown as whole numbers in their
                // 5- or 10-character field.
                if (sUnit.IndexOf("div") >= 0)
                {
                    if (sFormat.IndexOf("5:") >= 0)
                    {
                        sFormat = "5:0";
                    }
                    if (sFormat.IndexOf("10:") >= 0)
                    {
                        sFormat = "10:0";
                    }
                }
            }

            // Each key maps to one composite format. A key with a leading number such as "5:0.00"
            // right-aligns the value in that many characters; for example, 1.5 gives " 1.50".
            if (sFormat == "0.0")
            {
                strz = string.Format("{0:0.0}{1}", dVal, sUnit);
            }
            else if (sFormat == "0.00")
            {
                strz = string.Format("{0:0.00}{1}", dVal, sUnit);
            }
            else if (sFormat == "0.000")
            {
                strz = string.Format("{0:0.000}{1}", dVal, sUnit);
            }
            else if (sFormat == "0.0000")
            {
                strz = string.Format("{0:0.0000}{1}", dVal, sUnit);
            }
            else if (sFormat == "2:0")
            {
                strz = string.Format("{0, 2:0}{1}", dVal, sUnit);
            }
            else if (sFormat == "5:0")
            {
                strz = string.Format("{0, 5:0}{1}", dVal, sUnit);
            }
            else if (sFormat == "5:0.0")
            {
                strz = string.Format("{0, 5:0.0}{1}", dVal, sUnit);
            }
            else if (sFormat == "5:0.00")
            {
                strz = string.Format("{0, 5:0.00}{1}", dVal, sUnit);
            }
            else if (sFormat == "6:0.00")
            {
                strz = string.Format("{0, 6:0.00}{1}", dVal, sUnit);
            }
            else if (sFormat == "7:0.000")
            {
                strz = string.Format("{0, 7:0.000}{1}", dVal, sUnit);
            }
            else if (sFormat == "7:0.0000")
            {
                strz = string.Format("{0, 7:0.0000}{1}", dVal, sUnit);
            }
            else if (sFormat == "8:0.0000")
            {
                strz = string.Format("{0, 8:0.0000}{1}", dVal, sUnit);
            }
            else if (sFormat == "10:0")
            {
                strz = string.Format("{0,10:0}{1}", dVal, sUnit);
            }
            else if (sFormat == "10:0.0")
            {
                strz = string.Format("{0,10:0.0}{1}", dVal, sUnit);
            }
            else if (sFormat == "10:0.00")
            {
                strz = string.Format("{0,10:0.00}{1}", dVal, sUnit);
            }
            else if (sFormat == "10:0.000")
            {
                strz = string.Format("{0,10:0.000}{1}", dVal, sUnit);
            }
            else if (sFormat == "10:0.0000")
            {
                strz = string.Format("{0,10:0.0000}{1}", dVal, sUnit);
            }
            else if (sFormat == "0")
            {
                strz = string.Format("{0:0}{1}", dVal, sUnit);
            }
            else
            {
                // An unrecognised key uses the default double formatting, so the number of
                // decimals is not controlled.
                strz = string.Format("{0}{1}", dVal, sUnit);
            }


            double dHosei = 0;
            // Right alignment moves the start left by 5 units per character. Example: "12.3 mA"
            // has 7 characters, so dx drops by 35. Text with no decimal point moves 2 more units.
            if (align == "alRight")
            {
                //数値に対して文字数ｘ5分ｘ右に
                dHosei = strz.Length * 5;
                if (strz.IndexOf(".")<0)
                {
                    //小数ないなら少しずらす
                    dHosei = dHosei + 2;
                }
                dx =dx - dHosei;
            }else if(align == "alLeft")
            {
                // Left alignment moves the start right by 2.78 units for each leading space that
                // the field width added.
                string Mtmp = strz.TrimStart();
                int spc = strz.Length - Mtmp.Length;
                dHosei= spc*2.78;
                // For a negative value in a width format, the width is read from the part before
                // ':'. If the text (without the unit) is longer than that width, 3.33 is taken
                // back; otherwise 2.23 is added. Example: -1.5 with "5:0.00" gives "-1.50", which
                // is 5 characters, not more than 5, so +2.23.
                if ((Mtmp.IndexOf("-") == 0)&&(sFormat.IndexOf(":")>=0))
                {
                    //マイナスがある場合は先にマイナスを
                    int MojiSu = int.Parse(sFormat.Split(':')[0]);
                    
                    int iMojaAll= strz.Length - sUnit.Length;
                    if (iMojaAll > MojiSu) 
                    {
                        //既定以上の文字数なら戻す
                        dHosei = dHosei - 3.33;
                    }
                    else
                    {
                        dHosei = dHosei + 2.23;
                    }
                }

                dx = dx + dHosei;
            }

            // strz is written into "( ) Tj" unescaped; it holds only the formatted number and the
            // unit.
            str = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r", dx, dy);
            str = str + string.Format("({0}) Tj\r", strz);
            return str;
        }
        
        /// <summary>
        /// Loads report options and the header comment texts from the registry into form fields. It
        /// returns without changes if the settings key is missing. Any exception is swallowed, so
        /// the fields assigned before the failure keep their new values and the rest keep their old
        /// ones.
        /// </summary>
        public void getRegComment()
        {
            // The settings form is created only to read its registry path and its value and subkey
            // name arrays, so both forms share the same names.
            FormReportSetting menu = new FormReportSetting(this);
            string str;    

            try
            {
                RegistryKey rsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(menu.sRegReportSettings, false);
                if (rsKey == null)
                    return;

                // Values are compared exactly with "True", so a missing value counts as enabled
                // (except the log ordinate, linear by default as in the settings dialog), and any
                // other text disables the option.
                str = (string)rsKey.GetValue(menu.haPage[0], "True");
                if (str == "True")
                    bL1HaList = true;
                else
                    bL1HaList = false;

                str = (string)rsKey.GetValue(menu.haPage[1], "True");
                if (str == "True")
                    bL2HaList = true;
                else
                    bL2HaList = false;

                str = (string)rsKey.GetValue(menu.haPage[2], "True");
                if (str == "True")
                    bL3HaList = true;
                else
                    bL3HaList = false;
                str = (string)rsKey.GetValue(menu.haPage[3], "True");
                if (str == "True")
                    bL1HaGraph = true;
                else
                    bL1HaGraph = false;
                str = (string)rsKey.GetValue(menu.haPage[4], "True");
                if (str == "True")
                    bL2HaGraph = true;
                else
                    bL2HaGraph = false;
                str = (string)rsKey.GetValue(menu.haPage[5], "True");
                if (str == "True")
                    bL3HaGraph = true;
                else
                    bL3HaGraph = false;

                str = (string)rsKey.GetValue(menu.vfPage[0], "True");
                if (str == "True")
                    bL1VfList = true;
                else
                    bL1VfList = false;

                str = (string)rsKey.GetValue(menu.vfPage[1], "True");
                if (str == "True")
                    bL2VfList = true;
                else
                    bL2VfList = false;
                str = (string)rsKey.GetValue(menu.vfPage[2], "True");
                if (str == "True")
                    bL3VfList = true;
                else
                    bL3VfList = false;

                // The value is read from haType[1]. It sets b2dLog only when the stored text is
                // exactly "True", and a missing value reads as "False".
                str = (string)rsKey.GetValue(menu.haType[1], "False");
                if (str == "True")
                    b2dLog = true;
                else
                    b2dLog = false;
                // "True", or a missing value, gives nAveMax 0. In get2DgraphMaxScale this selects
                // the average ratios, while 1 selects the maximum ratios.
                str = (string)rsKey.GetValue(menu.haType[2], "True");
                if (str == "True")
                    nAveMax = 0;
                else
                    nAveMax = 1;

                // Subkey indices 0 to 9 hold the header texts for the ha report pages; indices 10
                // and 11 are not read here.
                sHaMemo = getRegReportComm(0);
                sHaModelName = getRegReportComm(1);
                sHaType = getRegReportComm(2);
                sHaSerialNo = getRegReportComm(3);
                sHaCompany = getRegReportComm(4);
                sHaTestEngineer = getRegReportComm(5);
                sHaOperatingMode = getRegReportComm(6);
                sHaClimaticCond = getRegReportComm(7);
                sHaSupplySource = getRegReportComm(8);
                sHaRefImpedance = getRegReportComm(9);

                 // Escapes parentheses so the texts can go inside literal PDF strings, unless
                 // kakkoReplace finds Japanese text in them.
                 sHaMemo =kakkoReplace(sHaMemo);
                 sHaModelName =kakkoReplace(sHaModelName);
                 sHaType =kakkoReplace(sHaType);
                 sHaSerialNo =kakkoReplace(sHaSerialNo);
                 sHaCompany =kakkoReplace(sHaCompany);
                 sHaTestEngineer =kakkoReplace(sHaTestEngineer);
                 sHaOperatingMode =kakkoReplace(sHaOperatingMode);
                 sHaClimaticCond =kakkoReplace(sHaClimaticCond);
                 sHaSupplySource =kakkoReplace(sHaSupplySource);
                 sHaRefImpedance =kakkoReplace(sHaRefImpedance);

                // Indices 12 to 21 hold the same ten header texts for the vf report pages, in the
                // same order.
                sVfMemo = getRegReportComm(12);
                sVfModelName = getRegReportComm(13);
                sVfType = getRegReportComm(14);
                sVfSerialNo = getRegReportComm(15);
                sVfCompany = getRegReportComm(16);
                sVfTestEngineer = getRegReportComm(17);
                sVfOperatingMode = getRegReportComm(18);
                sVfClimaticCond = getRegReportComm(19);
                sVfSupplySource = getRegReportComm(20);
                sVfRefImpedance = getRegReportComm(21);

                sVfMemo = kakkoReplace(sVfMemo);
                sVfModelName = kakkoReplace(sVfModelName);
                sVfType = kakkoReplace(sVfType);
                sVfSerialNo = kakkoReplace(sVfSerialNo);
                sVfCompany = kakkoReplace(sVfCompany);
                sVfTestEngineer = kakkoReplace(sVfTestEngineer);
                sVfOperatingMode = kakkoReplace(sVfOperatingMode);
                sVfClimaticCond = kakkoReplace(sVfClimaticCond);
                sVfSupplySource = kakkoReplace(sVfSupplySource);
                sVfRefImpedance = kakkoReplace(sVfRefImpedance);

                rsKey.Close();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads value "0" from the subkey sRegReportSettings + subReg[idx]. It returns "" when the
        /// subkey is missing; otherwise it returns the value cast to string, which is null if that
        /// value does not exist.
        /// </summary>
        private string getRegReportComm(short idx)
        {
            FormReportSetting menu = new FormReportSetting(this);
            RegistryKey rsKey;
            string str = "";

            rsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(menu.sRegReportSettings + menu.subReg[idx],false);
            if (rsKey != null)
            {
                str = (string)rsKey.GetValue("0");
                rsKey.Close();
            }
            return str;
        }

        /// <summary>
        /// Rounds dVal up to a scale value for a graph axis, from the steps 1, 2, 3, 5, 6, 9, 10,
        /// 11, 12, 15, 20, 25, 30, 50, 60, 80 and 100, times a power of ten. The fraction is
        /// dropped first, so 347.9 is treated as 347.
        /// </summary>
        private double getJustScale(double dVal)
        {
            int i,ii;
            double d;

            d = 10;


            // Values below 1 give i = 0 and a scale of 0. Callers must pass at least 1.
            i = (int)dVal;
            // Divides by 10 until the value is below 100, keeping the removed factor in ii.
            // Example: 347 gives i 34 and ii 10, and 1000 gives i 10 and ii 100.
            ii = 1;
            while (true)
            {
                if (i < 100)
                {
                    break;
                }
                i = i / 10;
                ii = ii * 10;
            }

            // Picks the first step not below i; a value already on a step stays there. Example: 34
            // is over 30, so it becomes 50 and the result is 500, while 50 stays 50.
            if (i > 80)
            {
                i = 100;
            }
            else if (i > 60)
            {
                i = 80;
            }
            else if (i > 50)
            {
                i = 60;
            }
            else if (i > 30)
            {
                i = 50;
            }
            else if (i > 25)
            {
                i = 30;
            }
            else if (i > 20)
            {
                i = 25;
            }
            else if (i > 15)
            {
                i = 20;
            }
            else if (i > 12)
            {
                i = 15;
            }
            else if (i > 11)
            {
                i = 12;
            }
            else if (i > 10)
            {
                i = 11;
            }
            else if (i > 9)
            {
                i = 10;
            }
            else if (i > 6)
            {
                i = 9;
            }
            else if (i > 5)
            {
                i = 6;
            }
            else if (i > 3)
            {
                i = 5;
            }
            else if (i > 2)
            {
                i = 3;
            }
            else if (i > 1)
            {
                i = 2;
            }
            else if (i > 0)
            {
                i = 1;
            }

            d = i * ii;

            return d;
        }

        /// <summary>
        /// Returns five texts for the report header: [0] limit standard, [1] reference IEC limit
        /// standard, [2] measurement standard and [3] reference IEC measurement standard. Slot [4]
        /// is never filled and stays "". Names come from the data file, from registry aliases or
        /// from fixed tables, depending on UseAliasStd and ReadAliasFromFile. The method also
        /// updates the fields bUseAliasStd, bPrintRefStd and bReadAliasFile.
        /// </summary>
        private string[] getHaReportTypeOfText()
        {
            string[] sTypeName = new string[5];
            Boolean bHC4;
            double dVolt;
            RegistryKey rsKey;
            RegistryKey rsKey0,rsKey1,rsKey2;
            
            sTypeName[0] = "";
            sTypeName[1] = "";
            sTypeName[2] = "";
            sTypeName[3] = "";
            sTypeName[4] = "";

            // When the settings key is missing, the three flags keep whatever values they had
            // before.
            rsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sRegReportSettings,false);
            if (rsKey != null)
            {
                bUseAliasStd = System.Convert.ToBoolean((string)rsKey.GetValue("UseAliasStd", "False"));
                bPrintRefStd = System.Convert.ToBoolean((string)rsKey.GetValue("PrintRefStd", "True"));
                // In alias mode, reference standards print only when both PrintRefStd and
                // UseAliasStd are set.
                bPrintRefStd = bPrintRefStd && bUseAliasStd;
                bReadAliasFile = System.Convert.ToBoolean((string)rsKey.GetValue("ReadAliasFromFile", "True"));

                rsKey.Close();
            }



            bHC4 = false;
            dVolt = hs32Pdf.dNominalVoltage;
            // A "VR3" file returns five empty texts. The alias flags have already been updated at
            // this point.
            if (hdPdf.sFileType == "VR3")
            {
                return sTypeName;
            }

            // Limit standard types 3 and 6 take their nominal voltage from the 3-12 settings
            // (hs312Pdf) instead of hs32Pdf.
            if ((hdPdf.iLmtStdType == 3)||(hdPdf.iLmtStdType == 6))
            {
                dVolt = hs312Pdf.dNominalVoltage;
            }


            // bHC4 is set for single phase at 220 to 240 V, or for three-phase four-wire at 220 to
            // 240 V or 380 to 415 V. Any other wiring or voltage leaves it false unless the type
            // check below applies.
            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.kWiringMethodSinglePhase)
            {
                if (((dVolt >= 220) && (dVolt <= 240)))
                {
                    bHC4 = true;
                }
            }
            else if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.kWiringMethod3p4w)
            {
                if (((dVolt >= 220) && (dVolt <= 240)) || ((dVolt >= 380) && (dVolt <= 415)))
                {
                    bHC4 = true;
                }
            }
            // Types 2, 5 and 6 always get standard names, whatever the voltage or wiring.
            if((hdPdf.iLmtStdType == 2) || (hdPdf.iLmtStdType == 5)||(hdPdf.iLmtStdType == 6))
            {
                bHC4 = true;
            }

            if (bUseAliasStd)
            {
                if (bReadAliasFile)
                {
                    // Files below version 260 carry no stored standard names, so "---" is shown
                    // instead.
                    if (hdPdf.uiFileVersion < 260)
                    {
                        sTypeName[0] = "---";
                        sTypeName[2] = "---";
                    }
                    else
                    {
                        sTypeName[0] = "";
                        sTypeName[2] = "";
                        if (hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6)
                        {
                            sTypeName[0] = hr312Pdf.head.sLmtStdDefName;
                            sTypeName[2] = hr312Pdf.head.sMeasStdDefName;
                        }
                        else
                        {
                            sTypeName[0] = hr32Pdf.head.sLmtStdDefName;
                            sTypeName[2] = hr32Pdf.head.sMeasStdDefName;
                            // For this one pair of stored names, the measurement standard line is
                            // left empty.
                            if (sTypeName[0] == "JIS C 61000-3-2(2011)" && sTypeName[2] == "EN61000-4-7(2002)/A1(2009)")
                            {
                                sTypeName[2] = "";
                            }
                        }
                    }
                }
                else
                {
                    // Aliases typed by the user come from the subkeys haLimitStandardAlias and
                    // haMeasTechniqueAlias, value "0". They are escaped with kakkoReplace because
                    // they go into literal PDF strings.
                    string sPath1 = sRegReportSettings + @"\";
                    rsKey2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sRegReportSettings, false);
                    if (rsKey2 != null)
                    {
                        rsKey0 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sPath1+"haLimitStandardAlias", false);
                        if (rsKey0 != null)
                        {
                            sTypeName[0] = (string)rsKey0.GetValue("0", "");
                            rsKey0.Close();
                        }
                        rsKey1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sPath1+"haMeasTechniqueAlias", false);
                        if (rsKey1 != null)
                        {
                            sTypeName[2] = (string)rsKey1.GetValue("0", "");
                            rsKey1.Close();
                        }
                        rsKey2.Close();
                    }
                    sTypeName[0] = kakkoReplace(sTypeName[0]);
                    sTypeName[2] = kakkoReplace(sTypeName[2]);
                }

            }
            else
            {
                // Fixed names by limit standard type. If bHC4 is false, both lines are left empty.
                if (bHC4)
                {
                    switch (hdPdf.iLmtStdType)
                    {
                        case 4:
                            sTypeName[0] = "EN61000-3-2(2014)";
                            break;
                        case 0:
                            sTypeName[0] = "EN61000-3-2(2006)";
                            break;
                        case 1:
                            sTypeName[0] = "EN61000-3-2(2000) / A2(2005)";
                            break;
                        case 2:
                            sTypeName[0] = "JIS C 61000-3-2 (2005)";
                            break;
                        case 3:
                            sTypeName[0] = "EN61000-3-12 (2004)";
                            break;
                        case 5:
                            sTypeName[0] = "JIS C 61000-3-2 (2011)";
                            break;
                        // Type 6 is named only when the rated voltage matches the wiring: 400 V
                        // for three-phase three-wire, 230 V otherwise. The measurement name is
                        // also set here, because the type-6 branch below does nothing.
                        case 6:
                            sTypeName[0] = "";
                            sTypeName[2] = "";
                            if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.kWiringMethod3p3w)
                            {
                                if (hs312Pdf.dRatedVoltage == 400)
                                {
                                    sTypeName[0] = "EN61000-3-12 (2011)";
                                    switch (hdPdf.iMeasStdType)
                                    {
                                        case 1:
                                            sTypeName[2] = "EN61000-4-7(1993)";
                                            break;
                                        case 0:
                                            sTypeName[2] = "EN61000-4-7(2002)";
                                            break;
                                        case 2:
                                            sTypeName[2] = "EN61000-4-7(2002) / A1(2009)";
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                if (hs312Pdf.dRatedVoltage == 230)
                                {
                                    sTypeName[0] = "EN61000-3-12 (2011)";
                                    switch (hdPdf.iMeasStdType)
                                    {
                                        case 1:
                                            sTypeName[2] = "EN61000-4-7(1993)";
                                            break;
                                        case 0:
                                            sTypeName[2] = "EN61000-4-7(2002)";
                                            break;
                                        case 2:
                                            sTypeName[2] = "EN61000-4-7(2002) / A1(2009)";
                                            break;
                                    }
                                }
                            }
                            break;
                    }
                    // Type 5 uses JIS measurement names, and measurement type 2 gives no name.
                    // Types other than 5 and 6 use the EN names.
                    if (hdPdf.iLmtStdType == 5)
                    {
                        switch (hdPdf.iMeasStdType)
                        {
                            case 1:
                                sTypeName[2] = "JIS C 61000-4-7(1993)";
                                break;
                            case 0:
                                sTypeName[2] = "JIS C 61000-4-7(2007)";
                                break;
                            case 2:
                                sTypeName[2] = "";
                                break;
                        }
                    }
                    else if (hdPdf.iLmtStdType == 6)
                    {

                    }
                    else
                    {
                        switch (hdPdf.iMeasStdType)
                        {
                            case 1:
                                sTypeName[2] = "EN61000-4-7(1993)";
                                break;
                            case 0:
                                sTypeName[2] = "EN61000-4-7(2002)";
                                break;
                            case 2:
                                sTypeName[2] = "EN61000-4-7(2002) / A1(2009)";
                                break;
                        }
                    }
                }
                else
                {
                    sTypeName[0] = "";
                    sTypeName[2] = "";
                }

                // Outside alias mode, reference standards are always printed.
                bPrintRefStd = true;
            }

            // The leading "*" marks these as reference IEC standards. An iLmtStdType or
            // iMeasStdType not listed leaves its slot empty.
            if (bPrintRefStd)
            {
                switch (hdPdf.iLmtStdType)
                {
                    case 4:
                        sTypeName[1] = "*IEC61000-3-2:Ed4.0 (2014)";
                        break;
                    case 0:
                        sTypeName[1] = "*IEC61000-3-2:Ed3.0 (2005)";
                        break;
                    case 1:
                        sTypeName[1] = "*IEC61000-3-2:Ed2.2 (2004)";
                        break;
                    case 2:
                        sTypeName[1] = "*IEC61000-3-2:Ed2.2 (2004)";
                        break;
                    case 3:
                        sTypeName[1] = "*IEC61000-3-12 (2004)";
                        break;
                    case 5:
                        sTypeName[1] = "*IEC61000-3-2:Ed3.0 / A2(2009)";
                        break;
                    case 6:
                        sTypeName[1] = "*IEC61000-3-12 (2011)";
                        break;
                }

                switch (hdPdf.iMeasStdType)
                {
                    case 1:
                        sTypeName[3] = "*IEC61000-4-7 (1991)";
                        break;
                    case 0:
                        sTypeName[3] = "*IEC61000-4-7 (2002)";
                        break;
                    case 2:
                        sTypeName[3] = "*IEC61000-4-7:Ed2.1 (2009)";
                        break;
                }
            }

            // Each "&" is replaced by a space in the four filled slots before they are returned.
            sTypeName[0] = sTypeName[0].Replace("&", " ");
            sTypeName[1] = sTypeName[1].Replace("&", " ");
            sTypeName[2] = sTypeName[2].Replace("&", " ");
            sTypeName[3] = sTypeName[3].Replace("&", " ");
            return sTypeName;
        }

        /// <summary>
        /// Counts report pages from the six list and graph options and records their order in
        /// nReportPageDetail. The count starts at 1 for a page that is always present. Example: L1
        /// list plus L1 and L2 graphs gives [0,9,3,4,9,9,9,9,9] and a total of 3.
        /// </summary>
        public int getHaReportPageNum()
        {
            int total = 1;
            int nPage = 0;
            int ii=0;
            int i;

            // Each enabled list adds one page and two entries: its code (0, 1 or 2) followed by 9.
            if (bL1HaList)
            {
                total++;
                nReportPageDetail[ii] = 0;
                ii++;
                nReportPageDetail[ii] = 9;
                ii++;
            }
            if (bL2HaList)
            {
                total++;
                nReportPageDetail[ii] = 1;
                ii++;
                nReportPageDetail[ii] = 9;
                ii++;
            }
            if (bL3HaList)
            {
                total++;
                nReportPageDetail[ii] = 2;
                ii++;
                nReportPageDetail[ii] = 9;
                ii++;
            }
            // Graphs use codes 3, 4 and 5, one entry each. Their page count is worked out from
            // nPage below.
            if (bL1HaGraph)
            {
                nPage++;
                nReportPageDetail[ii] = 3;
                ii++;
            }
            if (bL2HaGraph)
            {
                nPage++;
                nReportPageDetail[ii] = 4;
                ii++;
            }
            if (bL3HaGraph)
            {
                nPage++;
                nReportPageDetail[ii] = 5;
                ii++;
            }
            // One or two graphs share one page, and three graphs need two.
            switch (nPage)
            {
                case 1:
                case 2:
                    total++;
                    break;
                case 3:
                    total = total + 2;
                    break;
            }
            // When fewer than 8 entries were written, positions ii through 8 are filled with 9.
            // All three lists and graphs together write 9 entries.
            if (ii < 8)
            {
                i = ii;
                while (i <= 8)
                {
                    nReportPageDetail[i] = 9;
                    i++;
                }
            }

            return total;
        }

        /// <summary>
        /// Writes the footer to the work buffer: the file name or a comment at (-5, -22), then
        /// "Page n/total" at (425, -22). getFooterOption chooses the content: 0 is the full path in
        /// 8-point type, 1 the file name, 2 nothing, and 3 the text returned in strSetting. row and
        /// cnt are passed on to every writeToWork call.
        /// </summary>
        private void drawHaFooter(int nPage,ref int row,ref int cnt)
        {
            string str;
            bool bKanji = false;
            int i;
            string filename = haFileName;
            string fname0 = ""; //フォルダ名付のファイル名
            string fname1 = ""; //フォルダ名付のファイル名の一部
            string fname2 = "";
            int appLen = 0; //文字数格納用
            string strSetting = "";
            //設定値を読み込んで、ファイル名を表示するか、
            //コメントを表示するか、何も表示しないかを決める
            int optionNum = getFooterOption(ref strSetting);
            if (optionNum == 0)
            {
                str = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r",
                                                            -5,-22);
                writeToWork(str, ref row, ref cnt);

                //PDFフッターにフルパスでファイル名出力したい時は下記
                fname0 = filename;
                // The length limit is measured in Shift_JIS bytes, so each Japanese character
                // counts as two.
                byte[] fname0B = toShiftJisByte(filename);
                string[] aa = filename.Split('\\');
                appLen = aa.Length - 1;
                string[] bb;

                // A path over 96 bytes is shortened to its leading folders plus "\...\" plus the
                // last folder and the file name. One more leading folder is added for each
                // candidate.
                if (fname0B.Length > 96)//255バイトまでだが小さくみても印刷で96字以下がよい時はここの数を変更
                {
                    fname0 = "";
                    fname2 = aa[0];
                    // Example: C:\a\b\c\d\file.csv gives the candidates C:\a\...\d\file.csv, then
                    // C:\a\b\...\d\file.csv, and so on.
                    for (i = 1; i < aa.Length - 2; i++)
                    {
                        fname2 = fname2 + "\\" + aa[i];
                        fname0 = fname2 + "\\...\\" + aa[appLen - 1] + "\\" + aa[appLen];
                        byte[] bb0B = toShiftJisByte(fname0);
                        if (bb0B.Length > 96)
                        {
                            // The first candidate over 96 bytes is replaced by the last one that
                            // fit. If the first candidate is already too long, fname1 is still
                            // empty.
                            fname0 = fname1;
                            break;
                        }
                        fname1 = fname0;
                    }
                }
                // The path is shown as Shift_JIS hex when Japanese is found, and hex needs no
                // escaping.
                str = getStrTj(fname0, 100, ref bKanji);

                //日本語文字があったら全角式のファイル名出力
                bb = fname0.Split('\\');

                // The font selection is written before the Tj, so it applies to the text shown.
                if (bKanji)
                {
                    writeToWork(Ms_Gothic8Tf, ref row, ref cnt);
                }
                else
                {
                    writeToWork(Helvetica8Tf, ref row, ref cnt);

                    // For ASCII paths, each separator becomes two backslashes, so the single
                    // backslash survives as an escape inside the literal PDF string. The Tj is
                    // then built again from this text.
                    filename = "";
                    for (i = 0; i < bb.Length; i++)
                    {
                        filename = filename + bb[i];
                        if (i < bb.Length - 1)
                            filename = filename + "\\\\";
                    }
                    str = getStrTj(filename, 100, ref bKanji);
                }
            }
            else
            {
                //ファイル名かコメントを表示する場合
                str = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r",
                                                            -5, -22);
                writeToWork(str, ref row, ref cnt);

                //ファイル名を表示
                if (optionNum == 1)
                {
                    // Option 1 prints the harmonics file name. Option 2 prints an empty comment.
                    fname0 = Path.GetFileName(haFileName);
                }
                //コメントを表示
                else if (optionNum == 2)
                {
                    fname0 = "";
                }
                else if (optionNum == 3)
                {
                    // Option 3 prints the text that getFooterOption returned through strSetting.
                    fname0 = strSetting;
                }

                // The footer text goes into a literal string when it is not Japanese, so its
                // parentheses must be escaped.
                fname0 =kakkoReplace(fname0);

                str = getStrTj(fname0, 100, ref bKanji);

                //日本語文字があったら全角で表示
                if (bKanji)
                {
                    writeToWork(Ms_Gothic10Tf, ref row, ref cnt);
                }
                //日本語文字が無かったら半角で表示
                else
                {
                    writeToWork(Helvetica10Tf, ref row, ref cnt);
                }

            }

            //PDFフッターにファイル名出力
            writeToWork(str, ref row, ref cnt);

            // The font is switched back to Helvetica 10 point for the page number, whichever font
            // the name used.
            writeToWork(Helvetica10Tf, ref row, ref cnt);

            str = string.Format("1 0 0 1 {0:0.00} {1:0.00} Tm\r",
                                                425, -22);
            writeToWork(str, ref row, ref cnt);

            // g_nTotalPage must be set before pages are drawn.
            str = string.Format("(Page {0}/{1}) Tj\r",
                           nPage, g_nTotalPage);
            writeToWork(str, ref row, ref cnt);
        }
        /// <summary>
        /// Returns the index of the largest value; for ties, the earlier index wins. The array must
        /// have at least one element, because dVal[0] is read first.
        /// </summary>
        private int getMaxCh(double[] dVal)
        {
            int i;
            double max;
            int maxCh;

            max = dVal[0];
            maxCh = 0;
            for (i = 0; i < dVal.Length; i++)
            {
                if (max < dVal[i])
                {
                    max = dVal[i];
                    maxCh = i;
                }
            }
            return maxCh;
        }
        /// <summary>
        /// True only for class C under limit type 4 with the IEC waveform limit, or under type 5
        /// with iLmtValType2011 equal to 3.
        /// </summary>
        public bool b3rd5thCurrWave()
        {
            bool b0;
            b0 = false;
            if (hdPdf.iLmtStdType == 4)
            {
                if (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.kHarmClassC)
                {
                    if (hs32Pdf.eLimitValueIec == KhaDataConv_HarmonicLimitValueTypeEnum.kIecWaveform)
                    {
                        b0 = true;
                    }
                }
            }
            if (hdPdf.iLmtStdType == 5)
            {
                if (hs32Pdf.eClass == KhaDataConv_HarmonicClassEnum.kHarmClassC)
                {
                    if (hs32Pdf.iLmtValType2011 == 3)
                    {
                        b0 = true;
                    }
                }
            }

            return b0;
        }
        /// <summary>
        /// Reads the number in front of a unit letter. Example: " 230V" gives 230 and "1.25 A"
        /// gives 1.25. Text that does not parse gives 0.
        /// </summary>
        public double getStrToDouble(string str)
        {
            string str2;
            double d1;

            str2 = str.Trim();

            d1 = 0;
            // The split happens at the first 'A' or 'V', so only the text before either letter is
            // parsed.
            string[] arystr2 = str2.Split('A', 'V');

            try
            {
                d1 = Double.Parse(arystr2[0]);
            }
            catch
            {
            }
            return d1;
        }

        /// <summary>
        /// Converts a flag to 1 for true and 0 for false.
        /// </summary>
        public int boolToInt(bool bVal)
        {
            int nVal =0;
            if (bVal)
            {
                nVal =1;
            }

            return nVal;
        }
        /*
        * 関数名 : kakkoReplace
        * 作成日 : 2018/03/01
        * 概　要 : 文字列に()や\が使われていると問題が発生し
        * 　　　 : 日本語が使われていると@Times-Romanの英字ﾌｫﾝﾄを
        * 　　　 : 当てはめるとﾒﾓﾘを大きく取ってしまい印刷のときにﾒﾓﾘｴﾗｰが
        *  　　　: 発生するがﾒﾓﾘの取りすぎなので@Helvetica系で先に印刷させる
        *  　　　: ので\(や\)にして表示させる
        * 呼び出し元 : PDF出力時

        * パラメータ
        * str        : 文字列一式
        */
        public  string kakkoReplace(string str)
        {
             Boolean bKanji;
            int i;
            int err = 20;

            
            //日本語である文字が含まれているかの判定
            byte[] temp;
            int iLen;
            bKanji = false;
            // Only the first 20 Shift_JIS bytes are checked. A string that turns Japanese only
            // after that is treated as ASCII and gets escaped.
            temp = toShiftJisByte(str);
            iLen = temp.Length;
            if (iLen > err)
            {
                iLen = err;
            }
            for (i = 0; i < iLen; i++)
            {
                if ((temp[i] & 0x80) > 0)
                {
                    //文字が日本語だった場合、bKanjiをTRUEにする
                    bKanji = true;
                    break;

                }
            }

            //日本語文字だったら\(や\)にはしない(@Helvetica~で印刷させない)
            string sTmp="";
            string sOut = str;
            if (bKanji==false)
            {
                // Example: "a(b)" becomes "a\(b\)". An input that is already escaped, "\(", first
                // becomes "\\(" and is then collapsed back to "\(". The collapse also turns any
                // existing double backslash into one.
                sTmp = str.Replace("(", '\\'.ToString() + "(");
                sOut = sTmp.Replace(")", '\\'.ToString() + ")");
            }
            
            //\重ね無しに対応
            sOut = sOut.Replace("\\\\", "\\");

            return sOut;
        }
        /*
       * 関数名    : getKakkoIndexOf
       * 作成日    : 2018/03/01
       * 概　要    : ()や\が何回登場したかを返す
       * 呼び出し元: 保存時
       * パラメータ
       * str       : 文字列一式
       */
        public int getKakkoIndexOf(string str)
        {
            int iRturn = 0;
            int i = 0;
            int iCountS = 0;
            int iCountE = 0;

            // Counts "\(" and "\)" separately. getStrTj adds this count to its length allowance,
            // because these backslashes are not printed.
            if (str.Contains("\\(") || str.Contains("\\)"))
            {
                i = 0;
                while (true)
                {
                    i = str.IndexOf("\\(", i);
                    if (i < 0)
                    {
                        break;
                    }
                    // The search restarts one character after each match, so every escape is
                    // counted once.
                    i++;
                    iCountS++;
                }

                i = 0;
                while (true)
                {
                    i = str.IndexOf("\\)", i);
                    if (i < 0)
                    {
                        break;
                    }
                    i++;
                    iCountE++;
                }
                iRturn = iCountS + iCountE;
            }
            

            return iRturn;
        }

        /// <summary>
        /// Returns the largest measured harmonic value among the channels whose graph is enabled.
        /// It returns 0 when no channel is enabled or the limit standard type is not listed.
        /// </summary>
        public double get2DgraphMaxScale()
        {
            int i;
            double dMax = 0;
            double ddMax = 0;
            double dMax0 = 0;

            for (int ch = 0; ch < 3; ch++)
            {
                if ((ch == 0) && (!bL1HaGraph))
                    continue;
                if ((ch == 1) && (!bL2HaGraph))
                    continue;
                if ((ch == 2) && (!bL3HaGraph))
                    continue;

                // Types 3 and 6 read harmonics 2 to 40 from the 3-12 results as ratios. Types 0,
                // 1, 2, 4 and 5 read harmonics 1 to 40 of dMax from the 3-2 results.
                switch (hdPdf.iLmtStdType)
                {
                    case 3:
                    case 6:
                        for (i = 2; i <= 40; i++)
                        {
                            if (dMax < hr312chPdf[ch].aHarm[i].dLimit1)
                                dMax = hr312chPdf[ch].aHarm[i].dLimit1;
                            // nAveMax 1, loaded from the registry, selects the maximum ratio; any
                            // other value selects the average ratio.
                            if (nAveMax == 1)
                            {
                                if (ddMax < hr312chPdf[ch].aHarm[i].dMaxRatio)
                                    ddMax = hr312chPdf[ch].aHarm[i].dMaxRatio;
                            }
                            else
                            {
                                if (ddMax < hr312chPdf[ch].aHarm[i].dAveRatio)
                                    ddMax = hr312chPdf[ch].aHarm[i].dAveRatio;
                            }
                        }
                        break;

                    case 0:
                    case 1:
                    case 2:
                    case 4:
                    case 5:
                        for (i = 1; i <= 40; i++)
                        {
                            if (dMax < hr32chPdf[ch].aHarm[i].dLimit2)
                                dMax = hr32chPdf[ch].aHarm[i].dLimit2;
                            if (ddMax < hr32chPdf[ch].aHarm[i].dMax)
                                ddMax = hr32chPdf[ch].aHarm[i].dMax;
                        }
                        break;
                }
                // ddMax is not reset between channels, so dMax0 ends up as the maximum over every
                // enabled channel.
                if (dMax0 < ddMax)
                    dMax0 = ddMax;
            }

            return dMax0;
        }
    }
}
