/*
 * Dialog for report settings in two measurement modes: one tab of Ha controls, one tab of Vf
 * controls, plus a shared footer option and a PDF-message option. Twenty-five text fields are
 * combo boxes that each remember up to eight earlier entries, kept in cmbItemsCollection and in
 * the registry under sRegReportSettings as one subkey per field with values "0" to "7". The
 * constructor builds the control arrays every method indexes. Load clears the history, redraws
 * both page previews and calls getReportRegistry. OK runs pushItems before setReportRegistry. The
 * send buttons push texts to FormMain.kha without touching the registry.
 */
namespace HarmoCapture3
{
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;
   using Microsoft.Win32;


   /// <summary>
   /// [ɋKi}C_CAO
   /// </summary>
   public class FormReportSetting : System.Windows.Forms.Form
   {
      /// <summary>
      /// [Jԑ̓_CAOŃRg͗L悤ɉ쒼
      /// </summary>
      private const int cmtMax = 25;

      /// <summary>
      /// [ꗗꗗŃRg͗L̂œ_CAOŃRg̓
      /// [OŌɕʂōĊmF
      /// </summary>
      private const int downMax = 8;

      #region ϐ

      /// <summary>
      /// [C}CC[t[̎QƗp
      /// </summary>
      private FormMain m_fmMain;

      /// <summary>
      /// Created in FormReportSetting_Load and added to components, so Dispose releases it together
      /// with the image lists.
      /// </summary>
      private System.Windows.Forms.ToolTip toolTipTobs;

      /// <summary>
      /// Owns the two image lists and the tooltip; Dispose disposes it when the form is disposed
      /// with disposing true.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.ImageList imageListBtn;
      /// <summary>
      /// Saved as the "NotDisp_PdfOverWriteMsg" flag on the parent key; getReportRegistry unchecks
      /// it when that value is missing.
      /// </summary>
      private System.Windows.Forms.CheckBox chkDoNotDispPdfOverWriteMsg;
      private System.Windows.Forms.GroupBox groupBox3;
      /// <summary>
      /// Has DialogResult OK, so after btnOK_Click stores the settings a modal ShowDialog call
      /// returns OK.
      /// </summary>
      private System.Windows.Forms.Button btnOK;
      /// <summary>
      /// Has DialogResult Cancel and no Click handler, so cancelling writes nothing to the
      /// registry; Load gives it the initial focus.
      /// </summary>
      private System.Windows.Forms.Button btnCancel;

      /// <summary>
      /// Excee
      /// </summary>
      private System.Windows.Forms.ImageList imageListPrint;
      private System.Windows.Forms.Label label23;

      /// <summary>
      /// WIo}R}h
      /// </summary>
      public string sRegReportSettings = @"Software\Kikusui\HarmoCapture3\ReportSettings";

      /// <summary>
      /// JLɐݒ肷鍀
      /// </summary>
      public string[] subReg = new string[] { @"\haMemo", @"\haModelName", @"\haType", @"\haSerialNo", 
      @"\haCompany", @"\haTestEngneer", @"\haOperatingMode", @"\haClimaticCondition", 
      @"\haSupplySource", @"\haReferenceImpedance", @"\haLimitStandardAlias", @"\haMeasTechniqueAlias",
      @"\vfMemo", @"\vfModelName", @"\vfType", @"\vfSerialNo", 
      @"\vfCompany", @"\vfTestEngneer", @"\vfOperatingMode", @"\vfClimaticCondition",
      @"\vfSupplySource", @"\vfReferenceImpedance", @"\vfLimitStandardAlias", @"\vfMeasTechniqueAlias", @"\FooterArbitrary" };

      /// <summary>
      /// Weo}
      /// </summary>
      public string[] haPage = new string[] { "haPageL1_List", "haPageL2_List", "haPageL3_List","haPageL1_2D", "haPageL2_2D", "haPageL3_2D"};

      /// <summary>
      /// Weߑ̂̐ݒu@
      /// </summary>
      public string[] haType = new string[] { "ha2dOrdinate_Linear", "ha2dOrdinate_Log", "ha2dCurr_Ave", "ha2dCurr_Max" };

      /// <summary>
      /// wƗΓdŕ񍐏
      /// </summary>
      public string[] vfPage = new string[] { "vfPageL1", "vfPageL2", "vfPageL3" };

      private string[] dbg = new string[10]; // ?̃f oO
      /// <summary>
      /// Load selects tabPage1 for the IEC_Harm function and tabPage2 for IEC_331; for any other
      /// function the designer's index 0 stays selected.
      /// </summary>
      private System.Windows.Forms.TabControl tabReportSetting;
      private System.Windows.Forms.TabPage tabPage1;
      private System.Windows.Forms.GroupBox groupBox5;
      /// <summary>
      /// The nine labelHaPrintNN captions are gathered in tbHaLabelPageInfo;
      /// chkHaPrint_CheckedChanged sets their text to L1, L2, L3 or "" and moves them onto the
      /// preview pages.
      /// </summary>
      private System.Windows.Forms.Label labelHaPrint61;
      private System.Windows.Forms.Label labelHaPrint52;
      private System.Windows.Forms.Label labelHaPrint51;
      private System.Windows.Forms.Label labelHaPrint42;
      private System.Windows.Forms.Label labelHaPrint41;
      private System.Windows.Forms.Label labelHaPrint32;
      private System.Windows.Forms.Label labelHaPrint31;
      private System.Windows.Forms.Label labelHaPrint22;
      private System.Windows.Forms.Label labelHaPrint21;
      /// <summary>
      /// The six preview labels are gathered in tbHaLabelPage. Index 0 always reads Page1, and each
      /// later label shows an image from imageListPrint for one extra report page.
      /// </summary>
      private System.Windows.Forms.Label labelHaPrintImagePage6;
      private System.Windows.Forms.Label labelHaPrintImagePage5;
      private System.Windows.Forms.Label labelHaPrintImagePage4;
      private System.Windows.Forms.Label labelHaPrintImagePage3;
      private System.Windows.Forms.Label labelHaPrintImagePage2;
      private System.Windows.Forms.Label labelHaPrintImagePage1;
      private System.Windows.Forms.GroupBox groupBox4;
      /// <summary>
      /// Enabled together with grpCurrOrdinate only while at least one 2D checkbox is checked.
      /// </summary>
      private System.Windows.Forms.GroupBox grpCurrValue;
      /// <summary>
      /// Max and Ave sit in grpCurrValue, and Log and Linear in grpCurrOrdinate, so each pair
      /// excludes its partner. The registry still stores all four buttons as separate flags named
      /// by haType.
      /// </summary>
      private System.Windows.Forms.RadioButton radioHaPrint2D_Max;
      private System.Windows.Forms.RadioButton radioHaPrint2D_Ave;
      private System.Windows.Forms.GroupBox grpCurrOrdinate;
      private System.Windows.Forms.RadioButton radioHaPrint2D_Log;
      private System.Windows.Forms.RadioButton radioHaPrint2D_Linear;
      /// <summary>
      /// The constructor moves these three boxes horizontally so they line up just left of
      /// grpCurrOrdinate.
      /// </summary>
      private System.Windows.Forms.CheckBox chkHaPrint2D_L3;
      private System.Windows.Forms.CheckBox chkHaPrint2D_L2;
      private System.Windows.Forms.CheckBox chkHaPrint2D_L1;
      /// <summary>
      /// All six Ha page checkboxes start checked and share chkHaPrint_CheckedChanged;
      /// tbHaSelectPage orders them list L1 to L3, then 2D L1 to L3, the same order as haPage.
      /// </summary>
      private System.Windows.Forms.CheckBox chkHaPrintList_L3;
      private System.Windows.Forms.CheckBox chkHaPrintList_L2;
      private System.Windows.Forms.CheckBox chkHaPrintList_L1;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.GroupBox groupBox9;
      /// <summary>
      /// Sends the first ten Ha texts and the observation period to FormMain.kha.Harm32; see
      /// btnHaCommentSend_Click.
      /// </summary>
      private System.Windows.Forms.Button btnHaCommentSend;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TabPage tabPage2;
      private System.Windows.Forms.GroupBox groupBox10;
      private System.Windows.Forms.Label label17;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.Label label20;
      private System.Windows.Forms.Label label21;
      private System.Windows.Forms.Label label22;
      private System.Windows.Forms.GroupBox groupBox8;
      /// <summary>
      /// The three Vf captions, gathered in tbVfLabelPageInfo, get one L1, L2 or L3 text per
      /// selected list.
      /// </summary>
      private System.Windows.Forms.Label labelVfPrint31;
      private System.Windows.Forms.Label labelVfPrint22;
      private System.Windows.Forms.Label labelVfPrint21;
      /// <summary>
      /// The three Vf preview labels are gathered in tbVfLabelPage; index 0 always reads Page1.
      /// </summary>
      private System.Windows.Forms.Label labelVfPrintImagePage3;
      private System.Windows.Forms.Label labelVfPrintImagePage2;
      private System.Windows.Forms.Label labelVfPrintImagePage1;
      private System.Windows.Forms.GroupBox groupBox7;
      /// <summary>
      /// All three Vf checkboxes start checked and share chkVfPrint_CheckedChanged; tbVfSelectPage
      /// keeps them in vfPage order.
      /// </summary>
      private System.Windows.Forms.CheckBox chkVfPrintList_L3;
      private System.Windows.Forms.CheckBox chkVfPrintList_L2;
      private System.Windows.Forms.CheckBox chkVfPrintList_L1;
      private System.Windows.Forms.GroupBox groupBox6;
      private System.Windows.Forms.Button btnVfCommentSend;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Label label14;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.Label label16;
      private System.Windows.Forms.GroupBox groupBox11;
      private System.Windows.Forms.Label label24;
      private System.Windows.Forms.Label label26;
      private System.Windows.Forms.GroupBox groupBox13;
      private System.Windows.Forms.Label label27;
      private System.Windows.Forms.Label label28;
      /// <summary>
      /// Sends the two Ha alias texts; the target object depends on the current limitation
      /// standard.
      /// </summary>
      private System.Windows.Forms.Button btnHaAliasSend;
      private System.Windows.Forms.GroupBox groupBox12;
      private System.Windows.Forms.GroupBox groupBox14;
      /// <summary>
      /// Sends the two Vf alias texts; the target object depends on the current limitation
      /// standard.
      /// </summary>
      private System.Windows.Forms.Button btnVfAliasSend;

      /// <summary>
      /// ʌvZ@e
      /// </summary>
      public System.Windows.Forms.ComboBox cmbHaRefImpedance;
      /// <summary>
      /// The 25 history combos are public fields and are also reachable through tbCmbRepSetting in
      /// subReg order.
      /// </summary>
      public System.Windows.Forms.ComboBox cmbHaSupplySource;
      public System.Windows.Forms.ComboBox cmbHaClimaticCondition;
      public System.Windows.Forms.ComboBox cmbHaOperatingMode;
      public System.Windows.Forms.ComboBox cmbHaTestEngneer;
      public System.Windows.Forms.ComboBox cmbHaCompany;
      /// <summary>
      /// One radio group. It is stored as "haTobs" ("0" quasi-stationary, "1" short cyclic, "2"
      /// random, "3" long cyclic) and sent to the instrument only when the function is IEC_Harm.
      /// </summary>
      public System.Windows.Forms.RadioButton radioTobsLongCyclic;
      public System.Windows.Forms.RadioButton radioTobsRandom;
      public System.Windows.Forms.RadioButton radioTobsShortCyclic;
      public System.Windows.Forms.RadioButton radioTobsQuasiStat;
      public System.Windows.Forms.ComboBox cmbHaSerialNo;
      public System.Windows.Forms.ComboBox cmbHaType;
      public System.Windows.Forms.ComboBox cmbHaModelName;
      public System.Windows.Forms.ComboBox cmbHaMemo;
      public System.Windows.Forms.ComboBox cmbVfRefImpedance;
      public System.Windows.Forms.ComboBox cmbVfSupplySource;
      public System.Windows.Forms.ComboBox cmbVfClimaticCondition;
      public System.Windows.Forms.ComboBox cmbVfOperatingMode;
      public System.Windows.Forms.ComboBox cmbVfTestEngneer;
      public System.Windows.Forms.ComboBox cmbVfCompany;
      public System.Windows.Forms.ComboBox cmbVfSerialNo;
      public System.Windows.Forms.ComboBox cmbVfType;
      public System.Windows.Forms.ComboBox cmbVfModelName;
      public System.Windows.Forms.ComboBox cmbVfMemo;
      /// <summary>
      /// Only the four alias boxes carry the cmbNum_KeyPress filter; the other combos accept any
      /// typed text.
      /// </summary>
      public System.Windows.Forms.ComboBox cmbHaLimitStandardAlias;
      public System.Windows.Forms.ComboBox cmbHaMeasTecAlias;
      public System.Windows.Forms.ComboBox cmbVfMeasTecAlias;
      public System.Windows.Forms.ComboBox cmbVfLimitStandardAlias;
      private System.Windows.Forms.GroupBox groupFooterOption;
      /// <summary>
      /// Last entry (index 24) of tbCmbRepSetting, so its text gets the same eight-slot history as
      /// the Ha and Vf fields.
      /// </summary>
      private System.Windows.Forms.ComboBox cmbFooterArbitrary;
      /// <summary>
      /// The four footer buttons are stored as "FooterOption": "0" full path, "1" file name, "2"
      /// nothing, "3" arbitrary.
      /// </summary>
      private System.Windows.Forms.RadioButton radioFooterArbitrary;
      private System.Windows.Forms.RadioButton radioFooterNothing;
      private System.Windows.Forms.RadioButton radioFooterFileName;
      private System.Windows.Forms.RadioButton radioFooterFullPath;
      /// <summary>
      /// Blanks every remembered combo entry after an OK/Cancel confirmation; see
      /// buttonAllClearCombo_Click.
      /// </summary>
      private Button buttonAllClearCombo;

      /// <summary>
      /// Index i matches subReg[i] and row i of cmbItemsCollection; getReportRegistry, pushItems
      /// and the clear button all depend on this alignment of 25 entries.
      /// </summary>
      public ComboBox[] tbCmbRepSetting;
      /// <summary>
      /// Six entries, read and written with the value names in haPage by the same index.
      /// </summary>
      public CheckBox[] tbHaSelectPage;
      public CheckBox[] tbVfSelectPage;
      /// <summary>
      /// Six preview labels; chkHaPrint_CheckedChanged assigns images and Page texts from index 1
      /// onward.
      /// </summary>
      public Label[] tbHaLabelPage;
      /// <summary>
      /// Nine caption labels: up to three list captions with a blank partner each, plus up to three
      /// 2D captions.
      /// </summary>
      public Label[] tbHaLabelPageInfo;
      /// <summary>
      /// Three Vf preview labels, filled by chkVfPrint_CheckedChanged.
      /// </summary>
      public Label[] tbVfLabelPage;
      /// <summary>
      /// Three Vf caption labels, one per selected list.
      /// </summary>
      public Label[] tbVfLabelPageInfo;

      /// <summary>
      /// ݒf[^ێsp̍\
      /// </summary>
      private struct stReportItems
      {
         /// <summary>
         /// One field per history combo, in subReg order. The constructor uses these only to seed
         /// cmbItemsCollection with empty strings.
         /// </summary>
         public string sHaMemo;
         public string sHaModelName;
         public string sHaType;
         public string sHaSerialNo;
         public string sHaCompany;
         public string sHaTEngneer;
         public string sHaOprtMode;
         public string sHaClimCond;
         public string sHaSpSource;
         public string sHaRefImpd;
         public string sHaLmtStdAlias;
         public string sHaMeasTecAlias;
         public string sVfMemo;
         public string sVfModelName;
         public string sVfType;
         public string sVfSerialNo;
         public string sVfCompany;
         public string sVfTEngneer;
         public string sVfOprtMode;
         public string sVfClimCond;
         public string sVfSpSource;
         public string sVfRefImpd;
         public string sVfLmtStdAlias;
         public string sVfMeasTecAlias;
         public string sFooterArbitrary;
      }

      /// <summary>
      /// ݒf[^ێp̍\
      /// </summary>
      private stReportItems[] itm = new stReportItems[8];

      /// <summary>
      /// e6ݒۑꗗp
      /// </summary>
      public string[,] cmbItemsCollection = new string[cmtMax, 8];

      /// <summary>
      /// Caption positions recomputed on every Ha checkbox change. Slots 0 to 8 are used, two per
      /// preview page (upper and lower half).
      /// </summary>
      public Point[] tbHaLabPos = new Point[10];
      /// <summary>
      /// Vf caption positions; slots 0 to 3 are filled, two per preview page.
      /// </summary>
      public Point[] tbVfLabPos = new Point[10];
      #endregion

      /// <summary>
      /// RXgN^
      /// </summary>
      public FormReportSetting(FormMain fmMain)
      {
         //
         // bVCj[W\bȟĂяoūݒ
         //
         InitializeComponent();
         m_fmMain = fmMain;

         // Anaccessp̐AptBhl
         int x = 0;
         // Puts the right edge of each 2D checkbox 3 pixels left of grpCurrOrdinate. Example:
         // group at X 200, box width 60, gives x = 137.
         x = this.grpCurrOrdinate.Location.X - this.chkHaPrint2D_L1.Width - 3;
         this.chkHaPrint2D_L1.Location = new Point(x, chkHaPrint2D_L1.Location.Y);
         this.chkHaPrint2D_L2.Location = new System.Drawing.Point(x, this.chkHaPrint2D_L2.Location.Y);
         this.chkHaPrint2D_L3.Location = new System.Drawing.Point(x, this.chkHaPrint2D_L3.Location.Y);

         // ݒtH[Ɛݒ̍JԂ̕]WJԂ8csoϐ
         for(x = 0; x < 8; x++)
         {
            // All eight itm entries start empty, so the 25-by-8 table built next holds empty
            // strings rather than nulls. That table has one row per field and one column per
            // history slot.
            itm[x].sHaMemo          = "";
            itm[x].sHaModelName     = "";
            itm[x].sHaType          = "";
            itm[x].sHaSerialNo      = "";
            itm[x].sHaCompany       = "";
            itm[x].sHaTEngneer      = "";
            itm[x].sHaOprtMode      = "";
            itm[x].sHaClimCond      = "";
            itm[x].sHaSpSource      = "";
            itm[x].sHaRefImpd       = "";
            itm[x].sHaLmtStdAlias   = "";
            itm[x].sHaMeasTecAlias  = "";

            itm[x].sVfMemo          = "";
            itm[x].sVfModelName     = "";
            itm[x].sVfType          = "";
            itm[x].sVfSerialNo      = "";
            itm[x].sVfCompany       = "";
            itm[x].sVfTEngneer      = "";
            itm[x].sVfOprtMode      = "";
            itm[x].sVfClimCond      = "";
            itm[x].sVfSpSource      = "";
            itm[x].sVfRefImpd       = "";
            itm[x].sVfLmtStdAlias   = "";
            itm[x].sVfMeasTecAlias  = "";
            itm[x].sFooterArbitrary = "";
         }

         // ݒtH[Ɛݒ̍JԂ̕]WJԂ8csoϐ̐ݒ
         cmbItemsCollection = new string[,] 
         {
            {itm[0].sHaMemo         ,itm[1].sHaMemo         ,itm[2].sHaMemo         ,itm[3].sHaMemo         ,itm[4].sHaMemo         ,itm[5].sHaMemo         ,itm[6].sHaMemo         ,itm[7].sHaMemo},
            {itm[0].sHaModelName    ,itm[1].sHaModelName    ,itm[2].sHaModelName    ,itm[3].sHaModelName    ,itm[4].sHaModelName    ,itm[5].sHaModelName    ,itm[6].sHaModelName    ,itm[7].sHaModelName},
            {itm[0].sHaType         ,itm[1].sHaType         ,itm[2].sHaType         ,itm[3].sHaType         ,itm[4].sHaType         ,itm[5].sHaType         ,itm[6].sHaType         ,itm[7].sHaType},
            {itm[0].sHaSerialNo     ,itm[1].sHaSerialNo     ,itm[2].sHaSerialNo     ,itm[3].sHaSerialNo     ,itm[4].sHaSerialNo     ,itm[5].sHaSerialNo     ,itm[6].sHaSerialNo     ,itm[7].sHaSerialNo},
            {itm[0].sHaCompany      ,itm[1].sHaCompany      ,itm[2].sHaCompany      ,itm[3].sHaCompany      ,itm[4].sHaCompany      ,itm[5].sHaCompany      ,itm[6].sHaCompany      ,itm[7].sHaCompany},
            {itm[0].sHaTEngneer     ,itm[1].sHaTEngneer     ,itm[2].sHaTEngneer     ,itm[3].sHaTEngneer     ,itm[4].sHaTEngneer     ,itm[5].sHaTEngneer     ,itm[6].sHaTEngneer     ,itm[7].sHaTEngneer},
            {itm[0].sHaOprtMode     ,itm[1].sHaOprtMode     ,itm[2].sHaOprtMode     ,itm[3].sHaOprtMode     ,itm[4].sHaOprtMode     ,itm[5].sHaOprtMode     ,itm[6].sHaOprtMode     ,itm[7].sHaOprtMode},
            {itm[0].sHaClimCond     ,itm[1].sHaClimCond     ,itm[2].sHaClimCond     ,itm[3].sHaClimCond     ,itm[4].sHaClimCond     ,itm[5].sHaClimCond     ,itm[6].sHaClimCond     ,itm[7].sHaClimCond},
            {itm[0].sHaSpSource     ,itm[1].sHaSpSource     ,itm[2].sHaSpSource     ,itm[3].sHaSpSource     ,itm[4].sHaSpSource     ,itm[5].sHaSpSource     ,itm[6].sHaSpSource     ,itm[7].sHaSpSource},
            {itm[0].sHaRefImpd      ,itm[1].sHaRefImpd      ,itm[2].sHaRefImpd      ,itm[3].sHaRefImpd      ,itm[4].sHaRefImpd      ,itm[5].sHaRefImpd      ,itm[6].sHaRefImpd      ,itm[7].sHaRefImpd},
            {itm[0].sHaLmtStdAlias  ,itm[1].sHaLmtStdAlias  ,itm[2].sHaLmtStdAlias  ,itm[3].sHaLmtStdAlias  ,itm[4].sHaLmtStdAlias  ,itm[5].sHaLmtStdAlias  ,itm[6].sHaLmtStdAlias  ,itm[7].sHaLmtStdAlias},
            {itm[0].sHaMeasTecAlias ,itm[1].sHaMeasTecAlias ,itm[2].sHaMeasTecAlias ,itm[3].sHaMeasTecAlias ,itm[4].sHaMeasTecAlias ,itm[5].sHaMeasTecAlias ,itm[6].sHaMeasTecAlias ,itm[7].sHaMeasTecAlias},
            {itm[0].sVfMemo         ,itm[1].sVfMemo     	 ,itm[2].sVfMemo         ,itm[3].sVfMemo         ,itm[4].sVfMemo         ,itm[5].sVfMemo         ,itm[6].sVfMemo         ,itm[7].sVfMemo},
            {itm[0].sVfModelName    ,itm[1].sVfModelName     ,itm[2].sVfModelName    ,itm[3].sVfModelName    ,itm[4].sVfModelName    ,itm[5].sVfModelName    ,itm[6].sVfModelName    ,itm[7].sVfModelName},
            {itm[0].sVfType         ,itm[1].sVfType         ,itm[2].sVfType         ,itm[3].sVfType         ,itm[4].sVfType         ,itm[5].sVfType         ,itm[6].sVfType         ,itm[7].sVfType},
            {itm[0].sVfSerialNo     ,itm[1].sVfSerialNo     ,itm[2].sVfSerialNo     ,itm[3].sVfSerialNo     ,itm[4].sVfSerialNo     ,itm[5].sVfSerialNo     ,itm[6].sVfSerialNo     ,itm[7].sVfSerialNo},
            {itm[0].sVfCompany      ,itm[1].sVfCompany      ,itm[2].sVfCompany      ,itm[3].sVfCompany      ,itm[4].sVfCompany      ,itm[5].sVfCompany      ,itm[6].sVfCompany      ,itm[7].sVfCompany},
            {itm[0].sVfTEngneer     ,itm[1].sVfTEngneer     ,itm[2].sVfTEngneer    	,itm[3].sVfTEngneer     ,itm[4].sVfTEngneer     ,itm[5].sVfTEngneer     ,itm[6].sVfTEngneer     ,itm[7].sVfTEngneer},
            {itm[0].sVfOprtMode     ,itm[1].sVfOprtMode     ,itm[2].sVfOprtMode     ,itm[3].sVfOprtMode     ,itm[4].sVfOprtMode     ,itm[5].sVfOprtMode     ,itm[6].sVfOprtMode     ,itm[7].sVfOprtMode},
            {itm[0].sVfClimCond     ,itm[1].sVfClimCond     ,itm[2].sVfClimCond     ,itm[3].sVfClimCond     ,itm[4].sVfClimCond     ,itm[5].sVfClimCond     ,itm[6].sVfClimCond     ,itm[7].sVfClimCond},
            {itm[0].sVfSpSource     ,itm[1].sVfSpSource     ,itm[2].sVfSpSource     ,itm[3].sVfSpSource     ,itm[4].sVfSpSource     ,itm[5].sVfSpSource     ,itm[6].sVfSpSource     ,itm[7].sVfSpSource},
            {itm[0].sVfRefImpd      ,itm[1].sVfRefImpd      ,itm[2].sVfRefImpd      ,itm[3].sVfRefImpd      ,itm[4].sVfRefImpd      ,itm[5].sVfRefImpd      ,itm[6].sVfRefImpd      ,itm[7].sVfRefImpd},
            {itm[0].sVfLmtStdAlias  ,itm[1].sVfLmtStdAlias  ,itm[2].sVfLmtStdAlias  ,itm[3].sVfLmtStdAlias  ,itm[4].sVfLmtStdAlias  ,itm[5].sVfLmtStdAlias  ,itm[6].sVfLmtStdAlias  ,itm[7].sVfLmtStdAlias},
            {itm[0].sVfMeasTecAlias ,itm[1].sVfMeasTecAlias ,itm[2].sVfMeasTecAlias ,itm[3].sVfMeasTecAlias ,itm[4].sVfMeasTecAlias ,itm[5].sVfMeasTecAlias ,itm[6].sVfMeasTecAlias ,itm[7].sVfMeasTecAlias},
            {itm[0].sFooterArbitrary,itm[1].sFooterArbitrary,itm[2].sFooterArbitrary,itm[3].sFooterArbitrary,itm[4].sFooterArbitrary,itm[5].sFooterArbitrary,itm[6].sFooterArbitrary,itm[7].sFooterArbitrary},

         };

         // Order must match subReg and the cmbItemsCollection rows: twelve Ha fields, twelve Vf
         // fields, then the footer text.
         this.tbCmbRepSetting = new System.Windows.Forms.ComboBox[]
         {  
            //Ha
            this.cmbHaMemo,
            this.cmbHaModelName,
            this.cmbHaType,
            this.cmbHaSerialNo,
            this.cmbHaCompany,
            this.cmbHaTestEngneer,
            this.cmbHaOperatingMode,
            this.cmbHaClimaticCondition,
            this.cmbHaSupplySource,
            this.cmbHaRefImpedance,
            this.cmbHaLimitStandardAlias,
            this.cmbHaMeasTecAlias,

            // VF
            this.cmbVfMemo,
            this.cmbVfModelName,
            this.cmbVfType,
            this.cmbVfSerialNo,
            this.cmbVfCompany,
            this.cmbVfTestEngneer,
            this.cmbVfOperatingMode,
            this.cmbVfClimaticCondition,
            this.cmbVfSupplySource,
            this.cmbVfRefImpedance,
            this.cmbVfLimitStandardAlias,
            this.cmbVfMeasTecAlias,
            this.cmbFooterArbitrary
         };

         // List pages first, then 2D graphs; chkHaPrint_CheckedChanged relies on this split at
         // index 3.
         this.tbHaSelectPage = new CheckBox[]
         {  
            chkHaPrintList_L1, chkHaPrintList_L2, chkHaPrintList_L3, chkHaPrint2D_L1, chkHaPrint2D_L2, chkHaPrint2D_L3
         };

         // Preview labels in page order, Page1 to Page6.
         this.tbHaLabelPage = new Label[]
         {  
            labelHaPrintImagePage1, labelHaPrintImagePage2, labelHaPrintImagePage3, 
            labelHaPrintImagePage4, labelHaPrintImagePage5, labelHaPrintImagePage6
         };

         // Caption labels in slot order; slot n is placed at tbHaLabPos[n].
         this.tbHaLabelPageInfo = new Label[]
         {  
            labelHaPrint21, labelHaPrint22, labelHaPrint31, labelHaPrint32, labelHaPrint41,
            labelHaPrint42, labelHaPrint51, labelHaPrint52, labelHaPrint61
         };

         // Vf list checkboxes L1 to L3, the same order as vfPage.
         this.tbVfSelectPage = new CheckBox[]
         {  
            chkVfPrintList_L1, chkVfPrintList_L2, chkVfPrintList_L3
         };

         // Vf preview labels in page order.
         this.tbVfLabelPage = new Label[]
         {  
             labelVfPrintImagePage1, labelVfPrintImagePage2, labelVfPrintImagePage3
         };

         // Vf caption labels in slot order; slot n is placed at tbVfLabPos[n].
         this.tbVfLabelPageInfo = new Label[]
         {  
             labelVfPrint21, labelVfPrint22, labelVfPrint31
         };

      }

      /// <summary>
      /// HHarmCaptǙtH[[h
      /// </summary>
      private void FormReportSetting_Load(object sender, System.EventArgs e)
      {
         // Passing components ties the tooltip's lifetime to the form's Dispose.
         this.toolTipTobs = new System.Windows.Forms.ToolTip(this.components);

         // Delays are in milliseconds: 200 before first showing, 200 between controls, and the tip
         // hides after 2000.
         this.toolTipTobs.InitialDelay = 200;
         this.toolTipTobs.ReshowDelay = 200;
         this.toolTipTobs.AutoPopDelay = 2000;
         // Lets the tips appear even when the dialog is not the active window.
         this.toolTipTobs.ShowAlways = true;

         // Each observation-period button gets its explanatory text from MsgText.
         toolTipTobs.SetToolTip(this.radioTobsQuasiStat, MsgText.ToolTip_TobsQuasiStat);
         toolTipTobs.SetToolTip(this.radioTobsRandom, MsgText.ToolTip_TobsRandom);
         toolTipTobs.SetToolTip(this.radioTobsShortCyclic, MsgText.ToolTip_TobsShortCyclic);
         toolTipTobs.SetToolTip(this.radioTobsLongCyclic, MsgText.ToolTip_TobsLongCyclic);

         // The designer draws these previews with FixedSingle borders; at run time they are shown
         // without borders.
         labelHaPrintImagePage1.BorderStyle = BorderStyle.None;
         labelHaPrintImagePage2.BorderStyle = BorderStyle.None;
         labelHaPrintImagePage3.BorderStyle = BorderStyle.None;
         labelHaPrintImagePage4.BorderStyle = BorderStyle.None;
         labelHaPrintImagePage5.BorderStyle = BorderStyle.None;
         labelHaPrintImagePage6.BorderStyle = BorderStyle.None;
         labelVfPrintImagePage1.BorderStyle = BorderStyle.None;
         labelVfPrintImagePage2.BorderStyle = BorderStyle.None;
         labelVfPrintImagePage3.BorderStyle = BorderStyle.None;

         // R{{bNX̒lɏ
         for(int x = 0; x < cmtMax; x++)
         {
            // Each of the 25 history rows is emptied before getReportRegistry refills it from the
            // registry.
            for(int y = 0; y < 8; y++)
            {
               cmbItemsCollection[x,y] = "";
            }
         }

         // Sender and event arguments are unused, so the handlers are called directly to draw both
         // previews from the designer defaults.
         chkHaPrint_CheckedChanged(null, null);
         chkVfPrint_CheckedChanged(null, null);
         // Settings loaded here change checkbox states, which fires the CheckedChanged handlers
         // again and redraws the previews for the stored choices.
         getReportRegistry();

         // ݒ̍X(ڑ@\ȂɊւ炸B蓯?e)
         if(FormMain.kha.Configuration.Function == Kikusui.KikusuiKha3.Interop.KikusuiKha3_FunctionEnum.kha3_Function_IEC_Harm)
         {
            // The harmonic function opens on the Ha tab.
            tabReportSetting.SelectedTab = this.tabPage1;
         }
   	   else if(FormMain.kha.Configuration.Function == Kikusui.KikusuiKha3.Interop.KikusuiKha3_FunctionEnum.kha3_Function_IEC_331)
         {
            // The IEC_331 function opens on the Vf tab.
            tabReportSetting.SelectedTab = this.tabPage2;
         }

         // ݒtH[Ɂuv{^ɃtH[Ŏw肷
         btnCancel.Select();
      }

      /// <summary>
      /// Harmoӕ񍐏⏕}_CAOʐݒ
      /// </summary>
      private void chkHaPrint_CheckedChanged(object sender, System.EventArgs e)
      {
         int i;

         // Counts selected list pages, 0 to 3; each uses one preview page.
         int an_x = 0;	// Ar͒iKiŉźč0Bݒ菇͑捶㉺E
         // Counts selected 2D graphs, 0 to 3; two graphs share one preview page.
         int c2d = 0;	// 2D@\gp悤ɂȂ΃{^x~Bʐϕ߂悤ɒāB
         // Next free caption slot in tbHaLabelPageInfo, and also the index into tbHaLabPos.
         int clist = 0;	// Echart(CN.1,2,3)̂ǂꂩxł\BʐϕߐLłȂ悤̕@Ƀ}E}
         // Next preview label to fill; label 0 is never assigned here and always becomes Page1.
         int an_y = 1;	// sA}CC[ǉꍇɒ쒼

         // Two caption positions per preview label 1 to 5: 66 pixels right, and 2 or 38 pixels
         // down for the upper or lower half. Slot 8 gets only the upper half of label 5.
         tbHaLabPos[0].X = tbHaLabelPage[1].Location.X + 66; 
         tbHaLabPos[0].Y = tbHaLabelPage[1].Location.Y + 2; 
         tbHaLabPos[1].X = tbHaLabelPage[1].Location.X + 66; 
         tbHaLabPos[1].Y = tbHaLabelPage[1].Location.Y +38; 
         tbHaLabPos[2].X = tbHaLabelPage[2].Location.X + 66; 
         tbHaLabPos[2].Y = tbHaLabelPage[2].Location.Y + 2; 
         tbHaLabPos[3].X = tbHaLabelPage[2].Location.X + 66; 
         tbHaLabPos[3].Y = tbHaLabelPage[2].Location.Y +38; 
         tbHaLabPos[4].X = tbHaLabelPage[3].Location.X + 66; 
         tbHaLabPos[4].Y = tbHaLabelPage[3].Location.Y + 2; 
         tbHaLabPos[5].X = tbHaLabelPage[3].Location.X + 66; 
         tbHaLabPos[5].Y = tbHaLabelPage[3].Location.Y +38; 
         tbHaLabPos[6].X = tbHaLabelPage[4].Location.X + 66; 
         tbHaLabPos[6].Y = tbHaLabelPage[4].Location.Y + 2; 
         tbHaLabPos[7].X = tbHaLabelPage[4].Location.X + 66; 
         tbHaLabPos[7].Y = tbHaLabelPage[4].Location.Y +38; 
         tbHaLabPos[8].X = tbHaLabelPage[5].Location.X + 66; 
         tbHaLabPos[8].Y = tbHaLabelPage[5].Location.Y + 2; 

         ///L1pL3oR[plbNXIĂ邩
         if(tbHaSelectPage[0].Checked)
         {
            // A list page takes two caption slots: the phase name in the upper half and a blank in
            // the lower half. This keeps the slots aligned with whole pages.
            an_x = an_x + 1;

            tbHaLabelPageInfo[clist].Text = "L1";
            tbHaLabelPageInfo[clist].Location = tbHaLabPos[clist];
            clist++;
            tbHaLabelPageInfo[clist].Text = "";
            tbHaLabelPageInfo[clist].Location = tbHaLabPos[clist];
            clist++;
         }

         if(tbHaSelectPage[1].Checked)
         {
            an_x = an_x + 1;

            tbHaLabelPageInfo[clist].Text = "L2";
            tbHaLabelPageInfo[clist].Location = tbHaLabPos[clist];
            clist++;
            tbHaLabelPageInfo[clist].Text = "";
            clist++;
         }

         if(tbHaSelectPage[2].Checked)
         {
            an_x = an_x + 1;

            tbHaLabelPageInfo[clist].Text = "L3";
            tbHaLabelPageInfo[clist].Location = tbHaLabPos[clist];
            clist++;
            tbHaLabelPageInfo[clist].Text = "";
            tbHaLabelPageInfo[clist].Location = tbHaLabPos[clist];
            clist++;
         }

         ///CL3pضɐ}\邩
         if(tbHaSelectPage[3].Checked)
         {
            // A 2D graph takes one caption slot, so two graphs fill the two halves of one page.
            c2d = c2d + 1;

            tbHaLabelPageInfo[clist].Text = "L1";
            tbHaLabelPageInfo[clist].Location = tbHaLabPos[clist];
            clist++;
         }

         if(tbHaSelectPage[4].Checked)
         {
            c2d = c2d + 1;

            tbHaLabelPageInfo[clist].Text = "L2";
            tbHaLabelPageInfo[clist].Location = tbHaLabPos[clist];
            clist++;
         }

         if(tbHaSelectPage[5].Checked)
         {
            c2d = c2d + 1;

            tbHaLabelPageInfo[clist].Text = "L3";
            tbHaLabelPageInfo[clist].Location = tbHaLabPos[clist];
            clist++;
         }

         // Captions past the last used slot are blanked so no stale phase names remain after a box
         // is unchecked.
         if(clist < 9)
         {
            for(i = clist; i <= 8; i++)
            {
               tbHaLabelPageInfo[i].Text = "";
            }
         }

         // pL1pL3oR[pƐ}imϐ
         switch(an_x)
         {
            // One preview page per selected list, all with image index 1. Example: two lists move
            // an_y from 1 to 3.
            case 1:
               tbHaLabelPage[an_y].ImageIndex = 1; 				/// segPage01.bmp
               an_y++;
               break;

            case 2:
               tbHaLabelPage[an_y].ImageIndex = 1; 				/// segPage01.bmp
               an_y++;
               tbHaLabelPage[an_y].ImageIndex = 1; 				/// segPage01.bmp
               an_y++;
               break;

            case 3:
               tbHaLabelPage[an_y].ImageIndex = 1; 				/// segPage01.bmp
               an_y ++;
               tbHaLabelPage[an_y].ImageIndex = 1; 				/// segPage01.bmp
               an_y ++;
               tbHaLabelPage[an_y].ImageIndex = 1; 				/// segPage01.bmp
               an_y ++;
               break;

            default:
               // No list page selected, so the 2D pages start right after Page1.
               an_y = 1; 							/// -{^h~l̎̂݁AC[WJEg1ɕύX
               break;
         }

         //  pL1pL3oR[pƐ}imϐ(}͕ʂoR[p)
         switch(c2d)
         {
            // A single graph uses image 3 on one page, and two graphs share one page with image 2.
            // Three graphs use image 2 then image 3 on two pages. Example: all six boxes checked
            // gives list pages 2 to 4 and graph pages 5 and 6, with an_y ending at 6.
            case 0:
               break;

            case 1:
               tbHaLabelPage[an_y].ImageIndex = 3; 				/// segPage03.bmp
               an_y++;
               break;

            case 2:
               tbHaLabelPage[an_y].ImageIndex = 2; 				/// segPage02.bmp
               an_y++;
               break;

            case 3:
               tbHaLabelPage[an_y].ImageIndex = 2; 				/// segPage02.bmp
               an_y++;
               tbHaLabelPage[an_y].ImageIndex = 3; 				/// segPage03.bmp
               an_y++;
               break;
         }

         // ő}P̎L1ACL3pʕύXLȂóȂ悤
         if(c2d > 0)
         {
            // The ordinate and value options matter only when a 2D graph is printed, so they are
            // enabled only then.
            grpCurrOrdinate.Enabled = true;
            grpCurrValue.Enabled = true;
         }
         else
         {
            grpCurrOrdinate.Enabled = false;
            grpCurrValue.Enabled = false;
         }

         // y͐penuvAJԂ̒R[cP͈̓Œoɂ邭
         for(i = 0; i < an_y;i++)
         {
            // Every filled label, plus label 0, is numbered in order; with only one list checked,
            // labels 0 and 1 read Page1 and Page2.
            tbHaLabelPage[i].Text = string.Format("Page{0}", i + 1);
         }

         // Remaining labels up to index 5 get the blank image and empty text; an_y advances with
         // the loop, so each one is cleared once.
         if(an_y < 6)
         {
            for(i = an_y; i < 6; i++)
            {
               tbHaLabelPage[an_y].ImageIndex = 6;		/// segPageSpace.bmp
               tbHaLabelPage[an_y].Text = "";
               an_y++;
            }
         }

         /// L1ACL3à
         for(i = 0; i < 6; i ++)
         {
            // Labels left without text are hidden, so the preview shows exactly the pages that
            // will print.
            if(tbHaLabelPage[i].Text == "" || tbHaLabelPage[i].Text == null)
            {
               tbHaLabelPage[i].Visible = false;
            }
            else
            {
               tbHaLabelPage[i].Visible = true;
            }
         }
      }

      /// <summary>
      /// Vl ΓdŕԕZbg
      /// </summary>
      private void chkVfPrint_CheckedChanged(object sender, System.EventArgs e)
      {
         int i;
         // Counts selected Vf lists, 0 to 3; two lists share one preview page.
         int an_x = 0; 	//Ar͒iKiŉźč0Bݒ菇͑捶㉺E
         // Next free caption slot, also the index into tbVfLabPos.
         int clist = 0; 	//Echart(CN.1,2,3)̂ǂꂩxł\BʐϕߐLłȂ悤̕@Ƀ}E}
         // Next preview label to fill; label 0 always becomes Page1.
         int an_y = 1; 	//sA}CC[ǉꍇɒ쒼

         // Two caption positions per preview label 1 and 2: 39 pixels right, and 14 or 43 pixels
         // down. Only three are ever used.
         tbVfLabPos[0].X = tbVfLabelPage[1].Location.X + 39; 
         tbVfLabPos[0].Y = tbVfLabelPage[1].Location.Y + 14; 
         tbVfLabPos[1].X = tbVfLabelPage[1].Location.X + 39; 
         tbVfLabPos[1].Y = tbVfLabelPage[1].Location.Y + 43; 
         tbVfLabPos[2].X = tbVfLabelPage[2].Location.X + 39; 
         tbVfLabPos[2].Y = tbVfLabelPage[2].Location.Y + 14; 
         tbVfLabPos[3].X = tbVfLabelPage[2].Location.X + 39; 
         tbVfLabPos[3].Y = tbVfLabelPage[2].Location.Y + 43; 
    
         /// L1pL3oR[plbNXIĂ邩
         if(tbVfSelectPage[0].Checked)
         {
            // Each selected list takes one caption slot, so two lists fill the two halves of one
            // page.
            an_x = an_x + 1;

            tbVfLabelPageInfo[clist].Text = "L1";
            tbVfLabelPageInfo[clist].Location = tbVfLabPos[clist];
            clist++;
         }

         if(tbVfSelectPage[1].Checked)
         {
            an_x = an_x + 1;

            tbVfLabelPageInfo[clist].Text = "L2";
            tbVfLabelPageInfo[clist].Location = tbVfLabPos[clist];
            clist++;
         }

         if(tbVfSelectPage[2].Checked)
         {
            an_x = an_x + 1;

            tbVfLabelPageInfo[clist].Text = "L3";
            tbVfLabelPageInfo[clist].Location = tbVfLabPos[clist];
            clist++;
         }

         // Unused caption slots are blanked so an unchecked phase's name disappears.
         if(clist < 3)
         {
            for(i = clist; i < 3; i++)
            {
               tbVfLabelPageInfo[i].Text = "";
            }
         }

         /// pL1pL3oR[pƐ}imϐ
         switch(an_x)
         {
            // One list uses image 5 on a single page, and two lists share one page with image 4.
            // Three lists use image 4 then image 5. With no list checked the switch matches
            // nothing and only Page1 remains.
            case 1:
               tbVfLabelPage[an_y].ImageIndex = 5; ///segVfharm01.bmp
               an_y++;
               break;

            case 2:
               tbVfLabelPage[an_y].ImageIndex = 4; ///segVfharm02.bmp
               an_y++;
               break;

            case 3:
               tbVfLabelPage[an_y].ImageIndex = 4; ///segVfharm02.bmp
               an_y++;
               tbVfLabelPage[an_y].ImageIndex = 5; ///segVfharm01.bmp
               an_y++;
               break;
         }

         /// y͐penuvAJԂ̒R[cP͈̓Œoɂ邭
         for(i = 0; i < an_y;i++)
         {
            // Filled labels and label 0 are numbered Page1 onward.
            tbVfLabelPage[i].Text = string.Format("Page{0}", i + 1);
         }

         // The labels that remain up to index 2 get the blank image and empty text.
         if(an_y < 3)
         {
            for(i = an_y; i < 3; i++)
            {
               tbVfLabelPage[an_y].ImageIndex = 6;			      /// segPageSpace.bmp
               tbVfLabelPage[an_y].Text = "";
               an_y++;
            }
         }

         /// L1ACL3à
         for(i = 0; i < 3; i ++)
         {
            // Labels with no text are hidden.
            if(tbVfLabelPage[i].Text == "" || tbVfLabelPage[i].Text == null)
            {
               tbVfLabelPage[i].Visible = false;
            }
            else
            {
               tbVfLabelPage[i].Visible = true;
            }
         }
      }

      /// <summary>
      /// HarmkIȒf[^Mȍ邼
      /// </summary>
      private void btnHaCommentSend_Click(object sender, System.EventArgs e)
      {
         // Any exception from the instrument calls is swallowed. The steps after the failing call
         // are skipped and no dialog appears.
         try
         {
            // Comment indices 0 to 9 follow the first ten Ha fields in subReg order; the two alias
            // fields are sent by btnHaAliasSend_Click instead.
            FormMain.kha.Harm32.set_Comment(0, cmbHaMemo.Text);
            FormMain.kha.Harm32.set_Comment(1, cmbHaModelName.Text);
            FormMain.kha.Harm32.set_Comment(2, cmbHaType.Text);
            FormMain.kha.Harm32.set_Comment(3, cmbHaSerialNo.Text);
            FormMain.kha.Harm32.set_Comment(4, cmbHaCompany.Text);
            FormMain.kha.Harm32.set_Comment(5, cmbHaTestEngneer.Text);
            FormMain.kha.Harm32.set_Comment(6, cmbHaOperatingMode.Text);
            FormMain.kha.Harm32.set_Comment(7, cmbHaClimaticCondition.Text);
            FormMain.kha.Harm32.set_Comment(8, cmbHaSupplySource.Text);
            FormMain.kha.Harm32.set_Comment(9, cmbHaRefImpedance.Text);

            ///Tobe
            if(FormMain.kha.Configuration.Function == Kikusui.KikusuiKha3.Interop.KikusuiKha3_FunctionEnum.kha3_Function_IEC_Harm)
            {
               // These are separate ifs over one radio group, so at most one applies; with none
               // checked, ObservationPeriod is left as it was.
               if(radioTobsQuasiStat.Checked)
               {
                  FormMain.kha.Harm32.ObservationPeriod = Kikusui.KikusuiKha3.Interop.KikusuiKha3_TobsEnum.kha3_Tobs_quasiStationary;
               }
               
               if(radioTobsShortCyclic.Checked)
               {
                  FormMain.kha.Harm32.ObservationPeriod = Kikusui.KikusuiKha3.Interop.KikusuiKha3_TobsEnum.kha3_Tobs_shortCyclic;
               }
               
               if(radioTobsRandom.Checked)
               {
                  FormMain.kha.Harm32.ObservationPeriod = Kikusui.KikusuiKha3.Interop.KikusuiKha3_TobsEnum.kha3_Tobs_random;
               }

               if(radioTobsLongCyclic.Checked)
               {
                  FormMain.kha.Harm32.ObservationPeriod = Kikusui.KikusuiKha3.Interop.KikusuiKha3_TobsEnum.kha3_Tobs_longCyclic;
               }
            }

            // Info image with no button flags set; focBtn follows the caller's own convention for
            // FormMain.showFormDialog.
            string sImage = "Info";
            string msg = "";
            bool bOk = false;
            bool bCancel = false;
            bool bYes = false;
            bool bNo = false;
            int focBtn = 1; //No

            // The trailing spaces are appended to the MsgText message before display.
            msg = MsgText.INFO_COMMENT_SENT + "   ";

            FormMain.showFormDialog(sImage, msg, bOk, bCancel, bYes, bNo, focBtn);
         }
         catch
         {
         }
      }

      /// <summary>
      /// VflIȒf[^Mȍ邼
      /// </summary>
      private void btnHaAliasSend_Click(object sender, System.EventArgs e)
      {
         // The target depends on FormMain.conf.Function and the instrument's limitation standard.
         // IEC_Harm with either IEC 61000-3-12 string, compared exactly, sends to Harm312; every
         // other case sends to Harm32. Errors are swallowed without a dialog.
         try
         {
            // IEC331Ń[hA
            if(FormMain.conf.Function == Kikusui.KikusuiKha3.Interop.KikusuiKha3_FunctionEnum.kha3_Function_IEC_Harm &&
              (FormMain.kha.Harm32.LimitationStandard == "IEC 61000-3-12 2004"
               || FormMain.kha.Harm32.LimitationStandard == "IEC 61000-3-12 2011"))
            {
               // Both aliases go to the same object, so they are never split between Harm312 and
               // Harm32.
               FormMain.kha.Harm312.LimitationStandardAlias = cmbHaLimitStandardAlias.Text;
               FormMain.kha.Harm312.MeasurementStandardAlias = cmbHaMeasTecAlias.Text;
            }
            else
            {
               FormMain.kha.Harm32.LimitationStandardAlias = cmbHaLimitStandardAlias.Text;
               FormMain.kha.Harm32.MeasurementStandardAlias = cmbHaMeasTecAlias.Text;
            }

            // The same confirmation is shown as for the comment send.
            string msg = MsgText.INFO_COMMENT_SENT + "   ";

            FormMain.showFormDialog("Info", msg, false, false, false, false, 1);
         }
         catch
         {
         }
      }

      /// <summary>
      /// VfIȒf[^Mȍ邼
      /// </summary>
      private void btnVfCommentSend_Click(object sender, System.EventArgs e)
      {
         // Exceptions are swallowed; a failed call skips the remaining comments and the dialog.
         try
         {
            // Vf comment indices 0 to 9 mirror the Ha mapping, in subReg order starting at the Vf
            // fields.
            FormMain.kha.Vfl33.set_Comment(0, cmbVfMemo.Text);
            FormMain.kha.Vfl33.set_Comment(1, cmbVfModelName.Text);
            FormMain.kha.Vfl33.set_Comment(2, cmbVfType.Text);
            FormMain.kha.Vfl33.set_Comment(3, cmbVfSerialNo.Text);
            FormMain.kha.Vfl33.set_Comment(4, cmbVfCompany.Text);
            FormMain.kha.Vfl33.set_Comment(5, cmbVfTestEngneer.Text);
            FormMain.kha.Vfl33.set_Comment(6, cmbVfOperatingMode.Text);
            FormMain.kha.Vfl33.set_Comment(7, cmbVfClimaticCondition.Text);
            FormMain.kha.Vfl33.set_Comment(8, cmbVfSupplySource.Text);
            FormMain.kha.Vfl33.set_Comment(9, cmbVfRefImpedance.Text);

            // Same dialog parameters as the Ha comment send.
            string sImage = "Info";
            string msg = "";
            bool bOk = false;
            bool bCancel = false;
            bool bYes = false;
            bool bNo = false;
            int focBtn = 1; //No

            msg = MsgText.INFO_COMMENT_SENT + "   ";

            FormMain.showFormDialog(sImage, msg, bOk, bCancel, bYes, bNo, focBtn);
         }
         catch
         {
         }
      }

      /// <summary>
      /// VflIȒf[^Mȍ邼
      /// </summary>
      private void btnVfAliasSend_Click(object sender, System.EventArgs e)
      {
         // IEC_331 with the exact "IEC 61000-3-11 Ed1.0" standard sends the aliases to Vfl311; any
         // other case sends them to Vfl33. Errors are swallowed.
         try
         {
            //IEC331Ń[h̏ꍇVflȊ𑗐M
            if(FormMain.conf.Function == Kikusui.KikusuiKha3.Interop.KikusuiKha3_FunctionEnum.kha3_Function_IEC_331 &&
              FormMain.kha.Vfl33.LimitationStandard == "IEC 61000-3-11 Ed1.0")
            {
               FormMain.kha.Vfl311.LimitationStandardAlias = cmbVfLimitStandardAlias.Text;
               FormMain.kha.Vfl311.MeasurementStandardAlias = cmbVfMeasTecAlias.Text;
            }
            else
            {
               FormMain.kha.Vfl33.LimitationStandardAlias = cmbVfLimitStandardAlias.Text;
               FormMain.kha.Vfl33.MeasurementStandardAlias = cmbVfMeasTecAlias.Text;
            }

            string msg = MsgText.INFO_COMMENT_SENT + "   ";

            FormMain.showFormDialog("Info", msg, false, false, false, false, 1);
         }
         catch
         {
         }
      }

      private void btnOK_Click(object sender, System.EventArgs e)
      {
         // pushItems must run first, because setReportRegistry writes the history rows exactly as
         // they stand in cmbItemsCollection.
         pushItems();
         setReportRegistry();
      }

      /// <summary>
      /// COpwReye.KeyPressC({bNXꗗ̓O
      /// </summary>
      private void cmbNum_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         ///MV\
         if(e.KeyChar == 0x22 || e.KeyChar == 0x26)
         {
            // Double quote (0x22) and ampersand (0x26) are rejected even though they are printable
            // ASCII.
            e.Handled = true;
         }
         else if(e.KeyChar >= (char)0x20 && e.KeyChar <= (char)0x7e)
         {
            // Any other printable ASCII character from 0x20 to 0x7E is accepted.
            return;
         }
         else if(e.KeyChar == 0x08)
         {
            // Backspace stays allowed so typed text can still be corrected.
            return;
         }
         else
         {
            // Everything else, including non-ASCII characters and other control codes, is
            // discarded. Only typed keys are filtered; text set by code or chosen from the history
            // is not checked.
            e.Handled = true;
         }
      }

      /// <summary>
      /// {bNXClear2
      /// </summary>
      public void UpdateComboBox(System.Windows.Forms.ComboBox cmb)
      {
         // Removes the drop-down entries only; the box's current text is not reset here.
         cmb.Items.Clear();
      }

      /// <summary>
      /// ĄWXgY
      /// </summary>
      public void getReportRegistry()
      {
         int i, c;
         string d;
         RegistryKey regKey;

         // Twenty-five field subkeys, each holding eight slots named "0" to "7".
         int regKeyNum = subReg.Length;
         string[] vals = new string[8];

         try
         {
            //WXgyċNUsp)
            RegistryKey pKey = Registry.CurrentUser.OpenSubKey(sRegReportSettings);
            // No parent key means a first run. Empty slots are created for every field, and all
            // checkboxes and radio buttons keep their designer defaults.
            if(pKey == null)
            {
               ///L獀݂ȂA珉񋳐ڎsƐ}p̊gq
               for(i = 0 ; i < regKeyNum ; i++)
               {
                  regKey = Registry.CurrentUser.CreateSubKey(sRegReportSettings + subReg[i]);
                  for(c = 0 ; c < 8 ; c++)
                  {
                     d = c.ToString();
                     // Each slot is written as an empty string, so later reads find a value for
                     // every index.
                     regKey.SetValue(d , "");
                  }
                  regKey.Close();
               }
            }
            else
            {
               int j;
               ///  
               string tmpdat = "";
               // Missing page flags default to "True", matching the designer's all-checked state.
               // Convert.ToBoolean accepts "True" or "False" in any case, and any other text
               // throws, so the outer catch skips the rest of the load.
               for(j = 0 ; j < haPage.Length ; j++)
               {
                  tmpdat = (string)pKey.GetValue(haPage[j], "True");
                  tbHaSelectPage[j].Checked = System.Convert.ToBoolean(tmpdat);
               }

               ///Tobe
               tmpdat = (string)pKey.GetValue("haTobs", "0");
               // Exactly one button becomes checked for "0" to "3"; any other stored value leaves
               // all four unchecked.
               radioTobsQuasiStat.Checked = (tmpdat == "0");
               radioTobsShortCyclic.Checked = (tmpdat == "1");
               radioTobsRandom.Checked = (tmpdat == "2");
               radioTobsLongCyclic.Checked = (tmpdat == "3");

               ///2D
               j = 0;
               // The four flags are read in haType order. Checking Log or Max unchecks its partner
               // in the same group, so if both of a pair were stored as "True", the later one
               // wins.
               tmpdat = (string)pKey.GetValue(haType[j++], "True");
               radioHaPrint2D_Linear.Checked = System.Convert.ToBoolean(tmpdat);
               tmpdat = (string)pKey.GetValue(haType[j++], "False");
               radioHaPrint2D_Log.Checked = System.Convert.ToBoolean(tmpdat);
               tmpdat = (string)pKey.GetValue(haType[j++], "True");
               radioHaPrint2D_Ave.Checked = System.Convert.ToBoolean(tmpdat);
               tmpdat = (string)pKey.GetValue(haType[j++], "False");
               radioHaPrint2D_Max.Checked = System.Convert.ToBoolean(tmpdat);

               ///Vf
               for(j = 0 ; j < vfPage.Length ; j++)
               {
                  // Missing Vf page flags also default to "True".
                  tmpdat = (string)pKey.GetValue(vfPage[j], "True");
                  tbVfSelectPage[j].Checked = System.Convert.ToBoolean(tmpdat);
               }

               ///PDFĂ邩AbZ[WǗ
               tmpdat = (string)pKey.GetValue("NotDisp_PdfOverWriteMsg", "False");
               // Defaults to unchecked when the value is missing.
               chkDoNotDispPdfOverWriteMsg.Checked = System.Convert.ToBoolean(tmpdat);

               ///[OIvV
               tmpdat = (string)pKey.GetValue("FooterOption", "0");
               // A missing value defaults to "0", the full-path footer.
               radioFooterFullPath.Checked = (tmpdat == "0");
               radioFooterFileName.Checked = (tmpdat == "1");
               radioFooterNothing.Checked = (tmpdat == "2");
               radioFooterArbitrary.Checked = (tmpdat == "3");
 
               /// NX̊eZNVɃWXg̓eǂݍ
               for(i = 0 ; i < regKeyNum ; i++)
               {
                  // The subkey at index i feeds combo i and row i of cmbItemsCollection.
                  regKey = Registry.CurrentUser.OpenSubKey(sRegReportSettings + subReg[i]);
                  for(c = 0 ; c < 8 ; c++)
                  {
                     d = c.ToString();
                     vals[c] = (string)regKey.GetValue(d);
                  }

                  for(c = 0 ; c < 8 ; c++)
                  {
                     // Empty slots are not added to the drop-down list. Non-empty ones are
                     // appended in slot order, so slot 0, the newest after pushItems, comes first.
                     if(vals[c].Length > 0)
                     {
                        ///ƂڂɁAڂ߂Ȃ̂̓
                        this.tbCmbRepSetting[i].Items.Add(vals[c]);
                     }

                     //񗚗̂óȂݒ
                     if(this.tbCmbRepSetting[i].Items.Count > 0)
                     {
                        // Selecting index 0 shows the most recent entry as the box's text. The row
                        // in cmbItemsCollection then receives all eight slots, empty ones
                        // included.
                        this.tbCmbRepSetting[i].SelectedIndex = 0;
                     }

                     //  R{{bNX̒l
                     cmbItemsCollection[i,c] = vals[c];
                  }

                  ///Ȃ
                  regKey.Close();
               }
            }       
            pKey.Close();
         }
         catch{}  
      }

      /// <summary>
      /// Wl̋LOoWXgY
      /// </summary>
      public void setReportRegistry()
      {
         int i, c, j;
         string d;
         RegistryKey wKey, mKey;
         int regKeyNum = subReg.Length;
         int tmpTobs = 0;
         string[] vls = new string[8];

         try
         {
            ///
            wKey = Registry.CurrentUser.CreateSubKey(sRegReportSettings);
            // CreateSubKey opens the parent key for writing and creates it if absent. Flags are
            // stored as bool.ToString(), "True" or "False", which getReportRegistry reads back
            // with Convert.ToBoolean.
            for(j = 0 ; j < haPage.Length ; j++)
            {
               wKey.SetValue(haPage[j], this.tbHaSelectPage[j].Checked.ToString());
            }

            ///Tobe
            if(radioTobsQuasiStat.Checked)
            {
               // The last checked button decides; with none checked, "haTobs" is stored as "0".
               tmpTobs = 0;
            }
               
            if(radioTobsShortCyclic.Checked)
            {
               tmpTobs = 1;
            }
               
            if(radioTobsRandom.Checked)
            {
               tmpTobs = 2;
            }

            if(radioTobsLongCyclic.Checked)
            {
               tmpTobs = 3;
            }

            // Stored as text, the same way getReportRegistry compares it.
            wKey.SetValue("haTobs", tmpTobs.ToString());

            ///2D
            j = 0;
            // All four 2D buttons are written in haType order, so exactly the checked button of
            // each pair is stored as "True".
            wKey.SetValue(haType[j++], this.radioHaPrint2D_Linear.Checked.ToString());
            wKey.SetValue(haType[j++], this.radioHaPrint2D_Log.Checked.ToString());
            wKey.SetValue(haType[j++], this.radioHaPrint2D_Ave.Checked.ToString());
            wKey.SetValue(haType[j++], this.radioHaPrint2D_Max.Checked.ToString());

            ///Vf
            for(j = 0 ; j < vfPage.Length ; j++)
            {
               // Vf page flags use the vfPage names in tbVfSelectPage order.
               wKey.SetValue(vfPage[j], this.tbVfSelectPage[j].Checked.ToString());
            }

            ///PDFĂ邩AbZ[W\
            wKey.SetValue("NotDisp_PdfOverWriteMsg", this.chkDoNotDispPdfOverWriteMsg.Checked.ToString());

            ///[OIvV
            if(radioFooterFullPath.Checked)
            {
               // If none of the four footer buttons is checked, FooterOption is not written and
               // the previously stored value remains.
               wKey.SetValue("FooterOption", ((int)0).ToString());
            }
            if(radioFooterFileName.Checked)
            {
               wKey.SetValue("FooterOption", ((int)1).ToString());
            }
            if(radioFooterNothing.Checked)
            {
               wKey.SetValue("FooterOption", ((int)2).ToString());
            }
            if(radioFooterArbitrary.Checked)
            {
               wKey.SetValue("FooterOption", ((int)3).ToString());
            }

            wKey.Close();

            ///p

            for(i = 0 ; i < regKeyNum ; i++)
            {
               // Each field's eight slots are rewritten from cmbItemsCollection. A null slot is
               // stored as "", so every value "0" to "7" exists for the next load.
               mKey = Registry.CurrentUser.CreateSubKey(sRegReportSettings + subReg[i]);
               vls = getComboItems(i);  // NɊJԂipRg͂Ȃ
               for(c = 0 ; c < 8 ; c++)
               {
                  d = c.ToString();
                  if(vls[c] != null)
                  {
                     //ƂڂɁ}CiX0Ăǁj
                     mKey.SetValue(d, vls[c]);
                  }
                  else
                  {
                     mKey.SetValue(d, "");
                  }
               }
               mKey.Close();
            }

         }
         catch{}
      }

      /// <summary>
      /// pʗpR{{bNXl玩gɊi[iConڑTu
      /// </summary>
      public void pushItems()
      {
         // For each field with non-empty text, the text becomes slot 0 of its history row, an
         // older copy of the same text is dropped, and the other entries shift down. Rows whose
         // box is empty are left unchanged.
         int i = 0;
         int j, k, l;
         // Scratch list: slot 0 holds the current text and slots 1 to 8 the old history. The
         // remaining slots give room for the reads below.
         int maxCmb = 27;
         string[] vls = new string[maxCmb];

         for(i = 0; i < cmtMax; i++)
         {
            /// oppXgz(vlsj
            for(k = 0; k < maxCmb; k++)
            {
               // Reset for every row, so nothing carries over from the previous field.
               vls[k] = "";
            }

            if(this.tbCmbRepSetting[i].Text != "")
            {
               // The current text, whether typed or chosen from the list, goes first and becomes
               // the newest entry.
               vls[0] = this.tbCmbRepSetting[i].Text;
               for(j = 0 ; j < 8 ; j++)
               {   
                  // Old slots 0 to 7 move to scratch positions 1 to 8.
                  vls[j+1] = this.cmbItemsCollection[i,j];
               }

               // X g̒otherwiseڂ؂oƂꂽR{{bNX.SelectedText̒lT
               for(k = 1; k < maxCmb; k++)
               {
                  // Every older entry equal to the current text is blanked, so the text appears
                  // only once in the history.
                  if(vls[0] == vls[k])
                  {
                     vls[k] = "";
                  }
               }
               
               // X g̒othenwiseiԂ߂歜CƂl˂߁j
               l = 0;
               // Example: history [A,B,C], text B gives scratch [B,A,"",C,...]. k 0 and 1 copy B
               // and A, k 2 skips the blank by reading C, and the result is [B,A,C,"",...]. New
               // text D on a full history [A..H] has no blank, so the row becomes D,A..G and H
               // drops off.
               for(k = 0; k < 8; k++)
               {
                  // With this bound l is at most 8 on entry, so vls[++l] reads no further than
                  // index 9.
                  if(l > downMax)
                  {
                     break;
                  }

                  if(vls[k] == "")
                  {
                     // A blank at position k is skipped by taking the next entry; from then on
                     // each slot reads one position further along.
                     cmbItemsCollection[i,k] = vls[++l];
                     l++;
                  }
                  else
                  {
                     // With no blank seen yet, l equals k and the entry is copied in place.
                     cmbItemsCollection[i,k] = vls[l];
                     l++;
                  }
               }
            }
         }
      }
      /// <summary>
      /// et샆[eBeBXIȕ
      /// </summary>
      public string[] getComboItems(int num)
      {
         // Builds a new array holding row num of cmbItemsCollection, eight slots with newest
         // first.
         string[] vals = new string[8];
         for(int j = 0 ; j < 8 ; j++)
         {   
            vals[j] = cmbItemsCollection[num,j];
         }
         return vals;
      }

		#region R|[gAEgAZbg
      /// <summary>
      /// Rg폜(yuAhuviĂAAĔx)
      /// </summary>
      /// <remarks>
      /// ʓo^AŏՎ~̈ӌƂȂcޮB
      /// Registry>crgX.csAhGײďۂ̏̂݃WXgȂ̐ݒ͑SďB
      /// CĂȂARg̏悤ɔKvɉ܂Bʌݒl͕ێȂB
      /// </remarks>
      private void buttonAllClearCombo_Click(object sender, EventArgs e)
      {
         int i, c;
         string d;
         RegistryKey wKey;

         int regKeyNum = subReg.Length;

         // The confirmation text comes from MsgText.
         string msg = MsgText.AllClearComboRecords;

         // "OkCancel" gives OK and Cancel buttons; any result other than OK returns before
         // anything is cleared.
         DialogResult ret = showMessage("Question", msg, "OkCancel");

         if(ret != DialogResult.OK)
         {
            return;
         }

         try
         {
            ///p
            for(i = 0 ; i < regKeyNum ; i++)
            {
               // Only the 25 history subkeys are blanked. Page, graph, period, footer and PDF
               // flags on the parent key keep their stored values.
               wKey = Registry.CurrentUser.CreateSubKey(sRegReportSettings + subReg[i]);
               for(c = 0 ; c < 8 ; c++)
               {
                  d = c.ToString();
                  wKey.SetValue(d, "");
               }
               wKey.Close();
            }

            ///eRg̈ڂ폜R{{bNX.Items.Clear
            for(i = 0 ; i < this.tbCmbRepSetting.Length ; i++)
            {
               // DataSource is set to null first because WinForms does not allow Items to be
               // modified while a data source is bound.
               tbCmbRepSetting[i].DataSource = null;
               tbCmbRepSetting[i].Items.Clear();
               // The visible text is blanked too, so a later OK does not store the old text again
               // through pushItems.
               tbCmbRepSetting[i].Text = "";
            }

            ///R{{bNX̒l
            for(i = 0; i < cmtMax; i++)
            {
               for(c = 0; c < 8; c++)
               {
                  // The in-memory rows are emptied to match the registry; otherwise
                  // setReportRegistry on OK would write the old history back.
                  cmbItemsCollection[i,c] = "";
               }
            }
         }
         catch{}  
      }
      #endregion

      #region ʘg֘A

      /// <summary>
      /// EBh EüȌdŃ{bNX\
      /// </summary>
      public DialogResult showMessage(string sImage, string msg, string sBtn)
      {
         // Button flags come from case-insensitive substring checks; for example, "OkCancel"
         // enables only OK and Cancel.
         sBtn = sBtn.ToUpper();
         bool bOk    = sBtn.Contains("OK");
         bool bCancel= sBtn.Contains("CANCEL");
         bool bYes   = sBtn.Contains("YES");
         bool bNo    = sBtn.Contains("NO");
         int focBtn  = 0; //Cancel

         // The result is passed straight through from FormMain.showFormDialog, so callers compare
         // it with DialogResult values.
         DialogResult dRet = FormMain.showFormDialog(sImage, msg, bOk, bCancel, bYes, bNo, focBtn);

         return dRet;
      }
      #endregion

      #region  #region Windowŝ itc ōs OS

      /// <summary>
      /// tH[̃NꍇɁXۂ܂̃^XN:ʃX[Yɋ|BKv
      /// </summary>
      /// <param name="disposing"></param>
      protected override void Dispose( bool disposing )
      {
         // components holds the image lists and the tooltip created in Load; they are disposed
         // only on an explicit Dispose, not from a finalizer.
         if( disposing )
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// ܐ݂ƃ̃Pʂ
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HarmoCapture3.FormReportSetting));
         this.imageListBtn = new System.Windows.Forms.ImageList(this.components);
         this.imageListPrint = new System.Windows.Forms.ImageList(this.components);
         this.chkDoNotDispPdfOverWriteMsg = new System.Windows.Forms.CheckBox();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.btnOK = new System.Windows.Forms.Button();
         this.btnCancel = new System.Windows.Forms.Button();
         this.label23 = new System.Windows.Forms.Label();
         this.tabReportSetting = new System.Windows.Forms.TabControl();
         this.tabPage1 = new System.Windows.Forms.TabPage();
         this.groupBox12 = new System.Windows.Forms.GroupBox();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.groupBox9 = new System.Windows.Forms.GroupBox();
         this.radioTobsLongCyclic = new System.Windows.Forms.RadioButton();
         this.radioTobsRandom = new System.Windows.Forms.RadioButton();
         this.radioTobsShortCyclic = new System.Windows.Forms.RadioButton();
         this.radioTobsQuasiStat = new System.Windows.Forms.RadioButton();
         this.label5 = new System.Windows.Forms.Label();
         this.cmbHaSerialNo = new System.Windows.Forms.ComboBox();
         this.label4 = new System.Windows.Forms.Label();
         this.cmbHaType = new System.Windows.Forms.ComboBox();
         this.label3 = new System.Windows.Forms.Label();
         this.cmbHaModelName = new System.Windows.Forms.ComboBox();
         this.label2 = new System.Windows.Forms.Label();
         this.cmbHaMemo = new System.Windows.Forms.ComboBox();
         this.label1 = new System.Windows.Forms.Label();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.cmbHaRefImpedance = new System.Windows.Forms.ComboBox();
         this.label11 = new System.Windows.Forms.Label();
         this.cmbHaSupplySource = new System.Windows.Forms.ComboBox();
         this.label10 = new System.Windows.Forms.Label();
         this.cmbHaClimaticCondition = new System.Windows.Forms.ComboBox();
         this.label9 = new System.Windows.Forms.Label();
         this.cmbHaOperatingMode = new System.Windows.Forms.ComboBox();
         this.label8 = new System.Windows.Forms.Label();
         this.cmbHaTestEngneer = new System.Windows.Forms.ComboBox();
         this.label7 = new System.Windows.Forms.Label();
         this.cmbHaCompany = new System.Windows.Forms.ComboBox();
         this.label6 = new System.Windows.Forms.Label();
         this.btnHaCommentSend = new System.Windows.Forms.Button();
         this.groupBox11 = new System.Windows.Forms.GroupBox();
         this.btnHaAliasSend = new System.Windows.Forms.Button();
         this.label26 = new System.Windows.Forms.Label();
         this.cmbHaMeasTecAlias = new System.Windows.Forms.ComboBox();
         this.label24 = new System.Windows.Forms.Label();
         this.cmbHaLimitStandardAlias = new System.Windows.Forms.ComboBox();
         this.groupBox5 = new System.Windows.Forms.GroupBox();
         this.labelHaPrint61 = new System.Windows.Forms.Label();
         this.labelHaPrint52 = new System.Windows.Forms.Label();
         this.labelHaPrint51 = new System.Windows.Forms.Label();
         this.labelHaPrint42 = new System.Windows.Forms.Label();
         this.labelHaPrint41 = new System.Windows.Forms.Label();
         this.labelHaPrint32 = new System.Windows.Forms.Label();
         this.labelHaPrint31 = new System.Windows.Forms.Label();
         this.labelHaPrint22 = new System.Windows.Forms.Label();
         this.labelHaPrint21 = new System.Windows.Forms.Label();
         this.labelHaPrintImagePage6 = new System.Windows.Forms.Label();
         this.labelHaPrintImagePage5 = new System.Windows.Forms.Label();
         this.labelHaPrintImagePage4 = new System.Windows.Forms.Label();
         this.labelHaPrintImagePage3 = new System.Windows.Forms.Label();
         this.labelHaPrintImagePage2 = new System.Windows.Forms.Label();
         this.labelHaPrintImagePage1 = new System.Windows.Forms.Label();
         this.groupBox4 = new System.Windows.Forms.GroupBox();
         this.grpCurrValue = new System.Windows.Forms.GroupBox();
         this.radioHaPrint2D_Max = new System.Windows.Forms.RadioButton();
         this.radioHaPrint2D_Ave = new System.Windows.Forms.RadioButton();
         this.grpCurrOrdinate = new System.Windows.Forms.GroupBox();
         this.radioHaPrint2D_Log = new System.Windows.Forms.RadioButton();
         this.radioHaPrint2D_Linear = new System.Windows.Forms.RadioButton();
         this.chkHaPrint2D_L3 = new System.Windows.Forms.CheckBox();
         this.chkHaPrint2D_L2 = new System.Windows.Forms.CheckBox();
         this.chkHaPrint2D_L1 = new System.Windows.Forms.CheckBox();
         this.chkHaPrintList_L3 = new System.Windows.Forms.CheckBox();
         this.chkHaPrintList_L2 = new System.Windows.Forms.CheckBox();
         this.chkHaPrintList_L1 = new System.Windows.Forms.CheckBox();
         this.tabPage2 = new System.Windows.Forms.TabPage();
         this.groupBox14 = new System.Windows.Forms.GroupBox();
         this.groupBox6 = new System.Windows.Forms.GroupBox();
         this.cmbVfSerialNo = new System.Windows.Forms.ComboBox();
         this.label13 = new System.Windows.Forms.Label();
         this.cmbVfType = new System.Windows.Forms.ComboBox();
         this.label14 = new System.Windows.Forms.Label();
         this.cmbVfModelName = new System.Windows.Forms.ComboBox();
         this.label15 = new System.Windows.Forms.Label();
         this.cmbVfMemo = new System.Windows.Forms.ComboBox();
         this.label16 = new System.Windows.Forms.Label();
         this.groupBox10 = new System.Windows.Forms.GroupBox();
         this.cmbVfRefImpedance = new System.Windows.Forms.ComboBox();
         this.label17 = new System.Windows.Forms.Label();
         this.cmbVfSupplySource = new System.Windows.Forms.ComboBox();
         this.label18 = new System.Windows.Forms.Label();
         this.cmbVfClimaticCondition = new System.Windows.Forms.ComboBox();
         this.label19 = new System.Windows.Forms.Label();
         this.cmbVfOperatingMode = new System.Windows.Forms.ComboBox();
         this.label20 = new System.Windows.Forms.Label();
         this.cmbVfTestEngneer = new System.Windows.Forms.ComboBox();
         this.label21 = new System.Windows.Forms.Label();
         this.cmbVfCompany = new System.Windows.Forms.ComboBox();
         this.label22 = new System.Windows.Forms.Label();
         this.btnVfCommentSend = new System.Windows.Forms.Button();
         this.groupBox13 = new System.Windows.Forms.GroupBox();
         this.btnVfAliasSend = new System.Windows.Forms.Button();
         this.label27 = new System.Windows.Forms.Label();
         this.cmbVfMeasTecAlias = new System.Windows.Forms.ComboBox();
         this.label28 = new System.Windows.Forms.Label();
         this.cmbVfLimitStandardAlias = new System.Windows.Forms.ComboBox();
         this.groupBox8 = new System.Windows.Forms.GroupBox();
         this.labelVfPrint31 = new System.Windows.Forms.Label();
         this.labelVfPrint22 = new System.Windows.Forms.Label();
         this.labelVfPrint21 = new System.Windows.Forms.Label();
         this.labelVfPrintImagePage3 = new System.Windows.Forms.Label();
         this.labelVfPrintImagePage2 = new System.Windows.Forms.Label();
         this.labelVfPrintImagePage1 = new System.Windows.Forms.Label();
         this.groupBox7 = new System.Windows.Forms.GroupBox();
         this.chkVfPrintList_L3 = new System.Windows.Forms.CheckBox();
         this.chkVfPrintList_L2 = new System.Windows.Forms.CheckBox();
         this.chkVfPrintList_L1 = new System.Windows.Forms.CheckBox();
         this.groupFooterOption = new System.Windows.Forms.GroupBox();
         this.cmbFooterArbitrary = new System.Windows.Forms.ComboBox();
         this.radioFooterArbitrary = new System.Windows.Forms.RadioButton();
         this.radioFooterNothing = new System.Windows.Forms.RadioButton();
         this.radioFooterFileName = new System.Windows.Forms.RadioButton();
         this.radioFooterFullPath = new System.Windows.Forms.RadioButton();
         this.buttonAllClearCombo = new System.Windows.Forms.Button();
         this.groupBox3.SuspendLayout();
         this.tabReportSetting.SuspendLayout();
         this.tabPage1.SuspendLayout();
         this.groupBox12.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.groupBox9.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.groupBox11.SuspendLayout();
         this.groupBox5.SuspendLayout();
         this.groupBox4.SuspendLayout();
         this.grpCurrValue.SuspendLayout();
         this.grpCurrOrdinate.SuspendLayout();
         this.tabPage2.SuspendLayout();
         this.groupBox14.SuspendLayout();
         this.groupBox6.SuspendLayout();
         this.groupBox10.SuspendLayout();
         this.groupBox13.SuspendLayout();
         this.groupBox8.SuspendLayout();
         this.groupBox7.SuspendLayout();
         this.groupFooterOption.SuspendLayout();
         this.SuspendLayout();
         // 
         // imageListBtn
         // 
         this.imageListBtn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBtn.ImageStream")));
         this.imageListBtn.TransparentColor = System.Drawing.Color.Magenta;
         this.imageListBtn.Images.SetKeyName(0, "Send2.bmp");
         this.imageListBtn.Images.SetKeyName(1, "Copy.bmp");
         this.imageListBtn.Images.SetKeyName(2, "Paste.bmp");
         this.imageListBtn.Images.SetKeyName(3, "Eraser16.bmp");
         // 
         // imageListPrint
         // 
         this.imageListPrint.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPrint.ImageStream")));
         this.imageListPrint.TransparentColor = System.Drawing.Color.Magenta;
         this.imageListPrint.Images.SetKeyName(0, "ReportPage1.bmp");
         this.imageListPrint.Images.SetKeyName(1, "ReportHaData.bmp");
         this.imageListPrint.Images.SetKeyName(2, "ReportPageGrap.bmp");
         this.imageListPrint.Images.SetKeyName(3, "ReportPageGrapHalf.bmp");
         this.imageListPrint.Images.SetKeyName(4, "ReportPageList.bmp");
         this.imageListPrint.Images.SetKeyName(5, "ReportPageListHalf.bmp");
         this.imageListPrint.Images.SetKeyName(6, "ReportPageNull.bmp");
         // 
         // chkDoNotDispPdfOverWriteMsg
         // 
         resources.ApplyResources(this.chkDoNotDispPdfOverWriteMsg, "chkDoNotDispPdfOverWriteMsg");
         this.chkDoNotDispPdfOverWriteMsg.Name = "chkDoNotDispPdfOverWriteMsg";
         this.chkDoNotDispPdfOverWriteMsg.UseVisualStyleBackColor = true;
         // 
         // groupBox3
         // 
         resources.ApplyResources(this.groupBox3, "groupBox3");
         this.groupBox3.Controls.Add(this.chkDoNotDispPdfOverWriteMsg);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.TabStop = false;
         // 
         // btnOK
         // 
         resources.ApplyResources(this.btnOK, "btnOK");
         this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.btnOK.Name = "btnOK";
         this.btnOK.UseVisualStyleBackColor = true;
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
         // 
         // btnCancel
         // 
         resources.ApplyResources(this.btnCancel, "btnCancel");
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         // 
         // label23
         // 
         resources.ApplyResources(this.label23, "label23");
         this.label23.ForeColor = System.Drawing.Color.DarkGreen;
         this.label23.Name = "label23";
         // 
         // tabReportSetting
         // 
         resources.ApplyResources(this.tabReportSetting, "tabReportSetting");
         this.tabReportSetting.Controls.Add(this.tabPage1);
         this.tabReportSetting.Controls.Add(this.tabPage2);
         this.tabReportSetting.Name = "tabReportSetting";
         this.tabReportSetting.SelectedIndex = 0;
         // 
         // tabPage1
         // 
         resources.ApplyResources(this.tabPage1, "tabPage1");
         this.tabPage1.Controls.Add(this.groupBox12);
         this.tabPage1.Controls.Add(this.groupBox11);
         this.tabPage1.Controls.Add(this.groupBox5);
         this.tabPage1.Controls.Add(this.groupBox4);
         this.tabPage1.Name = "tabPage1";
         this.tabPage1.UseVisualStyleBackColor = true;
         // 
         // groupBox12
         // 
         resources.ApplyResources(this.groupBox12, "groupBox12");
         this.groupBox12.Controls.Add(this.groupBox1);
         this.groupBox12.Controls.Add(this.groupBox2);
         this.groupBox12.Controls.Add(this.btnHaCommentSend);
         this.groupBox12.Name = "groupBox12";
         this.groupBox12.TabStop = false;
         // 
         // groupBox1
         // 
         resources.ApplyResources(this.groupBox1, "groupBox1");
         this.groupBox1.Controls.Add(this.groupBox9);
         this.groupBox1.Controls.Add(this.label5);
         this.groupBox1.Controls.Add(this.cmbHaSerialNo);
         this.groupBox1.Controls.Add(this.label4);
         this.groupBox1.Controls.Add(this.cmbHaType);
         this.groupBox1.Controls.Add(this.label3);
         this.groupBox1.Controls.Add(this.cmbHaModelName);
         this.groupBox1.Controls.Add(this.label2);
         this.groupBox1.Controls.Add(this.cmbHaMemo);
         this.groupBox1.Controls.Add(this.label1);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.TabStop = false;
         // 
         // groupBox9
         // 
         resources.ApplyResources(this.groupBox9, "groupBox9");
         this.groupBox9.Controls.Add(this.radioTobsLongCyclic);
         this.groupBox9.Controls.Add(this.radioTobsRandom);
         this.groupBox9.Controls.Add(this.radioTobsShortCyclic);
         this.groupBox9.Controls.Add(this.radioTobsQuasiStat);
         this.groupBox9.Name = "groupBox9";
         this.groupBox9.TabStop = false;
         // 
         // radioTobsLongCyclic
         // 
         resources.ApplyResources(this.radioTobsLongCyclic, "radioTobsLongCyclic");
         this.radioTobsLongCyclic.Name = "radioTobsLongCyclic";
         this.radioTobsLongCyclic.UseVisualStyleBackColor = true;
         // 
         // radioTobsRandom
         // 
         resources.ApplyResources(this.radioTobsRandom, "radioTobsRandom");
         this.radioTobsRandom.Name = "radioTobsRandom";
         this.radioTobsRandom.UseVisualStyleBackColor = true;
         // 
         // radioTobsShortCyclic
         // 
         resources.ApplyResources(this.radioTobsShortCyclic, "radioTobsShortCyclic");
         this.radioTobsShortCyclic.Name = "radioTobsShortCyclic";
         this.radioTobsShortCyclic.UseVisualStyleBackColor = true;
         // 
         // radioTobsQuasiStat
         // 
         resources.ApplyResources(this.radioTobsQuasiStat, "radioTobsQuasiStat");
         this.radioTobsQuasiStat.Checked = true;
         this.radioTobsQuasiStat.Name = "radioTobsQuasiStat";
         this.radioTobsQuasiStat.TabStop = true;
         this.radioTobsQuasiStat.UseVisualStyleBackColor = true;
         // 
         // label5
         // 
         resources.ApplyResources(this.label5, "label5");
         this.label5.Name = "label5";
         // 
         // cmbHaSerialNo
         // 
         resources.ApplyResources(this.cmbHaSerialNo, "cmbHaSerialNo");
         this.cmbHaSerialNo.FormattingEnabled = true;
         this.cmbHaSerialNo.Name = "cmbHaSerialNo";
         // 
         // label4
         // 
         resources.ApplyResources(this.label4, "label4");
         this.label4.Name = "label4";
         // 
         // cmbHaType
         // 
         resources.ApplyResources(this.cmbHaType, "cmbHaType");
         this.cmbHaType.FormattingEnabled = true;
         this.cmbHaType.Name = "cmbHaType";
         // 
         // label3
         // 
         resources.ApplyResources(this.label3, "label3");
         this.label3.Name = "label3";
         // 
         // cmbHaModelName
         // 
         resources.ApplyResources(this.cmbHaModelName, "cmbHaModelName");
         this.cmbHaModelName.FormattingEnabled = true;
         this.cmbHaModelName.Name = "cmbHaModelName";
         // 
         // label2
         // 
         resources.ApplyResources(this.label2, "label2");
         this.label2.Name = "label2";
         // 
         // cmbHaMemo
         // 
         resources.ApplyResources(this.cmbHaMemo, "cmbHaMemo");
         this.cmbHaMemo.FormattingEnabled = true;
         this.cmbHaMemo.Name = "cmbHaMemo";
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // groupBox2
         // 
         resources.ApplyResources(this.groupBox2, "groupBox2");
         this.groupBox2.Controls.Add(this.cmbHaRefImpedance);
         this.groupBox2.Controls.Add(this.label11);
         this.groupBox2.Controls.Add(this.cmbHaSupplySource);
         this.groupBox2.Controls.Add(this.label10);
         this.groupBox2.Controls.Add(this.cmbHaClimaticCondition);
         this.groupBox2.Controls.Add(this.label9);
         this.groupBox2.Controls.Add(this.cmbHaOperatingMode);
         this.groupBox2.Controls.Add(this.label8);
         this.groupBox2.Controls.Add(this.cmbHaTestEngneer);
         this.groupBox2.Controls.Add(this.label7);
         this.groupBox2.Controls.Add(this.cmbHaCompany);
         this.groupBox2.Controls.Add(this.label6);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.TabStop = false;
         // 
         // cmbHaRefImpedance
         // 
         resources.ApplyResources(this.cmbHaRefImpedance, "cmbHaRefImpedance");
         this.cmbHaRefImpedance.FormattingEnabled = true;
         this.cmbHaRefImpedance.Name = "cmbHaRefImpedance";
         // 
         // label11
         // 
         resources.ApplyResources(this.label11, "label11");
         this.label11.Name = "label11";
         // 
         // cmbHaSupplySource
         // 
         resources.ApplyResources(this.cmbHaSupplySource, "cmbHaSupplySource");
         this.cmbHaSupplySource.FormattingEnabled = true;
         this.cmbHaSupplySource.Name = "cmbHaSupplySource";
         // 
         // label10
         // 
         resources.ApplyResources(this.label10, "label10");
         this.label10.Name = "label10";
         // 
         // cmbHaClimaticCondition
         // 
         resources.ApplyResources(this.cmbHaClimaticCondition, "cmbHaClimaticCondition");
         this.cmbHaClimaticCondition.FormattingEnabled = true;
         this.cmbHaClimaticCondition.Name = "cmbHaClimaticCondition";
         // 
         // label9
         // 
         resources.ApplyResources(this.label9, "label9");
         this.label9.Name = "label9";
         // 
         // cmbHaOperatingMode
         // 
         resources.ApplyResources(this.cmbHaOperatingMode, "cmbHaOperatingMode");
         this.cmbHaOperatingMode.FormattingEnabled = true;
         this.cmbHaOperatingMode.Name = "cmbHaOperatingMode";
         // 
         // label8
         // 
         resources.ApplyResources(this.label8, "label8");
         this.label8.Name = "label8";
         // 
         // cmbHaTestEngneer
         // 
         resources.ApplyResources(this.cmbHaTestEngneer, "cmbHaTestEngneer");
         this.cmbHaTestEngneer.FormattingEnabled = true;
         this.cmbHaTestEngneer.Name = "cmbHaTestEngneer";
         // 
         // label7
         // 
         resources.ApplyResources(this.label7, "label7");
         this.label7.Name = "label7";
         // 
         // cmbHaCompany
         // 
         resources.ApplyResources(this.cmbHaCompany, "cmbHaCompany");
         this.cmbHaCompany.FormattingEnabled = true;
         this.cmbHaCompany.Name = "cmbHaCompany";
         // 
         // label6
         // 
         resources.ApplyResources(this.label6, "label6");
         this.label6.Name = "label6";
         // 
         // btnHaCommentSend
         // 
         resources.ApplyResources(this.btnHaCommentSend, "btnHaCommentSend");
         this.btnHaCommentSend.ImageList = this.imageListBtn;
         this.btnHaCommentSend.Name = "btnHaCommentSend";
         this.btnHaCommentSend.UseVisualStyleBackColor = true;
         this.btnHaCommentSend.Click += new System.EventHandler(this.btnHaCommentSend_Click);
         // 
         // groupBox11
         // 
         resources.ApplyResources(this.groupBox11, "groupBox11");
         this.groupBox11.Controls.Add(this.btnHaAliasSend);
         this.groupBox11.Controls.Add(this.label26);
         this.groupBox11.Controls.Add(this.cmbHaMeasTecAlias);
         this.groupBox11.Controls.Add(this.label24);
         this.groupBox11.Controls.Add(this.cmbHaLimitStandardAlias);
         this.groupBox11.Name = "groupBox11";
         this.groupBox11.TabStop = false;
         // 
         // btnHaAliasSend
         // 
         resources.ApplyResources(this.btnHaAliasSend, "btnHaAliasSend");
         this.btnHaAliasSend.ImageList = this.imageListBtn;
         this.btnHaAliasSend.Name = "btnHaAliasSend";
         this.btnHaAliasSend.UseVisualStyleBackColor = true;
         this.btnHaAliasSend.Click += new System.EventHandler(this.btnHaAliasSend_Click);
         // 
         // label26
         // 
         resources.ApplyResources(this.label26, "label26");
         this.label26.Name = "label26";
         // 
         // cmbHaMeasTecAlias
         // 
         resources.ApplyResources(this.cmbHaMeasTecAlias, "cmbHaMeasTecAlias");
         this.cmbHaMeasTecAlias.FormattingEnabled = true;
         this.cmbHaMeasTecAlias.Name = "cmbHaMeasTecAlias";
         this.cmbHaMeasTecAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
         // 
         // label24
         // 
         resources.ApplyResources(this.label24, "label24");
         this.label24.Name = "label24";
         // 
         // cmbHaLimitStandardAlias
         // 
         resources.ApplyResources(this.cmbHaLimitStandardAlias, "cmbHaLimitStandardAlias");
         this.cmbHaLimitStandardAlias.FormattingEnabled = true;
         this.cmbHaLimitStandardAlias.Name = "cmbHaLimitStandardAlias";
         this.cmbHaLimitStandardAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
         // 
         // groupBox5
         // 
         resources.ApplyResources(this.groupBox5, "groupBox5");
         this.groupBox5.Controls.Add(this.labelHaPrint61);
         this.groupBox5.Controls.Add(this.labelHaPrint52);
         this.groupBox5.Controls.Add(this.labelHaPrint51);
         this.groupBox5.Controls.Add(this.labelHaPrint42);
         this.groupBox5.Controls.Add(this.labelHaPrint41);
         this.groupBox5.Controls.Add(this.labelHaPrint32);
         this.groupBox5.Controls.Add(this.labelHaPrint31);
         this.groupBox5.Controls.Add(this.labelHaPrint22);
         this.groupBox5.Controls.Add(this.labelHaPrint21);
         this.groupBox5.Controls.Add(this.labelHaPrintImagePage6);
         this.groupBox5.Controls.Add(this.labelHaPrintImagePage5);
         this.groupBox5.Controls.Add(this.labelHaPrintImagePage4);
         this.groupBox5.Controls.Add(this.labelHaPrintImagePage3);
         this.groupBox5.Controls.Add(this.labelHaPrintImagePage2);
         this.groupBox5.Controls.Add(this.labelHaPrintImagePage1);
         this.groupBox5.Name = "groupBox5";
         this.groupBox5.TabStop = false;
         // 
         // labelHaPrint61
         // 
         resources.ApplyResources(this.labelHaPrint61, "labelHaPrint61");
         this.labelHaPrint61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint61.Name = "labelHaPrint61";
         // 
         // labelHaPrint52
         // 
         resources.ApplyResources(this.labelHaPrint52, "labelHaPrint52");
         this.labelHaPrint52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint52.Name = "labelHaPrint52";
         // 
         // labelHaPrint51
         // 
         resources.ApplyResources(this.labelHaPrint51, "labelHaPrint51");
         this.labelHaPrint51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint51.Name = "labelHaPrint51";
         // 
         // labelHaPrint42
         // 
         resources.ApplyResources(this.labelHaPrint42, "labelHaPrint42");
         this.labelHaPrint42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint42.Name = "labelHaPrint42";
         // 
         // labelHaPrint41
         // 
         resources.ApplyResources(this.labelHaPrint41, "labelHaPrint41");
         this.labelHaPrint41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint41.Name = "labelHaPrint41";
         // 
         // labelHaPrint32
         // 
         resources.ApplyResources(this.labelHaPrint32, "labelHaPrint32");
         this.labelHaPrint32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint32.Name = "labelHaPrint32";
         // 
         // labelHaPrint31
         // 
         resources.ApplyResources(this.labelHaPrint31, "labelHaPrint31");
         this.labelHaPrint31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint31.Name = "labelHaPrint31";
         // 
         // labelHaPrint22
         // 
         resources.ApplyResources(this.labelHaPrint22, "labelHaPrint22");
         this.labelHaPrint22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint22.Name = "labelHaPrint22";
         // 
         // labelHaPrint21
         // 
         resources.ApplyResources(this.labelHaPrint21, "labelHaPrint21");
         this.labelHaPrint21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelHaPrint21.Cursor = System.Windows.Forms.Cursors.IBeam;
         this.labelHaPrint21.Name = "labelHaPrint21";
         // 
         // labelHaPrintImagePage6
         // 
         resources.ApplyResources(this.labelHaPrintImagePage6, "labelHaPrintImagePage6");
         this.labelHaPrintImagePage6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelHaPrintImagePage6.ForeColor = System.Drawing.Color.Red;
         this.labelHaPrintImagePage6.ImageList = this.imageListPrint;
         this.labelHaPrintImagePage6.Name = "labelHaPrintImagePage6";
         // 
         // labelHaPrintImagePage5
         // 
         resources.ApplyResources(this.labelHaPrintImagePage5, "labelHaPrintImagePage5");
         this.labelHaPrintImagePage5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelHaPrintImagePage5.ForeColor = System.Drawing.Color.Red;
         this.labelHaPrintImagePage5.ImageList = this.imageListPrint;
         this.labelHaPrintImagePage5.Name = "labelHaPrintImagePage5";
         // 
         // labelHaPrintImagePage4
         // 
         resources.ApplyResources(this.labelHaPrintImagePage4, "labelHaPrintImagePage4");
         this.labelHaPrintImagePage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelHaPrintImagePage4.ForeColor = System.Drawing.Color.Red;
         this.labelHaPrintImagePage4.ImageList = this.imageListPrint;
         this.labelHaPrintImagePage4.Name = "labelHaPrintImagePage4";
         // 
         // labelHaPrintImagePage3
         // 
         resources.ApplyResources(this.labelHaPrintImagePage3, "labelHaPrintImagePage3");
         this.labelHaPrintImagePage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelHaPrintImagePage3.ForeColor = System.Drawing.Color.Red;
         this.labelHaPrintImagePage3.ImageList = this.imageListPrint;
         this.labelHaPrintImagePage3.Name = "labelHaPrintImagePage3";
         // 
         // labelHaPrintImagePage2
         // 
         resources.ApplyResources(this.labelHaPrintImagePage2, "labelHaPrintImagePage2");
         this.labelHaPrintImagePage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelHaPrintImagePage2.ForeColor = System.Drawing.Color.Red;
         this.labelHaPrintImagePage2.ImageList = this.imageListPrint;
         this.labelHaPrintImagePage2.Name = "labelHaPrintImagePage2";
         // 
         // labelHaPrintImagePage1
         // 
         resources.ApplyResources(this.labelHaPrintImagePage1, "labelHaPrintImagePage1");
         this.labelHaPrintImagePage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelHaPrintImagePage1.ForeColor = System.Drawing.Color.Red;
         this.labelHaPrintImagePage1.ImageList = this.imageListPrint;
         this.labelHaPrintImagePage1.Name = "labelHaPrintImagePage1";
         // 
         // groupBox4
         // 
         resources.ApplyResources(this.groupBox4, "groupBox4");
         this.groupBox4.Controls.Add(this.grpCurrValue);
         this.groupBox4.Controls.Add(this.grpCurrOrdinate);
         this.groupBox4.Controls.Add(this.chkHaPrint2D_L3);
         this.groupBox4.Controls.Add(this.chkHaPrint2D_L2);
         this.groupBox4.Controls.Add(this.chkHaPrint2D_L1);
         this.groupBox4.Controls.Add(this.chkHaPrintList_L3);
         this.groupBox4.Controls.Add(this.chkHaPrintList_L2);
         this.groupBox4.Controls.Add(this.chkHaPrintList_L1);
         this.groupBox4.Name = "groupBox4";
         this.groupBox4.TabStop = false;
         // 
         // grpCurrValue
         // 
         resources.ApplyResources(this.grpCurrValue, "grpCurrValue");
         this.grpCurrValue.Controls.Add(this.radioHaPrint2D_Max);
         this.grpCurrValue.Controls.Add(this.radioHaPrint2D_Ave);
         this.grpCurrValue.Name = "grpCurrValue";
         this.grpCurrValue.TabStop = false;
         // 
         // radioHaPrint2D_Max
         // 
         resources.ApplyResources(this.radioHaPrint2D_Max, "radioHaPrint2D_Max");
         this.radioHaPrint2D_Max.Name = "radioHaPrint2D_Max";
         this.radioHaPrint2D_Max.UseVisualStyleBackColor = true;
         // 
         // radioHaPrint2D_Ave
         // 
         resources.ApplyResources(this.radioHaPrint2D_Ave, "radioHaPrint2D_Ave");
         this.radioHaPrint2D_Ave.Checked = true;
         this.radioHaPrint2D_Ave.Name = "radioHaPrint2D_Ave";
         this.radioHaPrint2D_Ave.TabStop = true;
         this.radioHaPrint2D_Ave.UseVisualStyleBackColor = true;
         // 
         // grpCurrOrdinate
         // 
         resources.ApplyResources(this.grpCurrOrdinate, "grpCurrOrdinate");
         this.grpCurrOrdinate.Controls.Add(this.radioHaPrint2D_Log);
         this.grpCurrOrdinate.Controls.Add(this.radioHaPrint2D_Linear);
         this.grpCurrOrdinate.Name = "grpCurrOrdinate";
         this.grpCurrOrdinate.TabStop = false;
         // 
         // radioHaPrint2D_Log
         // 
         resources.ApplyResources(this.radioHaPrint2D_Log, "radioHaPrint2D_Log");
         this.radioHaPrint2D_Log.Name = "radioHaPrint2D_Log";
         this.radioHaPrint2D_Log.UseVisualStyleBackColor = true;
         // 
         // radioHaPrint2D_Linear
         // 
         resources.ApplyResources(this.radioHaPrint2D_Linear, "radioHaPrint2D_Linear");
         this.radioHaPrint2D_Linear.Checked = true;
         this.radioHaPrint2D_Linear.Name = "radioHaPrint2D_Linear";
         this.radioHaPrint2D_Linear.TabStop = true;
         this.radioHaPrint2D_Linear.UseVisualStyleBackColor = true;
         // 
         // chkHaPrint2D_L3
         // 
         resources.ApplyResources(this.chkHaPrint2D_L3, "chkHaPrint2D_L3");
         this.chkHaPrint2D_L3.Checked = true;
         this.chkHaPrint2D_L3.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkHaPrint2D_L3.Name = "chkHaPrint2D_L3";
         this.chkHaPrint2D_L3.UseVisualStyleBackColor = true;
         this.chkHaPrint2D_L3.CheckedChanged += new System.EventHandler(this.chkHaPrint_CheckedChanged);
         // 
         // chkHaPrint2D_L2
         // 
         resources.ApplyResources(this.chkHaPrint2D_L2, "chkHaPrint2D_L2");
         this.chkHaPrint2D_L2.Checked = true;
         this.chkHaPrint2D_L2.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkHaPrint2D_L2.Name = "chkHaPrint2D_L2";
         this.chkHaPrint2D_L2.UseVisualStyleBackColor = true;
         this.chkHaPrint2D_L2.CheckedChanged += new System.EventHandler(this.chkHaPrint_CheckedChanged);
         // 
         // chkHaPrint2D_L1
         // 
         resources.ApplyResources(this.chkHaPrint2D_L1, "chkHaPrint2D_L1");
         this.chkHaPrint2D_L1.Checked = true;
         this.chkHaPrint2D_L1.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkHaPrint2D_L1.Name = "chkHaPrint2D_L1";
         this.chkHaPrint2D_L1.UseVisualStyleBackColor = true;
         this.chkHaPrint2D_L1.CheckedChanged += new System.EventHandler(this.chkHaPrint_CheckedChanged);
         // 
         // chkHaPrintList_L3
         // 
         resources.ApplyResources(this.chkHaPrintList_L3, "chkHaPrintList_L3");
         this.chkHaPrintList_L3.Checked = true;
         this.chkHaPrintList_L3.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkHaPrintList_L3.Name = "chkHaPrintList_L3";
         this.chkHaPrintList_L3.UseVisualStyleBackColor = true;
         this.chkHaPrintList_L3.CheckedChanged += new System.EventHandler(this.chkHaPrint_CheckedChanged);
         // 
         // chkHaPrintList_L2
         // 
         resources.ApplyResources(this.chkHaPrintList_L2, "chkHaPrintList_L2");
         this.chkHaPrintList_L2.Checked = true;
         this.chkHaPrintList_L2.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkHaPrintList_L2.Name = "chkHaPrintList_L2";
         this.chkHaPrintList_L2.UseVisualStyleBackColor = true;
         this.chkHaPrintList_L2.CheckedChanged += new System.EventHandler(this.chkHaPrint_CheckedChanged);
         // 
         // chkHaPrintList_L1
         // 
         resources.ApplyResources(this.chkHaPrintList_L1, "chkHaPrintList_L1");
         this.chkHaPrintList_L1.Checked = true;
         this.chkHaPrintList_L1.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkHaPrintList_L1.Name = "chkHaPrintList_L1";
         this.chkHaPrintList_L1.UseVisualStyleBackColor = true;
         this.chkHaPrintList_L1.CheckedChanged += new System.EventHandler(this.chkHaPrint_CheckedChanged);
         // 
         // tabPage2
         // 
         resources.ApplyResources(this.tabPage2, "tabPage2");
         this.tabPage2.Controls.Add(this.groupBox14);
         this.tabPage2.Controls.Add(this.groupBox13);
         this.tabPage2.Controls.Add(this.groupBox8);
         this.tabPage2.Controls.Add(this.groupBox7);
         this.tabPage2.Name = "tabPage2";
         this.tabPage2.UseVisualStyleBackColor = true;
         // 
         // groupBox14
         // 
         resources.ApplyResources(this.groupBox14, "groupBox14");
         this.groupBox14.Controls.Add(this.groupBox6);
         this.groupBox14.Controls.Add(this.groupBox10);
         this.groupBox14.Controls.Add(this.btnVfCommentSend);
         this.groupBox14.Name = "groupBox14";
         this.groupBox14.TabStop = false;
         // 
         // groupBox6
         // 
         resources.ApplyResources(this.groupBox6, "groupBox6");
         this.groupBox6.Controls.Add(this.cmbVfSerialNo);
         this.groupBox6.Controls.Add(this.label13);
         this.groupBox6.Controls.Add(this.cmbVfType);
         this.groupBox6.Controls.Add(this.label14);
         this.groupBox6.Controls.Add(this.cmbVfModelName);
         this.groupBox6.Controls.Add(this.label15);
         this.groupBox6.Controls.Add(this.cmbVfMemo);
         this.groupBox6.Controls.Add(this.label16);
         this.groupBox6.Name = "groupBox6";
         this.groupBox6.TabStop = false;
         // 
         // cmbVfSerialNo
         // 
         resources.ApplyResources(this.cmbVfSerialNo, "cmbVfSerialNo");
         this.cmbVfSerialNo.FormattingEnabled = true;
         this.cmbVfSerialNo.Name = "cmbVfSerialNo";
         // 
         // label13
         // 
         resources.ApplyResources(this.label13, "label13");
         this.label13.Name = "label13";
         // 
         // cmbVfType
         // 
         resources.ApplyResources(this.cmbVfType, "cmbVfType");
         this.cmbVfType.FormattingEnabled = true;
         this.cmbVfType.Name = "cmbVfType";
         // 
         // label14
         // 
         resources.ApplyResources(this.label14, "label14");
         this.label14.Name = "label14";
         // 
         // cmbVfModelName
         // 
         resources.ApplyResources(this.cmbVfModelName, "cmbVfModelName");
         this.cmbVfModelName.FormattingEnabled = true;
         this.cmbVfModelName.Name = "cmbVfModelName";
         // 
         // label15
         // 
         resources.ApplyResources(this.label15, "label15");
         this.label15.Name = "label15";
         // 
         // cmbVfMemo
         // 
         resources.ApplyResources(this.cmbVfMemo, "cmbVfMemo");
         this.cmbVfMemo.FormattingEnabled = true;
         this.cmbVfMemo.Name = "cmbVfMemo";
         // 
         // label16
         // 
         resources.ApplyResources(this.label16, "label16");
         this.label16.Name = "label16";
         // 
         // groupBox10
         // 
         resources.ApplyResources(this.groupBox10, "groupBox10");
         this.groupBox10.Controls.Add(this.cmbVfRefImpedance);
         this.groupBox10.Controls.Add(this.label17);
         this.groupBox10.Controls.Add(this.cmbVfSupplySource);
         this.groupBox10.Controls.Add(this.label18);
         this.groupBox10.Controls.Add(this.cmbVfClimaticCondition);
         this.groupBox10.Controls.Add(this.label19);
         this.groupBox10.Controls.Add(this.cmbVfOperatingMode);
         this.groupBox10.Controls.Add(this.label20);
         this.groupBox10.Controls.Add(this.cmbVfTestEngneer);
         this.groupBox10.Controls.Add(this.label21);
         this.groupBox10.Controls.Add(this.cmbVfCompany);
         this.groupBox10.Controls.Add(this.label22);
         this.groupBox10.Name = "groupBox10";
         this.groupBox10.TabStop = false;
         // 
         // cmbVfRefImpedance
         // 
         resources.ApplyResources(this.cmbVfRefImpedance, "cmbVfRefImpedance");
         this.cmbVfRefImpedance.FormattingEnabled = true;
         this.cmbVfRefImpedance.Name = "cmbVfRefImpedance";
         // 
         // label17
         // 
         resources.ApplyResources(this.label17, "label17");
         this.label17.Name = "label17";
         // 
         // cmbVfSupplySource
         // 
         resources.ApplyResources(this.cmbVfSupplySource, "cmbVfSupplySource");
         this.cmbVfSupplySource.FormattingEnabled = true;
         this.cmbVfSupplySource.Name = "cmbVfSupplySource";
         // 
         // label18
         // 
         resources.ApplyResources(this.label18, "label18");
         this.label18.Name = "label18";
         // 
         // cmbVfClimaticCondition
         // 
         resources.ApplyResources(this.cmbVfClimaticCondition, "cmbVfClimaticCondition");
         this.cmbVfClimaticCondition.FormattingEnabled = true;
         this.cmbVfClimaticCondition.Name = "cmbVfClimaticCondition";
         // 
         // label19
         // 
         resources.ApplyResources(this.label19, "label19");
         this.label19.Name = "label19";
         // 
         // cmbVfOperatingMode
         // 
         resources.ApplyResources(this.cmbVfOperatingMode, "cmbVfOperatingMode");
         this.cmbVfOperatingMode.FormattingEnabled = true;
         this.cmbVfOperatingMode.Name = "cmbVfOperatingMode";
         // 
         // label20
         // 
         resources.ApplyResources(this.label20, "label20");
         this.label20.Name = "label20";
         // 
         // cmbVfTestEngneer
         // 
         resources.ApplyResources(this.cmbVfTestEngneer, "cmbVfTestEngneer");
         this.cmbVfTestEngneer.FormattingEnabled = true;
         this.cmbVfTestEngneer.Name = "cmbVfTestEngneer";
         // 
         // label21
         // 
         resources.ApplyResources(this.label21, "label21");
         this.label21.Name = "label21";
         // 
         // cmbVfCompany
         // 
         resources.ApplyResources(this.cmbVfCompany, "cmbVfCompany");
         this.cmbVfCompany.FormattingEnabled = true;
         this.cmbVfCompany.Name = "cmbVfCompany";
         // 
         // label22
         // 
         resources.ApplyResources(this.label22, "label22");
         this.label22.Name = "label22";
         // 
         // btnVfCommentSend
         // 
         resources.ApplyResources(this.btnVfCommentSend, "btnVfCommentSend");
         this.btnVfCommentSend.ImageList = this.imageListBtn;
         this.btnVfCommentSend.Name = "btnVfCommentSend";
         this.btnVfCommentSend.UseVisualStyleBackColor = true;
         this.btnVfCommentSend.Click += new System.EventHandler(this.btnVfCommentSend_Click);
         // 
         // groupBox13
         // 
         resources.ApplyResources(this.groupBox13, "groupBox13");
         this.groupBox13.Controls.Add(this.btnVfAliasSend);
         this.groupBox13.Controls.Add(this.label27);
         this.groupBox13.Controls.Add(this.cmbVfMeasTecAlias);
         this.groupBox13.Controls.Add(this.label28);
         this.groupBox13.Controls.Add(this.cmbVfLimitStandardAlias);
         this.groupBox13.Name = "groupBox13";
         this.groupBox13.TabStop = false;
         // 
         // btnVfAliasSend
         // 
         resources.ApplyResources(this.btnVfAliasSend, "btnVfAliasSend");
         this.btnVfAliasSend.ImageList = this.imageListBtn;
         this.btnVfAliasSend.Name = "btnVfAliasSend";
         this.btnVfAliasSend.UseVisualStyleBackColor = true;
         this.btnVfAliasSend.Click += new System.EventHandler(this.btnVfAliasSend_Click);
         // 
         // label27
         // 
         resources.ApplyResources(this.label27, "label27");
         this.label27.Name = "label27";
         // 
         // cmbVfMeasTecAlias
         // 
         resources.ApplyResources(this.cmbVfMeasTecAlias, "cmbVfMeasTecAlias");
         this.cmbVfMeasTecAlias.FormattingEnabled = true;
         this.cmbVfMeasTecAlias.Name = "cmbVfMeasTecAlias";
         this.cmbVfMeasTecAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
         // 
         // label28
         // 
         resources.ApplyResources(this.label28, "label28");
         this.label28.Name = "label28";
         // 
         // cmbVfLimitStandardAlias
         // 
         resources.ApplyResources(this.cmbVfLimitStandardAlias, "cmbVfLimitStandardAlias");
         this.cmbVfLimitStandardAlias.FormattingEnabled = true;
         this.cmbVfLimitStandardAlias.Name = "cmbVfLimitStandardAlias";
         this.cmbVfLimitStandardAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
         // 
         // groupBox8
         // 
         resources.ApplyResources(this.groupBox8, "groupBox8");
         this.groupBox8.Controls.Add(this.labelVfPrint31);
         this.groupBox8.Controls.Add(this.labelVfPrint22);
         this.groupBox8.Controls.Add(this.labelVfPrint21);
         this.groupBox8.Controls.Add(this.labelVfPrintImagePage3);
         this.groupBox8.Controls.Add(this.labelVfPrintImagePage2);
         this.groupBox8.Controls.Add(this.labelVfPrintImagePage1);
         this.groupBox8.Name = "groupBox8";
         this.groupBox8.TabStop = false;
         // 
         // labelVfPrint31
         // 
         resources.ApplyResources(this.labelVfPrint31, "labelVfPrint31");
         this.labelVfPrint31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelVfPrint31.Name = "labelVfPrint31";
         // 
         // labelVfPrint22
         // 
         resources.ApplyResources(this.labelVfPrint22, "labelVfPrint22");
         this.labelVfPrint22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelVfPrint22.Name = "labelVfPrint22";
         // 
         // labelVfPrint21
         // 
         resources.ApplyResources(this.labelVfPrint21, "labelVfPrint21");
         this.labelVfPrint21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
         this.labelVfPrint21.Name = "labelVfPrint21";
         // 
         // labelVfPrintImagePage3
         // 
         resources.ApplyResources(this.labelVfPrintImagePage3, "labelVfPrintImagePage3");
         this.labelVfPrintImagePage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelVfPrintImagePage3.ForeColor = System.Drawing.Color.Red;
         this.labelVfPrintImagePage3.ImageList = this.imageListPrint;
         this.labelVfPrintImagePage3.Name = "labelVfPrintImagePage3";
         // 
         // labelVfPrintImagePage2
         // 
         resources.ApplyResources(this.labelVfPrintImagePage2, "labelVfPrintImagePage2");
         this.labelVfPrintImagePage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelVfPrintImagePage2.ForeColor = System.Drawing.Color.Red;
         this.labelVfPrintImagePage2.ImageList = this.imageListPrint;
         this.labelVfPrintImagePage2.Name = "labelVfPrintImagePage2";
         // 
         // labelVfPrintImagePage1
         // 
         resources.ApplyResources(this.labelVfPrintImagePage1, "labelVfPrintImagePage1");
         this.labelVfPrintImagePage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labelVfPrintImagePage1.ForeColor = System.Drawing.Color.Red;
         this.labelVfPrintImagePage1.ImageList = this.imageListPrint;
         this.labelVfPrintImagePage1.Name = "labelVfPrintImagePage1";
         // 
         // groupBox7
         // 
         resources.ApplyResources(this.groupBox7, "groupBox7");
         this.groupBox7.Controls.Add(this.chkVfPrintList_L3);
         this.groupBox7.Controls.Add(this.chkVfPrintList_L2);
         this.groupBox7.Controls.Add(this.chkVfPrintList_L1);
         this.groupBox7.Name = "groupBox7";
         this.groupBox7.TabStop = false;
         // 
         // chkVfPrintList_L3
         // 
         resources.ApplyResources(this.chkVfPrintList_L3, "chkVfPrintList_L3");
         this.chkVfPrintList_L3.Checked = true;
         this.chkVfPrintList_L3.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkVfPrintList_L3.Name = "chkVfPrintList_L3";
         this.chkVfPrintList_L3.UseVisualStyleBackColor = true;
         this.chkVfPrintList_L3.CheckedChanged += new System.EventHandler(this.chkVfPrint_CheckedChanged);
         // 
         // chkVfPrintList_L2
         // 
         resources.ApplyResources(this.chkVfPrintList_L2, "chkVfPrintList_L2");
         this.chkVfPrintList_L2.Checked = true;
         this.chkVfPrintList_L2.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkVfPrintList_L2.Name = "chkVfPrintList_L2";
         this.chkVfPrintList_L2.UseVisualStyleBackColor = true;
         this.chkVfPrintList_L2.CheckedChanged += new System.EventHandler(this.chkVfPrint_CheckedChanged);
         // 
         // chkVfPrintList_L1
         // 
         resources.ApplyResources(this.chkVfPrintList_L1, "chkVfPrintList_L1");
         this.chkVfPrintList_L1.Checked = true;
         this.chkVfPrintList_L1.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkVfPrintList_L1.Name = "chkVfPrintList_L1";
         this.chkVfPrintList_L1.UseVisualStyleBackColor = true;
         this.chkVfPrintList_L1.CheckedChanged += new System.EventHandler(this.chkVfPrint_CheckedChanged);
         // 
         // groupFooterOption
         // 
         resources.ApplyResources(this.groupFooterOption, "groupFooterOption");
         this.groupFooterOption.Controls.Add(this.cmbFooterArbitrary);
         this.groupFooterOption.Controls.Add(this.radioFooterArbitrary);
         this.groupFooterOption.Controls.Add(this.radioFooterNothing);
         this.groupFooterOption.Controls.Add(this.radioFooterFileName);
         this.groupFooterOption.Controls.Add(this.radioFooterFullPath);
         this.groupFooterOption.Name = "groupFooterOption";
         this.groupFooterOption.TabStop = false;
         // 
         // cmbFooterArbitrary
         // 
         resources.ApplyResources(this.cmbFooterArbitrary, "cmbFooterArbitrary");
         this.cmbFooterArbitrary.FormattingEnabled = true;
         this.cmbFooterArbitrary.Name = "cmbFooterArbitrary";
         // 
         // radioFooterArbitrary
         // 
         resources.ApplyResources(this.radioFooterArbitrary, "radioFooterArbitrary");
         this.radioFooterArbitrary.Name = "radioFooterArbitrary";
         this.radioFooterArbitrary.TabStop = true;
         this.radioFooterArbitrary.UseVisualStyleBackColor = true;
         // 
         // radioFooterNothing
         // 
         resources.ApplyResources(this.radioFooterNothing, "radioFooterNothing");
         this.radioFooterNothing.Name = "radioFooterNothing";
         this.radioFooterNothing.TabStop = true;
         this.radioFooterNothing.UseVisualStyleBackColor = true;
         // 
         // radioFooterFileName
         // 
         resources.ApplyResources(this.radioFooterFileName, "radioFooterFileName");
         this.radioFooterFileName.Name = "radioFooterFileName";
         this.radioFooterFileName.TabStop = true;
         this.radioFooterFileName.UseVisualStyleBackColor = true;
         // 
         // radioFooterFullPath
         // 
         resources.ApplyResources(this.radioFooterFullPath, "radioFooterFullPath");
         this.radioFooterFullPath.Name = "radioFooterFullPath";
         this.radioFooterFullPath.TabStop = true;
         this.radioFooterFullPath.UseVisualStyleBackColor = true;
         // 
         // buttonAllClearCombo
         // 
         resources.ApplyResources(this.buttonAllClearCombo, "buttonAllClearCombo");
         this.buttonAllClearCombo.ImageList = this.imageListBtn;
         this.buttonAllClearCombo.Name = "buttonAllClearCombo";
         this.buttonAllClearCombo.UseVisualStyleBackColor = true;
         this.buttonAllClearCombo.Click += new System.EventHandler(this.buttonAllClearCombo_Click);
         // 
         // FormReportSetting
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.buttonAllClearCombo);
         this.Controls.Add(this.groupFooterOption);
         this.Controls.Add(this.tabReportSetting);
         this.Controls.Add(this.label23);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnOK);
         this.Controls.Add(this.groupBox3);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormReportSetting";
         this.Load += new System.EventHandler(this.FormReportSetting_Load);
         this.groupBox3.ResumeLayout(false);
         this.groupBox3.PerformLayout();
         this.tabReportSetting.ResumeLayout(false);
         this.tabPage1.ResumeLayout(false);
         this.groupBox12.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.groupBox9.ResumeLayout(false);
         this.groupBox9.PerformLayout();
         this.groupBox2.ResumeLayout(false);
         this.groupBox2.PerformLayout();
         this.groupBox11.ResumeLayout(false);
         this.groupBox11.PerformLayout();
         this.groupBox5.ResumeLayout(false);
         this.groupBox5.PerformLayout();
         this.groupBox4.ResumeLayout(false);
         this.groupBox4.PerformLayout();
         this.grpCurrValue.ResumeLayout(false);
         this.grpCurrValue.PerformLayout();
         this.grpCurrOrdinate.ResumeLayout(false);
         this.grpCurrOrdinate.PerformLayout();
         this.tabPage2.ResumeLayout(false);
         this.groupBox14.ResumeLayout(false);
         this.groupBox6.ResumeLayout(false);
         this.groupBox6.PerformLayout();
         this.groupBox10.ResumeLayout(false);
         this.groupBox10.PerformLayout();
         this.groupBox13.ResumeLayout(false);
         this.groupBox13.PerformLayout();
         this.groupBox8.ResumeLayout(false);
         this.groupBox8.PerformLayout();
         this.groupBox7.ResumeLayout(false);
         this.groupBox7.PerformLayout();
         this.groupFooterOption.ResumeLayout(false);
         this.groupFooterOption.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion  #region Windowŝ itc ōs OL
   }
}
