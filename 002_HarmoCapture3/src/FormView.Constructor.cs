/*
 * Lays out a display form with two groups of up to four view areas, named Ha and Vf. Each area is
 * a tab control whose tab headers are shrunk to 1x1 pixels and covered by an overlay panel, so a
 * row of radio buttons picks the page instead of the tabs. The constructor pairs each area's radio
 * buttons with its tab pages in the same order, and getChkDispGraph turns the checked button into
 * a tab index. On load the list grids are filled from FormMain's item names. Resize and
 * page-change events rerun the per-area sizing and then the division layouts, which place the area
 * panels and size each visible area again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ivi.Visa.Interop;

namespace HarmoCapture3
{
	public partial class FormView : Form
	{
		/// <summary>
		/// Builds the lookup arrays that link radio buttons to tab pages, then shrinks every area's
		/// tab headers. InitializeComponent must run first, because the arrays read controls it
		/// creates.
		/// </summary>
		public FormView()
		{
			InitializeComponent();
			// Element i of each radio array selects element i of the matching tab-page array, so
			// both arrays must list their items in the same order. Ha areas have ten entries each.
			tbHaSelectDisp1 = new RadioButton[] { radioHaArea1_VI, radioHaArea1_2D, radioHaArea1_3D, radioHaArea1_Meter, radioHaArea1_Vector, radioHaArea1_MeasList, radioHaArea1_HarmList, radioHaArea1_CurrTrend, radioHaArea1_HarmTrend, radioHaArea1_ResultList };
			tbHaTabArea1 = new TabPage[] { tabHaArea1_VI, tabHaArea1_2D, tabHaArea1_3D, tabHaArea1_Meter, tabHaArea1_Vector, tabHaArea1_MeasList, tabHaArea1_HarmList, tabHaArea1_CurrTrend, tabHaArea1_HarmTrend, tabHaArea1_ResultList };
			tbHaSelectDisp2 = new RadioButton[] { radioHaArea2_VI, radioHaArea2_2D, radioHaArea2_3D, radioHaArea2_Meter, radioHaArea2_Vector, radioHaArea2_MeasList, radioHaArea2_HarmList, radioHaArea2_CurrTrend, radioHaArea2_HarmTrend, radioHaArea2_ResultList };
			tbHaTabArea2 = new TabPage[] { tabHaArea2_VI, tabHaArea2_2D, tabHaArea2_3D, tabHaArea2_Meter, tabHaArea2_Vector, tabHaArea2_MeasList, tabHaArea2_HarmList, tabHaArea2_CurrTrend, tabHaArea2_HarmTrend, tabHaArea2_ResultList };
			tbHaSelectDisp3 = new RadioButton[] { radioHaArea3_VI, radioHaArea3_2D, radioHaArea3_3D, radioHaArea3_Meter, radioHaArea3_Vector, radioHaArea3_MeasList, radioHaArea3_HarmList, radioHaArea3_CurrTrend, radioHaArea3_HarmTrend, radioHaArea3_ResultList };
			tbHaTabArea3 = new TabPage[] { tabHaArea3_VI, tabHaArea3_2D, tabHaArea3_3D, tabHaArea3_Meter, tabHaArea3_Vector, tabHaArea3_MeasList, tabHaArea3_HarmList, tabHaArea3_CurrTrend, tabHaArea3_HarmTrend, tabHaArea3_ResultList };
			tbHaSelectDisp4 = new RadioButton[] { radioHaArea4_VI, radioHaArea4_2D, radioHaArea4_3D, radioHaArea4_Meter, radioHaArea4_Vector, radioHaArea4_MeasList, radioHaArea4_HarmList, radioHaArea4_CurrTrend, radioHaArea4_HarmTrend, radioHaArea4_ResultList };
			tbHaTabArea4 = new TabPage[] { tabHaArea4_VI, tabHaArea4_2D, tabHaArea4_3D, tabHaArea4_Meter, tabHaArea4_Vector, tabHaArea4_MeasList, tabHaArea4_HarmList, tabHaArea4_CurrTrend, tabHaArea4_HarmTrend, tabHaArea4_ResultList };

			// Fixed size mode is needed so the ItemSize set below is applied to every tab header
			// rather than one sized to fit its text.
			tabContHaArea1.SizeMode = TabSizeMode.Fixed;
			tabContHaArea2.SizeMode = TabSizeMode.Fixed;
			tabContHaArea3.SizeMode = TabSizeMode.Fixed;
			tabContHaArea4.SizeMode = TabSizeMode.Fixed;

			// 1x1 headers leave almost no tab strip. Each area's Resize handler sizes a covering
			// panel from ItemSize.Height, so the two values must stay consistent.
			tabContHaArea1.ItemSize = new System.Drawing.Size(1, 1);
			tabContHaArea2.ItemSize = new System.Drawing.Size(1, 1);
			tabContHaArea3.ItemSize = new System.Drawing.Size(1, 1);
			tabContHaArea4.ItemSize = new System.Drawing.Size(1, 1);

			// Vf areas use eleven paired entries per area instead of Ha's ten; the order rule is
			// the same.
			tbVfSelectDisp1 = new RadioButton[] { radioVfArea1_VI, radioVfArea1_Vrms, radioVfArea1_MeasList, radioVfArea1_VoltTrend, radioVfArea1_St, radioVfArea1_CPF, radioVfArea1_dc, radioVfArea1_dmax, radioVfArea1_dt, radioVfArea1_FlickList, radioVfArea1_ResultList };
			tbVfTabArea1 = new TabPage[] { tabVfArea1_VI, tabVfArea1_Vrms, tabVfArea1_MeasList, tabVfArea1_VoltTrend, tabVfArea1_St, tabVfArea1_CPF, tabVfArea1_dc, tabVfArea1_dmax, tabVfArea1_dt, tabVfArea1_FlickList, tabVfArea1_ResultList };
			tbVfSelectDisp2 = new RadioButton[] { radioVfArea2_VI, radioVfArea2_Vrms, radioVfArea2_MeasList, radioVfArea2_VoltTrend, radioVfArea2_St, radioVfArea2_CPF, radioVfArea2_dc, radioVfArea2_dmax, radioVfArea2_dt, radioVfArea2_FlickList, radioVfArea2_ResultList };
			tbVfTabArea2 = new TabPage[] { tabVfArea2_VI, tabVfArea2_Vrms, tabVfArea2_MeasList, tabVfArea2_VoltTrend, tabVfArea2_St, tabVfArea2_CPF, tabVfArea2_dc, tabVfArea2_dmax, tabVfArea2_dt, tabVfArea2_FlickList, tabVfArea2_ResultList };
			tbVfSelectDisp3 = new RadioButton[] { radioVfArea3_VI, radioVfArea3_Vrms, radioVfArea3_MeasList, radioVfArea3_VoltTrend, radioVfArea3_St, radioVfArea3_CPF, radioVfArea3_dc, radioVfArea3_dmax, radioVfArea3_dt, radioVfArea3_FlickList, radioVfArea3_ResultList };
			tbVfTabArea3 = new TabPage[] { tabVfArea3_VI, tabVfArea3_Vrms, tabVfArea3_MeasList, tabVfArea3_VoltTrend, tabVfArea3_St, tabVfArea3_CPF, tabVfArea3_dc, tabVfArea3_dmax, tabVfArea3_dt, tabVfArea3_FlickList, tabVfArea3_ResultList };
			tbVfSelectDisp4 = new RadioButton[] { radioVfArea4_VI, radioVfArea4_Vrms, radioVfArea4_MeasList, radioVfArea4_VoltTrend, radioVfArea4_St, radioVfArea4_CPF, radioVfArea4_dc, radioVfArea4_dmax, radioVfArea4_dt, radioVfArea4_FlickList, radioVfArea4_ResultList };
			tbVfTabArea4 = new TabPage[] { tabVfArea4_VI, tabVfArea4_Vrms, tabVfArea4_MeasList, tabVfArea4_VoltTrend, tabVfArea4_St, tabVfArea4_CPF, tabVfArea4_dc, tabVfArea4_dmax, tabVfArea4_dt, tabVfArea4_FlickList, tabVfArea4_ResultList };

			tabContVfArea1.SizeMode = TabSizeMode.Fixed;
			tabContVfArea2.SizeMode = TabSizeMode.Fixed;
			tabContVfArea3.SizeMode = TabSizeMode.Fixed;
			tabContVfArea4.SizeMode = TabSizeMode.Fixed;

			tabContVfArea1.ItemSize = new System.Drawing.Size(1, 1);
			tabContVfArea2.ItemSize = new System.Drawing.Size(1, 1);
			tabContVfArea3.ItemSize = new System.Drawing.Size(1, 1);
			tabContVfArea4.ItemSize = new System.Drawing.Size(1, 1);
		}

		/// <summary>
		/// Places the form next to the main form, blanks the tab captions, fills the list grids
		/// with labels and runs a first full layout.
		/// </summary>
		void FormView_Load(object sender, EventArgs e)
		{
			// Offset from the main form's stored coordinates, e.g. mmLeft 100 and mmTop 80 put
			// this form at (160, 130).
			this.Left = FormMain.mmLeft + 60;
			this.Top = FormMain.mmTop + 50;

			int i;
			// Bound 10 matches the ten Ha pages built in the constructor; a larger bound would
			// index past the arrays.
			for (i=0; i<10; i++) {
				tbHaTabArea1[i].Text = "";
				tbHaTabArea2[i].Text = "";
				tbHaTabArea3[i].Text = "";
				tbHaTabArea4[i].Text = "";
			}
			// Bound 11 matches the eleven pages in tbVfTabArea1.
			for (i=0; i<11; i++) {
				tbVfTabArea1[i].Text = "";
			}

			gridHaViewArea1MeasList.Rows.Clear();
			gridHaViewArea2MeasList.Rows.Clear();
			gridHaViewArea3MeasList.Rows.Clear();
			gridHaViewArea4MeasList.Rows.Clear();
			// Rows.Add(15) adds fifteen rows to the new-row line; the loop below writes one row per
			// FormMain.MeasHa entry (the monitor grid's item names).
			gridHaViewArea1MeasList.Rows.Add(15);
			gridHaViewArea2MeasList.Rows.Add(15);
			gridHaViewArea3MeasList.Rows.Add(15);
			gridHaViewArea4MeasList.Rows.Add(15);
			// One row per MeasHa entry. MeasHa must not have more entries than the grid has rows,
			// or Rows[i] throws ArgumentOutOfRangeException. The first cell is set to true and the
			// second gets the label.
			for( i=0; i<FormMain.MeasHa.Length; i++ ) {
				gridHaViewArea1MeasList.Rows[i].Cells[0].Value = true;
				gridHaViewArea1MeasList.Rows[i].Cells[1].Value = FormMain.MeasHa[i];
				gridHaViewArea2MeasList.Rows[i].Cells[0].Value = true;
				gridHaViewArea2MeasList.Rows[i].Cells[1].Value = FormMain.MeasHa[i];
				gridHaViewArea3MeasList.Rows[i].Cells[0].Value = true;
				gridHaViewArea3MeasList.Rows[i].Cells[1].Value = FormMain.MeasHa[i];
				gridHaViewArea4MeasList.Rows[i].Cells[0].Value = true;
				gridHaViewArea4MeasList.Rows[i].Cells[1].Value = FormMain.MeasHa[i];
			}

			gridHaViewArea1HarmList.Rows.Clear();
			gridHaViewArea2HarmList.Rows.Clear();
			gridHaViewArea3HarmList.Rows.Clear();
			gridHaViewArea4HarmList.Rows.Clear();
			gridHaViewArea1HarmList.Rows.Add(6);
			gridHaViewArea2HarmList.Rows.Add(6);
			gridHaViewArea3HarmList.Rows.Add(6);
			gridHaViewArea4HarmList.Rows.Add(6);
			// All four Ha harmonic grids receive identical rows, taking the first seven HaLstItem
			// entries.
			for( i=0; i<7; i++ ) {
				gridHaViewArea1HarmList.Rows[i].Cells[0].Value = true;
				gridHaViewArea1HarmList.Rows[i].Cells[1].Value = HaLstItem[i];
				gridHaViewArea2HarmList.Rows[i].Cells[0].Value = true;
				gridHaViewArea2HarmList.Rows[i].Cells[1].Value = HaLstItem[i];
				gridHaViewArea3HarmList.Rows[i].Cells[0].Value = true;
				gridHaViewArea3HarmList.Rows[i].Cells[1].Value = HaLstItem[i];
				gridHaViewArea4HarmList.Rows[i].Cells[0].Value = true;
				gridHaViewArea4HarmList.Rows[i].Cells[1].Value = HaLstItem[i];
			}

			gridVfViewArea1MeasList.Rows.Clear();
			gridVfViewArea2MeasList.Rows.Clear();
			gridVfViewArea3MeasList.Rows.Clear();
			gridVfViewArea4MeasList.Rows.Clear();
			// Rows.Add(11) adds eleven rows to the new-row line; one row is written per
			// FormMain.MeasVf entry.
			gridVfViewArea1MeasList.Rows.Add(11);
			gridVfViewArea2MeasList.Rows.Add(11);
			gridVfViewArea3MeasList.Rows.Add(11);
			gridVfViewArea4MeasList.Rows.Add(11);
			// Same pattern as the Ha list. MeasVf's length must fit within the Vf grid's rows.
			for( i=0; i<FormMain.MeasVf.Length; i++ ) {
				gridVfViewArea1MeasList.Rows[i].Cells[0].Value = true;
				gridVfViewArea1MeasList.Rows[i].Cells[1].Value = FormMain.MeasVf[i];
				gridVfViewArea2MeasList.Rows[i].Cells[0].Value = true;
				gridVfViewArea2MeasList.Rows[i].Cells[1].Value = FormMain.MeasVf[i];
				gridVfViewArea3MeasList.Rows[i].Cells[0].Value = true;
				gridVfViewArea3MeasList.Rows[i].Cells[1].Value = FormMain.MeasVf[i];
				gridVfViewArea4MeasList.Rows[i].Cells[0].Value = true;
				gridVfViewArea4MeasList.Rows[i].Cells[1].Value = FormMain.MeasVf[i];
			}

			// When the Ha page is selected, its division layout runs here. FormView_Resize below
			// then runs both layouts anyway.
			if( tabControlView.SelectedIndex == 0 ) {
				radioHaDivMethod_CheckedChanged(null,null);
			}
			FormView_Resize(sender, e);
		}

		/// <summary>
		/// Full relayout. The eight area handlers fit overlays and grid columns to the current
		/// sizes, then the two division handlers move and resize the area panels and resize the
		/// visible areas again, so a visible area ends sized to its new panel. The shown handlers
		/// ignore sender and e, so callers pass null freely.
		/// </summary>
		void FormView_Resize(object sender, EventArgs e)
		{
			panelHaArea1Base_Resize(sender, e);
			panelHaArea2Base_Resize(sender, e);
			panelHaArea3Base_Resize(sender, e);
			panelHaArea4Base_Resize(sender, e);
			panelVfArea1Base_Resize(sender, e);
			panelVfArea2Base_Resize(sender, e);
			panelVfArea3Base_Resize(sender, e);
			panelVfArea4Base_Resize(sender, e);
			radioHaDivMethod_CheckedChanged(null,null);
			radioVfDivMethod_CheckedChanged(null,null);
		}

		/// <summary>
		/// Switching pages re-runs the whole layout, so the newly shown page picks up any size
		/// change made while it was hidden.
		/// </summary>
		void tabControlView_SelectedIndexChanged(object sender, EventArgs e)
		{
			FormView_Resize(null, null);
		}
		/// <summary>
		/// Keeps a fixed 20-pixel first column and gives the second column the rest. For example, a
		/// grid 300 wide gets columns of 20 and 280.
		/// </summary>
		public void resizeAreaGrid(DataGridView grd)
		{
			grd.Columns[0].Width = 20;
			grd.Columns[1].Width = grd.Width - grd.Columns[0].Width;
		}

		/// <summary>
		/// Sizes the overlay that hides Ha area 1's tab header strip, then refits its two grids'
		/// columns. With a tab control 400 wide and an ItemSize height of 1, the overlay is 397 by
		/// 6 at (1, 0).
		/// </summary>
		void panelHaArea1Base_Resize(object sender, EventArgs e)
		{
			int		xx, yy;
			xx = tabContHaArea1.Width-3;
			yy = tabContHaArea1.ItemSize.Height+5;
			panelHaArea1TabHide.Size = new System.Drawing.Size(xx, yy);
			panelHaArea1TabHide.Location = new System.Drawing.Point(1, 0);

			// Same column rule as resizeAreaGrid, written out here for each grid.
			gridHaViewArea1MeasList.Columns[0].Width = 20;
			gridHaViewArea1MeasList.Columns[1].Width = gridHaViewArea1MeasList.Width - gridHaViewArea1MeasList.Columns[0].Width;
			gridHaViewArea1HarmList.Columns[0].Width = 20;
			gridHaViewArea1HarmList.Columns[1].Width = gridHaViewArea1HarmList.Width - gridHaViewArea1HarmList.Columns[0].Width;
		}

		/// <summary>
		/// Same overlay and column fitting as area 1, for Ha area 2's controls.
		/// </summary>
		void panelHaArea2Base_Resize(object sender, EventArgs e)
		{
			int		xx, yy;
			xx = tabContHaArea2.Width-3;
			yy = tabContHaArea2.ItemSize.Height+5;
			panelHaArea2TabHide.Size = new System.Drawing.Size(xx, yy);
			panelHaArea2TabHide.Location = new System.Drawing.Point(1, 0);

			gridHaViewArea2MeasList.Columns[0].Width = 20;
			gridHaViewArea2MeasList.Columns[1].Width = gridHaViewArea2MeasList.Width - gridHaViewArea2MeasList.Columns[0].Width;
			gridHaViewArea2HarmList.Columns[0].Width = 20;
			gridHaViewArea2HarmList.Columns[1].Width = gridHaViewArea2HarmList.Width - gridHaViewArea2HarmList.Columns[0].Width;
		}

		/// <summary>
		/// Same overlay and column fitting as area 1, for Ha area 3's controls.
		/// </summary>
		void panelHaArea3Base_Resize(object sender, EventArgs e)
		{
			int		xx, yy;
			xx = tabContHaArea3.Width-3;
			yy = tabContHaArea3.ItemSize.Height+5;
			panelHaArea3TabHide.Size = new System.Drawing.Size(xx, yy);
			panelHaArea3TabHide.Location = new System.Drawing.Point(1, 0);

			gridHaViewArea3MeasList.Columns[0].Width = 20;
			gridHaViewArea3MeasList.Columns[1].Width = gridHaViewArea3MeasList.Width - gridHaViewArea3MeasList.Columns[0].Width;
			gridHaViewArea3HarmList.Columns[0].Width = 20;
			gridHaViewArea3HarmList.Columns[1].Width = gridHaViewArea3HarmList.Width - gridHaViewArea3HarmList.Columns[0].Width;
		}

		/// <summary>
		/// Same overlay and column fitting as area 1, for Ha area 4's controls.
		/// </summary>
		void panelHaArea4Base_Resize(object sender, EventArgs e)
		{
			int		xx, yy;
			xx = tabContHaArea4.Width-3;
			yy = tabContHaArea4.ItemSize.Height+5;
			panelHaArea4TabHide.Size = new System.Drawing.Size(xx, yy);
			panelHaArea4TabHide.Location = new System.Drawing.Point(1, 0);

			gridHaViewArea4MeasList.Columns[0].Width = 20;
			gridHaViewArea4MeasList.Columns[1].Width = gridHaViewArea4MeasList.Width - gridHaViewArea4MeasList.Columns[0].Width;
			gridHaViewArea4HarmList.Columns[0].Width = 20;
			gridHaViewArea4HarmList.Columns[1].Width = gridHaViewArea4HarmList.Width - gridHaViewArea4HarmList.Columns[0].Width;
		}

		/// <summary>
		/// Vf areas have a single list grid, so the column fitting is delegated to resizeAreaGrid
		/// after the overlay is placed.
		/// </summary>
		void panelVfArea1Base_Resize(object sender, EventArgs e)
		{
			int		xx, yy;
			xx = tabContVfArea1.Width-3;
			yy = tabContVfArea1.ItemSize.Height+5;
			panelVfArea1TabHide.Size = new System.Drawing.Size(xx, yy);
			panelVfArea1TabHide.Location = new System.Drawing.Point(1, 0);

			resizeAreaGrid(gridVfViewArea1MeasList);
		}

		/// <summary>
		/// Same as the Vf area 1 handler, for area 2's controls.
		/// </summary>
		void panelVfArea2Base_Resize(object sender, EventArgs e)
		{
			int		xx, yy;
			xx = tabContVfArea2.Width-3;
			yy = tabContVfArea2.ItemSize.Height+5;
			panelVfArea2TabHide.Size = new System.Drawing.Size(xx, yy);
			panelVfArea2TabHide.Location = new System.Drawing.Point(1, 0);

			resizeAreaGrid(gridVfViewArea2MeasList);
		}

		/// <summary>
		/// Same as the Vf area 1 handler, for area 3's controls.
		/// </summary>
		void panelVfArea3Base_Resize(object sender, EventArgs e)
		{
			int		xx, yy;
			xx = tabContVfArea3.Width-3;
			yy = tabContVfArea3.ItemSize.Height+5;
			panelVfArea3TabHide.Size = new System.Drawing.Size(xx, yy);
			panelVfArea3TabHide.Location = new System.Drawing.Point(1, 0);

			resizeAreaGrid(gridVfViewArea3MeasList);
		}

		/// <summary>
		/// Same as the Vf area 1 handler, for area 4's controls.
		/// </summary>
		void panelVfArea4Base_Resize(object sender, EventArgs e)
		{
			int		xx, yy;
			xx = tabContVfArea4.Width-3;
			yy = tabContVfArea4.ItemSize.Height+5;
			panelVfArea4TabHide.Size = new System.Drawing.Size(xx, yy);
			panelVfArea4TabHide.Location = new System.Drawing.Point(1, 0);

			resizeAreaGrid(gridVfViewArea4MeasList);
		}

		/// <summary>
		/// Returns the index of the first checked button, or 0 when none is checked or the array is
		/// empty. For example, if the third button is checked, it returns 2, which selects the
		/// third tab page.
		/// </summary>
		public int getChkDispGraph(RadioButton[] rd)
		{
			int		i, result;
			result = 0;
			for (i = 0; i < rd.Length; i++) {
				if (rd[i].Checked) {
					result = i;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Runs both when a button is unchecked and when one is checked. Because the index is read
		/// from the buttons' current state rather than from sender, both calls select the same
		/// page. The overlay is refit after the switch.
		/// </summary>
		void radioHaArea1_CheckedChanged(object sender, EventArgs e)
		{
			tabContHaArea1.SelectedIndex = getChkDispGraph(tbHaSelectDisp1);
			panelHaArea1Base_Resize(null,null);
		}

		/// <summary>
		/// Same page switch for Ha area 2.
		/// </summary>
		void radioHaArea2_CheckedChanged(object sender, EventArgs e)
		{
			tabContHaArea2.SelectedIndex = getChkDispGraph(tbHaSelectDisp2);
			panelHaArea2Base_Resize(null,null);
		}

		/// <summary>
		/// Same page switch for Ha area 3.
		/// </summary>
		void radioHaArea3_CheckedChanged(object sender, EventArgs e)
		{
			tabContHaArea3.SelectedIndex = getChkDispGraph(tbHaSelectDisp3);
			panelHaArea3Base_Resize(null,null);
		}

		/// <summary>
		/// Same page switch for Ha area 4.
		/// </summary>
		void radioHaArea4_CheckedChanged(object sender, EventArgs e)
		{
			tabContHaArea4.SelectedIndex = getChkDispGraph(tbHaSelectDisp4);
			panelHaArea4Base_Resize(null,null);
		}

		/// <summary>
		/// Same page switch for Vf area 1, using its eleven-entry arrays.
		/// </summary>
		void radioVfArea1_CheckedChanged(object sender, EventArgs e)
		{
			tabContVfArea1.SelectedIndex = getChkDispGraph(tbVfSelectDisp1);
			panelVfArea1Base_Resize(null,null);
		}
		
		/// <summary>
		/// Same page switch for Vf area 2.
		/// </summary>
		void radioVfArea2_CheckedChanged(object sender, EventArgs e)
		{
			tabContVfArea2.SelectedIndex = getChkDispGraph(tbVfSelectDisp2);
			panelVfArea2Base_Resize(null,null);
		}
		
		/// <summary>
		/// Same page switch for Vf area 3.
		/// </summary>
		void radioVfArea3_CheckedChanged(object sender, EventArgs e)
		{
			tabContVfArea3.SelectedIndex = getChkDispGraph(tbVfSelectDisp3);
			panelVfArea3Base_Resize(null,null);
		}
		
		/// <summary>
		/// Same page switch for Vf area 4.
		/// </summary>
		void radioVfArea4_CheckedChanged(object sender, EventArgs e)
		{
			tabContVfArea4.SelectedIndex = getChkDispGraph(tbVfSelectDisp4);
			panelVfArea4Base_Resize(null,null);
		}

		/// <summary>
		/// Splits panelViewHaBase into one, two, three or four area panels, depending on the
		/// checked division button. Unused areas are hidden, and each visible area's Resize handler
		/// runs after it is sized.
		/// </summary>
		void radioHaDivMethod_CheckedChanged(object sender, EventArgs e)
		{
			int	         xx, yy;
			// Array elements start as zeroed structs. In the three-way case locate[3] stays (0,
			// 0), and no branch reads it.
			FormView.stLocate[] locate = new FormView.stLocate[4];
			xx = panelViewHaBase.Width;
			yy = panelViewHaBase.Height;
			// Three-way split stacks full-width thirds. For an 800x600 base, tops are at 0, 200
			// and 400. Otherwise positions form a 2x2 grid: (0,0), (400,0), (0,300), (400,300).
			if (radioHaDivMethod_3.Checked == true) {
				locate[0].x = 0;
				locate[0].y = 0;
				locate[1].x = 0;
				locate[1].y = yy / 3;
				locate[2].x = 0;
				locate[2].y = yy * 2 / 3;
			} else {
				locate[0].x = 0;
				locate[0].y = 0;
				locate[1].x = xx / 2;
				locate[1].y = 0;
				locate[2].x = 0;
				locate[2].y = yy / 2;
				locate[3].x = xx / 2;
				locate[3].y = yy / 2;
			}

			// Single area fills the whole base panel.
			if (radioHaDivMethod_1.Checked == true) {
				panelHaArea1Base.Visible = true;
				panelHaArea2Base.Visible = false;
				panelHaArea3Base.Visible = false;
				panelHaArea4Base.Visible = false;
				panelHaArea1Base.Location = new System.Drawing.Point(locate[0].x, locate[0].y);
				panelHaArea1Base.Width = xx;
				panelHaArea1Base.Height = yy;
				panelHaArea1Base_Resize(null,null);
			} else if (radioHaDivMethod_2.Checked == true) {
				panelHaArea1Base.Visible = true;
				panelHaArea2Base.Visible = true;
				panelHaArea3Base.Visible = false;
				panelHaArea4Base.Visible = false;
				panelHaArea1Base.Width = xx;
				panelHaArea1Base.Height = yy / 2;
				panelHaArea1Base.Location = new System.Drawing.Point(locate[0].x, locate[0].y);
				panelHaArea2Base.Width = xx;
				panelHaArea2Base.Height = yy / 2;
				panelHaArea2Base.Location = new System.Drawing.Point(locate[2].x, locate[2].y);
				panelHaArea1Base_Resize(null, null);
				panelHaArea2Base_Resize(null, null);
			} else if (radioHaDivMethod_3.Checked == true) {
				panelHaArea1Base.Visible = true;
				panelHaArea2Base.Visible = true;
				panelHaArea3Base.Visible = true;
				panelHaArea4Base.Visible = false;
				panelHaArea1Base.Width = xx;
				panelHaArea1Base.Height = yy / 3;
				panelHaArea1Base.Location = new System.Drawing.Point(locate[0].x, locate[0].y);
				panelHaArea2Base.Width = xx;
				panelHaArea2Base.Height = yy / 3;
				panelHaArea2Base.Location = new System.Drawing.Point(locate[1].x, locate[1].y);
				panelHaArea3Base.Width = xx;
				panelHaArea3Base.Height = yy / 3;
				panelHaArea3Base.Location = new System.Drawing.Point(locate[2].x, locate[2].y);
				panelHaArea1Base_Resize(null, null);
				panelHaArea2Base_Resize(null, null);
				panelHaArea3Base_Resize(null, null);
			} else {
				panelHaArea1Base.Visible = true;
				panelHaArea2Base.Visible = true;
				panelHaArea3Base.Visible = true;
				panelHaArea4Base.Visible = true;
				panelHaArea1Base.Width = xx / 2;
				panelHaArea1Base.Height = yy / 2;
				panelHaArea1Base.Location = new System.Drawing.Point(locate[0].x, locate[0].y);
				panelHaArea2Base.Width = xx / 2;
				panelHaArea2Base.Height = yy / 2;
				panelHaArea2Base.Location = new System.Drawing.Point(locate[1].x, locate[1].y);
				panelHaArea3Base.Width = xx / 2;
				panelHaArea3Base.Height = yy / 2;
				panelHaArea3Base.Location = new System.Drawing.Point(locate[2].x, locate[2].y);
				panelHaArea4Base.Width = xx / 2;
				panelHaArea4Base.Height = yy / 2;
				panelHaArea4Base.Location = new System.Drawing.Point(locate[3].x, locate[3].y);
				panelHaArea1Base_Resize(null, null);
				panelHaArea2Base_Resize(null, null);
				panelHaArea3Base_Resize(null, null);
				panelHaArea4Base_Resize(null, null);
			}
		}
	}
}
