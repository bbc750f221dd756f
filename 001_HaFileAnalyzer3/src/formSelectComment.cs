/*
 * Shows the comment fields and standard names stored in a harmonics data file, and lets the user
 * keep them or pick replacement text from combo boxes whose history is kept in the current user's
 * registry. The constructor sizes the path label. Load then restores the radio and checkbox states
 * and the combo histories, opens the file through the class factory, and fills the file-side
 * labels, building a reference impedance text for files of version 0x0104 or later. OK saves those
 * states, moves each combo's text to the front of its eight-slot registry history, and copies the
 * chosen strings into FormMain.pdfComment slots 0 to 11. A clear button blanks every history list
 * after confirmation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using KHADATACONV3Lib;

namespace HaFileAnalyzer3 {
    /// <summary>
    /// Dialog whose result is the set of strings it writes into FormMain.pdfComment; it does not
    /// return the choices through properties.
    /// </summary>
    public class FormSelectComment : Form {

        /// <summary>
        /// Factory used once in Load to open the file at sFileName; the returned handle is then
        /// cast to the standard-specific interfaces.
        /// </summary>
        KhaClassFactory cf = new KhaClassFactoryClass();

        /// <summary>
        /// Numeric codes read from hdCm.iLmtStdType; Load casts the raw int to this enum, so any
        /// code other than 0 to 6 matches no case and leaves the limit and measurement names empty
        /// and the impedance index at 0.
        /// </summary>
        enum haStd {
            IEC32Ed30    = 0,
            IEC32Ed22       = 1,
            JIS32       = 2,
            IEC312      = 3,
            IEC32Ed30A2  = 4,
            JIS2011     = 5,
            IEC312_2011 = 6,
        }

        /// <summary>
        /// Buffers filled by ref calls on the file handle in Load; the file-comment labels and the
        /// reference impedance text come from them.
        /// </summary>
        KHADATACONV_COMMENT fcm;
        KHADATACONV_COMMON_HEAD hdCm;
        KHADATACONV_MEASCOND msCm;
        /// <summary>
        /// Three-element channel arrays; for the matching standard family Load replaces the array
        /// with the one held in the test result's ch field.
        /// </summary>
        KHADATACONV_MEASCOND_CH[] msChCm = new KHADATACONV_MEASCOND_CH[3];
        KHADATACONV_HR_TESTCOND_IEC32 hs32Cm;
        KHADATACONV_HR_TESTRESULT_IEC32 hr32Cm;
        KHADATACONV_HR_TESTRESULT_IEC32_CH[] hr32chCm = new KHADATACONV_HR_TESTRESULT_IEC32_CH[3];
        KHADATACONV_HR_TESTCOND_IEC312 hs312Cm;
        KHADATACONV_HR_TESTRESULT_IEC312 hr312Cm;
        KHADATACONV_HR_TESTRESULT_IEC312_CH[] hr312chCm = new KHADATACONV_HR_TESTRESULT_IEC312_CH[3];

        /// <summary>
        /// Pixel width available to lblFilePath, set in the constructor and used in Load to decide
        /// whether the path must be shortened.
        /// </summary>
        private int sizeMax;
        string sFileName = "";              // Path file name
        /// <summary>
        /// Eight-slot history arrays, one per combo box; slot i matches the registry value named
        /// "i". They start as empty strings, so setComboItems adds nothing when the registry was
        /// not read.
        /// </summary>
        string[] sMemo                      = {"", "", "", "", "", "", "", ""};
        string[] sModelName                 = {"", "", "", "", "", "", "", ""};
        string[] sType                      = {"", "", "", "", "", "", "", ""};
        string[] sSerialNo                  = {"", "", "", "", "", "", "", ""};
        string[] sCompany                   = {"", "", "", "", "", "", "", ""};
        string[] sTestEngineer              = {"", "", "", "", "", "", "", ""};
        string[] sOperatingMode             = {"", "", "", "", "", "", "", ""};
        string[] sClimaticCond              = {"", "", "", "", "", "", "", ""};
        string[] sSupplySource              = {"", "", "", "", "", "", "", ""};
        string[] sRefImpedance              = {"", "", "", "", "", "", "", ""};
        string[] sLimitStdAlias             = {"", "", "", "", "", "", "", ""};
        string[] sMeasTechAlias             = {"", "", "", "", "", "", "", ""};

        private IContainer components;
        private GroupBox groupReplacementComment;
        private ComboBox cmbRefImpedance;
        private Label labelReferenceImpedance;
        private ComboBox cmbSupplySource;
        private Label labelSupplySource;
        private ComboBox cmbClimaticCond;
        private Label labelClimaticCondition;
        private ComboBox cmbOperatingMode;
        private Label labelOperatingMode;
        private ComboBox cmbTestEngineer;
        private Label labelTestEngineer;
        private ComboBox cmbCompany;
        private Label labelCompany;
        private ComboBox cmbSerialNo;
        private Label labelSerialNo;
        private ComboBox cmbType;
        private Label labelType;
        private ComboBox cmbModelName;
        private Label labelModelName;
        private ComboBox cmbMemo;
        private Label labelMemo;
        private GroupBox groupFileComment;
        private Label labelFileRefImpedance;
        private Label lblFileSupplySourceT;
        private Label lblFileClimaticCondT;
        private Label lblFileOperatingModeT;
        private Label lblFileTestEngineerT;
        private Label lblFileCompanyT;
        private Label lblFileSerialNoT;
        private Label lblFileTypeT;
        private Label lblFileModelNameT;
        private Label lblFileMemoT;
        private Panel panel2;
        private Panel panel1;
        private Button btnOK;
        private Button btnCancel;
        private Label lblFileNameTitle;
        private Label lblFilePath;
        private RadioButton radioReadFileComments;
        private RadioButton radioReplacementComments;
        private Label labelFileRefImpeVal;
        private Label lblFileSupplySource;
        private Label lblFileClimaticCond;
        private Label lblFileOperatingMode;
        private Label lblFileTestEngineer;
        private Label lblFileCompany;
        private Label lblFileSerialNo;
        private Label lblFileType;
        private Label lblFileModelName;
        private Label lblFileMemo;
        private GroupBox groupUseAliasStd;
        private CheckBox chkPrintRefStd;
        private CheckBox chkUseAliasStd;
        private RadioButton radioReplacementAlias;
        private RadioButton radioReadAliasFile;
        private GroupBox groupReplacementAlias;
        private GroupBox groupReadAliasFile;
        private Label lblLimitStdT;
        private Label lblMeasTechT;
        private Label lblLimitStd;
        private Label lblMeasTech;
        private ComboBox cmbMeasTech;
        private ComboBox cmbLimitStd;
        private Label lblMeasTech2;
        private Label lblLimitStd2;
        private Label labelPhase;
        private Button buttonAllClearCombo;
        private ImageList imageButton;

        /// <summary>
        /// Places the path label directly right of its title and fixes its width to the space left
        /// on the form minus a 20 pixel margin. The file is only remembered here; it is opened in
        /// Load.
        /// </summary>
        public FormSelectComment(string sPathName) {
            InitializeComponent();
            
            // Path file name position
            lblFilePath.Location = new System.Drawing.Point(lblFileNameTitle.Location.X + lblFileNameTitle.Width, lblFileNameTitle.Location.Y);
            sizeMax = this.Width - lblFilePath.Location.X - 20;
            lblFilePath.AutoSize = false;
            lblFilePath.Size = new System.Drawing.Size(sizeMax+3, lblFilePath.Height);

            sFileName = sPathName;
        }

        /// <summary>
        /// Runs once when the form loads: fits the path into the label, loads saved UI state and
        /// histories, reads the file's comments and standards, and fills the combos.
        /// </summary>
        private void FormSelectComment_Load(object sender, EventArgs e) {
            string pathName = sFileName;

            // Path file name line overflow display
            string sLast = "";
            // When the full path is too wide, keeps the longest "leading folders\...\file name"
            // form that fits. For C:\a\b\f.dat it tries C:\...\f.dat, then C:\a\...\f.dat, and so
            // on, stopping at the first try that is too wide. If even the shortest try is too
            // wide, the full path is shown.
            Size sizeFileWidth = TextRenderer.MeasureText(pathName, this.Font);
            if (sizeFileWidth.Width > sizeMax) {
                string[] sTmp = pathName.Split('\\');
                sLast = sTmp[sTmp.Length - 1];
                string sAdd = "";
                string path = "";
                for (int i = 0; i < sTmp.Length; i++) {
                    if (i > 0) {
                        sAdd = sAdd + @"\" + sTmp[i];
                    } else {
                        sAdd = sAdd + sTmp[i];
                    }
                    path = sAdd + @"\...\" + sLast;
                    sizeFileWidth = TextRenderer.MeasureText(path, this.Font);
                    if (sizeFileWidth.Width > sizeMax)
                        break;
                    pathName = path;
                }
            }
            lblFilePath.Text = pathName;

            // Must run before the last line of Load, which enables the alias group from the
            // chkUseAliasStd state restored here; the history arrays must be filled before
            // setComboItems.
            getRegSelectCommentsRadio();        // チェック状態
            getRegSelectComments();             // コンボボックス項目取得

            IKha file_h;                        // ファイルハンドル

            // ファイルオープン
            file_h = cf.OpenByFile(sFileName);
            // コメント情報Get
            file_h.GetComment(ref fcm);
            // ファイル共通情報
            file_h.GetHead(ref hdCm);
            file_h.GetMeasCond(ref msCm);

            // ファイルコメント表示
            lblFileMemo.Text            = fcm.sCommentMemo;
            lblFileModelName.Text       = fcm.sCommentModelName;
            lblFileType.Text            = fcm.sCommentType;
            lblFileSerialNo.Text        = fcm.sCommentSerial;
            lblFileCompany.Text         = fcm.sCommentCompany;
            lblFileTestEngineer.Text    = fcm.sCommentTestEngineer;
            lblFileOperatingMode.Text   = fcm.sCommentOperatingMode;
            lblFileClimaticCond.Text    = fcm.sCommentClimaticCondition;
            lblFileSupplySource.Text    = fcm.sCommentSupplySource;
            // Holds the file's impedance comment text for now; for version 0x0104 files and later
            // it is replaced below with a text built from the impedance index.
            labelFileRefImpeVal.Text    = fcm.sCommentReferenceImpedance;

            int iRefZVal = 0;
            string sRefZValTag = "";
            string sLimitStd = "";
            string sMeasTech = "";

            // Files older than version 0x0104 carry no standard names, so "---" is shown for both
            // and the impedance comment text is kept as read.
            if (hdCm.uiFileVersion < 0x0104) {
                sLimitStd = "---";
                sMeasTech = "---";
            } else {
                switch ((haStd)hdCm.iLmtStdType) {
                case haStd.IEC32Ed30:
                case haStd.IEC32Ed22:
                case haStd.JIS32:
                case haStd.IEC32Ed30A2:
                case haStd.JIS2011:
                    // The handle from OpenByFile is cast to the interface matching the standard
                    // family; test condition and result are read to get the impedance index and
                    // the two standard names.
                    IKhaHarm32 hm32 = (IKhaHarm32)file_h;
                    hm32.GetTestCond(ref hs32Cm);
                    hm32.GetTestResult(ref hr32Cm);
                    hr32chCm = hr32Cm.ch;
                    iRefZVal = hs32Cm.iRefImpedanceValue;
                    sLimitStd = hr32Cm.head.sLmtStdDefName;
                    sMeasTech = hr32Cm.head.sMeasStdDefName;
                    break;
                case haStd.IEC312:
                case haStd.IEC312_2011:
                    IKhaHarm312 hm312 = (IKhaHarm312)file_h;
                    hm312.GetTestCond(ref hs312Cm);
                    hm312.GetTestResult(ref hr312Cm);
                    hr312chCm = hr312Cm.ch;
                    iRefZVal = hs312Cm.iRefImpedanceValue;
                    sLimitStd = hr312Cm.head.sLmtStdDefName;
                    sMeasTech = hr312Cm.head.sMeasStdDefName;
                    break;
                }

                // Indexed by the numeric value of eWiringMethod, so that value must be 0 to 3 or
                // the lookup throws.
                string[] sWiring = { "Single-Phase 2-Wire", "Single-Phase 3-Wire", "3-Phase 3-Wire", "3-Phase 4-Wire" };
                string sWire = sWiring[(int)hdCm.eWiringMethod];

                // Single-phase 2-wire maps the index to one impedance value; the other wirings map
                // to two values joined by a newline. For example 3-phase 4-wire with index 2 gives
                // two lines, which shows labelPhase below. An unknown index gives an empty string.
                switch (hdCm.eWiringMethod) {
                case KhaHarmWiringMethod.kWiringMethodSP2W:
                    switch (iRefZVal) {
                        case 0:     sRefZValTag = "Bypass"; break;
                        case 1:     sRefZValTag = "0.40ohm+0.37mH"; break;
                        case 2:     sRefZValTag = "0.38ohm+0.46mH"; break;
                        case 3:     sRefZValTag = "0.40ohm+jn0.25ohm"; break;
                        case 4:     sRefZValTag = "0.19ohm+0.23mH"; break;
                        case 5:     sRefZValTag = "0.25ohm+jn0.25ohm"; break;
                        default:    sRefZValTag = ""; break;
                    }
                    break;
                case KhaHarmWiringMethod.kWiringMethodSP3W:
                case KhaHarmWiringMethod.kWiringMethodTP3W:
                case KhaHarmWiringMethod.kWiringMethodTP4W:
                    switch (iRefZVal) {
                        case 0: sRefZValTag = "Bypass"; break;
                        case 1: sRefZValTag = "0.19ohm+0.23mH\n0.21ohm+0.14mH"; break;
                        case 2: sRefZValTag = "0.19ohm+0.23mH\n0.19ohm+0.23mH"; break;
                        case 3: sRefZValTag = "0.24ohm+jn0.15ohm\n0.16ohm+jn0.10ohm"; break;
                        case 4: sRefZValTag = "0.19ohm+0.23mH\n---"; break;
                        case 5: sRefZValTag = "0.15ohm+jn0.15ohm\n0.10ohm+jn0.10ohm"; break;
                        default: sRefZValTag = ""; break;
                    }
                    break;
                }

                labelFileRefImpeVal.Text = sRefZValTag;
            }

            // A newline in the impedance text means two values. labelPhase is then shown 9 pixels
            // left of the value column, and the value is moved right by labelPhase's width.
            // Otherwise the value sits in the column used by the other file labels. Y always comes
            // from the impedance title label.
            Point sPos = lblFileSupplySource.Location;
            int sPosX = sPos.X;
            int sPosY = labelFileRefImpedance.Location.Y;
            if (labelFileRefImpeVal.Text.Contains("\n")) {
                labelPhase.Visible = true;
                labelPhase.Location = new Point((sPosX - 9), sPosY);
                labelFileRefImpeVal.Location = new Point(sPosX + labelPhase.Width, sPosY);
            } else {
                labelPhase.Visible = false;
                labelFileRefImpeVal.Location = new Point(sPosX, sPosY);
            }

            lblLimitStd.Text = sLimitStd;
            lblMeasTech.Text = sMeasTech;

            // コンボボックス表示
            setComboItems(cmbMemo, sMemo);
            setComboItems(cmbModelName, sModelName);
            setComboItems(cmbType, sType);
            setComboItems(cmbSerialNo, sSerialNo);
            setComboItems(cmbCompany, sCompany);
            setComboItems(cmbTestEngineer, sTestEngineer);
            setComboItems(cmbOperatingMode, sOperatingMode);
            setComboItems(cmbClimaticCond, sClimaticCond);
            setComboItems(cmbSupplySource, sSupplySource);
            setComboItems(cmbRefImpedance, sRefImpedance);
            setComboItems(cmbLimitStd, sLimitStdAlias);
            setComboItems(cmbMeasTech, sMeasTechAlias);

            // Selecting index 0 shows the most recent history entry in each combo; a combo with no
            // stored entries stays blank.
            if (cmbMemo.Items.Count > 0) cmbMemo.SelectedIndex = 0;
            if (cmbModelName.Items.Count > 0) cmbModelName.SelectedIndex = 0;
            if (cmbType.Items.Count > 0) cmbType.SelectedIndex = 0;
            if (cmbSerialNo.Items.Count > 0) cmbSerialNo.SelectedIndex = 0;
            if (cmbCompany.Items.Count > 0) cmbCompany.SelectedIndex = 0;
            if (cmbTestEngineer.Items.Count > 0) cmbTestEngineer.SelectedIndex = 0;
            if (cmbOperatingMode.Items.Count > 0) cmbOperatingMode.SelectedIndex = 0;
            if (cmbClimaticCond.Items.Count > 0) cmbClimaticCond.SelectedIndex = 0;
            if (cmbSupplySource.Items.Count > 0) cmbSupplySource.SelectedIndex = 0;
            if (cmbRefImpedance.Items.Count > 0) cmbRefImpedance.SelectedIndex = 0;
            if (cmbLimitStd.Items.Count > 0) cmbLimitStd.SelectedIndex = 0;
            if (cmbMeasTech.Items.Count > 0) cmbMeasTech.SelectedIndex = 0;

            // 選択グループ背景色
            groupUseAliasStd.Enabled = chkUseAliasStd.Checked;
		}

        /// <summary>
        /// btnOK carries DialogResult.OK, so the dialog closes after this handler. Registry writes
        /// happen first, and the pdfComment slots are set even if those writes fail, since
        /// setRegSelectComments swallows its own errors.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            setRegSelectCommentsRadio();            // チェック状態

            // Same history location that getRegSelectComments reads and buttonAllClearCombo
            // clears.
            string sKey = "Software\\Dorvatix\\HarmoCapture3\\ReportSettings\\";
            setRegSelectComments(cmbMemo, "haMemo", sKey);                          // コンボボックス項目登録
            setRegSelectComments(cmbModelName, "haModelName", sKey);
            setRegSelectComments(cmbType, "haType", sKey);
            setRegSelectComments(cmbSerialNo, "haSerialNo", sKey);
            setRegSelectComments(cmbCompany, "haCompany", sKey);
            setRegSelectComments(cmbTestEngineer, "haTestEngneer", sKey);
            setRegSelectComments(cmbOperatingMode, "haOperatingMode", sKey);
            setRegSelectComments(cmbClimaticCond, "haClimaticCondition", sKey);
            setRegSelectComments(cmbSupplySource, "haSupplySource", sKey);
            setRegSelectComments(cmbRefImpedance, "haReferenceImpedance", sKey);
            setRegSelectComments(cmbLimitStd, "haLimitStandardAlias", sKey);
            setRegSelectComments(cmbMeasTech, "haMeasTechniqueAlias", sKey);

            // Slots 0 to 9 come either from the file labels or from the combo texts, and slots 10
            // and 11 are chosen separately by the alias radio pair. chkUseAliasStd and
            // chkPrintRefStd are not read here; they are only saved to the registry.
            if (radioReadFileComments.Checked) {
                FormMain.pdfComment[0] = lblFileMemo.Text;
                FormMain.pdfComment[1] = lblFileModelName.Text;
                FormMain.pdfComment[2] = lblFileType.Text;
                FormMain.pdfComment[3] = lblFileSerialNo.Text;
                FormMain.pdfComment[4] = lblFileCompany.Text;
                FormMain.pdfComment[5] = lblFileTestEngineer.Text;
                FormMain.pdfComment[6] = lblFileOperatingMode.Text;
                FormMain.pdfComment[7] = lblFileClimaticCond.Text;
                FormMain.pdfComment[8] = lblFileSupplySource.Text;
                FormMain.pdfComment[9] = labelFileRefImpeVal.Text;
            } else {
                FormMain.pdfComment[0] = cmbMemo.Text;
                FormMain.pdfComment[1] = cmbModelName.Text;
                FormMain.pdfComment[2] = cmbType.Text;
                FormMain.pdfComment[3] = cmbSerialNo.Text;
                FormMain.pdfComment[4] = cmbCompany.Text;
                FormMain.pdfComment[5] = cmbTestEngineer.Text;
                FormMain.pdfComment[6] = cmbOperatingMode.Text;
                FormMain.pdfComment[7] = cmbClimaticCond.Text;
                FormMain.pdfComment[8] = cmbSupplySource.Text;
                FormMain.pdfComment[9] = cmbRefImpedance.Text;
            }
            if (radioReadAliasFile.Checked) {
                FormMain.pdfComment[10] = lblLimitStd.Text;
                FormMain.pdfComment[11] = lblMeasTech.Text;
            } else {
                FormMain.pdfComment[10] = cmbLimitStd.Text;
                FormMain.pdfComment[11] = cmbMeasTech.Text;
            }
        }

        /// <summary>
        /// Sets both buttons of the pair, so exactly one is checked after the click.
        /// </summary>
        private void radioReadFileComment_Click(object sender, EventArgs e) {
            radioReadFileComments.Checked = true;
            radioReplacementComments.Checked = false;
        }

        private void radioReplacementComment_Click(object sender, EventArgs e) {
            radioReadFileComments.Checked = false;
            radioReplacementComments.Checked = true;
        }

        /// <summary>
        /// Reads the dialog's saved choices. OpenSubKey returns null when the key is absent, so the
        /// key must already exist. Values saved from bools by setRegSelectCommentsRadio are stored
        /// as "True" or "False" strings, which Convert.ToBoolean parses back. radioReplacementAlias
        /// is not stored; it is always the opposite of radioReadAliasFile.
        /// </summary>
        private void getRegSelectCommentsRadio() {
            RegistryKey r = Registry.CurrentUser.OpenSubKey(@"Software\Dorvatix\HA File Analyzer 3");
            radioReadFileComments.Checked = Convert.ToBoolean((string)r.GetValue("chkReadFileComments", "False"));
            radioReplacementComments.Checked = Convert.ToBoolean((string)r.GetValue("chkReplacementComments", "True"));
            chkUseAliasStd.Checked = Convert.ToBoolean((string)r.GetValue("chkUseAliasStd", "False"));
            chkPrintRefStd.Checked = Convert.ToBoolean((string)r.GetValue("chkPrintRefStd", "True"));
            radioReadAliasFile.Checked = Convert.ToBoolean((string)r.GetValue("radioReadAliasFile", "True"));
            radioReplacementAlias.Checked = !radioReadAliasFile.Checked;
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it, so saving works on first use; these are the
        /// values getRegSelectCommentsRadio reads back.
        /// </summary>
        private void setRegSelectCommentsRadio() {
            RegistryKey r = Registry.CurrentUser.CreateSubKey(@"Software\Dorvatix\HA File Analyzer 3");
            r.SetValue("chkReadFileComments", radioReadFileComments.Checked);
            r.SetValue("chkReplacementComments", radioReplacementComments.Checked);
            r.SetValue("chkUseAliasStd", chkUseAliasStd.Checked);
            r.SetValue("chkPrintRefStd", chkPrintRefStd.Checked);
            r.SetValue("radioReadAliasFile", radioReadAliasFile.Checked);
        }

        /// <summary>
        /// If the parent key is missing, the history arrays keep their empty defaults. Any
        /// exception inside the try is swallowed, leaving the arrays assigned before the failure
        /// and the defaults for the rest.
        /// </summary>
        private void getRegSelectComments() {

            string sKey = @"Software\Dorvatix\HarmoCapture3\ReportSettings\";
            RegistryKey r = Registry.CurrentUser.OpenSubKey(@"Software\Dorvatix\HarmoCapture3\ReportSettings");
            if (r == null)
                return; 
            try {
                sMemo = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haMemo"));
                sModelName = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haModelName"));
                sType = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haType"));
                sSerialNo = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haSerialNo"));
                sCompany = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haCompany"));
                sTestEngineer = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haTestEngneer"));
                sOperatingMode = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haOperatingMode"));
                sClimaticCond = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haClimaticCondition"));
                sSupplySource = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haSupplySource"));
                sRefImpedance = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haReferenceImpedance"));
                sLimitStdAlias = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haLimitStandardAlias"));
                sMeasTechAlias = getCommentItems(Registry.CurrentUser.OpenSubKey(sKey + "haMeasTechniqueAlias"));
            } catch {
            }
        }

        /// <summary>
        /// Reads values "0" to "7" of the given key into an eight-slot array; a missing value comes
        /// back as null, which setComboItems treats as the end of the list. A null key yields eight
        /// empty strings. The key is closed after reading.
        /// </summary>
        public static string[] getCommentItems(RegistryKey reg) {
            string[] s = { "", "", "", "", "", "", "", "" };
            if (reg != null) {
                for (int i = 0; i < 8; i++) {
                    s[i] = (string)reg.GetValue(string.Format("{0}", i));
                }
                reg.Close();
            }

            return s;
        }

        // comboboxにアイテムを登録
        public static void setComboItems(ComboBox cmb, string[] sItems) {
            // Stops at the first null or empty slot, so entries after a gap are never shown. A
            // placeholder is added when the list is too short and then overwritten, keeping item i
            // equal to slot i. For example {"A","B","",...} gives items A, B.
            for (int i = 0; i < (int)8; i++) {
                if (string.IsNullOrEmpty(sItems[i])) return;  // ""は以下検索無し
                if (cmb.Items.Count <= i) {
                    cmb.Items.Add(i);
                }
                cmb.Items[i] = sItems[i];
            }
        }
        
        // レジストリに登録
        public static void setRegSelectComments(ComboBox cmb, string sub, string sKey) {
            // Moves the combo's current text to the front of its saved history and writes the
            // first eight entries. For items [A,B,C] and text B the result is [B,A,C,"",...]. A
            // new text X with eight stored items pushes the eighth out. The combo's own items are
            // not reordered here.
            try {
                string[] s = { "", "", "", "", "", "", "", "" , ""};
                string[] s2 = { "", "", "", "", "", "", "", "", "" };

                string sText = cmb.Text;
                // Empty text leaves the stored history unchanged.
                if (string.IsNullOrEmpty(sText)) return;  // ""は以下検索無し

                for (int i = 0; i < (int)8; i++) {
                    if (i >= cmb.Items.Count) break;
                    s[i] = (string)cmb.Items[i];
                }

                // Blanks every existing copy of the text so it appears only once, at the front.
                for (int i = 0; i < (int)8; i++) {
                    if (sText == s[i])
                        s[i] = "";
                }

                s2[0] = sText;
                int k = 1;
                // Compacts the non-empty entries behind the new text. s has nine slots and the
                // ninth is always empty, so at most eight entries move and k stays within s2's
                // nine slots.
                for (int i = 0; i < (int)9; i++) {
                    if (s[i] != "") {
                        s2[k] = s[i];
                        k++;
                    }
                }

                // CreateSubKey creates the history key on first save.
                RegistryKey r = Registry.CurrentUser.CreateSubKey(sKey + sub);

                // Only slots 0 to 7 are written, as strings, so the ninth entry of s2 is dropped.
                for (int i = 0; i < (int)8; i++) {
                    r.SetValue(string.Format("{0}", i), s2[i], RegistryValueKind.String);
                }
            } catch {
            }
        }

        /// <summary>
        /// The alias choices can only be changed while "use alias" is checked; Load applies the
        /// same rule to the restored state.
        /// </summary>
        private void chkUseAliasStd_CheckedChanged(object sender, EventArgs e) {
            // 選択グループ背景色
            groupUseAliasStd.Enabled = chkUseAliasStd.Checked;
        }

        /// <summary>
        /// After confirmation, blanks values "0" to "7" under each of the twelve history keys and
        /// then empties every combo. sCmb and cmbArray list the same fields in the same order. Any
        /// exception ends the work silently; the registry is written first, so a failure there
        /// leaves the combos as they were.
        /// </summary>
        private void buttonAllClearCombo_Click(object sender, EventArgs e) {
            ComboBox[] cmbArray = { cmbMemo, cmbModelName, cmbType, cmbSerialNo,
                                    cmbCompany, cmbTestEngineer, cmbOperatingMode,
                                    cmbClimaticCond, cmbSupplySource, cmbRefImpedance,
                                    cmbLimitStd, cmbMeasTech};
            string sKey = @"Software\Dorvatix\HarmoCapture3\ReportSettings";
            string[] sCmb = {@"\haMemo", @"\haModelName", @"\haType", @"\haSerialNo",
                            @"\haCompany", @"\haTestEngneer", @"\haOperatingMode",
                            @"\haClimaticCondition", @"\haSupplySource", @"\haReferenceImpedance",
                            @"\haLimitStandardAlias", @"\haMeasTechniqueAlias"};

            string sInfo = msgTxt.AllClearComboRecords;
            DialogResult ret = MessageBox.Show(sInfo, FormMain.MsgBoxTitle,
                                               MessageBoxButtons.OKCancel,
                                               MessageBoxIcon.Question);
            if (ret != DialogResult.OK) return;

            try {
                // Number of values to blank per history key, one entry per sCmb element; eight
                // matches the slot count used by the read and save methods.
                int[] cnt = { 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8};
                for (int i = 0; i < sCmb.Length; i++) {
                    RegistryKey r = Registry.CurrentUser.CreateSubKey(sKey + sCmb[i]);
                    for (int j = 0; j < cnt[i]; j++) {
                        string s = j.ToString();
                        r.SetValue(s, "");
                    }
                    r.Close();
                }
                for (int i = 0; i < cmbArray.Length; i++) {
                    cmbArray[i].DataSource = null;
                    cmbArray[i].Items.Clear();
                    cmbArray[i].Text = "";
                }
            } catch {
                ;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and takes text, positions and sizes from the form's resources. It
        /// wires Load, the OK and clear buttons, the comment radio clicks and the alias checkbox.
        /// btnOK and btnCancel close the dialog through their DialogResult. The designer default of
        /// radioReadAliasFile checked is overwritten from the registry in Load.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSelectComment));
            this.groupReplacementComment = new GroupBox();
            this.panel2 = new Panel();
            this.cmbRefImpedance = new ComboBox();
            this.labelReferenceImpedance = new Label();
            this.cmbSupplySource = new ComboBox();
            this.labelSupplySource = new Label();
            this.cmbClimaticCond = new ComboBox();
            this.labelClimaticCondition = new Label();
            this.cmbOperatingMode = new ComboBox();
            this.labelOperatingMode = new Label();
            this.cmbTestEngineer = new ComboBox();
            this.labelTestEngineer = new Label();
            this.cmbCompany = new ComboBox();
            this.labelCompany = new Label();
            this.cmbSerialNo = new ComboBox();
            this.labelSerialNo = new Label();
            this.cmbType = new ComboBox();
            this.labelType = new Label();
            this.cmbModelName = new ComboBox();
            this.labelModelName = new Label();
            this.cmbMemo = new ComboBox();
            this.labelMemo = new Label();
            this.radioReplacementComments = new RadioButton();
            this.groupFileComment = new GroupBox();
            this.labelFileRefImpeVal = new Label();
            this.lblFileSupplySource = new Label();
            this.lblFileClimaticCond = new Label();
            this.lblFileOperatingMode = new Label();
            this.lblFileTestEngineer = new Label();
            this.lblFileCompany = new Label();
            this.lblFileSerialNo = new Label();
            this.lblFileType = new Label();
            this.lblFileModelName = new Label();
            this.lblFileMemo = new Label();
            this.panel1 = new Panel();
            this.labelPhase = new Label();
            this.labelFileRefImpedance = new Label();
            this.lblFileSupplySourceT = new Label();
            this.lblFileClimaticCondT = new Label();
            this.lblFileOperatingModeT = new Label();
            this.lblFileTestEngineerT = new Label();
            this.lblFileCompanyT = new Label();
            this.lblFileSerialNoT = new Label();
            this.lblFileTypeT = new Label();
            this.lblFileModelNameT = new Label();
            this.lblFileMemoT = new Label();
            this.radioReadFileComments = new RadioButton();
            this.btnOK = new Button();
            this.imageButton = new ImageList(this.components);
            this.btnCancel = new Button();
            this.lblFileNameTitle = new Label();
            this.lblFilePath = new Label();
            this.groupUseAliasStd = new GroupBox();
            this.radioReplacementAlias = new RadioButton();
            this.radioReadAliasFile = new RadioButton();
            this.groupReplacementAlias = new GroupBox();
            this.cmbMeasTech = new ComboBox();
            this.cmbLimitStd = new ComboBox();
            this.lblMeasTech2 = new Label();
            this.lblLimitStd2 = new Label();
            this.groupReadAliasFile = new GroupBox();
            this.lblMeasTech = new Label();
            this.lblLimitStd = new Label();
            this.lblMeasTechT = new Label();
            this.lblLimitStdT = new Label();
            this.chkPrintRefStd = new CheckBox();
            this.chkUseAliasStd = new CheckBox();
            this.buttonAllClearCombo = new Button();
            this.groupReplacementComment.SuspendLayout();
            this.groupFileComment.SuspendLayout();
            this.groupUseAliasStd.SuspendLayout();
            this.groupReplacementAlias.SuspendLayout();
            this.groupReadAliasFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupReplacementComment
            // 
            this.groupReplacementComment.Controls.Add(this.panel2);
            this.groupReplacementComment.Controls.Add(this.cmbRefImpedance);
            this.groupReplacementComment.Controls.Add(this.labelReferenceImpedance);
            this.groupReplacementComment.Controls.Add(this.cmbSupplySource);
            this.groupReplacementComment.Controls.Add(this.labelSupplySource);
            this.groupReplacementComment.Controls.Add(this.cmbClimaticCond);
            this.groupReplacementComment.Controls.Add(this.labelClimaticCondition);
            this.groupReplacementComment.Controls.Add(this.cmbOperatingMode);
            this.groupReplacementComment.Controls.Add(this.labelOperatingMode);
            this.groupReplacementComment.Controls.Add(this.cmbTestEngineer);
            this.groupReplacementComment.Controls.Add(this.labelTestEngineer);
            this.groupReplacementComment.Controls.Add(this.cmbCompany);
            this.groupReplacementComment.Controls.Add(this.labelCompany);
            this.groupReplacementComment.Controls.Add(this.cmbSerialNo);
            this.groupReplacementComment.Controls.Add(this.labelSerialNo);
            this.groupReplacementComment.Controls.Add(this.cmbType);
            this.groupReplacementComment.Controls.Add(this.labelType);
            this.groupReplacementComment.Controls.Add(this.cmbModelName);
            this.groupReplacementComment.Controls.Add(this.labelModelName);
            this.groupReplacementComment.Controls.Add(this.cmbMemo);
            this.groupReplacementComment.Controls.Add(this.labelMemo);
            resources.ApplyResources(this.groupReplacementComment, "groupReplacementComment");
            this.groupReplacementComment.Name = "groupReplacementComment";
            this.groupReplacementComment.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // cmbRefImpedance
            // 
            this.cmbRefImpedance.FormattingEnabled = true;
            resources.ApplyResources(this.cmbRefImpedance, "cmbRefImpedance");
            this.cmbRefImpedance.Name = "cmbRefImpedance";
            // 
            // labelReferenceImpedance
            // 
            resources.ApplyResources(this.labelReferenceImpedance, "labelReferenceImpedance");
            this.labelReferenceImpedance.ForeColor = Color.DarkBlue;
            this.labelReferenceImpedance.Name = "labelReferenceImpedance";
            // 
            // cmbSupplySource
            // 
            this.cmbSupplySource.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSupplySource, "cmbSupplySource");
            this.cmbSupplySource.Name = "cmbSupplySource";
            // 
            // labelSupplySource
            // 
            resources.ApplyResources(this.labelSupplySource, "labelSupplySource");
            this.labelSupplySource.ForeColor = Color.DarkBlue;
            this.labelSupplySource.Name = "labelSupplySource";
            // 
            // cmbClimaticCond
            // 
            this.cmbClimaticCond.FormattingEnabled = true;
            resources.ApplyResources(this.cmbClimaticCond, "cmbClimaticCond");
            this.cmbClimaticCond.Name = "cmbClimaticCond";
            // 
            // labelClimaticCondition
            // 
            resources.ApplyResources(this.labelClimaticCondition, "labelClimaticCondition");
            this.labelClimaticCondition.ForeColor = Color.DarkBlue;
            this.labelClimaticCondition.Name = "labelClimaticCondition";
            // 
            // cmbOperatingMode
            // 
            this.cmbOperatingMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOperatingMode, "cmbOperatingMode");
            this.cmbOperatingMode.Name = "cmbOperatingMode";
            // 
            // labelOperatingMode
            // 
            resources.ApplyResources(this.labelOperatingMode, "labelOperatingMode");
            this.labelOperatingMode.ForeColor = Color.DarkBlue;
            this.labelOperatingMode.Name = "labelOperatingMode";
            // 
            // cmbTestEngineer
            // 
            this.cmbTestEngineer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTestEngineer, "cmbTestEngineer");
            this.cmbTestEngineer.Name = "cmbTestEngineer";
            // 
            // labelTestEngineer
            // 
            resources.ApplyResources(this.labelTestEngineer, "labelTestEngineer");
            this.labelTestEngineer.ForeColor = Color.DarkBlue;
            this.labelTestEngineer.Name = "labelTestEngineer";
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCompany, "cmbCompany");
            this.cmbCompany.Name = "cmbCompany";
            // 
            // labelCompany
            // 
            resources.ApplyResources(this.labelCompany, "labelCompany");
            this.labelCompany.ForeColor = Color.DarkBlue;
            this.labelCompany.Name = "labelCompany";
            // 
            // cmbSerialNo
            // 
            this.cmbSerialNo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSerialNo, "cmbSerialNo");
            this.cmbSerialNo.Name = "cmbSerialNo";
            // 
            // labelSerialNo
            // 
            resources.ApplyResources(this.labelSerialNo, "labelSerialNo");
            this.labelSerialNo.ForeColor = Color.DarkBlue;
            this.labelSerialNo.Name = "labelSerialNo";
            // 
            // cmbType
            // 
            this.cmbType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbType, "cmbType");
            this.cmbType.Name = "cmbType";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.ForeColor = Color.DarkBlue;
            this.labelType.Name = "labelType";
            // 
            // cmbModelName
            // 
            this.cmbModelName.FormattingEnabled = true;
            resources.ApplyResources(this.cmbModelName, "cmbModelName");
            this.cmbModelName.Name = "cmbModelName";
            // 
            // labelModelName
            // 
            resources.ApplyResources(this.labelModelName, "labelModelName");
            this.labelModelName.ForeColor = Color.DarkBlue;
            this.labelModelName.Name = "labelModelName";
            // 
            // cmbMemo
            // 
            this.cmbMemo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMemo, "cmbMemo");
            this.cmbMemo.Name = "cmbMemo";
            // 
            // labelMemo
            // 
            resources.ApplyResources(this.labelMemo, "labelMemo");
            this.labelMemo.ForeColor = Color.DarkBlue;
            this.labelMemo.Name = "labelMemo";
            // 
            // radioReplacementComments
            // 
            resources.ApplyResources(this.radioReplacementComments, "radioReplacementComments");
            this.radioReplacementComments.ForeColor = Color.RoyalBlue;
            this.radioReplacementComments.Name = "radioReplacementComments";
            this.radioReplacementComments.TabStop = true;
            this.radioReplacementComments.UseVisualStyleBackColor = true;
            this.radioReplacementComments.Click += new EventHandler(this.radioReplacementComment_Click);
            // 
            // groupFileComment
            // 
            this.groupFileComment.Controls.Add(this.labelFileRefImpeVal);
            this.groupFileComment.Controls.Add(this.lblFileSupplySource);
            this.groupFileComment.Controls.Add(this.lblFileClimaticCond);
            this.groupFileComment.Controls.Add(this.lblFileOperatingMode);
            this.groupFileComment.Controls.Add(this.lblFileTestEngineer);
            this.groupFileComment.Controls.Add(this.lblFileCompany);
            this.groupFileComment.Controls.Add(this.lblFileSerialNo);
            this.groupFileComment.Controls.Add(this.lblFileType);
            this.groupFileComment.Controls.Add(this.lblFileModelName);
            this.groupFileComment.Controls.Add(this.lblFileMemo);
            this.groupFileComment.Controls.Add(this.panel1);
            this.groupFileComment.Controls.Add(this.labelPhase);
            this.groupFileComment.Controls.Add(this.labelFileRefImpedance);
            this.groupFileComment.Controls.Add(this.lblFileSupplySourceT);
            this.groupFileComment.Controls.Add(this.lblFileClimaticCondT);
            this.groupFileComment.Controls.Add(this.lblFileOperatingModeT);
            this.groupFileComment.Controls.Add(this.lblFileTestEngineerT);
            this.groupFileComment.Controls.Add(this.lblFileCompanyT);
            this.groupFileComment.Controls.Add(this.lblFileSerialNoT);
            this.groupFileComment.Controls.Add(this.lblFileTypeT);
            this.groupFileComment.Controls.Add(this.lblFileModelNameT);
            this.groupFileComment.Controls.Add(this.lblFileMemoT);
            resources.ApplyResources(this.groupFileComment, "groupFileComment");
            this.groupFileComment.Name = "groupFileComment";
            this.groupFileComment.TabStop = false;
            // 
            // labelFileRefImpeVal
            // 
            resources.ApplyResources(this.labelFileRefImpeVal, "labelFileRefImpeVal");
            this.labelFileRefImpeVal.Name = "labelFileRefImpeVal";
            // 
            // lblFileSupplySource
            // 
            resources.ApplyResources(this.lblFileSupplySource, "lblFileSupplySource");
            this.lblFileSupplySource.Name = "lblFileSupplySource";
            // 
            // lblFileClimaticCond
            // 
            resources.ApplyResources(this.lblFileClimaticCond, "lblFileClimaticCond");
            this.lblFileClimaticCond.Name = "lblFileClimaticCond";
            // 
            // lblFileOperatingMode
            // 
            resources.ApplyResources(this.lblFileOperatingMode, "lblFileOperatingMode");
            this.lblFileOperatingMode.Name = "lblFileOperatingMode";
            // 
            // lblFileTestEngineer
            // 
            resources.ApplyResources(this.lblFileTestEngineer, "lblFileTestEngineer");
            this.lblFileTestEngineer.Name = "lblFileTestEngineer";
            // 
            // lblFileCompany
            // 
            resources.ApplyResources(this.lblFileCompany, "lblFileCompany");
            this.lblFileCompany.Name = "lblFileCompany";
            // 
            // lblFileSerialNo
            // 
            resources.ApplyResources(this.lblFileSerialNo, "lblFileSerialNo");
            this.lblFileSerialNo.Name = "lblFileSerialNo";
            // 
            // lblFileType
            // 
            resources.ApplyResources(this.lblFileType, "lblFileType");
            this.lblFileType.Name = "lblFileType";
            // 
            // lblFileModelName
            // 
            resources.ApplyResources(this.lblFileModelName, "lblFileModelName");
            this.lblFileModelName.Name = "lblFileModelName";
            // 
            // lblFileMemo
            // 
            resources.ApplyResources(this.lblFileMemo, "lblFileMemo");
            this.lblFileMemo.Name = "lblFileMemo";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labelPhase
            // 
            resources.ApplyResources(this.labelPhase, "labelPhase");
            this.labelPhase.ForeColor = Color.DarkBlue;
            this.labelPhase.Name = "labelPhase";
            // 
            // labelFileRefImpedance
            // 
            resources.ApplyResources(this.labelFileRefImpedance, "labelFileRefImpedance");
            this.labelFileRefImpedance.ForeColor = Color.DarkBlue;
            this.labelFileRefImpedance.Name = "labelFileRefImpedance";
            // 
            // lblFileSupplySourceT
            // 
            resources.ApplyResources(this.lblFileSupplySourceT, "lblFileSupplySourceT");
            this.lblFileSupplySourceT.ForeColor = Color.DarkBlue;
            this.lblFileSupplySourceT.Name = "lblFileSupplySourceT";
            // 
            // lblFileClimaticCondT
            // 
            resources.ApplyResources(this.lblFileClimaticCondT, "lblFileClimaticCondT");
            this.lblFileClimaticCondT.ForeColor = Color.DarkBlue;
            this.lblFileClimaticCondT.Name = "lblFileClimaticCondT";
            // 
            // lblFileOperatingModeT
            // 
            resources.ApplyResources(this.lblFileOperatingModeT, "lblFileOperatingModeT");
            this.lblFileOperatingModeT.ForeColor = Color.DarkBlue;
            this.lblFileOperatingModeT.Name = "lblFileOperatingModeT";
            // 
            // lblFileTestEngineerT
            // 
            resources.ApplyResources(this.lblFileTestEngineerT, "lblFileTestEngineerT");
            this.lblFileTestEngineerT.ForeColor = Color.DarkBlue;
            this.lblFileTestEngineerT.Name = "lblFileTestEngineerT";
            // 
            // lblFileCompanyT
            // 
            resources.ApplyResources(this.lblFileCompanyT, "lblFileCompanyT");
            this.lblFileCompanyT.ForeColor = Color.DarkBlue;
            this.lblFileCompanyT.Name = "lblFileCompanyT";
            // 
            // lblFileSerialNoT
            // 
            resources.ApplyResources(this.lblFileSerialNoT, "lblFileSerialNoT");
            this.lblFileSerialNoT.ForeColor = Color.DarkBlue;
            this.lblFileSerialNoT.Name = "lblFileSerialNoT";
            // 
            // lblFileTypeT
            // 
            resources.ApplyResources(this.lblFileTypeT, "lblFileTypeT");
            this.lblFileTypeT.ForeColor = Color.DarkBlue;
            this.lblFileTypeT.Name = "lblFileTypeT";
            // 
            // lblFileModelNameT
            // 
            resources.ApplyResources(this.lblFileModelNameT, "lblFileModelNameT");
            this.lblFileModelNameT.ForeColor = Color.DarkBlue;
            this.lblFileModelNameT.Name = "lblFileModelNameT";
            // 
            // lblFileMemoT
            // 
            resources.ApplyResources(this.lblFileMemoT, "lblFileMemoT");
            this.lblFileMemoT.ForeColor = Color.DarkBlue;
            this.lblFileMemoT.Name = "lblFileMemoT";
            // 
            // radioReadFileComments
            // 
            resources.ApplyResources(this.radioReadFileComments, "radioReadFileComments");
            this.radioReadFileComments.ForeColor = Color.RoyalBlue;
            this.radioReadFileComments.Name = "radioReadFileComments";
            this.radioReadFileComments.TabStop = true;
            this.radioReadFileComments.UseVisualStyleBackColor = true;
            this.radioReadFileComments.Click += new EventHandler(this.radioReadFileComment_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageList = this.imageButton;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // imageButton
            // 
            this.imageButton.ImageStream = (ImageListStreamer)resources.GetObject("imageButton.ImageStream");
            this.imageButton.TransparentColor = Color.Magenta;
            this.imageButton.Images.SetKeyName(0, "Pdf16.bmp");
            this.imageButton.Images.SetKeyName(1, "Eraser16.bmp");
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblFileNameTitle
            // 
            resources.ApplyResources(this.lblFileNameTitle, "lblFileNameTitle");
            this.lblFileNameTitle.Name = "lblFileNameTitle";
            // 
            // lblFilePath
            // 
            resources.ApplyResources(this.lblFilePath, "lblFilePath");
            this.lblFilePath.Name = "lblFilePath";
            // 
            // groupUseAliasStd
            // 
            this.groupUseAliasStd.Controls.Add(this.radioReplacementAlias);
            this.groupUseAliasStd.Controls.Add(this.radioReadAliasFile);
            this.groupUseAliasStd.Controls.Add(this.groupReplacementAlias);
            this.groupUseAliasStd.Controls.Add(this.groupReadAliasFile);
            this.groupUseAliasStd.Controls.Add(this.chkPrintRefStd);
            resources.ApplyResources(this.groupUseAliasStd, "groupUseAliasStd");
            this.groupUseAliasStd.Name = "groupUseAliasStd";
            this.groupUseAliasStd.TabStop = false;
            // 
            // radioReplacementAlias
            // 
            resources.ApplyResources(this.radioReplacementAlias, "radioReplacementAlias");
            this.radioReplacementAlias.ForeColor = Color.RoyalBlue;
            this.radioReplacementAlias.Name = "radioReplacementAlias";
            this.radioReplacementAlias.UseVisualStyleBackColor = true;
            // 
            // radioReadAliasFile
            // 
            resources.ApplyResources(this.radioReadAliasFile, "radioReadAliasFile");
            this.radioReadAliasFile.Checked = true;
            this.radioReadAliasFile.ForeColor = Color.RoyalBlue;
            this.radioReadAliasFile.Name = "radioReadAliasFile";
            this.radioReadAliasFile.TabStop = true;
            this.radioReadAliasFile.UseVisualStyleBackColor = true;
            // 
            // groupReplacementAlias
            // 
            this.groupReplacementAlias.Controls.Add(this.cmbMeasTech);
            this.groupReplacementAlias.Controls.Add(this.cmbLimitStd);
            this.groupReplacementAlias.Controls.Add(this.lblMeasTech2);
            this.groupReplacementAlias.Controls.Add(this.lblLimitStd2);
            resources.ApplyResources(this.groupReplacementAlias, "groupReplacementAlias");
            this.groupReplacementAlias.Name = "groupReplacementAlias";
            this.groupReplacementAlias.TabStop = false;
            // 
            // cmbMeasTech
            // 
            this.cmbMeasTech.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMeasTech, "cmbMeasTech");
            this.cmbMeasTech.Name = "cmbMeasTech";
            // 
            // cmbLimitStd
            // 
            this.cmbLimitStd.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLimitStd, "cmbLimitStd");
            this.cmbLimitStd.Name = "cmbLimitStd";
            // 
            // lblMeasTech2
            // 
            resources.ApplyResources(this.lblMeasTech2, "lblMeasTech2");
            this.lblMeasTech2.ForeColor = Color.DarkBlue;
            this.lblMeasTech2.Name = "lblMeasTech2";
            // 
            // lblLimitStd2
            // 
            resources.ApplyResources(this.lblLimitStd2, "lblLimitStd2");
            this.lblLimitStd2.ForeColor = Color.DarkBlue;
            this.lblLimitStd2.Name = "lblLimitStd2";
            // 
            // groupReadAliasFile
            // 
            this.groupReadAliasFile.Controls.Add(this.lblMeasTech);
            this.groupReadAliasFile.Controls.Add(this.lblLimitStd);
            this.groupReadAliasFile.Controls.Add(this.lblMeasTechT);
            this.groupReadAliasFile.Controls.Add(this.lblLimitStdT);
            resources.ApplyResources(this.groupReadAliasFile, "groupReadAliasFile");
            this.groupReadAliasFile.Name = "groupReadAliasFile";
            this.groupReadAliasFile.TabStop = false;
            // 
            // lblMeasTech
            // 
            resources.ApplyResources(this.lblMeasTech, "lblMeasTech");
            this.lblMeasTech.Name = "lblMeasTech";
            // 
            // lblLimitStd
            // 
            resources.ApplyResources(this.lblLimitStd, "lblLimitStd");
            this.lblLimitStd.Name = "lblLimitStd";
            // 
            // lblMeasTechT
            // 
            resources.ApplyResources(this.lblMeasTechT, "lblMeasTechT");
            this.lblMeasTechT.ForeColor = Color.DarkBlue;
            this.lblMeasTechT.Name = "lblMeasTechT";
            // 
            // lblLimitStdT
            // 
            resources.ApplyResources(this.lblLimitStdT, "lblLimitStdT");
            this.lblLimitStdT.ForeColor = Color.DarkBlue;
            this.lblLimitStdT.Name = "lblLimitStdT";
            // 
            // chkPrintRefStd
            // 
            resources.ApplyResources(this.chkPrintRefStd, "chkPrintRefStd");
            this.chkPrintRefStd.ForeColor = Color.DarkGreen;
            this.chkPrintRefStd.Name = "chkPrintRefStd";
            this.chkPrintRefStd.UseVisualStyleBackColor = true;
            // 
            // chkUseAliasStd
            // 
            resources.ApplyResources(this.chkUseAliasStd, "chkUseAliasStd");
            this.chkUseAliasStd.ForeColor = Color.RoyalBlue;
            this.chkUseAliasStd.Name = "chkUseAliasStd";
            this.chkUseAliasStd.UseVisualStyleBackColor = true;
            this.chkUseAliasStd.CheckedChanged += new EventHandler(this.chkUseAliasStd_CheckedChanged);
            // 
            // buttonAllClearCombo
            // 
            resources.ApplyResources(this.buttonAllClearCombo, "buttonAllClearCombo");
            this.buttonAllClearCombo.ImageList = this.imageButton;
            this.buttonAllClearCombo.Name = "buttonAllClearCombo";
            this.buttonAllClearCombo.UseVisualStyleBackColor = true;
            this.buttonAllClearCombo.Click += new EventHandler(this.buttonAllClearCombo_Click);
            // 
            // FormSelectComment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonAllClearCombo);
            this.Controls.Add(this.chkUseAliasStd);
            this.Controls.Add(this.groupUseAliasStd);
            this.Controls.Add(this.radioReadFileComments);
            this.Controls.Add(this.radioReplacementComments);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.lblFileNameTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupFileComment);
            this.Controls.Add(this.groupReplacementComment);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectComment";
            this.Load += new EventHandler(this.FormSelectComment_Load);
            this.groupReplacementComment.ResumeLayout(false);
            this.groupReplacementComment.PerformLayout();
            this.groupFileComment.ResumeLayout(false);
            this.groupFileComment.PerformLayout();
            this.groupUseAliasStd.ResumeLayout(false);
            this.groupUseAliasStd.PerformLayout();
            this.groupReplacementAlias.ResumeLayout(false);
            this.groupReplacementAlias.PerformLayout();
            this.groupReadAliasFile.ResumeLayout(false);
            this.groupReadAliasFile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
