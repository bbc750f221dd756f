/*
 * Turns one recorded test file into a multi-page PDF report that is written by hand, without a PDF
 * library. The method first reads the header, the measurement and test conditions, the results and
 * the per-segment data through the IKha and IKhaVfl interfaces into form fields. It then converts
 * the chosen channel log into percent-of-nominal rows in grpValue and grpValLen. Next it writes
 * fixed template objects, an inline page tree and, for each page, a page object plus a content
 * stream whose text comes from the matching drawVfReportPage method through the shared sWork and
 * nsRow fields. Every written character is counted in kj, so the xref table and startxref can
 * point at each object. All loading finishes before the first draw call, so every field filled
 * here is already set when drawVfReportPage1 runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
    public partial class FormMain : Form
    {


        /// <summary>
        /// Reads the recorded file vfName and writes a report of g_nTotalPage pages to PdfFileName.
        /// The page count comes from aTotalPage: index 0 is used for limit standard types 0 and 2,
        /// and index 1 for every other type. The report carries at most 15 pages, because only 15
        /// page templates exist. If the PDF file cannot be created, or writing fails, a message box
        /// is shown and the method returns without raising an exception.
        /// </summary>
        public void createPdfVf(string vfName, string PdfFileName, int[] aTotalPage)
        {
            // Starts at null so the cleanup code can test it before closing. If the FileStream
            // constructor throws, the method returns before the second try, and fp1 is never used.
            FileStream fp1 = null;
            // Wraps fp1 once the second try starts, and every later write goes through it. It
            // buffers text, so it must be closed for the whole report to reach the file. It stays
            // null if its own constructor throws, and then only fp1 is closed.
            StreamWriter target = null;
            // Starts at 1 but is always overwritten from aTotalPage before it is used. The kids
            // list, /Count, the nested page blocks and the object count in the xref header all
            // read this one value, so they agree on how many pages appear.
            int nPage = 1;
            // Counts how many offsets have been stored in jmpIndex so far. Each time an object is
            // finished, this counter moves one slot forward.
            int nLenTotal = ((int)0);
            // Running count of characters written to the PDF. It serves as the byte offset that
            // goes into the xref table and after startxref. This only holds while every written
            // character takes exactly one byte, so all template and page text must stay plain
            // ASCII.
            int kj = ((int)0);
            // Holds the byte offset of each object in the order the objects are written. The slots
            // that are not used stay at -1, and that -1 marks the end of the xref table. The 48
            // slots cover the 12 fixed objects plus two objects (a page and its content stream)
            // for each of pages 2 to 15, which comes to 40 slots.
            int[] jmpIndex = new int[48];
            // Shared index for the jmpIndex preset, every template loop, every sWork row loop and
            // the xref loop. Each loop resets it in its own header, so no value carries over from
            // one loop to the next.
            int n;
            // Holds the text about to be written. Up to the xref keyword, every write is followed
            // by adding its Length to kj, so each assigned line has to be written exactly once for
            // the recorded offsets to stay right.
            string ckLine;
            // Receives the content size returned by each draw call. It goes straight into the
            // /Length entry of that page's stream dictionary and is never checked against the rows
            // written after it.
            int length;
            // nCh walks channels 0 to 2, nSeg walks the segments and nNum walks the sample index
            // inside one segment row. nCh is also reused as the by-ref channel argument for
            // GetFlickerStrage.
            int nCh, nSeg, nNum;

            // Initialize: the report gets arrays of its own, since grpValue and grpValLen may
            // still be those of file A or B on screen.
            grpValue = new double[3, MAX_SEGMENTCOUNT_MANUALTEST][];
            // Both arrays are created anew on every call, so values from an earlier report never
            // carry over. grpValLen starts all zero, so any segment at or past g_nSegMax keeps a
            // length of 0 and has no valid points, even though its 117000-entry row is allocated.
            grpValLen = new int[3, MAX_SEGMENTCOUNT_MANUALTEST];
            // Preallocates a full row for every channel and segment, whatever the number of
            // samples the file holds. Each row is 117000 doubles at 8 bytes each, which is 936,000
            // bytes. The total is therefore three times MAX_SEGMENTCOUNT_MANUALTEST such rows,
            // allocated on every report.
            for (nCh = ((int)0); nCh <= ((int)2); nCh++)
                for (nSeg = ((int)0); nSeg < MAX_SEGMENTCOUNT_MANUALTEST; nSeg++)
                    grpValue[nCh, nSeg] = new double[117000];

            // Get measurement parameters
            IKha ikha = (IKha)cf.OpenByFile(vfName);
            // GetHead fills hdPdf in place. Its iLmtStdType later picks the page count, and its
            // eWiringMethod picks the scaling rule. The open and all these reads sit before both
            // try blocks, so an exception raised here goes to the caller and no message box is
            // shown.
            ikha.GetHead(ref hdPdf);
            // Fills msPdf with the measurement conditions. Only its ch array is taken from it
            // here.
            ikha.GetMeasCond(ref msPdf);
            // msChPdf and vrChPdf take the per-channel arrays from the structures that were just
            // read. The three channel entries are kept apart for the page drawing code.
            msChPdf = msPdf.ch;
            // The object returned by OpenByFile is cast to a second interface, IKhaVfl, to reach
            // the test condition, result and segment calls. If the object does not implement that
            // interface, the cast throws InvalidCastException before any file is opened.
            IKhaVfl iFl = (IKhaVfl)ikha;
            // vsPdf supplies dNominalVoltage, the divisor used later when the samples are turned
            // into percentages.
            iFl.GetTestCond(ref vsPdf);
            // vrPdf carries head.lNumSegment, head.alNumDataPt and the per-channel aResultSeg
            // arrays. All three are read below, so this call must come before the segment copy,
            // the page count and the streamMax refresh.
            iFl.GetTestResult(ref vrPdf);
            vrChPdf = vrPdf.ch;
            // All 24 result segments are copied for each channel, whatever lNumSegment says. This
            // assumes aResultSeg holds at least MAX_SEGMENTCOUNT_MANUALTEST entries.
            for (nSeg = ((int)0); nSeg < MAX_SEGMENTCOUNT_MANUALTEST; nSeg++)
            {
                // vrSegPdf is indexed [channel, segment]. These three lines copy the same segment
                // number from channels 0, 1 and 2, so one segment index refers to the same segment
                // on every channel.
                vrSegPdf[0, nSeg] = vrPdf.ch[0].aResultSeg[nSeg];
                vrSegPdf[1, nSeg] = vrPdf.ch[1].aResultSeg[nSeg];
                vrSegPdf[2, nSeg] = vrPdf.ch[2].aResultSeg[nSeg];
            }
            // Get Pest of segments
            nCh = 0;
            // nCh is passed by ref, so it is set to the wanted channel right before each call. The
            // result for channel k goes into vrCpfPdf[k], and the calls run for channels 0, 1 and
            // 2 in that order.
            iFl.GetFlickerStrage(ref nCh, ref vrCpfPdf[0]);
            nCh = 1;
            iFl.GetFlickerStrage(ref nCh, ref vrCpfPdf[1]);
            nCh = 2;
            iFl.GetFlickerStrage(ref nCh, ref vrCpfPdf[2]);

            // Stores the opened path in the vfFileName field and replaces whatever path that field
            // held before this call.
            vfFileName = vfName;

            // Obtain the number of pages
            g_nSegMax = vrPdf.head.lNumSegment;
            // Limit standard types 0 and 2 share the first total page count. Any other type uses
            // the second one.
            if (hdPdf.iLmtStdType == 0 || hdPdf.iLmtStdType == 2) { nPage = aTotalPage[0]; }
            else nPage = aTotalPage[1];
            // Keeps the page count in a field, because the drawing code outside this method can
            // read it.
            g_nTotalPage = nPage;

            // This buffer is replaced at once by the channel A or channel B log chosen below. The
            // chosen log must be at least g_nSegMax x streamMax[nSeg] in size.
            vrSegStreamCh = new KHADATACONV_VR_SEGMENT_STREAM_CH[MAX_SEGMENTCOUNT_MANUALTEST, 117000];
            // Only the first g_nSegMax entries are refreshed. Each count is used as a row length
            // in a buffer of 117000 points, so a count of 117000 or more does not fit. g_nSegMax
            // must not exceed 24.
            for (nSeg = ((int)0); nSeg < g_nSegMax; nSeg++)
            {
                streamMax[nSeg] = vrPdf.head.alNumDataPt[nSeg];
            }
            // Only the exact string "A" selects channel A. A null value, or any other value,
            // selects channel B.
            if (sAB == "A") vrSegStreamCh = vrSegChA;
            else vrSegStreamCh = vrSegChB;
            // Get data for the graph
            for (nCh = ((int)0); nCh <= ((int)2); nCh++)
            {
                // Rows are filled only for segments 0 to g_nSegMax - 1. If lNumSegment is 0, this
                // loop body never runs, and every grpValLen entry keeps the 0 it got from
                // allocation.
                for (nSeg = ((int)0); nSeg < g_nSegMax; nSeg++)
                {
                    // Copies exactly streamMax[nSeg] samples. For example, if alNumDataPt[0] is
                    // 5000, entries 0 to 4999 of row 0 are filled, and entries from 5000 onward
                    // keep the 0.0 from allocation.
                    for (nNum = 0; nNum < streamMax[nSeg]; nNum++)
                    {
                        // Reads sample nNum of segment nSeg for channel nCh from the log selected
                        // above. Because one log is chosen for the whole report, all three
                        // channels come from channel A's log or all come from channel B's. If
                        // dNominalVoltage is 0, the double division below yields infinity or NaN
                        // rather than an exception.
                        double val = (double)vrSegStreamCh[nSeg, nNum].ch[nCh].dData;
                        // In three-phase 4-wire wiring the samples are measured line to neutral,
                        // so the reference is the nominal voltage divided by about sqrt(3). For
                        // example, with 400 V nominal, 400 / 1.73205 = 230.94 V, and a sample of
                        // 2.3 gives about 0.996 %. For any other wiring the nominal voltage is
                        // used as it is, so 2.3 V on 230 V gives 1 %.
                        if (hdPdf.eWiringMethod == KhaDataConv_WiringMethodEnum.KhaDataConv_WiringMethodEnumTriphase4Wires)
                            grpValue[nCh, nSeg][nNum] = val * 100 / (vsPdf.dNominalVoltage / dSqrt3);
                        else
                            grpValue[nCh, nSeg][nNum] = val * 100 / vsPdf.dNominalVoltage;
                    }
                    // The drawing code uses this value as the number of valid points in the row.
                    // Anything beyond it in the 117000-entry buffer is left over and must not be
                    // plotted.
                    grpValLen[nCh, nSeg] = streamMax[nSeg];
                }
            }

            // FileMode.Create overwrites an existing report. A read-only or locked file ends up in
            // this catch, and then nothing is written.
            try
            {
                // Open PDF file
                fp1 = new FileStream(PdfFileName, FileMode.Create);
            }
            catch
            {
                // WARN_WRITEPROTECT is formatted with the file path as its first argument and a
                // line break as its second. The trailing spaces only pad the message text.
                string stxbuf = string.Format(msgTxt.WARN_WRITEPROTECT, PdfFileName, "   \n");
                MessageBox.Show(stxbuf + "   ", msgTxt.APP_NAME, MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                // Leaves before the second try, so its catch and finally never run. fp1 was never
                // assigned, and nothing needs closing.
                return;
            }
            // The whole report is written inside this block. Any exception from the comment copy,
            // the template loops, the draw methods or the writer goes to the bare catch below. The
            // finally runs in every case, including after the catch returns.
            try
            {
		        // Write the Templet to the PDF
                target = new StreamWriter(fp1);
                // Every slot is preset to -1, so the xref loop stops right after the last offset
                // that was really recorded.
                for (n = ((int)0); n < ((int)48); n++)
                {
                    jmpIndex[n] = -1;
                }
                // Form memo and conditions
                sMemo = pdfComment[0];
                // pdfComment must hold at least ten entries, indexes 0 to 9. A shorter array
                // throws IndexOutOfRangeException, which lands in the catch while the created file
                // is still empty. The values are copied into fields before any page is drawn.
                sModelName = pdfComment[1];
                sType = pdfComment[2];
                sSerialNo = pdfComment[3];
                sCompany = pdfComment[4];
                sTestEngineer = pdfComment[5];
                sOperatingMode = pdfComment[6];
                sClimaticCondition = pdfComment[7];
                sSupplySource = pdfComment[8];
                sRefernceImpedance = pdfComment[9];

                // Every free-text field passes through kakkoReplace before it can be placed into
                // page text.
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

                // Each template array ends with a null entry, and that null is what ends the loop.
                // An array without a null entry would run past its end and throw.
                for (n = ((int)0); ((ckLine = pdfHead[n]) != null); n++)
                {
                    // pdfHead is written first and its length counted. The first recorded offset
                    // is therefore the total length of this header block.
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Offsets are stored in the order in which the objects appear in the file. The
                // xref table lists them in that same order.
                jmpIndex[nLenTotal] = (int)kj;
                // Slot k of jmpIndex becomes xref entry k + 1, so this first slot is the offset
                // given to object 1. The xref gives object 1 the position where pdfPage begins,
                // and the page tree lists ' 1 0 R' as its first kid.
                nLenTotal++;
                for (n = ((int)0); ((ckLine = pdfPage[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Slot 1 is the offset where '2 0 obj' starts, which is the first page's content
                // stream. It is built inline instead of from a template, because its Length is
                // only known after drawing.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                ckLine = "2 0 obj\r";
                target.Write(ckLine);
                kj += ckLine.Length;
                // The draw call must come before the Length line, because it returns the stream
                // length and fills sWork and nsRow. These shared buffers are then used again by
                // the next page's draw call.
                length = drawVfReportPage1();
                // string.Format fills in the returned size. For example, a length of 1234 gives
                // '<< /Length 1234 >>' followed by a CR.
                ckLine = string.Format("<< /Length {0} >>\r", length);
                target.Write(ckLine);
                kj += ckLine.Length;
                ckLine = "stream\r";
                target.Write(ckLine);
                kj += ckLine.Length;
                // Writes at most nsRow rows and stops at the first null row. The declared Length
                // has to match what is actually written here.
                for (n = ((int)0); n < nsRow; n++)
                {
                    // For example, with nsRow 50 and sWork[30] null, rows 0 to 29 are written, and
                    // rows 31 to 49 are skipped too even if they hold text.
                    ckLine = sWork[n];
                    if (ckLine == null)
                    {
                        break;
                    }
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // endstream and endobj are counted in kj, so the next recorded offset starts just
                // after the CR that closes this object.
                ckLine = "endstream\r";
                target.Write(ckLine);
                kj += ckLine.Length;
                ckLine = "endobj\r";
                target.Write(ckLine);
                kj += ckLine.Length;
                // Slot 2 gives object 3, the start of pdfResource.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                for (n = ((int)0); ((ckLine = pdfResource[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Slot 3 gives object 4, pdfBaseFont. The slot-to-object rule holds only while the
                // templates keep this write order.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                for (n = ((int)0); ((ckLine = pdfBaseFont[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Slot 4 gives object 5, pdfDescendentFont.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                for (n = ((int)0); ((ckLine = pdfDescendentFont[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Slot 5 gives object 6, pdffontMetric.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                for (n = ((int)0); ((ckLine = pdffontMetric[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Slot 6 gives object 7, the start of pdfInfoObject. The trailer names this object
                // as /Info 7 0 R.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                for (n = ((int)0); ((ckLine = pdfInfoObject[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Slot 7 gives object 8, pdfFontHelvetica.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                for (n = ((int)0); ((ckLine = pdfFontHelvetica[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Slot 8 gives object 9, pdfFontCourier.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                for (n = ((int)0); ((ckLine = pdfFontCourier[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }
                // Slot 9 gives object 10, the inline page tree written next. Its header line '10 0
                // obj' matches that xref position.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                // This page tree lists one kid for every page up to nPage. Each nesting level adds
                // the next page object number, going up in steps of 2 from 12 to 38.
                ckLine = "10 0 obj\r";
                target.Write(ckLine);
                kj += ckLine.Length;
                ckLine = "<< \r";
                target.Write(ckLine);
                kj += ckLine.Length;
                ckLine = "/Type /Pages \r";
                target.Write(ckLine);
                kj += ckLine.Length;
                ckLine = "/Kids [\r";
                target.Write(ckLine);
                kj += ckLine.Length;
                // Page 1 is always listed, so the kids array is never empty, even when nPage is 1.
                ckLine = " 1 0 R \r";
                target.Write(ckLine);
                kj += ckLine.Length;
                // Each deeper level writes the next kid only when the page count exceeds the
                // previous page number. The kid for page k is object 2k + 8. For example, nPage 3
                // writes ' 1 0 R', '12 0 R' and '14 0 R' and then stops, because the test 3 > 3
                // fails.
                if (nPage > 1)
                {
                    ckLine = "12 0 R \r";
                    target.Write(ckLine);
                    kj += ckLine.Length;
                    if (nPage > 2)
                    {
                        ckLine = "14 0 R \r";
                        target.Write(ckLine);
                        kj += ckLine.Length;
                        if (nPage > 3)
                        {
                            ckLine = "16 0 R \r";
                            target.Write(ckLine);
                            kj += ckLine.Length;
                            if (nPage > 4)
                            {
                                ckLine = "18 0 R \r";
                                target.Write(ckLine);
                                kj += ckLine.Length;
                                if (nPage > 5)
                                {
                                    ckLine = "20 0 R \r";
                                    target.Write(ckLine);
                                    kj += ckLine.Length;
                                    if (nPage > 6)
                                    {
                                        ckLine = "22 0 R \r";
                                        target.Write(ckLine);
                                        kj += ckLine.Length;
                                        if (nPage > 7)
                                        {
                                            ckLine = "24 0 R \r";
                                            target.Write(ckLine);
                                            kj += ckLine.Length;
                                            if (nPage > 8)
                                            {
                                                ckLine = "26 0 R \r";
                                                target.Write(ckLine);
                                                kj += ckLine.Length;
                                                if (nPage > 9)
                                                {
                                                    ckLine = "28 0 R \r";
                                                    target.Write(ckLine);
                                                    kj += ckLine.Length;
                                                    // GRAPH_DEFAULT_HSCALEMAXINDEX is 10, so this branch
                                                    // is taken when there are more than 10 pages. It
                                                    // matches the page 11 object, 30 0 R.
                                                    if (nPage > GRAPH_DEFAULT_HSCALEMAXINDEX)
                                                    {
                                                        ckLine = "30 0 R \r";
                                                        target.Write(ckLine);
                                                        kj += ckLine.Length;
                                                        // From this level on, the test nPage > k adds page k
                                                        // + 1 as object 2(k + 1) + 8. For example, nPage 12
                                                        // ends the list with '32 0 R', because 12 > 12 fails
                                                        // at the next level.
                                                        if (nPage > 11)
                                                        {
                                                            ckLine = "32 0 R \r";
                                                            target.Write(ckLine);
                                                            kj += ckLine.Length;
                                                            if (nPage > 12)
                                                            {
                                                                ckLine = "34 0 R \r";
                                                                target.Write(ckLine);
                                                                kj += ckLine.Length;
                                                                // MAX_SEGMENTCOUNT_AUTOTEST is 13, so this test
                                                                // means "more than 13 pages" and adds page 14.
                                                                if (nPage > MAX_SEGMENTCOUNT_AUTOTEST)
                                                                {
                                                                    ckLine = "36 0 R \r";
                                                                    target.Write(ckLine);
                                                                    kj += ckLine.Length;
                                                                    // SETDATA_ITEMCOUNT is 14, so this test means "more
                                                                    // than 14 pages" and adds page 15.
                                                                    if (nPage > SETDATA_ITEMCOUNT)
                                                                    {
                                                                        ckLine = "38 0 R \r";
                                                                        target.Write(ckLine);
                                                                        kj += ckLine.Length;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Closes the kids array after the deepest level the nested tests reached. The
                // number of entries written is the page count those tests allowed.
                ckLine = "] \r";
                target.Write(ckLine);
                kj += ckLine.Length;
                // /Count must equal the number of kids listed above. Both are driven by nPage.
                ckLine = string.Format("/Count {0} \r", nPage);
                target.Write(ckLine);
                kj += ckLine.Length;
                // 595 x 842 points is A4 portrait. Every page takes this size from the parent page
                // tree.
                ckLine = "/MediaBox [0 0 595 842 ] \r";
                target.Write(ckLine);
                kj += ckLine.Length;
                ckLine = ">> \r";
                target.Write(ckLine);
                kj += ckLine.Length;
                ckLine = "endobj\r";
                target.Write(ckLine);
                kj += ckLine.Length;
                // Slot 10 gives object 11, pdfCatalogObject. The trailer names this object as
                // /Root 11 0 R.
                jmpIndex[nLenTotal] = (int)kj;
                nLenTotal++;
                // With a single page, nothing is recorded after the catalog. Slot 11 stays -1, and
                // the xref ends with object 11.
                for (n = ((int)0); ((ckLine = pdfCatalogObject[n]) != null); n++)
                {
                    target.Write(ckLine);
                    kj += ckLine.Length;
                }

                // Each further page writes two objects: the page dictionary, then its content
                // stream. Both offsets are recorded, which is two jmpIndex slots per page.
                if (nPage > 1)
                {
                    // Slots 11 and 12 give objects 12 and 13, which are page 2's dictionary and
                    // content stream. In general, page k uses slots 2k + 7 and 2k + 8 and objects
                    // 2k + 8 and 2k + 9.
                    jmpIndex[nLenTotal] = (int)kj;
                    nLenTotal++;
                    for (n = ((int)0); ((ckLine = pdfPage2Object[n]) != null); n++)
                    {
                        target.Write(ckLine);
                        kj += ckLine.Length;
                    }
                    jmpIndex[nLenTotal] = (int)kj;
                    nLenTotal++;
                    // The stream's object number is written inline, and it is always the page
                    // dictionary's number plus one.
                    ckLine = "13 0 obj\r";
                    target.Write(ckLine);
                    kj += ckLine.Length;
                    // This call overwrites the sWork rows and the nsRow left by page 1. Page 1's
                    // stream is already fully written above, so nothing is lost.
                    length = drawVfReportPage2();
                    ckLine = string.Format("<< /Length {0} >>\r", length);
                    target.Write(ckLine);
                    kj += ckLine.Length;
                    ckLine = "stream\r";
                    target.Write(ckLine);
                    kj += ckLine.Length;
                    // Same row loop as for page 1, now reading the rows that drawVfReportPage2
                    // just produced.
                    for (n = ((int)0); n < nsRow; n++)
                    {
                        ckLine = sWork[n];
                        if (ckLine == null)
                        {
                            break;
                        }
                        target.Write(ckLine);
                        kj += ckLine.Length;
                    }
                    ckLine = "endstream\r";
                    target.Write(ckLine);
                    kj += ckLine.Length;
                    ckLine = "endobj\r";
                    target.Write(ckLine);
                    kj += ckLine.Length;

                    // Page 3 is nested inside page 2's block, so a page is written only when every
                    // earlier page was. Page 3 takes slots 13 and 14 and objects 14 and 15.
                    if (nPage > 2)
                    {
                        jmpIndex[nLenTotal] = (int)kj;
                        nLenTotal++;
                        for (n = ((int)0); ((ckLine = pdfPage3Object[n]) != null); n++)
                        {
                            target.Write(ckLine);
                            kj += ckLine.Length;
                        }
                        jmpIndex[nLenTotal] = (int)kj;
                        nLenTotal++;
                        ckLine = "15 0 obj\r";
                        target.Write(ckLine);
                        kj += ckLine.Length;
                        // drawVfReportPage3 replaces the shared rows, and its return value is used
                        // for this stream only.
                        length = drawVfReportPage3();
                        ckLine = string.Format("<< /Length {0} >>\r", length);
                        target.Write(ckLine);
                        kj += ckLine.Length;
                        ckLine = "stream\r";
                        target.Write(ckLine);
                        kj += ckLine.Length;
                        for (n = ((int)0); n < nsRow; n++)
                        {
                            ckLine = sWork[n];
                            if (ckLine == null)
                            {
                                break;
                            }
                            target.Write(ckLine);
                            kj += ckLine.Length;
                        }
                        ckLine = "endstream\r";
                        target.Write(ckLine);
                        kj += ckLine.Length;
                        ckLine = "endobj\r";
                        target.Write(ckLine);
                        kj += ckLine.Length;

                        // Page 4 takes slots 15 and 16 and objects 16 and 17. The '17 0 obj'
                        // header below has to keep that number, because the xref places its offset
                        // in entry 17.
                        if (nPage > 3)
                        {
                            jmpIndex[nLenTotal] = (int)kj;
                            nLenTotal++;
                            for (n = ((int)0); ((ckLine = pdfPage4Object[n]) != null); n++)
                            {
                                target.Write(ckLine);
                                kj += ckLine.Length;
                            }
                            jmpIndex[nLenTotal] = (int)kj;
                            nLenTotal++;
                            ckLine = "17 0 obj\r";
                            target.Write(ckLine);
                            kj += ckLine.Length;
                            length = drawVfReportPage4();
                            ckLine = string.Format("<< /Length {0} >>\r", length);
                            target.Write(ckLine);
                            kj += ckLine.Length;
                            ckLine = "stream\r";
                            target.Write(ckLine);
                            kj += ckLine.Length;
                            for (n = ((int)0); n < nsRow; n++)
                            {
                                ckLine = sWork[n];
                                if (ckLine == null)
                                {
                                    break;
                                }
                                target.Write(ckLine);
                                kj += ckLine.Length;
                            }
                            ckLine = "endstream\r";
                            target.Write(ckLine);
                            kj += ckLine.Length;
                            ckLine = "endobj\r";
                            target.Write(ckLine);
                            kj += ckLine.Length;

                            // Page 5 takes objects 18 and 19, matching '18 0 R' in the kids list
                            // and the '19 0 obj' header, in slots 17 and 18.
                            if (nPage > 4)
                            {
                                jmpIndex[nLenTotal] = (int)kj;
                                nLenTotal++;
                                for (n = ((int)0); ((ckLine = pdfPage5Object[n]) != null); n++)
                                {
                                    target.Write(ckLine);
                                    kj += ckLine.Length;
                                }
                                jmpIndex[nLenTotal] = (int)kj;
                                nLenTotal++;
                                ckLine = "19 0 obj\r";
                                target.Write(ckLine);
                                kj += ckLine.Length;
                                length = drawVfReportPage5();
                                ckLine = string.Format("<< /Length {0} >>\r", length);
                                target.Write(ckLine);
                                kj += ckLine.Length;
                                ckLine = "stream\r";
                                target.Write(ckLine);
                                kj += ckLine.Length;
                                for (n = ((int)0); n < nsRow; n++)
                                {
                                    ckLine = sWork[n];
                                    if (ckLine == null)
                                    {
                                        break;
                                    }
                                    target.Write(ckLine);
                                    kj += ckLine.Length;
                                }
                                ckLine = "endstream\r";
                                target.Write(ckLine);
                                kj += ckLine.Length;
                                ckLine = "endobj\r";
                                target.Write(ckLine);
                                kj += ckLine.Length;

                                // Page 6 takes slots 19 and 20 and objects 20 and 21.
                                if (nPage > 5)
                                {
                                    jmpIndex[nLenTotal] = (int)kj;
                                    nLenTotal++;
                                    for (n = ((int)0); ((ckLine = pdfPage6Object[n]) != null); n++)
                                    {
                                        target.Write(ckLine);
                                        kj += ckLine.Length;
                                    }
                                    jmpIndex[nLenTotal] = (int)kj;
                                    nLenTotal++;
                                    ckLine = "21 0 obj\r";
                                    target.Write(ckLine);
                                    kj += ckLine.Length;
                                    length = drawVfReportPage6();
                                    ckLine = string.Format("<< /Length {0} >>\r", length);
                                    target.Write(ckLine);
                                    kj += ckLine.Length;
                                    ckLine = "stream\r";
                                    target.Write(ckLine);
                                    kj += ckLine.Length;
                                    for (n = ((int)0); n < nsRow; n++)
                                    {
                                        ckLine = sWork[n];
                                        if (ckLine == null)
                                        {
                                            break;
                                        }
                                        target.Write(ckLine);
                                        kj += ckLine.Length;
                                    }
                                    ckLine = "endstream\r";
                                    target.Write(ckLine);
                                    kj += ckLine.Length;
                                    ckLine = "endobj\r";
                                    target.Write(ckLine);
                                    kj += ckLine.Length;

                                    // Page 7 takes objects 22 and 23, in slots 21 and 22.
                                    if (nPage > 6)
                                    {
                                        jmpIndex[nLenTotal] = (int)kj;
                                        nLenTotal++;
                                        for (n = ((int)0); ((ckLine = pdfPage7Object[n]) != null); n++)
                                        {
                                            target.Write(ckLine);
                                            kj += ckLine.Length;
                                        }
                                        jmpIndex[nLenTotal] = (int)kj;
                                        nLenTotal++;
                                        ckLine = "23 0 obj\r";
                                        target.Write(ckLine);
                                        kj += ckLine.Length;
                                        length = drawVfReportPage7();
                                        ckLine = string.Format("<< /Length {0} >>\r", length);
                                        target.Write(ckLine);
                                        kj += ckLine.Length;
                                        ckLine = "stream\r";
                                        target.Write(ckLine);
                                        kj += ckLine.Length;
                                        for (n = ((int)0); n < nsRow; n++)
                                        {
                                            ckLine = sWork[n];
                                            if (ckLine == null)
                                            {
                                                break;
                                            }
                                            target.Write(ckLine);
                                            kj += ckLine.Length;
                                        }
                                        ckLine = "endstream\r";
                                        target.Write(ckLine);
                                        kj += ckLine.Length;
                                        ckLine = "endobj\r";
                                        target.Write(ckLine);
                                        kj += ckLine.Length;

                                        // Page 8 takes objects 24 and 25, in slots 23 and 24.
                                        if (nPage > 7)
                                        {
                                            jmpIndex[nLenTotal] = (int)kj;
                                            nLenTotal++;
                                            for (n = ((int)0); ((ckLine = pdfPage8Object[n]) != null); n++)
                                            {
                                                target.Write(ckLine);
                                                kj += ckLine.Length;
                                            }
                                            jmpIndex[nLenTotal] = (int)kj;
                                            nLenTotal++;
                                            ckLine = "25 0 obj\r";
                                            target.Write(ckLine);
                                            kj += ckLine.Length;
                                            length = drawVfReportPage8();
                                            ckLine = string.Format("<< /Length {0} >>\r", length);
                                            target.Write(ckLine);
                                            kj += ckLine.Length;
                                            ckLine = "stream\r";
                                            target.Write(ckLine);
                                            kj += ckLine.Length;
                                            for (n = ((int)0); n < nsRow; n++)
                                            {
                                                ckLine = sWork[n];
                                                if (ckLine == null)
                                                {
                                                    break;
                                                }
                                                target.Write(ckLine);
                                                kj += ckLine.Length;
                                            }
                                            ckLine = "endstream\r";
                                            target.Write(ckLine);
                                            kj += ckLine.Length;
                                            ckLine = "endobj\r";
                                            target.Write(ckLine);
                                            kj += ckLine.Length;

                                            // Page 9 takes objects 26 and 27, in slots 25 and 26.
                                            if (nPage > 8)
                                            {
                                                jmpIndex[nLenTotal] = (int)kj;
                                                nLenTotal++;
                                                for (n = ((int)0); ((ckLine = pdfPage9Object[n]) != null); n++)
                                                {
                                                    target.Write(ckLine);
                                                    kj += ckLine.Length;
                                                }
                                                jmpIndex[nLenTotal] = (int)kj;
                                                nLenTotal++;
                                                ckLine = "27 0 obj\r";
                                                target.Write(ckLine);
                                                kj += ckLine.Length;
                                                length = drawVfReportPage9();
                                                ckLine = string.Format("<< /Length {0} >>\r", length);
                                                target.Write(ckLine);
                                                kj += ckLine.Length;
                                                ckLine = "stream\r";
                                                target.Write(ckLine);
                                                kj += ckLine.Length;
                                                for (n = ((int)0); n < nsRow; n++)
                                                {
                                                    ckLine = sWork[n];
                                                    if (ckLine == null)
                                                    {
                                                        break;
                                                    }
                                                    target.Write(ckLine);
                                                    kj += ckLine.Length;
                                                }
                                                ckLine = "endstream\r";
                                                target.Write(ckLine);
                                                kj += ckLine.Length;
                                                ckLine = "endobj\r";
                                                target.Write(ckLine);
                                                kj += ckLine.Length;

                                                // Page 10 takes objects 28 and 29, in slots 27 and
                                                // 28. The same nPage > 9 test guards '28 0 R' in the
                                                // kids list.
                                                if (nPage > 9)
                                                {
                                                    jmpIndex[nLenTotal] = (int)kj;
                                                    nLenTotal++;
                                                    for (n = ((int)0); ((ckLine = pdfPage10Object[n]) != null); n++)
                                                    {
                                                        target.Write(ckLine);
                                                        kj += ckLine.Length;
                                                    }
                                                    jmpIndex[nLenTotal] = (int)kj;
                                                    nLenTotal++;
                                                    ckLine = "29 0 obj\r";
                                                    target.Write(ckLine);
                                                    kj += ckLine.Length;
                                                    length = drawVfReportPage10();
                                                    ckLine = string.Format("<< /Length {0} >>\r",
                                                                            length);
                                                    target.Write(ckLine);
                                                    kj += ckLine.Length;
                                                    ckLine = "stream\r";
                                                    target.Write(ckLine);
                                                    kj += ckLine.Length;
                                                    for (n = ((int)0); n < nsRow; n++)
                                                    {
                                                        ckLine = sWork[n];
                                                        if (ckLine == null)
                                                        {
                                                            break;
                                                        }
                                                        target.Write(ckLine);
                                                        kj += ckLine.Length;
                                                    }
                                                    ckLine = "endstream\r";
                                                    target.Write(ckLine);
                                                    kj += ckLine.Length;
                                                    ckLine = "endobj\r";
                                                    target.Write(ckLine);
                                                    kj += ckLine.Length;

                                                    // GRAPH_DEFAULT_HSCALEMAXINDEX is 10, so page 11 is
                                                    // written only when there are more than 10 pages.
                                                    // The same test is used in the kids list, so the two
                                                    // stay in step.
                                                    if (nPage > GRAPH_DEFAULT_HSCALEMAXINDEX)
                                                    {
                                                        // Page 11 takes objects 30 and 31, in slots 29 and
                                                        // 30.
                                                        jmpIndex[nLenTotal] = (int)kj;
                                                        nLenTotal++;
                                                        for (n = ((int)0); ((ckLine = pdfPage11Object[n]) != null); n++)
                                                        {
                                                            target.Write(ckLine);
                                                            kj += ckLine.Length;
                                                        }
                                                        jmpIndex[nLenTotal] = (int)kj;
                                                        nLenTotal++;
                                                        ckLine = "31 0 obj\r";
                                                        target.Write(ckLine);
                                                        kj += ckLine.Length;
                                                        length = drawVfReportPage11();
                                                        ckLine = string.Format("<< /Length {0} >>\r", length);
                                                        target.Write(ckLine);
                                                        kj += ckLine.Length;
                                                        ckLine = "stream\r";
                                                        target.Write(ckLine);
                                                        kj += ckLine.Length;
                                                        for (n = ((int)0); n < nsRow; n++)
                                                        {
                                                            ckLine = sWork[n];
                                                            if (ckLine == null)
                                                            {
                                                                break;
                                                            }
                                                            target.Write(ckLine);
                                                            kj += ckLine.Length;
                                                        }
                                                        ckLine = "endstream\r";
                                                        target.Write(ckLine);
                                                        kj += ckLine.Length;
                                                        ckLine = "endobj\r";
                                                        target.Write(ckLine);
                                                        kj += ckLine.Length;

                                                        // Page 12 takes objects 32 and 33, in slots 31 and
                                                        // 32. The literal 11 here pairs with the literal 11
                                                        // test in the kids list.
                                                        if (nPage > 11)
                                                        {
                                                            jmpIndex[nLenTotal] = (int)kj;
                                                            nLenTotal++;
                                                            for (n = ((int)0); ((ckLine = pdfPage12Object[n]) != null); n++)
                                                            {
                                                                target.Write(ckLine);
                                                                kj += ckLine.Length;
                                                            }
                                                            jmpIndex[nLenTotal] = (int)kj;
                                                            nLenTotal++;
                                                            ckLine = "33 0 obj\r";
                                                            target.Write(ckLine);
                                                            kj += ckLine.Length;
                                                            length = drawVfReportPage12();
                                                            ckLine = string.Format("<< /Length {0} >>\r",
                                                                                    length);
                                                            target.Write(ckLine);
                                                            kj += ckLine.Length;
                                                            ckLine = "stream\r";
                                                            target.Write(ckLine);
                                                            kj += ckLine.Length;
                                                            for (n = ((int)0); n < nsRow; n++)
                                                            {
                                                                ckLine = sWork[n];
                                                                if (ckLine == null)
                                                                {
                                                                    break;
                                                                }
                                                                target.Write(ckLine);
                                                                kj += ckLine.Length;
                                                            }
                                                            ckLine = "endstream\r";
                                                            target.Write(ckLine);
                                                            kj += ckLine.Length;
                                                            ckLine = "endobj\r";
                                                            target.Write(ckLine);
                                                            kj += ckLine.Length;

                                                            // Page 13 takes objects 34 and 35, in slots 33 and
                                                            // 34.
                                                            if (nPage > 12)
                                                            {
                                                                jmpIndex[nLenTotal] = (int)kj;
                                                                nLenTotal++;
                                                                for (n = ((int)0); ((ckLine = pdfPage13Object[n]) != null); n++)
                                                                {
                                                                    target.Write(ckLine);
                                                                    kj += ckLine.Length;
                                                                }
                                                                jmpIndex[nLenTotal] = (int)kj;
                                                                nLenTotal++;
                                                                ckLine = "35 0 obj\r";
                                                                target.Write(ckLine);
                                                                kj += ckLine.Length;
                                                                length = drawVfReportPage13();
                                                                ckLine = string.Format("<< /Length {0} >>\r",
                                                                                        length);
                                                                target.Write(ckLine);
                                                                kj += ckLine.Length;
                                                                ckLine = "stream\r";
                                                                target.Write(ckLine);
                                                            	kj += ckLine.Length;
                                                                for (n = ((int)0); n < nsRow; n++)
                                                                {
                                                                    ckLine = sWork[n];
                                                                    if (ckLine == null)
                                                                    {
                                                                        break;
                                                                    }
                                                                    target.Write(ckLine);
                                                                    kj += ckLine.Length;
                                                                }
                                                                ckLine = "endstream\r";
                                                                target.Write(ckLine);
                                                                kj += ckLine.Length;
                                                                ckLine = "endobj\r";
                                                                target.Write(ckLine);
                                                                kj += ckLine.Length;

                                                                // This constant is 13, and SETDATA_ITEMCOUNT below
                                                                // is 14. They act here only as page-count thresholds
                                                                // and must stay in step with the kids list.
                                                                if (nPage > MAX_SEGMENTCOUNT_AUTOTEST)
                                                                {
                                                                    // Page 14 takes objects 36 and 37, in slots 35 and
                                                                    // 36.
                                                                    jmpIndex[nLenTotal] = (int)kj;
                                                                    nLenTotal++;
                                                                    for (n = ((int)0); ((ckLine = pdfPage14Object[n]) != null); n++)
                                                                    {
                                                                        target.Write(ckLine);
                                                                        kj += ckLine.Length;
                                                                    }
                                                                    jmpIndex[nLenTotal] = (int)kj;
                                                                    nLenTotal++;
                                                                    ckLine = "37 0 obj\r";
                                                                    target.Write(ckLine);
                                                                    kj += ckLine.Length;
                                                                    length = drawVfReportPage14();
                                                                    ckLine = string.Format("<< /Length {0} >>\r",
                                                                                            length);
                                                                    target.Write(ckLine);
                                                                    kj += ckLine.Length;
                                                                    ckLine = "stream\r";
                                                                    target.Write(ckLine);
                                                                    kj += ckLine.Length;
                                                                    for (n = ((int)0); n < nsRow; n++)
                                                                    {
                                                                        ckLine = sWork[n];
                                                                        if (ckLine == null)
                                                                        {
                                                                            break;
                                                                        }
                                                                        target.Write(ckLine);
                                                                        kj += ckLine.Length;
                                                                    }
                                                                    ckLine = "endstream\r";
                                                                    target.Write(ckLine);
                                                                    kj += ckLine.Length;
                                                                    ckLine = "endobj\r";
                                                                    target.Write(ckLine);
                                                                    kj += ckLine.Length;

                                                                    // Page 15 is the deepest level and takes objects 38
                                                                    // and 39, in slots 37 and 38. With all 15 pages, 39
                                                                    // slots are used and slot 39 stays -1, which ends
                                                                    // the xref loop.
                                                                    if (nPage > SETDATA_ITEMCOUNT)
                                                                    {
                                                                        jmpIndex[nLenTotal] = (int)kj;
                                                                        nLenTotal++;
                                                                        for (n = ((int)0); ((ckLine = pdfPage15Object[n]) != null); n++)
                                                                        {
                                                                            target.Write(ckLine);
                                                                            kj += ckLine.Length;
                                                                        }
                                                                        jmpIndex[nLenTotal] = (int)kj;
                                                                        nLenTotal++;
                                                                        ckLine = "39 0 obj\r";
                                                                        target.Write(ckLine);
                                                                        kj += ckLine.Length;
                                                                        // Last draw call. After its stream is written,
                                                                        // nothing else in this method changes sWork or
                                                                        // nsRow.
                                                                        length = drawVfReportPage15();
                                                                        ckLine = string.Format("<< /Length {0} >>\r",
                                                                                        length);
                                                                        target.Write(ckLine);
                                                                        kj += ckLine.Length;
                                                                        ckLine = "stream\r";
                                                                        target.Write(ckLine);
                                                                        kj += ckLine.Length;
                                                                        for (n = ((int)0); n < nsRow; n++)
                                                                        {
                                                                            ckLine = sWork[n];
                                                                            if (ckLine == null)
                                                                            {
                                                                                break;
                                                                            }
                                                                            target.Write(ckLine);
                                                                            kj += ckLine.Length;
                                                                        }
                                                                        ckLine = "endstream\r";
                                                                        target.Write(ckLine);
                                                                        kj += ckLine.Length;
                                                                        ckLine = "endobj\r";
                                                                        target.Write(ckLine);
                                                                        kj += ckLine.Length;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The object count written in the xref header and in /Size is 10 + 2 x nPage. For
                // example, 3 pages give 16.
                string j21 = string.Format(" {0}", GRAPH_DEFAULT_HSCALEMAXINDEX + nPage * 2);
                // Lines from here on are not added to kj, because they follow the last object.
                // startxref then points at kj, which is the offset where the xref keyword begins.
                ckLine = "xref\r";
                target.Write(ckLine);
                // j21 already begins with a space, so this line reads '0', a space, the object
                // count and a trailing space. The count includes the free entry 0.
                ckLine = "0"+j21+" \r";
                target.Write(ckLine);
                // Entry 0 is the standard free-list head with generation 65535. It comes before
                // the recorded offsets.
                ckLine = "0000000000 65535 f\r\n";
                target.Write(ckLine);
                // Walks the slots in order until the first -1, so table entry n + 1 is
                // jmpIndex[n]. For example, with 3 pages, slots 0 to 14 are written, giving 15
                // entries after the free entry.
                for (n = ((int)0); jmpIndex[n] != -1; n++)
                {
                    // Each xref entry is a 10-digit zero-padded offset followed by CR LF. That
                    // makes every entry 20 bytes, a fixed width that readers rely on.
                    ckLine = string.Format("{0:d10} 00000 n\r\n", jmpIndex[n]);
                    target.Write(ckLine);
                }
                // The trailer is not counted in kj either, because nothing refers to its offset.
                ckLine = "trailer\r";
                target.Write(ckLine);
                // The slash that ends this write and the 'Size' that starts the next one join into
                // the name /Size. It is followed by the same count used in the xref header.
                ckLine = "<<\r/";
                target.Write(ckLine);
                ckLine = "Size"+j21+" \r";
                target.Write(ckLine);
                // Object 7 is pdfInfoObject, because slot 6 holds its offset. Moving any template
                // earlier in the write order would change this number.
                ckLine = "/Info 7 0 R \r";
                target.Write(ckLine);
                // Object 11 is pdfCatalogObject, because slot 10 holds its offset.
                ckLine = "/Root 11 0 R \r";
                target.Write(ckLine);
                // Keywords here end with a lone CR, like every other line of the file. Only the
                // xref entries end with CR LF.
                ckLine = ">>\rstartxref\r";
                target.Write(ckLine);
                // kj still holds the offset where xref starts, since nothing written after it was
                // counted.
                ckLine = string.Format("{0:d}\r", kj);
                target.Write(ckLine);
                // Marks the end of the file. It is the last text written before the streams are
                // closed.
                target.Write("%%EOF\r");
                // kj is a local variable, so resetting it here has no effect outside this call.
                kj = 0;
            }
            catch
            {
                // Any failure while the PDF is being written ends up here. The file that has been
                // partly written is closed and left on disk.
                string stxbuf = string.Format(msgTxt.ERR_CREATEPDF, PdfFileName + "   \n");
                // ERR_CREATEPDF gets one argument: the path followed by a line break. The message
                // box blocks until the user closes it, and only then are the streams closed.
                MessageBox.Show(stxbuf + "   ", msgTxt.APP_NAME, MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation);
                // Closing the StreamWriter flushes what it still buffers and also closes fp1
                // underneath it. The flushed text ends up in the partial file.
                if (target != null)
                {
                    target.Close();
                }
                if (fp1 != null)
                {
                    fp1.Close();
                }
                // This return still runs the finally block, which calls Close again. Close on an
                // already closed writer or stream does nothing.
                return;
            }
            finally
            {
                // On the normal path, this Close flushes the buffered report to disk and closes
                // fp1 with it. Until it runs, the last part of the PDF may exist only in the
                // writer's buffer.
                if (target != null)
                {
                    target.Close();
                }
                if (fp1 != null)
                {
                    // In every path where target was created, fp1 is already closed through it by
                    // this point. This call matters only when the StreamWriter constructor threw
                    // and target is still null.
                    fp1.Close();
                }
            }
        }
    }

}
