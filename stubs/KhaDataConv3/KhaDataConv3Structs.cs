// Stands in for the maker's data-conversion COM library: the records it hands back (array sizes as the callers index them).
using System;
using System.Runtime.InteropServices;

namespace KHADATACONV3Lib
{
	/// <summary>
	/// Declares the records the reader getters fill, as structs of public fields. KhaFormat reads
	/// and writes these fields in declaration order, so adding, removing, retyping or reordering a
	/// field changes the file layout, and files written before the change no longer read correctly.
	/// Each array field's MarshalAs SizeConst is the exact element count KhaFormat uses. A read
	/// always yields that many elements. A write pads a shorter or null array with default values
	/// and rejects a longer one. For example, every ch array holds 3 entries, and a flicker storage
	/// channel holds 24 probability tables of 1024 ints each, all read in full. A struct created
	/// with new has null arrays and null strings until it is filled, and a null string is written
	/// as absent and read back as null. KHADATACONV_VR_SEGMENT_STREAM_CH does not pass through
	/// KhaFormat: GetFileStream builds its 3-entry array directly from the loaded doubles.
	/// </summary>
	public struct KHADATACONV_COMMON_HEAD
	{
		public string sFileType;
		public short uiFileVersion;
		public short uiKhaVersion;
		public DateTime dtTestDate;
		public int iLmtStdType;
		public int iMeasStdType;
		public KhaDataConv_WiringMethodEnum eWiringMethod;
	}

	public struct KHADATACONV_COMMENT
	{
		public string sCommentMemo;
		public string sCommentModelName;
		public string sCommentType;
		public string sCommentSerial;
		public string sCommentCompany;
		public string sCommentTestEngineer;
		public string sCommentOperatingMode;
		public string sCommentClimaticCondition;
		public string sCommentSupplySource;
		public string sCommentReferenceImpedance;
	}

	public struct KHADATACONV_MEAS_POINTINFO
	{
		public int iTotalPoint;
		public int iRmsPoint;
		public int iPeakPoint;
		public int iPoint;
	}

	public struct KHADATACONV_MEASCOND_HEAD
	{
		public KHADATACONV_MEAS_POINTINFO aVoltInfo;
		public KHADATACONV_MEAS_POINTINFO aCurrInfo;
		public KHADATACONV_MEAS_POINTINFO aPowInfo;
		public int iPllSource;
		public int iPllChannel;
		public string sTotalVoltUnit;
		public string sTotalCurrUnit;
		public string sTotalRealPowUnit;
		public string sTotalAprntPowUnit;
		public string sTotalReactPowUnit;
	}

	public struct KHADATACONV_MEASCOND_CH
	{
		public KHADATACONV_MEAS_POINTINFO aVoltInfo;
		public KHADATACONV_MEAS_POINTINFO aCurrInfo;
		public KHADATACONV_MEAS_POINTINFO aPowInfo;
		public double dVoltRange;
		public double dCurrRange;
		public KhaDataConv_InputTerminalTypeEnum eCurrInputTerm;
		public int bDoVoltScale;
		public double dPtRatio;
		public double dVoltCf;
		public int bDoCurrScale;
		public double dCtRatio;
		public double dCurrCf;
		public double dExtCsRatio;
		public double dViPhase;
		public double dDegPerDiv;
		public string sVoltUnit;
		public string sCurrUnit;
		public string sRealPowUnit;
		public string sAprntPowUnit;
		public string sReactPowUnit;
		public string sVoltPeakUnit;
		public string sCurrPeakUnit;
	}

	public struct KHADATACONV_MEASCOND
	{
		public KHADATACONV_MEASCOND_HEAD head;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public KHADATACONV_MEASCOND_CH[] ch;
	}

	public struct KHADATACONV_ACPOWER_CONFIRM_HEAD
	{
		public int bFinalJudge;
	}

	public struct KHADATACONV_ACPOWER_VOLTDEVI
	{
		public double dDeviMax;
		public double dDeviLmt;
		public int bDeviJudge;
	}

	public struct KHADATACONV_ACPOWER_CONFIRM_CH
	{
		public int iChJudge;
		public KhaDataConv_ACSupplyJudgementEnum eVoltJudge;
		public double dVoltRmsMax;
		public double dVoltRmsMin;
		public KhaDataConv_ACSupplyJudgementEnum eVoltPeakJudge_P;
		public double dVoltPeakMax_P;
		public double dVoltPeakMin_P;
		public KhaDataConv_ACSupplyJudgementEnum eVoltPeakJudge_N;
		public double dVoltPeakMax_N;
		public double dVoltPeakMin_N;
		public KhaDataConv_ACSupplyJudgementEnum eFreqVoltJudge;
		public double dVoltFreqMax;
		public double dVoltFreqMin;
		public KhaDataConv_ACSupplyJudgementEnum ePhaseJudge;
		public double dLnVPhaseMaxDiff;
		public double dLnVPhaseMinDiff;
		public double dCurrRmsMax;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public KHADATACONV_ACPOWER_VOLTDEVI[] aVoltDeviRatio;
	}

	public struct KHADATACONV_ACPOWER_CONFIRM
	{
		public KHADATACONV_ACPOWER_CONFIRM_HEAD head;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public KHADATACONV_ACPOWER_CONFIRM_CH[] ch;
	}

	public struct KHADATACONV_HR_TESTCOND_IEC32
	{
		public KhaDataConv_HarmonicClassEnum eClass;
		public double dNominalVoltage;
		public double dNominalFrequency;
		public int iMeasTime;
		public int iMargin;
		public KhaDataConv_HarmonicDefinitionEnum eDefOfPower;
		public double dPowerLevel;
		public int bOpt600;
		public KhaDataConv_HarmonicDefinitionEnum eDefOfPfFund;
		public double dPowerFactor;
		public double dFundamentalCurrent;
		public KhaDataConv_HarmonicLimitValueTypeEnum eLimitValueIec;
		public KhaDataConv_HarmonicLimitValueTypeEnum eLimitValue2005;
		public int iLmtValType2011;
		public int bRefImpedance;
		public int iRefImpedanceValue;
		public KhaDataConv_HarmonicTobsEnum eObservationPeriod;
	}

	public struct KHADATACONV_HR_TESTCOND_IEC312
	{
		public int iMeasTime;
		public KhaDataConv_EutTypeEnum eEutType;
		public double dRsceJudgeValue;
		public double dRatedVoltage;
		public double dNomiSystVolt;
		public double dNominalVoltage;
		public double dNominalFrequency;
		public int iMargin;
		public KhaDataConv_HarmonicDefinitionEnum eRatedCurrType;
		public double dRatedCurrent;
		public KhaDataConv_HarmonicDefinitionEnum eRefFundCurrType;
		public double dReferenceFundamentalCurrent;
		public KhaDataConv_HarmonicDefinitionEnum eRefCurrType;
		public double dReferenceCurrent;
		public KhaDataConv_HarmonicLimitEquTypeEnum eLimitType;
		public KhaDataConv_HarmonicLimitEquTypeEnum eLimitType_2011;
		public int iRefImpedanceValue;
		public KhaDataConv_HarmonicTobsEnum eObservationPeriod;
	}

	public struct KHADATACONV_HR_TESTRESULT_IEC32_HEAD
	{
		public KhaDataConv_JudgeResultEnum eFinalJudge;
		public double dTotalCurrMax;
		public double dTotalPowMax;
		public double dTotalVAMax;
		public double dTotalVarMax;
		public double dTotalPFMax;
		public string sLmtStdDefName;
		public string sMeasStdDefName;
	}

	public struct KHADATACONV_HR_TESTRESULT_IEC32_HARM
	{
		public double dMax;
		public double dAve;
		public double dLimit1;
		public double dLimit2;
		public KhaDataConv_JudgeResultEnum eOdrJudge;
		public string sLimit1;
		public string sLimit2;
		public string sEd30LimitOver;
	}

	public struct KHADATACONV_HR_TESTRESULT_IEC32_CH
	{
		public KhaDataConv_JudgeResultEnum eChJudge;
		public double dVoltMax;
		public double dCurrRmsMax;
		public double dPowerMax;
		public double dPFMax;
		public double dFundCurrMax;
		public double dTHCMax;
		public double dPOHCMax;
		public double dPOHCLimit;
		public double dVAMax;
		public double dVARMax;
		public int bEd30Judge;
		public string sPFMax;
		public string sPOHCLimit;
		public string sTHDMaxVal;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public string[] sClassCLimitRatioVal;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public string[] sClassCAveRatioVal;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public double[] dCurrWaveLimitPhase;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public KhaDataConv_JudgeResultEnum[] eCurrWaveJudge;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public KHADATACONV_HR_TESTRESULT_IEC32_HARM[] aHarm;
	}

	public struct KHADATACONV_HR_TESTRESULT_IEC32
	{
		public KHADATACONV_HR_TESTRESULT_IEC32_HEAD head;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public KHADATACONV_HR_TESTRESULT_IEC32_CH[] ch;
	}

	public struct KHADATACONV_HR_TESTRESULT_IEC312_HEAD
	{
		public KhaDataConv_JudgeResultEnum eFinalJudge;
		public double dTotalCurrMax;
		public double dTotalPowMax;
		public double dTotalVAMax;
		public double dTotalVarMax;
		public double dTotalPFMax;
		public string sLmtStdDefName;
		public string sMeasStdDefName;
	}

	public struct KHADATACONV_HR_TESTRESULT_IEC312_HARM
	{
		public double dMax;
		public double dAve;
		public double dMaxRatio;
		public double dAveRatio;
		public double dLimit1;
		public double dLimit2;
		public KhaDataConv_JudgeResultEnum eJudge;
		public string sMaxRatio;
		public string sAveRatio;
		public string sLimit1;
		public string sLimit2;
	}

	public struct KHADATACONV_HR_TESTRESULT_IEC312_CH
	{
		public KhaDataConv_JudgeResultEnum eChJudge;
		public double dVoltMax;
		public double dCurrRmsMax;
		public double dFundCurrMax;
		public double dIequMax;
		public double dSequMax;
		public double dSscMax;
		public double dZMax;
		public double dRsceMin;
		public int iRsceOver;
		public double dTHDMax;
		public double dTHDAve;
		public KhaDataConv_JudgeResultEnum eTHDJudge;
		public double dPWHDMax;
		public double dPWHDAve;
		public KhaDataConv_JudgeResultEnum ePWHDJudge;
		public string sVoltMax;
		public string sCurrRmsMax;
		public string sIequMax;
		public string sSequMax;
		public string sSscMax;
		public string sZMax;
		public string sRsceMin;
		public string sTHDMax;
		public string sTHDAve;
		public string sTHDLimit1;
		public string sTHDLimit2;
		public string sPWHDMax;
		public string sPWHDAve;
		public string sPWHDLimit;
		public string sPWHDLimit2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public KHADATACONV_HR_TESTRESULT_IEC312_HARM[] aHarm;
	}

	public struct KHADATACONV_HR_TESTRESULT_IEC312
	{
		public KHADATACONV_HR_TESTRESULT_IEC312_HEAD head;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public KHADATACONV_HR_TESTRESULT_IEC312_CH[] ch;
	}

	public struct KHADATACONV_HR_FRAME_STREAM_HEAD
	{
		public double dTotalVoltRms;
		public double dTotalCurrRms;
		public double dTotalPower;
		public double dTotalVA;
		public double dTotalVar;
		public double dTotalPF;
	}

	// adBasicMeasItems: [1] Vrms, [2] Irms, [3]/[4] V peak +/-, [5]/[6] I peak +/-, [9], [10], [13] frequency.
	public struct KHADATACONV_HR_FRAME_STREAM_CH
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)] public double[] adBasicMeasItems;
		public double dPower;
		public double dVA;
		public double dVar;
		public double dPf;
		public double dTHC;
		public double dPOHC;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public double[] dHarmRms;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)] public double[] adVoltWave;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)] public double[] adCurrWave;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public int[] iMeasPhase;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public int[] iMarkerPosition;
	}

	public struct KHADATACONV_HR_FRAME_STREAM
	{
		public KHADATACONV_HR_FRAME_STREAM_HEAD head;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public KHADATACONV_HR_FRAME_STREAM_CH[] ch;
	}

	public struct KHADATACONV_VR_TESTCOND
	{
		public double dNominalVoltage;
		public double dNominalFrequency;
		public int iPstMeasTime;
		public int iPstMeasCnt;
		public int iDMeasTime;
		public int iDMeasCnt;
		public KhaDataConv_VfDmaxLimitEnum eDmaxLimit;
		public int iFlkMargin;
		public int iDMargin;
		public int iJudgeItems;
		public KhaDataConv_VfTestImpTypeEnum eTestImpType;
		public double dTestImpRA;
		public double dTestImpXA;
		public double dTestImpRN;
		public double dTestImpXN;
		public int iRefImpedance;
		public int iRefImpedanceValue;
	}

	public struct KHADATACONV_VR_TESTRESULT_HEAD
	{
		public KhaDataConv_JudgeResultEnum eFinalJudge;
		public int lNumSegment;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)] public int[] alNumDataPt;
		public double dDataIntervalSec;
		public string sLmtStdDefName;
		public string sLmtStdEdition;
		public string sMeasStdDefName;
		public string sMeasStdEdition;
	}

	public struct KHADATACONV_VR_RESULT_SEGMENT
	{
		public KhaDataConv_JudgeResultEnum eSegJudge;
		public int lSteadyStateCnt;
		public double dPst;
		public double dP0p1;
		public double dP1s;
		public double dP3s;
		public double dP10s;
		public double dP50s;
		public double dDc;
		public int lDcStartNdx;
		public int lDcEndNdx;
		public double dDmax;
		public int lDmaxStartNdx;
		public int lDmaxEndNdx;
		public int lDt;
		public int lDtStartNdx;
		public int lDtEndNdx;
		public KhaDataConv_VF_ZsysMinEnum eZsysMinNum;
		public double dZsys1;
		public double dZsys2;
		public double dZsys3;
	}

	public struct KHADATACONV_VR_TESTRESULT_CH
	{
		public KhaDataConv_JudgeResultEnum eChJudge;
		public double dPlt;
		public KhaDataConv_JudgeResultEnum ePltJudge;
		public double dDmaxMax;
		public double dDmaxAve;
		public double dDcMax;
		public int lDtMax;
		public double dZMax;
		public double dZsys1Min;
		public double dZsys2Min;
		public double dZsys3Min;
		public double dZsys4;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)] public KHADATACONV_VR_RESULT_SEGMENT[] aResultSeg;
	}

	public struct KHADATACONV_VR_TESTRESULT
	{
		public KHADATACONV_VR_TESTRESULT_HEAD head;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public KHADATACONV_VR_TESTRESULT_CH[] ch;
	}

	public struct KHADATACONV_VR_FLICKER_PROB
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)] public int[] p;
	}

	public struct KHADATACONV_VR_FLICKER_STORAGE_CH
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)] public KHADATACONV_VR_FLICKER_PROB[] alProb;
	}

	public struct KHADATACONV_VR_SEGMENT_STREAM_DATA
	{
		public double dData;
	}

	public struct KHADATACONV_VR_SEGMENT_STREAM_CH
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public KHADATACONV_VR_SEGMENT_STREAM_DATA[] ch;
	}
}
