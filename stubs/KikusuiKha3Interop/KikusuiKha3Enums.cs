// Stands in for the analyser's IVI-COM driver interop (Kikusui.KikusuiKha3.Interop): its enums, with every spelling the callers use.
namespace Kikusui.KikusuiKha3.Interop
{
	public enum KikusuiKha3_FunctionEnum
	{
		KikusuiKha3_FunctionEnum_Ha = 0, KikusuiKha3_FunctionEnum_Harm = 0, KikusuiKha3FunctionHarmonics = 0, Kikusui_Ki3_FUNC_HA = 0,
		kha3_Function_IEC_Harm = 0, kkKha3FunctionHarmonics = 0,
		KikusuiKha3_FunctionEnum_Vf = 1, Kikusui_Ki3_FUNC_VF = 1, kha3_Function_IEC_331 = 1, kkKha3FunctionFlicker = 1,
		KikusuiKha3_Function_Repeat = 2
	}

	// Wiring 0-3 in the program's order 1P2W, 1P3W, 3P3W, 3P4W (the same numbers as in result files).
	public enum KikusuiKha3_WiringMethodEnum
	{
		WIRING_1P2W = 0, KikusuiKha3_WiringMethod_4LineDelta = 0,
		WIRING_1P3W = 1, KikusuiKha3_WiringMethod_3LineWye = 1,
		WIRING_3P3W = 2, KikusuiKha3_WiringMethod_3LineDelta = 2,
		WIRING_3P4W = 3, Kikusui_Ki3_WIRING_3P4W = 3, KikusuiKha3_WiringMethod_4LineWye = 3
	}

	public enum KikusuiKha3_PllSourceEnum
	{
		KikusuiKha3_PllSource_Volt1 = 0, Kikusui_Ki3_PLL_VOLTAGE_L1 = 0,
		KikusuiKha3_PllSource_Volt2 = 1, Kikusui_Ki3_PLL_VOLTAGE_L2 = 1,
		KikusuiKha3_PllSource_Volt3 = 2, Kikusui_Ki3_PLL_VOLTAGE_L3 = 2,
		KikusuiKha3_PllSource_Curr1 = 3, Kikusui_Ki3_PLL_CURRENT_L1 = 3,
		KikusuiKha3_PllSource_Curr2 = 4, Kikusui_Ki3_PLL_CURRENT_L2 = 4,
		KikusuiKha3_PllSource_Curr3 = 5, Kikusui_Ki3_PLL_CURRENT_L3 = 5,
		KikusuiKha3_PllSource_Ext = 6, Kikusui_Ki3_PLL_EXT = 6
	}

	// The external sensor goes into the sensor terminal, so Ext is that terminal.
	public enum KikusuiKha3_InputTerminalEnum
	{
		KikusuiKha3_InputTerminalEnum_Shunt = 0, Kikusui_Ki3_CURRENT_INPUT_NONE = 0,
		KikusuiKha3_InputTerminalEnum_Sensor = 1, Kikusui_Ki3_CURRENT_SENSOR = 1, kkKha3InputTerminalExt = 1,
		KikusuiKha3_InputTerminalEnum_BNC = 2, Kikusui_Ki3_CURRENT_BNC = 2
	}

	public enum KikusuiKha3_ClassEnum
	{
		KikusuiKha3_ClassEnum_A = 0, KikusuiKha3_Class_A = 0, KikusuiKha3_ClassEnum_B = 1, KikusuiKha3_Class_B = 1,
		KikusuiKha3_ClassEnum_C = 2, KikusuiKha3_Class_C = 2, KikusuiKha3_ClassEnum_D = 3, KikusuiKha3_Class_D = 3
	}

	public enum KikusuiKha3_EquipmentTypeEnum
	{
		KikusuiKha3_EquipmentTypeEnum_Tanso = 0, KikusuiKha3_EquipmentType_Single = 0,
		KikusuiKha3_EquipmentTypeEnum_DengenYou = 1, KikusuiKha3_EquipmentType_3Wire = 1,
		KikusuiKha3_EquipmentTypeEnum_Hfuku = 2, KikusuiKha3_EquipmentType_BalancedThreePhaseEquipment = 2,
		KikusuiKha3_EquipmentTypeEnum_Hfuku_aF = 3, KikusuiKha3_EquipmentType_UnbalancedThreePhaseEquipment = 3
	}

	public enum KikusuiKha3_FundamentalDefinitionEnum
	{
		KikusuiKha3_FundamentalDefinitionEnum_Meas = 0, KikusuiKha3_FundamentalDefinition_Measure = 0,
		KikusuiKha3_FundamentalDefinitionEnum_Spec = 1, KikusuiKha3_FundamentalDefinition_Special = 1
	}

	public enum KikusuiKha3_PowerDefinitionEnum
	{
		KikusuiKha3_PowerDefinitionEnum_Meas = 0, KikusuiKha3_PowerDefinition_Measure = 0,
		KikusuiKha3_PowerDefinitionEnum_Spec = 1, KikusuiKha3_PowerDefinition_Special = 1
	}

	public enum KikusuiKha3_LimitValueTable32Enum
	{
		KikusuiKha3_LimitValueTable32Enum_Normal = 0, KikusuiKha3_LimitValueTable32_Normal = 0,
		KikusuiKha3_LimitValueTable32Enum_A = 1, KikusuiKha3_LimitValueTable32_ClassA = 1,
		KikusuiKha3_LimitValueTable32Enum_D = 2, KikusuiKha3_LimitValueTable32_ClassD = 2,
		KikusuiKha3_LimitValueTable32Enum_wD = 3, KikusuiKha3_LimitValueTable32_Waveform = 3
	}

	public enum KikusuiKha3_LimitValueTable312Enum
	{
		KikusuiKha3_LimitValueTable312Enum_Excepted = 0, KikusuiKha3_LimitValueTable312_Except = 0,
		KikusuiKha3_LimitValueTable312Enum_Balance = 1, KikusuiKha3_LimitValueTable312_BalancedMatrix = 1,
		KikusuiKha3_LimitValueTable312Enum_Special = 2, KikusuiKha3_LimitValueTable312_SpecialMatrix = 2,
		KikusuiKha3_LimitValueTable312Enum_Table5 = 3, KikusuiKha3_LimitValueTable312_Table5 = 3
	}

	public enum KikusuiKha3_TobsEnum
	{
		kha3_Tobs_quasiStationary = 0, kha3_Tobs_shortCyclic = 1, kha3_Tobs_random = 2, kha3_Tobs_longCyclic = 3
	}

	public enum KikusuiKha3_TestImpedanceDefinitionEnum
	{
		KikusuiKha3_TestImpedanceDefinition_JpRefImp = 0, KikusuiKha3_TestImpedanceDefinition_JpRefImp48 = 1,
		KikusuiKha3_TestImpedanceDefinition_JpRefImp170AB = 2, KikusuiKha3_TestImpedanceDefinition_JpRefImp170AB48 = 3
	}

	// Pass 0, Fail 1, Warn 2, Abort 3: the numbers result files use.
	public enum KikusuiKha3_JudgeResultEnum
	{
		KikusuiKha3_JudgeResult_Pass = 0, KikusuiKha3_JudgeResult_Fail = 1, KikusuiKha3_JudgeResult_Warn = 2, KikusuiKha3_JudgeResult_Abort = 3
	}

	public enum KikusuiKha3_StateEnum
	{
		kkKha3StateTestOnPeriod = 0, kkKha3StateReattachmentPeriod = 1, KikusuiKha3_State_Vfl33Measured = 2,
		KikusuiKha3_State_PLLUnlock = 3, kkKha3StateSyncPLLUnlock = 3,
		KikusuiKha3_State_RealPowerNegative = 4, KikusuiKha3_State_ClampDisclude = 5,
		KikusuiKha3_StateEnum_SensorDisConnected = 6, kkKha3StateRTNInputAwayFromRated = 7,
		kkKha3StateAUXAlarmOverVoltage = 8, kkKha3StateAUXAlarmOverCurrent = 9, kkKha3StateAUXAlarmOverTemperature = 10,
		KikusuiKha3_StateEnum_MeasurementDisabled = 11, kkKha3StateExtAC_SourceFrameError = 12, kkKha3StateExtAC_SourceStatusError = 13
	}

	public static class define
	{
		public const int JUDGE_MAX = 100;
		public const int SEGMENT_MAX = 100;
	}
}
