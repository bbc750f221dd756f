// Stands in for the analyser's IVI-COM driver (Kikusui.KikusuiKha3.Interop.KikusuiKha3Class): a simulated analyser that keeps
// every setting, measures a simulated load from them, runs tests (scaled to 3-8 s of wall time) and serves the result trace.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Ivi.Driver.Interop;
using Ivi.Visa.Interop;

namespace Kikusui.KikusuiKha3.Interop
{
	public partial class KikusuiKha3Class : IKikusuiKha3, IIviDriverIdentity, IIviDriverOperation
	{
		const int E_ID_QUERY_FAILED = unchecked((int)0x80040013), E_NOT_INITIALIZED = unchecked((int)0x80040014);
		internal static readonly string[] HaStandards = { "IEC 61000-3-2 Ed3.0", "IEC 61000-3-2 Ed2.2", "JIS 61000-3-2 2005", "IEC 61000-3-12 2004", "IEC 61000-3-2 Ed3.0A2", "JIS 61000-3-2 2011", "IEC 61000-3-12 2011" };
		internal static readonly string[] VfStandards = { "IEC 61000-3-3(Pst Auto)", "IEC 61000-3-3(ManualSw)", "IEC 61000-3-11 Ed1.0" };

		readonly Conf conf = new Conf();
		readonly Meas meas;
		readonly Src src = new Src();
		readonly H32 h32;
		readonly H312 h312;
		readonly V33 v33;
		readonly V311 v311;
		internal string haStandard = HaStandards[4], vfStandard = VfStandards[0];
		internal readonly string[] haComments = new string[10], vfComments = new string[10];
		IMessage session;
		SimInstrument inst;
		string model = "", firmware = "";

		public KikusuiKha3Class()
		{
			meas = new Meas(this);
			h32 = new H32(this);
			h312 = new H312(this);
			v33 = new V33(this);
			v311 = new V311(this);
		}

		/// <summary>
		/// Reset and OptionString are ignored in this stub, and *IDN? is sent even when IdQuery is
		/// false. An IVI-COM driver's Initialize resets the instrument when Reset is true, and
		/// reads settings such as Simulate or RangeCheck from OptionString.
		/// </summary>
		public void Initialize(string ResourceName, bool IdQuery, bool Reset, string OptionString)
		{
			IMessage s = new ResourceManagerClass().Open(ResourceName, AccessMode.NO_LOCK, 0, "");
			s.WriteString("*IDN?");
			string[] idn = s.ReadString(256).Trim().Split(',');
			if (IdQuery && (idn.Length < 4 || idn[1] != "KHA3000"))
			{
				s.Close();
				throw new COMException("The instrument at " + ResourceName + " is not supported by this driver.", E_ID_QUERY_FAILED);
			}
			session = s;
			inst = SimInstrument.Find(ResourceName);
			model = idn.Length > 1 ? idn[1] : "";
			firmware = idn.Length > 3 ? idn[3] : "";
		}

		public bool Initialized { get { return session != null; } }

		public void Close()
		{
			if (session != null)
				session.Close();
			session = null;
		}

		public IIviDriverIdentity Identity { get { return this; } }
		public IIviDriverOperation DriverOperation { get { return this; } }
		public IVisaSession VisaSession { get { return session; } }
		public IKikusuiKha3Configuration Configuration { get { return conf; } }
		public IKikusuiKha3Measurement Measurement { get { return meas; } }
		public IKikusuiKha3Source Source { get { return src; } }
		public IKikusuiKha3Harm32 Harm32 { get { return h32; } }
		public IKikusuiKha3Harm312 Harm312 { get { return h312; } }
		public IKikusuiKha3Vfl33 Vfl33 { get { return v33; } }
		public IKikusuiKha3Vfl311 Vfl311 { get { return v311; } }
		string IIviDriverIdentity.InstrumentModel
		{
			get
			{
				Check();
				return model;
			}
		}
		string IIviDriverIdentity.InstrumentFirmwareRevision
		{
			get
			{
				Check();
				return firmware;
			}
		}

		// Nothing is cached on this side, so there is nothing to invalidate.
		void IIviDriverOperation.InvalidateAllAttributes() { Check(); }

		void Check()
		{
			if (session == null)
				throw new COMException("The instrument driver has not been initialized.", E_NOT_INITIALIZED);
		}

		// Settings written to the analyser's own SCPI port (reference impedance) are read from the instrument.
		internal bool RimpOn(string sys) { return inst != null && inst[sys + ":RIMP:STAT"] == "ON"; }
		internal int RimpValue(string sys)
		{
			int v;
			return inst != null && int.TryParse(inst[sys + ":RIMP:VAL"], out v) ? v : 0;
		}

		internal bool Is312 { get { return haStandard.Contains("3-12"); } }
		internal int Phases { get { return conf.WiringMethod == KikusuiKha3_WiringMethodEnum.WIRING_1P2W ? 1 : conf.WiringMethod == KikusuiKha3_WiringMethodEnum.WIRING_1P3W ? 2 : 3; } }

		// The supply voltage and frequency: the analyser's own AC source when it is in use, else the nominal values of the function.
		internal void Supply(out double v, out double f)
		{
			if (src.Enabled)
			{
				v = src.OutputEnabled ? src.Voltage : 0;
				f = src.Frequency;
			}
			else if (conf.Function == KikusuiKha3_FunctionEnum.KikusuiKha3_FunctionEnum_Vf)
			{
				bool is311 = vfStandard == VfStandards[2];
				v = is311 ? v311.NominalVoltage : v33.NominalVoltage;
				f = is311 ? v311.NominalFrequency : v33.NominalFrequency;
			}
			else
			{
				v = Is312 ? h312.RatedVoltage : h32.NominalVoltage;
				f = Is312 ? h312.NominalFrequency : h32.NominalFrequency;
			}
		}

		// ---- test run: a test's wall time is its measuring time held to 3-8 s, so the 2 s monitor sees it start and end.
		enum Test { None = -1, Harm32, Harm312, Vfl33, Vfl311 }
		Test test = Test.None;
		bool running, waiting;
		int segDone;
		DateTime phaseEnd, started;
		KikusuiKha3_JudgeResultEnum judge = KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort;
		byte[] trace = new byte[0];

		bool Manual { get { return test == Test.Vfl33 && vfStandard == VfStandards[1]; } }

		int PhaseSeconds()
		{
			switch (test)
			{
				case Test.Harm32: return h32.MeasurementTime;
				case Test.Harm312: return h312.MeasurementTime;
				case Test.Vfl311: return v311.PstTime * v311.PstCount;
				default: return Manual ? v33.DTime : v33.PstTime * v33.PstCount;
			}
		}

		void Start(Test t)
		{
			Check();
			if (running)
				return;
			test = t;
			running = true;
			waiting = false;
			segDone = 0;
			started = DateTime.Now;
			trace = new byte[0];
			judge = KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort;
			NextPhase();
		}

		void NextPhase()
		{
			phaseEnd = DateTime.Now.AddSeconds(Math.Min(Math.Max(PhaseSeconds(), 3), 8));
		}

		void Update()
		{
			if (!running || waiting || DateTime.Now < phaseEnd)
				return;
			if (Manual)
			{
				segDone++;
				waiting = true;
			}
			else
				Finish();
		}

		void Trigger(bool retry)
		{
			Update();
			if (!waiting)
				return;
			waiting = false;
			if (retry)
				segDone--;
			else if (segDone >= v33.DCount)
			{
				Finish();
				return;
			}
			NextPhase();
		}

		void Abort(Test t)
		{
			Update();
			if (running && test == t)
			{
				running = waiting = false;
				judge = KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort;
			}
		}

		KikusuiKha3_JudgeResultEnum Judge(Test t)
		{
			Update();
			return test == t && !running ? judge : KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Abort;
		}

		void Finish()
		{
			running = waiting = false;
			trace = test == Test.Vfl33 || test == Test.Vfl311 ? FlickerTrace(out judge) : HarmonicTrace(out judge);
		}

		internal bool State(KikusuiKha3_StateEnum s)
		{
			Check();
			Update();
			double v, f;
			Supply(out v, out f);
			switch (s)
			{
				case KikusuiKha3_StateEnum.kkKha3StateTestOnPeriod: return running;
				case KikusuiKha3_StateEnum.kkKha3StateReattachmentPeriod:
				case KikusuiKha3_StateEnum.KikusuiKha3_State_Vfl33Measured: return running && waiting;
				case KikusuiKha3_StateEnum.KikusuiKha3_State_PLLUnlock: return v < 1 || f < 1;
				default: return false;
			}
		}

		// ---- live readings of the simulated load (see Load) on the wired phases; unwired phases read 0.
		internal void Read(ref REMOTE_MEASDATA_OTHER d)
		{
			Check();
			double v, f;
			Supply(out v, out f);
			d.dVoltAC = new double[3];
			d.dVoltPk_P = new double[3];
			d.dVoltPk_N = new double[3];
			d.dCurrAC = new double[3];
			d.dCurrPk_P = new double[3];
			d.dCurrPk_N = new double[3];
			d.dFreq = new double[3];
			d.dPowReal = new double[3];
			d.dPowApp = new double[3];
			d.dPowReac = new double[3];
			d.dPowPF = new double[3];
			d.dTHC = new double[3];
			d.dOPHC = new double[3];
			d.dTHD = new double[3];
			d.dRsce = new double[3];
			int n = Phases;
			for (int c = 0; c < n; c++)
			{
				Load l = new Load(v, f, 1);
				d.dVoltAC[c] = Over(l.V, conf.vAuto[c], conf.vRange[c]);
				d.dVoltPk_P[c] = l.VWave.Max();
				d.dVoltPk_N[c] = l.VWave.Min();
				d.dCurrAC[c] = Over(l.I, conf.iAuto[c], conf.iRange[c]);
				d.dCurrPk_P[c] = l.IWave.Max();
				d.dCurrPk_N[c] = l.IWave.Min();
				d.dFreq[c] = v < 1 ? 0 : f;
				d.dPowReal[c] = l.P;
				d.dPowApp[c] = l.S;
				d.dPowReac[c] = l.Q;
				d.dPowPF[c] = l.PF;
				d.dTHC[c] = l.THC;
				d.dOPHC[c] = l.POHC;
				d.dTHD[c] = l.THD;
				d.dRsce[c] = h312.JudgeRSCE;
			}
			d.dTotalVoltAC = d.dVoltAC.Take(n).Average();
			d.dTotalCurrAC = d.dCurrAC.Take(n).Average();
			d.dTotalPowReal = d.dPowReal.Sum();
			d.dTotalPowApp = d.dPowApp.Sum();
			d.dTotalPowReac = d.dPowReac.Sum();
			d.dTotalPowPF = d.dTotalPowApp > 0 ? d.dTotalPowReal / d.dTotalPowApp : 0;
		}

		static double Over(double x, bool auto, double range)
		{
			return !auto && x > range * 1.05 ? 9.9E+37 : x;
		}

		// ---- the sub-objects
		sealed class Conf : IKikusuiKha3Configuration, IKikusuiKha3ConfigurationIndependent
		{
			internal double[] vRange = { 300, 300, 300 }, iRange = { 20, 20, 20 };
			internal bool[] vAuto = { true, true, true }, iAuto = { true, true, true };
			double[] ptr = { 1, 1, 1 }, vcf = { 1, 1, 1 }, ctr = { 1, 1, 1 }, icf = { 1, 1, 1 }, ecsr = { 1, 1, 1 }, padj = { 0, 0, 0 };
			bool[] vScale = new bool[3], iScale = new bool[3];
			KikusuiKha3_InputTerminalEnum[] term = new KikusuiKha3_InputTerminalEnum[3];

			public KikusuiKha3_FunctionEnum Function { get; set; }
			public KikusuiKha3_WiringMethodEnum WiringMethod { get; set; }
			public KikusuiKha3_PllSourceEnum PllSource { get; set; }
			public bool Linkage { get; set; } = true;
			public double VoltageRange
			{
				get { return vRange[0]; }
				set { Set(vRange, value, value, value); }
			}
			public bool VoltageRangeAuto
			{
				get { return vAuto[0]; }
				set { Set(vAuto, value, value, value); }
			}
			public double CurrentRange
			{
				get { return iRange[0]; }
				set { Set(iRange, value, value, value); }
			}
			public bool CurrentRangeAuto
			{
				get { return iAuto[0]; }
				set { Set(iAuto, value, value, value); }
			}

			static void Set<T>(T[] a, T l1, T l2, T l3)
			{
				a[0] = l1;
				a[1] = l2;
				a[2] = l3;
			}
			static void Get<T>(T[] a, out T l1, out T l2, out T l3)
			{
				l1 = a[0];
				l2 = a[1];
				l3 = a[2];
			}

			public void GetVoltageRange(ref double L1, ref double L2, ref double L3) { Get(vRange, out L1, out L2, out L3); }
			public void SetVoltageRange(double L1, double L2, double L3) { Set(vRange, L1, L2, L3); }
			public void GetVoltageRangeAuto(ref bool L1, ref bool L2, ref bool L3) { Get(vAuto, out L1, out L2, out L3); }
			public void SetVoltageRangeAuto(bool L1, bool L2, bool L3) { Set(vAuto, L1, L2, L3); }
			public void GetCurrentRange(ref double L1, ref double L2, ref double L3) { Get(iRange, out L1, out L2, out L3); }
			public void SetCurrentRange(double L1, double L2, double L3) { Set(iRange, L1, L2, L3); }
			public void GetCurrentRangeAuto(ref bool L1, ref bool L2, ref bool L3) { Get(iAuto, out L1, out L2, out L3); }
			public void SetCurrentRangeAuto(bool L1, bool L2, bool L3) { Set(iAuto, L1, L2, L3); }
			// The full scale of each range as read after the scaling ratios.
			public void GetVoltageScalingRange(ref double L1, ref double L2, ref double L3) { Get(Enumerable.Range(0, 3).Select(c => vRange[c] * (vScale[c] ? ptr[c] * vcf[c] : 1)).ToArray(), out L1, out L2, out L3); }
			public void GetCurrentScalingRange(ref double L1, ref double L2, ref double L3) { Get(Enumerable.Range(0, 3).Select(c => iRange[c] * (iScale[c] ? ctr[c] * icf[c] : 1)).ToArray(), out L1, out L2, out L3); }
			public void GetCurrentTerminal(ref KikusuiKha3_InputTerminalEnum L1, ref KikusuiKha3_InputTerminalEnum L2, ref KikusuiKha3_InputTerminalEnum L3) { Get(term, out L1, out L2, out L3); }
			public void SetCurrentTerminal(KikusuiKha3_InputTerminalEnum L1, KikusuiKha3_InputTerminalEnum L2, KikusuiKha3_InputTerminalEnum L3) { Set(term, L1, L2, L3); }
			public void GetVoltageScalingEnabled(ref bool L1, ref bool L2, ref bool L3) { Get(vScale, out L1, out L2, out L3); }
			public void SetVoltageScalingEnabled(bool L1, bool L2, bool L3) { Set(vScale, L1, L2, L3); }
			public void GetCurrentScalingEnabled(ref bool L1, ref bool L2, ref bool L3) { Get(iScale, out L1, out L2, out L3); }
			public void SetCurrentScalingEnabled(bool L1, bool L2, bool L3) { Set(iScale, L1, L2, L3); }
			public void GetVoltageScalingPTR(out double L1, out double L2, out double L3) { Get(ptr, out L1, out L2, out L3); }
			public void SetVoltageScalingPTR(double L1, double L2, double L3) { Set(ptr, L1, L2, L3); }
			public void GetVoltageScalingCF(out double L1, out double L2, out double L3) { Get(vcf, out L1, out L2, out L3); }
			public void SetVoltageScalingCF(double L1, double L2, double L3) { Set(vcf, L1, L2, L3); }
			public void GetCurrentScalingCTR(out double L1, out double L2, out double L3) { Get(ctr, out L1, out L2, out L3); }
			public void SetCurrentScalingCTR(double L1, double L2, double L3) { Set(ctr, L1, L2, L3); }
			public void GetCurrentScalingCF(out double L1, out double L2, out double L3) { Get(icf, out L1, out L2, out L3); }
			public void SetCurrentScalingCF(double L1, double L2, double L3) { Set(icf, L1, L2, L3); }
			public void GetCurrentScalingECSR(out double L1, out double L2, out double L3) { Get(ecsr, out L1, out L2, out L3); }
			public void SetCurrentScalingECSR(double L1, double L2, double L3) { Set(ecsr, L1, L2, L3); }
			public void GetCurrentScalingPADJ(out double L1, out double L2, out double L3) { Get(padj, out L1, out L2, out L3); }
			public void SetCurrentScalingPADJ(double L1, double L2, double L3) { Set(padj, L1, L2, L3); }
		}

		sealed class Meas : IKikusuiKha3Measurement
		{
			readonly KikusuiKha3Class k;
			internal Meas(KikusuiKha3Class k) { this.k = k; }
			public bool QueryState(KikusuiKha3_StateEnum State) { return k.State(State); }
			public void ReadAllBinary(ref REMOTE_MEASDATA_OTHER Data) { k.Read(ref Data); }
			public int GetTraceSize()
			{
				k.Check();
				return k.trace.Length;
			}

			public Array TraceRawData(int MaxTime, int Offset, int Count)
			{
				k.Check();
				byte[] b = new byte[Math.Max(0, Math.Min(Count, k.trace.Length - Offset))];
				Buffer.BlockCopy(k.trace, Offset, b, 0, b.Length);
				return b;
			}

			public void ZeroCalibrate() { k.Check(); }
		}

		sealed class Src : IKikusuiKha3Source
		{
			public bool Enabled { get; set; }
			public bool OutputEnabled { get; set; }
			public double Voltage { get; set; } = 230;
			public double Frequency { get; set; } = 50;
			public int VoltageRange { get; set; } = 200;
			public int OnPhase { get; set; } = -1;
		}

		sealed class H32 : IKikusuiKha3Harm32
		{
			readonly KikusuiKha3Class k;
			internal H32(KikusuiKha3Class k) { this.k = k; }
			public string LimitationStandard
			{
				get { return k.haStandard; }
				set { k.haStandard = value; }
			}
			public string LimitationStandardAlias { get; set; } = "";
			public string MeasurementStandard { get; set; } = "IEC 61000-4-7 Ed2.0A1";
			public string MeasurementStandardAlias { get; set; } = "";
			public KikusuiKha3_ClassEnum Class { get; set; }
			public KikusuiKha3_LimitValueTable32Enum LimitValueTable { get; set; }
			public KikusuiKha3_TobsEnum ObservationPeriod { get; set; }
			public bool ConsiderOver600W { get; set; }
			public bool LinEnabled { get; set; }
			public int NominalVoltage { get; set; } = 230;
			public int NominalFrequency { get; set; } = 50;
			public int MeasurementTime { get; set; } = 150;
			public int Margin { get; set; } = 100;
			public KikusuiKha3_PowerDefinitionEnum PowerDefinition { get; set; }
			public double PowerLevel { get; set; } = 1000;
			public KikusuiKha3_FundamentalDefinitionEnum FundamentalDefinition { get; set; }
			public double PowerFactor { get; set; } = 1;
			public double FundamentalCurrent { get; set; } = 5;
			public void set_Comment(int Index, string Value) { k.haComments[Index] = Value; }
			public void Initiate() { k.Start(Test.Harm32); }
			public void Abort() { k.Abort(Test.Harm32); }
			public KikusuiKha3_JudgeResultEnum Judge() { return k.Judge(Test.Harm32); }
			public KikusuiKha3_JudgeResultEnum ACPwrJisConfirm()
			{
				k.Check();
				return k.AcPowerConfirm().head.bFinalJudge == 0 ? KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Pass : KikusuiKha3_JudgeResultEnum.KikusuiKha3_JudgeResult_Fail;
			}
		}

		sealed class H312 : IKikusuiKha3Harm312
		{
			readonly KikusuiKha3Class k;
			internal H312(KikusuiKha3Class k) { this.k = k; }
			public string LimitationStandard
			{
				get { return k.haStandard; }
				set { k.haStandard = value; }
			}
			public string LimitationStandardAlias { get; set; } = "";
			public string MeasurementStandard { get; set; } = "IEC 61000-4-7 Ed2.0A1";
			public string MeasurementStandardAlias { get; set; } = "";
			public int MeasurementTime { get; set; } = 150;
			public KikusuiKha3_EquipmentTypeEnum EquipmentType { get; set; }
			public int JudgeRSCE { get; set; } = 33;
			public int RatedVoltage { get; set; } = 230;
			public int NominalSystemVoltage { get; set; } = 400;
			public int Margin { get; set; } = 100;
			public int NominalFrequency { get; set; } = 50;
			public KikusuiKha3_FundamentalDefinitionEnum RatedDefinition { get; set; }
			public double RatedCurrent { get; set; } = 16;
			public KikusuiKha3_FundamentalDefinitionEnum FundamentalDefinition { get; set; }
			public double FundamentalCurrent { get; set; } = 16;
			public KikusuiKha3_LimitValueTable312Enum LimitValueTable { get; set; }
			public void Initiate() { k.Start(Test.Harm312); }
			public void Abort() { k.Abort(Test.Harm312); }
			public KikusuiKha3_JudgeResultEnum Judge() { return k.Judge(Test.Harm312); }
		}

		abstract class Vf
		{
			protected readonly KikusuiKha3Class k;
			protected Vf(KikusuiKha3Class k) { this.k = k; }
			public string LimitationStandard
			{
				get { return k.vfStandard; }
				set { k.vfStandard = value; }
			}
			public string LimitationStandardAlias { get; set; } = "";
			public string MeasurementStandardAlias { get; set; } = "";
			public int NominalVoltage { get; set; } = 230;
			public int NominalFrequency { get; set; } = 50;
			public int PstTime { get; set; } = 600;
			public int PstCount { get; set; } = 12;
			public int DMargin { get; set; } = 100;
			public int DmaxLimit { get; set; } = 4;
			public int FlickerMargin { get; set; } = 100;
			public bool JudgeFactorPst { get; set; } = true;
			public bool JudgeFactorPlt { get; set; } = true;
			public bool JudgeFactorDC { get; set; } = true;
			public bool JudgeFactorDmax { get; set; } = true;
			public bool JudgeFactorDt33 { get; set; } = true;
		}

		sealed class V33 : Vf, IKikusuiKha3Vfl33
		{
			internal V33(KikusuiKha3Class k) : base(k) { }
			public string MeasurementStandard { get; set; } = "IEC 61000-4-15 Ed2.0";
			public int DTime { get; set; } = 60;
			public int DCount { get; set; } = 24;
			public void set_Comment(int Index, string Value) { k.vfComments[Index] = Value; }
			public void Initiate() { k.Start(Test.Vfl33); }
			public void SendSoftwareTrigger(bool Retry) { k.Trigger(Retry); }
			public void Abort() { k.Abort(Test.Vfl33); }
			public KikusuiKha3_JudgeResultEnum Judge() { return k.Judge(Test.Vfl33); }
		}

		sealed class V311 : Vf, IKikusuiKha3Vfl311
		{
			internal double[] imp = { 0.24, 0.15, 0.16, 0.10 };
			internal V311(KikusuiKha3Class k) : base(k) { }
			public KikusuiKha3_TestImpedanceDefinitionEnum TestImpedanceDefinition { get; set; }
			public void GetTestImpedance(ref double Ra, ref double Xa, ref double Rn, ref double Xn)
			{
				Ra = imp[0];
				Xa = imp[1];
				Rn = imp[2];
				Xn = imp[3];
			}
			public void SetTestImpedance(double Ra, double Xa, double Rn, double Xn) { imp = new[] { Ra, Xa, Rn, Xn }; }
			public void Initiate() { k.Start(Test.Vfl311); }
			public void Abort() { k.Abort(Test.Vfl311); }
			public KikusuiKha3_JudgeResultEnum Judge() { return k.Judge(Test.Vfl311); }
		}
	}
}
