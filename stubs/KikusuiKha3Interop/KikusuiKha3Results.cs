// Stands in for the analyser's IVI-COM driver (Kikusui.KikusuiKha3.Interop): the simulated load, the judging, and the result
// trace, written in the data-conversion stand-in's file layout with its KhaFileWriter.
using System;
using System.Globalization;
using System.Linq;
using KHADATACONV3Lib;

namespace Kikusui.KikusuiKha3.Interop
{
	public partial class KikusuiKha3Class
	{
		static readonly string[] HaMeasStandards = { "IEC 61000-4-7 Ed2.0", "IEC 61000-4-7 Ed1.0", "IEC 61000-4-7 Ed2.0A1" };
		static readonly string[] VfMeasStandards = { "IEC 61000-4-15 Ed1.1", "IEC 61000-4-15 Ed2.0" };
		const KhaDataConv_JudgeResultEnum NA = KhaDataConv_JudgeResultEnum.KHADATACONV_JUDGERESULT_NA, PASS = KhaDataConv_JudgeResultEnum.KhaDataConv_JudgePass, FAIL = KhaDataConv_JudgeResultEnum.KhaDataConv_JudgeFail;

		// A 1 kW load drawing a fundamental at displacement factor 0.98 and odd harmonics of 25 %/n (even 2 %/n), scaled by k.
		sealed class Load
		{
			internal double V, F, I1, I, P, S, Q, PF, THC, POHC, THD, Phi;
			internal double[] H = new double[41], VWave = new double[256], IWave = new double[256];

			/// <summary>
			/// In this stub every reading is computed from the supply voltage, the supply frequency
			/// and the factor k rather than read from an analyser, so a harmonic result shows only
			/// this simulated load. A supply under 1 V returns early and leaves every current,
			/// power and waveform at zero.
			/// </summary>
			internal Load(double v, double f, double k)
			{
				V = v;
				F = f;
				if (v < 1)
					return;
				Phi = Math.Acos(0.98);
				I1 = k * 1000 / (v * 0.98);
				for (int n = 1; n <= 40; n++)
					H[n] = n == 1 ? I1 : I1 * (n % 2 == 1 ? 0.25 : 0.02) / n;
				I = Math.Sqrt(H.Sum(h => h * h));
				THC = Math.Sqrt(H.Skip(2).Sum(h => h * h));
				POHC = Math.Sqrt(Enumerable.Range(21, 19).Where(n => n % 2 == 1).Sum(n => H[n] * H[n]));
				THD = THC / I1 * 100;
				P = V * I1 * 0.98;
				S = V * I;
				Q = Math.Sqrt(Math.Max(0, S * S - P * P));
				PF = P / S;
				for (int t = 0; t < 256; t++)
				{
					double th = 2 * Math.PI * t / 256;
					VWave[t] = Math.Sqrt(2) * V * Math.Sin(th);
					IWave[t] = Enumerable.Range(1, 40).Sum(n => Math.Sqrt(2) * H[n] * Math.Sin(n * (th - Phi)));
				}
			}
		}

		static string F3(double x) { return x.ToString("0.000", CultureInfo.InvariantCulture); }
		static KhaDataConv_JudgeResultEnum Worst(KhaDataConv_JudgeResultEnum a, KhaDataConv_JudgeResultEnum b) { return (int)a > (int)b ? a : b; }
		static KikusuiKha3_JudgeResultEnum ToDriver(KhaDataConv_JudgeResultEnum e) { return e == FAIL ? KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Fail : KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Pass; }
		static KhaDataConv_JudgeResultEnum Judge(bool used, double value, double limit) { return !used || limit <= 0 ? NA : value > limit ? FAIL : PASS; }

		KHADATACONV_COMMON_HEAD Head(string type, int version, int lmt, int meas)
		{
			string[] fw = firmware.Split('.');
			int major, minor;
			int.TryParse(fw[0], out major);
			int.TryParse(fw.Length > 1 ? fw[1] : "0", out minor);
			return new KHADATACONV_COMMON_HEAD
			{
				sFileType = type, uiFileVersion = (short)version, uiKhaVersion = (short)(major << 8 | minor), dtTestDate = started,
				iLmtStdType = Math.Max(0, lmt), iMeasStdType = Math.Max(0, meas), eWiringMethod = (KhaDataConv_WiringMethodEnum)(int)conf.WiringMethod
			};
		}

		KHADATACONV_MEASCOND MeasCond()
		{
			KHADATACONV_MEASCOND m = new KHADATACONV_MEASCOND { ch = new KHADATACONV_MEASCOND_CH[3] };
			m.head.aVoltInfo.iTotalPoint = 2;
			m.head.aCurrInfo.iTotalPoint = 4;
			m.head.aPowInfo.iTotalPoint = 2;
			m.head.sTotalVoltUnit = "V";
			m.head.sTotalCurrUnit = "A";
			m.head.sTotalRealPowUnit = "W";
			m.head.sTotalAprntPowUnit = "VA";
			m.head.sTotalReactPowUnit = "var";
			m.head.iPllSource = (int)conf.PllSource;
			double[] ptr = new double[3], vcf = new double[3], ctr = new double[3], icf = new double[3], ecsr = new double[3], padj = new double[3];
			conf.GetVoltageScalingPTR(out ptr[0], out ptr[1], out ptr[2]);
			conf.GetVoltageScalingCF(out vcf[0], out vcf[1], out vcf[2]);
			conf.GetCurrentScalingCTR(out ctr[0], out ctr[1], out ctr[2]);
			conf.GetCurrentScalingCF(out icf[0], out icf[1], out icf[2]);
			conf.GetCurrentScalingECSR(out ecsr[0], out ecsr[1], out ecsr[2]);
			conf.GetCurrentScalingPADJ(out padj[0], out padj[1], out padj[2]);
			for (int c = 0; c < 3; c++)
			{
				KHADATACONV_MEASCOND_CH ch = m.ch[c];
				ch.aVoltInfo = new KHADATACONV_MEAS_POINTINFO { iTotalPoint = 2, iRmsPoint = 2, iPeakPoint = 1, iPoint = 2 };
				ch.aCurrInfo = new KHADATACONV_MEAS_POINTINFO { iTotalPoint = 4, iRmsPoint = 4, iPeakPoint = 3, iPoint = 4 };
				ch.aPowInfo = new KHADATACONV_MEAS_POINTINFO { iTotalPoint = 2, iRmsPoint = 2, iPeakPoint = 2, iPoint = 2 };
				ch.dVoltRange = conf.vRange[c];
				ch.dCurrRange = conf.iRange[c];
				ch.dPtRatio = ptr[c];
				ch.dVoltCf = vcf[c];
				ch.dCtRatio = ctr[c];
				ch.dCurrCf = icf[c];
				ch.dExtCsRatio = ecsr[c];
				ch.dViPhase = padj[c];
				ch.sVoltUnit = "V";
				ch.sCurrUnit = "A";
				ch.sRealPowUnit = "W";
				ch.sAprntPowUnit = "VA";
				ch.sReactPowUnit = "var";
				ch.sVoltPeakUnit = "V";
				ch.sCurrPeakUnit = "A";
				m.ch[c] = ch;
			}
			return m;
		}

		static KHADATACONV_COMMENT Comment(string[] s)
		{
			return new KHADATACONV_COMMENT
			{
				sCommentMemo = s[0], sCommentModelName = s[1], sCommentType = s[2], sCommentSerial = s[3], sCommentCompany = s[4],
				sCommentTestEngineer = s[5], sCommentOperatingMode = s[6], sCommentClimaticCondition = s[7], sCommentSupplySource = s[8], sCommentReferenceImpedance = s[9]
			};
		}

		// The supply check of the JIS standards: voltage within 2 % and frequency within 0.5 % of nominal.
		internal KHADATACONV_ACPOWER_CONFIRM AcPowerConfirm()
		{
			double v, f;
			Supply(out v, out f);
			Load l = new Load(v, f, 1);
			// The supply is checked once from a single simulated load. The maximum and minimum
			// voltages, peaks and frequencies written below are therefore equal in this stub,
			// unlike an analyser, which records them over the check.
			bool vOk = Math.Abs(v - h32.NominalVoltage) <= 0.02 * h32.NominalVoltage, fOk = Math.Abs(f - h32.NominalFrequency) <= 0.005 * h32.NominalFrequency;
			KHADATACONV_ACPOWER_CONFIRM a = new KHADATACONV_ACPOWER_CONFIRM { ch = new KHADATACONV_ACPOWER_CONFIRM_CH[3] };
			a.head.bFinalJudge = vOk && fOk ? 0 : 1;
			for (int c = 0; c < Phases; c++)
				a.ch[c] = new KHADATACONV_ACPOWER_CONFIRM_CH
				{
					iChJudge = a.head.bFinalJudge, eVoltJudge = vOk ? KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_PASS : v > h32.NominalVoltage ? KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_OVER : KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_UNDER,
					dVoltRmsMax = v, dVoltRmsMin = v, dVoltPeakMax_P = l.VWave.Max(), dVoltPeakMin_P = l.VWave.Max(), dVoltPeakMax_N = l.VWave.Min(), dVoltPeakMin_N = l.VWave.Min(),
					eFreqVoltJudge = fOk ? KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_PASS : KhaDataConv_ACSupplyJudgementEnum.AC_SUPPLY_JUDGEMENT_OVER,
					dVoltFreqMax = f, dVoltFreqMin = f, dCurrRmsMax = l.I
				};
			return a;
		}

		// IEC 61000-3-2 limits in A: class A table, class B 1.5 x A, class C % of the fundamental, class D mA/W (at most class A).
		double Limit32(int o, Load l)
		{
			if (o < 2)
				return 0;
			double a = o % 2 == 1 ? (o == 3 ? 2.30 : o == 5 ? 1.14 : o == 7 ? 0.77 : o == 9 ? 0.40 : o == 11 ? 0.33 : o == 13 ? 0.21 : 2.25 / o)
				: (o == 2 ? 1.08 : o == 4 ? 0.43 : o == 6 ? 0.30 : 1.84 / o);
			bool spec = h32.FundamentalDefinition == KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Spec;
			switch (h32.Class)
			{
				case KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_B:
					return a * 1.5;
				case KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_C:
					double pc = o == 2 ? 2 : o == 3 ? 30 * (spec ? h32.PowerFactor : l.PF) : o == 5 ? 10 : o == 7 ? 7 : o == 9 ? 5 : o % 2 == 1 ? 3 : 0;
					return pc * (spec ? h32.FundamentalCurrent : l.I1) / 100;
				case KikusuiKha3_ClassEnum.KikusuiKha3_ClassEnum_D:
					double w = h32.PowerDefinition == KikusuiKha3_PowerDefinitionEnum.KikusuiKha3_PowerDefinitionEnum_Spec ? h32.PowerLevel : l.P;
					double mw = o % 2 == 0 ? 0 : o == 3 ? 3.4 : o == 5 ? 1.9 : o == 7 ? 1.0 : o == 9 ? 0.5 : o == 11 ? 0.35 : 3.85 / o;
					return Math.Min(mw * w / 1000, a);
				default:
					return a;
			}
		}

		// IEC 61000-3-12 limits in % of the reference fundamental current (Rsce 33).
		static double Limit312(int o)
		{
			return o == 3 ? 21.6 : o == 5 ? 10.7 : o == 7 ? 7.2 : o == 9 ? 3.8 : o == 11 ? 3.1 : o == 13 ? 2 : o >= 2 && o % 2 == 0 ? 16.0 / o : 0;
		}

		byte[] HarmonicTrace(out KikusuiKha3_JudgeResultEnum j)
		{
			double v, f;
			Supply(out v, out f);
			bool is312 = test == Test.Harm312;
			int n = Phases, nf = Math.Max(1, Math.Min(PhaseSeconds(), 100));
			// In this stub at most 100 frames are simulated, whatever the measurement time. Each
			// active channel below receives the same frame values, whereas an analyser measures
			// every channel on its own.
			Load[] fr = Enumerable.Range(0, nf).Select(i => new Load(v, f, 1 + 0.03 * Math.Sin(0.7 * i))).ToArray();
			Load l0 = fr[0];
			string ms = is312 ? h312.MeasurementStandard : h32.MeasurementStandard;
			string la = is312 ? h312.LimitationStandardAlias : h32.LimitationStandardAlias, ma = is312 ? h312.MeasurementStandardAlias : h32.MeasurementStandardAlias;
			KhaFileWriter w = new KhaFileWriter();
			w.SetHead(Head("HR3", 0x0108, Array.IndexOf(HaStandards, haStandard), Array.IndexOf(HaMeasStandards, ms)));
			w.SetMeasCond(MeasCond());
			w.SetComment(Comment(haComments));
			w.SetACPowerConfirm(AcPowerConfirm());
			double[] max = new double[41], ave = new double[41];
			for (int o = 1; o <= 40; o++)
			{
				max[o] = fr.Max(x => x.H[o]);
				ave[o] = fr.Average(x => x.H[o]);
			}
			KhaDataConv_JudgeResultEnum fin = PASS;
			if (!is312)
			{
				double m = h32.Margin / 100.0;
				KHADATACONV_HR_TESTRESULT_IEC32 r = new KHADATACONV_HR_TESTRESULT_IEC32 { ch = new KHADATACONV_HR_TESTRESULT_IEC32_CH[3] };
				for (int c = 0; c < 3; c++)
				{
					KHADATACONV_HR_TESTRESULT_IEC32_CH ch = new KHADATACONV_HR_TESTRESULT_IEC32_CH { eChJudge = NA, aHarm = Enumerable.Repeat(new KHADATACONV_HR_TESTRESULT_IEC32_HARM { sLimit1 = "", sLimit2 = "", sEd30LimitOver = "" }, 41).ToArray() };
					if (c < n)
					{
						ch.eChJudge = PASS;
						double pohcLim = Math.Sqrt(Enumerable.Range(21, 19).Where(o => o % 2 == 1).Sum(o => Limit32(o, l0) * Limit32(o, l0)));
						for (int o = 1; o <= 40; o++)
						{
							double lim = Limit32(o, l0);
							KhaDataConv_JudgeResultEnum e = Worst(Judge(true, ave[o], lim * m), Judge(true, max[o], 1.5 * lim * m));
							ch.aHarm[o] = new KHADATACONV_HR_TESTRESULT_IEC32_HARM { dMax = max[o], dAve = ave[o], dLimit1 = lim, dLimit2 = 1.5 * lim, eOdrJudge = e, sLimit1 = lim > 0 ? F3(lim) : "---", sLimit2 = lim > 0 ? F3(1.5 * lim) : "---", sEd30LimitOver = "" };
							ch.eChJudge = Worst(ch.eChJudge, e);
						}
						ch.dVoltMax = fr.Max(x => x.V);
						ch.dCurrRmsMax = fr.Max(x => x.I);
						ch.dPowerMax = fr.Max(x => x.P);
						ch.dPFMax = fr.Max(x => x.PF);
						ch.dFundCurrMax = max[1];
						ch.dTHCMax = fr.Max(x => x.THC);
						ch.dPOHCMax = fr.Max(x => x.POHC);
						ch.dPOHCLimit = pohcLim;
						ch.dVAMax = fr.Max(x => x.S);
						ch.dVARMax = fr.Max(x => x.Q);
						ch.bEd30Judge = 1;
						ch.sPFMax = F3(ch.dPFMax);
						ch.sPOHCLimit = F3(pohcLim);
						ch.sTHDMaxVal = F3(fr.Max(x => x.THD));
						ch.sClassCLimitRatioVal = new[] { F3(Limit32(3, l0) / l0.I1 * 100), F3(Limit32(5, l0) / l0.I1 * 100) };
						ch.sClassCAveRatioVal = new[] { F3(ave[3] / ave[1] * 100), F3(ave[5] / ave[1] * 100) };
						fin = Worst(fin, ch.eChJudge);
					}
					r.ch[c] = ch;
				}
				r.head = new KHADATACONV_HR_TESTRESULT_IEC32_HEAD
				{
					eFinalJudge = fin, dTotalCurrMax = fr.Max(x => x.I), dTotalPowMax = n * fr.Max(x => x.P), dTotalVAMax = n * fr.Max(x => x.S),
					dTotalVarMax = n * fr.Max(x => x.Q), dTotalPFMax = fr.Max(x => x.PF), sLmtStdDefName = la != "" ? la : haStandard, sMeasStdDefName = ma != "" ? ma : ms
				};
				w.SetTestCond(new KHADATACONV_HR_TESTCOND_IEC32
				{
					eClass = (KhaDataConv_HarmonicClassEnum)(int)h32.Class, dNominalVoltage = h32.NominalVoltage, dNominalFrequency = h32.NominalFrequency,
					iMeasTime = h32.MeasurementTime, iMargin = h32.Margin, eDefOfPower = (KhaDataConv_HarmonicDefinitionEnum)(int)h32.PowerDefinition, dPowerLevel = h32.PowerLevel,
					bOpt600 = h32.ConsiderOver600W ? 1 : 0, eDefOfPfFund = (KhaDataConv_HarmonicDefinitionEnum)(int)h32.FundamentalDefinition, dPowerFactor = h32.PowerFactor,
					dFundamentalCurrent = h32.FundamentalCurrent, eLimitValueIec = (KhaDataConv_HarmonicLimitValueTypeEnum)(int)h32.LimitValueTable,
					eLimitValue2005 = (KhaDataConv_HarmonicLimitValueTypeEnum)(int)h32.LimitValueTable, iLmtValType2011 = (int)h32.LimitValueTable,
					bRefImpedance = RimpOn("HARM:IEC32") ? 1 : 0, iRefImpedanceValue = RimpValue("HARM:IEC32"), eObservationPeriod = (KhaDataConv_HarmonicTobsEnum)(int)h32.ObservationPeriod
				});
				w.SetTestResult(r);
			}
			else
			{
				double m = h312.Margin / 100.0;
				bool spec = h312.FundamentalDefinition == KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Spec;
				double iref = spec ? h312.FundamentalCurrent : max[1];
				double iequ = h312.RatedDefinition == KikusuiKha3_FundamentalDefinitionEnum.KikusuiKha3_FundamentalDefinitionEnum_Spec ? h312.RatedCurrent : fr.Max(x => x.I);
				double sequ = h312.RatedVoltage * iequ, ssc = h312.JudgeRSCE * sequ;
				KHADATACONV_HR_TESTRESULT_IEC312 r = new KHADATACONV_HR_TESTRESULT_IEC312 { ch = new KHADATACONV_HR_TESTRESULT_IEC312_CH[3] };
				for (int c = 0; c < 3; c++)
				{
					KHADATACONV_HR_TESTRESULT_IEC312_CH ch = new KHADATACONV_HR_TESTRESULT_IEC312_CH { eChJudge = NA, aHarm = Enumerable.Repeat(new KHADATACONV_HR_TESTRESULT_IEC312_HARM { sMaxRatio = "", sAveRatio = "", sLimit1 = "", sLimit2 = "" }, 41).ToArray() };
					if (c < n)
					{
						ch.eChJudge = PASS;
						for (int o = 1; o <= 40; o++)
						{
							double lim = Limit312(o), mr = max[o] / iref * 100, ar = ave[o] / iref * 100;
							KhaDataConv_JudgeResultEnum e = Worst(Judge(true, ar, lim * m), Judge(true, mr, 1.5 * lim * m));
							ch.aHarm[o] = new KHADATACONV_HR_TESTRESULT_IEC312_HARM { dMax = max[o], dAve = ave[o], dMaxRatio = mr, dAveRatio = ar, dLimit1 = lim, dLimit2 = 1.5 * lim, eJudge = e, sMaxRatio = F3(mr), sAveRatio = F3(ar), sLimit1 = lim > 0 ? F3(lim) : "---", sLimit2 = lim > 0 ? F3(1.5 * lim) : "---" };
							ch.eChJudge = Worst(ch.eChJudge, e);
						}
						double thd = Math.Sqrt(Enumerable.Range(2, 39).Sum(o => max[o] * max[o])) / iref * 100, thdAve = Math.Sqrt(Enumerable.Range(2, 39).Sum(o => ave[o] * ave[o])) / iref * 100;
						double pwhd = Math.Sqrt(Enumerable.Range(14, 27).Sum(o => o * max[o] * max[o])) / iref * 100, pwhdAve = Math.Sqrt(Enumerable.Range(14, 27).Sum(o => o * ave[o] * ave[o])) / iref * 100;
						ch.dVoltMax = fr.Max(x => x.V);
						ch.dCurrRmsMax = fr.Max(x => x.I);
						ch.dFundCurrMax = max[1];
						ch.dIequMax = iequ;
						ch.dSequMax = sequ;
						ch.dSscMax = ssc;
						ch.dZMax = ssc > 0 ? h312.RatedVoltage * (double)h312.RatedVoltage / ssc : 0;
						ch.dRsceMin = h312.JudgeRSCE;
						ch.iRsceOver = 0;
						ch.dTHDMax = thd;
						ch.dTHDAve = thdAve;
						ch.eTHDJudge = Judge(true, thdAve, 23 * m);
						ch.dPWHDMax = pwhd;
						ch.dPWHDAve = pwhdAve;
						ch.ePWHDJudge = Judge(true, pwhdAve, 23 * m);
						ch.sVoltMax = F3(ch.dVoltMax);
						ch.sCurrRmsMax = F3(ch.dCurrRmsMax);
						ch.sIequMax = F3(iequ);
						ch.sSequMax = F3(sequ);
						ch.sSscMax = F3(ssc);
						ch.sZMax = F3(ch.dZMax);
						ch.sRsceMin = ch.dRsceMin.ToString(CultureInfo.InvariantCulture);
						ch.sTHDMax = F3(thd);
						ch.sTHDAve = F3(thdAve);
						ch.sTHDLimit1 = F3(23);
						ch.sTHDLimit2 = F3(34.5);
						ch.sPWHDMax = F3(pwhd);
						ch.sPWHDAve = F3(pwhdAve);
						ch.sPWHDLimit = F3(23);
						ch.sPWHDLimit2 = F3(34.5);
						ch.eChJudge = Worst(ch.eChJudge, Worst(ch.eTHDJudge, ch.ePWHDJudge));
						fin = Worst(fin, ch.eChJudge);
					}
					r.ch[c] = ch;
				}
				r.head = new KHADATACONV_HR_TESTRESULT_IEC312_HEAD
				{
					eFinalJudge = fin, dTotalCurrMax = fr.Max(x => x.I), dTotalPowMax = n * fr.Max(x => x.P), dTotalVAMax = n * fr.Max(x => x.S),
					dTotalVarMax = n * fr.Max(x => x.Q), dTotalPFMax = fr.Max(x => x.PF), sLmtStdDefName = la != "" ? la : haStandard, sMeasStdDefName = ma != "" ? ma : ms
				};
				KhaDataConv_HarmonicDefinitionEnum fd = (KhaDataConv_HarmonicDefinitionEnum)(int)h312.FundamentalDefinition;
				w.SetTestCond(new KHADATACONV_HR_TESTCOND_IEC312
				{
					iMeasTime = h312.MeasurementTime, eEutType = (KhaDataConv_EutTypeEnum)(int)h312.EquipmentType, dRsceJudgeValue = h312.JudgeRSCE,
					dRatedVoltage = h312.RatedVoltage, dNomiSystVolt = h312.NominalSystemVoltage, dNominalVoltage = h312.RatedVoltage, dNominalFrequency = h312.NominalFrequency,
					iMargin = h312.Margin, eRatedCurrType = (KhaDataConv_HarmonicDefinitionEnum)(int)h312.RatedDefinition, dRatedCurrent = iequ,
					eRefFundCurrType = fd, dReferenceFundamentalCurrent = iref, eRefCurrType = fd, dReferenceCurrent = iref,
					eLimitType = (KhaDataConv_HarmonicLimitEquTypeEnum)(int)h312.LimitValueTable, eLimitType_2011 = (KhaDataConv_HarmonicLimitEquTypeEnum)(int)h312.LimitValueTable,
					iRefImpedanceValue = RimpValue("HARM:IEC32"), eObservationPeriod = (KhaDataConv_HarmonicTobsEnum)(int)h32.ObservationPeriod
				});
				w.SetTestResult(r);
			}
			foreach (Load l in fr)
			{
				KHADATACONV_HR_FRAME_STREAM s = new KHADATACONV_HR_FRAME_STREAM { ch = new KHADATACONV_HR_FRAME_STREAM_CH[3] };
				s.head = new KHADATACONV_HR_FRAME_STREAM_HEAD { dTotalVoltRms = l.V, dTotalCurrRms = l.I, dTotalPower = n * l.P, dTotalVA = n * l.S, dTotalVar = n * l.Q, dTotalPF = l.PF };
				for (int c = 0; c < n; c++)
				{
					double[] b = new double[14];
					b[1] = l.V;
					b[2] = l.I;
					b[3] = l.VWave.Max();
					b[4] = l.VWave.Min();
					b[5] = l.IWave.Max();
					b[6] = l.IWave.Min();
					b[9] = -120 * c;
					b[10] = -120 * c - l.Phi * 180 / Math.PI;
					b[13] = l.F;
					int[] ph = new int[6];
					for (int p = 0; p < 3; p++)
					{
						ph[p] = p < n && n > 1 ? 12000 : 0;
						ph[p + 3] = p < n ? (int)(l.Phi * 18000 / Math.PI) : 0;
					}
					s.ch[c] = new KHADATACONV_HR_FRAME_STREAM_CH
					{
						adBasicMeasItems = b, dPower = l.P, dVA = l.S, dVar = l.Q, dPf = l.PF, dTHC = l.THC, dPOHC = l.POHC,
						dHarmRms = (double[])l.H.Clone(), adVoltWave = l.VWave, adCurrWave = l.IWave, iMeasPhase = ph, iMarkerPosition = new int[6]
					};
				}
				w.AddFrame(s);
			}
			j = ToDriver(fin);
			return w.ToArray();
		}

		// The simulated load switches on about once a minute: a 1.2 % dip for 1 s, then a 0.3 % drop held for up to 20 s.
		static double[] Stream(double un, int pts, double dt, int seg)
		{
			double[] u = new double[pts];
			double len = pts * dt, hold = Math.Min(20, len * 0.3);
			for (int i = 0; i < pts; i++)
			{
				double t = i * dt;
				u[i] = un;
				for (double t0 = Math.Min(5 + seg, len * 0.1); t0 + 1 + hold < len; t0 += 60)
					if (t >= t0 && t < t0 + 1 + hold)
						u[i] = un * (t < t0 + 1 ? 0.988 : 0.997);
			}
			return u;
		}

		byte[] FlickerTrace(out KikusuiKha3_JudgeResultEnum j)
		{
			double v, f;
			Supply(out v, out f);
			bool is311 = test == Test.Vfl311, manual = Manual;
			Vf s = is311 ? (Vf)v311 : v33;
			int n = Phases, segs = Math.Min(24, manual ? v33.DCount : s.PstCount), segSec = manual ? v33.DTime : s.PstTime;
			int pts = Math.Max(10, Math.Min(segSec * 100, 6000));
			double dt = (double)segSec / pts, un = Math.Max(v, 1);
			double fm = s.FlickerMargin / 100.0, dm = s.DMargin / 100.0;
			// The test impedance the program set: Ztest (0.15 + j0.15 a phase, 0.10 + j0.10 the neutral) or the values it specified.
			bool ztest = v311.TestImpedanceDefinition == KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp170AB || v311.TestImpedanceDefinition == KikusuiKha3_TestImpedanceDefinitionEnum.KikusuiKha3_TestImpedanceDefinition_JpRefImp170AB48;
			double[] imp = ztest ? new[] { 0.15, 0.15, 0.10, 0.10 } : v311.imp;
			double z = Math.Sqrt(imp[0] * imp[0] + imp[1] * imp[1]); // ohm, as result files hold segment impedances (the channel ones in mΩ)
			bool usePst = !manual && s.JudgeFactorPst, usePlt = !manual && s.JudgeFactorPlt;
			KhaFileWriter w = new KhaFileWriter();
			w.SetHead(Head("VR3", 0x0103, is311 ? 2 : manual ? 1 : 0, Array.IndexOf(VfMeasStandards, v33.MeasurementStandard)));
			w.SetMeasCond(MeasCond());
			w.SetComment(Comment(vfComments));
			KHADATACONV_VR_TESTRESULT r = new KHADATACONV_VR_TESTRESULT { ch = new KHADATACONV_VR_TESTRESULT_CH[3] };
			r.head = new KHADATACONV_VR_TESTRESULT_HEAD
			{
				eFinalJudge = PASS, lNumSegment = segs, alNumDataPt = new int[24], dDataIntervalSec = dt,
				sLmtStdDefName = s.LimitationStandardAlias != "" ? s.LimitationStandardAlias : vfStandard, sLmtStdEdition = vfStandard,
				sMeasStdDefName = s.MeasurementStandardAlias != "" ? s.MeasurementStandardAlias : v33.MeasurementStandard, sMeasStdEdition = v33.MeasurementStandard
			};
			KHADATACONV_VR_FLICKER_STORAGE_CH cpf = new KHADATACONV_VR_FLICKER_STORAGE_CH { alProb = new KHADATACONV_VR_FLICKER_PROB[24] };
			KHADATACONV_VR_RESULT_SEGMENT[] rs = new KHADATACONV_VR_RESULT_SEGMENT[24];
			for (int sg = 0; sg < segs; sg++)
			{
				// Each segment's voltage is synthesized by Stream instead of being measured. Every
				// active channel gets this same stream and the same segment results, and the same
				// flicker probability storage is later written to all three channels, including
				// unused ones.
				double[] u = Stream(un, pts, dt, sg);
				double[] dev = u.Select(x => (un - x) / un * 100).ToArray();
				double tf = 0;
				for (int i = 1; i < pts; i++)
				{
					double d = Math.Abs(u[i] - u[i - 1]) / un * 100;
					if (d > 0.05)
						tf += 2.3 * Math.Pow(d, 3.2);
				}
				double dmax = dev.Max(), dc = 0;
				int dmaxStart = Array.IndexOf(dev, dmax), dmaxEnd = dmaxStart, dcStart = 0, dcEnd = 0, hold = (int)Math.Ceiling(1 / dt);
				while (dmaxEnd + 1 < pts && dev[dmaxEnd + 1] == dmax)
					dmaxEnd++;
				for (int a = 0, b; a < pts; a = b)
				{
					for (b = a + 1; b < pts && u[b] == u[a]; b++) { }
					if (b - a > hold && Math.Abs(dev[a]) > dc)
					{
						dc = Math.Abs(dev[a]);
						dcStart = a;
						dcEnd = b - 1;
					}
				}
				int dtMs = (int)(dev.Count(x => x > 3.3) * dt * 1000);
				double pst = Math.Pow(tf / segSec, 1 / 3.2);
				KhaDataConv_JudgeResultEnum e = Worst(Worst(Judge(usePst, pst, fm), Judge(s.JudgeFactorDmax, dmax, s.DmaxLimit * dm)),
					Worst(Judge(s.JudgeFactorDC, dc, 3.3 * dm), Judge(s.JudgeFactorDt33, dtMs, 500 * dm)));
				double[] zs = { pst > 0 ? z * Math.Pow(1 / pst, 1.5) : 9.9E+37, dmax > 0 ? z * s.DmaxLimit / dmax : 9.9E+37, dc > 0 ? z * 3.3 / dc : 9.9E+37 };
				rs[sg] = new KHADATACONV_VR_RESULT_SEGMENT
				{
					eSegJudge = e == NA ? PASS : e, lSteadyStateCnt = 1, dPst = manual ? 0 : pst, dDc = dc, lDcStartNdx = dcStart, lDcEndNdx = dcEnd, dDmax = dmax,
					lDmaxStartNdx = dmaxStart, lDmaxEndNdx = dmaxEnd, lDt = dtMs, eZsysMinNum = (KhaDataConv_VF_ZsysMinEnum)Array.IndexOf(zs, zs.Min()),
					dZsys1 = zs[0], dZsys2 = zs[1], dZsys3 = zs[2]
				};
				r.head.alNumDataPt[sg] = pts;
				double[,] uc = new double[pts, 3];
				for (int i = 0; i < pts; i++)
					for (int c = 0; c < n; c++)
						uc[i, c] = u[i];
				w.SetSegmentStream(sg, uc);
				// Instantaneous flicker level: each change adds (d / 0.2 %)^2, fading with 0.3 s; classes 10^((k - 512) * 0.008), shares of 10000.
				int[] p = new int[1024];
				double pinst = 0;
				for (int i = 0; i < pts; i++)
				{
					pinst = pinst * Math.Exp(-dt / 0.3) + (i > 0 ? Math.Pow(Math.Abs(u[i] - u[i - 1]) / un * 100 / 0.2, 2) : 0);
					p[pinst < 1e-6 ? 0 : Math.Max(0, Math.Min(1023, (int)(512 + Math.Log10(pinst) / 0.008)))] += 1;
				}
				cpf.alProb[sg].p = p.Select(x => (int)((long)x * 10000 / pts)).ToArray();
			}
			for (int c = 0; c < 3; c++)
			{
				KHADATACONV_VR_TESTRESULT_CH ch = new KHADATACONV_VR_TESTRESULT_CH { eChJudge = NA, ePltJudge = NA, aResultSeg = new KHADATACONV_VR_RESULT_SEGMENT[24] };
				if (c < n)
				{
					KHADATACONV_VR_RESULT_SEGMENT[] used = rs.Take(segs).ToArray();
					Array.Copy(rs, ch.aResultSeg, 24);
					ch.dPlt = manual ? 0 : Math.Pow(used.Average(x => Math.Pow(x.dPst, 3)), 1 / 3.0);
					ch.ePltJudge = Judge(usePlt, ch.dPlt, 0.65 * fm);
					ch.dDmaxMax = used.Max(x => x.dDmax);
					ch.dDmaxAve = used.Average(x => x.dDmax);
					ch.dDcMax = used.Max(x => x.dDc);
					ch.lDtMax = used.Max(x => x.lDt);
					ch.dZsys1Min = 1000 * used.Min(x => x.dZsys1);
					ch.dZsys2Min = 1000 * used.Min(x => x.dZsys2);
					ch.dZsys3Min = 1000 * used.Min(x => x.dZsys3);
					ch.dZsys4 = ch.dPlt > 0 ? 1000 * z * Math.Pow(0.65 / ch.dPlt, 1.5) : 9.9E+37;
					ch.dZMax = Math.Min(Math.Min(ch.dZsys1Min, ch.dZsys2Min), Math.Min(ch.dZsys3Min, ch.dZsys4));
					ch.eChJudge = used.Select(x => x.eSegJudge).Aggregate(Worst(PASS, ch.ePltJudge), Worst);
					r.head.eFinalJudge = Worst(r.head.eFinalJudge, ch.eChJudge);
				}
				r.ch[c] = ch;
			}
			w.SetTestCond(new KHADATACONV_VR_TESTCOND
			{
				dNominalVoltage = s.NominalVoltage, dNominalFrequency = s.NominalFrequency, iPstMeasTime = s.PstTime, iPstMeasCnt = s.PstCount,
				iDMeasTime = v33.DTime, iDMeasCnt = v33.DCount, eDmaxLimit = (KhaDataConv_VfDmaxLimitEnum)(s.DmaxLimit == 7 ? 2 : s.DmaxLimit == 6 ? 1 : 0),
				iFlkMargin = s.FlickerMargin, iDMargin = s.DMargin,
				iJudgeItems = (s.JudgeFactorPst ? 1 : 0) | (s.JudgeFactorPlt ? 2 : 0) | (s.JudgeFactorDC ? 4 : 0) | (s.JudgeFactorDmax ? 8 : 0) | (s.JudgeFactorDt33 ? 16 : 0),
				eTestImpType = (KhaDataConv_VfTestImpTypeEnum)((ztest ? 0 : 2) + (n == 1 ? 0 : 1)),
				dTestImpRA = imp[0], dTestImpXA = imp[1], dTestImpRN = imp[2], dTestImpXN = imp[3],
				iRefImpedance = RimpOn("VFL") ? 1 : 0, iRefImpedanceValue = RimpValue("VFL")
			});
			w.SetTestResult(r);
			for (int c = 0; c < 3; c++)
				w.SetFlickerStorage(c, cpf);
			j = ToDriver(r.head.eFinalJudge);
			return w.ToArray();
		}
	}
}
