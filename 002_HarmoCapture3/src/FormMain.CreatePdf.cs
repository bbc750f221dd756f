/*
 * Builds the report PDFs by hand, writing each object as text and counting every character into
 * nPos so the cross-reference table can list where each object starts. createPdfVf reads a flicker
 * measurement file through the KHADATACONV3Lib interfaces and scales the stored waveforms into
 * grpValue. It then writes the header, page, font, info, Pages and Catalog objects from the shared
 * string arrays, with each page's content stream produced by a drawVfReportPageN call that leaves
 * its rows in sWork. createPdfHa writes the harmonics report with the same object numbers through
 * the small writePdfHa helpers, and drawHaReportPage decides whether a page shows the summary, a
 * channel list or two graphs. The get helpers read per-channel harmonics results from hr312chPdf
 * and hs312Pdf.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using KHADATACONV3Lib;


namespace HarmoCapture3
{
	partial class FormMain
	{
        /// <summary>
        /// Picks the reference current for channel ch: the single rated current from hs312Pdf when
        /// the reference type is rate of current, otherwise that channel's maximum fundamental
        /// current from hr312chPdf, so ch must be a valid index there.
        /// </summary>
        public double getIref(int ch)
        {
            double ref_test;

            if (hs312Pdf.eRefCurrType == KhaDataConv_HarmonicDefinitionEnum.KHADATACONV_HARMONIC_DEF_RATEOFCURRENT)
            {
                ref_test = hs312Pdf.dReferenceCurrent;
            }
            else
            {
                ref_test = hr312chPdf[ch].dFundCurrMax;
            }
            return ref_test;
        }

        //THCの平均値・最大値を取得する
        private d312[] getThcIref()
        {

            d312[] ref_test = new d312[3];

                for (int i = 0; i <= 2; i++)
                {
                    // Index i is the channel, so entry 0 holds channel 0's average and maximum;
                    // the array always has three entries.
                    ref_test[i].ave = hr312chPdf[i].dTHDAve;
                    ref_test[i].max = hr312chPdf[i].dTHDMax;
                }
            return ref_test;
        }

        //PWHCの平均値・最大値を取得する
        private d312[] getPwhcIref()
        {

            d312[] ref_test = new d312[3];

                for (int i = 0; i <= 2; i++)
                {
                    // Same per-channel layout as getThcIref, but taken from the dPWHDAve and
                    // dPWHDMax fields.
                    ref_test[i].ave = hr312chPdf[i].dPWHDAve;
                    ref_test[i].max = hr312chPdf[i].dPWHDMax;
                }
            return ref_test;
        }

		//VFL出力用PDFを作成する
		public void createPdfVf(string vfName, string pdfName, int nTotalPage)
		{

			// Declared outside the try blocks so the catch and finally can close whatever was
			// opened.
			FileStream fs = null;
			StreamWriter sw = null;
			// nPos counts every character written so far; each object's start is read from it, and
			// after the last object it is also the xref position for startxref.
			int nPos = 0;
			int i ;
			int nLast = 0;
			// fposary holds the starts of objects 1 onward in order; -1 marks the end, so the xref
			// loop writes entries up to the first -1.
			int[] fposary = new int[48];
			int nLenHead;
			string wStr;
			int nLenArrow;
			string sSize;

            for (int iCh = 0; iCh <= 2; iCh++)
            {
                for (int j = 0; j < 24; j++)
                {
                    // Three channels by 24 segments, each with room for 117000 points, matching
                    // the bounds of vrSegStreamCh below.
                    grpValue[iCh, j] = new double[117000];
                }
            }

            // The file is opened through cf and read in order: header, measurement conditions,
            // then the flicker interface's test conditions and results.
            IKha IKha = (IKha)cf.OpenByFile(vfName);

            //'ビデオフリッカデータ取得
            IKha.GetHead(ref hdPdf);

            IKha.GetMeasCond(ref msPdf);
            msChPdf = msPdf.ch;

            IKhaVfl IKhaVfl = (IKhaVfl)IKha;

            IKhaVfl.GetTestCond(ref vsPdf);

            IKhaVfl.GetTestResult(ref vrPdf);
            vrChPdf = vrPdf.ch;

            // 測定結果格納用
            for (int j = 0; j < 24; j++)
            {
                // Copies the 24 per-segment results of each of the three channels into vrSegPdf,
                // indexed by channel and segment.
                vrSegPdf[0, j] = vrPdf.ch[0].aResultSeg[j];
                vrSegPdf[1, j] = vrPdf.ch[1].aResultSeg[j];
                vrSegPdf[2, j] = vrPdf.ch[2].aResultSeg[j];
            }

            // 測定結果 f(t)格納用
            int nCh = 0;
            // nCh is passed by reference and incremented between calls, so the three calls read
            // the f(t) data of channels 0, 1 and 2 into vrCpfPdf in turn.
            IKhaVfl.GetFlickerStrage(ref nCh, ref vrCpfPdf[0]);
            nCh++;
            IKhaVfl.GetFlickerStrage(ref nCh, ref vrCpfPdf[1]);
            nCh++;
            IKhaVfl.GetFlickerStrage(ref nCh, ref vrCpfPdf[2]);
            nCh++;

			vfFileName = vfName;
			// g_nSegMax bounds the segment loops below; vrSegStreamCh has 24 segment rows, so this
			// count must not exceed 24.
			g_nSegMax = vrPdf.head.lNumSegment;  //''増設

			g_nTotalPage = nTotalPage ;

			// Pdf出力用変数 波形データ取得用 セグメント数×117000
			vrSegStreamCh = new KHADATACONV_VR_SEGMENT_STREAM_CH[24,117000];

			//測定データ数取得
			for (i = 0; i < g_nSegMax; i++ ){//  '増設 vrPdf.head.lNumSegment
				streamMax[i] = vrPdf.head.alNumDataPt[i];//	'増設 vrPdf.head.alNumDataPt(i)
			}

			//測定波形Dataを取得
			for (i = 0; i < g_nSegMax; i++){ //  '増設 vrPdf.head.lNumSegment
				for( int j = 0; j < streamMax[i]; j++){//'増設 vrPdf.head.alNumDataPt(i)
					// Every point of every segment is read with one call; the loop counters
					// themselves are passed by reference.
					IKhaVfl.GetFileStream(ref i, ref j, ref vrSegStreamCh[i,j]);
				}
			}

            for (int iCh = 0; iCh <= 2; iCh++)
            {
                for (i = 0; i < g_nSegMax; i++)
                {
                    int m;
                    for (m = 0; m < streamMax[i]; m++)
                    {
                        double haitmp = vrSegStreamCh[i, m].ch[iCh].dData;

                        // Scales each sample to percent of the nominal voltage: a sample of 2.3
                        // with dNominalVoltage 230 becomes 1.0.
                        grpValue[iCh, i][m] = (haitmp * 100.0) / vsPdf.dNominalVoltage;
                    }

                    // grpValLen records how many of the 117000 slots hold data for that channel
                    // and segment.
                    grpValLen[iCh, i] = streamMax[i];
                }
            }

			//  ファイルを開く
			try {
                // FileMode.Create replaces an existing file; if it cannot be opened, a warning is
                // shown and nothing is written.
                fs = new FileStream(pdfName, FileMode.Create);   //pdfName
			}	
			catch
			{
				string tmpStr = System.String.Format(MsgText.WARN_WRITEPROTECT,pdfName, "   \n");
				MessageBox.Show(tmpStr+"   ", MsgText.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try {
#pragma warning disable
                //ワーク用GyakuSansu配列クリア
                for (i = 0; i < 48; i++)
				{
					// Resets every slot to the -1 end mark, since the xref loop stops at the first
					// -1.
					fposary[i] = -1;
				}
#pragma warning restore

                // The shared report fields are loaded from the VF set before any page is drawn,
                // then each is passed through kakkoReplace.
                sMemo = sVfMemo;
                sModelName = sVfModelName;
                sType = sVfType;
                sSerialNo = sVfSerialNo;
                sCompany = sVfCompany;
                sTestEngineer = sVfTestEngineer;
                sOperatingMode = sVfOperatingMode;
                sClimaticCondition = sVfClimaticCond;
                sSupplySource = sVfSupplySource;
                sRefernceImpedance = sVfRefImpedance;

                sMemo = kakkoReplace(sMemo);
                sModelName = kakkoReplace(sModelName);
                sType = kakkoReplace(sType);
                sSerialNo = kakkoReplace(sSerialNo);
                sCompany = kakkoReplace(sCompany);
                sTestEngineer = kakkoReplace(sTestEngineer);
                sOperatingMode = kakkoReplace(sOperatingMode);
                sClimaticCondition = kakkoReplace(sClimaticCondition);
                sSupplySource = kakkoReplace(sSupplySource);
                sRefernceImpedance = kakkoReplace(sRefernceImpedance);

                sw = new StreamWriter(fs);

				// ヘッダー部書き込み
			    i = 0;
			    // The header array ends with a null entry; the loop writes up to it and counts
			    // each string's length into nPos.
			    while(pdfHead[i]!= null){
				    sw.Write(pdfHead[i]);
				    nPos += pdfHead[i].Length;
				    i++;
			    }

				// After the header, nPos is where object 1, the first page, starts.
				fposary[nLast] = nPos;
				nLast++;

				// Page部 第１ページ
				i = 0;
				while(pdfPage[i] != null){
					sw.Write(pdfPage[i]);
					nPos += pdfPage[i].Length;
					i++;
				}

				// Start of object 2, the first page's content stream.
				fposary[nLast] = nPos;
				nLast++;

				//'' Page2書き込み
				wStr= "2 0 obj\r";
				sw.Write(wStr);
				nPos += wStr.Length;

				//'' CONTENTS部作成
				nLenHead= drawVfReportPage1();

				// The value drawVfReportPage1 returned becomes this stream's /Length entry.
				wStr  = System.String.Format("<< /Length {0} >>\r", nLenHead);
				sw.Write( wStr );
				nPos += wStr.Length;

				wStr= "stream\r";
				sw.Write(wStr);
				nPos += wStr.Length;

				// Writes the content rows left in sWork, stopping at nsRow or at the first null
				// row.
				for(i = 0; i<nsRow; i++){
					wStr = sWork[i];
					if (wStr == null){
						break;
					}
					sw.Write(wStr);
					nPos += wStr.Length;
				}

				wStr= "endstream\r";
				sw.Write(wStr);
				nPos += wStr.Length;

				wStr= "endobj\r";
				sw.Write(wStr);
				nPos += wStr.Length;

				// Objects 3 to 9 follow: resources, base font, descendant font, font metrics, info
				// (object 7, named in the trailer), Helvetica and Courier; each start is recorded
				// just before its object is written.
				fposary[nLast] = nPos;
				nLast++;

				//' Font部
				i = 0 ;
				while(pdfResource[i] != null){
					sw.Write(pdfResource[i]);
					nPos += pdfResource[i].Length;
					i++;
				}

				fposary[nLast] = nPos;
				nLast++;

				//' baseFont部
				i = 0;
				while (pdfBaseFont[i] != null){
					sw.Write(pdfBaseFont[i]);
					nPos += pdfBaseFont[i].Length;
					i++;
				}
				fposary[nLast] = nPos;
				nLast++;

				//' descendentFont部
				i = 0;
				while(pdfDescendentFont[i] != null){
					sw.Write(pdfDescendentFont[i]);
					nPos += pdfDescendentFont[i].Length;
					i++;
				}

				fposary[nLast] = nPos;
				nLast++;

				//' fontMetric部
				i = 0;
				while(pdffontMetric[i]!= null){
					sw.Write(pdffontMetric[i]);
					nPos += pdffontMetric[i].Length;
					i++;
				}

				fposary[nLast] = nPos;
				nLast++;

				//' infoObject部
				i = 0;
				while(pdfInfoObject[i]!= null){
					sw.Write(pdfInfoObject[i]);
					nPos += pdfInfoObject[i].Length;
					i++;
				}

				fposary[nLast] = nPos;
				nLast++;

				//' fontHelvetica部
				i= 0;
				while (pdfFontHelvetica[i] != null){
					sw.Write(pdfFontHelvetica[i]);
					nPos += pdfFontHelvetica[i].Length;
					i++;
				}

				fposary[nLast] = nPos;
				nLast++;

				//'　 fontCourier部
				i=0;
				while(pdfFontCourier[i]!= null){
					sw.Write(pdfFontCourier[i]);
					nPos += pdfFontCourier[i].Length;
					i++;
				}

				fposary[nLast] = nPos;
				nLast++;

				//''  Pagesオブジェクト  
				wStr = "10 0 obj\r";
				sw.Write(wStr);
				nPos += wStr.Length;

				wStr= "<< \r";
				sw.Write(wStr);
				nPos += wStr.Length;

				wStr= "/Type /Pages \r";
				sw.Write(wStr);
				nPos += wStr.Length;

				wStr= "/Kids [\r";
				sw.Write(wStr);
				nPos += wStr.Length;
			
				wStr= " 1 0 R \r";
				sw.Write(wStr);
				nPos += wStr.Length;	

				// The nested tests add one kid per page beyond the first, up to 15 pages.
				if(nTotalPage > 1){
					wStr= "12 0 R \r";
					sw.Write(wStr);
					nPos += wStr.Length;
					if(nTotalPage > 2){
						wStr= "14 0 R \r";
						sw.Write(wStr);
						nPos += wStr.Length;
						if(nTotalPage > 3){
							wStr= "16 0 R \r";
							sw.Write(wStr);
							nPos += wStr.Length;
							if(nTotalPage > 4){
								wStr= "18 0 R \r";
								sw.Write(wStr);
								nPos += wStr.Length;
								if(nTotalPage > 5){
									wStr= "20 0 R \r";
									sw.Write(wStr);
									nPos += wStr.Length;
									if(nTotalPage > 6){
										wStr= "22 0 R \r";
										sw.Write(wStr);
										nPos += wStr.Length;
										if(nTotalPage > 7){
											wStr= "24 0 R \r";
											sw.Write(wStr);
											nPos += wStr.Length;
											if(nTotalPage > 8){
												wStr= "26 0 R \r";
												sw.Write(wStr);
												nPos += wStr.Length;
												if(nTotalPage > 9){
													wStr= "28 0 R \r";
													sw.Write(wStr);
													nPos += wStr.Length;
													if(nTotalPage > 10){
														wStr= "30 0 R \r";
													    sw.Write(wStr);
													    nPos += wStr.Length;
														if(nTotalPage > 11){
															wStr= "32 0 R \r";
														    sw.Write(wStr);
														    nPos += wStr.Length;
															if(nTotalPage > 12){
																wStr= "34 0 R \r";
															    sw.Write(wStr);
															    nPos += wStr.Length;
																if(nTotalPage > 13){
																	wStr= "36 0 R \r";
																    sw.Write(wStr);
																    nPos += wStr.Length;
																	if(nTotalPage > 14){
																		wStr= "38 0 R \r";
																	    sw.Write(wStr);
																	    nPos += wStr.Length;
																	} // 15
																} // 14
															} // 13
														} // 12
													} // 11
												} // 10
											} // 9
										} // 8
									} // 7
								} // 6
							} // 5
						} // 4
					} //3
				}
				wStr = "] \r";
				sw.Write(wStr);
				nPos += wStr.Length;

				// /Count must match the number of kids written above.
				wStr = System.String.Format("/Count {0} \r", nTotalPage); 
				sw.Write(wStr);
				nPos += wStr.Length;

				// 595 by 842 points is A4 portrait.
				wStr= "/MediaBox [0 0 595 842 ] \r";
				sw.Write(wStr);
				nPos += wStr.Length;

				wStr= ">> \r";
				sw.Write(wStr);
				nPos += wStr.Length;

				wStr= "endobj\r";
				sw.Write(wStr);
				nPos += wStr.Length;

				// Start of object 11, the Catalog, named as /Root in the trailer.
				fposary[nLast] = nPos;
				nLast++;

				i=0;
				while(pdfCatalogObject[i]!= null){
					sw.Write(pdfCatalogObject[i]);
					nPos += pdfCatalogObject[i].Length;
					i++;
				}

				// Page 2 adds object 12, its page dictionary, and object 13, its content stream;
				// pages 3 to 6 repeat this with objects 14 and 15, 16 and 17, 18 and 19, 20 and
				// 21.
				if(nTotalPage > 1){
			
					fposary[nLast] = nPos;
					nLast++;

					i = 0;
					while(pdfPage2Object[i] != null){
						sw.Write(pdfPage2Object[i]);
						nPos += pdfPage2Object[i].Length;
						i++;
					}

					fposary[nLast] = nPos;
					nLast++;

					//'' Page2書き込み
					wStr = "13 0 obj\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					//'' CONTENTS部作成
					nLenHead = drawVfReportPage2();
				
					wStr  = System.String.Format( "<< /Length {0} >>\r", nLenHead);
				
					sw.Write(wStr);
					nPos += wStr.Length;

					wStr= "stream\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					for (i = 0; i<nsRow; i++){
						wStr = sWork[i];
						if (wStr == null){
							break;
						}
						sw.Write(wStr);
						nPos += wStr.Length;
					}
				
					wStr= "endstream\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					wStr= "endobj\r";
					sw.Write(wStr);
					nPos += wStr.Length;

				}
            
				if ( nTotalPage > 2){
					fposary[nLast] = nPos;
					nLast++;

					i = 0;
					while(pdfPage3Object[i]!= null){
						sw.Write(pdfPage3Object[i]);
						nPos += pdfPage3Object[i].Length;
						i++;
					}

					fposary[nLast] = nPos;
					nLast++;

					//'' Page3書き込み
					wStr = "15 0 obj\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					//'' CONTENTS部作成
					nLenHead = drawVfReportPage3();

					wStr  = System.String.Format("<< /Length {0} >>\r", nLenHead);
				
					sw.Write(wStr);
					nPos += wStr.Length;
					wStr= "stream\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					for (i = 0; i<nsRow; i++){
						wStr = sWork[i];
						if (wStr == null){
							break;
						}
						sw.Write(wStr);
						nPos += wStr.Length;
					}
					wStr= "endstream\r";
					sw.Write(wStr);
					nPos += wStr.Length;
					wStr= "endobj\r";
					sw.Write(wStr);
					nPos += wStr.Length;
				}

				if (nTotalPage > 3){

					fposary[nLast] = nPos;
					nLast++;

					i = 0;
					while(pdfPage4Object[i] != null){
						sw.Write(pdfPage4Object[i]);
						nPos += pdfPage4Object[i].Length;
						i++;
					}

					fposary[nLast] = nPos;
					nLast++;

					//'' Page4書き込み
					wStr = "17 0 obj\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					//'' CONTENTS部作成
					nLenHead = drawVfReportPage4();

					wStr  = System.String.Format("<< /Length {0} >>\r", nLenHead);
				
					sw.Write(wStr);
					nPos += wStr.Length;
					wStr= "stream\r";
					sw.Write(wStr);
					nPos += wStr.Length;
				
					for( i = 0; i<nsRow; i++){
						wStr = sWork[i];
						if (wStr == null){
							break;
						}
						sw.Write(wStr);
						nPos += wStr.Length;
					}

					wStr= "endstream\r";
					sw.Write(wStr);
					nPos += wStr.Length;
					wStr= "endobj\r";
					sw.Write(wStr);
					nPos += wStr.Length;
				}

				if(nTotalPage > 4){
					fposary[nLast] = nPos;
					nLast++;

					i = 0;
					while(pdfPage5Object[i]!= null){
						sw.Write(pdfPage5Object[i]);
						nPos += pdfPage5Object[i].Length;
						i++;
					}

					fposary[nLast] = nPos;
					nLast++;

					//'' Page5書き込み
					wStr = "19 0 obj\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					//'' CONTENTS部作成
					nLenHead = drawVfReportPage5();
					wStr  = System.String.Format("<< /Length {0} >>\r", nLenHead);
				
					sw.Write(wStr);
					nPos += wStr.Length;
					wStr= "stream\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					i = 0;
					for (i = 0; i<nsRow; i++){
						wStr = sWork[i];
						if (wStr == null){
							break;
						}
						sw.Write(wStr);
						nPos += wStr.Length;
					}

					wStr= "endstream\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					wStr= "endobj\r";
					sw.Write(wStr);
					nPos += wStr.Length;
				}

				if(nTotalPage > 5){
					fposary[nLast] = nPos;
					nLast++;

					i = 0;
					while(pdfPage6Object[i]!= null){
						sw.Write(pdfPage6Object[i]);
						nPos += pdfPage6Object[i].Length;
						i++;
					}

					fposary[nLast] = nPos;
					nLast++;

					//'' Page6書き込み
					wStr = "21 0 obj\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					//'' CONTENTS部作成
					nLenHead = drawVfReportPage6();
				
					wStr  = System.String.Format("<< /Length {0} >>\r", nLenHead);
				
					sw.Write(wStr);
					nPos += wStr.Length;

					wStr= "stream\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					for (i = 0; i<nsRow; i++){
						wStr = sWork[i];
						if (wStr == null){
							break;
						}
						sw.Write(wStr);
						nPos += wStr.Length;
					}
				
					wStr= "endstream\r";
					sw.Write(wStr);
					nPos += wStr.Length;

					wStr= "endobj\r";
					sw.Write(wStr);
					nPos += wStr.Length;
				}

				// The xref covers objects 0 to 9 + 2 × nTotalPage: 3 pages give 16 entries, object
				// 0 plus 15 recorded starts.
				nLenArrow = 10 + (nTotalPage * 2);
				sSize= System.String.Format(" {0}", nLenArrow);

				// '' クロスリファレンステーブル 
				wStr= "xref\r";
				// From here nPos is no longer advanced, so it still holds the position of xref for
				// startxref.
				sw.Write(wStr);

				wStr= "0" + sSize + " \r";
				sw.Write(wStr);

				// Entry for object 0, the head of the free list, as the PDF format requires.
				wStr= "0000000000 65535 f\r\n";
				sw.Write(wStr);


				for (i = 0; fposary[i] != -1; i++) {
					// Each offset is zero-padded to ten digits and ended by carriage return and
					// line feed, giving the fixed 20-character lines of an xref table.
					wStr= System.String.Format("{0:d10} 00000 n\r\n", fposary[i]);
					sw.Write(wStr);
				}

				// '' トレイラー
				wStr= "trailer\r";
				sw.Write(wStr);

				wStr= "<<\r/";
				sw.Write(wStr);

				wStr= "Size" + sSize + " \r";
				sw.Write(wStr);

				wStr= "/Info 7 0 R \r";
				sw.Write(wStr);
            
				wStr= "/Root 11 0 R \r";   
				sw.Write(wStr);
            
				wStr= ">>\rstartxref\r";
				sw.Write(wStr);

				wStr= System.String.Format("{0:d}\r", nPos);
				sw.Write(wStr);

				sw.Write("%%EOF\r");
                nPos = 0;
			}
			catch
			{
				// A failure while writing shows the PDF error and closes what was opened.
				string tmpStr =System.String.Format(MsgText.ERR_CREATEPDF,pdfName+"   \n");
				MessageBox.Show(tmpStr+"   ", MsgText.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				if (sw != null){
					sw.Close();
				}

				if (fs != null){
					fs.Close();
				}
				return;
			}
			finally {
				// Runs on every path, including after the catch's return.
				if (sw != null){
					sw.Close();
				}

				if (fs != null){
					fs.Close();
				}
			}
		}

		/// <summary>
		/// Writes the harmonics report whose data MakeReport has read, with the object layout of
		/// createPdfVf: page 1 and its content are objects 1 and 2, the fixed resource, font and
		/// info objects 3 to 9, Pages 10 and Catalog 11, then page n and its content 2n+8 and 2n+9.
		/// g_nTotalPage (at most 6 here) gives the page count.
		/// </summary>
		private void createPdfHa(string pdfName)
		{
			// Index p-2 gives the page object of page p, for pages 2 to 6.
			string[][] pageObj = { pdfPage2Object, pdfPage3Object, pdfPage4Object, pdfPage5Object, pdfPage6Object };
			// fpos grows with each recorded object start, so its count plus one is the xref size.
			List<int> fpos = new List<int>();
			int nPos = 0;
			StreamWriter sw;
			try {
				// If opening fails the method returns before the second try, so sw is set whenever
				// its finally runs.
				sw = new StreamWriter(new FileStream(pdfName, FileMode.Create));
			}
			catch {
				MessageBox.Show(String.Format(MsgText.WARN_WRITEPROTECT, pdfName, "   \n") + "   ", MsgText.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try {
				writePdfHaAll(sw, pdfHead, ref nPos);
				// Start of object 1 after the header, then of object 2 after the page.
				fpos.Add(nPos);
				writePdfHaAll(sw, pdfPage, ref nPos);
				fpos.Add(nPos);
				writePdfHaPage(sw, 2, 1, ref nPos);
				// Objects 3 to 9, each start recorded before it is written.
				foreach (string[] a in new string[][] { pdfResource, pdfBaseFont, pdfDescendentFont, pdffontMetric, pdfInfoObject, pdfFontHelvetica, pdfFontCourier }) {
					fpos.Add(nPos);
					writePdfHaAll(sw, a, ref nPos);
				}
				fpos.Add(nPos);
				writePdfHa(sw, "10 0 obj\r<< \r/Type /Pages \r/Kids [\r 1 0 R \r", ref nPos);
				for (int p = 2; p <= g_nTotalPage; p++) {
					// Kid references 12, 14 and so on for pages 2 onward.
					writePdfHa(sw, (2 * p + 8) + " 0 R \r", ref nPos);
				}
				writePdfHa(sw, "] \r/Count " + g_nTotalPage + " \r/MediaBox [0 0 595 842 ] \r>> \rendobj\r", ref nPos);
				fpos.Add(nPos);
				writePdfHaAll(sw, pdfCatalogObject, ref nPos);
				// Each further page writes its page object 2p+8 and then its content stream 2p+9,
				// each start recorded first.
				for (int p = 2; p <= g_nTotalPage; p++) {
					fpos.Add(nPos);
					writePdfHaAll(sw, pageObj[p - 2], ref nPos);
					fpos.Add(nPos);
					writePdfHaPage(sw, 2 * p + 9, p, ref nPos);
				}
				// Size counts object 0 as well: 3 pages give 15 starts and size 16.
				sw.Write("xref\r0 " + (fpos.Count + 1) + " \r0000000000 65535 f\r\n");
				foreach (int n in fpos) {
					sw.Write(String.Format("{0:d10} 00000 n\r\n", n));
				}
				// nPos is not advanced by the xref or trailer writes, so it is still the xref
				// position.
				sw.Write("trailer\r<<\r/Size " + (fpos.Count + 1) + " \r/Info 7 0 R \r/Root 11 0 R \r>>\rstartxref\r" + nPos + "\r%%EOF\r");
			}
			catch {
				// Errors after the file is open only show the PDF error; the finally still closes
				// the writer.
				MessageBox.Show(String.Format(MsgText.ERR_CREATEPDF, pdfName + "   \n") + "   ", MsgText.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally {
				sw.Close();
			}
		}

		// Writes s to the harmonics report and counts it into nPos, the position of the next object.
		private void writePdfHa(StreamWriter sw, string s, ref int nPos)
		{
			sw.Write(s);
			nPos += s.Length;
		}

		private void writePdfHaAll(StreamWriter sw, string[] a, ref int nPos)
		{
			// Writes each entry of a up to its null end mark; an array with no null runs past its
			// end and throws, which createPdfHa's catch turns into the error message.
			for (int i = 0; a[i] != null; i++) {
				writePdfHa(sw, a[i], ref nPos);
			}
		}

		// Page nPage's content stream as object nObj.
		private void writePdfHaPage(StreamWriter sw, int nObj, int nPage, ref int nPos)
		{
			// drawHaReportPage fills sWork and nsRow and returns the count written as /Length.
			int nLen = drawHaReportPage(nPage);
			writePdfHa(sw, nObj + " 0 obj\r<< /Length " + nLen + " >>\rstream\r", ref nPos);
			// Stops at nsRow or at the first null row.
			for (int i = 0; i < nsRow && sWork[i] != null; i++) {
				writePdfHa(sw, sWork[i], ref nPos);
			}
			writePdfHa(sw, "endstream\rendobj\r", ref nPos);
		}

		/// <summary>
		/// Builds the content of harmonics report page nPage into sWork and returns its length.
		/// Page 1 is the summary, then one list page per chosen channel, then the chosen 2D graphs,
		/// two per page, in the order getHaReportPageNum put into nReportPageDetail.
		/// </summary>
		private int drawHaReportPage(int nPage)
		{
			int row = 0, cnt = 0;
			List<int> nList = new List<int>();
			List<int> nGraph = new List<int>();
			// Codes 0 to 2 are channel list pages and 3 to 8 are graphs; any other code is ignored
			// here.
			foreach (int n in nReportPageDetail) {
				if (n < 3) {
					nList.Add(n);
				} else if (n < 9) {
					nGraph.Add(n);
				}
			}
			// After the summary come the lists, then graph sheets: with two lists, pages 2 and 3
			// give nSheet -2 and -1 (lists), page 4 gives sheet 0 with graphs 0 and 1, page 5
			// sheet 1 with graphs 2 and 3. Page 1 also gives a negative value but is handled first
			// by the nPage test.
			int nSheet = nPage - 2 - nList.Count;
			// A fresh buffer, so every row past the last one written stays null and ends the
			// writer's loop.
			sWork = new String[pdfWorkMax];
			writeToWork(sPdfgsave, ref row, ref cnt);
			// Moves the origin for the summary, lists and footer; the grestore after the footer
			// undoes it before the graphs are placed.
			writeToWork(" 1 0 0 1 88 60 cm\r", ref row, ref cnt);
			if (nPage == 1) {
				makeHaPdf1stPage(ref row, ref cnt);
			} else if (nSheet < 0) {
				// The lists' notes start 25 points below their origin, so a list sits 22 points
				// higher than the footer to keep the two apart.
				writeToWork(sPdfgsave, ref row, ref cnt);
				writeToWork("1 0 0 1 0 22 cm\r", ref row, ref cnt);
				// A negative nSheet maps page 2 to the first list, page 3 to the second and so on.
				int ch = nList[nPage - 2];
				// The list layout follows the limit standard type in the header; 2 and 5 share one
				// layout and any other unlisted value uses the default.
				switch (hdPdf.iLmtStdType) {
					case 1: MakeHaPdfIec32Ed22List(ch, ref row, ref cnt); break;
					case 2: case 5: MakeHaPdfJIS2005List(ch, ref row, ref cnt); break;
					case 3: MakeHaPdfIec312List(ch, ref row, ref cnt); break;
					case 6: MakeHaPdfIec312_2011List(ch, ref row, ref cnt); break;
					default: MakeHaPdfIec32Ed30List(ch, ref row, ref cnt); break;
				}
				writeToWork(sPdfgrestore, ref row, ref cnt);
			}
			writeToWork(sPdfBT, ref row, ref cnt);
			drawHaFooter(nPage, ref row, ref cnt);
			writeToWork(sPdfET, ref row, ref cnt);
			writeToWork(sPdfgrestore, ref row, ref cnt);
			// Only graph sheets draw here: sheet s takes graphs 2s and 2s+1, and a last sheet with
			// an odd count draws one.
			for (int i = nSheet * 2; nSheet >= 0 && i < nGraph.Count && i < nSheet * 2 + 2; i++) {
				writeToWork(sPdfgsave, ref row, ref cnt);
				// Even indexes go to the upper slot at y 465, odd ones to the lower slot at y 80.
				writeToWork(i % 2 == 0 ? "1 0 0 1 117 465 cm\r" : "1 0 0 1 117  80 cm\r", ref row, ref cnt);
				// Codes 3 to 8 become graph numbers 0 to 5.
				draw2dHarmonics(nGraph[i] - 3, ref row, ref cnt);
				writeToWork(sPdfgrestore, ref row, ref cnt);
			}
			// nsRow tells the writer how many rows of sWork to emit.
			nsRow = row;
			return cnt;
		}
    }
}
