/*
 * Builds, for one channel, the PDF text operators of a harmonics report page and draws its
 * horizontal rules. MakeHaPdfIec312_2011List opens a text object and fills an upper table of
 * supply values. It then writes column headers, a 40-row table of limits, ratios, average and
 * maximum currents and a coloured judgement for each order, THC and PWHC summary rows, and the
 * footnotes, and closes the text object. drawResultGrid strokes lines spaced 22 and 11 points, the
 * same 11-point pitch as the table rows. All output goes through writeToWork, which advances the
 * caller's row and cnt counters, while the shared bNotes flags gather footnotes and are cleared on
 * exit.
 */
using System;
using System.Windows.Forms;
namespace HarmoCapture3
{
public partial class FormMain : System.Windows.Forms.Form
{
	/// <summary>
	/// Everything written here sits between sPdfBT and sPdfET, so each makeTmTjStr text placement
	/// stays inside one text object. ch indexes hr312chPdf, unitA, ptIrms and the returned Iref
	/// arrays, so it must be valid for all of them.
	/// </summary>
	private void MakeHaPdfIec312_2011List(int ch, ref int row, ref int cnt)
//	Sort Of HA PDF Output '報告書作成
// Ex.	T.M. =    15.0 mm
// 		TJ=  -195.0 mm
// 		TJx = T.M. - TJ
// 		590.9 =  15.0 - -195.0
// 		TJy = -TJy + 723
// 		 37.8999 = -685.10-723
// 		span=  -79.0 mm
	{
		// Only slots 0 to 5 of these 16-entry arrays are filled and printed: sItem1 feeds the left
		// upper table and sItem2 the right one.
		string[] sItem1 = new string[16];
		string[] sItem2 = new string[16]; // dest
		string sstmp = "";
		string stmp = "";
		bool[] bNot1 = new bool[16]; // source,dest
		bool[] bNot2 = new bool[16]; // source,dest
		
		double startX;
		double dlt = 10;
		double col1x = -20;
		double col2x = 0;
		double startY = 680;
		double topY = 0;
		double dlt3 = 0;
		bool irefJdg = false;
		// maxline is the number of lower-table columns and sets their pitch dlt3 further down.
		int maxline = 8;
		int hrm = 0;
		short go = 0;

		for (go = 0; go <= 15; go++)
		{
			sItem1[go] = "";
			sItem2[go] = "";
			bNot1[go] = false;
			bNot2[go] = false;
		}

		// 上側表への記入---------------------------------
		writeToWork(sPdfBT, ref row, ref cnt);
		writeToWork(Helvetica10Tf, ref row, ref cnt);

		getIref(ch);
        sItem1[0] = "";
        sItem1[1] = string.Format("{0} V", hr312chPdf[ch].sVoltMax);
        sItem1[2] = string.Format("{0} A", hr312chPdf[ch].sCurrRmsMax);
        // The Iref value comes from one of three sources: a specified reference current marked *1,
        // the order-1 average on files with fileVer above 259, or the fundamental maximum on older
        // files. The label chosen for this row in the first upper loop follows the same tests.
        if (hs312Pdf.eRefCurrType == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_HMSTD_SPECIFY ) {
            sItem1[3] = string.Format("{0:0.0} A   *1", hs312Pdf.dReferenceCurrent);
            this.bNotes[1] = true;
		}
		else {
			if( fileVer > 259 ) {
				sItem1[3] = convFormat( hr312chPdf[ch].aHarm[1].dAve, this.ptIrms[ch], 4, fileVer ) + this.unitA[ch];
			} else {
				sItem1[3] = convFormat( hr312chPdf[ch].dFundCurrMax, this.ptIrms[ch], 4, fileVer ) + this.unitA[ch];
			}
		}
        // When iRsceOver is 1, the numeric dRsceMin is shown with a ">" prefix; otherwise the
        // preformatted sRsceMin string is used.
        if (hr312chPdf[ch].iRsceOver == 1) {
            sItem1[4] = string.Format(">{0}", hr312chPdf[ch].dRsceMin);
        } else {
            sItem1[4] = string.Format("{0}", hr312chPdf[ch].sRsceMin);
        }
        // Note 5 is set unconditionally, so in this method the two "*5" header marks are always
        // written and note 5 is always listed.
        this.bNotes[5] = true;
        sItem1[5] = "";

        sItem2[0] = "";
        // A specified rated current replaces the measured Iequ and also raises note 1, as the
        // specified Iref does.
        if (hs312Pdf.eRatedCurrType == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_HMSTD_SPECIFY ) {
            sItem2[1] = string.Format("{0:0.0} A   *1", hs312Pdf.dRatedCurrent);
            this.bNotes[1] = true;
		}
		else {
            sItem2[1] = string.Format("{0} A", hr312chPdf[ch].sIequMax);
		}
        if (hd.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.KHADATACONV_WRMT_1P3W ) {
            sItem2[2] = "-----";
		} else {
            sItem2[2] = string.Format("{0} VA", hr312chPdf[ch].sSequMax);
		}
        // For 1P3W wiring, Sequ and Ssc show dashes. Otherwise an Rsce over-range shows
        // "-----(Rsce>n)" in place of Ssc, and the same over-range test also blanks Z below.
        if (hd.eWiringMethod == KHADATACONV3Lib.KhaDataConv_WiringMethodEnum.KHADATACONV_WRMT_1P3W ) {
            sItem2[3] = "-----";
        } else if (hr312chPdf[ch].iRsceOver == 1) {
            sItem2[3] = string.Format("-----(Rsce>{0})", hr312chPdf[ch].dRsceMin);
        } else {
            sItem2[3] = string.Format("{0} W", hr312chPdf[ch].sSscMax);
		}
        if (hr312chPdf[ch].iRsceOver == 1) {
            sItem2[4] = string.Format("-----(Rsce>{0})", hr312chPdf[ch].dRsceMin);
        } else {
            sItem2[4] = string.Format("{0} ohm", hr312chPdf[ch].sZMax);
		}
        sItem2[5] = "";

        // Worked example: col1x becomes -20 + 5 = -15, so left labels start at x = -15 and values
        // at x = 140.
        col1x += 5;
		col2x = col1x + 155;
		topY = startY;
		// The 12-point font and bNotNormalFont apply only to the first pass (go = 0), whose label
		// is skipped and whose value is empty. After it, colour and font return to black 10-point
		// and the flag is cleared.
		sstmp = FormMain.Helvetica12Tf;
        writeToWork(sstmp, ref row, ref cnt);
		this.bNotNormalFont = true;

		// Rows step down 12 points except row 1, which steps 17. From startY 680 this gives y =
		// 668, 651, 639, 627, 615 and 603 for rows 0 to 5.
		for (go = 0; go < 6; go++)
		{
            if (go == 1) {
                startY -= 17;
            } else {
                startY -= 12;
            }
			// Rows 1, 2, 4 and 5 take labels 2, 3, 5 and 6 of the 2011 label set (go + 1). Row 0
			// has no label.
			switch (go)
			{
				case 1:
				case 2:
				case 4:
				case 5:
					this.writeToWork(makeTmTjStr(col1x, startY, this.sIec312_1P_UndItem1_2011[go + 1]), ref row, ref cnt);
					break;
				// The row 3 label choice mirrors how sItem1[3] was filled: the specified-Iref
				// label, label 7 for newer files, or the older label set for files at fileVer 259
				// or below.
				case 3:
                    if (hs312Pdf.eRefCurrType == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_HMSTD_SPECIFY ) {
                        writeToWork(makeTmTjStr(col1x, startY, sSetRefCurrIref), ref row, ref cnt);
					} else {
						if( fileVer > 259 ) {
							this.writeToWork(makeTmTjStr(col1x, startY, this.sIec312_1P_UndItem1_2011[7]), ref row, ref cnt);
						} else {
							writeToWork(makeTmTjStr(col1x, startY, sIec312_1P_UndItem1[go + 1]), ref row, ref cnt);
						}
					}
					break;
				case 0:
					break;
			}

			writeToWork(makeTmTjStr(col2x, startY, sItem1[go]), ref row, ref cnt);
			if (this.bNotNormalFont)
			{
				writeToWork(sPdfColorBlack, ref row, ref cnt);
				writeToWork(Helvetica10Tf, ref row, ref cnt);
				this.bNotNormalFont = false;
			}
		}
		// The right table starts again from the saved topY, so its rows line up with the left
		// ones. Labels sit at x = 215 and values at x = 351.
		col1x = 215;
		col2x = col1x + 136;
		startY = topY;

		// For row 1, a specified rated current swaps in the sSetRateCurr label so that it matches
		// the *1 value in sItem2[1].
		for (go = 0; go < 6; go++)
		{
            if (go == 1) {
                startY -= 17;
            } else {
                startY -= 12;
            }

            // Special for Iequ
            if (go == 1 && hs312Pdf.eRatedCurrType == KHADATACONV3Lib.KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_HMSTD_SPECIFY ) {
                writeToWork(makeTmTjStr(col1x, startY, sSetRateCurr), ref row, ref cnt);
			} else {
				writeToWork(makeTmTjStr(col1x, startY, sIec312_1P_UndItem2[go]), ref row, ref cnt);
			}
			writeToWork(makeTmTjStr(col2x, startY, sItem2[go]), ref row, ref cnt);
			if (this.bNotNormalFont)
			{
				stmp = sPdfColorBlack;
				writeToWork(stmp, ref row, ref cnt);
				stmp = Helvetica10Tf;
				writeToWork(stmp, ref row, ref cnt);
				this.bNotNormalFont = false;
			}
		}

		// 上側表への記入終了
		writeToWork(sPdfColorBlack, ref row, ref cnt);
		// The note legend is written in 6-point text at a fixed spot near the page bottom, and
		// 10-point text is restored afterwards.
		writeToWork(Helvetica6Tf, ref row, ref cnt);
		this.writeToWork(this.makeTmTjStr(393, 62.5, sListNotes), ref row, ref cnt);
		writeToWork(Helvetica10Tf, ref row, ref cnt);

		// 下表記入---------------------------------
		col1x = 5;
		col2x = col1x + 110;
		dlt = -20;
		startY = 539.5;
		// Worked example: dlt3 = 490 / 8.2 ≈ 59.76, the pitch shared by the header and data
		// columns.
		dlt3 = 490 / (maxline + 0.2);
		sstmp = this.unitA[ch].Trim();

		// ヘッダの銘記
		for (go = 0; go < maxline; go++)
        {
			// A label containing "[%]" is kept as it is, and that test runs first. Labels with
			// "Ave" or "Max" get the channel unit added; for example, with unit "A" they gain "[A
			// rms]".
			if (this.sIec312Grid[go].IndexOf("[%]") >= 0)
			{
				stmp = this.sIec312Grid[go];
			}
			else if (this.sIec312Grid[go].IndexOf("Ave") >= 0)
			{
				stmp = this.sIec312Grid[go] + "[" + sstmp + " rms]";
			}
			else if (this.sIec312Grid[go].IndexOf("Max") >= 0)
			{
				stmp = this.sIec312Grid[go] + "[" + sstmp + " rms]";
			}
			else
			{
				stmp = this.sIec312Grid[go];
			}
			// Headers start at x = -20 and step by dlt3. After column 6, 6.5 is taken off, so
			// column 7 lands at about -20 + 7 × 59.76 - 6.5 ≈ 391.8.
			this.writeToWork(this.makeTmTjStr(dlt, startY + 0.8, stmp), ref row, ref cnt);
			dlt = dlt + dlt3;
			if (go == 6)
            {
				dlt = dlt - 6.5;
			}
		}

		// *5銘記
		if (this.bNotes[5])
        {
			this.writeToWork(makeTmTjStr(67, 551.5, "*5"), ref row, ref cnt);
			this.writeToWork(makeTmTjStr(127, 551.5, "*5"), ref row, ref cnt);
		}

		this.writeToWork(makeTmTjStr(180, 551.5, this.sIec312Grid2_2011[0]), ref row, ref cnt);
		this.writeToWork(makeTmTjStr(315, 551.5, this.sIec312Grid2_2011[1]), ref row, ref cnt);

		// THD銘記
		this.writeToWork(this.makeTmTjStr(-26, 85.5, "THC/Iref %   "), ref row, ref cnt);
		// These row labels sit at y 85.5 and 73, where the THC and PWHC data rows are placed
		// below. The "[   ]" strings that follow are drawn beside them.
		this.writeToWork(this.makeTmTjStr(-26, 73, "PWHC/Iref %  "), ref row, ref cnt);

		this.writeToWork(makeTmTjStr(12, 86.5, "[   ]"), ref row, ref cnt);
		this.writeToWork(makeTmTjStr(22, 74, "[   ]"), ref row, ref cnt);

		// 測定データ
		double[] ofsst = {0, 30, 25, 20, 14.5, 9, 3.5, -2, 0, 0, 0, 0};
		// The ofsst table above is indexed by the trimmed text length to shift shorter strings
		// right, for example length 1 → +30 and length 5 → +9. "-----" gets +7 more, giving 16.
		// Any value placed this way must trim to 11 characters or fewer to stay inside the table.
		double x2plus = 0;

		startY -= 2;
		// Data rows start at 537.5 and drop 11 points each, so order 1 sits at y 526.5 and order
		// 40 at 97.5.
		for (hrm = 1; hrm <= 40; hrm++)
		{
			startY -= 11;
			startX = col1x;
			stmp = string.Format("{0, 2}", hrm);
			this.writeToWork(this.makeTmTjStr(startX - 10, startY, stmp), ref row, ref cnt);
			// 次数ItemのSpan
			startX = startX + dlt3 - 25;

			// With col1x 5, limit 1 is placed from x ≈ 39.8, and each following column adds dlt3.
			// A limit of zero or less prints dashes instead of its string.
			if (this.hr312chPdf[ch].aHarm[hrm].dLimit1 > 0)
            {
				stmp = this.hr312chPdf[ch].aHarm[hrm].sLimit1.Trim();
				x2plus = ofsst[stmp.Length];
			}
			else
			{
				stmp = "-----";
				x2plus = ofsst[stmp.Length] + 7;
			}
			writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

			// limit1
			startX = startX + dlt3;

			if (this.hr312chPdf[ch].aHarm[hrm].dLimit2 > 0)
            {
				stmp = this.hr312chPdf[ch].aHarm[hrm].sLimit2.Trim();
				x2plus = ofsst[stmp.Length];
			}
			else
			{
				stmp = "-----";
				x2plus = ofsst[stmp.Length] + 7;
			}
			writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

			// limit2
			startX = startX + dlt3;

			// Order 1 has no ratio, so both ratio columns show dashes for it.
			if (hrm > 1)
			{
				stmp = this.hr312chPdf[ch].aHarm[hrm].sAveRatio.Trim();
				x2plus = ofsst[stmp.Length];
			}
			else
			{
				stmp = "-----";
				x2plus = ofsst[stmp.Length] + 7;
			}
			this.writeToWork(this.makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

			// ratio.space
			startX = startX + dlt3;

			if (hrm > 1)
			{
				stmp = this.hr312chPdf[ch].aHarm[hrm].sMaxRatio.Trim();
				x2plus = ofsst[stmp.Length];
			}
			else
			{
				stmp = "-----";
				x2plus = ofsst[stmp.Length] + 7;
			}
			this.writeToWork(this.makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

			// ratio_max
			startX = startX + dlt3 + 8;

			// The Ave column gets 8 extra points of gap (x ≈ 286.8). Both current columns are
			// formatted by convFormat with the channel's ptIrms and fileVer.
			stmp = convFormat(this.hr312chPdf[ch].aHarm[hrm].dAve, this.ptIrms[ch], 4, this.fileVer);
			x2plus = ofsst[stmp.Length];
			this.writeToWork(this.makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

			// Ave
			startX = startX + dlt3;
			stmp = convFormat(this.hr312chPdf[ch].aHarm[hrm].dMax, this.ptIrms[ch], 4, this.fileVer);
			x2plus = ofsst[stmp.Length];
			this.writeToWork(this.makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

			// Max
			x2plus = 0;
			irefJdg = false;
			// The judgement column lands at x ≈ 408.3. Each result sets its own colour and a left
			// shift (PASS 3, WARN 10, others 0) before the text is drawn.
			startX = startX + 2;
			startX = startX + dlt3;

			switch (this.hr312chPdf[ch].aHarm[hrm].eJudge)
            {
				case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_PASS:
					writeToWork(sPdfColorGreen, ref row, ref cnt);
					x2plus = 3;
					break;
				case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_WARN:
					writeToWork(sPdfColorGold, ref row, ref cnt);
					x2plus = 10;
					break;
				case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_FAIL:
					writeToWork(sPdfColorRed, ref row, ref cnt);
					x2plus = 0;
					break;
				// UnDEF
				default:
					writeToWork(sPdfColorDGray, ref row, ref cnt);
					x2plus = 0;
					break;
			}

			// The judgement text is looked up at the enum's integer value plus one.
			stmp = this.jdgPdf[(int)this.hr312chPdf[ch].aHarm[hrm].eJudge + 1];
			this.writeToWork(this.makeTmTjStr(startX - x2plus, startY, stmp), ref row, ref cnt);

			// マージン外 ---
			irefJdg = true;
			// Black is restored after each judgement so the next row's numbers are not drawn in
			// the judgement colour.
			if (irefJdg)
            {
				writeToWork(sPdfColorBlack, ref row, ref cnt);
			}
		}

		// THC
		d312[] devIrefDatas = new d312[3];
		// The returned array replaces the three-element one just allocated, and it is read at
		// index ch.
		devIrefDatas = this.getThcIref();
		// The THC row sits 12 points below order 40, at y 85.5, in line with its label.
		startY -= 12;
		startX = col1x;
		// 次数ItemのSpan
		startX = startX + dlt3 - 25;

        stmp = string.Format("{0}", this.hr312chPdf[ch].sTHDLimit1.Trim());
        x2plus = ofsst[stmp.Length];
        writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

		// limit1
		startX = startX + dlt3;
        stmp = string.Format("{0}", this.hr312chPdf[ch].sTHDLimit2.Trim());
		x2plus = ofsst[stmp.Length];
		writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

		// limit2
		startX = startX + dlt3;
		// When iLmtStdType is 6, the average and maximum come from the THC/Iref data as
		// two-decimal numbers. Otherwise the channel's preformatted THD strings are used.
		if (hdPdf.iLmtStdType == 6)
        {
			stmp = devIrefDatas[ch].ave.ToString("f2");
        } else {
            stmp = string.Format("{0}", this.hr312chPdf[ch].sTHDAve.Trim());
		}
		x2plus = ofsst[stmp.Length];
		writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

		startX = startX + dlt3;
		if (hdPdf.iLmtStdType == 6)
        {
			stmp = devIrefDatas[ch].max.ToString("f2");
        } else {
            stmp = string.Format("{0}", this.hr312chPdf[ch].sTHDMax.Trim());
		}
		x2plus = ofsst[stmp.Length];
		writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

		// ratio_Ave, ratio_Max
		startX = startX + 15.5;
		// The summary rows put their values in the ratio columns, so dashes fill the current
		// columns. Worked example: 219.0 + 15.5 + 59.76 + 8 ≈ 302.3 for the first dash string, and
		// about 362.0 for the second.
		startX = startX + dlt3;
		x2plus = 8;
		writeToWork(makeTmTjStr(startX + x2plus, startY, "-----"), ref row, ref cnt);

		startX = startX + dlt3;
		x2plus = 8;
		writeToWork(makeTmTjStr(startX + x2plus, startY, "-----"), ref row, ref cnt);

		// Stepping back 5 before adding dlt3 brings the THC judgement to x ≈ 408.8, close to the
		// 408.3 used in the order rows.
		startX -= 5;

		// Judge
		x2plus = 0;
		irefJdg = false;

		startX = startX + dlt3;
		// The colour and offset rules are the same as for the order rows.
		switch (this.hr312chPdf[ch].eTHDJudge)
        {
			case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_PASS:
				writeToWork(sPdfColorGreen, ref row, ref cnt);
				x2plus = 3;
				break;
			case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_WARN:
				writeToWork(sPdfColorGold, ref row, ref cnt);
				x2plus = 10;
				break;
			case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_FAIL:
				writeToWork(sPdfColorRed, ref row, ref cnt);
				x2plus = 0;
				break;
			default:
				writeToWork(sPdfColorDGray, ref row, ref cnt);
				x2plus = 0;
				break;
		}

		stmp = this.jdgPdf[(int)this.hr312chPdf[ch].eTHDJudge + 1];
		writeToWork(makeTmTjStr(startX - x2plus, startY, stmp), ref row, ref cnt);

		// マージン外 ---
		irefJdg = true;

		if (irefJdg)
        {
			writeToWork(sPdfColorBlack, ref row, ref cnt);
		}

		// PWHC
		devIrefDatas = this.getPwhcIref();
		// The PWHC row sits 12.5 points lower, at y 73, in line with its label.
		startY -= 12.5;
		startX = col1x;

		// 次数ItemのSpan
		startX = startX + dlt3 - 25;
        stmp = string.Format("{0}", this.hr312chPdf[ch].sPWHDLimit.Trim());
		x2plus = ofsst[stmp.Length];
		writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

		// limit1

		startX = startX + dlt3;
		stmp = string.Format("{0}", hr312chPdf[ch].sPWHDLimit2.Trim());
		x2plus = ofsst[stmp.Length];
		writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

		// limit2

		startX = startX + dlt3;
		// The iLmtStdType 6 switch is the same as in the THC row, but here it reads the PWHC/Iref
		// data.
		if (this.hdPdf.iLmtStdType == 6)
        {
			stmp = devIrefDatas[ch].ave.ToString("f2");
        } else {
            stmp = string.Format("{0}", this.hr312chPdf[ch].sPWHDAve.Trim());
		}
		x2plus = ofsst[stmp.Length];
		writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

		startX = startX + dlt3;
		if (hdPdf.iLmtStdType == 6)
        {
			stmp = devIrefDatas[ch].max.ToString("f2");
        } else {
            stmp = string.Format("{0}", this.hr312chPdf[ch].sPWHDMax.Trim());
		}
		x2plus = ofsst[stmp.Length];
		writeToWork(makeTmTjStr(startX + x2plus, startY, stmp), ref row, ref cnt);

		// ratio_Ave, ratio_Max
		startX = startX + 15.5;
		startX = startX + dlt3;
		x2plus = 8;

		writeToWork(makeTmTjStr(startX + x2plus, startY, "-----"), ref row, ref cnt);

		startX = startX + dlt3;
		x2plus = 8;

		writeToWork(makeTmTjStr(startX + x2plus, startY, "-----"), ref row, ref cnt);

		// Judge
		startX -= 5;
		x2plus = 0;
		irefJdg = false;

		startX = startX + dlt3;
		switch (this.hr312chPdf[ch].ePWHDJudge)
        {
			case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_PASS:
				writeToWork(sPdfColorGreen, ref row, ref cnt);
				x2plus = 3;
				break;
			case KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_WARN:
				writeToWork(sPdfColorGold, ref row, ref cnt);
				x2plus = 10;
				break;
			case  KHADATACONV3Lib.KhaDataConv_JudgeResultEnum.KHADATACONV_JDGRSL_FAIL:
				writeToWork(sPdfColorRed, ref row, ref cnt);
				x2plus = 0;
				break;
			default:
				writeToWork(sPdfColorDGray, ref row, ref cnt);
				x2plus = 0;
				break;
		}

		stmp = this.jdgPdf[(int)hr312chPdf[ch].ePWHDJudge + 1];
		writeToWork(makeTmTjStr(startX - x2plus, startY, stmp), ref row, ref cnt);

		// マージン外 ---
		irefJdg = true;

		if (irefJdg)
        {
			writeToWork(sPdfColorBlack, ref row, ref cnt);
		}

		// *n Notes; limit font*1
		int nNote = 0;
		int xx = 0;

		startY = 0;
		writeToWork(Helvetica8Tf, ref row, ref cnt);
		// All six flags are counted, but the listing below prints only notes 5 down to 1.
		for (go = 0; go <= 5; go++)
        {
			if (bNotes[go])
            {
				nNote++;
			}
		}
		startY = -25;

		if (nNote > 0)
        {
			// The first printed note is placed at y -25 and each later one 9 points higher, so
			// lower-numbered notes end up higher on the page.
			for (xx = 5; xx > 0; xx--)
			{
				if (this.bNotes[xx])
                {
					this.writeToWork(this.makeTmTjStr(0, startY, this.sHaNotes[xx]), ref row, ref cnt);
					startY += 9;
				}
			}
		}

		writeToWork(sPdfET, ref row, ref cnt);

		// Used BitFlag Initialized
		for (go = 0; go <= 5; go++)
        {
			// bNotes is shared, so clearing it here keeps this page's footnotes off the next page.
			// Any flag set before this call is printed and cleared as well.
			this.bNotes[go] = false;
		}
	}

	/// <summary>
	/// Lines run from x -30 to 440, and each y is dTop minus a running offset. sPdfStroke is
	/// written ahead of every change of line width and colour.
	/// </summary>
	private void drawResultGrid(ref int row, ref int cnt)
    {
		double startY = 193;
		double dya = 22;
		double y1 = 0;
		int maxlp = 0;
		int i = 0;

		// Limit types 3 and 6 get a separator at 549.0 and start the bands 11 points lower than
		// other types, whose separator is at 541.7.
		if (hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6)
        {
			writeToWork(sPdfStroke, ref row, ref cnt);
			writeToWork(sPdfLine250w, ref row, ref cnt);
			writeToWork(sPdfColorLBlueL, ref row, ref cnt);
			writeToWork("-30.0 549.0 m\r440.0 549.0 l\r", ref row, ref cnt);

			maxlp = 20;
			startY = startY + 11;
		} else {
			writeToWork(sPdfStroke, ref row, ref cnt);
			writeToWork(sPdfLine135w, ref row, ref cnt);
			writeToWork(sPdfColorLBlueL, ref row, ref cnt);
			writeToWork("-30.0 541.7 m\r440.0 541.7 l\r", ref row, ref cnt);

			maxlp = 20;
			startY = startY + 1;
		}

		writeToWork(sPdfStroke, ref row, ref cnt);
		writeToWork(sPdfLine110w, ref row, ref cnt);
		writeToWork(sPdfColorIvoryL, ref row, ref cnt);
		for (i = 0; i < maxlp; i++) {
			y1 = dTop - startY;
			writeToWork(makeMovetoLineto(-30, y1, 440, y1), ref row, ref cnt);
			startY += dya;
		}
		writeToWork(sPdfStroke, ref row, ref cnt);
		dya = 11;

		if (hdPdf.iLmtStdType == 3 || hdPdf.iLmtStdType == 6)
        {
			writeToWork(sPdfStroke, ref row, ref cnt);
			writeToWork(sPdfLine10w, ref row, ref cnt);
			writeToWork(sPdfColorGrayL, ref row, ref cnt);
			writeToWork("-30.0 561.2 m\r440.0 561.2 l\r", ref row, ref cnt);
			writeToWork("-30.0 536.5 m\r440.0 536.5 l\r", ref row, ref cnt);

			writeToWork(sPdfStroke, ref row, ref cnt);
			writeToWork(sPdfLine10w, ref row, ref cnt);
			writeToWork(sPdfColorGrayL, ref row, ref cnt);
			// These three lines fall between the text rows at 97.5, 85.5 and 73, separating the
			// THC and PWHC rows, as drawn for limit types 3 and 6.
			writeToWork("-30.0 95.5 m\r440.0 95.5 l\r", ref row, ref cnt);
			writeToWork("-30.0 83.0 m\r440.0 83.0 l\r", ref row, ref cnt);
			writeToWork("-30.0 70.5 m\r440.0 70.5 l\r", ref row, ref cnt);

			writeToWork(sPdfStroke, ref row, ref cnt);
			startY = 198.5;
			maxlp = 40;
		} else {
			writeToWork(sPdfStroke, ref row, ref cnt);
			writeToWork(sPdfLine10w, ref row, ref cnt);
			writeToWork(sPdfColorGrayL, ref row, ref cnt);
			writeToWork("-30.0 548.5 m\r440.0 548.5 l\r", ref row, ref cnt);
			writeToWork("-30.0 535.0 m\r440.0 535.0 l\r", ref row, ref cnt);
			writeToWork("-30.0  94.0 m\r440.0  94.0 l\r", ref row, ref cnt);

			writeToWork(sPdfStroke, ref row, ref cnt);
			startY = 199.5;
			maxlp = 40;
		}
		writeToWork(sPdfLine05w, ref row, ref cnt);
		writeToWork(sPdfColorGrayL, ref row, ref cnt);

		for (i = 0; i < maxlp; i++) {
			y1 = dTop - startY;
			writeToWork(makeMovetoLineto(-30, y1, 440, y1), ref row, ref cnt);
			startY += dya;
			// The extra 0.2 is added only once i reaches 39, which happens on the last pass when
			// maxlp is 40.
			if (i >= 39) {
				startY += 0.2;
			}
		}
		writeToWork(sPdfStroke, ref row, ref cnt);
	}
}
}
