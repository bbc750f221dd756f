/*
 * Moves test settings between the form's controls and the static FormMain.kha object, and replays
 * a saved condition file into those controls. The impedance methods parse four combo texts as
 * doubles and send them to kha.Vfl311, or read the values back and show them with two decimals.
 * fixTestImpedance swaps out-of-range entries for the device's current values and writes only when
 * a value differs from the cached last* fields. getPcrVset refreshes two voltage combos, either
 * from a direct query or from FormMain.pcr. readHsFile first parses the file into haCond rows,
 * then walks them in file order, setting and clicking matching controls while bReadCond is true.
 */
using Kikusui.KikusuiKha3.Interop;
using KHADATACONV3Lib;
using System;
using System.IO;
using System.Windows.Forms;

namespace HarmoCapture3
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Does nothing while g_bGetKhaSetting is true. Otherwise it parses the four combos with
		/// getStrToDbl and sends them in the order ra, xa, rn, xn, the same order GetTestImpedance
		/// fills them.
		/// </summary>
		public void setTestImpedanceVf311_Spec()
		{
			if (this.g_bGetKhaSetting)
			{
				return;
			}
			double ra = getStrToDbl(this.cmbVf3_11_ImpSpecRa.Text);
			double xa = getStrToDbl(this.cmbVf3_11_ImpSpecXa.Text);
			double rn = getStrToDbl(this.cmbVf3_11_ImpSpecRn.Text);
			double xn = getStrToDbl(this.cmbVf3_11_ImpSpecXn.Text);
			FormMain.kha.Vfl311.SetTestImpedance(ra, xa, rn, xn);
		}

		/// <summary>
		/// Reads the four values by ref and writes each combo with two decimals, so 0.4 shows as
		/// "0.40". The locals start at 0.0, so any value the call leaves unset shows as "0.00".
		/// </summary>
		public void getTestImpedanceVf311_Spec()
		{
			double ra = 0.0;
			double xa = 0.0;
			double rn = 0.0;
			double xn = 0.0;
			FormMain.kha.Vfl311.GetTestImpedance(ref ra, ref xa, ref rn, ref xn);
			this.cmbVf3_11_ImpSpecRa.Text = string.Format("{0:0.00}", ra);
			this.cmbVf3_11_ImpSpecXa.Text = string.Format("{0:0.00}", xa);
			this.cmbVf3_11_ImpSpecRn.Text = string.Format("{0:0.00}", rn);
			this.cmbVf3_11_ImpSpecXn.Text = string.Format("{0:0.00}", xn);
		}

		/// <summary>
		/// Reconciles the four combo entries with the device and sends them only when they differ
		/// from the last values sent. g_bChgImpedance is cleared and g_nDoneTestCnt is reset to 0
		/// on every call, whether or not anything changed.
		/// </summary>
		public void fixTestImpedance()
		{
			// The cur* locals only catch the three outputs of each GetTestImpedance call that are
			// not wanted.
			double curRa = 0.0;
			double curXa = 0.0;
			double curRn = 0.0;
			double curXn = 0.0;
			double ra = getStrToDbl(this.cmbVf3_11_ImpSpecRa.Text);
			double xa = getStrToDbl(this.cmbVf3_11_ImpSpecXa.Text);
			double rn = getStrToDbl(this.cmbVf3_11_ImpSpecRn.Text);
			double xn = getStrToDbl(this.cmbVf3_11_ImpSpecXn.Text);
			// Bounds are inclusive, so 0.0 and 1.0 pass. For example, text "1.5" parses to 1.5 and
			// fails the check. This call then overwrites ra with the device's present value, and
			// the other three outputs land in the scratch locals.
			if (ra < 0.0 || ra > 1.0)
			{
				FormMain.kha.Vfl311.GetTestImpedance(ref ra, ref curXa, ref curRn, ref curXn);
			}
			if (xa < 0.0 || xa > 1.0)
			{
				FormMain.kha.Vfl311.GetTestImpedance(ref curRa, ref xa, ref curRn, ref curXn);
			}
			if (rn < 0.0 || rn > 1.0)
			{
				FormMain.kha.Vfl311.GetTestImpedance(ref curRa, ref curXa, ref rn, ref curXn);
			}
			if (xn < 0.0 || xn > 1.0)
			{
				FormMain.kha.Vfl311.GetTestImpedance(ref curRa, ref curXa, ref curRn, ref xn);
			}
			// The last* fields keep their values across calls. The comparison uses != on doubles,
			// so any difference at all counts as a change. On the first call the result depends on
			// whatever the fields already hold.
			bool changed = false;
			if (this.lastRa != ra)
			{
				this.lastRa = ra;
				changed = true;
			}
			if (this.lastXa != xa)
			{
				this.lastXa = xa;
				changed = true;
			}
			if (this.lastRn != rn)
			{
				this.lastRn = rn;
				changed = true;
			}
			if (this.lastXn != xn)
			{
				this.lastXn = xn;
				changed = true;
			}
			if (changed)
			{
				// The combo text is rewritten after sending, so an entry that was replaced now
				// shows the device value, rounded to two decimals.
				FormMain.kha.Vfl311.SetTestImpedance(ra, xa, rn, xn);
				this.cmbVf3_11_ImpSpecRa.Text = string.Format("{0:0.00}", ra);
				this.cmbVf3_11_ImpSpecXa.Text = string.Format("{0:0.00}", xa);
				this.cmbVf3_11_ImpSpecRn.Text = string.Format("{0:0.00}", rn);
				this.cmbVf3_11_ImpSpecXn.Text = string.Format("{0:0.00}", xn);
				// Runs after the formatted text is set, so the combos receive the "0.00"-style
				// strings.
				addTextToCombo(this.cmbVf3_11_ImpSpecRa);
				addTextToCombo(this.cmbVf3_11_ImpSpecXa);
				addTextToCombo(this.cmbVf3_11_ImpSpecRn);
				addTextToCombo(this.cmbVf3_11_ImpSpecXn);
			}
			this.g_bChgImpedance = false;
			FormMain.g_nDoneTestCnt = 0;
		}

		/// <summary>
		/// Runs only when bPcrDirect or bPcrViaKha3000 is true and lblSearchPcr is hidden.
		/// Otherwise both voltage combos are left untouched.
		/// </summary>
		public void getPcrVset()
		{
			double voltage = 0.0;
			if (this.bPcrDirect() || this.bPcrViaKha3000())
			{
				if (!this.lblSearchPcr.Visible)
				{
					if (this.bPcrDirect())
					{
						voltage = this.qPcrVolt();
					}
					// When both checks are true, this read runs second, so pcr.Voltage is the
					// value used.
					if (this.bPcrViaKha3000())
					{
						voltage = FormMain.pcr.Voltage;
					}
					// Skips the combo while it is focused or disabled, so text being typed is not
					// overwritten. It writes only when the combo is empty or its parsed value
					// differs, using one decimal, so 230.04 shows as "230.0".
					if (!this.cmbPcrVoltPhase.Focused && this.cmbPcrVoltPhase.Enabled && (string.IsNullOrEmpty(this.cmbPcrVoltPhase.Text) || getStrToDbl(this.cmbPcrVoltPhase.Text) != voltage))
					{
						this.cmbPcrVoltPhase.Text = voltage.ToString("f1");
					}
					if (!this.cmbPcrVoltLine.Focused && this.cmbPcrVoltLine.Enabled)
					{
						// On the direct path the line voltage comes from a separate qPcrLineVolt
						// query and replaces the phase value held in voltage.
						if (this.bPcrDirect())
						{
							voltage = this.qPcrLineVolt();
						}
						if (string.IsNullOrEmpty(this.cmbPcrVoltLine.Text) || getStrToDbl(this.cmbPcrVoltLine.Text) != voltage)
						{
							this.cmbPcrVoltLine.Text = voltage.ToString("f1");
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns false on success and true on failure. Parsing is finished before any control is
		/// touched. A parse failure returns before bReadCond is set, so no control changes.
		/// </summary>
		public bool readHsFile(string sFileName)
		{
			string line;
			// File.OpenText sits outside both try blocks. A missing or unreadable file therefore
			// throws to the caller instead of returning true.
			using (StreamReader streamReader = File.OpenText(sFileName))
			{
				try
				{
					int lineIndex = 0;
					// Each line is "item<TAB>value". A line with no tab gives IndexOf -1,
					// Substring throws, and the catch returns true. The rows are cleared first,
					// so no row of an earlier file is applied again.
					Array.Clear(this.haCond, 0, this.haCond.Length);
					while ((line = streamReader.ReadLine()) != null)
					{
						// A file with more lines than haCond holds throws on the index, and the
						// catch returns true.
						this.haCond[lineIndex].sLine = line;
						int tabPos = line.IndexOf('\t');
						this.haCond[lineIndex].sItem = line.Substring(0, tabPos);
						this.haCond[lineIndex].sData = line.Substring(tabPos + 1);
						// Both numeric forms are kept. Later items use nData as an array index and
						// dData for scaled decimal values.
						this.haCond[lineIndex].nData = getStrToInt(this.haCond[lineIndex].sData);
						this.haCond[lineIndex].dData = getStrToDbl(this.haCond[lineIndex].sData);
						lineIndex++;
					}
				}
				catch
				{
					return true;
				}
			}
			try
			{
				// bReadCond stays true for the whole replay, and the finally block clears it even
				// when an exception occurs.
				this.bReadCond = true;
				this.largeBtnHa.Checked = true;
				// stdNo always comes from row 1, the file's second line, whatever that row's item
				// name is. It selects the 2/5 and 3/6 blocks below. isStd312 is set only when the
				// "Limitation Std" row is reached.
				int stdNo = this.haCond[1].nData;
				int i;
				bool isStd312 = false;
				// Rows are handled in file order until the first row whose sItem is null, which is
				// the first row the clear left empty. Items checked against isStd312 see the value
				// set by an earlier "Limitation Std" row, or false if none has appeared yet.
				for (i = 0; this.haCond[i].sItem != null; i++)
				{
					if (this.haCond[i].sItem == "Limitation Std")
					{
						// Each case unchecks the six standard buttons other than the one with
						// index nData, for values 0 to 6. For any other value no case matches, and
						// that value is still used as the index below.
						switch (this.haCond[i].nData)
						{
						case 4:
							this.tbHaStandard[0].Checked = false;
							this.tbHaStandard[1].Checked = false;
							this.tbHaStandard[5].Checked = false;
							this.tbHaStandard[2].Checked = false;
							this.tbHaStandard[6].Checked = false;
							this.tbHaStandard[3].Checked = false;
							break;
						case 0:
							this.tbHaStandard[4].Checked = false;
							this.tbHaStandard[1].Checked = false;
							this.tbHaStandard[5].Checked = false;
							this.tbHaStandard[2].Checked = false;
							this.tbHaStandard[6].Checked = false;
							this.tbHaStandard[3].Checked = false;
							break;
						case 1:
							this.tbHaStandard[4].Checked = false;
							this.tbHaStandard[0].Checked = false;
							this.tbHaStandard[5].Checked = false;
							this.tbHaStandard[2].Checked = false;
							this.tbHaStandard[6].Checked = false;
							this.tbHaStandard[3].Checked = false;
							break;
						case 5:
							this.tbHaStandard[4].Checked = false;
							this.tbHaStandard[0].Checked = false;
							this.tbHaStandard[1].Checked = false;
							this.tbHaStandard[2].Checked = false;
							this.tbHaStandard[6].Checked = false;
							this.tbHaStandard[3].Checked = false;
							break;
						case 2:
							this.tbHaStandard[4].Checked = false;
							this.tbHaStandard[0].Checked = false;
							this.tbHaStandard[1].Checked = false;
							this.tbHaStandard[5].Checked = false;
							this.tbHaStandard[6].Checked = false;
							this.tbHaStandard[3].Checked = false;
							break;
						case 6:
							this.tbHaStandard[4].Checked = false;
							this.tbHaStandard[0].Checked = false;
							this.tbHaStandard[1].Checked = false;
							this.tbHaStandard[5].Checked = false;
							this.tbHaStandard[2].Checked = false;
							this.tbHaStandard[3].Checked = false;
							break;
						case 3:
							this.tbHaStandard[4].Checked = false;
							this.tbHaStandard[0].Checked = false;
							this.tbHaStandard[1].Checked = false;
							this.tbHaStandard[5].Checked = false;
							this.tbHaStandard[2].Checked = false;
							this.tbHaStandard[6].Checked = false;
							break;
						}
						// Setting Checked to false and then true forces a change even if the
						// button was already selected. PerformClick then runs its click handler.
						// For example, nData 3 clears buttons 0, 1, 2, 4, 5 and 6, selects 3, and
						// sets isStd312 to true.
						this.tbHaStandard[this.haCond[i].nData].Checked = false;
						this.tbHaStandard[this.haCond[i].nData].Checked = true;
						this.tbHaStandard[this.haCond[i].nData].PerformClick();
						isStd312 = (this.haCond[i].nData == 3 || this.haCond[i].nData == 6);
					}
					if (this.haCond[i].sItem == "Meas Technic")
					{
						// Uses the same force-and-click pattern, with nData as the button index.
						this.tbHaMeasTechnic[this.haCond[i].nData].Checked = false;
						this.tbHaMeasTechnic[this.haCond[i].nData].Checked = true;
						this.tbHaMeasTechnic[this.haCond[i].nData].PerformClick();
					}
					if (!isStd312)
					{
						if (this.haCond[i].sItem == "Class")
						{
							this.tbHaClass[this.haCond[i].nData].Checked = false;
							this.tbHaClass[this.haCond[i].nData].Checked = true;
							this.tbHaClass[this.haCond[i].nData].PerformClick();
						}
						if (this.haCond[i].sItem == "Nominal Voltage")
						{
							// A value of 230 selects button 0. Any other value selects button 1,
							// copies the raw text into cmbHa3_2_NomVolt, and calls its Leave
							// handler directly with null arguments to apply it.
							if (this.haCond[i].nData == 230)
							{
								this.tbHaNomVolt[0].Checked = false;
								this.tbHaNomVolt[0].Checked = true;
								this.tbHaNomVolt[0].PerformClick();
							}
							else
							{
								this.tbHaNomVolt[1].Checked = false;
								this.tbHaNomVolt[1].Checked = true;
								this.tbHaNomVolt[1].PerformClick();
								this.cmbHa3_2_NomVolt.Text = this.haCond[i].sData;
								this.cmbHa3_2_NomVolt_Leave(null, null);
							}
						}
					}
					if (this.haCond[i].sItem == "Nominal Frequency")
					{
						if (!isStd312)
						{
							this.tbHaNomFreq32[this.haCond[i].nData].Checked = false;
							this.tbHaNomFreq32[this.haCond[i].nData].Checked = true;
							this.tbHaNomFreq32[this.haCond[i].nData].PerformClick();
						}
						else
						{
							this.tbHaNomFreq312[this.haCond[i].nData].Checked = false;
							this.tbHaNomFreq312[this.haCond[i].nData].Checked = true;
							this.tbHaNomFreq312[this.haCond[i].nData].PerformClick();
						}
					}
					if (this.haCond[i].sItem == "Measurement Time")
					{
						// The value is stored in seconds, so 150 gives 2 minutes and 30 seconds.
						// Only the order of the two text writes depends on whether minutes is
						// zero. Both Leave handlers then run, minutes first.
						int minutes = this.haCond[i].nData / 60;
						int seconds = this.haCond[i].nData % 60;
						if (!isStd312)
						{
							if (minutes == 0)
							{
								this.cmbHa3_2_MeasTimeSec.Text = seconds.ToString();
								this.cmbHa3_2_MeasTimeMin.Text = minutes.ToString();
							}
							else
							{
								this.cmbHa3_2_MeasTimeMin.Text = minutes.ToString();
								this.cmbHa3_2_MeasTimeSec.Text = seconds.ToString();
							}
							this.cmbHa3_2_MeasTimeMin_Leave(null, null);
							this.cmbHa3_2_MeasTimeSec_Leave(null, null);
						}
						else
						{
							if (minutes == 0)
							{
								this.cmbHa3_12_MeasTimeSec.Text = seconds.ToString();
								this.cmbHa3_12_MeasTimeMin.Text = minutes.ToString();
							}
							else
							{
								this.cmbHa3_12_MeasTimeMin.Text = minutes.ToString();
								this.cmbHa3_12_MeasTimeSec.Text = seconds.ToString();
							}
							this.cmbHa3_12_MeasTimeMin_Leave(null, null);
							this.cmbHa3_12_MeasTimeSec_Leave(null, null);
						}
					}
					if (this.haCond[i].sItem == "Margin")
					{
						if (!isStd312)
						{
							// The raw file text goes into the combo, and the Leave handler applies
							// it.
							this.cmbHa3_2_Margin.Text = this.haCond[i].sData;
							this.cmbHa3_2_Margin_Leave(null, null);
						}
						else
						{
							this.cmbHa3_12_Margin.Text = this.haCond[i].sData;
							this.cmbHa3_12_Margin_Leave(null, null);
						}
					}
					if (!isStd312)
					{
						if (this.haCond[i].sItem == "Definition of Power")
						{
							this.tbHaDefPower[this.haCond[i].nData].Checked = false;
							this.tbHaDefPower[this.haCond[i].nData].Checked = true;
							this.tbHaDefPower[this.haCond[i].nData].PerformClick();
						}
						if (this.haCond[i].sItem == "Specified Power")
						{
							this.cmbHa3_2_SpecDefiPow.Text = this.haCond[i].sData;
							this.cmbHa3_2_DefiPowSpec_Leave(null, null);
						}
						if (this.haCond[i].sItem == "PF and Fund Current")
						{
							this.tbHaFundCurr[this.haCond[i].nData].Checked = false;
							this.tbHaFundCurr[this.haCond[i].nData].Checked = true;
							this.tbHaFundCurr[this.haCond[i].nData].PerformClick();
						}
						if (this.haCond[i].sItem == "Specified PF")
						{
							// The value is stored in hundredths, so 95 becomes "0.95".
							this.cmbHa3_2_SpecPf.Text = string.Format("{0:0.00}", this.haCond[i].dData / 100.0);
							this.cmbHa3_2_SpecPf_Leave(null, null);
						}
						if (this.haCond[i].sItem == "Specified Fund Curr")
						{
							// The value is stored in tenths, so 163 becomes "16.3".
							this.cmbHa3_2_SpecFund.Text = string.Format("{0:0.0}", this.haCond[i].dData / 10.0);
							this.cmbHa3_2_SpecFund_Leave(null, null);
						}
						if (this.haCond[i].sItem == "Limit Values 3-2")
						{
							this.tbHaLimitVal32[this.haCond[i].nData].Checked = false;
							this.tbHaLimitVal32[this.haCond[i].nData].Checked = true;
							this.tbHaLimitVal32[this.haCond[i].nData].PerformClick();
						}
					}
					// This block applies only when row 1 holds standard 2 or 5.
					if (stdNo == 2 || stdNo == 5)
					{
						if (this.haCond[i].sItem == "600W Air conditioner")
						{
							this.tbHa600WAirCon[this.haCond[i].nData].Checked = false;
							this.tbHa600WAirCon[this.haCond[i].nData].Checked = true;
							this.tbHa600WAirCon[this.haCond[i].nData].PerformClick();
						}
						// Both flags reset for every row, so only a "RefImpeControl" row can set
						// them.
						bool selectRemote = false;
						bool selectManual = false;
						if (this.haCond[i].sItem == "RefImpeControl")
						{
							// A radio is changed only when the file disagrees with g_bDioRemote.
							// If remote is active and the file says 0, manual is selected. If
							// remote is inactive and the file says 1, remote is selected. When
							// they already match, the radios are left alone. Cases 2 and 5 do the
							// same steps.
							if (this.g_bDioRemote && this.haCond[i].nData == 0)
							{
								selectManual = true;
							}
							else if (!this.g_bDioRemote && this.haCond[i].nData == 1)
							{
								selectRemote = true;
							}
							switch (stdNo)
							{
							case 2:
								if (selectRemote)
								{
									this.radioHaJis32RefImpeRemote.Checked = false;
									this.radioHaJis32RefImpeManual.Checked = false;
									this.radioHaJis32RefImpeRemote.Checked = true;
									this.radioHaJis32RefImpeRemote.PerformClick();
								}
								if (selectManual)
								{
									this.radioHaJis32RefImpeRemote.Checked = false;
									this.radioHaJis32RefImpeManual.Checked = false;
									this.radioHaJis32RefImpeManual.Checked = true;
									this.radioHaJis32RefImpeManual.PerformClick();
								}
								break;
							case 5:
								if (selectRemote)
								{
									this.radioHaJis32RefImpeRemote.Checked = false;
									this.radioHaJis32RefImpeManual.Checked = false;
									this.radioHaJis32RefImpeRemote.Checked = true;
									this.radioHaJis32RefImpeRemote.PerformClick();
								}
								if (selectManual)
								{
									this.radioHaJis32RefImpeRemote.Checked = false;
									this.radioHaJis32RefImpeManual.Checked = false;
									this.radioHaJis32RefImpeManual.Checked = true;
									this.radioHaJis32RefImpeManual.PerformClick();
								}
								break;
							}
						}
						// Clears all six value buttons, selects and clicks the one at nData, then
						// passes the same index to setHaRefImpeValtoArray.
						if (stdNo == 2 && this.haCond[i].sItem == "RefImpeValue")
						{
							this.tbHaJis32RefImpeVal[0].Checked = false;
							this.tbHaJis32RefImpeVal[1].Checked = false;
							this.tbHaJis32RefImpeVal[2].Checked = false;
							this.tbHaJis32RefImpeVal[3].Checked = false;
							this.tbHaJis32RefImpeVal[4].Checked = false;
							this.tbHaJis32RefImpeVal[5].Checked = false;
							this.tbHaJis32RefImpeVal[this.haCond[i].nData].Checked = true;
							this.tbHaJis32RefImpeVal[this.haCond[i].nData].PerformClick();
							this.setHaRefImpeValtoArray(this.haCond[i].nData);
						}
						if (stdNo == 5 && this.haCond[i].sItem == "RefImpeValue")
						{
							this.tbHaJis32RefImpeVal[0].Checked = false;
							this.tbHaJis32RefImpeVal[1].Checked = false;
							this.tbHaJis32RefImpeVal[2].Checked = false;
							this.tbHaJis32RefImpeVal[3].Checked = false;
							this.tbHaJis32RefImpeVal[4].Checked = false;
							this.tbHaJis32RefImpeVal[5].Checked = false;
							this.tbHaJis32RefImpeVal[this.haCond[i].nData].Checked = true;
							this.tbHaJis32RefImpeVal[this.haCond[i].nData].PerformClick();
							this.setHaRefImpeValtoArray(this.haCond[i].nData);
						}
					}
					if (isStd312)
					{
						if (this.haCond[i].sItem == "Equipment")
						{
							this.tbHaEquipment[this.haCond[i].nData].Checked = false;
							this.tbHaEquipment[this.haCond[i].nData].Checked = true;
							this.tbHaEquipment[this.haCond[i].nData].PerformClick();
						}
						// Both spellings of the item name are accepted.
						if (this.haCond[i].sItem == "Judgment Rsce" || this.haCond[i].sItem == "Judgement Rsce")
						{
							this.cmbHa3_12_JudgeRsce.Text = this.haCond[i].sData;
							this.cmbHa3_12_JudgeRsce_Leave(null, null);
						}
						if (this.haCond[i].sItem == "Rated Voltage-Ui")
						{
							this.cmbHa3_12_Ui.Text = this.haCond[i].sData;
							this.cmbHa3_12_Ui_Leave(null, null);
						}
						if (this.haCond[i].sItem == "Nominal Sys Volt")
						{
							this.cmbHa3_12_Unom.Text = this.haCond[i].sData;
							this.cmbHa3_12_Unom_Leave(null, null);
						}
						if (this.haCond[i].sItem == "Rated Current Select")
						{
							this.tbHaRatedCurrIequ[this.haCond[i].nData].Checked = false;
							this.tbHaRatedCurrIequ[this.haCond[i].nData].Checked = true;
							this.tbHaRatedCurrIequ[this.haCond[i].nData].PerformClick();
						}
						if (this.haCond[i].sItem == "Rated Current-Iequ")
						{
							// The value is stored in tenths, as with the other current values.
							this.cmbHa3_12_Iequ.Text = string.Format("{0:0.0}", this.haCond[i].dData / 10.0);
							this.cmbHa3_12_Iequ_Leave(null, null);
						}
						// Standards 3 and 6 use different item names, but drive the same
						// tbHaRefFundCurrI1 buttons and cmbHa3_12_I1 combo.
						if (stdNo == 3)
						{
							if (this.haCond[i].sItem == "Ref Fund Curr-I1")
							{
								this.tbHaRefFundCurrI1[this.haCond[i].nData].Checked = false;
								this.tbHaRefFundCurrI1[this.haCond[i].nData].Checked = true;
								this.tbHaRefFundCurrI1[this.haCond[i].nData].PerformClick();
							}
							if (this.haCond[i].sItem == "Ref Fund Curr Spec")
							{
								this.cmbHa3_12_I1.Text = string.Format("{0:0.0}", this.haCond[i].dData / 10.0);
								this.cmbHa3_12_I1_Leave(null, null);
							}
							if (this.haCond[i].sItem == "Limit Value 3-12")
							{
								this.tbHaLimitVal312[this.haCond[i].nData].Checked = false;
								this.tbHaLimitVal312[this.haCond[i].nData].Checked = true;
								this.tbHaLimitVal312[this.haCond[i].nData].PerformClick();
							}
						}
						if (stdNo == 6)
						{
							if (this.haCond[i].sItem == "Ref Curr Select")
							{
								this.tbHaRefFundCurrI1[this.haCond[i].nData].Checked = false;
								this.tbHaRefFundCurrI1[this.haCond[i].nData].Checked = true;
								this.tbHaRefFundCurrI1[this.haCond[i].nData].PerformClick();
							}
							if (this.haCond[i].sItem == "Ref Curr-Iref")
							{
								this.cmbHa3_12_I1.Text = string.Format("{0:0.0}", this.haCond[i].dData / 10.0);
								this.cmbHa3_12_I1_Leave(null, null);
							}
							if (this.haCond[i].sItem == "Limit Value 3-12")
							{
								this.tbHaLimitVal312[this.haCond[i].nData].Checked = false;
								this.tbHaLimitVal312[this.haCond[i].nData].Checked = true;
								this.tbHaLimitVal312[this.haCond[i].nData].PerformClick();
							}
						}
					}
					if (this.haCond[i].sItem == "Voltage Range L1")
					{
						// The channel-link setting is row 43, the 44th line of the file. It is
						// applied before the L1 ranges so that the "all" combo matches L1.
						this.tglMenuChLink(this.haCond[43].nData);
						this.menuTest_ChLink_CheckedChanged(null, null);
						// The channel-link state is applied before the range text. nData indexes
						// sVoltageRange for the displayed text, and the "all" combo takes the same
						// text as L1.
						this.cmbVoltRangeL1.Text = this.sVoltageRange[this.haCond[i].nData];
						this.cmbVoltRangeAll.Text = this.sVoltageRange[this.haCond[i].nData];
					}
					if (this.haCond[i].sItem == "Voltage Range L2")
					{
						this.cmbVoltRangeL2.Text = this.sVoltageRange[this.haCond[i].nData];
					}
					if (this.haCond[i].sItem == "Voltage Range L3")
					{
						this.cmbVoltRangeL3.Text = this.sVoltageRange[this.haCond[i].nData];
					}
					if (this.haCond[i].sItem == "Current Range L1")
					{
						// The value is an index into sCurrentRange. As with voltage, the "all"
						// combo copies L1.
						this.cmbCurrRangeL1.Text = this.sCurrentRange[this.haCond[i].nData];
						this.cmbCurrRangeAll.Text = this.sCurrentRange[this.haCond[i].nData];
					}
					if (this.haCond[i].sItem == "Current Range L2")
					{
						this.cmbCurrRangeL2.Text = this.sCurrentRange[this.haCond[i].nData];
					}
					if (this.haCond[i].sItem == "Current Range L3")
					{
						this.cmbCurrRangeL3.Text = this.sCurrentRange[this.haCond[i].nData];
					}
					if (this.haCond[i].sItem == "Wiring Method")
					{
						// Sets the wiring menu from nData, then runs chgWiringMethod and
						// setPcrWiringDisp in that order to apply it.
						this.tglMenuWiring(this.haCond[i].nData);
						this.chgWiringMethod();
						this.setPcrWiringDisp();
					}
					if (this.haCond[i].sItem == "PLL Source")
					{
						this.tglMenuPllSource(this.haCond[i].nData);
					}
				}
			}
			catch
			{
				// Any exception during replay returns true, such as an nData outside a control
				// array. Controls set by earlier rows keep their new state.
				return true;
			}
			finally
			{
				this.bReadCond = false;
			}
			return false;
		}
	}
}
