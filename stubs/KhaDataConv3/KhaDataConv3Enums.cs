// Stands in for the maker's data-conversion COM library: its enums, with every spelling the callers use.
namespace KHADATACONV3Lib
{
	/// <summary>
	/// Each library enum has several names for one value, so callers written against different
	/// spellings compile to the same number. For example, KHADATACONV_JUDGERESULT_PASS, JudgePass
	/// and Kha_DataConv_Judge_OK are all 0, and every not-applicable spelling of the judge result
	/// is -1. Because aliases are the same constant, a switch can carry only one case label per
	/// value. ToString on such a value may return any of its names, so text output should not
	/// depend on which name appears. KhaHarmWiringMethod maps four more wiring names onto the
	/// wiring values 0 to 3, and KHADATACONV_E_WH_MET sits in its own namespace.
	/// </summary>
	public enum KhaDataConv_JudgeResultEnum
	{
		KHADATACONV_JUDGERESULT_NA = -1, KHADATACONV_JUDGE_NA = -1, KhaDataConv_JudgeNoObject = -1, KhaDataConv_JudgeResult_NotTested = -1,
		KHADATACONV_JUDGERESULT_PASS = 0, KHADATACONV_JUDGERESULT_OK = 0, KHADATACONV_JDGRSL_PASS = 0, KHADATACONV_JUDGE_PASS = 0,
		KhaDataConv_JudgePass = 0, KhaDataConv_JudgeResult_OK = 0, JudgePass = 0, Kha_DataConv_Judge_OK = 0,
		KHADATACONV_JUDGERESULT_FAIL = 1, KHADATACONV_JUDGERESULT_NG = 1, KHADATACONV_JDGRSL_FAIL = 1, KHADATACONV_JUDGE_FAIL = 1,
		KhaDataConv_JudgeFail = 1, KhaDataConv_JudgeResult_NG = 1, JudgeFail = 1, Kha_DataConv_Judge_NG = 1,
		KHADATACONV_JUDGERESULT_WARNING = 2, KHADATACONV_JUDGERESULT_WARN = 2, KHADATACONV_JDGRSL_WARN = 2, KHADATACONV_JUDGE_WARNING = 2,
		KhaDataConv_JudgeNonSteady = 2, KhaDataConv_JudgeResult_Error = 2, JudgeCaution = 2, JUDGE_WARN = 2, Erc = 2, Kha_DataConv_Judge_SO = 2,
		KHADATACONV_JUDGERESULT_ABORT = 3, KHADATACONV_JUDGE_ABORT = 3, KhaDataConv_JudgeAbort = 3, KhaDataConv_JudgeResult_Special = 3
	}

	public enum KhaDataConv_WiringMethodEnum
	{
		WIRING_1P2W = 0, WIRING_1P2W3L = 0, KHADATACONV_WIRINGMETHOD_1P2W = 0, KHADATACONV_WIRING_SINGLE = 0, KHA_DATACONV_WIRING_1P2W_circuit = 0,
		KhaDataConv_PHASE_SINGLE = 0, KhaDataConv_WMState_1P2W = 0, KhaDataConv_WiringMethodEnum_1P2W = 0, KhaDataConv_WiringMethod_1P2W = 0,
		KhaDataConv_Wiring_1P2W = 0, Single = 0, e1P2W = 0, kWiringMethodSinglePhase = 0,
		WIRING_1P3W = 1, WIRING_1P3W3L = 1, KHADATACONV_WIRINGMETHOD_1P3W = 1, KHADATACONV_WM_1P3W = 1, KHADATACONV_WRMT_1P3W = 1,
		KHA_DATACONV_WIRING_1P3W_circuit = 1, KhaDataConv_WMState_1P3W = 1, KhaDataConv_WiringMethodEnum_1P3W = 1, KhaDataConv_WiringMethod_1P3W = 1,
		KhaDataConv_Wiring_1P3W = 1, Two = 1, e1P3W = 1,
		WIRING_3P3W = 2, WIRING_3P3W3L = 2, KHADATACONV_WIRINGMETHOD_3P3W = 2, GRAPH_WIRING_DELTA = 2, KHA_DATACONV_WIRING_3P3W_circuit = 2,
		KhaDataConv_Delta = 2, KhaDataConv_WMState_3P3W = 2, KhaDataConv_WiringMethodEnum_3P3W = 2, KhaDataConv_WiringMethod_3P3W = 2,
		KhaDataConv_Wiring_3P3W = 2, Kha_DataConv_Wiring_3P3W2M = 2, e3P3W = 2, kWiringMethod3p3w = 2,
		WIRING_3P4W = 3, WIRING_3P4W4L = 3, KHADATACONV_WIRINGMETHOD_3P4W = 3, KHADATACONV_WIRING_THREE_4WIRE = 3, KHA_DATACONV_WIRING_3P4W_circuit = 3,
		KhaDataConv_PHASE_3WIRE = 3, KhaDataConv_WMState_3P4W = 3, KhaDataConv_WiringMethodEnumTriphase4Wires = 3, KhaDataConv_WiringMethodEnum_3P4W = 3,
		KhaDataConv_WiringMethod_3P4W = 3, KhaDataConv_Wiring_3P4W = 3, ThreePhase4W = 3, WiringThreePhase4Wire = 3, e3P4W = 3, kWiringMethod3p4w = 3
	}

	// Wiring constants that switch on KHADATACONV_COMMON_HEAD.eWiringMethod.
	public static class KhaHarmWiringMethod
	{
		public const KhaDataConv_WiringMethodEnum kWiringMethodSP2W = KhaDataConv_WiringMethodEnum.WIRING_1P2W, kWiringMethodSP3W = KhaDataConv_WiringMethodEnum.WIRING_1P3W,
			kWiringMethodTP3W = KhaDataConv_WiringMethodEnum.WIRING_3P3W, kWiringMethodTP4W = KhaDataConv_WiringMethodEnum.WIRING_3P4W;
	}

	public enum KhaDataConv_HarmonicClassEnum
	{
		HARM_CLASS_A = 0, HA_32_CLASS_A = 0, IecClassA = 0, Kha_DataConv_Harmonic_ClassA = 0,
		HARM_CLASS_B = 1, HA_32_CLASS_B = 1, IecClassB = 1, Kha_DataConv_Harmonic_ClassB = 1,
		HARM_CLASS_C = 2, HA_32_CLASS_C = 2, IecClassC = 2, Kha_DataConv_Harmonic_ClassC = 2, kHarmClassC = 2, haMine = 2, KhaDataConv_HarmonicDefinitionEnum_Fund = 2,
		HARM_CLASS_D = 3, HA_32_CLASS_D = 3, IecClassD = 3, Kha_DataConv_Harmonic_ClassD = 3, KhaDataConv_Hma_ClassD = 3
	}

	// 0 is the measured value, 1 the specified (set) value.
	public enum KhaDataConv_HarmonicDefinitionEnum
	{
		HARM_SPEC_PHASE = 1, KhaDataConv_HarmonicDefinition_AsSpecified = 1, KhaDataConv_HarmonicDefinitionEnum_Spec = 1, KHADATACONV_HMSTD_SPECIFY = 1,
		KHADATACONV_SET_HARMONIC = 1, KHADATACONV_HARMONIC_DEF_RATEOFCURRENT = 1, HarmonicDefSetting = 1, Kha_DataConv_Harmonic_Setting = 1
	}

	public enum KhaDataConv_HarmonicLimitValueTypeEnum
	{
		HARM_LIMIT_VALUE_NORMAL = 0, LimitValueClassC = 0, Kha_DataConv_Harmonic_Limit_ClassC = 0,
		HARM_LIMIT_VALUE_CLASS_A = 1, LimitValueClassA = 1, Kha_DataConv_Harmonic_Limit_ClassA = 1, LIMIT_VALUE_IEC_001 = 1,
		HARM_LIMIT_VALUE_CLASS_D = 2, LimitValueClassD = 2, Kha_DataConv_Harmonic_Limit_ClassD = 2, LIMIT_VALUE_IEC_002 = 2,
		HARM_LIMIT_VALUE_I_NORMAL = 3, LimitValueClassSpecial = 3, Kha_DataConv_Harmonic_Limit_Simplifide = 3, LIMIT_VALUE_IEC_004 = 3,
		kIecWaveform = 3, KhaDataConv_Hma_LmtVal_Watt = 3
	}

	public enum KhaDataConv_HarmonicLimitEquTypeEnum
	{
		HARM_LNDIST_EXCEPT_BALANCED = 0, HARM_2011_LNDIST_EXCEPT_BALANCED = 0,
		HARM_LNDIST_BALANCED = 1, HARM_2011_LNDIST_BALANCED = 1,
		HARM_LNDIST_SPEC_BALANCED = 2, HARM_2011_LNDIST_SPEC_BALANCED = 2,
		HARM_2011_LNDIST_TABLE5_BALANCED = 3
	}

	public enum KhaDataConv_HarmonicTobsEnum
	{
		KhaDataConv_HarmonicTobs_QuasiStationary = 0, KhaDataConv_HarmonicTobs_ShortCyclic = 1,
		KhaDataConv_HarmonicTobs_Random = 2, KhaDataConv_HarmonicTobs_LongCyclic = 3
	}

	public enum KhaDataConv_EutTypeEnum
	{
		EUT_1PH = 0, PT_1 = 0, EUT_3W3 = 1, PT_2 = 1, EUT_BALANCED = 2, PT_3 = 2, EUT_UNBALANCED = 3, PT_4 = 3
	}

	public enum KhaDataConv_InputTerminalTypeEnum
	{
		KhaDataConv_InputTerminalType_Shunt = 0, KHADATACONV_CURR_INPUT_TERM__SHUNT = 0,
		KhaDataConv_InputTerminalType_CT = 1, KHADATACONV_CURR_INPUT_TERM__SENSOR = 1,
		KhaDataConv_InputTerminalType_BNC = 2, KHADATACONV_CURR_INPUT_TERM__BNC = 2
	}

	public enum KhaDataConv_ACSupplyJudgementEnum
	{
		AC_SUPPLY_JUDGEMENT_NONE = -1, AC_SUPPLY_JUDGEMENT_PASS = 0, AC_SUPPLY_JUDGEMENT_OVER = 1, AC_SUPPLY_JUDGEMENT_UNDER = 2
	}

	// Flicker iLmtStdType: 0 = 3-3 Pst (automatic), 1 = 3-3 d only (manual), 2 = 3-11.
	public enum KhaDataConv_LimitStdTypeEnum
	{
		En61000_3_11 = 0, En61000_3_3 = 1, En61000_3_11_1 = 2
	}

	public enum KhaDataConv_LmtStdTypeEnum
	{
		LIMIT_STD_60601 = 0, LIMIT_STD_UL = 1
	}

	public enum KhaDataConv_MeasStdTypeEnum
	{
		MEASSTD_60601 = 0
	}

	public enum KhaDataConv_VfTestImpTypeEnum
	{
		KhaDataConv_VfTestZType_1P_025 = 0, VF_TESTIMP_M1 = 0, Preset0p1o0p06 = 0,
		KhaDataConv_VfTestZType_3P_015 = 1, VF_TESTIMP_M2 = 1, Preset0p15o0p08 = 1,
		KhaDataConv_VfTestZType_1P_COMPOSITION = 2, KhaDataConv_VfTestZType_3P_COMPOSITION = 3
	}

	public enum KhaDataConv_TestImpActiveEnum
	{
		KhaDataConv_TestImpActive_Enable_1P = 2
	}

	public enum KhaDataConv_VfDmaxLimitEnum
	{
		KhaDataConv_VfDmaxLimit_4 = 0, KhaDataConv_VfDmaxLimit4 = 0, KhaDataConv_DmaxLimit_4P = 0, KHADATACONV_VFDMAXLIMIT_4PCT = 0,
		KhaDataConv_VfDmaxLimitEnum_82a = 0, LIMIT_EN_4 = 0,
		KhaDataConv_VfDmaxLimit_6 = 1, KhaDataConv_VfDmaxLimit6 = 1, KhaDataConv_DmaxLimit_6P = 1, KHADATACONV_VFDMAXLIMIT_6PCT = 1,
		KhaDataConv_VfDmaxLimitEnum_82b = 1, LIMIT_UL_6POINT5 = 1,
		KhaDataConv_VfDmaxLimit_7 = 2, KhaDataConv_VfDmaxLimit7 = 2, KhaDataConv_DmaxLimit_7P = 2, KHADATACONV_VFDMAXLIMIT_7PCT = 2,
		KhaDataConv_VfDmaxLimitEnum_82c = 2, LIMIT_UL_7POINT0 = 2
	}

	public enum KhaDataConv_VF_ZsysMinEnum
	{
		KhaDataConv_VF_SYS1 = 0, KhaDataConv_VF_ZsysMinEnum_SYS1 = 0, KhaDataConv_VF_sys1min = 0,
		KhaDataConv_VF_SYS2 = 1, KhaDataConv_VF_ZsysMinEnum_SYS2 = 1, KhaDataConv_VF_sys2min = 1,
		KhaDataConv_VF_SYS3 = 2, KhaDataConv_VF_ZsysMinEnum_SYS3 = 2, KhaDataConv_VF_sys3min = 2
	}
}

namespace KHADATACONV3LIBMET
{
	public enum KHADATACONV_E_WH_MET
	{
		KHADATACONV_WMET_3P3W3M = 0, KHADATACONV_WMET_3P3W2M = 1, KHADATACONV_WMET_3P4W3M_DELTA = 2, KHADATACONV_WMET_3P4W3M_Y = 3
	}
}
