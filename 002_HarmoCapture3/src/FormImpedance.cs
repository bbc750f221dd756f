/*
 * Shows a confirmation dialog that compares the reference impedance the selected test standard
 * calls for with the impedance currently set on the main form, closed by OK or Cancel. The
 * constructor stores the main form, centres the dialog and blanks the value labels. Load then
 * reads the wiring method, nominal voltage and selected test and standard from the main form, and
 * copies the standard value's text from the hidden labels in panelImpeValues, which serve only as
 * a text store. For JIS harmonic and flicker tests, dispSettingImpe first calls locationImpeLabel
 * to size the form and place rows, then fills in the set value from six checked states (Bypass, Z1
 * to Z5).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Kikusui.KikusuiKha3.Interop;

namespace HarmoCapture3
{
    public partial class FormImpedance : Form
    {
        /// <summary>
        /// Main form, set in the constructor; Load and locationImpeLabel read its controls on every
        /// call, so the form cannot be used without it.
        /// </summary>
        FormMain mm;

        /// <summary>
        /// These values are indexes into mm.sWiringMet in Load; only m1P2W is tested, and every
        /// other value takes the three-phase branches.
        /// </summary>
        public const int m1P2W = 0;
        public const int m1P3W = 1;
        public const int m3P3W = 2;
        public const int m3P4W = 3;

        /// <summary>
        /// Stays 0 (single-phase) on a new form when no entry of mm.sWiringMet matches the main
        /// form's wiring label.
        /// </summary>
        public int wiringMethod;

        /// <summary>
        /// baseStandard
        /// 高調波規格
        ///        0 : IEC 61000-3-2 Ed3.0
        ///        1 : IEC 61000-3-2 Ed2.2
        ///        2 : JIS C 61000-3-2:2005~
        ///        3 : IEC 61000-3-12:2004
        ///        4 : IEC 61000-3-2 Ed3.0 A2
        ///        5 : JIS C 61000-3-2:2011~
        ///        6 : IEC 61000-3-12:2011
        ///        7 : 規格数
        /// 電圧変動・フリッカ規格
        ///        0 : IEC 61000-3-3 (自動生成)
        ///        1 : IEC 61000-3-3 (手動生成)
        ///        2 : IEC 61000-3-11
        /// </summary>
        public enum haStd
        {
            /// <summary>
            /// The values index mm.tbHaStandard; this form tests only Jis32_2011 and Jis32_2005 to
            /// choose the JIS harmonic handling.
            /// </summary>
            Iec32Ed30 = 0,        // IEC 61000-3-2 Ed3.0
            Iec32Ed22 = 1,        // IEC 61000-3-2 Ed2.2
            Jis32_2005 = 2,       // JIS C 61000-3-2:2005~
            Iec312_2004 = 3,      // IEC 61000-3-12:2004
            Iec32Ed30A2 = 4,      // IEC 61000-3-2 Ed3.0 A2
            Jis32_2011 = 5,       // JIS C 61000-3-2:2011~
            Iec312_2011 = 6,      // IEC 61000-3-12:2011
            MAX_STD = 7
        };

        public enum vfStd
        {
            IEC33Auto = 0,
            IEC33Manu = 1,
            IEC311Ed10 = 2
        };

        /// <summary>
        /// FormImpedance コンストラクタ
        /// </summary>
        /// <param name="fmMain">メインフォーム</param>
        public FormImpedance(FormMain fmMain)
        {
            // フォームの初期化
            InitializeComponent();

            // 今の親フォームを格納
            mm = fmMain;

            // 高さの初期化
            this.Height = 290;

            // フォームの中央に配置する
            StartPosition = FormStartPosition.Manual;
            // Centres on the main form using the height 290 set just above, so that assignment
            // must come first; for example, Left 100, Width 800 and a dialog width of 390 give 100
            // + 400 - 195 = 305.
            this.Left = mm.Left + (mm.Width / 2) - (this.Width / 2);
            this.Top = mm.Top + (mm.Height / 2) - (this.Height / 2);

            // AutoSize makes labelEachPhase1.Width follow its text, and locationImpeLabel uses
            // that width to place the value column.
            labelEachPhase1.AutoSize = true;
            labelNPhase1.AutoSize = true;

            // Cleared so that any label Load does not fill, such as labelNImpe1 for non-JIS
            // harmonic tests, shows blank rather than designer text.
            labelEachImpe1.Text = "";
            labelNImpe1.Text = "";

            labelEachImpe2.Text = "";
            labelNImpe2.Text = "";
        }

        /// <summary>
        /// フォーム読込み時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormImpedance_Load(object sender, EventArgs e)
        {
            // Holds the suffix naming the impedance (Z1, Z2 and so on) that the standard value
            // belongs to.
            string strMark = "";

            // バイパス時用にパネルを非表示にしておく
            panelImpeValues.Visible = false;

            //---------------------------------------------------
            // 結線方法の設定
            //---------------------------------------------------
            for ( int i = 0 ; i < 4 ; i++ )
            {
                // The first index whose text matches the wiring label wins; with no match the loop
                // leaves wiringMethod unchanged.
                if ( mm.labelIndiWiringMethod.Text == mm.sWiringMet[i] )
                {
                    this.wiringMethod = i;
                    break;
                }
            }

            //---------------------------------------------------
            // 確認メッセージの位置の設定
            //---------------------------------------------------
            labelCheckImpedance.Location = new Point(92, 10);

            //---------------------------------------------------
            // 電源電圧区分における公称値の設定
            //---------------------------------------------------
            // JIS高調波の電源電圧区分が230V以下であれば文言と数値を変更する
            int vol = 230;
            // The nominal voltage only decides which single-phase JIS standard impedance applies.
            if (mm.radioHa3_2_NomVolt230.Checked)
            {
                vol = 230;
            }
            else
            {
                // For example, combo text "100" gives vol 100, which is below 101, so the
                // single-phase JIS branch picks label_040_037 and the Z1 mark.
                vol = FormMain.getStrToInt(mm.cmbHa3_2_NomVolt.Text);
            }

            //---------------------------------------------------
            // ラベルの説明文を描く
            //---------------------------------------------------
            if (mm.largeBtnHa.Checked)
            {
                // 高調波試験
                if ((mm.tbHaStandard[(int)haStd.Jis32_2011].Checked)
                    || (mm.tbHaStandard[(int)haStd.Jis32_2005].Checked))
                {
                    // Single-phase JIS chooses the standard from the voltage class; three-phase
                    // always reports Z4.
                    if (this.wiringMethod == m1P2W)
                    {
                        // Bypassの場合の基準インピーダンスは試験条件に応じて決定される
                        if (vol < 101)
                        {
                            // 電源電圧区分1(101V未満)
                            labelEachImpe1.Text = label_040_037.Text;
                            // Appended to MsgText.StandardValue below to name the chosen
                            // impedance.
                            strMark = MsgText.impeJis_Bypass_Z1;
                        }
                        else
                        {
                            // 電源電圧区分2(101V以上)
                            labelEachImpe1.Text = label_038_046.Text;
                            strMark = MsgText.impeJis_Bypass_Z2;
                        }
                        // Shared by both voltage classes, so the mark set in either branch appears
                        // here.
                        labelStdValue.Text = MsgText.StandardValue + strMark;
                    }
                    else
                    {
                        // 三相はZ4のインピーダンス
                        labelEachImpe1.Text = label_019_023.Text + "  (Z4)";
                        // Z4 in three-phase has no neutral value, so a dash is shown instead.
                        labelNImpe1.Text = "---";
                        // In this case the mark comes from one message constant rather than
                        // strMark.
                        labelStdValue.Text = MsgText.StandardValue + MsgText.impeJis_Bypass_Z4_Z1;
                    }

                    // The array order must be Bypass, Z1, Z2, Z3, Z4, Z5, because dispSettingImpe
                    // reads it by index.
                    dispSettingImpe(new bool[] 
                     {
                          mm.radioHaJis32RefImpeBypass.Checked ,
                          mm.radioHaJis32RefImpeZ1.Checked     ,
                          mm.radioHaJis32RefImpeZ2.Checked     ,
                          mm.radioHaJis32RefImpeZ3.Checked     ,
                          mm.radioHaJis32RefImpeZ4.Checked     ,
                          mm.radioHaJis32RefImpeZ5.Checked
                     } );
                }
                else
                {
                    // 上記以外は規格で決まっているため規格のインピーダンスをバイパスで表記する
                    locationImpeLabel();
                    // Takes the single-line layout of locationImpeLabel whenever neither JIS
                    // harmonic nor the flicker button is checked; the bypass text stands for the
                    // fixed standard impedance.
                    labelEachImpe1.Text = label_Bypass.Text;
                }
            }
            else if (mm.largeBtnVf.Checked)
            {
                // 電圧変動フリッカ試験
                if ((mm.radioVfStd_Iec61000_3_3_Auto.Checked) || (mm.radioVfStd_Iec61000_3_3_Manu.Checked))
                {
                    // IEC 61000-3-3 uses Z3 as its standard: one value for single-phase, phase and
                    // neutral values for three-phase.
                    if (this.wiringMethod == m1P2W)
                    {
                        // labelNImpe1 is hidden in the single-phase layout, but it is cleared
                        // anyway.
                        labelEachImpe1.Text = label_040_025.Text;
                        labelNImpe1.Text = "";
                        labelStdValue.Text = MsgText.StandardValue + "  (Z3)";
                    }
                    else
                    {
                        labelEachImpe1.Text = label_024_015.Text;
                        labelNImpe1.Text = label_016_010.Text;
                        labelStdValue.Text = MsgText.StandardValue + "  (Z3)";
                    }

                    // If no flicker standard radio is checked, neither this call nor the one below
                    // runs, so the dialog keeps its designer layout and blank values.
                    dispSettingImpe( new bool[] 
                     {
                          mm.radioVf33RefImpeBypass.Checked ,
                          mm.radioVf33RefImpeZ1.Checked     ,
                          mm.radioVf33RefImpeZ2.Checked     ,
                          mm.radioVf33RefImpeZ3.Checked     ,
                          mm.radioVf33RefImpeZ4.Checked     ,
                          mm.radioVf33RefImpeZ5.Checked
                     } );
                }
                else if (mm.radioVfStd_Iec61000_3_11.Checked)
                {
                    // IEC 61000-3-11 uses Z5 as its standard, with the same single- or three-phase
                    // split as above.
                    if (this.wiringMethod == m1P2W)
                    {
                        labelEachImpe1.Text = label_025_025.Text;
                        labelNImpe1.Text = "";
                        labelStdValue.Text = MsgText.StandardValue + "  (Z5)";
                    }
                    else
                    {
                        labelEachImpe1.Text = label_015_015.Text;
                        labelNImpe1.Text = label_010_010.Text;
                        labelStdValue.Text = MsgText.StandardValue + "  (Z5)";
                    }

                    dispSettingImpe( new bool[] 
                     {
                          mm.radioVf311RefImpeBypass.Checked ,
                          mm.radioVf311RefImpeZ1.Checked     ,
                          mm.radioVf311RefImpeZ2.Checked     ,
                          mm.radioVf311RefImpeZ3.Checked     ,
                          mm.radioVf311RefImpeZ4.Checked     ,
                          mm.radioVf311RefImpeZ5.Checked
                     } );
                }
            }
        }

        /// <summary>
        /// 試験に応じたインピーダンス値の表記、ラベルの位置決めを行うメソッド
        /// </summary>
        /// <param name="chkZ">
        /// インピーダンス値一覧を渡す
        /// Bypass Z1 Z2 Z3 Z4 Z5
        /// </param>
        public void dispSettingImpe(bool [] chkZ)
        {
            // chkZ needs at least six entries, or indexing throws; entry 0 also picks the layout
            // before any text is set.
            string strMark = "";

            // ラベルを描く位置を決める
            locationImpeLabel(chkZ[0]);

            // Each true entry overwrites the previous one, so if several are true the highest Z
            // wins; if none are, labelEachImpe2 keeps its earlier text and no mark is added.
            if (this.wiringMethod == m1P2W)
            {
                // 単相の場合
                if (chkZ[0])
                {
                    labelEachImpe2.Text = label_Bypass.Text;
                    strMark = "";
                }

                if (chkZ[1])
                {
                    labelEachImpe2.Text = label_040_037.Text;
                    strMark = "  (Z1)";
                }
                if (chkZ[2])
                {
                    labelEachImpe2.Text = label_038_046.Text;
                    strMark = "  (Z2)";
                }
                if (chkZ[3])
                {
                    labelEachImpe2.Text = label_040_025.Text;
                    strMark = "  (Z3)";
                }
                if (chkZ[4])
                {
                    // Z4 has no single-phase value, so a dash is shown.
                    labelEachImpe2.Text = "---";
                    strMark = "  (Z4)";
                }
                if (chkZ[5])
                {
                    labelEachImpe2.Text = label_025_025.Text;
                    strMark = "  (Z5)";
                }

                // strMark is still empty for bypass, so only the heading text appears.
                labelSetValue.Text = MsgText.SettingValue + strMark;
            }
            else
            {
                // 三相の場合
                if (chkZ[0])
                {
                    labelEachImpe2.Text = label_Bypass.Text;
                    // Bypass in three-phase has no neutral value; its row is also hidden by the
                    // bypass layout.
                    labelNImpe2.Text = "";
                    strMark = "";
                }

                if (chkZ[1])
                {
                    labelEachImpe2.Text = label_019_023.Text;
                    // Z1 in three-phase pairs the phase value with a different neutral value.
                    labelNImpe2.Text = label_021_014.Text;
                    strMark = "  (Z1)";
                }
                if (chkZ[2])
                {
                    labelEachImpe2.Text = label_019_023.Text;
                    // Z2 uses the same text for phase and neutral.
                    labelNImpe2.Text = label_019_023.Text;
                    strMark = "  (Z2)";
                }
                if (chkZ[3])
                {
                    labelEachImpe2.Text = label_024_015.Text;
                    labelNImpe2.Text = label_016_010.Text;
                    strMark = "  (Z3)";
                }
                if (chkZ[4])
                {
                    labelEachImpe2.Text = label_019_023.Text;
                    // Three-phase Z4 shows only a phase value, leaving the neutral blank.
                    labelNImpe2.Text = "";
                    strMark = "  (Z4)";
                }
                if (chkZ[5])
                {
                    labelEachImpe2.Text = label_015_015.Text;
                    labelNImpe2.Text = label_010_010.Text;
                    strMark = "  (Z5)";
                }

                // The mark tells the user which impedance the set value belongs to.
                labelSetValue.Text = MsgText.SettingValue + strMark;
            }
        }

        /// <summary>
        /// 設定された結線方法によってインピーダンスを示すラベルの
        /// 描く位置を決めるメソッド
        /// </summary>
        public void locationImpeLabel()
        {
            // Uses the bypass layout, which for three-phase shows one set-value row.
            locationImpeLabel(true);
        }

        public void locationImpeLabel(bool bBypass)
        {
            int t, x, y, h;
            bool bJisHa;

            // Row pitch in pixels; each visible row moves h down by this amount.
            int intLine = 19;

            t = 120;
            x = 150;
            // t is the heading column, x the value or phase-name column, and y the value column
            // beside a phase name; for example, a phase label 60 wide gives y = 150 + 60 + 20 =
            // 230.
            y = x + labelEachPhase1.Width + 20;

            // True only for a harmonic test with either JIS standard checked; such tests and
            // flicker tests get the detailed layouts.
            bJisHa = mm.largeBtnHa.Checked &&  // JIS高調波ならtrue
                (mm.tbHaStandard[(int)haStd.Jis32_2011].Checked ||
                 mm.tbHaStandard[(int)haStd.Jis32_2005].Checked);

            if (bJisHa || mm.largeBtnVf.Checked)
            {
                if (this.wiringMethod == m1P2W)
                {
                    // Four rows at h = 32, 51, 70 and 89, then 89 + 19 + 10 = 118 for the buttons,
                    // inside a height of 192.
                    this.Size = new Size(390, 192);

                    labelStdValue.Visible = true;
                    labelEachPhase1.Visible = false;
                    labelEachImpe1.Visible = true;
                    labelNPhase1.Visible = false;
                    labelNImpe1.Visible = false;

                    labelSetValue.Visible = true;
                    labelEachPhase2.Visible = false;
                    labelEachImpe2.Visible = true;
                    labelNPhase2.Visible = false;
                    labelNImpe2.Visible = false;

                    //--------------------------

                    h = 32;
                    labelStdValue.Location = new Point(t, h);

                    h += intLine;
                    labelEachImpe1.Location = new Point(x, h);

                    h += intLine;
                    labelSetValue.Location = new Point(t, h);

                    h += intLine;
                    labelEachImpe2.Location = new Point(x, h);

                    h += intLine;

                    h += 10;

                    buttonOK.Location = new Point(169, h);
                    buttonCancel.Location = new Point(267, h);
                }
                else
                {
                    // With bypass, the set value needs no phase and neutral pair, so one row fewer
                    // is used than below.
                    if (bBypass == true)
                    {
                        // Rows at 32, 51, 70, 89 and 108 put the buttons at 108 + 19 + 10 = 137.
                        this.Size = new Size(390, 210);

                        labelStdValue.Visible = true;
                        labelEachPhase1.Visible = true;
                        labelEachImpe1.Visible = true;
                        labelNPhase1.Visible = true;
                        labelNImpe1.Visible = true;

                        labelSetValue.Visible = true;
                        labelEachPhase2.Visible = false;
                        labelEachImpe2.Visible = true;
                        labelNPhase2.Visible = false;
                        labelNImpe2.Visible = false;

                        //--------------------------

                        h = 32;
                        labelStdValue.Location = new Point(t, h);

                        h += intLine;
                        labelEachPhase1.Location = new Point(x, h);
                        // The phase name goes in column x and its value in column y, on the same
                        // row.
                        labelEachImpe1.Location = new Point(y, h);

                        h += intLine;
                        labelNPhase1.Location = new Point(x, h);
                        labelNImpe1.Location = new Point(y, h);

                        h += intLine;
                        labelSetValue.Location = new Point(t, h);

                        h += intLine;
                        labelEachImpe2.Location = new Point(x, h);

                        h += intLine;

                        // A 10-pixel gap separates the last row from the buttons.
                        h += 10;

                        buttonOK.Location = new Point(169, h);
                        buttonCancel.Location = new Point(267, h);
                    }
                    else
                    {
                        // Six rows end at 127, so the buttons sit at 156; the height is 19 more
                        // than the bypass layout, one row's pitch.
                        this.Size = new Size(390, 229);

                        labelStdValue.Visible = true;
                        labelEachPhase1.Visible = true;
                        labelEachImpe1.Visible = true;
                        labelNPhase1.Visible = true;
                        labelNImpe1.Visible = true;

                        labelSetValue.Visible = true;
                        labelEachPhase2.Visible = true;
                        labelEachImpe2.Visible = true;
                        labelNPhase2.Visible = true;
                        labelNImpe2.Visible = true;

                        //--------------------------

                        h = 32;
                        labelStdValue.Location = new Point(t, h);

                        h += intLine;
                        labelEachPhase1.Location = new Point(x, h);
                        labelEachImpe1.Location = new Point(y, h);

                        h += intLine;
                        labelNPhase1.Location = new Point(x, h);
                        labelNImpe1.Location = new Point(y, h);

                        h += intLine;
                        labelSetValue.Location = new Point(t, h);

                        h += intLine;
                        // The set value is split into a phase row and a neutral row, like the
                        // standard value above.
                        labelEachPhase2.Location = new Point(x, h);
                        labelEachImpe2.Location = new Point(y, h);

                        h += intLine;
                        labelNPhase2.Location = new Point(x, h);
                        labelNImpe2.Location = new Point(y, h);

                        h += intLine;

                        h += 10;

                        buttonOK.Location = new Point(169, h);
                        buttonCancel.Location = new Point(267, h);
                    }
                }
            }
            else
            {
                // Used for harmonic standards other than JIS: only the one bypass line and the
                // buttons are shown.
                this.Size = new Size(390, 129);

                labelStdValue.Visible = false;
                labelEachPhase1.Visible = false;
                labelEachImpe1.Visible = true;
                labelNPhase1.Visible = false;
                labelNImpe1.Visible = false;

                labelSetValue.Visible = false;
                labelEachPhase2.Visible = false;
                labelEachImpe2.Visible = false;
                labelNPhase2.Visible = false;
                labelNImpe2.Visible = false;

                //--------------------------

                labelEachImpe1.Location = new Point(t, 32);

                // The buttons sit just below the single value line placed at 32.
                buttonOK.Location = new Point(169, 56);
                buttonCancel.Location = new Point(267, 56);
            }
        }
    }
}
