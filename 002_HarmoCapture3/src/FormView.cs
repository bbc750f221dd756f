/*
 * Declares the controls of a measurement data view with a harmonic (高調波) page and a VF page, each
 * laid out as four areas numbered one to four. Every area has a base panel, a panel named with
 * TabHide, a TabControl with one TabPage per display kind, and a set of radio buttons whose
 * suffixes match those pages. VF areas have eleven radios for eleven pages, and harmonic areas
 * have ten for ten. The public arrays hand per-area lists of radios and pages to code outside the
 * class. No field has an initializer, so each stays null until it is assigned, and reading one
 * earlier throws NullReferenceException.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace HarmoCapture3
{
	/// <summary>
	/// データ表示のための画面
	/// </summary>
	public partial class FormView : Form
	{
		/// <summary>
		/// VF 測定メニューで、④エリアの測定表示選択を行うラジオボタンのリスト
		/// </summary>
		public RadioButton [] tbVfSelectDisp4;
		/// <summary>
		/// VF 測定メニューで、③エリアの測定表示選択を行うラジオボタンのリスト
		/// </summary>
		public RadioButton [] tbVfSelectDisp3;
		/// <summary>
		/// VF 測定メニューで、②エリアの測定表示選択を行うラジオボタンのリスト
		/// </summary>
		public RadioButton [] tbVfSelectDisp2;
		/// <summary>
		/// VF 測定メニューで、①エリアの測定表示選択を行うラジオボタンのリスト
		/// </summary>
		public RadioButton [] tbVfSelectDisp1;
		/// <summary>
		/// VF 測定メニューで、④エリアのタブページのリスト
		/// </summary>
		public TabPage [] tbVfTabArea4;
		/// <summary>
		/// VF 測定メニューで、③エリアのタブページのリスト
		/// </summary>
		public TabPage [] tbVfTabArea3;
		/// <summary>
		/// VF 測定メニューで、②エリアのタブページのリスト
		/// </summary>
		public TabPage [] tbVfTabArea2;
		/// <summary>
		/// VF 測定メニューで、①エリアのタブページのリスト
		/// </summary>
		public TabPage [] tbVfTabArea1;
		/// <summary>
		/// 高調波測定メニューで、④エリアの測定表示選択を行うラジオボタンのリスト
		/// </summary>
		public RadioButton [] tbHaSelectDisp4;
		/// <summary>
		/// 高調波測定メニューで、③エリアの測定表示選択を行うラジオボタンのリスト
		/// </summary>
		public RadioButton [] tbHaSelectDisp3;
		/// <summary>
		/// 高調波測定メニューで、②エリアの測定表示選択を行うラジオボタンのリスト
		/// </summary>
		public RadioButton [] tbHaSelectDisp2;
		/// <summary>
		/// 高調波測定メニューで、①エリアの測定表示選択を行うラジオボタンのリスト
		/// </summary>
		public RadioButton [] tbHaSelectDisp1;
		/// <summary>
		/// 高調波測定メニューで、④エリアのタブページのリスト
		/// </summary>
		public TabPage [] tbHaTabArea4;
		/// <summary>
		/// 高調波測定メニューで、③エリアのタブページのリスト
		/// </summary>
		public TabPage [] tbHaTabArea3;
		/// <summary>
		/// 高調波測定メニューで、②エリアのタブページのリスト
		/// </summary>
		public TabPage [] tbHaTabArea2;
		/// <summary>
		/// 高調波測定メニューで、①エリアのタブページのリスト
		/// </summary>
		public TabPage [] tbHaTabArea1;

		/// <summary>
		/// メイン TAB 要素
		/// </summary>
		private TabControl tabControlView;
		/// <summary>
		/// 高調波 視覚化 TAB ページ
		/// </summary>
		private TabPage tabViewPageHA;

		/// <summary>
		/// VF 視覚化 TAB ページ
		/// </summary>
		private TabPage tabViewPageVf;
		/// <summary>
		/// 高調波視覚化ページで、表示方法を選択する４つのボタンの領域（単一、2分割 3分割 4分割）
		/// </summary>
		private Panel panelHaDivMethodBase;
		/// <summary>
		/// ボタン：高調波視覚化ページで、表示方法を 4分割にする
		/// </summary>
		private RadioButton radioHaDivMethod_4;
		/// <summary>
		/// ボタン：高調波視覚化ページで、表示方法を 3分割にする
		/// </summary>
		private RadioButton radioHaDivMethod_3;
		/// <summary>
		/// ボタン：高調波視覚化ページで、表示方法を 2分割にする
		/// </summary>
		private RadioButton radioHaDivMethod_2;
		/// <summary>
		/// ボタン：高調波視覚化ページで、表示方法を単一方法にする
		/// </summary>
		private RadioButton radioHaDivMethod_1;
		/// <summary>
		/// タブページのアイコンを保持するイメージリスト
		/// </summary>
		private ImageList imageListView;
		/// <summary>
		/// This starts the VF area-one group. Like the other VF areas, it declares a base panel, a
		/// numbered panel (panel9 here, and panel4, panel34 and panel40 elsewhere) and a TabHide
		/// panel before its TabControl. Which panel contains which is set by the Controls
		/// collections the controls are added to, not by the order of these declarations, so check
		/// those before moving or removing a panel.
		/// </summary>
		private Panel panelVfArea1Base;
		private Panel panel9;
		private Panel panelVfArea1TabHide;
		/// <summary>
		/// This holds the eleven area-one VF pages: VI, Vrms, MeasList, VoltTrend, St, CPF, dc,
		/// dmax, dt, FlickList and ResultList. A TabControl orders pages by its TabPages
		/// collection, so reordering those additions changes the indexes that SelectedIndex
		/// reports, even if these fields stay where they are.
		/// </summary>
		private TabControl tabContVfArea1;
		/// <summary>
		/// comboBox16 to 18, label17 to 19 and checkBox15 to 17 follow the VI page in the same
		/// three-combo, three-label, three-check pattern that follows tabVfArea2_VI, tabVfArea3_VI
		/// and tabVfArea4_VI.
		/// </summary>
		private TabPage tabVfArea1_VI;
		private ComboBox comboBox16;
		private Label label17;
		private ComboBox comboBox17;
		private Label label18;
		private ComboBox comboBox18;
		private Label label19;
		private CheckBox checkBox15;
		private CheckBox checkBox16;
		private CheckBox checkBox17;
		/// <summary>
		/// Areas two to four declare each page with its controls right after it. Area one lists
		/// most of its pages in one run and declares their controls further down, so here the field
		/// order tells nothing about which page a control sits on.
		/// </summary>
		private TabPage tabVfArea1_Vrms;
		private TabPage tabVfArea1_MeasList;
		private TabPage tabVfArea1_VoltTrend;
		private TabPage tabVfArea1_St;
		private TabPage tabVfArea1_CPF;
		private TabPage tabVfArea1_dc;
		private TabPage tabVfArea1_dmax;
		private TabPage tabVfArea1_dt;
		private TabPage tabVfArea1_FlickList;
		/// <summary>
		/// Three-radio sets like this one recur on most pages. In WinForms, radio buttons with
		/// AutoCheck on clear each other only when they share a parent. A set therefore stays
		/// mutually exclusive only while its members share one container that holds no other set.
		/// </summary>
		private RadioButton radioButton32;
		private RadioButton radioButton33;
		private RadioButton radioButton34;
		/// <summary>
		/// panelVfArea1SelectRadioBase and groupBox2 come before the VF area-one selection radios,
		/// in the same way that panelHaArea1SelectRadioBase and groupBox1 do in harmonic area one.
		/// </summary>
		private Panel panelVfArea1SelectRadioBase;
		private GroupBox groupBox2;
		/// <summary>
		/// Each of the eleven area-one selection radios has the same suffix as one of the eleven
		/// area-one pages. Adding a display kind keeps this one-to-one match only if both a page
		/// and a radio are added, and the public tbVfSelectDisp1 and tbVfTabArea1 arrays are the
		/// lists that pair them.
		/// </summary>
		private RadioButton radioVfArea1_ResultList;
		private RadioButton radioVfArea1_FlickList;
		private RadioButton radioVfArea1_VoltTrend;
		private RadioButton radioVfArea1_MeasList;
		private RadioButton radioVfArea1_VI;
		/// <summary>
		/// panel16 comes right before the four VF division radios. These parallel
		/// radioHaDivMethod_1 to _4, which the harmonic page declares after panelHaDivMethodBase.
		/// </summary>
		private Panel panel16;
		/// <summary>
		/// Keep the division radios out of the container of any area's selection radios. Sharing
		/// one parent with AutoCheck on would let choosing a split mode clear the chosen display.
		/// </summary>
		private RadioButton radioVfDivMethod_4;
		private RadioButton radioVfDivMethod_3;
		private RadioButton radioVfDivMethod_2;
		private RadioButton radioVfDivMethod_1;
		private RadioButton radioVfArea1_dc;
		private RadioButton radioVfArea1_CPF;
		private RadioButton radioVfArea1_St;
		private RadioButton radioVfArea1_Vrms;
		/// <summary>
		/// comboBox19, label20 and checkBox29 to 31 repeat the one-combo, one-label, three-check
		/// layout declared after the Vrms and VoltTrend pages of the other VF areas.
		/// </summary>
		private ComboBox comboBox19;
		private Label label20;
		private CheckBox checkBox29;
		private CheckBox checkBox30;
		private CheckBox checkBox31;
		private Panel panel11;
		/// <summary>
		/// Like every MeasList and HarmList grid in this form, this grid has two columns: a
		/// check-box column followed by a text column. When ThreeState is set, check-box cells hold
		/// CheckState values instead of bool, so code reading them must match the column's setting.
		/// </summary>
		private DataGridView gridVfViewArea1MeasList;
		/// <summary>
		/// The column fields are numbered 1 to 11 across harmonic and VF grids in no area order,
		/// and harmonic area one's measurement grid uses Column1 and Column2. The digit does not
		/// identify an area or a grid.
		/// </summary>
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private Panel panel12;
		private CheckBox checkBox20;
		private CheckBox checkBox21;
		private CheckBox checkBox22;
		private ComboBox comboBox20;
		private Label label21;
		private CheckBox checkBox32;
		private CheckBox checkBox33;
		private CheckBox checkBox34;
		private CheckBox checkBox18;
		private CheckBox checkBox19;
		private CheckBox checkBox35;
		private RadioButton radioButton20;
		private RadioButton radioButton21;
		private RadioButton radioButton22;
		private RadioButton radioVfArea1_dt;
		private RadioButton radioVfArea1_dmax;
		/// <summary>
		/// comboBox21 to 26 with label22 to 27 form three groups, each followed by a radio triple.
		/// This matches the two-combo, two-label, three-radio layout declared after the dc, dmax
		/// and dt pages of the other VF areas.
		/// </summary>
		private ComboBox comboBox21;
		private Label label22;
		private ComboBox comboBox23;
		private Label label24;
		private RadioButton radioButton25;
		private RadioButton radioButton26;
		private RadioButton radioButton27;
		private ComboBox comboBox22;
		private Label label23;
		private ComboBox comboBox24;
		private Label label25;
		private RadioButton radioButton28;
		private RadioButton radioButton29;
		private RadioButton radioButton30;
		private ComboBox comboBox25;
		private Label label26;
		private ComboBox comboBox26;
		private Label label27;
		private RadioButton radioButton31;
		private RadioButton radioButton36;
		private RadioButton radioButton49;
		/// <summary>
		/// tabVfArea1_ResultList is declared apart from the other area-one pages. The radioButton50
		/// to 52 triple after it matches the three radios declared after each other VF ResultList
		/// page.
		/// </summary>
		private TabPage tabVfArea1_ResultList;
		private RadioButton radioButton50;
		private RadioButton radioButton51;
		private RadioButton radioButton52;
		/// <summary>
		/// This is declared just before the four harmonic area base panels, which come in reverse
		/// order with area four first.
		/// </summary>
		private Panel panelViewHaBase;
		private Panel panelHaArea4Base;
		private Panel panel26;
		/// <summary>
		/// Each of the eight areas, four harmonic and four VF, declares a panel named with TabHide
		/// right before its TabControl.
		/// </summary>
		private Panel panelHaArea4TabHide;
		/// <summary>
		/// Area four's ten harmonic pages are VI, 2D, 3D, Meter, Vector, MeasList, HarmList,
		/// CurrTrend, HarmTrend and ResultList. A radio with the same suffix is declared for each
		/// one after groupBox5.
		/// </summary>
		private TabControl tabContHaArea4;
		private TabPage tabHaArea4_VI;
		private ComboBox comboBox57;
		private Label label60;
		private ComboBox comboBox58;
		private Label label61;
		private ComboBox comboBox59;
		private Label label62;
		private CheckBox checkBox58;
		private CheckBox checkBox59;
		private CheckBox checkBox60;
		/// <summary>
		/// The 2D and 3D pages each have one combo, one label and three radios. Meter has two
		/// combos, two labels and three radios. Vector has two combos, two labels and only two
		/// check boxes.
		/// </summary>
		private TabPage tabHaArea4_2D;
		private ComboBox comboBox60;
		private Label label63;
		private RadioButton radioButton92;
		private RadioButton radioButton93;
		private RadioButton radioButton94;
		private TabPage tabHaArea4_3D;
		private ComboBox comboBox61;
		private Label label64;
		private RadioButton radioButton95;
		private RadioButton radioButton96;
		private RadioButton radioButton97;
		private TabPage tabHaArea4_Meter;
		private ComboBox comboBox62;
		private Label label65;
		private ComboBox comboBox63;
		private Label label66;
		private RadioButton radioButton98;
		private RadioButton radioButton99;
		private RadioButton radioButton100;
		private TabPage tabHaArea4_Vector;
		private ComboBox comboBox64;
		private Label label67;
		private ComboBox comboBox65;
		private Label label68;
		private CheckBox checkBox61;
		private CheckBox checkBox62;
		/// <summary>
		/// A measurement list page pairs a panel holding the grid with a second panel of three
		/// check boxes. A HarmList page uses the same grid shape but has three radios in place of
		/// the check boxes.
		/// </summary>
		private TabPage tabHaArea4_MeasList;
		private Panel panel28;
		private DataGridView gridHaViewArea4MeasList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private Panel panel29;
		private CheckBox checkBox63;
		private CheckBox checkBox64;
		private CheckBox checkBox65;
		private TabPage tabHaArea4_HarmList;
		private Panel panel30;
		private DataGridView gridHaViewArea4HarmList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private Panel panel31;
		private RadioButton radioButton101;
		private RadioButton radioButton102;
		private RadioButton radioButton103;
		/// <summary>
		/// CurrTrend and HarmTrend pages share the VI page layout of three combos, three labels and
		/// three check boxes, so code that walks one of these pages by control type finds the same
		/// counts on the others.
		/// </summary>
		private TabPage tabHaArea4_CurrTrend;
		private ComboBox comboBox66;
		private Label label69;
		private ComboBox comboBox67;
		private Label label70;
		private ComboBox comboBox68;
		private Label label71;
		private CheckBox checkBox66;
		private CheckBox checkBox67;
		private CheckBox checkBox68;
		private TabPage tabHaArea4_HarmTrend;
		private ComboBox comboBox69;
		private Label label72;
		private ComboBox comboBox70;
		private Label label73;
		private ComboBox comboBox71;
		private Label label74;
		private CheckBox checkBox69;
		private CheckBox checkBox70;
		private CheckBox checkBox71;
		private TabPage tabHaArea4_ResultList;
		/// <summary>
		/// In each harmonic area, only the ResultList page has a NumericUpDown, numbered to match
		/// its area from numericUpDown1 to 4. Setting Value outside Minimum and Maximum throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private NumericUpDown numericUpDown4;
		private Label label75;
		private RadioButton radioButton104;
		private RadioButton radioButton105;
		private RadioButton radioButton106;
		/// <summary>
		/// panel32 and groupBox5 come before area four's ten selection radios. Areas three and two
		/// use panel24 with groupBox4 and panel15 with groupBox3.
		/// </summary>
		private Panel panel32;
		private GroupBox groupBox5;
		private RadioButton radioHaArea4_ResultList;
		private RadioButton radioHaArea4_HarmTrend;
		private RadioButton radioHaArea4_CurrTrend;
		private RadioButton radioHaArea4_HarmList;
		private RadioButton radioHaArea4_MeasList;
		private RadioButton radioHaArea4_Vector;
		private RadioButton radioHaArea4_Meter;
		private RadioButton radioHaArea4_3D;
		private RadioButton radioHaArea4_2D;
		private RadioButton radioHaArea4_VI;
		/// <summary>
		/// Harmonic area three repeats area four field for field using comboBox42 to 56, checkBox44
		/// to 57 and groupBox4. A change to one area's page layout has to be made in the other
		/// three to keep them alike.
		/// </summary>
		private Panel panelHaArea3Base;
		private Panel panel18;
		private Panel panelHaArea3TabHide;
		private TabControl tabContHaArea3;
		private TabPage tabHaArea3_VI;
		private ComboBox comboBox42;
		private Label label44;
		private ComboBox comboBox43;
		private Label label45;
		private ComboBox comboBox44;
		private Label label46;
		private CheckBox checkBox44;
		private CheckBox checkBox45;
		private CheckBox checkBox46;
		private TabPage tabHaArea3_2D;
		private ComboBox comboBox45;
		private Label label47;
		private RadioButton radioButton67;
		private RadioButton radioButton68;
		private RadioButton radioButton69;
		private TabPage tabHaArea3_3D;
		private ComboBox comboBox46;
		private Label label48;
		private RadioButton radioButton70;
		private RadioButton radioButton71;
		private RadioButton radioButton72;
		private TabPage tabHaArea3_Meter;
		private ComboBox comboBox47;
		private Label label49;
		private ComboBox comboBox48;
		private Label label50;
		private RadioButton radioButton73;
		private RadioButton radioButton74;
		private RadioButton radioButton75;
		private TabPage tabHaArea3_Vector;
		private ComboBox comboBox49;
		private Label label51;
		private ComboBox comboBox50;
		private Label label52;
		private CheckBox checkBox47;
		private CheckBox checkBox48;
		private TabPage tabHaArea3_MeasList;
		private Panel panel20;
		private DataGridView gridHaViewArea3MeasList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private Panel panel21;
		private CheckBox checkBox49;
		private CheckBox checkBox50;
		private CheckBox checkBox51;
		private TabPage tabHaArea3_HarmList;
		private Panel panel22;
		private DataGridView gridHaViewArea3HarmList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private Panel panel23;
		private RadioButton radioButton76;
		private RadioButton radioButton77;
		private RadioButton radioButton78;
		private TabPage tabHaArea3_CurrTrend;
		private ComboBox comboBox51;
		private Label label53;
		private ComboBox comboBox52;
		private Label label54;
		private ComboBox comboBox53;
		private Label label55;
		private CheckBox checkBox52;
		private CheckBox checkBox53;
		private CheckBox checkBox54;
		private TabPage tabHaArea3_HarmTrend;
		private ComboBox comboBox54;
		private Label label56;
		private ComboBox comboBox55;
		private Label label57;
		private ComboBox comboBox56;
		private Label label58;
		private CheckBox checkBox55;
		private CheckBox checkBox56;
		private CheckBox checkBox57;
		private TabPage tabHaArea3_ResultList;
		private NumericUpDown numericUpDown3;
		private Label label59;
		private RadioButton radioButton79;
		private RadioButton radioButton80;
		private RadioButton radioButton81;
		private Panel panel24;
		private GroupBox groupBox4;
		private RadioButton radioHaArea3_ResultList;
		private RadioButton radioHaArea3_HarmTrend;
		private RadioButton radioHaArea3_CurrTrend;
		private RadioButton radioHaArea3_HarmList;
		private RadioButton radioHaArea3_MeasList;
		private RadioButton radioHaArea3_Vector;
		private RadioButton radioHaArea3_Meter;
		private RadioButton radioHaArea3_3D;
		private RadioButton radioHaArea3_2D;
		private RadioButton radioHaArea3_VI;
		/// <summary>
		/// Harmonic area two keeps the same layout, but its control numbers are mixed:
		/// radioButton23, 24 and 35 on the 2D page, and 43, 44 and 53 on HarmList. Find a control
		/// by where it is declared, not by its number.
		/// </summary>
		private Panel panelHaArea2Base;
		private Panel panel3;
		private Panel panelHaArea2TabHide;
		private TabControl tabContHaArea2;
		private TabPage tabHaArea2_VI;
		private ComboBox comboBox27;
		private Label label28;
		private ComboBox comboBox28;
		private Label label29;
		private ComboBox comboBox29;
		private Label label30;
		private CheckBox checkBox23;
		private CheckBox checkBox24;
		private CheckBox checkBox25;
		private TabPage tabHaArea2_2D;
		private ComboBox comboBox30;
		private Label label31;
		private RadioButton radioButton23;
		private RadioButton radioButton24;
		private RadioButton radioButton35;
		private TabPage tabHaArea2_3D;
		private ComboBox comboBox31;
		private Label label32;
		private RadioButton radioButton37;
		private RadioButton radioButton38;
		private RadioButton radioButton39;
		private TabPage tabHaArea2_Meter;
		private ComboBox comboBox32;
		private Label label33;
		private ComboBox comboBox33;
		private Label label34;
		private RadioButton radioButton40;
		private RadioButton radioButton41;
		private RadioButton radioButton42;
		private TabPage tabHaArea2_Vector;
		private ComboBox comboBox34;
		private Label label35;
		private ComboBox comboBox35;
		private Label label36;
		private CheckBox checkBox26;
		private CheckBox checkBox27;
		private TabPage tabHaArea2_MeasList;
		private Panel panel8;
		private DataGridView gridHaViewArea2MeasList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private Panel panel10;
		private CheckBox checkBox28;
		private CheckBox checkBox36;
		private CheckBox checkBox37;
		private TabPage tabHaArea2_HarmList;
		private Panel panel13;
		private DataGridView gridHaViewArea2HarmList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private Panel panel14;
		private RadioButton radioButton43;
		private RadioButton radioButton44;
		private RadioButton radioButton53;
		private TabPage tabHaArea2_CurrTrend;
		private ComboBox comboBox36;
		private Label label37;
		private ComboBox comboBox37;
		private Label label38;
		private ComboBox comboBox38;
		private Label label39;
		private CheckBox checkBox38;
		private CheckBox checkBox39;
		private CheckBox checkBox40;
		private TabPage tabHaArea2_HarmTrend;
		private ComboBox comboBox39;
		private Label label40;
		private ComboBox comboBox40;
		private Label label41;
		private ComboBox comboBox41;
		private Label label42;
		private CheckBox checkBox41;
		private CheckBox checkBox42;
		private CheckBox checkBox43;
		private TabPage tabHaArea2_ResultList;
		private NumericUpDown numericUpDown2;
		private Label label43;
		private RadioButton radioButton54;
		private RadioButton radioButton55;
		private RadioButton radioButton56;
		private Panel panel15;
		private GroupBox groupBox3;
		private RadioButton radioHaArea2_ResultList;
		private RadioButton radioHaArea2_HarmTrend;
		private RadioButton radioHaArea2_CurrTrend;
		private RadioButton radioHaArea2_HarmList;
		private RadioButton radioHaArea2_MeasList;
		private RadioButton radioHaArea2_Vector;
		private RadioButton radioHaArea2_Meter;
		private RadioButton radioHaArea2_3D;
		private RadioButton radioHaArea2_2D;
		private RadioButton radioHaArea2_VI;
		/// <summary>
		/// Harmonic area one uses named panels, panelArea1TabBase and panelHaArea1SelectRadioBase,
		/// where areas two to four use numbered ones. It also declares groupBox1 and its selection
		/// radios before its TabHide panel and TabControl, not after all its pages.
		/// </summary>
		private Panel panelHaArea1Base;
		private Panel panelArea1TabBase;
		private Panel panelHaArea1SelectRadioBase;
		private GroupBox groupBox1;
		private RadioButton radioHaArea1_ResultList;
		private RadioButton radioHaArea1_HarmTrend;
		private RadioButton radioHaArea1_CurrTrend;
		private RadioButton radioHaArea1_HarmList;
		private RadioButton radioHaArea1_MeasList;
		private RadioButton radioHaArea1_Vector;
		private RadioButton radioHaArea1_Meter;
		private RadioButton radioHaArea1_3D;
		private RadioButton radioHaArea1_2D;
		private RadioButton radioHaArea1_VI;
		private Panel panelHaArea1TabHide;
		private TabControl tabContHaArea1;
		private TabPage tabHaArea1_VI;
		private ComboBox comboBox3;
		private Label label3;
		private ComboBox comboBox2;
		private Label label2;
		private ComboBox comboBox1;
		private Label label1;
		private CheckBox checkBox3;
		private CheckBox checkBox2;
		private CheckBox checkBox1;
		private TabPage tabHaArea1_2D;
		/// <summary>
		/// This is the only harmonic 2D combo with a descriptive name. Its counterparts in areas
		/// two to four are comboBox30, comboBox45 and comboBox60, so renaming one of them means
		/// updating every reference to it.
		/// </summary>
		private ComboBox comboHa1_2dCurrScale;
		private Label label4;
		private RadioButton radioButton17;
		private RadioButton radioButton16;
		private RadioButton radioButton15;
		private TabPage tabHaArea1_3D;
		private ComboBox comboBox5;
		private Label label5;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		private TabPage tabHaArea1_Meter;
		private ComboBox comboBox7;
		private Label label7;
		private ComboBox comboBox6;
		private Label label6;
		private RadioButton radioButton8;
		private RadioButton radioButton9;
		private RadioButton radioButton10;
		private TabPage tabHaArea1_Vector;
		private ComboBox comboBox8;
		private Label label8;
		private ComboBox comboBox9;
		private Label label9;
		private CheckBox checkBox5;
		private CheckBox checkBox4;
		private TabPage tabHaArea1_MeasList;
		private Panel panel5;
		private DataGridView gridHaViewArea1MeasList;
		/// <summary>
		/// Column1 and Column2 are the harmonic area-one measurement grid's columns and have the
		/// same check-box then text shape as every other list grid here.
		/// </summary>
		private DataGridViewCheckBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private Panel panel2;
		private CheckBox checkBox8;
		private CheckBox checkBox7;
		private CheckBox checkBox6;
		private TabPage tabHaArea1_HarmList;
		private Panel panel6;
		private DataGridView gridHaViewArea1HarmList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private Panel panel7;
		private RadioButton radioButton13;
		private RadioButton radioButton12;
		private RadioButton radioButton11;
		private TabPage tabHaArea1_CurrTrend;
		private ComboBox comboBox10;
		private Label label10;
		private ComboBox comboBox11;
		private Label label11;
		private ComboBox comboBox12;
		private Label label12;
		private CheckBox checkBox9;
		private CheckBox checkBox10;
		private CheckBox checkBox11;
		private TabPage tabHaArea1_HarmTrend;
		private ComboBox comboBox13;
		private Label label13;
		private ComboBox comboBox14;
		private Label label14;
		private ComboBox comboBox15;
		private Label label15;
		private CheckBox checkBox12;
		private CheckBox checkBox13;
		private CheckBox checkBox14;
		private TabPage tabHaArea1_ResultList;
		private NumericUpDown numericUpDown1;
		private Label label16;
		private RadioButton radioButton14;
		private RadioButton radioButton18;
		private RadioButton radioButton19;
		/// <summary>
		/// This is declared before the VF area base panels, which come in the order three, two and
		/// four. Area one is declared near the top of the class.
		/// </summary>
		private Panel panelViewVfBase;
		private Panel panelVfArea3Base;
		private Panel panel34;
		private Panel panelVfArea3TabHide;
		private TabControl tabContVfArea3;
		private TabPage tabVfArea3_VI;
		private ComboBox comboBox82;
		private Label label87;
		private ComboBox comboBox83;
		private Label label88;
		private ComboBox comboBox84;
		private Label label89;
		private CheckBox checkBox87;
		private CheckBox checkBox88;
		private CheckBox checkBox89;
		/// <summary>
		/// The Vrms and VoltTrend pages share one layout of a single combo, one label and three
		/// check boxes. The St page has only the three check boxes.
		/// </summary>
		private TabPage tabVfArea3_Vrms;
		private ComboBox comboBox85;
		private Label label90;
		private CheckBox checkBox90;
		private CheckBox checkBox91;
		private CheckBox checkBox92;
		private TabPage tabVfArea3_MeasList;
		private Panel panel36;
		private DataGridView gridVfViewArea3MeasList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn10;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private Panel panel37;
		private CheckBox checkBox93;
		private CheckBox checkBox94;
		private CheckBox checkBox95;
		private TabPage tabVfArea3_VoltTrend;
		private ComboBox comboBox86;
		private Label label91;
		private CheckBox checkBox96;
		private CheckBox checkBox97;
		private CheckBox checkBox98;
		private TabPage tabVfArea3_St;
		private CheckBox checkBox99;
		private CheckBox checkBox100;
		private CheckBox checkBox101;
		/// <summary>
		/// The CPF, FlickList and ResultList pages each have just a radio triple and no combos.
		/// </summary>
		private TabPage tabVfArea3_CPF;
		private RadioButton radioButton112;
		private RadioButton radioButton113;
		private RadioButton radioButton114;
		/// <summary>
		/// The dc, dmax and dt pages each have two combos, two labels and three radios.
		/// </summary>
		private TabPage tabVfArea3_dc;
		private ComboBox comboBox87;
		private Label label92;
		private ComboBox comboBox88;
		private Label label93;
		private RadioButton radioButton115;
		private RadioButton radioButton116;
		private RadioButton radioButton117;
		private TabPage tabVfArea3_dmax;
		private ComboBox comboBox89;
		private Label label94;
		private ComboBox comboBox90;
		private Label label95;
		private RadioButton radioButton118;
		private RadioButton radioButton119;
		private RadioButton radioButton120;
		private TabPage tabVfArea3_dt;
		private ComboBox comboBox91;
		private Label label96;
		private ComboBox comboBox92;
		private Label label97;
		private RadioButton radioButton121;
		private RadioButton radioButton122;
		private RadioButton radioButton123;
		private TabPage tabVfArea3_FlickList;
		private RadioButton radioButton124;
		private RadioButton radioButton125;
		private RadioButton radioButton126;
		private TabPage tabVfArea3_ResultList;
		private RadioButton radioButton127;
		private RadioButton radioButton128;
		private RadioButton radioButton129;
		private Panel panel38;
		private GroupBox groupBox7;
		private RadioButton radioVfArea3_dt;
		private RadioButton radioVfArea3_dmax;
		private RadioButton radioVfArea3_ResultList;
		private RadioButton radioVfArea3_FlickList;
		private RadioButton radioVfArea3_VoltTrend;
		private RadioButton radioVfArea3_MeasList;
		private RadioButton radioVfArea3_dc;
		private RadioButton radioVfArea3_CPF;
		private RadioButton radioVfArea3_St;
		private RadioButton radioVfArea3_Vrms;
		private RadioButton radioVfArea3_VI;
		/// <summary>
		/// VF area two mixes low and high numbers: comboBox4 next to comboBox72 to 81, and
		/// radioButton1 to 4 next to 57 to 66 and 82 to 85. Numbers do not show which area a
		/// control belongs to.
		/// </summary>
		private Panel panelVfArea2Base;
		private Panel panel4;
		private Panel panelVfArea2TabHide;
		private TabControl tabContVfArea2;
		private TabPage tabVfArea2_VI;
		private ComboBox comboBox4;
		private Label label76;
		private ComboBox comboBox72;
		private Label label77;
		private ComboBox comboBox73;
		private Label label78;
		private CheckBox checkBox72;
		private CheckBox checkBox73;
		private CheckBox checkBox74;
		private TabPage tabVfArea2_Vrms;
		private ComboBox comboBox74;
		private Label label79;
		private CheckBox checkBox75;
		private CheckBox checkBox76;
		private CheckBox checkBox77;
		private TabPage tabVfArea2_MeasList;
		private Panel panel19;
		private DataGridView gridVfViewArea2MeasList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private Panel panel25;
		private CheckBox checkBox78;
		private CheckBox checkBox79;
		private CheckBox checkBox80;
		private TabPage tabVfArea2_VoltTrend;
		private ComboBox comboBox75;
		private Label label80;
		private CheckBox checkBox81;
		private CheckBox checkBox82;
		private CheckBox checkBox83;
		private TabPage tabVfArea2_St;
		private CheckBox checkBox84;
		private CheckBox checkBox85;
		private CheckBox checkBox86;
		private TabPage tabVfArea2_CPF;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private TabPage tabVfArea2_dc;
		private ComboBox comboBox76;
		private Label label81;
		private ComboBox comboBox77;
		private Label label82;
		private RadioButton radioButton4;
		private RadioButton radioButton57;
		private RadioButton radioButton58;
		private TabPage tabVfArea2_dmax;
		private ComboBox comboBox78;
		private Label label83;
		private ComboBox comboBox79;
		private Label label84;
		private RadioButton radioButton59;
		private RadioButton radioButton60;
		private RadioButton radioButton61;
		private TabPage tabVfArea2_dt;
		private ComboBox comboBox80;
		private Label label85;
		private ComboBox comboBox81;
		private Label label86;
		private RadioButton radioButton62;
		private RadioButton radioButton63;
		private RadioButton radioButton64;
		private TabPage tabVfArea2_FlickList;
		private RadioButton radioButton65;
		private RadioButton radioButton66;
		private RadioButton radioButton82;
		private TabPage tabVfArea2_ResultList;
		private RadioButton radioButton83;
		private RadioButton radioButton84;
		private RadioButton radioButton85;
		private Panel panel27;
		private GroupBox groupBox6;
		private RadioButton radioVfArea2_dt;
		private RadioButton radioVfArea2_dmax;
		private RadioButton radioVfArea2_ResultList;
		private RadioButton radioVfArea2_FlickList;
		private RadioButton radioVfArea2_VoltTrend;
		private RadioButton radioVfArea2_MeasList;
		private RadioButton radioVfArea2_dc;
		private RadioButton radioVfArea2_CPF;
		private RadioButton radioVfArea2_St;
		private RadioButton radioVfArea2_Vrms;
		private RadioButton radioVfArea2_VI;

		/// <summary>
		/// VF area four is the last area declared and repeats area three's page set and layout with
		/// comboBox93 to 103 and checkBox102 to 116.
		/// </summary>
		private Panel panelVfArea4Base;
		private Panel panel40;
		private Panel panelVfArea4TabHide;
		private TabControl tabContVfArea4;
		private TabPage tabVfArea4_VI;
		private ComboBox comboBox93;
		private Label label98;
		private ComboBox comboBox94;
		private Label label99;
		private ComboBox comboBox95;
		private Label label100;
		private CheckBox checkBox102;
		private CheckBox checkBox103;
		private CheckBox checkBox104;
		private TabPage tabVfArea4_Vrms;
		private ComboBox comboBox96;
		private Label label101;
		private CheckBox checkBox105;
		private CheckBox checkBox106;
		private CheckBox checkBox107;
		private TabPage tabVfArea4_MeasList;
		private Panel panel42;
		private DataGridView gridVfViewArea4MeasList;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn11;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private Panel panel43;
		private CheckBox checkBox108;
		private CheckBox checkBox109;
		private CheckBox checkBox110;
		private TabPage tabVfArea4_VoltTrend;
		private ComboBox comboBox97;
		private Label label102;
		private CheckBox checkBox111;
		private CheckBox checkBox112;
		private CheckBox checkBox113;
		private TabPage tabVfArea4_St;
		private CheckBox checkBox114;
		private CheckBox checkBox115;
		private CheckBox checkBox116;
		private TabPage tabVfArea4_CPF;
		private RadioButton radioButton141;
		private RadioButton radioButton142;
		private RadioButton radioButton143;
		private TabPage tabVfArea4_dc;
		private ComboBox comboBox98;
		private Label label103;
		private ComboBox comboBox99;
		private Label label104;
		private RadioButton radioButton144;
		private RadioButton radioButton145;
		private RadioButton radioButton146;
		private TabPage tabVfArea4_dmax;
		private ComboBox comboBox100;
		private Label label105;
		private ComboBox comboBox101;
		private Label label106;
		private RadioButton radioButton147;
		private RadioButton radioButton148;
		private RadioButton radioButton149;
		private TabPage tabVfArea4_dt;
		private ComboBox comboBox102;
		private Label label107;
		private ComboBox comboBox103;
		private Label label108;
		private RadioButton radioButton150;
		private RadioButton radioButton151;
		private RadioButton radioButton152;
		private TabPage tabVfArea4_FlickList;
		private RadioButton radioButton153;
		private RadioButton radioButton154;
		private RadioButton radioButton155;
		private TabPage tabVfArea4_ResultList;
		private RadioButton radioButton156;
		private RadioButton radioButton157;
		private RadioButton radioButton158;
		/// <summary>
		/// panel44 and groupBox8 come before area four's eleven VF selection radios. Areas three
		/// and two use panel38 with groupBox7 and panel27 with groupBox6.
		/// </summary>
		private Panel panel44;
		private GroupBox groupBox8;
		private RadioButton radioVfArea4_dt;
		private RadioButton radioVfArea4_dmax;
		private RadioButton radioVfArea4_ResultList;
		private RadioButton radioVfArea4_FlickList;
		private RadioButton radioVfArea4_VoltTrend;
		private RadioButton radioVfArea4_MeasList;
		private RadioButton radioVfArea4_dc;
		private RadioButton radioVfArea4_CPF;
		private RadioButton radioVfArea4_St;
		private RadioButton radioVfArea4_Vrms;
		/// <summary>
		/// This is the last of the forty-four VF selection radios (eleven in each of the four
		/// areas). The harmonic page has forty (ten in each area).
		/// </summary>
		private RadioButton radioVfArea4_VI;
	}
}
