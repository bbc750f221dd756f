// Stands in for the analyser's IVI-COM driver interop (Kikusui.KikusuiKha3.Interop): the interfaces and the live-reading record.
using System;
using Ivi.Driver.Interop;
using Ivi.Visa.Interop;

namespace Kikusui.KikusuiKha3.Interop
{
	public interface IKikusuiKha3
	{
		void Initialize(string ResourceName, bool IdQuery, bool Reset, string OptionString);
		bool Initialized { get; }
		void Close();
		IIviDriverIdentity Identity { get; }
		IIviDriverOperation DriverOperation { get; }
		IVisaSession VisaSession { get; }
		IKikusuiKha3Configuration Configuration { get; }
		IKikusuiKha3Measurement Measurement { get; }
		IKikusuiKha3Source Source { get; }
		IKikusuiKha3Harm32 Harm32 { get; }
		IKikusuiKha3Harm312 Harm312 { get; }
		IKikusuiKha3Vfl33 Vfl33 { get; }
		IKikusuiKha3Vfl311 Vfl311 { get; }
	}

	public interface IKikusuiKha3Configuration
	{
		KikusuiKha3_FunctionEnum Function { get; set; }
		KikusuiKha3_WiringMethodEnum WiringMethod { get; set; }
		KikusuiKha3_PllSourceEnum PllSource { get; set; }
		double VoltageRange { get; set; }
		bool VoltageRangeAuto { get; set; }
		double CurrentRange { get; set; }
		bool CurrentRangeAuto { get; set; }
	}

	public interface IKikusuiKha3ConfigurationIndependent
	{
		bool Linkage { get; set; }
		void GetVoltageRange(ref double L1, ref double L2, ref double L3);
		void SetVoltageRange(double L1, double L2, double L3);
		void GetVoltageRangeAuto(ref bool L1, ref bool L2, ref bool L3);
		void SetVoltageRangeAuto(bool L1, bool L2, bool L3);
		void GetCurrentRange(ref double L1, ref double L2, ref double L3);
		void SetCurrentRange(double L1, double L2, double L3);
		void GetCurrentRangeAuto(ref bool L1, ref bool L2, ref bool L3);
		void SetCurrentRangeAuto(bool L1, bool L2, bool L3);
		void GetVoltageScalingRange(ref double L1, ref double L2, ref double L3);
		void GetCurrentScalingRange(ref double L1, ref double L2, ref double L3);
		void GetCurrentTerminal(ref KikusuiKha3_InputTerminalEnum L1, ref KikusuiKha3_InputTerminalEnum L2, ref KikusuiKha3_InputTerminalEnum L3);
		void SetCurrentTerminal(KikusuiKha3_InputTerminalEnum L1, KikusuiKha3_InputTerminalEnum L2, KikusuiKha3_InputTerminalEnum L3);
		void GetVoltageScalingEnabled(ref bool L1, ref bool L2, ref bool L3);
		void SetVoltageScalingEnabled(bool L1, bool L2, bool L3);
		void GetCurrentScalingEnabled(ref bool L1, ref bool L2, ref bool L3);
		void SetCurrentScalingEnabled(bool L1, bool L2, bool L3);
		void GetVoltageScalingPTR(out double L1, out double L2, out double L3);
		void SetVoltageScalingPTR(double L1, double L2, double L3);
		void GetVoltageScalingCF(out double L1, out double L2, out double L3);
		void SetVoltageScalingCF(double L1, double L2, double L3);
		void GetCurrentScalingCTR(out double L1, out double L2, out double L3);
		void SetCurrentScalingCTR(double L1, double L2, double L3);
		void GetCurrentScalingCF(out double L1, out double L2, out double L3);
		void SetCurrentScalingCF(double L1, double L2, double L3);
		void GetCurrentScalingECSR(out double L1, out double L2, out double L3);
		void SetCurrentScalingECSR(double L1, double L2, double L3);
		void GetCurrentScalingPADJ(out double L1, out double L2, out double L3);
		void SetCurrentScalingPADJ(double L1, double L2, double L3);
	}

	public interface IKikusuiKha3Measurement
	{
		bool QueryState(KikusuiKha3_StateEnum State);
		void ReadAllBinary(ref REMOTE_MEASDATA_OTHER Data);
		int GetTraceSize();
		Array TraceRawData(int MaxTime, int Offset, int Count);
		void ZeroCalibrate();
	}

	public interface IKikusuiKha3Source
	{
		bool Enabled { get; set; }
		bool OutputEnabled { get; set; }
		double Voltage { get; set; }
		double Frequency { get; set; }
		int VoltageRange { get; set; }
		int OnPhase { get; set; }
	}

	public interface IKikusuiKha3Harm32
	{
		string LimitationStandard { get; set; }
		string LimitationStandardAlias { get; set; }
		string MeasurementStandard { get; set; }
		string MeasurementStandardAlias { get; set; }
		KikusuiKha3_ClassEnum Class { get; set; }
		KikusuiKha3_LimitValueTable32Enum LimitValueTable { get; set; }
		KikusuiKha3_TobsEnum ObservationPeriod { get; set; }
		bool ConsiderOver600W { get; set; }
		bool LinEnabled { get; set; }
		int NominalVoltage { get; set; }
		int NominalFrequency { get; set; }
		int MeasurementTime { get; set; }
		int Margin { get; set; }
		KikusuiKha3_PowerDefinitionEnum PowerDefinition { get; set; }
		double PowerLevel { get; set; }
		KikusuiKha3_FundamentalDefinitionEnum FundamentalDefinition { get; set; }
		double PowerFactor { get; set; }
		double FundamentalCurrent { get; set; }
		void set_Comment(int Index, string Value);
		void Initiate();
		void Abort();
		KikusuiKha3_JudgeResultEnum Judge();
		KikusuiKha3_JudgeResultEnum ACPwrJisConfirm();
	}

	public interface IKikusuiKha3Harm312
	{
		string LimitationStandard { get; set; }
		string LimitationStandardAlias { get; set; }
		string MeasurementStandard { get; set; }
		string MeasurementStandardAlias { get; set; }
		int MeasurementTime { get; set; }
		KikusuiKha3_EquipmentTypeEnum EquipmentType { get; set; }
		int JudgeRSCE { get; set; }
		int RatedVoltage { get; set; }
		int NominalSystemVoltage { get; set; }
		int Margin { get; set; }
		int NominalFrequency { get; set; }
		KikusuiKha3_FundamentalDefinitionEnum RatedDefinition { get; set; }
		double RatedCurrent { get; set; }
		KikusuiKha3_FundamentalDefinitionEnum FundamentalDefinition { get; set; }
		double FundamentalCurrent { get; set; }
		KikusuiKha3_LimitValueTable312Enum LimitValueTable { get; set; }
		void Initiate();
		void Abort();
		KikusuiKha3_JudgeResultEnum Judge();
	}

	public interface IKikusuiKha3Vfl33
	{
		string LimitationStandard { get; set; }
		string LimitationStandardAlias { get; set; }
		string MeasurementStandard { get; set; }
		string MeasurementStandardAlias { get; set; }
		int NominalVoltage { get; set; }
		int NominalFrequency { get; set; }
		int PstTime { get; set; }
		int PstCount { get; set; }
		int DTime { get; set; }
		int DCount { get; set; }
		int DMargin { get; set; }
		int DmaxLimit { get; set; }
		int FlickerMargin { get; set; }
		bool JudgeFactorPst { get; set; }
		bool JudgeFactorPlt { get; set; }
		bool JudgeFactorDC { get; set; }
		bool JudgeFactorDmax { get; set; }
		bool JudgeFactorDt33 { get; set; }
		void set_Comment(int Index, string Value);
		void Initiate();
		void SendSoftwareTrigger(bool Retry);
		void Abort();
		KikusuiKha3_JudgeResultEnum Judge();
	}

	public interface IKikusuiKha3Vfl311
	{
		string LimitationStandard { get; set; }
		string LimitationStandardAlias { get; set; }
		string MeasurementStandardAlias { get; set; }
		int NominalVoltage { get; set; }
		int NominalFrequency { get; set; }
		int PstTime { get; set; }
		int PstCount { get; set; }
		int DMargin { get; set; }
		int DmaxLimit { get; set; }
		int FlickerMargin { get; set; }
		bool JudgeFactorPst { get; set; }
		bool JudgeFactorPlt { get; set; }
		bool JudgeFactorDC { get; set; }
		bool JudgeFactorDmax { get; set; }
		bool JudgeFactorDt33 { get; set; }
		KikusuiKha3_TestImpedanceDefinitionEnum TestImpedanceDefinition { get; set; }
		void GetTestImpedance(ref double Ra, ref double Xa, ref double Rn, ref double Xn);
		void SetTestImpedance(double Ra, double Xa, double Rn, double Xn);
		void Initiate();
		void Abort();
		KikusuiKha3_JudgeResultEnum Judge();
	}

	// Per-channel readings (3 each) and totals: V, A, Hz, W, VA, var, PF, %; 9.9E+37 is an over-range reading.
	public struct REMOTE_MEASDATA_OTHER
	{
		public double[] dVoltAC, dVoltPk_P, dVoltPk_N, dCurrAC, dCurrPk_P, dCurrPk_N, dFreq;
		public double[] dPowReal, dPowApp, dPowReac, dPowPF, dTHC, dOPHC, dTHD, dRsce;
		public double dTotalVoltAC, dTotalCurrAC, dTotalPowReal, dTotalPowApp, dTotalPowReac, dTotalPowPF;
	}
}
