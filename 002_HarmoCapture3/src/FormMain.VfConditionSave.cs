/*
 * Saves the voltage-fluctuation test conditions to a text file and saves raw measurement traces to
 * a result file. It also keeps the main form's menus, tabs and combos in step with each other.
 * saveVsFile reads the selected standard and that page's controls, turns them into integers
 * through radioToInt, radioComboToInt, ComboToIntMag, chkToInt and menuChkToInt, and writes one
 * tab-separated key and value per line. Wiring changes flow from tglMenuWiring into tabChanged,
 * and chgWiringMethod resets the completed-test count that saveResult checks before it will save.
 * The remaining helpers time the test, format measured values with unit prefixes, and parse or
 * format numbers from text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Kikusui.KikusuiKha3.Interop;
using System.Threading;
using System.IO;


namespace HarmoCapture3
{
	public partial class FormMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Writes the condition file as lines of key, tab and value, creating or truncating
        /// sFileName. Returns false once every line is written and true when any step throws, such
        /// as int.Parse on a non-numeric time or voltage combo; both paths close the writer and the
        /// stream. Keys with no control behind them are written as fixed values.
        /// </summary>
        public bool saveVsFile(String sFileName)
        {
            int measNum_d;
            bool bVf3_11;
            int reStand;
            int measTechVal;

            // A standard index above 1 picks the 3-11 page controls for dmax, judge factors, test
            // impedance and reference impedance; indexes 0 and 1 use the 3-3 page.
            bVf3_11 = radioToInt(tbVfStandard) > 1;
            reStand = radioToInt(tbVfStandard);
            measTechVal = 0;

            // If neither technique radio is checked, the value stays 0.
            if (radioVfMeasTechEd11.Checked) measTechVal = 0;
            if (radioVfMeasTechEd20.Checked) measTechVal = 1;

            FileStream fs = new FileStream( sFileName, FileMode.Create );
            StreamWriter sw = new StreamWriter( fs );
            try
            {
                statusProgress.Value = 10;

                sw.WriteLine( "File Version\t{0:0.00}",	3.11 );
                sw.WriteLine( "Limitation Std\t{0}", reStand );
                sw.WriteLine("Meas Technic\t{0}", measTechVal);

                // Each case writes the same six keys, with the part the user does not set written
                // as fixed values. Times are whole seconds built from the minute and second
                // combos: 10 min 30 s gives 630. An index that matches no case, such as -1 when no
                // standard radio is checked, skips these keys entirely.
                switch (reStand)
                {
                    case (int)vfStd.IEC33Auto:
                        // radioComboToInt gives 230 when the first voltage radio is checked;
                        // otherwise it parses the combo text.
                        sw.WriteLine("Nominal Voltage\t{0}", radioComboToInt(tbVfNomVolt33, 230, cmbVf3_3_NomVolt));
                        sw.WriteLine( "Nominal Frequency\t{0}", radioToInt( tbVfNomFreq33 ) );

                        measNum_d = int.Parse(cmbVf3_3_PstMeasTimeMin.Text) * 60 + int.Parse(cmbVf3_3_PstMeasTimeSec.Text);
                        sw.WriteLine("Pst Meas Time\t{0}", measNum_d);
                        sw.WriteLine("Pst Meas Count\t{0}", cmbVf3_3_PstMeasCnt.Text);

                        sw.WriteLine("d Meas Time\t{0}", 60);
                        sw.WriteLine("d Meas Count\t{0}", 24);
                        break;
                    case (int)vfStd.IEC33Manu:
                        sw.WriteLine("Nominal Voltage\t{0}", radioComboToInt(tbVfNomVolt33, 230, cmbVf3_3_NomVolt));
                        sw.WriteLine("Nominal Frequency\t{0}", radioToInt(tbVfNomFreq33));

                        sw.WriteLine("Pst Meas Time\t{0}", 600);
                        sw.WriteLine("Pst Meas Count\t{0}", 12);

                        measNum_d = int.Parse(cmbVf3_3_dMeasTimeMin.Text) * 60 + int.Parse(cmbVf3_3_dMeasTimeSec.Text);
                        sw.WriteLine("d Meas Time\t{0}", measNum_d);
                        sw.WriteLine("d Meas Count\t{0}", cmbVf3_3_dMeasCnt.Text);
                        break;
                    case (int)vfStd.IEC311Ed10:
                        sw.WriteLine("Nominal Voltage\t{0}", radioComboToInt(tbVfNomVolt311, 230, cmbVf3_11_NomVolt));
                        sw.WriteLine( "Nominal Frequency\t{0}", radioToInt( tbVfNomFreq311 ) );
                        measNum_d = int.Parse(cmbVf3_11_MeasTimeMin.Text) * 60 + int.Parse(cmbVf3_11_MeasTimeSec.Text);
                        sw.WriteLine("Pst Meas Time\t{0}", measNum_d);
                        sw.WriteLine("Pst Meas Count\t{0}", cmbVf3_11_MeasCnt.Text);

                        sw.WriteLine("d Meas Time\t{0}", 60);
                        sw.WriteLine("d Meas Count\t{0}", 24);
                        break;
                }

                if (!bVf3_11)
                {
                    sw.WriteLine("dmax Limit Value\t{0}", radioToInt(tbVfDmaxLim33));
                }
                else
                {
                    sw.WriteLine("dmax Limit Value\t{0}", radioToInt(tbVfDmaxLim311));
                }

                // Manual 3-3 writes a fixed flicker margin of 100, and only its d margin comes
                // from a combo.
                switch (reStand)
                {
                    case (int)vfStd.IEC33Manu:
                        sw.WriteLine("Flicker Margin\t{0}", 100);
                        sw.WriteLine("d Margin\t{0}", cmbVf3_3_dMargin.Text);
                        break;
                    case (int)vfStd.IEC33Auto:
                        sw.WriteLine("Flicker Margin\t{0}", cmbVf3_3_FlMargin.Text);
                        sw.WriteLine("d Margin\t{0}", cmbVf3_3_dMargin.Text);
                        break;
                    case (int)vfStd.IEC311Ed10:
                        sw.WriteLine("Flicker Margin\t{0}", cmbVf3_11_FlickerMargin.Text);
                        sw.WriteLine("d Margin\t{0}", cmbVf3_11_dMargin.Text);
                        break;
                }

                // These keys have no control on the form and are written as 0.
                sw.WriteLine( "Memo\t{0}", 0 );
                sw.WriteLine( "Model Name\t{0}", 0 );
                sw.WriteLine( "Type\t{0}", 0 );
                sw.WriteLine( "Serial No.\t{0}", 0 );
                if (!bVf3_11)
                {
                    sw.WriteLine("Judge Factor Pst\t{0}", chkToInt(chkVf3_3_JudMatPst));
                    sw.WriteLine("Judge Factor Plt\t{0}", chkToInt(chkVf3_3_JudMatPlt));
                    sw.WriteLine("Judge Factor dc\t{0}", chkToInt(chkVf3_3_JudMatDc));
                    sw.WriteLine("Judge Factor dmax\t{0}", chkToInt(chkVf3_3_JudMatDmax));
                    sw.WriteLine("Judge Factor dt\t{0}", chkToInt(chkVf3_3_JudMatDt));
                }
                else
                {
                    sw.WriteLine("Judge Factor Pst\t{0}", chkToInt(chkVf3_11_JudMatPst));
                    sw.WriteLine("Judge Factor Plt\t{0}", chkToInt(chkVf3_11_JudMatPlt));
                    sw.WriteLine("Judge Factor dc\t{0}", chkToInt(chkVf3_11_JudMatDc));
                    sw.WriteLine("Judge Factor dmax\t{0}", chkToInt(chkVf3_11_JudMatDmax));
                    sw.WriteLine("Judge Factor dt\t{0}", chkToInt(chkVf3_11_JudMatDt));
                }

                sw.WriteLine( "Extended Steady St\t{0}", 1 );
                // The 3-3 standards write fixed test impedance values, while 3-11 reads them from
                // its page.
                if (!bVf3_11)
                {
                    sw.WriteLine("Z test\t{0}", 3);
                    sw.WriteLine("Ra test\t{0}", 24);
                    sw.WriteLine("Xa test\t{0}", 15);
                    sw.WriteLine("Rn test\t{0}", 16);
                    sw.WriteLine("Xn test\t{0}", 10);
                }
                else
                {
                    getTestImpedanceVf311_Spec();
                    sw.WriteLine("Z test\t{0}", radioToInt(tbVfZtest));
                    // Combo text is scaled by 100 and rounded, e.g. "0.24" gives 24; an empty
                    // combo gives 0.
                    sw.WriteLine("Ra test\t{0}", ComboToIntMag(cmbVf3_11_ImpSpecRa, 100));
                    sw.WriteLine("Xa test\t{0}", ComboToIntMag(cmbVf3_11_ImpSpecXa, 100));
                    sw.WriteLine("Rn test\t{0}", ComboToIntMag(cmbVf3_11_ImpSpecRn, 100));
                    sw.WriteLine("Xn test\t{0}", ComboToIntMag(cmbVf3_11_ImpSpecXn, 100));
                }

                // Ranges are saved as combo indexes, so a combo with no selection writes -1.
                sw.WriteLine( "Voltage Range L1\t{0}", cmbVoltRangeL1.SelectedIndex );
                sw.WriteLine( "Voltage Range L2\t{0}", cmbVoltRangeL2.SelectedIndex );
                sw.WriteLine( "Voltage Range L3\t{0}", cmbVoltRangeL3.SelectedIndex );
                sw.WriteLine( "Current Range L1\t{0}", cmbCurrRangeL1.SelectedIndex );
                sw.WriteLine( "Current Range L2\t{0}", cmbCurrRangeL2.SelectedIndex );
                sw.WriteLine( "Current Range L3\t{0}", cmbCurrRangeL3.SelectedIndex );
                sw.WriteLine("Curr Input Terminal L1\t{0}", radioToInt(tbCurrInputTermL1));
                sw.WriteLine("Curr Input Terminal L2\t{0}", radioToInt(tbCurrInputTermL2));
                sw.WriteLine("Curr Input Terminal L3\t{0}", radioToInt(tbCurrInputTermL3));
                sw.WriteLine("Scaling L1\t{0}", 0);
                sw.WriteLine("Scaling L2\t{0}", 0);
                sw.WriteLine("Scaling L3\t{0}", 0);
                // Each menu group gives the index of its first checked entry, or -1 if none is
                // checked.
                sw.WriteLine("Wiring Method\t{0}", menuChkToInt(tbMenuTest_Wiring));
                sw.WriteLine("PLL Source\t{0}", menuChkToInt(tbMenuTest_PllSource));
                sw.WriteLine("Channel Linkage\t{0}", menuChkToInt(tbMenuTest_ChLink));

                sw.WriteLine( "Company\t{0}", 0 );
                sw.WriteLine( "Test Engineer\t{0}", 0 );
                sw.WriteLine( "Operating Mode\t{0}", 0 );
                sw.WriteLine( "Climatic Condition\t{0}", 0 );
                sw.WriteLine( "Supply Source\t{0}", 0 );
                sw.WriteLine( "Reference Impedance\t{0}", 0 );
                sw.WriteLine( "Limit Std Def\t{0}", 0 );
                sw.WriteLine( "Limit Std Name\t{0}", 0 );
                sw.WriteLine( "Meas Std Def\t{0}", 0 );
                sw.WriteLine( "Meas Std Name\t{0}", 0 );

                // Scaling check boxes are written as 1 when checked and 0 otherwise.
                sw.WriteLine("Volt Scaling L1\t{0}", chkToInt(Scaling.chkVoltScalingL1));
                sw.WriteLine("Volt Scaling L2\t{0}", chkToInt(Scaling.chkVoltScalingL2));
                sw.WriteLine("Volt Scaling L3\t{0}", chkToInt(Scaling.chkVoltScalingL3));
                // Ratios are scaled by 1000 and correction factors by 100 before rounding to
                // int.
                sw.WriteLine("Pt Ratio L1\t{0}", ComboToIntMag(Scaling.comboPtRatioL1, 1000));
                sw.WriteLine("Pt Ratio L2\t{0}", ComboToIntMag(Scaling.comboPtRatioL2, 1000));
                sw.WriteLine("Pt Ratio L3\t{0}", ComboToIntMag(Scaling.comboPtRatioL3, 1000));
                sw.WriteLine("Volt Cf L1\t{0}", ComboToIntMag(Scaling.comboVoltCfL1, 100));
                sw.WriteLine("Volt Cf L2\t{0}", ComboToIntMag(Scaling.comboVoltCfL2, 100));
                sw.WriteLine("Volt Cf L3\t{0}", ComboToIntMag(Scaling.comboVoltCfL3, 100));

                sw.WriteLine("Curr Scaling L1\t{0}", chkToInt(Scaling.chkCurrScalingL1));
                sw.WriteLine("Curr Scaling L2\t{0}", chkToInt(Scaling.chkCurrScalingL2));
                sw.WriteLine("Curr Scaling L3\t{0}", chkToInt(Scaling.chkCurrScalingL3));
                // A ratio combo reading 2.5 is saved as 2500.
                sw.WriteLine("Ext Cs Ratio L1\t{0}", ComboToIntMag(Scaling.comboExtCsRatioL1, 1000));
                sw.WriteLine("Ext Cs Ratio L2\t{0}", ComboToIntMag(Scaling.comboExtCsRatioL2, 1000));
                sw.WriteLine("Ext Cs Ratio L3\t{0}", ComboToIntMag(Scaling.comboExtCsRatioL3, 1000));
                sw.WriteLine("Ct Ratio L1\t{0}", ComboToIntMag(Scaling.comboCtRatioL1, 1000));
                sw.WriteLine("Ct Ratio L2\t{0}", ComboToIntMag(Scaling.comboCtRatioL2, 1000));
                sw.WriteLine("Ct Ratio L3\t{0}", ComboToIntMag(Scaling.comboCtRatioL3, 1000));
                sw.WriteLine("Curr Cf L1\t{0}", ComboToIntMag(Scaling.comboCurrCfL1, 100));
                sw.WriteLine("Curr Cf L2\t{0}", ComboToIntMag(Scaling.comboCurrCfL2, 100));
                sw.WriteLine("Curr Cf L3\t{0}", ComboToIntMag(Scaling.comboCurrCfL3, 100));

                sw.WriteLine("Curr Input Terminal L1\t{0}", radioToInt(tbCurrInputTermL1));
                sw.WriteLine("Curr Input Terminal L2\t{0}", radioToInt(tbCurrInputTermL2));
                sw.WriteLine("Curr Input Terminal L3\t{0}", radioToInt(tbCurrInputTermL3));

                // A phase adjust of 0.35 is saved as 35.
                sw.WriteLine("V/I Phase ADJ L1\t{0}", ComboToIntMag(Scaling.comboViPhaseAdjL1, 100));
                sw.WriteLine("V/I Phase ADJ L3\t{0}", ComboToIntMag(Scaling.comboViPhaseAdjL3, 100));

                sw.WriteLine("AC Power Source Model\t{0}", 0);
                sw.WriteLine( "Idn Response\t{0}", 0 );
                sw.WriteLine( "Phase Type\t{0}", 0 );
                sw.WriteLine( "Voltage Setting\t{0}", 0 );
                sw.WriteLine( "Freq Setting\t{0}", 0 );
                sw.WriteLine( "Volt Hi Range\t{0}", 0 );
                sw.WriteLine( "On Phase\t{0}", 0 );
                sw.WriteLine( "Phase Angle\t{0}", 0 );
                sw.WriteLine( "Impedance Setting\t{0}", 0 );
                sw.WriteLine( "Number of LIN\t{0}", 0 );
                sw.WriteLine( "LIN control\t{0}", 0 );
                // The reference impedance device name and remote flag come from form state rather
                // than from a page control.
                sw.WriteLine( "RefImpeDevName\t{0}", g_DioDevName);
                sw.WriteLine( "RefImpeControl\t{0}", boolToInt(g_bDioRemote));
                if (!bVf3_11)
                { 
                    sw.WriteLine( "RefImpeValue\t{0}", radioToInt( tbVf33RefImpeVal ) );
                }
                else
                {
                    sw.WriteLine( "RefImpeValue\t{0}", radioToInt( tbVf311RefImpeVal ) );
                }
                // Progress reaches 100 only when every line was written.
                statusProgress.Value = 100;
            }
            catch
            {
                sw.Close();
                fs.Close();
                return true;
            }
            sw.Close();
            fs.Close();
            return false;
        }

        /// <summary>
        /// Stores the wiring index, checks only that entry of the four and unchecks the rest. It
        /// then reruns tabChanged so the 3-11 impedance spec radios follow the new wiring. A num
        /// outside 0 to 3 leaves all four entries unchecked.
        /// </summary>
        public void tglMenuWiring( int num )
		{
			wiringMethod = num;

			for ( int i = 0 ; i < 4 ; i++ ) {
				if ( i == num )
					tbMenuTest_Wiring[i].Checked = true;
				else
					tbMenuTest_Wiring[i].Checked = false;
			}

			tabChanged();
		}
		
		/// <summary>
		/// Applies the checked wiring entry. The indicator label and tooltip come from the first
		/// checked entry, and channel linkage is re-evaluated before the wiring check. 3P3W enables
		/// the line-voltage controls and every other wiring enables the phase-voltage ones.
		/// getChLink and getPcrVset then run.
		/// </summary>
		private void chgWiringMethod()
		{
			for ( int i = 0 ; i < 4; i++ ) {
				if ( tbMenuTest_Wiring[i].Checked ) {
					labelIndiWiringMethod.Text = sWiringMet[i];
					setToolTip_RefImpe(i);
					break;
				}
			}

			menuTest_ChLink_CheckedChanged( null, null );

			if ( menuTest_WiringMethod_3P3W.Checked ) {
				conf.WiringMethod = KikusuiKha3_WiringMethodEnum.WIRING_3P3W;
				lblPcrVoltPhase.Enabled = false;
				cmbPcrVoltPhase.Enabled = false;
				lblPcrVoltPhaseUnit.Enabled = false;
				lblPcrVoltLine.Enabled = true;
				cmbPcrVoltLine.Enabled = true;
				lblPcrVoltLineUnit.Enabled = true;
			}
			else {
				// If none of 1P2W, 1P3W or 3P4W is checked, conf.WiringMethod keeps its previous
				// value.
				if ( menuTest_WiringMethod_1P2W.Checked )
					conf.WiringMethod = KikusuiKha3_WiringMethodEnum.WIRING_1P2W;
				else if ( menuTest_WiringMethod_1P3W.Checked )
					conf.WiringMethod = KikusuiKha3_WiringMethodEnum.WIRING_1P3W;
				else if ( menuTest_WiringMethod_3P4W.Checked )
					conf.WiringMethod = KikusuiKha3_WiringMethodEnum.WIRING_3P4W;
				lblPcrVoltPhase.Enabled = true;
				cmbPcrVoltPhase.Enabled = true;
				lblPcrVoltPhaseUnit.Enabled = true;
				lblPcrVoltLine.Enabled = false;
				cmbPcrVoltLine.Enabled = false;
				lblPcrVoltLineUnit.Enabled = false;			
			}

			getChLink();
			getPcrVset();

			// With the count at 0, saveResult refuses to save until a new test completes.
			g_nDoneTestCnt = 0;
		}
		
		/// <summary>
		/// Checks entry num of the seven and unchecks the rest; menuChkToInt reads this index back
		/// when the condition file is saved.
		/// </summary>
		public void tglMenuPllSource( int num )
		{
			for ( int i = 0 ; i < 7; i++ ) {
				if ( i == num )
					tbMenuTest_PllSource[i].Checked = true;
				else
					tbMenuTest_PllSource[i].Checked = false;
			}
		}

		/// <summary>
		/// Same scheme as the PLL source menu, over two entries.
		/// </summary>
		public void tglMenuChLink( int num )
		{
			for ( int i = 0 ; i < 2 ; i++ ) {
				if ( i == num )
					tbMenuTest_ChLink[i].Checked = true;
				else
					tbMenuTest_ChLink[i].Checked = false;
			}
		}
	
		/// <summary>
		/// Returns whole seconds, from two modes. With bWaiting set, it stores DTime scaled by 1000
		/// to milliseconds and marks the start tick. Otherwise it stores the milliseconds elapsed
		/// since that start, less g_nWaitTestTime. Both results go into g_nRemainTime before
		/// conversion.
		/// </summary>
		public int getElapse( bool bWaiting )
		{
			int iRemainTime = System.Environment.TickCount;

			if ( bWaiting ) {
				g_nRemainTime = (int)(kha.Vfl33.DTime * 1000);
				g_nWaitTestTime = 0;
				g_nStartTime =  iRemainTime;
			}
			else {
				// For HA under this 3-2 edition with class C and W judge, elapsed time is reported
				// as 0.
				if (largeBtnHa.Checked && radioHaStd_Iec61000_3_2_Ed30A2.Checked
					&& radioHa3_2_ClassC.Checked &&radioHa3_2_LimitWJudge.Checked)
				{ 
					g_nRemainTime = 0;
				}
				else
				{
					// Start 10000, now 25500, wait 2000 gives 13500 ms.
					g_nRemainTime = iRemainTime - g_nStartTime - g_nWaitTestTime;
				}
			}
			
			iRemainTime = g_nRemainTime;

   			// Integer division drops the fraction, so 13500 ms becomes 13.
   			iRemainTime /= 1000;
			return iRemainTime;
		}

		public int getRemain( int elapse )
		{
			// Clamped at zero: Maximum 150 with elapse 160 returns 0.
			int iRemainTime = progressTest.Maximum - elapse;
			if ( iRemainTime < 0 )
				iRemainTime = 0;

			return iRemainTime;
		}

		// 試験結果保存
		public void saveResult()
		{
			// bHarmo selects which path and name fields receive the chosen file.
			bool bHarmo = true;
			int size, readsize;
			int sizeperread;
			byte[] data;

			// 試験結果データ未完
			if ( g_nDoneTestCnt < 1 ) {
				MessageBox.Show( MsgText.WARN_NO_RESULT_INFO + "     ", MsgText.APP_NAME,
					MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return ;
			}


			// トレース・データのサイズ取得
			size = kha.Measurement.GetTraceSize();
			// The whole trace is buffered before the file is opened, so an abort leaves the target
			// file untouched.
			data = new byte[size];
			readsize = 0;
			getRegistryFilePath();

			// ファイル保存 ダイアログ
			if ( largeBtnHa.Checked ) {
				bHarmo = true;
				saveFileDialogResult.Filter = "HA Result File (*.hr3)|*.hr3";
				saveFileDialogResult.FileName = "";
				saveFileDialogResult.InitialDirectory = g_sPathHaResult;
			}
			else if ( largeBtnVf.Checked ) {
				bHarmo = false;
				saveFileDialogResult.Filter = "Vf Result File (*.vr3)|*.vr3";
				saveFileDialogResult.FileName = "";
				saveFileDialogResult.InitialDirectory = g_sPathVfResult;
			}
			else
				return;

			DialogResult ret = saveFileDialogResult.ShowDialog();

			if ( ret == DialogResult.OK ) {
				string path;
				FormSaveResult formsaveresult = new FormSaveResult( this, kha );
				sizeperread = formsaveresult.m_nSizePerRead;
				try {
					formsaveresult.Show();
					formsaveresult.m_bAbort = false;
					path = saveFileDialogResult.FileName;
					if ( bHarmo ) {
						// Folder and name are stored and passed to setRegistryFilePath before the
						// trace is read, so they are kept even if reading fails or is aborted.
						g_sPathHaResult = Path.GetDirectoryName( path );
						g_sNameHaResult = Path.GetFileName( path );
						g_sPathFinalHaResultFile = path;
					}
					else {
						g_sPathVfResult = Path.GetDirectoryName( path );
						g_sNameVfResult = Path.GetFileName( path );
						g_sPathFinalVfResultFile = path;
					}
					setRegistryFilePath();

					formsaveresult.Refresh();

					// Reads the trace in chunks of m_nSizePerRead, starting at readsize. DoEvents
					// lets the progress form handle input, so its abort flag can be set between
					// chunks. Progress is the percentage read: 3000 of 12000 bytes shows 25.
					while ( readsize < size ) {
						Application.DoEvents();
						if ( formsaveresult.m_bAbort )
							break;

						Array check = kha.Measurement.TraceRawData( 30000, readsize, sizeperread );
						check.CopyTo( data, readsize );
						// readsize advances by the length actually returned, so the next chunk
						// starts where this one ended.
						readsize += check.Length;

						formsaveresult.progressSaveResult.Value = readsize * 100 / size;
						formsaveresult.Refresh();
						Thread.Sleep(100);
					}

					if ( ! formsaveresult.m_bAbort ) {
						FileStream fs = new FileStream( path, FileMode.Create, FileAccess.Write );
						fs.Write( data, 0, size );
						fs.Close();

						formsaveresult.progressSaveResult.Value = 100;
						formsaveresult.Refresh();
						Application.DoEvents();
						Thread.Sleep(100);
					}
				}
				catch ( Exception ex ) {
					// Any read or write error is shown in a message box, and finally closes the
					// progress form in either case.
					MessageBox.Show( ex.Message, MsgText.APP_NAME,
						MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
				finally {
					formsaveresult.Close();
				}
			}

			// Returns focus to the main form once the dialog and progress form are gone.
			Activate();		
		}
	
		public void enableHaMeasTime()
		{
			bool e;

			// The measurement-time controls are disabled only when the class C option panel is
			// visible and W judge is checked.
			if (panelHa3_2_OptionClassC.Visible && radioHa3_2_LimitWJudge.Checked)
				e = false;
			else
				e = true;

			lblHa3_2_MeasTime.Enabled = e;
			cmbHa3_2_MeasTimeMin.Enabled = e;
			cmbHa3_2_MeasTimeSec.Enabled = e;
			lblHa3_2_MeasTimeMin.Enabled = e;
			lblHa3_2_MeasTimeSec.Enabled = e;
		}
		
		// リサイズ時調整
		private void tabResize()
		{
			// Keeps pnlTabHide as a 5-pixel strip at (1,0), 8 pixels narrower than the right split
			// panel.
			pnlTabHide.Location = new System.Drawing.Point( 1, 0 );
			pnlTabHide.Height = 5;
			pnlTabHide.Width = splitContainerMain.Panel2.Width - 8;
			tabChanged();
		}

		// タブ変更
		private void tabChanged()
		{
			// The tab control is hidden while alignAll runs and shown again afterwards.
			tabSettingMain.Visible = false;
			alignAll();
			tabSettingMain.Visible = true;
			if ( tabSettingMain.SelectedTab == tabPageHa_3_2 ) {
				radioHa3_2_Class_CheckedChanged( null, null );
				if ( radioHaStd_Jis61000_3_2_2005.Checked || radioHaStd_Jis61000_3_2_2011.Checked ) {
					// PerformClick on the radio that is already checked reruns its click handler
					// for the page now shown.
					if ( radioHaJis32RefImpeManual.Checked )
						radioHaJis32RefImpeManual.PerformClick();
					if ( radioHaJis32RefImpeRemote.Checked )
						radioHaJis32RefImpeRemote.PerformClick();
				}
			}
			if ( tabSettingMain.SelectedTab == tabPageVf_3_3 ) {
				if ( radioVf33RefImpeRemote.Checked )
					radioVf33RefImpeRemote.PerformClick();
				if ( radioVf33RefImpeManual.Checked )
					radioVf33RefImpeManual.PerformClick();
			}
			if ( tabSettingMain.SelectedTab == tabPageVf_3_11 ) {
				if ( radioVf311RefImpeRemote.Checked )
					radioVf311RefImpeRemote.PerformClick();
				if ( radioVf311RefImpeManual.Checked )
					radioVf311RefImpeManual.PerformClick();
			}

			// Only on the 3-11 page: wiring indexes 2 and 3 set b1P. That forces the 3P spec radio
			// and disables 1P, while indexes 0 and 1 do the reverse. An index outside 0 to 3
			// leaves b1P false.
			bool b1P = false;
			if ( tabSettingMain.SelectedTab == tabPageVf_3_11 ) {
				switch ( wiringMethod ) {
					case 0 : b1P = false; break;
					case 1 : b1P = false; break;
					case 2 : b1P = true; break;
					case 3 : b1P = true; break;
					default : break;
				}
				if ( b1P && radioVf311_ImpeSpec1P.Checked )
					radioVf311_ImpeSpec3P.Checked = true;
				if ( ! b1P && radioVf311_ImpeSpec3P.Checked )
					radioVf311_ImpeSpec1P.Checked = true;
				radioVf311_ImpeSpec1P.Enabled = ! b1P;
				radioVf311_ImpeSpec3P.Enabled = b1P;
			}
		}
	
		/// <summary>
		/// Formats a measured value with an SI prefix chosen from its magnitude. Units "   " and "%
		/// " keep the given decimals and get no prefix.
		/// </summary>
		public string getStrMeas( double dVal, int decPoint, string sUnit )
		{
			double dOut;
			string stemp, sUnitTemp = "";
			double dValAbs = Math.Abs( dVal );

			string[] sFormat = {"{0:0}", "{0:0.0}", "{0:0.00}", "{0:0.000}", "{0:0.0000}", "{0:0.00000}", "{0:0.000000}"};

			// Values above 9.9E+36 print as Over; the test is on dVal itself, not its magnitude.
			if ( dVal > 9.9E+36 )
				stemp = "Over";
			else if ( sUnit == "   " || sUnit == "%  " )
				stemp = string.Format( sFormat[decPoint], dVal ) + " " + sUnit;
			else {
				// Worked cases: 2500 V gives 2.500 kV, 0.005 A gives 5.00 mA, and 0.0005 A gives
				// 500.0 uA. Values from 1 to below 1000 keep the caller's decPoint.
				if ( dValAbs >= 1E06 ) {
					dOut = dVal / 1E06;
					decPoint = 3;
					sUnitTemp = " M" + sUnit;
				}
				else if ( dValAbs >= 100000.0 ) {
					dOut = dVal / 1000;
					decPoint = 3;
					sUnitTemp = " k" + sUnit;
				}
				else if ( dValAbs >= 10000.0 ) {
					dOut = dVal / 1000;
					decPoint = 3;
					sUnitTemp = " k" + sUnit;
				}
				else if ( dValAbs >= 1000.0 ) {
					dOut = dVal / 1000;
					decPoint = 3;
					sUnitTemp = " k" + sUnit;
				}
				else if ( dValAbs >= 100.0 ) {
					dOut = dVal;
					decPoint = decPoint;
					sUnitTemp = " " + sUnit;
				}
				else if ( dValAbs >= 10.0 ) {
					dOut = dVal;
					decPoint = decPoint;
					sUnitTemp = " " + sUnit;
				}
				else if ( dValAbs >= 1.0 ) {
					dOut = dVal;
					decPoint = decPoint;
					sUnitTemp = " " + sUnit;
				}
				else if ( dValAbs >= 0.01 ) {
					dOut = dVal * 1000;
					decPoint = 2;
					sUnitTemp = " m" + sUnit;
				}
				else if ( dValAbs >= 0.001 ) {
					dOut = dVal * 1000;
					decPoint = 2;
					sUnitTemp = " m" + sUnit;
				}
				else {
					dOut = dVal * 1E06;
					decPoint = 1;
					sUnitTemp = " u" + sUnit;
				}
				stemp = string.Format( sFormat[decPoint], dOut ) + sUnitTemp;
			}

			return stemp;
		}
	
		// Combo用文字列追加
		public static void addTextToCombo( ComboBox cmb )
		{
			// Moves the combo's current text to the top of its list, drops duplicates and empty
			// strings, and trims the list to MaxDropDownItems. Text "5" with items "1", "5", "10"
			// becomes the list "5", "1", "10". Nothing happens while g_bCmbIndexChanged is set.
			// The ten-slot arrays hold the text followed by the existing items.
			int i, j;
			bool bmatch = false;

			string[] stempAllA = { "", "", "", "", "", "", "", "", "", "" };
			string[] stempAllB = { "", "", "", "", "", "", "", "", "", "" };
			int intItemCnt;

			if ( g_bCmbIndexChanged )
				return;

			stempAllA[0] = cmb.Text;
			for ( i = 0; i < cmb.Items.Count; i++ )
				stempAllA[i + 1] = cmb.Items[i].ToString();

			intItemCnt = 0;
			stempAllB[0] = stempAllA[0];
			intItemCnt++;
			for ( i = 1; i < stempAllA.Length; i++ ) {
				bmatch = false;
				for ( j = 0; j < intItemCnt; j++ ) {
					if ( stempAllA[i] == stempAllB[j] )
						bmatch = true;
				}
				if ( ! bmatch  && stempAllA[i] != "") {
					stempAllB[intItemCnt] = stempAllA[i];
					intItemCnt++;
				}
			}

			cmb.Items.Clear();
			if ( intItemCnt > cmb.MaxDropDownItems )
				intItemCnt = cmb.MaxDropDownItems;
			// Text is set again from the saved copy after the items are cleared.
			cmb.Text = stempAllB[0];
			for ( i = 0; i < intItemCnt; i++ ) {
				cmb.Items.Insert( i, stempAllB[i] );
			}
		}
	
		// KeyDownイベントでの判定用
		public bool isNumKey( Keys ky )
		{
			// Returns true for digit, decimal and shift keys; any other key returns
			// g_bChgMeasTime.
			bool bRet = g_bChgMeasTime;

			switch ( ky ) {
				case Keys.Shift :
				case Keys.D0 :
				case Keys.D1 :
				case Keys.D2 :
				case Keys.D3 :
				case Keys.D4 :
				case Keys.D5 :
				case Keys.D6 :
				case Keys.D7 :
				case Keys.D8 :
				case Keys.D9 :
				case Keys.Decimal :
				case Keys.ShiftKey :
					bRet = true;
					break;
				default :
					break;
			}

			return bRet;
		}

		// Comboにフォーカスがあるのか判定
		public bool getCmbLostFocus( ComboBox cmb1, ComboBox cmb2 )
		{
			// True only when none of the given combos has focus.
			return ! cmb1.Focused && ! cmb2.Focused;
		}
		public bool getCmbLostFocus( ComboBox cmb1, ComboBox cmb2, ComboBox cmb3, ComboBox cmb4 )
		{
			return ! cmb1.Focused && ! cmb2.Focused && ! cmb3.Focused && ! cmb4.Focused;
		}

		// RadioButtonのチェックがあるのか判定
		public int radioToInt( RadioButton[] tbRad )
		{
			// Returns the index of the first checked radio, or -1 when none is checked or the
			// array access throws.
			int i, ret = -1;
			try {
				for ( i = 0; i < tbRad.Length; i++ ) {
					if ( tbRad[i].Checked ) {
						ret = i;
						break;
					}
				}
				return ret;
			}
			catch {
				return -1;
			}
		}
		public int radioComboToInt( RadioButton[] tbRad, int defVal, ComboBox cmb )
		{
			// Throws FormatException when the first radio is not checked and the combo text is not
			// an integer.
			int intRet = -1;
			if ( tbRad[0].Checked )
				intRet = defVal;
			else
				intRet = int.Parse( cmb.Text );
			return intRet;
		}

		public int ComboToIntMag( ComboBox cmb, double mag )
		{
			double val = 0;
			if ( cmb.Text == "" )
				return (int)val;

			// Parsed with the current culture and rounded, so "1.5" with mag 1000 gives 1500;
			// non-numeric text throws.
			val = double.Parse( cmb.Text ) * mag;
			return (int)Math.Round( val );
		}

		// MenuのCheckedToInt
		public int menuChkToInt( ToolStripMenuItem[] tbMenu )
		{
			int i, ret = -1;
			try {
				for ( i = 0; i < tbMenu.Length; i++ ) {
					if ( tbMenu[i].Checked ) {
						ret = i;
						break;
					}
				}
				return ret;
			}
			catch {
				return -1;
			}
		}

		// CheckedToInt
		public int chkToInt( CheckBox chk )
		{
			int intRet = 0;
			if ( chk.Checked )
				intRet = 1;
			return intRet;
		}

		// 値取得
		public static double getStrToDbl( string str )
		{
			// Takes the text before the first V or A: "12.5V" gives 12.5. Text that does not parse
			// gives 0.
			double dRet = 0;
			string[] stemp = new string[4];
			stemp = str.Split( 'V', 'A' );
			try {
				dRet = double.Parse( stemp[0] );
			}
			catch {
			}
			return dRet;
		}

		public static int getStrToInt( string str )
		{
			int nRet = 0;
			try {
				// Keeps only the integer part before any '.', ',', 'V' or 'A': "12.5V" gives 12
				// and "1,000" gives 1. Failures give 0.
				nRet = int.Parse( str.Split( '.', ',', 'V', 'A' )[0] );
			}
			catch {
			}
			return nRet;
		}

		// The scale and the decimals follow the file version: above 0x0101 the value is scaled by
		// amp[iPoint + 2] and formatted by format10[iPoint + 2], otherwise format101[iPoint101].
		public static string convFormat( double val, int iPoint, int iPoint101, int wVer )
		{
			// With wVer 0x0102 and iPoint 1, index 3 scales by 0.001 and formats four decimals, so
			// 12345 prints 12.3450. An index outside the tables is caught and falls back to four
			// decimals.
			double[] amp = { 0.000001, 0.001, 0.001, 0.001, 1, 1, 1, 1000, 1000, 1000, 1000000 };
			string[] format10 = { "{0:0.0000}", "{0:0.00}", "{0:0.000}", "{0:0.0000}", "{0:0.00}", "{0:0.000}",
								  "{0:0.0000}", "{0:0.00}", "{0:0.000}", "{0:0.0000}", "{0:0.00}" };
			string[] format101 = { "{0}", "{0:0.0}", "{0:0.00}", "{0:0.000}", "{0:0.0000}", "{0:0.00000}", "{0:0.000000}" };
			try {
				if ( wVer > 0x0101 )
					return String.Format( format10[iPoint + 2], val * amp[iPoint + 2] );
				return String.Format( format101[iPoint101], val );
			}
			catch {
				return string.Format( "{0, 2:0.0000}", val );
			}
		}
	}

}
