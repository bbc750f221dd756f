namespace HarmoCapture3
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pnlBaseVf311_TestImpe.Controls.Add(this.radioVf311_ImpeSpec1P);
            this.pnlBaseVf311_TestImpe.Controls.Add(this.radioVf311_Ztest);
            this.pnlBaseVf311_TestImpe.Name = "pnlBaseVf311_TestImpe";
            this.toolTipRefImpe.SetToolTip(this.pnlBaseVf311_TestImpe, resources.GetString("pnlBaseVf311_TestImpe.ToolTip"));
            resources.ApplyResources(this.lblZkakko, "lblZkakko");
            this.lblZkakko.ImageList = this.imageListVf311Zkakko;
            this.lblZkakko.Name = "lblZkakko";
            this.toolTipRefImpe.SetToolTip(this.lblZkakko, resources.GetString("lblZkakko.ToolTip"));
            this.imageListVf311Zkakko.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListVf311Zkakko.ImageStream")));
            this.imageListVf311Zkakko.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListVf311Zkakko.Images.SetKeyName(0, "Zkakko.bmp");
            resources.ApplyResources(this.labelZref, "labelZref");
            this.labelZref.ImageList = this.imageListVf311Zref;
            this.labelZref.Name = "labelZref";
            this.toolTipRefImpe.SetToolTip(this.labelZref, resources.GetString("labelZref.ToolTip"));
            this.imageListVf311Zref.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListVf311Zref.ImageStream")));
            this.imageListVf311Zref.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListVf311Zref.Images.SetKeyName(0, "Z_Ra015.bmp");
            this.imageListVf311Zref.Images.SetKeyName(1, "Z_Ra024.bmp");
            resources.ApplyResources(this.labelZ3, "labelZ3");
            this.labelZ3.Name = "labelZ3";
            this.toolTipRefImpe.SetToolTip(this.labelZ3, resources.GetString("labelZ3.ToolTip"));
            resources.ApplyResources(this.labelZtest, "labelZtest");
            this.labelZtest.ImageList = this.imageListVf311Zref;
            this.labelZtest.Name = "labelZtest";
            this.toolTipRefImpe.SetToolTip(this.labelZtest, resources.GetString("labelZtest.ToolTip"));
            resources.ApplyResources(this.labelZ5, "labelZ5");
            this.labelZ5.Name = "labelZ5";
            this.toolTipRefImpe.SetToolTip(this.labelZ5, resources.GetString("labelZ5.ToolTip"));
            resources.ApplyResources(this.radioVf311_ImpeSpec3P, "radioVf311_ImpeSpec3P");
            this.radioVf311_ImpeSpec3P.Name = "radioVf311_ImpeSpec3P";
            this.radioVf311_ImpeSpec3P.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311_ImpeSpec3P, resources.GetString("radioVf311_ImpeSpec3P.ToolTip"));
            this.radioVf311_ImpeSpec3P.UseVisualStyleBackColor = true;
            this.radioVf311_ImpeSpec3P.Click += new System.EventHandler(this.radioVf311_Ztest_Click);
            resources.ApplyResources(this.radioVf311_Zref, "radioVf311_Zref");
            this.radioVf311_Zref.Name = "radioVf311_Zref";
            this.radioVf311_Zref.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311_Zref, resources.GetString("radioVf311_Zref.ToolTip"));
            this.radioVf311_Zref.UseVisualStyleBackColor = true;
            this.radioVf311_Zref.Click += new System.EventHandler(this.radioVf311_Ztest_Click);
            resources.ApplyResources(this.lblTestImpedance, "lblTestImpedance");
            this.lblTestImpedance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTestImpedance.Name = "lblTestImpedance";
            this.toolTipRefImpe.SetToolTip(this.lblTestImpedance, resources.GetString("lblTestImpedance.ToolTip"));
            resources.ApplyResources(this.bevTestImpedance, "bevTestImpedance");
            this.bevTestImpedance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bevTestImpedance.Name = "bevTestImpedance";
            this.toolTipRefImpe.SetToolTip(this.bevTestImpedance, resources.GetString("bevTestImpedance.ToolTip"));
            resources.ApplyResources(this.pnlBaseVf311_ImpeSpec, "pnlBaseVf311_ImpeSpec");
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.label2);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.label1);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.cmbVf3_11_ImpSpecXn);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.cmbVf3_11_ImpSpecRn);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.cmbVf3_11_ImpSpecXa);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.cmbVf3_11_ImpSpecRa);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.lblVf311_ImpeSpecXa);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.lblVf311_ImpeSpecXn);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.lblVf311_ImpeSpecRn);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.lblVf311_ImpeSpecRa);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.lblVf311_ImpeSpecXnOhm);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.lblVf311_ImpeSpecXaOhm);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.lblVf311_ImpeSpecRnOhm);
            this.pnlBaseVf311_ImpeSpec.Controls.Add(this.lblVf311_ImpeSpecRaOhm);
            this.pnlBaseVf311_ImpeSpec.Name = "pnlBaseVf311_ImpeSpec";
            this.toolTipRefImpe.SetToolTip(this.pnlBaseVf311_ImpeSpec, resources.GetString("pnlBaseVf311_ImpeSpec.ToolTip"));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTipRefImpe.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTipRefImpe.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            resources.ApplyResources(this.cmbVf3_11_ImpSpecXn, "cmbVf3_11_ImpSpecXn");
            this.cmbVf3_11_ImpSpecXn.FormattingEnabled = true;
            this.cmbVf3_11_ImpSpecXn.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_ImpSpecXn.Items"),
            resources.GetString("cmbVf3_11_ImpSpecXn.Items1"),
            resources.GetString("cmbVf3_11_ImpSpecXn.Items2")});
            this.cmbVf3_11_ImpSpecXn.Name = "cmbVf3_11_ImpSpecXn";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_ImpSpecXn, resources.GetString("cmbVf3_11_ImpSpecXn.ToolTip"));
            this.cmbVf3_11_ImpSpecXn.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_ImpSpecXn_SelectedIndexChanged);
            this.cmbVf3_11_ImpSpecXn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_ImpSpecXn_KeyDown);
            this.cmbVf3_11_ImpSpecXn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_ImpSpecXn.Leave += new System.EventHandler(this.cmbVf3_11_ImpSpecXn_Leave);
            resources.ApplyResources(this.cmbVf3_11_ImpSpecRn, "cmbVf3_11_ImpSpecRn");
            this.cmbVf3_11_ImpSpecRn.FormattingEnabled = true;
            this.cmbVf3_11_ImpSpecRn.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_ImpSpecRn.Items"),
            resources.GetString("cmbVf3_11_ImpSpecRn.Items1"),
            resources.GetString("cmbVf3_11_ImpSpecRn.Items2")});
            this.cmbVf3_11_ImpSpecRn.Name = "cmbVf3_11_ImpSpecRn";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_ImpSpecRn, resources.GetString("cmbVf3_11_ImpSpecRn.ToolTip"));
            this.cmbVf3_11_ImpSpecRn.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_ImpSpecRn_SelectedIndexChanged);
            this.cmbVf3_11_ImpSpecRn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_ImpSpecRn_KeyDown);
            this.cmbVf3_11_ImpSpecRn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_ImpSpecRn.Leave += new System.EventHandler(this.cmbVf3_11_ImpSpecRn_Leave);
            resources.ApplyResources(this.cmbVf3_11_ImpSpecXa, "cmbVf3_11_ImpSpecXa");
            this.cmbVf3_11_ImpSpecXa.FormattingEnabled = true;
            this.cmbVf3_11_ImpSpecXa.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_ImpSpecXa.Items"),
            resources.GetString("cmbVf3_11_ImpSpecXa.Items1"),
            resources.GetString("cmbVf3_11_ImpSpecXa.Items2")});
            this.cmbVf3_11_ImpSpecXa.Name = "cmbVf3_11_ImpSpecXa";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_ImpSpecXa, resources.GetString("cmbVf3_11_ImpSpecXa.ToolTip"));
            this.cmbVf3_11_ImpSpecXa.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_ImpSpecXa_SelectedIndexChanged);
            this.cmbVf3_11_ImpSpecXa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_ImpSpecXa_KeyDown);
            this.cmbVf3_11_ImpSpecXa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_ImpSpecXa.Leave += new System.EventHandler(this.cmbVf3_11_ImpSpecXa_Leave);
            resources.ApplyResources(this.cmbVf3_11_ImpSpecRa, "cmbVf3_11_ImpSpecRa");
            this.cmbVf3_11_ImpSpecRa.FormattingEnabled = true;
            this.cmbVf3_11_ImpSpecRa.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_ImpSpecRa.Items"),
            resources.GetString("cmbVf3_11_ImpSpecRa.Items1"),
            resources.GetString("cmbVf3_11_ImpSpecRa.Items2")});
            this.cmbVf3_11_ImpSpecRa.Name = "cmbVf3_11_ImpSpecRa";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_ImpSpecRa, resources.GetString("cmbVf3_11_ImpSpecRa.ToolTip"));
            this.cmbVf3_11_ImpSpecRa.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_ImpSpecRa_SelectedIndexChanged);
            this.cmbVf3_11_ImpSpecRa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_ImpSpecRa_KeyDown);
            this.cmbVf3_11_ImpSpecRa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_ImpSpecRa.Leave += new System.EventHandler(this.cmbVf3_11_ImpSpecRa_Leave);
            resources.ApplyResources(this.lblVf311_ImpeSpecXa, "lblVf311_ImpeSpecXa");
            this.lblVf311_ImpeSpecXa.ImageList = this.imageListZSpec;
            this.lblVf311_ImpeSpecXa.Name = "lblVf311_ImpeSpecXa";
            this.toolTipRefImpe.SetToolTip(this.lblVf311_ImpeSpecXa, resources.GetString("lblVf311_ImpeSpecXa.ToolTip"));
            this.imageListZSpec.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListZSpec.ImageStream")));
            this.imageListZSpec.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListZSpec.Images.SetKeyName(0, "ZRa.bmp");
            this.imageListZSpec.Images.SetKeyName(1, "ZXa.bmp");
            this.imageListZSpec.Images.SetKeyName(2, "ZRn.bmp");
            this.imageListZSpec.Images.SetKeyName(3, "ZXn.bmp");
            resources.ApplyResources(this.lblVf311_ImpeSpecXn, "lblVf311_ImpeSpecXn");
            this.lblVf311_ImpeSpecXn.ImageList = this.imageListZSpec;
            this.lblVf311_ImpeSpecXn.Name = "lblVf311_ImpeSpecXn";
            this.toolTipRefImpe.SetToolTip(this.lblVf311_ImpeSpecXn, resources.GetString("lblVf311_ImpeSpecXn.ToolTip"));
            resources.ApplyResources(this.lblVf311_ImpeSpecRn, "lblVf311_ImpeSpecRn");
            this.lblVf311_ImpeSpecRn.ImageList = this.imageListZSpec;
            this.lblVf311_ImpeSpecRn.Name = "lblVf311_ImpeSpecRn";
            this.toolTipRefImpe.SetToolTip(this.lblVf311_ImpeSpecRn, resources.GetString("lblVf311_ImpeSpecRn.ToolTip"));
            resources.ApplyResources(this.lblVf311_ImpeSpecRa, "lblVf311_ImpeSpecRa");
            this.lblVf311_ImpeSpecRa.ImageList = this.imageListZSpec;
            this.lblVf311_ImpeSpecRa.Name = "lblVf311_ImpeSpecRa";
            this.toolTipRefImpe.SetToolTip(this.lblVf311_ImpeSpecRa, resources.GetString("lblVf311_ImpeSpecRa.ToolTip"));
            resources.ApplyResources(this.lblVf311_ImpeSpecXnOhm, "lblVf311_ImpeSpecXnOhm");
            this.lblVf311_ImpeSpecXnOhm.ImageList = this.imageListOhm;
            this.lblVf311_ImpeSpecXnOhm.Name = "lblVf311_ImpeSpecXnOhm";
            this.toolTipRefImpe.SetToolTip(this.lblVf311_ImpeSpecXnOhm, resources.GetString("lblVf311_ImpeSpecXnOhm.ToolTip"));
            this.imageListOhm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOhm.ImageStream")));
            this.imageListOhm.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListOhm.Images.SetKeyName(0, "Ohm.bmp");
            resources.ApplyResources(this.lblVf311_ImpeSpecXaOhm, "lblVf311_ImpeSpecXaOhm");
            this.lblVf311_ImpeSpecXaOhm.ImageList = this.imageListOhm;
            this.lblVf311_ImpeSpecXaOhm.Name = "lblVf311_ImpeSpecXaOhm";
            this.toolTipRefImpe.SetToolTip(this.lblVf311_ImpeSpecXaOhm, resources.GetString("lblVf311_ImpeSpecXaOhm.ToolTip"));
            resources.ApplyResources(this.lblVf311_ImpeSpecRnOhm, "lblVf311_ImpeSpecRnOhm");
            this.lblVf311_ImpeSpecRnOhm.ImageList = this.imageListOhm;
            this.lblVf311_ImpeSpecRnOhm.Name = "lblVf311_ImpeSpecRnOhm";
            this.toolTipRefImpe.SetToolTip(this.lblVf311_ImpeSpecRnOhm, resources.GetString("lblVf311_ImpeSpecRnOhm.ToolTip"));
            resources.ApplyResources(this.lblVf311_ImpeSpecRaOhm, "lblVf311_ImpeSpecRaOhm");
            this.lblVf311_ImpeSpecRaOhm.ImageList = this.imageListOhm;
            this.lblVf311_ImpeSpecRaOhm.Name = "lblVf311_ImpeSpecRaOhm";
            this.toolTipRefImpe.SetToolTip(this.lblVf311_ImpeSpecRaOhm, resources.GetString("lblVf311_ImpeSpecRaOhm.ToolTip"));
            resources.ApplyResources(this.radioVf311_ImpeSpec1P, "radioVf311_ImpeSpec1P");
            this.radioVf311_ImpeSpec1P.Name = "radioVf311_ImpeSpec1P";
            this.toolTipRefImpe.SetToolTip(this.radioVf311_ImpeSpec1P, resources.GetString("radioVf311_ImpeSpec1P.ToolTip"));
            this.radioVf311_ImpeSpec1P.UseVisualStyleBackColor = true;
            this.radioVf311_ImpeSpec1P.Click += new System.EventHandler(this.radioVf311_Ztest_Click);
            resources.ApplyResources(this.radioVf311_Ztest, "radioVf311_Ztest");
            this.radioVf311_Ztest.Checked = true;
            this.radioVf311_Ztest.Name = "radioVf311_Ztest";
            this.radioVf311_Ztest.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf311_Ztest, resources.GetString("radioVf311_Ztest.ToolTip"));
            this.radioVf311_Ztest.UseVisualStyleBackColor = true;
            this.radioVf311_Ztest.Click += new System.EventHandler(this.radioVf311_Ztest_Click);
            resources.ApplyResources(this.pnlBaseVf3_11_JudgeOpt, "pnlBaseVf3_11_JudgeOpt");
            this.pnlBaseVf3_11_JudgeOpt.Controls.Add(this.lblVf3_11_JudgeOpt);
            this.pnlBaseVf3_11_JudgeOpt.Controls.Add(this.bevVf3_11_JudgeOpt);
            this.pnlBaseVf3_11_JudgeOpt.Controls.Add(this.lblVf3_11_JudgeMat);
            this.pnlBaseVf3_11_JudgeOpt.Controls.Add(this.grpVf3_11_JudgeMat);
            this.pnlBaseVf3_11_JudgeOpt.Name = "pnlBaseVf3_11_JudgeOpt";
            this.toolTipRefImpe.SetToolTip(this.pnlBaseVf3_11_JudgeOpt, resources.GetString("pnlBaseVf3_11_JudgeOpt.ToolTip"));
            resources.ApplyResources(this.lblVf3_11_JudgeOpt, "lblVf3_11_JudgeOpt");
            this.lblVf3_11_JudgeOpt.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVf3_11_JudgeOpt.Name = "lblVf3_11_JudgeOpt";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_JudgeOpt, resources.GetString("lblVf3_11_JudgeOpt.ToolTip"));
            resources.ApplyResources(this.bevVf3_11_JudgeOpt, "bevVf3_11_JudgeOpt");
            this.bevVf3_11_JudgeOpt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bevVf3_11_JudgeOpt.Name = "bevVf3_11_JudgeOpt";
            this.toolTipRefImpe.SetToolTip(this.bevVf3_11_JudgeOpt, resources.GetString("bevVf3_11_JudgeOpt.ToolTip"));
            resources.ApplyResources(this.lblVf3_11_JudgeMat, "lblVf3_11_JudgeMat");
            this.lblVf3_11_JudgeMat.Name = "lblVf3_11_JudgeMat";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_JudgeMat, resources.GetString("lblVf3_11_JudgeMat.ToolTip"));
            resources.ApplyResources(this.grpVf3_11_JudgeMat, "grpVf3_11_JudgeMat");
            this.grpVf3_11_JudgeMat.Controls.Add(this.chkVf3_11_JudMatDt);
            this.grpVf3_11_JudgeMat.Controls.Add(this.chkVf3_11_JudMatDmax);
            this.grpVf3_11_JudgeMat.Controls.Add(this.chkVf3_11_JudMatDc);
            this.grpVf3_11_JudgeMat.Controls.Add(this.chkVf3_11_JudMatPlt);
            this.grpVf3_11_JudgeMat.Controls.Add(this.chkVf3_11_JudMatPst);
            this.grpVf3_11_JudgeMat.Name = "grpVf3_11_JudgeMat";
            this.grpVf3_11_JudgeMat.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_11_JudgeMat, resources.GetString("grpVf3_11_JudgeMat.ToolTip"));
            resources.ApplyResources(this.chkVf3_11_JudMatDt, "chkVf3_11_JudMatDt");
            this.chkVf3_11_JudMatDt.Checked = true;
            this.chkVf3_11_JudMatDt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_11_JudMatDt.Name = "chkVf3_11_JudMatDt";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_11_JudMatDt, resources.GetString("chkVf3_11_JudMatDt.ToolTip"));
            this.chkVf3_11_JudMatDt.UseVisualStyleBackColor = true;
            this.chkVf3_11_JudMatDt.CheckedChanged += new System.EventHandler(this.chkVf3_11_JudMatDt_CheckedChanged);
            resources.ApplyResources(this.chkVf3_11_JudMatDmax, "chkVf3_11_JudMatDmax");
            this.chkVf3_11_JudMatDmax.Checked = true;
            this.chkVf3_11_JudMatDmax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_11_JudMatDmax.Name = "chkVf3_11_JudMatDmax";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_11_JudMatDmax, resources.GetString("chkVf3_11_JudMatDmax.ToolTip"));
            this.chkVf3_11_JudMatDmax.UseVisualStyleBackColor = true;
            this.chkVf3_11_JudMatDmax.CheckedChanged += new System.EventHandler(this.chkVf3_11_JudMatDmax_CheckedChanged);
            resources.ApplyResources(this.chkVf3_11_JudMatDc, "chkVf3_11_JudMatDc");
            this.chkVf3_11_JudMatDc.Checked = true;
            this.chkVf3_11_JudMatDc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_11_JudMatDc.Name = "chkVf3_11_JudMatDc";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_11_JudMatDc, resources.GetString("chkVf3_11_JudMatDc.ToolTip"));
            this.chkVf3_11_JudMatDc.UseVisualStyleBackColor = true;
            this.chkVf3_11_JudMatDc.CheckedChanged += new System.EventHandler(this.chkVf3_11_JudMatDc_CheckedChanged);
            resources.ApplyResources(this.chkVf3_11_JudMatPlt, "chkVf3_11_JudMatPlt");
            this.chkVf3_11_JudMatPlt.Checked = true;
            this.chkVf3_11_JudMatPlt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_11_JudMatPlt.Name = "chkVf3_11_JudMatPlt";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_11_JudMatPlt, resources.GetString("chkVf3_11_JudMatPlt.ToolTip"));
            this.chkVf3_11_JudMatPlt.UseVisualStyleBackColor = true;
            this.chkVf3_11_JudMatPlt.CheckedChanged += new System.EventHandler(this.chkVf3_11_JudMatPlt_CheckedChanged);
            resources.ApplyResources(this.chkVf3_11_JudMatPst, "chkVf3_11_JudMatPst");
            this.chkVf3_11_JudMatPst.Checked = true;
            this.chkVf3_11_JudMatPst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVf3_11_JudMatPst.Name = "chkVf3_11_JudMatPst";
            this.toolTipRefImpe.SetToolTip(this.chkVf3_11_JudMatPst, resources.GetString("chkVf3_11_JudMatPst.ToolTip"));
            this.chkVf3_11_JudMatPst.UseVisualStyleBackColor = true;
            this.chkVf3_11_JudMatPst.CheckedChanged += new System.EventHandler(this.chkVf3_11_JudMatPst_CheckedChanged);
            resources.ApplyResources(this.lblVf3_11_DetailSetting, "lblVf3_11_DetailSetting");
            this.lblVf3_11_DetailSetting.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVf3_11_DetailSetting.Name = "lblVf3_11_DetailSetting";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_DetailSetting, resources.GetString("lblVf3_11_DetailSetting.ToolTip"));
            resources.ApplyResources(this.bevVf3_11_DetailSetting, "bevVf3_11_DetailSetting");
            this.bevVf3_11_DetailSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bevVf3_11_DetailSetting.Name = "bevVf3_11_DetailSetting";
            this.toolTipRefImpe.SetToolTip(this.bevVf3_11_DetailSetting, resources.GetString("bevVf3_11_DetailSetting.ToolTip"));
            resources.ApplyResources(this.lblVf3_11_NomFreq, "lblVf3_11_NomFreq");
            this.lblVf3_11_NomFreq.Name = "lblVf3_11_NomFreq";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_NomFreq, resources.GetString("lblVf3_11_NomFreq.ToolTip"));
            resources.ApplyResources(this.lblVf3_11_NomVolt, "lblVf3_11_NomVolt");
            this.lblVf3_11_NomVolt.Name = "lblVf3_11_NomVolt";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_NomVolt, resources.GetString("lblVf3_11_NomVolt.ToolTip"));
            resources.ApplyResources(this.grpVf3_11_NomVolt, "grpVf3_11_NomVolt");
            this.grpVf3_11_NomVolt.Controls.Add(this.lblVf3_11_NomVoltV);
            this.grpVf3_11_NomVolt.Controls.Add(this.cmbVf3_11_NomVolt);
            this.grpVf3_11_NomVolt.Controls.Add(this.radioVf3_11_NomVoltSpec);
            this.grpVf3_11_NomVolt.Controls.Add(this.radioVf3_11_NomVolt230);
            this.grpVf3_11_NomVolt.Name = "grpVf3_11_NomVolt";
            this.grpVf3_11_NomVolt.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_11_NomVolt, resources.GetString("grpVf3_11_NomVolt.ToolTip"));
            resources.ApplyResources(this.lblVf3_11_NomVoltV, "lblVf3_11_NomVoltV");
            this.lblVf3_11_NomVoltV.Name = "lblVf3_11_NomVoltV";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_NomVoltV, resources.GetString("lblVf3_11_NomVoltV.ToolTip"));
            resources.ApplyResources(this.cmbVf3_11_NomVolt, "cmbVf3_11_NomVolt");
            this.cmbVf3_11_NomVolt.FormattingEnabled = true;
            this.cmbVf3_11_NomVolt.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_NomVolt.Items"),
            resources.GetString("cmbVf3_11_NomVolt.Items1")});
            this.cmbVf3_11_NomVolt.Name = "cmbVf3_11_NomVolt";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_NomVolt, resources.GetString("cmbVf3_11_NomVolt.ToolTip"));
            this.cmbVf3_11_NomVolt.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_NomVolt_SelectedIndexChanged);
            this.cmbVf3_11_NomVolt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_NomVolt_KeyDown);
            this.cmbVf3_11_NomVolt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_NomVolt.Leave += new System.EventHandler(this.cmbVf3_11_NomVolt_Leave);
            resources.ApplyResources(this.radioVf3_11_NomVoltSpec, "radioVf3_11_NomVoltSpec");
            this.radioVf3_11_NomVoltSpec.Name = "radioVf3_11_NomVoltSpec";
            this.toolTipRefImpe.SetToolTip(this.radioVf3_11_NomVoltSpec, resources.GetString("radioVf3_11_NomVoltSpec.ToolTip"));
            this.radioVf3_11_NomVoltSpec.UseVisualStyleBackColor = true;
            this.radioVf3_11_NomVoltSpec.CheckedChanged += new System.EventHandler(this.radioVf3_11_NomVolt_CheckedChanged);
            resources.ApplyResources(this.radioVf3_11_NomVolt230, "radioVf3_11_NomVolt230");
            this.radioVf3_11_NomVolt230.Checked = true;
            this.radioVf3_11_NomVolt230.Name = "radioVf3_11_NomVolt230";
            this.radioVf3_11_NomVolt230.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf3_11_NomVolt230, resources.GetString("radioVf3_11_NomVolt230.ToolTip"));
            this.radioVf3_11_NomVolt230.UseVisualStyleBackColor = true;
            this.radioVf3_11_NomVolt230.CheckedChanged += new System.EventHandler(this.radioVf3_11_NomVolt_CheckedChanged);
            resources.ApplyResources(this.grpVf3_11_NomFreq, "grpVf3_11_NomFreq");
            this.grpVf3_11_NomFreq.Controls.Add(this.radioVf3_11_NomFreq60Hz);
            this.grpVf3_11_NomFreq.Controls.Add(this.radioVf3_11_NomFreq50Hz);
            this.grpVf3_11_NomFreq.Name = "grpVf3_11_NomFreq";
            this.grpVf3_11_NomFreq.TabStop = false;
            this.toolTipRefImpe.SetToolTip(this.grpVf3_11_NomFreq, resources.GetString("grpVf3_11_NomFreq.ToolTip"));
            resources.ApplyResources(this.radioVf3_11_NomFreq60Hz, "radioVf3_11_NomFreq60Hz");
            this.radioVf3_11_NomFreq60Hz.Name = "radioVf3_11_NomFreq60Hz";
            this.toolTipRefImpe.SetToolTip(this.radioVf3_11_NomFreq60Hz, resources.GetString("radioVf3_11_NomFreq60Hz.ToolTip"));
            this.radioVf3_11_NomFreq60Hz.UseVisualStyleBackColor = true;
            this.radioVf3_11_NomFreq60Hz.CheckedChanged += new System.EventHandler(this.radioVf3_11_NomFreq_CheckedChanged);
            resources.ApplyResources(this.radioVf3_11_NomFreq50Hz, "radioVf3_11_NomFreq50Hz");
            this.radioVf3_11_NomFreq50Hz.Checked = true;
            this.radioVf3_11_NomFreq50Hz.Name = "radioVf3_11_NomFreq50Hz";
            this.radioVf3_11_NomFreq50Hz.TabStop = true;
            this.toolTipRefImpe.SetToolTip(this.radioVf3_11_NomFreq50Hz, resources.GetString("radioVf3_11_NomFreq50Hz.ToolTip"));
            this.radioVf3_11_NomFreq50Hz.UseVisualStyleBackColor = true;
            this.radioVf3_11_NomFreq50Hz.CheckedChanged += new System.EventHandler(this.radioVf3_11_NomFreq_CheckedChanged);
            resources.ApplyResources(this.lblVf3_11_dmaxLim, "lblVf3_11_dmaxLim");
            this.lblVf3_11_dmaxLim.Name = "lblVf3_11_dmaxLim";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_dmaxLim, resources.GetString("lblVf3_11_dmaxLim.ToolTip"));
            resources.ApplyResources(this.lblVf3_11_MeasCnt, "lblVf3_11_MeasCnt");
            this.lblVf3_11_MeasCnt.Name = "lblVf3_11_MeasCnt";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_MeasCnt, resources.GetString("lblVf3_11_MeasCnt.ToolTip"));
            resources.ApplyResources(this.lblVf3_11_MeasTimeSec, "lblVf3_11_MeasTimeSec");
            this.lblVf3_11_MeasTimeSec.Name = "lblVf3_11_MeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_MeasTimeSec, resources.GetString("lblVf3_11_MeasTimeSec.ToolTip"));
            resources.ApplyResources(this.cmbVf3_11_MeasTimeSec, "cmbVf3_11_MeasTimeSec");
            this.cmbVf3_11_MeasTimeSec.FormattingEnabled = true;
            this.cmbVf3_11_MeasTimeSec.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_MeasTimeSec.Items"),
            resources.GetString("cmbVf3_11_MeasTimeSec.Items1"),
            resources.GetString("cmbVf3_11_MeasTimeSec.Items2")});
            this.cmbVf3_11_MeasTimeSec.Name = "cmbVf3_11_MeasTimeSec";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_MeasTimeSec, resources.GetString("cmbVf3_11_MeasTimeSec.ToolTip"));
            this.cmbVf3_11_MeasTimeSec.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_MeasTimeSec_SelectedIndexChanged);
            this.cmbVf3_11_MeasTimeSec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_MeasTimeSec_KeyDown);
            this.cmbVf3_11_MeasTimeSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_MeasTimeSec.Leave += new System.EventHandler(this.cmbVf3_11_MeasTimeSec_Leave);
            resources.ApplyResources(this.lblVf3_11_MeasTimeMin, "lblVf3_11_MeasTimeMin");
            this.lblVf3_11_MeasTimeMin.Name = "lblVf3_11_MeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_MeasTimeMin, resources.GetString("lblVf3_11_MeasTimeMin.ToolTip"));
            resources.ApplyResources(this.cmbVf3_11_MeasTimeMin, "cmbVf3_11_MeasTimeMin");
            this.cmbVf3_11_MeasTimeMin.FormattingEnabled = true;
            this.cmbVf3_11_MeasTimeMin.Items.AddRange(new object[] {
            resources.GetString("cmbVf3_11_MeasTimeMin.Items"),
            resources.GetString("cmbVf3_11_MeasTimeMin.Items1"),
            resources.GetString("cmbVf3_11_MeasTimeMin.Items2"),
            resources.GetString("cmbVf3_11_MeasTimeMin.Items3"),
            resources.GetString("cmbVf3_11_MeasTimeMin.Items4")});
            this.cmbVf3_11_MeasTimeMin.Name = "cmbVf3_11_MeasTimeMin";
            this.toolTipRefImpe.SetToolTip(this.cmbVf3_11_MeasTimeMin, resources.GetString("cmbVf3_11_MeasTimeMin.ToolTip"));
            this.cmbVf3_11_MeasTimeMin.SelectedIndexChanged += new System.EventHandler(this.cmbVf3_11_MeasTimeMin_SelectedIndexChanged);
            this.cmbVf3_11_MeasTimeMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVf3_11_MeasTimeMin_KeyDown);
            this.cmbVf3_11_MeasTimeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNum_KeyPress);
            this.cmbVf3_11_MeasTimeMin.Leave += new System.EventHandler(this.cmbVf3_11_MeasTimeMin_Leave);
            resources.ApplyResources(this.lblVf3_11_MeasTime, "lblVf3_11_MeasTime");
            this.lblVf3_11_MeasTime.Name = "lblVf3_11_MeasTime";
            this.toolTipRefImpe.SetToolTip(this.lblVf3_11_MeasTime, resources.GetString("lblVf3_11_MeasTime.ToolTip"));
            resources.ApplyResources(this.menuMain, "menuMain");
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuTest,
            this.menuInstruments,
            this.menuHelp});
            this.menuMain.Name = "menuMain";
            this.toolTipRefImpe.SetToolTip(this.menuMain, resources.GetString("menuMain.ToolTip"));
            resources.ApplyResources(this.menuFile, "menuFile");
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile_Open,
            this.toolStripSeparator5,
            this.menuFile_SaveCond,
            this.menuFile_SaveCondAs,
            this.toolStripMenuItem5,
            this.menuFile_SaveResultAs,
            this.toolStripMenuItem1,
            this.menuFile_ReportSetting,
            this.menuFile_PrintReport,
            this.menuFile_SelectFilePrintReport,
            this.toolStripMenuItem2,
            this.menuFile_Exit});
            this.menuFile.Name = "menuFile";
            resources.ApplyResources(this.menuFile_Open, "menuFile_Open");
            this.menuFile_Open.Image = global::HarmoCapture3.Properties.Resources.Open;
            this.menuFile_Open.Name = "menuFile_Open";
            this.menuFile_Open.Click += new System.EventHandler(this.menuFile_Open_Click);
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.menuFile_SaveCond, "menuFile_SaveCond");
            this.menuFile_SaveCond.Image = global::HarmoCapture3.Properties.Resources.Save;
            this.menuFile_SaveCond.Name = "menuFile_SaveCond";
            this.menuFile_SaveCond.Click += new System.EventHandler(this.menuFile_Save_Click);
            resources.ApplyResources(this.menuFile_SaveCondAs, "menuFile_SaveCondAs");
            this.menuFile_SaveCondAs.Image = global::HarmoCapture3.Properties.Resources.SaveAs;
            this.menuFile_SaveCondAs.Name = "menuFile_SaveCondAs";
            this.menuFile_SaveCondAs.Click += new System.EventHandler(this.menuFile_SaveAs_Click);
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.menuFile_SaveResultAs, "menuFile_SaveResultAs");
            this.menuFile_SaveResultAs.Image = global::HarmoCapture3.Properties.Resources.SaveAs;
            this.menuFile_SaveResultAs.Name = "menuFile_SaveResultAs";
            this.menuFile_SaveResultAs.Click += new System.EventHandler(this.menuFile_SaveResultAs_Click);
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.menuFile_ReportSetting, "menuFile_ReportSetting");
            this.menuFile_ReportSetting.Image = global::HarmoCapture3.Properties.Resources.EditTable;
            this.menuFile_ReportSetting.Name = "menuFile_ReportSetting";
            this.menuFile_ReportSetting.Click += new System.EventHandler(this.menuFile_ReportSetting_Click);
            resources.ApplyResources(this.menuFile_PrintReport, "menuFile_PrintReport");
            this.menuFile_PrintReport.Image = global::HarmoCapture3.Properties.Resources.print;
            this.menuFile_PrintReport.Name = "menuFile_PrintReport";
            this.menuFile_PrintReport.Click += new System.EventHandler(this.menuFile_PrintReport_Click);
            resources.ApplyResources(this.menuFile_SelectFilePrintReport, "menuFile_SelectFilePrintReport");
            this.menuFile_SelectFilePrintReport.Name = "menuFile_SelectFilePrintReport";
            this.menuFile_SelectFilePrintReport.Click += new System.EventHandler(this.menuFile_SelectFilePrintReport_Click);
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.menuFile_Exit, "menuFile_Exit");
            this.menuFile_Exit.Name = "menuFile_Exit";
            this.menuFile_Exit.Click += new System.EventHandler(this.menuFile_Exit_Click);
            resources.ApplyResources(this.menuTest, "menuTest");
            this.menuTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTest_StartTest,
            this.menuTest_StopTest,
            this.toolStripMenuItem3,
            this.menuTest_StartMonitor,
            this.menuTest_StopMonitor,
            this.toolStripMenuItem4,
            this.menuTest_Scaling,
            this.menuTest_DcOffset,
            this.menuTest_AcPower,
            this.toolStripMenuItem6,
            this.menuTest_WiringMethod,
            this.menuTest_PllSource,
            this.menuTest_ChLink});
            this.menuTest.Name = "menuTest";
            resources.ApplyResources(this.menuTest_StartTest, "menuTest_StartTest");
            this.menuTest_StartTest.Image = global::HarmoCapture3.Properties.Resources.TestStart;
            this.menuTest_StartTest.Name = "menuTest_StartTest";
            this.menuTest_StartTest.Click += new System.EventHandler(this.menuTest_StartTest_Click);
            resources.ApplyResources(this.menuTest_StopTest, "menuTest_StopTest");
            this.menuTest_StopTest.Image = global::HarmoCapture3.Properties.Resources.TestStop;
            this.menuTest_StopTest.Name = "menuTest_StopTest";
            this.menuTest_StopTest.Click += new System.EventHandler(this.menuTest_StopTest_Click);
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.menuTest_StartMonitor, "menuTest_StartMonitor");
            this.menuTest_StartMonitor.Image = global::HarmoCapture3.Properties.Resources.Mon;
            this.menuTest_StartMonitor.Name = "menuTest_StartMonitor";
            this.menuTest_StartMonitor.Click += new System.EventHandler(this.toolBarMon_Click);
            resources.ApplyResources(this.menuTest_StopMonitor, "menuTest_StopMonitor");
            this.menuTest_StopMonitor.Image = global::HarmoCapture3.Properties.Resources.MonStop;
            this.menuTest_StopMonitor.Name = "menuTest_StopMonitor";
            this.menuTest_StopMonitor.Click += new System.EventHandler(this.toolBarNotMon_Click);
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.menuTest_Scaling, "menuTest_Scaling");
            this.menuTest_Scaling.Image = global::HarmoCapture3.Properties.Resources.Scaling;
            this.menuTest_Scaling.Name = "menuTest_Scaling";
            this.menuTest_Scaling.Click += new System.EventHandler(this.toolBarScaling_Click);
            resources.ApplyResources(this.menuTest_DcOffset, "menuTest_DcOffset");
            this.menuTest_DcOffset.Image = global::HarmoCapture3.Properties.Resources.DcOffset;
            this.menuTest_DcOffset.Name = "menuTest_DcOffset";
            this.menuTest_DcOffset.Click += new System.EventHandler(this.toolBarDcOffset_Click);
            resources.ApplyResources(this.menuTest_AcPower, "menuTest_AcPower");
            this.menuTest_AcPower.Image = global::HarmoCapture3.Properties.Resources.AcPower;
            this.menuTest_AcPower.Name = "menuTest_AcPower";
            this.menuTest_AcPower.Click += new System.EventHandler(this.toolBarAcPower_Click);
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.menuTest_WiringMethod, "menuTest_WiringMethod");
            this.menuTest_WiringMethod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTest_WiringMethod_1P2W,
            this.menuTest_WiringMethod_1P3W,
            this.menuTest_WiringMethod_3P3W,
            this.menuTest_WiringMethod_3P4W});
            this.menuTest_WiringMethod.Name = "menuTest_WiringMethod";
            resources.ApplyResources(this.menuTest_WiringMethod_1P2W, "menuTest_WiringMethod_1P2W");
            this.menuTest_WiringMethod_1P2W.Image = global::HarmoCapture3.Properties.Resources._1p2w;
            this.menuTest_WiringMethod_1P2W.Name = "menuTest_WiringMethod_1P2W";
            this.menuTest_WiringMethod_1P2W.Click += new System.EventHandler(this.menuTest_WiringMethod_1P2W_Click);
            resources.ApplyResources(this.menuTest_WiringMethod_1P3W, "menuTest_WiringMethod_1P3W");
            this.menuTest_WiringMethod_1P3W.Image = global::HarmoCapture3.Properties.Resources._1p3w;
            this.menuTest_WiringMethod_1P3W.Name = "menuTest_WiringMethod_1P3W";
            this.menuTest_WiringMethod_1P3W.Click += new System.EventHandler(this.menuTest_WiringMethod_1P3W_Click);
            resources.ApplyResources(this.menuTest_WiringMethod_3P3W, "menuTest_WiringMethod_3P3W");
            this.menuTest_WiringMethod_3P3W.Image = global::HarmoCapture3.Properties.Resources._3p3w;
            this.menuTest_WiringMethod_3P3W.Name = "menuTest_WiringMethod_3P3W";
            this.menuTest_WiringMethod_3P3W.Click += new System.EventHandler(this.menuTest_WiringMethod_3P3W_Click);
            resources.ApplyResources(this.menuTest_WiringMethod_3P4W, "menuTest_WiringMethod_3P4W");
            this.menuTest_WiringMethod_3P4W.Image = global::HarmoCapture3.Properties.Resources._3p4w;
            this.menuTest_WiringMethod_3P4W.Name = "menuTest_WiringMethod_3P4W";
            this.menuTest_WiringMethod_3P4W.Click += new System.EventHandler(this.menuTest_WiringMethod_3P4W_Click);
            resources.ApplyResources(this.menuTest_PllSource, "menuTest_PllSource");
            this.menuTest_PllSource.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTest_PllSource_VoltageL1,
            this.menuTest_PllSource_VoltageL2,
            this.menuTest_PllSource_VoltageL3,
            this.menuTest_PllSource_CurrentL1,
            this.menuTest_PllSource_CurrentL2,
            this.menuTest_PllSource_CurrentL3,
            this.menuTest_PllSource_Ext});
            this.menuTest_PllSource.Name = "menuTest_PllSource";
            resources.ApplyResources(this.menuTest_PllSource_VoltageL1, "menuTest_PllSource_VoltageL1");
            this.menuTest_PllSource_VoltageL1.Name = "menuTest_PllSource_VoltageL1";
            this.menuTest_PllSource_VoltageL1.CheckStateChanged += new System.EventHandler(this.menuTest_PllSource_CheckedChanged);
            this.menuTest_PllSource_VoltageL1.Click += new System.EventHandler(this.menuTest_PllSource_VoltageL1_Click);
            resources.ApplyResources(this.menuTest_PllSource_VoltageL2, "menuTest_PllSource_VoltageL2");
            this.menuTest_PllSource_VoltageL2.Name = "menuTest_PllSource_VoltageL2";
            this.menuTest_PllSource_VoltageL2.CheckStateChanged += new System.EventHandler(this.menuTest_PllSource_CheckedChanged);
            this.menuTest_PllSource_VoltageL2.Click += new System.EventHandler(this.menuTest_PllSource_VoltageL2_Click);
            resources.ApplyResources(this.menuTest_PllSource_VoltageL3, "menuTest_PllSource_VoltageL3");
            this.menuTest_PllSource_VoltageL3.Name = "menuTest_PllSource_VoltageL3";
            this.menuTest_PllSource_VoltageL3.CheckStateChanged += new System.EventHandler(this.menuTest_PllSource_CheckedChanged);
            this.menuTest_PllSource_VoltageL3.Click += new System.EventHandler(this.menuTest_PllSource_VoltageL3_Click);
            resources.ApplyResources(this.menuTest_PllSource_CurrentL1, "menuTest_PllSource_CurrentL1");
            this.menuTest_PllSource_CurrentL1.Name = "menuTest_PllSource_CurrentL1";
            this.menuTest_PllSource_CurrentL1.CheckStateChanged += new System.EventHandler(this.menuTest_PllSource_CheckedChanged);
            this.menuTest_PllSource_CurrentL1.Click += new System.EventHandler(this.menuTest_PllSource_CurrentL1_Click);
            resources.ApplyResources(this.menuTest_PllSource_CurrentL2, "menuTest_PllSource_CurrentL2");
            this.menuTest_PllSource_CurrentL2.Name = "menuTest_PllSource_CurrentL2";
            this.menuTest_PllSource_CurrentL2.CheckStateChanged += new System.EventHandler(this.menuTest_PllSource_CheckedChanged);
            this.menuTest_PllSource_CurrentL2.Click += new System.EventHandler(this.menuTest_PllSource_CurrentL2_Click);
            resources.ApplyResources(this.menuTest_PllSource_CurrentL3, "menuTest_PllSource_CurrentL3");
            this.menuTest_PllSource_CurrentL3.Name = "menuTest_PllSource_CurrentL3";
            this.menuTest_PllSource_CurrentL3.CheckStateChanged += new System.EventHandler(this.menuTest_PllSource_CheckedChanged);
            this.menuTest_PllSource_CurrentL3.Click += new System.EventHandler(this.menuTest_PllSource_CurrentL3_Click);
            resources.ApplyResources(this.menuTest_PllSource_Ext, "menuTest_PllSource_Ext");
            this.menuTest_PllSource_Ext.Name = "menuTest_PllSource_Ext";
            this.menuTest_PllSource_Ext.CheckStateChanged += new System.EventHandler(this.menuTest_PllSource_CheckedChanged);
            this.menuTest_PllSource_Ext.Click += new System.EventHandler(this.menuTest_PllSource_Ext_Click);
            resources.ApplyResources(this.menuTest_ChLink, "menuTest_ChLink");
            this.menuTest_ChLink.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTest_ChLink_Linkage,
            this.menuTest_ChLink_Independ});
            this.menuTest_ChLink.Name = "menuTest_ChLink";
            resources.ApplyResources(this.menuTest_ChLink_Linkage, "menuTest_ChLink_Linkage");
            this.menuTest_ChLink_Linkage.Name = "menuTest_ChLink_Linkage";
            this.menuTest_ChLink_Linkage.CheckedChanged += new System.EventHandler(this.menuTest_ChLink_CheckedChanged);
            this.menuTest_ChLink_Linkage.Click += new System.EventHandler(this.menuTest_ChLink_Linkage_Click);
            resources.ApplyResources(this.menuTest_ChLink_Independ, "menuTest_ChLink_Independ");
            this.menuTest_ChLink_Independ.Name = "menuTest_ChLink_Independ";
            this.menuTest_ChLink_Independ.CheckedChanged += new System.EventHandler(this.menuTest_ChLink_CheckedChanged);
            this.menuTest_ChLink_Independ.Click += new System.EventHandler(this.menuTest_ChLink_Independ_Click);
            resources.ApplyResources(this.menuInstruments, "menuInstruments");
            this.menuInstruments.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInstruments_IoConfig,
            this.menuInstruments_PcrConfig});
            this.menuInstruments.Name = "menuInstruments";
            resources.ApplyResources(this.menuInstruments_IoConfig, "menuInstruments_IoConfig");
            this.menuInstruments_IoConfig.Name = "menuInstruments_IoConfig";
            this.menuInstruments_IoConfig.Click += new System.EventHandler(this.menuInstruments_IoConfig_Click);
            resources.ApplyResources(this.menuInstruments_PcrConfig, "menuInstruments_PcrConfig");
            this.menuInstruments_PcrConfig.Name = "menuInstruments_PcrConfig";
            this.menuInstruments_PcrConfig.Click += new System.EventHandler(this.menuInstruments_PcrConfig_Click);
            resources.ApplyResources(this.menuHelp, "menuHelp");
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp_UsersManual_j,
            this.menuHelp_UsersManual_e,
            this.toolStripMenuItem9,
            this.menuHelp_AboutSD006KHA});
            this.menuHelp.Name = "menuHelp";
            resources.ApplyResources(this.menuHelp_UsersManual_j, "menuHelp_UsersManual_j");
            this.menuHelp_UsersManual_j.Image = global::HarmoCapture3.Properties.Resources.Manual;
            this.menuHelp_UsersManual_j.Name = "menuHelp_UsersManual_j";
            this.menuHelp_UsersManual_j.Click += new System.EventHandler(this.menuHelp_UsersManual_j_Click);
            resources.ApplyResources(this.menuHelp_UsersManual_e, "menuHelp_UsersManual_e");
            this.menuHelp_UsersManual_e.Image = global::HarmoCapture3.Properties.Resources.Manual;
            this.menuHelp_UsersManual_e.Name = "menuHelp_UsersManual_e";
            this.menuHelp_UsersManual_e.Click += new System.EventHandler(this.menuHelp_UsersManual_e_Click);
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.menuHelp_AboutSD006KHA, "menuHelp_AboutSD006KHA");
            this.menuHelp_AboutSD006KHA.Name = "menuHelp_AboutSD006KHA";
            this.menuHelp_AboutSD006KHA.Click += new System.EventHandler(this.menuHelp_About_Click);
            resources.ApplyResources(this.toolBarMain, "toolBarMain");
            this.toolBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarOpen,
            this.toolBarSave,
            this.toolStripSeparator1,
            this.toolBarRepSet,
            this.toolBarPrintRep,
            this.toolStripSeparator2,
            this.toolBarStart,
            this.toolBarStop,
            this.toolStripSeparator3,
            this.toolBarMon,
            this.toolBarNotMon,
            this.toolStripSeparator9,
            this.toolBarView,
            this.toolBarScaling,
            this.toolStripSeparator7,
            this.toolBarDcOffset,
            this.toolSeparatorAcPower,
            this.toolBarAcPower});
            this.toolBarMain.Name = "toolBarMain";
            this.toolTipRefImpe.SetToolTip(this.toolBarMain, resources.GetString("toolBarMain.ToolTip"));
            resources.ApplyResources(this.toolBarOpen, "toolBarOpen");
            this.toolBarOpen.Image = global::HarmoCapture3.Properties.Resources.Open;
            this.toolBarOpen.Name = "toolBarOpen";
            this.toolBarOpen.Click += new System.EventHandler(this.menuFile_Open_Click);
            resources.ApplyResources(this.toolBarSave, "toolBarSave");
            this.toolBarSave.Image = global::HarmoCapture3.Properties.Resources.Save;
            this.toolBarSave.Name = "toolBarSave";
            this.toolBarSave.Click += new System.EventHandler(this.menuFile_Save_Click);
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolBarRepSet, "toolBarRepSet");
            this.toolBarRepSet.Image = global::HarmoCapture3.Properties.Resources.EditTable;
            this.toolBarRepSet.Name = "toolBarRepSet";
            this.toolBarRepSet.Click += new System.EventHandler(this.menuFile_ReportSetting_Click);
            resources.ApplyResources(this.toolBarPrintRep, "toolBarPrintRep");
            this.toolBarPrintRep.Image = global::HarmoCapture3.Properties.Resources.print;
            this.toolBarPrintRep.Name = "toolBarPrintRep";
            this.toolBarPrintRep.Click += new System.EventHandler(this.menuFile_PrintReport_Click);
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolBarStart, "toolBarStart");
            this.toolBarStart.Image = global::HarmoCapture3.Properties.Resources.TestStart;
            this.toolBarStart.Name = "toolBarStart";
            this.toolBarStart.Click += new System.EventHandler(this.menuTest_StartTest_Click);
            resources.ApplyResources(this.toolBarStop, "toolBarStop");
            this.toolBarStop.Image = global::HarmoCapture3.Properties.Resources.TestStop;
            this.toolBarStop.Name = "toolBarStop";
            this.toolBarStop.Click += new System.EventHandler(this.menuTest_StopTest_Click);
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolBarMon, "toolBarMon");
            this.toolBarMon.CheckOnClick = true;
            this.toolBarMon.Image = global::HarmoCapture3.Properties.Resources.Mon;
            this.toolBarMon.Name = "toolBarMon";
            this.toolBarMon.Click += new System.EventHandler(this.toolBarMon_Click);
            resources.ApplyResources(this.toolBarNotMon, "toolBarNotMon");
            this.toolBarNotMon.CheckOnClick = true;
            this.toolBarNotMon.Image = global::HarmoCapture3.Properties.Resources.MonStop;
            this.toolBarNotMon.Name = "toolBarNotMon";
            this.toolBarNotMon.Click += new System.EventHandler(this.toolBarNotMon_Click);
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolBarView, "toolBarView");
            this.toolBarView.Image = global::HarmoCapture3.Properties.Resources.toolView;
            this.toolBarView.Name = "toolBarView";
            this.toolBarView.Click += new System.EventHandler(this.toolBarView_Click);
            resources.ApplyResources(this.toolBarScaling, "toolBarScaling");
            this.toolBarScaling.Image = global::HarmoCapture3.Properties.Resources.Scaling;
            this.toolBarScaling.Name = "toolBarScaling";
            this.toolBarScaling.Click += new System.EventHandler(this.toolBarScaling_Click);
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolBarDcOffset, "toolBarDcOffset");
            this.toolBarDcOffset.Image = global::HarmoCapture3.Properties.Resources.DcOffset;
            this.toolBarDcOffset.Name = "toolBarDcOffset";
            this.toolBarDcOffset.Click += new System.EventHandler(this.toolBarDcOffset_Click);
            resources.ApplyResources(this.toolSeparatorAcPower, "toolSeparatorAcPower");
            this.toolSeparatorAcPower.Name = "toolSeparatorAcPower";
            resources.ApplyResources(this.toolBarAcPower, "toolBarAcPower");
            this.toolBarAcPower.Image = global::HarmoCapture3.Properties.Resources.AcPower;
            this.toolBarAcPower.Name = "toolBarAcPower";
            this.toolBarAcPower.Click += new System.EventHandler(this.toolBarAcPower_Click);
            this.imageListLargeBtn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLargeBtn.ImageStream")));
            this.imageListLargeBtn.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListLargeBtn.Images.SetKeyName(0, "HaBtnImage.bmp");
            this.imageListLargeBtn.Images.SetKeyName(1, "HaBtnImageGray.bmp");
            this.imageListLargeBtn.Images.SetKeyName(2, "VfBtnImage.bmp");
            this.imageListLargeBtn.Images.SetKeyName(3, "VfBtnImageGray.bmp");
            this.imageListLargeBtn.Images.SetKeyName(4, "Ha3pBtnImage.bmp");
            resources.ApplyResources(this.statusMain, "statusMain");
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLblFilePath,
            this.statusProgress,
            this.statusLblRemain});
            this.statusMain.Name = "statusMain";
            this.toolTipRefImpe.SetToolTip(this.statusMain, resources.GetString("statusMain.ToolTip"));
            resources.ApplyResources(this.statusLblFilePath, "statusLblFilePath");
            this.statusLblFilePath.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLblFilePath.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.statusLblFilePath.Name = "statusLblFilePath";
            this.statusLblFilePath.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.statusLblFilePath.Paint += new System.Windows.Forms.PaintEventHandler(this.statusLbl_Paint);
            resources.ApplyResources(this.statusProgress, "statusProgress");
            this.statusProgress.Name = "statusProgress";
            this.statusProgress.Paint += new System.Windows.Forms.PaintEventHandler(this.statusLbl_Paint);
            resources.ApplyResources(this.statusLblRemain, "statusLblRemain");
            this.statusLblRemain.BackColor = System.Drawing.SystemColors.Control;
            this.statusLblRemain.ForeColor = System.Drawing.Color.RoyalBlue;
            this.statusLblRemain.Name = "statusLblRemain";
            this.statusLblRemain.Paint += new System.Windows.Forms.PaintEventHandler(this.statusLbl_Paint);
            resources.ApplyResources(this.panelMainBase, "panelMainBase");
            this.panelMainBase.Controls.Add(this.panelSettingBase);
        }
    }
}
