/*
 * Shows a dialog that puts the comment fields stored in a measurement file beside replacement
 * comment text saved under the current user's registry, and lets the user choose which source to
 * use and how alias standard names are handled. The constructor sizes the file-name label, and the
 * Load handler opens the file through the KHADATACONV3Lib class factory, fills the file-side
 * labels, reads the registry-side labels through getCommentReg and restores the saved choices. The
 * bLoading flag makes the CheckedChanged handlers skip their registry writes while Load restores
 * those choices; after Load, each toggle writes its state back under sRegReportSettings. Load sets
 * the two public static alias strings from the file's result header, so other code can read them
 * once the dialog has loaded.
 */
using KHADATACONV3Lib;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HarmoCapture3
{
    public partial class FormSelectComment : Form
    {
        /// <summary>
        /// Class factory that opens the data file in Load; the returned object is cast to a
        /// harmonic or voltage-fluctuation interface depending on the extension and header.
        /// </summary>
        KhaClassFactory cf = new KhaClassFactoryClass();
        /// <summary>
        /// Filled by reference in Load; hd supplies iLmtStdType, which picks the result interface,
        /// and cmt supplies the file-side comment labels.
        /// </summary>
        KHADATACONV_COMMON_HEAD hd;
        KHADATACONV_COMMENT cmt;
        /// <summary>
        /// Static, so the last loaded file's alias names stay readable by other classes after the
        /// dialog closes.
        /// </summary>
        public static string sLimitStdAlias = "";
        public static string sMeasTechAlias = "";
        KHADATACONV_HR_TESTCOND_IEC32 hs32;
        KHADATACONV_HR_TESTRESULT_IEC32 res32;
        KHADATACONV_HR_TESTRESULT_IEC312 res312;
        KHADATACONV_VR_TESTRESULT resVf;
        /// <summary>
        /// Base key under HKEY_CURRENT_USER; getCommentReg appends per-field subkey names such as
        /// "\\haMemo" to it.
        /// </summary>
        public static string sRegReportSettings = @"Software\Kikusui\HarmoCapture3\ReportSettings";
        string sFileName;
        /// <summary>
        /// Widest pixel width allowed for the file-name text; Load shortens the path until it fits.
        /// </summary>
        int sizeMax;
        /// <summary>
        /// fname is the full path of the data file; it is stored before InitializeComponent because
        /// Load opens it and measures it.
        /// </summary>
        public FormSelectComment(string fname)
        {
            sFileName = fname;
            InitializeComponent();
            // Puts the file-name label directly right of its title on the same row.
            lblFileName.Location = new System.Drawing.Point(lblFileNameTitle.Location.X + lblFileNameTitle.Width, lblFileNameTitle.Location.Y);
            // Example: with a form width of 600 and the label at X 120, sizeMax is 460 and the
            // label width becomes 463.
            sizeMax = this.Width - lblFileName.Location.X - 20; //Width = Size of Form
            // AutoSize is switched off so the fixed width set next is not replaced by the text's
            // natural width.
            lblFileName.AutoSize = false;
            lblFileName.Size = new Size(sizeMax + 3, lblFileName.Height);
            
        }
        /// <summary>
        /// True while Load restores saved state, so the CheckedChanged handlers do not write those
        /// values back to the registry.
        /// </summary>
        bool bLoading = false;
        private void FormSelectComment_Load(object sender, EventArgs e)
        {
            KHADATACONV_COMMON_HEAD head = new KHADATACONV_COMMON_HEAD();
            // This local shadows the hs32 field: the earlier result branch fills the field through
            // this.hs32, while the observation-period lookup below fills this local.
            KHADATACONV_HR_TESTCOND_IEC32 hs32 = new KHADATACONV_HR_TESTCOND_IEC32();
            KHADATACONV_HR_TESTCOND_IEC312 hs31 = new KHADATACONV_HR_TESTCOND_IEC312();
            try
            {
                // An exception anywhere in this block skips the remaining steps and leaves
                // bLoading true, so the toggle handlers then do not write to the registry.
                bLoading = true;
                string s1 = sFileName; //full path
                string s = "";
                Size size1 = TextRenderer.MeasureText(s1, this.Font);
                // When the full path is too wide, it is rebuilt as the longest leading run of
                // folders that still fits, followed by "\\...\\" and the file name.
                if (size1.Width > sizeMax)
                {
                    string[] sSplit = s1.Split(new char[1] { '\\' });
                    s = sSplit[sSplit.Length - 1]; //fname
                    string sLong = "";
                    string sLong2 = "";
                    // Example: for C:\Data\Run\a.hr3 the candidates are C:\...\a.hr3, then
                    // C:\Data\...\a.hr3, and so on; the loop stops at the first one wider than
                    // sizeMax, and s1 keeps the last one that fitted. If even the first candidate
                    // is too wide, the full path is shown.
                    for (int i1 = 0; i1 < sSplit.Length; i1++)
                    {
                        if (i1 > 0) 
                        {
                            sLong += "\\";
                        }
                        sLong += sSplit[i1];
                        sLong2 = sLong + "\\...\\" + s;
                        Size size = TextRenderer.MeasureText(sLong2, this.Font);
                        if (size.Width > sizeMax)
                        {
                            break;
                        }
                        s1 = sLong2;
                    }
                }
                lblFileName.Text = s1;

                string ext = Path.GetExtension(sFileName).ToLower();
                FileInfo fi = new FileInfo(sFileName);
                // GetComment and GetHead fill cmt and hd by reference; every later branch depends
                // on hd.iLmtStdType.
                IKha ss = cf.OpenByFile(sFileName);
                ss.GetComment(ref cmt);
                ss.GetHead(ref hd);
                if (ext == ".hr3")
                {
                    // For .hr3 files, iLmtStdType 3 or 6 selects the IKhaHarm312 interface and any
                    // other value selects IKhaHarm32. A file whose object does not support the
                    // chosen interface throws here, and the catch ends the load.
                    if (hd.iLmtStdType == 3 || hd.iLmtStdType == 6)
                    {
                        IKhaHarm312 ss312 = (IKhaHarm312)ss;
                        ss312.GetTestResult(ref res312);
                        FormSelectComment.sLimitStdAlias = res312.head.sLmtStdDefName;
                        FormSelectComment.sMeasTechAlias = res312.head.sMeasStdDefName;
                    }
                    else
                    {
                        IKhaHarm32 ss32 = (IKhaHarm32)ss;
                        ss32.GetTestResult(ref res32);
                        ss32.GetTestCond(ref this.hs32);
                        FormSelectComment.sLimitStdAlias = res32.head.sLmtStdDefName;
                        FormSelectComment.sMeasTechAlias = res32.head.sMeasStdDefName;
                    }
                }
                else
                {
                    // Any extension other than .hr3 is treated as voltage-fluctuation data.
                    IKhaVfl ssVfl = (IKhaVfl)ss;
                    ssVfl.GetTestResult(ref resVf);
                    FormSelectComment.sLimitStdAlias = resVf.head.sLmtStdDefName;
                    FormSelectComment.sMeasTechAlias = resVf.head.sMeasStdDefName;
                }

                lblMemo1.Text = cmt.sCommentMemo;
                lblModelName1.Text = cmt.sCommentModelName;
                lblType1.Text = cmt.sCommentType;
                lblSerialNo1.Text = cmt.sCommentSerial;
                lblCompany1.Text = cmt.sCommentCompany;
                lblTestEngineer1.Text = cmt.sCommentTestEngineer;
                lblOperatingMode1.Text = cmt.sCommentOperatingMode;
                lblClimaticCondition1.Text = cmt.sCommentClimaticCondition;
                lblFileSupplySource.Text = cmt.sCommentSupplySource;
                labelFileRefImpeVal.Text = cmt.sCommentReferenceImpedance;
                // A non-empty string from FormMain.getRefImpedanceForReport replaces the reference
                // impedance text stored in the comment.
                string tmp = FormMain.getRefImpedanceForReport(sFileName);
                if (tmp.Length > 0) {
                    labelFileRefImpeVal.Text = tmp;
                }
                Point pt = this.lblFileSupplySource.Location;
                int x = pt.X;
                int y = this.labelFileRefImpedance.Location.Y;
                // A multi-line impedance value gets the phase label in front of it, 9 pixels left
                // of the supply-source column, and the value shifts right by the phase label's
                // width. A single-line value hides the phase label and aligns with the
                // supply-source value.
                if (labelFileRefImpeVal.Text.Contains("\n"))
                {
                    labelPhase.Visible = true;
                    labelPhase.Location = new Point(x - 9, y);
                    labelFileRefImpeVal.Location = new Point(x + labelPhase.Width, y);
                }
                else
                {
                    labelPhase.Visible = false;
                    labelFileRefImpeVal.Location = new Point(x, y);
                }

                // lblFileRefImpedance sits in the alias group box and shows the limit-standard
                // alias, not an impedance.
                lblFileRefImpedance.Text = FormSelectComment.sLimitStdAlias;
                lblMeasTechAlias1.Text = FormSelectComment.sMeasTechAlias;
                if (fi.Extension.ToLower() == ".hr3")
                {
                    lblTobs1Title.Visible = true;
                    lblTobs1.Visible = true;
                    lblTobs2Title.Visible = true;
                    lblTobs2.Visible = true;
                    int itobs = 0;
                    ss.GetHead(ref head);
                    // iLmtStdType 0, 1, 2, 4 and 5 read their test conditions through IKhaHarm32;
                    // every other value, including 3 and 6, reads them through IKhaHarm312.
                    if (((head.iLmtStdType == 0) || (head.iLmtStdType == 1)) ||
                        ((head.iLmtStdType == 2) || (head.iLmtStdType == 5)) ||
                         (head.iLmtStdType == 4))
                    {
                        IKhaHarm32 ss32 = (IKhaHarm32)ss;
                        ss32.GetTestCond(ref hs32);
                        // An enum value outside the four cases leaves itobs at 0, so the
                        // quasi-stationary text is shown.
                        switch (hs32.eObservationPeriod)
                        {
                            case KhaDataConv_HarmonicTobsEnum.KhaDataConv_HarmonicTobs_QuasiStationary: itobs = 0; break;
                            case KhaDataConv_HarmonicTobsEnum.KhaDataConv_HarmonicTobs_ShortCyclic: itobs = 1; break;
                            case KhaDataConv_HarmonicTobsEnum.KhaDataConv_HarmonicTobs_Random: itobs = 2; break;
                            case KhaDataConv_HarmonicTobsEnum.KhaDataConv_HarmonicTobs_LongCyclic: itobs = 3; break;
                        }
                    }
                    else
                    {
                        IKhaHarm312 ss312 = (IKhaHarm312)ss;
                        ss312.GetTestCond(ref hs31);
                        switch (hs31.eObservationPeriod)
                        {
                            case KhaDataConv_HarmonicTobsEnum.KhaDataConv_HarmonicTobs_QuasiStationary: itobs = 0; break;
                            case KhaDataConv_HarmonicTobsEnum.KhaDataConv_HarmonicTobs_ShortCyclic: itobs = 1; break;
                            case KhaDataConv_HarmonicTobsEnum.KhaDataConv_HarmonicTobs_Random: itobs = 2; break;
                            case KhaDataConv_HarmonicTobsEnum.KhaDataConv_HarmonicTobs_LongCyclic: itobs = 3; break;
                        }
                    }
                    switch (itobs)
                    {
                        case 0: lblTobs1.Text = MsgText.TOBS_QUASI_STATIONARY; break;
                        case 1: lblTobs1.Text = MsgText.TOBS_SHORT_CYCLIC; break;
                        case 2: lblTobs1.Text = MsgText.TOBS_RANDOM; break;
                        case 3: lblTobs1.Text = MsgText.TOBS_LONG_CYCLIC; break;
                        default: lblTobs1.Text = ""; break;
                    }
                }
                else
                {
                    lblTobs1Title.Visible = false;
                    lblTobs1.Visible = false;
                    lblTobs2Title.Visible = false;
                    lblTobs2.Visible = false;
                }

                // Registry-side values come from subkeys with the "ha" prefix for .hr3 files and
                // the "vf" prefix otherwise; the Tobs row is shown only for .hr3.
                if (fi.Extension.ToLower() == ".hr3")
                {
                    lblMemo2.Text = getCommentReg("\\haMemo");
                    lblModelName2.Text = getCommentReg("\\haModelName");
                    lblType2.Text = getCommentReg("\\haType");
                    lblSerialNo2.Text = getCommentReg("\\haSerialNo");
                    lblCompany2.Text = getCommentReg("\\haCompany");
                    lblTestEngineer2.Text = getCommentReg("\\haTestEngneer");
                    lblOperatingMode2.Text = getCommentReg("\\haOperatingMode");
                    lblClimaticCondition2.Text = getCommentReg("\\haClimaticCondition");
                    lblSupplySource2.Text = getCommentReg("\\haSupplySource");
                    lblRefImpedance2.Text = getCommentReg("\\haReferenceImpedance");
                    lblLimitStdAlias2.Text = getCommentReg("\\haLimitStandardAlias");
                    lblMeasTechAlias2.Text = getCommentReg("\\haMeasTechniqueAlias");
                    lblTobs2.Visible = true;
                }
                else
                {
                    lblMemo2.Text = getCommentReg("\\vfMemo");
                    lblModelName2.Text = getCommentReg("\\vfModelName");
                    lblType2.Text = getCommentReg("\\vfType");
                    lblSerialNo2.Text = getCommentReg("\\vfSerialNo");
                    lblCompany2.Text = getCommentReg("\\vfCompany");
                    lblTestEngineer2.Text = getCommentReg("\\vfTestEngneer");
                    lblOperatingMode2.Text = getCommentReg("\\vfOperatingMode");
                    lblClimaticCondition2.Text = getCommentReg("\\vfClimaticCondition");
                    lblSupplySource2.Text = getCommentReg("\\vfSupplySource");
                    lblRefImpedance2.Text = getCommentReg("\\vfReferenceImpedance");
                    lblLimitStdAlias2.Text = getCommentReg("\\vfLimitStandardAlias");
                    lblMeasTechAlias2.Text = getCommentReg("\\vfMeasTechniqueAlias");
                    lblTobs2.Visible = false;
                }
                RegistryKey rkUse = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(FormSelectComment.sRegReportSettings);
                // The stored period is read from the base key for either file type; a missing key
                // or value gives "0". A non-numeric string makes int.Parse throw, and the catch
                // ends the load.
                string sTobs = rkUse != null ? (string)rkUse.GetValue("haTobs", "0") : "0";
                int iTobs = int.Parse(sTobs);
                switch (iTobs)
                {
                    case 0: lblTobs2.Text = MsgText.TOBS_QUASI_STATIONARY; break;
                    case 1: lblTobs2.Text = MsgText.TOBS_SHORT_CYCLIC; break;
                    case 2: lblTobs2.Text = MsgText.TOBS_RANDOM; break;
                    case 3: lblTobs2.Text = MsgText.TOBS_LONG_CYCLIC; break;
                    default: lblTobs2.Text = ""; break;
                }

                // Defaults used when the settings key is absent: read comments from the file,
                // aliases off, print the reference standard, and read aliases from the file.
                string sUseFile = "True";
                string sUseAlias = "False";
                string sPrintAlias = "True";
                string sUseAliasFile = "True";
                if (rkUse != null)
                {
                    sUseFile = (string)rkUse.GetValue("ReadFromFile", "True");
                    sUseAlias = (string)rkUse.GetValue("UseAliasStd", "False");
                    sPrintAlias = (string)rkUse.GetValue("PrintRefStd", "True");
                    sUseAliasFile = (string)rkUse.GetValue("ReadAliasFromFile", "True");
                    rkUse.Close();
                }
                // Convert.ToBoolean accepts "True" or "False" in any case; any other stored text
                // throws FormatException and ends the load.
                radioReadFromFile.Checked = System.Convert.ToBoolean(sUseFile);
                // The partner radio is set explicitly because unchecking one radio does not check
                // the other; this keeps exactly one checked when the saved value is False.
                radioReplaceComment.Checked = !radioReadFromFile.Checked;

                chkUseAliasStd.Checked = System.Convert.ToBoolean(sUseAlias);
                chkPrintRefStd.Checked = System.Convert.ToBoolean(sPrintAlias);
                radioReadFileAlias.Checked = System.Convert.ToBoolean(sUseAliasFile);
                radioReplaceAlias.Checked = !radioReadFileAlias.Checked;
                // These direct calls run while bLoading is true, so only
                // chkUseAliasStd_CheckedChanged has an effect: it syncs groupUseAliasStd.Enabled
                // with the restored checkbox. The other handlers return at once.
                radioSelectComment_CheckedChanged(sender, e);
                chkUseAliasStd_CheckedChanged(sender, e);
                chkPrintRefStd_CheckedChanged(sender, e);
                radioAliasStd_CheckedChanged(sender, e);
                btnOK.Select();
                // From here on, user changes to the toggles are persisted.
                bLoading = false;
            }
            catch { }
        }

        /// <summary>
        /// Opens the subkey read-only and returns its value named "0". It returns "" when the
        /// subkey is missing and null when the subkey exists without that value.
        /// </summary>
        public static string getCommentReg(string sSub)
        {
            RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(FormSelectComment.sRegReportSettings + sSub);
            string sVal = "";
            if (rk != null)
            {
                sVal = (string)rk.GetValue("0");
                rk.Close();
            }
            return sVal;
        }

        private void radioSelectComment_CheckedChanged(object sender, EventArgs e)
        {
            if(bLoading)
            {
                return;
            }
            // CreateSubKey opens the key for writing, creating it if needed. The stored
            // "True"/"False" text is what Load parses with Convert.ToBoolean.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(FormSelectComment.sRegReportSettings);
            // Both comment radios share this handler, so one switch can write twice; each write
            // reads radioReadFromFile at that moment, so the last one stores the settled choice.
            rk.SetValue("ReadFromFile", radioReadFromFile.Checked.ToString());
            rk.Close();
        }

        private void chkUseAliasStd_CheckedChanged(object sender, EventArgs e)
        {
            bool bAliasStd = chkUseAliasStd.Checked;
            // Enabling runs before the bLoading check so that the call from Load can sync the
            // alias group without writing to the registry.
            groupUseAliasStd.Enabled = bAliasStd;
            if (bLoading) { return; }
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(FormSelectComment.sRegReportSettings);
            rk.SetValue("UseAliasStd", bAliasStd.ToString());
            rk.Close();
        }

        private void chkPrintRefStd_CheckedChanged(object sender, EventArgs e)
        {
            if (bLoading) { return; }
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(FormSelectComment.sRegReportSettings);
            rk.SetValue("PrintRefStd", chkPrintRefStd.Checked.ToString());
            rk.Close();
        }

        private void radioAliasStd_CheckedChanged(object sender, EventArgs e)
        {
            if(bLoading) { return; }
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(FormSelectComment.sRegReportSettings);
            // Shared by both alias radios; the stored value always reflects radioReadFileAlias, so
            // the replace choice is saved as "False".
            rk.SetValue("ReadAliasFromFile", radioReadFileAlias.Checked.ToString());
            rk.Close();
        }

        private void radioReadFileAlias_Click(object sender, EventArgs e)
        {
        }

        private void radioReplaceAlias_Click(object sender, EventArgs e)
        {
        }
    }
}
