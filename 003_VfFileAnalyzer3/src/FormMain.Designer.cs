namespace VfFileAnalyzer3 {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormMain : Form {
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            DataGridViewCellStyle style15 = new DataGridViewCellStyle();
            DataGridViewCellStyle style16 = new DataGridViewCellStyle();
            DataGridViewCellStyle style17 = new DataGridViewCellStyle();
            DataGridViewCellStyle style18 = new DataGridViewCellStyle();
            DataGridViewCellStyle style19 = new DataGridViewCellStyle();
            DataGridViewCellStyle style20 = new DataGridViewCellStyle();
            DataGridViewCellStyle style21 = new DataGridViewCellStyle();
            DataGridViewCellStyle style22 = new DataGridViewCellStyle();
            DataGridViewCellStyle style23 = new DataGridViewCellStyle();
            DataGridViewCellStyle style24 = new DataGridViewCellStyle();
            DataGridViewCellStyle style25 = new DataGridViewCellStyle();
            DataGridViewCellStyle style26 = new DataGridViewCellStyle();
            DataGridViewCellStyle style27 = new DataGridViewCellStyle();
            DataGridViewCellStyle style28 = new DataGridViewCellStyle();
            DataGridViewCellStyle style29 = new DataGridViewCellStyle();
            DataGridViewCellStyle style30 = new DataGridViewCellStyle();
            DataGridViewCellStyle style31 = new DataGridViewCellStyle();
            DataGridViewCellStyle style32 = new DataGridViewCellStyle();
            DataGridViewCellStyle style33 = new DataGridViewCellStyle();
            DataGridViewCellStyle style34 = new DataGridViewCellStyle();
            DataGridViewCellStyle style35 = new DataGridViewCellStyle();
            DataGridViewCellStyle style36 = new DataGridViewCellStyle();
            DataGridViewCellStyle style37 = new DataGridViewCellStyle();
            DataGridViewCellStyle style38 = new DataGridViewCellStyle();
            DataGridViewCellStyle style39 = new DataGridViewCellStyle();
            DataGridViewCellStyle style40 = new DataGridViewCellStyle();
            splitMain = new SplitContainer();
            panelMain = new Panel();
            vertMainScrollBar = new VScrollBar();
            horzMainScrollBar = new HScrollBar();
            pictureMain = new PictureBox();
            contextMenuMainGraph = new ContextMenuStrip(components);
            ContextMainVoltScaleUp = new ToolStripMenuItem();
            ContextMainVoltScaleDown = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            ContextMainZoomIn = new ToolStripMenuItem();
            ContextMainZoomOut = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            ContextMainSearchDc = new ToolStripMenuItem();
            ContextMainSearchDcL1 = new ToolStripMenuItem();
            ContextMainSearchDcL2 = new ToolStripMenuItem();
            ContextMainSearchDcL3 = new ToolStripMenuItem();
            ContextMainSearchDmax = new ToolStripMenuItem();
            ContextMainSearchDmaxL1 = new ToolStripMenuItem();
            ContextMainSearchDmaxL2 = new ToolStripMenuItem();
            ContextMainSearchDmaxL3 = new ToolStripMenuItem();
            ContextMainSearchDt = new ToolStripMenuItem();
            ContextMainSearchDtL1 = new ToolStripMenuItem();
            ContextMainSearchDtL2 = new ToolStripMenuItem();
            ContextMainSearchDtL3 = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripSeparator();
            ContextMainResetScroll = new ToolStripMenuItem();
            ContextMainResetOffset = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripSeparator();
            ContextMainVoltageAutoScale = new ToolStripMenuItem();
            splitSub = new SplitContainer();
            panelLeftBase = new Panel();
            tabResultList = new TabControl();
            tabPageAuto = new TabPage();
            panelPstGridBase = new Panel();
            gridAutoSeg = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            panelPltGridBase = new Panel();
            grid311Plt = new DataGridView();
            clm311Plt1 = new DataGridViewTextBoxColumn();
            clm311Plt2 = new DataGridViewTextBoxColumn();
            clm311Plt3 = new DataGridViewTextBoxColumn();
            clm311Plt4 = new DataGridViewTextBoxColumn();
            clm311Plt5 = new DataGridViewTextBoxColumn();
            clm311Plt6 = new DataGridViewTextBoxColumn();
            clm311Plt7 = new DataGridViewTextBoxColumn();
            clm311Plt8 = new DataGridViewTextBoxColumn();
            clm311Plt9 = new DataGridViewTextBoxColumn();
            gridAutoPlt = new DataGridView();
            PltClm1 = new DataGridViewTextBoxColumn();
            PltClm2 = new DataGridViewTextBoxColumn();
            PltClm3 = new DataGridViewTextBoxColumn();
            tabPageManu = new TabPage();
            panelManuSegGridBase = new Panel();
            gridManuSeg = new DataGridView();
            ManuSegClm1 = new DataGridViewTextBoxColumn();
            ManuSegClm2 = new DataGridViewTextBoxColumn();
            ManuSegClm3 = new DataGridViewTextBoxColumn();
            ManuSegClm4 = new DataGridViewTextBoxColumn();
            panelManuAveGridBase = new Panel();
            gridManuAve = new DataGridView();
            Column12 = new DataGridViewTextBoxColumn();
            Column13 = new DataGridViewTextBoxColumn();
            Column14 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            tabSetValue = new TabPage();
            gridTestData = new DataGridView();
            TestDataClm1 = new DataGridViewTextBoxColumn();
            TestDataClm2 = new DataGridViewTextBoxColumn();
            tabFlickerList = new TabPage();
            gridFlickerList = new DataGridView();
            Column9 = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            Column15 = new DataGridViewTextBoxColumn();
            Column16 = new DataGridViewTextBoxColumn();
            Column17 = new DataGridViewTextBoxColumn();
            Column18 = new DataGridViewTextBoxColumn();
            tabSegmentInfo = new TabPage();
            gridSegmentInfo = new DataGridView();
            Column19 = new DataGridViewTextBoxColumn();
            Column20 = new DataGridViewTextBoxColumn();
            Column21 = new DataGridViewTextBoxColumn();
            Column22 = new DataGridViewTextBoxColumn();
            Column23 = new DataGridViewTextBoxColumn();
            panelLeftTop = new Panel();
            panelResultBase = new Panel();
            lblResult = new Label();
            imageTotalResult = new ImageList(components);
            panelResultPainRightTop = new Panel();
            lblDMargin = new Label();
            lblFMargin = new Label();
            panelResultPainLeftTop = new Panel();
            radioResultListB = new RadioButton();
            radioResultListA = new RadioButton();
            panelBase3 = new Panel();
            panelRightTabGraphBase = new Panel();
            tabCpf = new TabControl();
            tabPage1 = new TabPage();
            pictureCpf_L1 = new PictureBox();
            tabPage2 = new TabPage();
            pictureCpf_L2 = new PictureBox();
            tabPage3 = new TabPage();
            pictureCpf_L3 = new PictureBox();
            panelRightTop = new Panel();
            panelSubGraphRightTop = new Panel();
            cmbCpfSegment = new ComboBox();
            lblCpfSegment = new Label();
            panelSubGraphLeftTop = new Panel();
            radioCpfB = new RadioButton();
            radioCpfA = new RadioButton();
            imageListZoom = new ImageList(components);
            menuMain = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            fileOpenToolStripMenuItem = new ToolStripMenuItem();
            fileOpenAFileToolStripMenuItem = new ToolStripMenuItem();
            fileOpenBFileToolStripMenuItem = new ToolStripMenuItem();
            fileCloseToolStripMenuItem = new ToolStripMenuItem();
            fileCloseAFileToolStripMenuItem = new ToolStripMenuItem();
            fileCloseBFileToolStripMenuItem = new ToolStripMenuItem();
            fileCloseAllToolStripMenuItem = new ToolStripMenuItem();
            fileToolStripSeparator1 = new ToolStripSeparator();
            fileSaveAsToolStripMenuItem = new ToolStripMenuItem();
            fileSaveTextAsAFileToolStripMenuItem = new ToolStripMenuItem();
            fileSaveTextAsBFileToolStripMenuItem = new ToolStripMenuItem();
            fileToolStripSeparator2 = new ToolStripSeparator();
            fileSaveOptionToolStripMenuItem = new ToolStripMenuItem();
            fileToolStripSeparator3 = new ToolStripSeparator();
            fileCommentToolStripMenuItem = new ToolStripMenuItem();
            filePrintToolStripMenuItem = new ToolStripMenuItem();
            filePrintAFileToolStripMenuItem = new ToolStripMenuItem();
            filePrintBFileToolStripMenuItem = new ToolStripMenuItem();
            fileToolStripSeparator4 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            viewToolStripMenuItem = new ToolStripMenuItem();
            viewMainGraphZoomInToolStripMenuItem = new ToolStripMenuItem();
            viewMainGraphZoomOutToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripSeparator();
            viewMainGraphResetScrollToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuResetOffset = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            menuHelp_UsersManual_j = new ToolStripMenuItem();
            menuHelp_UsersManual_e = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            aboutAppToolStripMenuItem = new ToolStripMenuItem();
            toolMain = new ToolStrip();
            toolFileOpenButton = new ToolStripSplitButton();
            vrFileOfAToolStripMenuItem = new ToolStripMenuItem();
            vrFileOfBToolStripMenuItem = new ToolStripMenuItem();
            toolFileCloseButton = new ToolStripSplitButton();
            toolCloseAFileStripMenuItem = new ToolStripMenuItem();
            toolCloseBFileStripMenuItem = new ToolStripMenuItem();
            toolCloseBothFileStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            toolFileSaveOptionButton = new ToolStripButton();
            toolFileSaveTextButton = new ToolStripSplitButton();
            toolAFileSaveTextStripMenuItem = new ToolStripMenuItem();
            toolBFileSaveTextStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            toolCommentButton = new ToolStripButton();
            toolPrintReportButton = new ToolStripSplitButton();
            toolAFilePrintReportStripMenuItem = new ToolStripMenuItem();
            toolBFilePrintReportStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            toolZoomIn = new ToolStripButton();
            toolZoomOut = new ToolStripButton();
            openFileDialogVr = new OpenFileDialog();
            panelMainTop = new Panel();
            txtBoxFileB = new TextBox();
            contextMenuFileB = new ContextMenuStrip(components);
            txtBoxFileA = new TextBox();
            contextMenuFileA = new ContextMenuStrip(components);
            grpChSelect = new GroupBox();
            chkMainL3 = new CheckBox();
            chkMainL2 = new CheckBox();
            chkMainL1 = new CheckBox();
            grpFocus = new GroupBox();
            comboFocusedSeg = new ComboBox();
            checkFocusDt = new CheckBox();
            checkFocusDmax = new CheckBox();
            checkFocusDc = new CheckBox();
            grpVoltScale = new GroupBox();
            comboMainVoltScale = new ComboBox();
            lblHorzValue = new Label();
            grpVoltOffset = new GroupBox();
            lblVoltOfsL3 = new Label();
            lblVoltOfsL2 = new Label();
            lblVoltOfsL1 = new Label();
            numVoltOfsB_L3 = new NumericUpDown();
            numVoltOfsB_L2 = new NumericUpDown();
            numVoltOfsA_L3 = new NumericUpDown();
            numVoltOfsA_L2 = new NumericUpDown();
            numVoltOfsB_L1 = new NumericUpDown();
            numVoltOfsA_L1 = new NumericUpDown();
            lblVoltOffsB = new Label();
            lblVoltOffsA = new Label();
            lblVertValue = new Label();
            lblVoltTimeBmp = new Label();
            imageListVoltTimes = new ImageList(components);
            grpHorizontalScroll = new GroupBox();
            radioScrollBFile = new RadioButton();
            radioScrollAFile = new RadioButton();
            radioScrollBoth = new RadioButton();
            lblB = new Label();
            lblA = new Label();
            panelMainBase = new Panel();
            statusMain = new StatusStrip();
            statusLbl = new ToolStripStatusLabel();
            saveFileDialogText = new SaveFileDialog();
            AutoScaleTimer = new Timer(components);
            toolTipFile = new ToolTip(components);
            saveFileDialogPdf = new SaveFileDialog();
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            panelMain.SuspendLayout();
            ((ISupportInitialize)pictureMain).BeginInit();
            contextMenuMainGraph.SuspendLayout();
            splitSub.Panel1.SuspendLayout();
            splitSub.Panel2.SuspendLayout();
            splitSub.SuspendLayout();
            panelLeftBase.SuspendLayout();
            tabResultList.SuspendLayout();
            tabPageAuto.SuspendLayout();
            panelPstGridBase.SuspendLayout();
            ((ISupportInitialize)gridAutoSeg).BeginInit();
            panelPltGridBase.SuspendLayout();
            ((ISupportInitialize)grid311Plt).BeginInit();
            ((ISupportInitialize)gridAutoPlt).BeginInit();
            tabPageManu.SuspendLayout();
            panelManuSegGridBase.SuspendLayout();
            ((ISupportInitialize)gridManuSeg).BeginInit();
            panelManuAveGridBase.SuspendLayout();
            ((ISupportInitialize)gridManuAve).BeginInit();
            tabSetValue.SuspendLayout();
            ((ISupportInitialize)gridTestData).BeginInit();
            tabFlickerList.SuspendLayout();
            ((ISupportInitialize)gridFlickerList).BeginInit();
            tabSegmentInfo.SuspendLayout();
            ((ISupportInitialize)gridSegmentInfo).BeginInit();
            panelLeftTop.SuspendLayout();
            panelResultBase.SuspendLayout();
            panelResultPainRightTop.SuspendLayout();
            panelResultPainLeftTop.SuspendLayout();
            panelBase3.SuspendLayout();
            panelRightTabGraphBase.SuspendLayout();
            tabCpf.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize)pictureCpf_L1).BeginInit();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)pictureCpf_L2).BeginInit();
            tabPage3.SuspendLayout();
            ((ISupportInitialize)pictureCpf_L3).BeginInit();
            panelRightTop.SuspendLayout();
            panelSubGraphRightTop.SuspendLayout();
            panelSubGraphLeftTop.SuspendLayout();
            menuMain.SuspendLayout();
            toolMain.SuspendLayout();
            panelMainTop.SuspendLayout();
            grpChSelect.SuspendLayout();
            grpFocus.SuspendLayout();
            grpVoltScale.SuspendLayout();
            grpVoltOffset.SuspendLayout();
            ((ISupportInitialize)numVoltOfsB_L3).BeginInit();
            ((ISupportInitialize)numVoltOfsB_L2).BeginInit();
            ((ISupportInitialize)numVoltOfsA_L3).BeginInit();
            ((ISupportInitialize)numVoltOfsA_L2).BeginInit();
            ((ISupportInitialize)numVoltOfsB_L1).BeginInit();
            ((ISupportInitialize)numVoltOfsA_L1).BeginInit();
            grpHorizontalScroll.SuspendLayout();
            panelMainBase.SuspendLayout();
            statusMain.SuspendLayout();
            SuspendLayout();
            // 
            // splitMain
            // 
            splitMain.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(splitMain, "splitMain");
            splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            splitMain.Panel1.Controls.Add(panelMain);
            // 
            // splitMain.Panel2
            // 
            splitMain.Panel2.Controls.Add(splitSub);
            splitMain.TabStop = false;
            // 
            // panelMain
            // 
            panelMain.BackColor = Color.Transparent;
            panelMain.Controls.Add(vertMainScrollBar);
            panelMain.Controls.Add(horzMainScrollBar);
            panelMain.Controls.Add(pictureMain);
            resources.ApplyResources(panelMain, "panelMain");
            panelMain.Name = "panelMain";
            // 
            // vertMainScrollBar
            // 
            resources.ApplyResources(vertMainScrollBar, "vertMainScrollBar");
            vertMainScrollBar.Name = "vertMainScrollBar";
            vertMainScrollBar.Value = 45;
            vertMainScrollBar.Scroll += vertMainScrollBar_Scroll;
            // 
            // horzMainScrollBar
            // 
            resources.ApplyResources(horzMainScrollBar, "horzMainScrollBar");
            horzMainScrollBar.Maximum = 380;
            horzMainScrollBar.Name = "horzMainScrollBar";
            horzMainScrollBar.Scroll += horzMainScrollBar_Scroll;
            // 
            // pictureMain
            // 
            pictureMain.BackColor = Color.MidnightBlue;
            pictureMain.ContextMenuStrip = contextMenuMainGraph;
            resources.ApplyResources(pictureMain, "pictureMain");
            pictureMain.Name = "pictureMain";
            pictureMain.TabStop = false;
            pictureMain.MouseCaptureChanged += pictureMain_MouseCaptureChanged;
            pictureMain.MouseMove += pictureMain_MouseMove;
            pictureMain.Resize += pictureMain_Resize;
            pictureMain.MouseClick += pictureMain_MouseClick;
            pictureMain.MouseDown += pictureMain_MouseDown;
            pictureMain.Paint += picturelMain_Paint;
            pictureMain.MouseUp += pictureMain_MouseUp;
            // 
            // contextMenuMainGraph
            // 
            resources.ApplyResources(contextMenuMainGraph, "contextMenuMainGraph");
            contextMenuMainGraph.Items.AddRange(new ToolStripItem[] { ContextMainVoltScaleUp, ContextMainVoltScaleDown, toolStripMenuItem3, ContextMainZoomIn, ContextMainZoomOut, toolStripMenuItem4, ContextMainSearchDc, ContextMainSearchDmax, ContextMainSearchDt, toolStripMenuItem8, ContextMainResetScroll, ContextMainResetOffset, toolStripMenuItem7, ContextMainVoltageAutoScale });
            contextMenuMainGraph.Name = "contextMenuStripMainGraph";
            contextMenuMainGraph.Opened += contextMenuStripMainGraph_Opened;
            // 
            // ContextMainVoltScaleUp
            // 
            ContextMainVoltScaleUp.Image = Properties.Resources.VoltScaleUp;
            resources.ApplyResources(ContextMainVoltScaleUp, "ContextMainVoltScaleUp");
            ContextMainVoltScaleUp.Name = "ContextMainVoltScaleUp";
            ContextMainVoltScaleUp.Click += toolStripMenuMainVoltScaleUp_Click;
            // 
            // ContextMainVoltScaleDown
            // 
            ContextMainVoltScaleDown.Image = Properties.Resources.VoltScaleDown;
            resources.ApplyResources(ContextMainVoltScaleDown, "ContextMainVoltScaleDown");
            ContextMainVoltScaleDown.Name = "ContextMainVoltScaleDown";
            ContextMainVoltScaleDown.Click += toolStripMenuMainVoltScaleDown_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // ContextMainZoomIn
            // 
            ContextMainZoomIn.Image = Properties.Resources.ZoomIn;
            resources.ApplyResources(ContextMainZoomIn, "ContextMainZoomIn");
            ContextMainZoomIn.Name = "ContextMainZoomIn";
            ContextMainZoomIn.Click += viewMainGraphZoomInToolStripMenuItem_Click;
            // 
            // ContextMainZoomOut
            // 
            ContextMainZoomOut.Image = Properties.Resources.ZoomOut;
            resources.ApplyResources(ContextMainZoomOut, "ContextMainZoomOut");
            ContextMainZoomOut.Name = "ContextMainZoomOut";
            ContextMainZoomOut.Click += viewMainGraphZoomOutToolStripMenuItem_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // ContextMainSearchDc
            // 
            ContextMainSearchDc.DropDownItems.AddRange(new ToolStripItem[] { ContextMainSearchDcL1, ContextMainSearchDcL2, ContextMainSearchDcL3 });
            ContextMainSearchDc.Image = Properties.Resources.SearchDc;
            resources.ApplyResources(ContextMainSearchDc, "ContextMainSearchDc");
            ContextMainSearchDc.Name = "ContextMainSearchDc";
            // 
            // ContextMainSearchDcL1
            // 
            ContextMainSearchDcL1.Name = "ContextMainSearchDcL1";
            resources.ApplyResources(ContextMainSearchDcL1, "ContextMainSearchDcL1");
            ContextMainSearchDcL1.Click += ContextMainSearchDcL1_Click;
            // 
            // ContextMainSearchDcL2
            // 
            ContextMainSearchDcL2.Name = "ContextMainSearchDcL2";
            resources.ApplyResources(ContextMainSearchDcL2, "ContextMainSearchDcL2");
            ContextMainSearchDcL2.Click += ContextMainSearchDcL2_Click;
            // 
            // ContextMainSearchDcL3
            // 
            ContextMainSearchDcL3.Name = "ContextMainSearchDcL3";
            resources.ApplyResources(ContextMainSearchDcL3, "ContextMainSearchDcL3");
            ContextMainSearchDcL3.Click += ContextMainSearchDcL3_Click;
            // 
            // ContextMainSearchDmax
            // 
            ContextMainSearchDmax.DropDownItems.AddRange(new ToolStripItem[] { ContextMainSearchDmaxL1, ContextMainSearchDmaxL2, ContextMainSearchDmaxL3 });
            ContextMainSearchDmax.Image = Properties.Resources.SearchDmax;
            resources.ApplyResources(ContextMainSearchDmax, "ContextMainSearchDmax");
            ContextMainSearchDmax.Name = "ContextMainSearchDmax";
            // 
            // ContextMainSearchDmaxL1
            // 
            ContextMainSearchDmaxL1.Name = "ContextMainSearchDmaxL1";
            resources.ApplyResources(ContextMainSearchDmaxL1, "ContextMainSearchDmaxL1");
            ContextMainSearchDmaxL1.Click += ContextMainSearchDmaxL1_Click;
            // 
            // ContextMainSearchDmaxL2
            // 
            ContextMainSearchDmaxL2.Name = "ContextMainSearchDmaxL2";
            resources.ApplyResources(ContextMainSearchDmaxL2, "ContextMainSearchDmaxL2");
            ContextMainSearchDmaxL2.Click += ContextMainSearchDmaxL2_Click;
            // 
            // ContextMainSearchDmaxL3
            // 
            ContextMainSearchDmaxL3.Name = "ContextMainSearchDmaxL3";
            resources.ApplyResources(ContextMainSearchDmaxL3, "ContextMainSearchDmaxL3");
            ContextMainSearchDmaxL3.Click += ContextMainSearchDmaxL3_Click;
            // 
            // ContextMainSearchDt
            // 
            ContextMainSearchDt.DropDownItems.AddRange(new ToolStripItem[] { ContextMainSearchDtL1, ContextMainSearchDtL2, ContextMainSearchDtL3 });
            ContextMainSearchDt.Image = Properties.Resources.SearchDt;
            resources.ApplyResources(ContextMainSearchDt, "ContextMainSearchDt");
            ContextMainSearchDt.Name = "ContextMainSearchDt";
            // 
            // ContextMainSearchDtL1
            // 
            ContextMainSearchDtL1.Name = "ContextMainSearchDtL1";
            resources.ApplyResources(ContextMainSearchDtL1, "ContextMainSearchDtL1");
            ContextMainSearchDtL1.Click += ContextMainSearchDtL1_Click;
            // 
            // ContextMainSearchDtL2
            // 
            ContextMainSearchDtL2.Name = "ContextMainSearchDtL2";
            resources.ApplyResources(ContextMainSearchDtL2, "ContextMainSearchDtL2");
            ContextMainSearchDtL2.Click += ContextMainSearchDtL2_Click;
            // 
            // ContextMainSearchDtL3
            // 
            ContextMainSearchDtL3.Name = "ContextMainSearchDtL3";
            resources.ApplyResources(ContextMainSearchDtL3, "ContextMainSearchDtL3");
            ContextMainSearchDtL3.Click += ContextMainSearchDtL3_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // ContextMainResetScroll
            // 
            ContextMainResetScroll.Image = Properties.Resources.ResetScroll;
            resources.ApplyResources(ContextMainResetScroll, "ContextMainResetScroll");
            ContextMainResetScroll.Name = "ContextMainResetScroll";
            ContextMainResetScroll.Click += viewMainGraphResetScrollToolStripMenuItem_Click;
            // 
            // ContextMainResetOffset
            // 
            ContextMainResetOffset.Image = Properties.Resources.ResetOffset;
            resources.ApplyResources(ContextMainResetOffset, "ContextMainResetOffset");
            ContextMainResetOffset.Name = "ContextMainResetOffset";
            ContextMainResetOffset.Click += ContextMenuMainResetOffset_Click;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // ContextMainVoltageAutoScale
            // 
            ContextMainVoltageAutoScale.Image = Properties.Resources.VoltAutoScale;
            resources.ApplyResources(ContextMainVoltageAutoScale, "ContextMainVoltageAutoScale");
            ContextMainVoltageAutoScale.Name = "ContextMainVoltageAutoScale";
            ContextMainVoltageAutoScale.Click += ContextMainVoltageAutoScale_Click;
            // 
            // splitSub
            // 
            splitSub.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(splitSub, "splitSub");
            splitSub.Name = "splitSub";
            // 
            // splitSub.Panel1
            // 
            splitSub.Panel1.Controls.Add(panelLeftBase);
            splitSub.Panel1.Controls.Add(panelLeftTop);
            splitSub.Panel1.Resize += splitSub_Panel1_Resize;
            // 
            // splitSub.Panel2
            // 
            splitSub.Panel2.Controls.Add(panelBase3);
            splitSub.Panel2.Controls.Add(panelRightTop);
            splitSub.TabStop = false;
            // 
            // panelLeftBase
            // 
            panelLeftBase.BorderStyle = BorderStyle.Fixed3D;
            panelLeftBase.Controls.Add(tabResultList);
            resources.ApplyResources(panelLeftBase, "panelLeftBase");
            panelLeftBase.Name = "panelLeftBase";
            // 
            // tabResultList
            // 
            tabResultList.Controls.Add(tabPageAuto);
            tabResultList.Controls.Add(tabPageManu);
            tabResultList.Controls.Add(tabSetValue);
            tabResultList.Controls.Add(tabFlickerList);
            tabResultList.Controls.Add(tabSegmentInfo);
            resources.ApplyResources(tabResultList, "tabResultList");
            tabResultList.Name = "tabResultList";
            tabResultList.SelectedIndex = 0;
            tabResultList.Resize += tabResultList_Resize;
            // 
            // tabPageAuto
            // 
            tabPageAuto.BackColor = SystemColors.Window;
            tabPageAuto.Controls.Add(panelPstGridBase);
            tabPageAuto.Controls.Add(panelPltGridBase);
            resources.ApplyResources(tabPageAuto, "tabPageAuto");
            tabPageAuto.Name = "tabPageAuto";
            tabPageAuto.UseVisualStyleBackColor = true;
            // 
            // panelPstGridBase
            // 
            panelPstGridBase.Controls.Add(gridAutoSeg);
            resources.ApplyResources(panelPstGridBase, "panelPstGridBase");
            panelPstGridBase.Name = "panelPstGridBase";
            // 
            // gridAutoSeg
            // 
            gridAutoSeg.AllowUserToAddRows = false;
            gridAutoSeg.AllowUserToDeleteRows = false;
            gridAutoSeg.BackgroundColor = SystemColors.Window;
            gridAutoSeg.BorderStyle = BorderStyle.Fixed3D;
            gridAutoSeg.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font(DEFAULT_FONTNAME, 9F);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            gridAutoSeg.ColumnHeadersDefaultCellStyle = style;
            gridAutoSeg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridAutoSeg.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font(DEFAULT_FONTNAME, 9F);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Window;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            gridAutoSeg.DefaultCellStyle = style2;
            resources.ApplyResources(gridAutoSeg, "gridAutoSeg");
            gridAutoSeg.GridColor = Color.LightGray;
            gridAutoSeg.MultiSelect = false;
            gridAutoSeg.Name = "gridAutoSeg";
            gridAutoSeg.ReadOnly = true;
            gridAutoSeg.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font(DEFAULT_FONTNAME, 9F);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.White;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            gridAutoSeg.RowHeadersDefaultCellStyle = style3;
            gridAutoSeg.RowHeadersVisible = false;
            gridAutoSeg.RowTemplate.Height = 21;
            gridAutoSeg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridAutoSeg.TabStop = false;
            gridAutoSeg.CellClick += gridAutoSeg_CellClick;
            gridAutoSeg.Resize += gridAutoSeg_Resize;
            // 
            // Column1
            // 
            style4.Alignment = DataGridViewContentAlignment.TopCenter;
            style4.BackColor = SystemColors.Window;
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style4.SelectionForeColor = SystemColors.WindowText;
            Column1.DefaultCellStyle = style4;
            resources.ApplyResources(Column1, "Column1");
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            style5.Alignment = DataGridViewContentAlignment.TopRight;
            style5.BackColor = SystemColors.Window;
            style5.ForeColor = SystemColors.WindowText;
            style5.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style5.SelectionForeColor = SystemColors.WindowText;
            Column2.DefaultCellStyle = style5;
            resources.ApplyResources(Column2, "Column2");
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            style6.Alignment = DataGridViewContentAlignment.TopRight;
            style6.BackColor = SystemColors.Window;
            style6.ForeColor = SystemColors.WindowText;
            style6.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style6.SelectionForeColor = SystemColors.WindowText;
            Column3.DefaultCellStyle = style6;
            resources.ApplyResources(Column3, "Column3");
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            style7.Alignment = DataGridViewContentAlignment.TopCenter;
            style7.BackColor = SystemColors.Window;
            style7.ForeColor = SystemColors.WindowText;
            style7.Padding = new Padding(0, 0, 10, 0);
            style7.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style7.SelectionForeColor = SystemColors.WindowText;
            Column4.DefaultCellStyle = style7;
            resources.ApplyResources(Column4, "Column4");
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            style8.Alignment = DataGridViewContentAlignment.TopRight;
            style8.BackColor = SystemColors.Window;
            style8.ForeColor = SystemColors.WindowText;
            style8.Padding = new Padding(0, 0, 10, 0);
            style8.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style8.SelectionForeColor = SystemColors.WindowText;
            Column5.DefaultCellStyle = style8;
            resources.ApplyResources(Column5, "Column5");
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            style9.Alignment = DataGridViewContentAlignment.TopCenter;
            style9.BackColor = SystemColors.Window;
            style9.ForeColor = SystemColors.WindowText;
            style9.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style9.SelectionForeColor = SystemColors.WindowText;
            Column6.DefaultCellStyle = style9;
            resources.ApplyResources(Column6, "Column6");
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            style10.BackColor = SystemColors.Window;
            style10.ForeColor = SystemColors.WindowText;
            style10.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style10.SelectionForeColor = SystemColors.WindowText;
            Column7.DefaultCellStyle = style10;
            resources.ApplyResources(Column7, "Column7");
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // panelPltGridBase
            // 
            panelPltGridBase.Controls.Add(grid311Plt);
            panelPltGridBase.Controls.Add(gridAutoPlt);
            resources.ApplyResources(panelPltGridBase, "panelPltGridBase");
            panelPltGridBase.Name = "panelPltGridBase";
            // 
            // grid311Plt
            // 
            grid311Plt.AllowUserToDeleteRows = false;
            grid311Plt.BackgroundColor = SystemColors.Window;
            grid311Plt.BorderStyle = BorderStyle.Fixed3D;
            grid311Plt.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            style11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style11.BackColor = SystemColors.Control;
            style11.Font = new Font(DEFAULT_FONTNAME, 9F);
            style11.ForeColor = SystemColors.WindowText;
            style11.SelectionBackColor = SystemColors.Highlight;
            style11.SelectionForeColor = SystemColors.HighlightText;
            style11.WrapMode = DataGridViewTriState.True;
            grid311Plt.ColumnHeadersDefaultCellStyle = style11;
            grid311Plt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid311Plt.Columns.AddRange(new DataGridViewColumn[] { clm311Plt1, clm311Plt2, clm311Plt3, clm311Plt4, clm311Plt5, clm311Plt6, clm311Plt7, clm311Plt8, clm311Plt9 });
            grid311Plt.GridColor = Color.LightGray;
            resources.ApplyResources(grid311Plt, "grid311Plt");
            grid311Plt.Name = "grid311Plt";
            grid311Plt.ReadOnly = true;
            grid311Plt.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            grid311Plt.RowHeadersVisible = false;
            grid311Plt.RowTemplate.Height = 21;
            grid311Plt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid311Plt.TabStop = false;
            // 
            // clm311Plt1
            // 
            style12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style12.BackColor = SystemColors.Window;
            style12.ForeColor = SystemColors.WindowText;
            style12.SelectionBackColor = SystemColors.Window;
            style12.SelectionForeColor = SystemColors.WindowText;
            clm311Plt1.DefaultCellStyle = style12;
            resources.ApplyResources(clm311Plt1, "clm311Plt1");
            clm311Plt1.Name = "clm311Plt1";
            clm311Plt1.ReadOnly = true;
            clm311Plt1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clm311Plt2
            // 
            style13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style13.BackColor = SystemColors.Window;
            style13.ForeColor = SystemColors.WindowText;
            style13.SelectionBackColor = SystemColors.Window;
            style13.SelectionForeColor = SystemColors.WindowText;
            clm311Plt2.DefaultCellStyle = style13;
            resources.ApplyResources(clm311Plt2, "clm311Plt2");
            clm311Plt2.Name = "clm311Plt2";
            clm311Plt2.ReadOnly = true;
            clm311Plt2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clm311Plt3
            // 
            style14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style14.BackColor = SystemColors.Window;
            style14.ForeColor = SystemColors.WindowText;
            style14.SelectionBackColor = SystemColors.Window;
            style14.SelectionForeColor = SystemColors.WindowText;
            clm311Plt3.DefaultCellStyle = style14;
            resources.ApplyResources(clm311Plt3, "clm311Plt3");
            clm311Plt3.Name = "clm311Plt3";
            clm311Plt3.ReadOnly = true;
            clm311Plt3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clm311Plt4
            // 
            style15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style15.BackColor = SystemColors.Window;
            style15.ForeColor = SystemColors.WindowText;
            style15.SelectionBackColor = SystemColors.Window;
            style15.SelectionForeColor = SystemColors.WindowText;
            clm311Plt4.DefaultCellStyle = style15;
            resources.ApplyResources(clm311Plt4, "clm311Plt4");
            clm311Plt4.Name = "clm311Plt4";
            clm311Plt4.ReadOnly = true;
            clm311Plt4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clm311Plt5
            // 
            style16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style16.BackColor = SystemColors.Window;
            style16.ForeColor = SystemColors.WindowText;
            style16.SelectionBackColor = SystemColors.Window;
            style16.SelectionForeColor = SystemColors.WindowText;
            clm311Plt5.DefaultCellStyle = style16;
            resources.ApplyResources(clm311Plt5, "clm311Plt5");
            clm311Plt5.Name = "clm311Plt5";
            clm311Plt5.ReadOnly = true;
            clm311Plt5.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clm311Plt6
            // 
            style17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style17.BackColor = SystemColors.Window;
            style17.ForeColor = SystemColors.WindowText;
            style17.SelectionBackColor = SystemColors.Window;
            style17.SelectionForeColor = SystemColors.WindowText;
            clm311Plt6.DefaultCellStyle = style17;
            resources.ApplyResources(clm311Plt6, "clm311Plt6");
            clm311Plt6.Name = "clm311Plt6";
            clm311Plt6.ReadOnly = true;
            clm311Plt6.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clm311Plt7
            // 
            style18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style18.BackColor = SystemColors.Window;
            style18.ForeColor = SystemColors.WindowText;
            style18.SelectionBackColor = SystemColors.Window;
            style18.SelectionForeColor = SystemColors.WindowText;
            clm311Plt7.DefaultCellStyle = style18;
            resources.ApplyResources(clm311Plt7, "clm311Plt7");
            clm311Plt7.Name = "clm311Plt7";
            clm311Plt7.ReadOnly = true;
            clm311Plt7.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clm311Plt8
            // 
            style19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style19.BackColor = SystemColors.Window;
            style19.ForeColor = SystemColors.WindowText;
            style19.SelectionBackColor = SystemColors.Window;
            style19.SelectionForeColor = SystemColors.WindowText;
            clm311Plt8.DefaultCellStyle = style19;
            resources.ApplyResources(clm311Plt8, "clm311Plt8");
            clm311Plt8.Name = "clm311Plt8";
            clm311Plt8.ReadOnly = true;
            clm311Plt8.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clm311Plt9
            // 
            style20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style20.BackColor = SystemColors.Window;
            style20.ForeColor = SystemColors.WindowText;
            style20.SelectionBackColor = SystemColors.Window;
            style20.SelectionForeColor = SystemColors.WindowText;
            clm311Plt9.DefaultCellStyle = style20;
            resources.ApplyResources(clm311Plt9, "clm311Plt9");
            clm311Plt9.Name = "clm311Plt9";
            clm311Plt9.ReadOnly = true;
            clm311Plt9.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // gridAutoPlt
            // 
            gridAutoPlt.AllowUserToDeleteRows = false;
            gridAutoPlt.BackgroundColor = SystemColors.Window;
            gridAutoPlt.BorderStyle = BorderStyle.Fixed3D;
            gridAutoPlt.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            style21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style21.BackColor = SystemColors.Control;
            style21.Font = new Font(DEFAULT_FONTNAME, 9F);
            style21.ForeColor = SystemColors.WindowText;
            style21.SelectionBackColor = SystemColors.Highlight;
            style21.SelectionForeColor = SystemColors.HighlightText;
            style21.WrapMode = DataGridViewTriState.True;
            gridAutoPlt.ColumnHeadersDefaultCellStyle = style21;
            gridAutoPlt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridAutoPlt.Columns.AddRange(new DataGridViewColumn[] { PltClm1, PltClm2, PltClm3 });
            gridAutoPlt.GridColor = Color.LightGray;
            resources.ApplyResources(gridAutoPlt, "gridAutoPlt");
            gridAutoPlt.Name = "gridAutoPlt";
            gridAutoPlt.ReadOnly = true;
            gridAutoPlt.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            gridAutoPlt.RowHeadersVisible = false;
            gridAutoPlt.RowTemplate.Height = 21;
            gridAutoPlt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridAutoPlt.TabStop = false;
            // 
            // PltClm1
            // 
            style22.Alignment = DataGridViewContentAlignment.TopCenter;
            style22.BackColor = SystemColors.Window;
            style22.ForeColor = SystemColors.WindowText;
            style22.SelectionBackColor = SystemColors.Window;
            style22.SelectionForeColor = SystemColors.WindowText;
            PltClm1.DefaultCellStyle = style22;
            resources.ApplyResources(PltClm1, "PltClm1");
            PltClm1.Name = "PltClm1";
            PltClm1.ReadOnly = true;
            PltClm1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PltClm2
            // 
            style23.Alignment = DataGridViewContentAlignment.TopCenter;
            style23.BackColor = SystemColors.Window;
            style23.ForeColor = SystemColors.WindowText;
            style23.SelectionBackColor = SystemColors.Window;
            style23.SelectionForeColor = SystemColors.WindowText;
            PltClm2.DefaultCellStyle = style23;
            resources.ApplyResources(PltClm2, "PltClm2");
            PltClm2.Name = "PltClm2";
            PltClm2.ReadOnly = true;
            PltClm2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PltClm3
            // 
            style24.Alignment = DataGridViewContentAlignment.TopCenter;
            style24.BackColor = SystemColors.Window;
            style24.ForeColor = SystemColors.WindowText;
            style24.SelectionBackColor = SystemColors.Window;
            style24.SelectionForeColor = SystemColors.WindowText;
            PltClm3.DefaultCellStyle = style24;
            resources.ApplyResources(PltClm3, "PltClm3");
            PltClm3.Name = "PltClm3";
            PltClm3.ReadOnly = true;
            PltClm3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageManu
            // 
            tabPageManu.BackColor = SystemColors.Window;
            tabPageManu.Controls.Add(panelManuSegGridBase);
            tabPageManu.Controls.Add(panelManuAveGridBase);
            resources.ApplyResources(tabPageManu, "tabPageManu");
            tabPageManu.Name = "tabPageManu";
            tabPageManu.UseVisualStyleBackColor = true;
            // 
            // panelManuSegGridBase
            // 
            panelManuSegGridBase.Controls.Add(gridManuSeg);
            resources.ApplyResources(panelManuSegGridBase, "panelManuSegGridBase");
            panelManuSegGridBase.Name = "panelManuSegGridBase";
            // 
            // gridManuSeg
            // 
            gridManuSeg.AllowUserToAddRows = false;
            gridManuSeg.AllowUserToDeleteRows = false;
            gridManuSeg.BackgroundColor = SystemColors.Window;
            gridManuSeg.BorderStyle = BorderStyle.Fixed3D;
            gridManuSeg.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            style25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style25.BackColor = SystemColors.Control;
            style25.Font = new Font(DEFAULT_FONTNAME, 9F);
            style25.ForeColor = SystemColors.WindowText;
            style25.SelectionBackColor = SystemColors.Highlight;
            style25.SelectionForeColor = SystemColors.HighlightText;
            style25.WrapMode = DataGridViewTriState.True;
            gridManuSeg.ColumnHeadersDefaultCellStyle = style25;
            gridManuSeg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridManuSeg.Columns.AddRange(new DataGridViewColumn[] { ManuSegClm1, ManuSegClm2, ManuSegClm3, ManuSegClm4 });
            resources.ApplyResources(gridManuSeg, "gridManuSeg");
            gridManuSeg.GridColor = Color.LightGray;
            gridManuSeg.MultiSelect = false;
            gridManuSeg.Name = "gridManuSeg";
            gridManuSeg.ReadOnly = true;
            gridManuSeg.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style26.BackColor = Color.White;
            style26.Font = new Font(DEFAULT_FONTNAME, 9F);
            style26.ForeColor = SystemColors.WindowText;
            style26.SelectionBackColor = Color.White;
            style26.SelectionForeColor = SystemColors.WindowText;
            style26.WrapMode = DataGridViewTriState.True;
            gridManuSeg.RowHeadersDefaultCellStyle = style26;
            gridManuSeg.RowHeadersVisible = false;
            gridManuSeg.RowTemplate.Height = 21;
            gridManuSeg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridManuSeg.TabStop = false;
            gridManuSeg.CellClick += gridManuSeg_CellClick;
            gridManuSeg.Resize += gridManuSeg_Resize;
            // 
            // ManuSegClm1
            // 
            style27.Alignment = DataGridViewContentAlignment.TopCenter;
            style27.BackColor = SystemColors.Window;
            style27.ForeColor = SystemColors.WindowText;
            style27.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style27.SelectionForeColor = SystemColors.WindowText;
            ManuSegClm1.DefaultCellStyle = style27;
            resources.ApplyResources(ManuSegClm1, "ManuSegClm1");
            ManuSegClm1.Name = "ManuSegClm1";
            ManuSegClm1.ReadOnly = true;
            ManuSegClm1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ManuSegClm2
            // 
            style28.Alignment = DataGridViewContentAlignment.TopRight;
            style28.BackColor = SystemColors.Window;
            style28.ForeColor = SystemColors.WindowText;
            style28.Padding = new Padding(0, 0, 10, 0);
            style28.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style28.SelectionForeColor = SystemColors.WindowText;
            ManuSegClm2.DefaultCellStyle = style28;
            resources.ApplyResources(ManuSegClm2, "ManuSegClm2");
            ManuSegClm2.Name = "ManuSegClm2";
            ManuSegClm2.ReadOnly = true;
            ManuSegClm2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ManuSegClm3
            // 
            style29.Alignment = DataGridViewContentAlignment.TopRight;
            style29.BackColor = SystemColors.Window;
            style29.ForeColor = SystemColors.WindowText;
            style29.Padding = new Padding(0, 0, 10, 0);
            style29.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style29.SelectionForeColor = SystemColors.WindowText;
            ManuSegClm3.DefaultCellStyle = style29;
            resources.ApplyResources(ManuSegClm3, "ManuSegClm3");
            ManuSegClm3.Name = "ManuSegClm3";
            ManuSegClm3.ReadOnly = true;
            ManuSegClm3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ManuSegClm4
            // 
            style30.Alignment = DataGridViewContentAlignment.TopRight;
            style30.BackColor = SystemColors.Window;
            style30.ForeColor = SystemColors.WindowText;
            style30.Padding = new Padding(0, 0, 10, 0);
            style30.SelectionBackColor = Color.FromArgb(255, 255, 128);
            style30.SelectionForeColor = SystemColors.WindowText;
            ManuSegClm4.DefaultCellStyle = style30;
            resources.ApplyResources(ManuSegClm4, "ManuSegClm4");
            ManuSegClm4.Name = "ManuSegClm4";
            ManuSegClm4.ReadOnly = true;
            ManuSegClm4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // panelManuAveGridBase
            // 
            panelManuAveGridBase.Controls.Add(gridManuAve);
            resources.ApplyResources(panelManuAveGridBase, "panelManuAveGridBase");
            panelManuAveGridBase.Name = "panelManuAveGridBase";
            // 
            // gridManuAve
            // 
            gridManuAve.AllowUserToAddRows = false;
            gridManuAve.AllowUserToDeleteRows = false;
            gridManuAve.BackgroundColor = SystemColors.Window;
            gridManuAve.BorderStyle = BorderStyle.Fixed3D;
            gridManuAve.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            style31.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style31.BackColor = SystemColors.Control;
            style31.Font = new Font(DEFAULT_FONTNAME, 9F);
            style31.ForeColor = SystemColors.WindowText;
            style31.SelectionBackColor = SystemColors.Highlight;
            style31.SelectionForeColor = SystemColors.HighlightText;
            style31.WrapMode = DataGridViewTriState.True;
            gridManuAve.ColumnHeadersDefaultCellStyle = style31;
            gridManuAve.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridManuAve.Columns.AddRange(new DataGridViewColumn[] { Column12, Column13, Column14, Column8 });
            resources.ApplyResources(gridManuAve, "gridManuAve");
            gridManuAve.GridColor = Color.LightGray;
            gridManuAve.Name = "gridManuAve";
            gridManuAve.ReadOnly = true;
            gridManuAve.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style32.BackColor = Color.White;
            style32.Font = new Font(DEFAULT_FONTNAME, 9F);
            style32.ForeColor = SystemColors.WindowText;
            style32.SelectionBackColor = Color.White;
            style32.SelectionForeColor = SystemColors.WindowText;
            style32.WrapMode = DataGridViewTriState.True;
            gridManuAve.RowHeadersDefaultCellStyle = style32;
            gridManuAve.RowHeadersVisible = false;
            gridManuAve.RowTemplate.Height = 21;
            gridManuAve.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridManuAve.TabStop = false;
            // 
            // Column12
            // 
            style33.Alignment = DataGridViewContentAlignment.TopCenter;
            style33.BackColor = SystemColors.Window;
            style33.ForeColor = SystemColors.WindowText;
            style33.SelectionBackColor = SystemColors.Window;
            style33.SelectionForeColor = SystemColors.WindowText;
            Column12.DefaultCellStyle = style33;
            resources.ApplyResources(Column12, "Column12");
            Column12.Name = "Column12";
            Column12.ReadOnly = true;
            Column12.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column13
            // 
            style34.Alignment = DataGridViewContentAlignment.TopRight;
            style34.BackColor = SystemColors.Window;
            style34.ForeColor = SystemColors.WindowText;
            style34.Padding = new Padding(0, 0, 10, 0);
            style34.SelectionBackColor = SystemColors.Window;
            style34.SelectionForeColor = SystemColors.WindowText;
            Column13.DefaultCellStyle = style34;
            resources.ApplyResources(Column13, "Column13");
            Column13.Name = "Column13";
            Column13.ReadOnly = true;
            Column13.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column14
            // 
            style35.Alignment = DataGridViewContentAlignment.TopRight;
            style35.BackColor = SystemColors.Window;
            style35.ForeColor = SystemColors.WindowText;
            style35.Padding = new Padding(0, 0, 10, 0);
            style35.SelectionBackColor = SystemColors.Window;
            style35.SelectionForeColor = SystemColors.WindowText;
            Column14.DefaultCellStyle = style35;
            resources.ApplyResources(Column14, "Column14");
            Column14.Name = "Column14";
            Column14.ReadOnly = true;
            Column14.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            style36.Alignment = DataGridViewContentAlignment.TopRight;
            style36.BackColor = SystemColors.Window;
            style36.ForeColor = SystemColors.WindowText;
            style36.Padding = new Padding(0, 0, 10, 0);
            style36.SelectionBackColor = SystemColors.Window;
            style36.SelectionForeColor = SystemColors.WindowText;
            Column8.DefaultCellStyle = style36;
            resources.ApplyResources(Column8, "Column8");
            Column8.Name = "Column8";
            Column8.ReadOnly = true;
            Column8.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tabSetValue
            // 
            tabSetValue.Controls.Add(gridTestData);
            resources.ApplyResources(tabSetValue, "tabSetValue");
            tabSetValue.Name = "tabSetValue";
            tabSetValue.UseVisualStyleBackColor = true;
            // 
            // gridTestData
            // 
            gridTestData.AllowUserToAddRows = false;
            gridTestData.AllowUserToDeleteRows = false;
            gridTestData.BackgroundColor = SystemColors.Window;
            gridTestData.BorderStyle = BorderStyle.Fixed3D;
            gridTestData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            gridTestData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridTestData.Columns.AddRange(new DataGridViewColumn[] { TestDataClm1, TestDataClm2 });
            resources.ApplyResources(gridTestData, "gridTestData");
            gridTestData.MultiSelect = false;
            gridTestData.Name = "gridTestData";
            gridTestData.ReadOnly = true;
            gridTestData.RowHeadersVisible = false;
            gridTestData.RowTemplate.Height = 21;
            gridTestData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridTestData.TabStop = false;
            gridTestData.Resize += gridTestData_Resize;
            gridTestData.ColumnWidthChanged += gridTestData_ColumnWidthChanged;
            // 
            // TestDataClm1
            // 
            style37.BackColor = SystemColors.Window;
            style37.ForeColor = SystemColors.WindowText;
            style37.SelectionBackColor = SystemColors.Window;
            style37.SelectionForeColor = SystemColors.WindowText;
            TestDataClm1.DefaultCellStyle = style37;
            resources.ApplyResources(TestDataClm1, "TestDataClm1");
            TestDataClm1.Name = "TestDataClm1";
            TestDataClm1.ReadOnly = true;
            TestDataClm1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // TestDataClm2
            // 
            style38.BackColor = SystemColors.Window;
            style38.ForeColor = SystemColors.WindowText;
            style38.SelectionBackColor = SystemColors.Window;
            style38.SelectionForeColor = SystemColors.WindowText;
            TestDataClm2.DefaultCellStyle = style38;
            resources.ApplyResources(TestDataClm2, "TestDataClm2");
            TestDataClm2.Name = "TestDataClm2";
            TestDataClm2.ReadOnly = true;
            TestDataClm2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tabFlickerList
            // 
            tabFlickerList.Controls.Add(gridFlickerList);
            resources.ApplyResources(tabFlickerList, "tabFlickerList");
            tabFlickerList.Name = "tabFlickerList";
            tabFlickerList.UseVisualStyleBackColor = true;
            // 
            // gridFlickerList
            // 
            gridFlickerList.BackgroundColor = SystemColors.Window;
            gridFlickerList.BorderStyle = BorderStyle.Fixed3D;
            gridFlickerList.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            style39.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style39.BackColor = SystemColors.Control;
            style39.Font = new Font(DEFAULT_FONTNAME, 9F);
            style39.ForeColor = SystemColors.WindowText;
            style39.SelectionBackColor = SystemColors.Highlight;
            style39.SelectionForeColor = SystemColors.HighlightText;
            style39.WrapMode = DataGridViewTriState.True;
            gridFlickerList.ColumnHeadersDefaultCellStyle = style39;
            gridFlickerList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridFlickerList.Columns.AddRange(new DataGridViewColumn[] { Column9, Column10, Column11, Column15, Column16, Column17, Column18 });
            resources.ApplyResources(gridFlickerList, "gridFlickerList");
            gridFlickerList.Name = "gridFlickerList";
            gridFlickerList.AllowUserToAddRows = false;
            gridFlickerList.RowHeadersVisible = false;
            gridFlickerList.RowTemplate.Height = 21;
            gridFlickerList.Resize += gridFlickerList_Resize;
            // 
            // Column9
            // 
            resources.ApplyResources(Column9, "Column9");
            Column9.Name = "Column9";
            Column9.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            resources.ApplyResources(Column10, "Column10");
            Column10.Name = "Column10";
            Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            resources.ApplyResources(Column11, "Column11");
            Column11.Name = "Column11";
            Column11.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column15
            // 
            resources.ApplyResources(Column15, "Column15");
            Column15.Name = "Column15";
            Column15.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column16
            // 
            resources.ApplyResources(Column16, "Column16");
            Column16.Name = "Column16";
            Column16.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column17
            // 
            resources.ApplyResources(Column17, "Column17");
            Column17.Name = "Column17";
            Column17.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column18
            // 
            resources.ApplyResources(Column18, "Column18");
            Column18.Name = "Column18";
            Column18.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tabSegmentInfo
            // 
            tabSegmentInfo.Controls.Add(gridSegmentInfo);
            resources.ApplyResources(tabSegmentInfo, "tabSegmentInfo");
            tabSegmentInfo.Name = "tabSegmentInfo";
            tabSegmentInfo.UseVisualStyleBackColor = true;
            // 
            // gridSegmentInfo
            // 
            gridSegmentInfo.BackgroundColor = SystemColors.Window;
            gridSegmentInfo.BorderStyle = BorderStyle.Fixed3D;
            gridSegmentInfo.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            style40.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style40.BackColor = SystemColors.Control;
            style40.Font = new Font(DEFAULT_FONTNAME, 9F);
            style40.ForeColor = SystemColors.WindowText;
            style40.SelectionBackColor = SystemColors.Highlight;
            style40.SelectionForeColor = SystemColors.HighlightText;
            style40.WrapMode = DataGridViewTriState.True;
            gridSegmentInfo.ColumnHeadersDefaultCellStyle = style40;
            gridSegmentInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridSegmentInfo.Columns.AddRange(new DataGridViewColumn[] { Column19, Column20, Column21, Column22, Column23 });
            resources.ApplyResources(gridSegmentInfo, "gridSegmentInfo");
            gridSegmentInfo.Name = "gridSegmentInfo";
            gridSegmentInfo.AllowUserToAddRows = false;
            gridSegmentInfo.RowHeadersVisible = false;
            gridSegmentInfo.RowTemplate.Height = 21;
            gridSegmentInfo.Resize += gridSegmentInfo_Resize;
            // 
            // Column19
            // 
            resources.ApplyResources(Column19, "Column19");
            Column19.Name = "Column19";
            Column19.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column20
            // 
            resources.ApplyResources(Column20, "Column20");
            Column20.Name = "Column20";
            Column20.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column21
            // 
            resources.ApplyResources(Column21, "Column21");
            Column21.Name = "Column21";
            Column21.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column22
            // 
            resources.ApplyResources(Column22, "Column22");
            Column22.Name = "Column22";
            Column22.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column23
            // 
            resources.ApplyResources(Column23, "Column23");
            Column23.Name = "Column23";
            Column23.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // panelLeftTop
            // 
            panelLeftTop.Controls.Add(panelResultBase);
            panelLeftTop.Controls.Add(panelResultPainRightTop);
            panelLeftTop.Controls.Add(panelResultPainLeftTop);
            resources.ApplyResources(panelLeftTop, "panelLeftTop");
            panelLeftTop.Name = "panelLeftTop";
            // 
            // panelResultBase
            // 
            panelResultBase.BorderStyle = BorderStyle.Fixed3D;
            panelResultBase.Controls.Add(lblResult);
            resources.ApplyResources(panelResultBase, "panelResultBase");
            panelResultBase.Name = "panelResultBase";
            // 
            // lblResult
            // 
            resources.ApplyResources(lblResult, "lblResult");
            lblResult.ImageList = imageTotalResult;
            lblResult.Name = "lblResult";
            // 
            // imageTotalResult
            // 
            imageTotalResult.ImageStream = (ImageListStreamer)resources.GetObject("imageTotalResult.ImageStream");
            imageTotalResult.TransparentColor = Color.Magenta;
            imageTotalResult.Images.SetKeyName(0, "NoPassFail.bmp");
            imageTotalResult.Images.SetKeyName(1, "Pass.bmp");
            imageTotalResult.Images.SetKeyName(2, "Warn.bmp");
            imageTotalResult.Images.SetKeyName(3, "Fail.bmp");
            imageTotalResult.Images.SetKeyName(4, "Abort.bmp");
            // 
            // panelResultPainRightTop
            // 
            panelResultPainRightTop.BorderStyle = BorderStyle.Fixed3D;
            panelResultPainRightTop.Controls.Add(lblDMargin);
            panelResultPainRightTop.Controls.Add(lblFMargin);
            resources.ApplyResources(panelResultPainRightTop, "panelResultPainRightTop");
            panelResultPainRightTop.Name = "panelResultPainRightTop";
            // 
            // lblDMargin
            // 
            resources.ApplyResources(lblDMargin, "lblDMargin");
            lblDMargin.Name = "lblDMargin";
            // 
            // lblFMargin
            // 
            resources.ApplyResources(lblFMargin, "lblFMargin");
            lblFMargin.Name = "lblFMargin";
            // 
            // panelResultPainLeftTop
            // 
            panelResultPainLeftTop.BorderStyle = BorderStyle.Fixed3D;
            panelResultPainLeftTop.Controls.Add(radioResultListB);
            panelResultPainLeftTop.Controls.Add(radioResultListA);
            resources.ApplyResources(panelResultPainLeftTop, "panelResultPainLeftTop");
            panelResultPainLeftTop.Name = "panelResultPainLeftTop";
            // 
            // radioResultListB
            // 
            resources.ApplyResources(radioResultListB, "radioResultListB");
            radioResultListB.Name = "radioResultListB";
            radioResultListB.UseVisualStyleBackColor = true;
            radioResultListB.CheckedChanged += radioResultListFileType_CheckedChanged;
            // 
            // radioResultListA
            // 
            resources.ApplyResources(radioResultListA, "radioResultListA");
            radioResultListA.Checked = true;
            radioResultListA.Name = "radioResultListA";
            radioResultListA.TabStop = true;
            radioResultListA.UseVisualStyleBackColor = true;
            radioResultListA.CheckedChanged += radioResultListFileType_CheckedChanged;
            // 
            // panelBase3
            // 
            panelBase3.Controls.Add(panelRightTabGraphBase);
            resources.ApplyResources(panelBase3, "panelBase3");
            panelBase3.Name = "panelBase3";
            // 
            // panelRightTabGraphBase
            // 
            panelRightTabGraphBase.BorderStyle = BorderStyle.Fixed3D;
            panelRightTabGraphBase.Controls.Add(tabCpf);
            resources.ApplyResources(panelRightTabGraphBase, "panelRightTabGraphBase");
            panelRightTabGraphBase.Name = "panelRightTabGraphBase";
            // 
            // tabCpf
            // 
            tabCpf.Controls.Add(tabPage1);
            tabCpf.Controls.Add(tabPage2);
            tabCpf.Controls.Add(tabPage3);
            resources.ApplyResources(tabCpf, "tabCpf");
            tabCpf.Name = "tabCpf";
            tabCpf.SelectedIndex = 0;
            tabCpf.SelectedIndexChanged += tabCpf_SelectedIndexChanged;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(pictureCpf_L1);
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // pictureCpf_L1
            // 
            pictureCpf_L1.BackColor = Color.MidnightBlue;
            resources.ApplyResources(pictureCpf_L1, "pictureCpf_L1");
            pictureCpf_L1.Name = "pictureCpf_L1";
            pictureCpf_L1.TabStop = false;
            pictureCpf_L1.Paint += pictureCpf_L1_Paint;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(pictureCpf_L2);
            resources.ApplyResources(tabPage2, "tabPage2");
            tabPage2.Name = "tabPage2";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // pictureCpf_L2
            // 
            pictureCpf_L2.BackColor = Color.MidnightBlue;
            resources.ApplyResources(pictureCpf_L2, "pictureCpf_L2");
            pictureCpf_L2.Name = "pictureCpf_L2";
            pictureCpf_L2.TabStop = false;
            pictureCpf_L2.Paint += pictureCpf_L2_Paint;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(pictureCpf_L3);
            resources.ApplyResources(tabPage3, "tabPage3");
            tabPage3.Name = "tabPage3";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // pictureCpf_L3
            // 
            pictureCpf_L3.BackColor = Color.MidnightBlue;
            resources.ApplyResources(pictureCpf_L3, "pictureCpf_L3");
            pictureCpf_L3.Name = "pictureCpf_L3";
            pictureCpf_L3.TabStop = false;
            pictureCpf_L3.Paint += pictureCpf_L3_Paint;
            // 
            // panelRightTop
            // 
            panelRightTop.Controls.Add(panelSubGraphRightTop);
            panelRightTop.Controls.Add(panelSubGraphLeftTop);
            resources.ApplyResources(panelRightTop, "panelRightTop");
            panelRightTop.Name = "panelRightTop";
            // 
            // panelSubGraphRightTop
            // 
            panelSubGraphRightTop.BorderStyle = BorderStyle.Fixed3D;
            panelSubGraphRightTop.Controls.Add(cmbCpfSegment);
            panelSubGraphRightTop.Controls.Add(lblCpfSegment);
            resources.ApplyResources(panelSubGraphRightTop, "panelSubGraphRightTop");
            panelSubGraphRightTop.Name = "panelSubGraphRightTop";
            // 
            // cmbCpfSegment
            // 
            cmbCpfSegment.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCpfSegment.FormattingEnabled = true;
            cmbCpfSegment.Items.AddRange(new object[] { resources.GetString("cmbCpfSegment.Items"), resources.GetString("cmbCpfSegment.Items1"), resources.GetString("cmbCpfSegment.Items2"), resources.GetString("cmbCpfSegment.Items3"), resources.GetString("cmbCpfSegment.Items4"), resources.GetString("cmbCpfSegment.Items5"), resources.GetString("cmbCpfSegment.Items6"), resources.GetString("cmbCpfSegment.Items7"), resources.GetString("cmbCpfSegment.Items8"), resources.GetString("cmbCpfSegment.Items9"), resources.GetString("cmbCpfSegment.Items10"), resources.GetString("cmbCpfSegment.Items11"), resources.GetString("cmbCpfSegment.Items12"), resources.GetString("cmbCpfSegment.Items13"), resources.GetString("cmbCpfSegment.Items14"), resources.GetString("cmbCpfSegment.Items15"), resources.GetString("cmbCpfSegment.Items16"), resources.GetString("cmbCpfSegment.Items17"), resources.GetString("cmbCpfSegment.Items18"), resources.GetString("cmbCpfSegment.Items19"), resources.GetString("cmbCpfSegment.Items20"), resources.GetString("cmbCpfSegment.Items21"), resources.GetString("cmbCpfSegment.Items22"), resources.GetString("cmbCpfSegment.Items23") });
            resources.ApplyResources(cmbCpfSegment, "cmbCpfSegment");
            cmbCpfSegment.Name = "cmbCpfSegment";
            cmbCpfSegment.SelectedIndexChanged += cmbCpfSegment_SelectedIndexChanged;
            // 
            // lblCpfSegment
            // 
            lblCpfSegment.ForeColor = SystemColors.ActiveCaption;
            resources.ApplyResources(lblCpfSegment, "lblCpfSegment");
            lblCpfSegment.Name = "lblCpfSegment";
            // 
            // panelSubGraphLeftTop
            // 
            panelSubGraphLeftTop.BorderStyle = BorderStyle.Fixed3D;
            panelSubGraphLeftTop.Controls.Add(radioCpfB);
            panelSubGraphLeftTop.Controls.Add(radioCpfA);
            resources.ApplyResources(panelSubGraphLeftTop, "panelSubGraphLeftTop");
            panelSubGraphLeftTop.Name = "panelSubGraphLeftTop";
            // 
            // radioCpfB
            // 
            resources.ApplyResources(radioCpfB, "radioCpfB");
            radioCpfB.Name = "radioCpfB";
            radioCpfB.UseVisualStyleBackColor = true;
            radioCpfB.CheckedChanged += radioSubGraphFileType_CheckedChanged;
            // 
            // radioCpfA
            // 
            resources.ApplyResources(radioCpfA, "radioCpfA");
            radioCpfA.Checked = true;
            radioCpfA.Name = "radioCpfA";
            radioCpfA.TabStop = true;
            radioCpfA.UseVisualStyleBackColor = true;
            radioCpfA.CheckedChanged += radioSubGraphFileType_CheckedChanged;
            // 
            // imageListZoom
            // 
            imageListZoom.ImageStream = (ImageListStreamer)resources.GetObject("imageListZoom.ImageStream");
            imageListZoom.TransparentColor = Color.Magenta;
            imageListZoom.Images.SetKeyName(0, "ZoomOut.bmp");
            imageListZoom.Images.SetKeyName(1, "ZoomIn.bmp");
            // 
            // menuMain
            // 
            resources.ApplyResources(menuMain, "menuMain");
            menuMain.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, viewToolStripMenuItem, helpToolStripMenuItem });
            menuMain.Name = "menuMain";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { fileOpenToolStripMenuItem, fileCloseToolStripMenuItem, fileToolStripSeparator1, fileSaveAsToolStripMenuItem, fileToolStripSeparator2, fileSaveOptionToolStripMenuItem, fileToolStripSeparator3, fileCommentToolStripMenuItem, filePrintToolStripMenuItem, fileToolStripSeparator4, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // fileOpenToolStripMenuItem
            // 
            fileOpenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { fileOpenAFileToolStripMenuItem, fileOpenBFileToolStripMenuItem });
            fileOpenToolStripMenuItem.Image = Properties.Resources.OpenFolder;
            resources.ApplyResources(fileOpenToolStripMenuItem, "fileOpenToolStripMenuItem");
            fileOpenToolStripMenuItem.Name = "fileOpenToolStripMenuItem";
            // 
            // fileOpenAFileToolStripMenuItem
            // 
            resources.ApplyResources(fileOpenAFileToolStripMenuItem, "fileOpenAFileToolStripMenuItem");
            fileOpenAFileToolStripMenuItem.Name = "fileOpenAFileToolStripMenuItem";
            fileOpenAFileToolStripMenuItem.Click += fileOpenAFileToolStripMenuItem_Click;
            // 
            // fileOpenBFileToolStripMenuItem
            // 
            resources.ApplyResources(fileOpenBFileToolStripMenuItem, "fileOpenBFileToolStripMenuItem");
            fileOpenBFileToolStripMenuItem.Name = "fileOpenBFileToolStripMenuItem";
            fileOpenBFileToolStripMenuItem.Click += fileOpenBFileToolStripMenuItem_Click;
            // 
            // fileCloseToolStripMenuItem
            // 
            fileCloseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { fileCloseAFileToolStripMenuItem, fileCloseBFileToolStripMenuItem, fileCloseAllToolStripMenuItem });
            resources.ApplyResources(fileCloseToolStripMenuItem, "fileCloseToolStripMenuItem");
            fileCloseToolStripMenuItem.Name = "fileCloseToolStripMenuItem";
            fileCloseToolStripMenuItem.DropDownOpened += fileCloseToolStripMenuItem_DropDownOpened;
            // 
            // fileCloseAFileToolStripMenuItem
            // 
            resources.ApplyResources(fileCloseAFileToolStripMenuItem, "fileCloseAFileToolStripMenuItem");
            fileCloseAFileToolStripMenuItem.Name = "fileCloseAFileToolStripMenuItem";
            fileCloseAFileToolStripMenuItem.Click += fileCloseAFileToolStripMenuItem_Click;
            // 
            // fileCloseBFileToolStripMenuItem
            // 
            resources.ApplyResources(fileCloseBFileToolStripMenuItem, "fileCloseBFileToolStripMenuItem");
            fileCloseBFileToolStripMenuItem.Name = "fileCloseBFileToolStripMenuItem";
            fileCloseBFileToolStripMenuItem.Click += fileCloseBFileToolStripMenuItem_Click;
            // 
            // fileCloseAllToolStripMenuItem
            // 
            fileCloseAllToolStripMenuItem.Image = Properties.Resources.closeall;
            resources.ApplyResources(fileCloseAllToolStripMenuItem, "fileCloseAllToolStripMenuItem");
            fileCloseAllToolStripMenuItem.Name = "fileCloseAllToolStripMenuItem";
            fileCloseAllToolStripMenuItem.Click += fileCloseAllToolStripMenuItem_Click;
            // 
            // fileToolStripSeparator1
            // 
            fileToolStripSeparator1.Name = "fileToolStripSeparator1";
            resources.ApplyResources(fileToolStripSeparator1, "fileToolStripSeparator1");
            // 
            // fileSaveAsToolStripMenuItem
            // 
            fileSaveAsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { fileSaveTextAsAFileToolStripMenuItem, fileSaveTextAsBFileToolStripMenuItem });
            fileSaveAsToolStripMenuItem.Image = Properties.Resources.Save;
            resources.ApplyResources(fileSaveAsToolStripMenuItem, "fileSaveAsToolStripMenuItem");
            fileSaveAsToolStripMenuItem.Name = "fileSaveAsToolStripMenuItem";
            fileSaveAsToolStripMenuItem.DropDownOpened += fileSaveAsToolStripMenuItem_DropDownOpened;
            // 
            // fileSaveTextAsAFileToolStripMenuItem
            // 
            fileSaveTextAsAFileToolStripMenuItem.Image = Properties.Resources.Save;
            resources.ApplyResources(fileSaveTextAsAFileToolStripMenuItem, "fileSaveTextAsAFileToolStripMenuItem");
            fileSaveTextAsAFileToolStripMenuItem.Name = "fileSaveTextAsAFileToolStripMenuItem";
            fileSaveTextAsAFileToolStripMenuItem.Click += fileSaveTextAsAFileToolStripMenuItem_Click;
            // 
            // fileSaveTextAsBFileToolStripMenuItem
            // 
            fileSaveTextAsBFileToolStripMenuItem.Image = Properties.Resources.Save;
            resources.ApplyResources(fileSaveTextAsBFileToolStripMenuItem, "fileSaveTextAsBFileToolStripMenuItem");
            fileSaveTextAsBFileToolStripMenuItem.Name = "fileSaveTextAsBFileToolStripMenuItem";
            fileSaveTextAsBFileToolStripMenuItem.Click += fileSaveTextAsBFileToolStripMenuItem_Click;
            // 
            // fileToolStripSeparator2
            // 
            fileToolStripSeparator2.Name = "fileToolStripSeparator2";
            resources.ApplyResources(fileToolStripSeparator2, "fileToolStripSeparator2");
            // 
            // fileSaveOptionToolStripMenuItem
            // 
            resources.ApplyResources(fileSaveOptionToolStripMenuItem, "fileSaveOptionToolStripMenuItem");
            fileSaveOptionToolStripMenuItem.Name = "fileSaveOptionToolStripMenuItem";
            fileSaveOptionToolStripMenuItem.Click += fileSaveOptionToolStripMenuItem_Click;
            // 
            // fileToolStripSeparator3
            // 
            fileToolStripSeparator3.Name = "fileToolStripSeparator3";
            resources.ApplyResources(fileToolStripSeparator3, "fileToolStripSeparator3");
            // 
            // fileCommentToolStripMenuItem
            // 
            resources.ApplyResources(fileCommentToolStripMenuItem, "fileCommentToolStripMenuItem");
            fileCommentToolStripMenuItem.Name = "fileCommentToolStripMenuItem";
            fileCommentToolStripMenuItem.Click += fileCommentToolStripMenuItem_Click;
            // 
            // filePrintToolStripMenuItem
            // 
            filePrintToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { filePrintAFileToolStripMenuItem, filePrintBFileToolStripMenuItem });
            filePrintToolStripMenuItem.Image = Properties.Resources.Print;
            resources.ApplyResources(filePrintToolStripMenuItem, "filePrintToolStripMenuItem");
            filePrintToolStripMenuItem.Name = "filePrintToolStripMenuItem";
            filePrintToolStripMenuItem.DropDownOpened += filePrintToolStripMenuItem_DropDownOpened;
            // 
            // filePrintAFileToolStripMenuItem
            // 
            filePrintAFileToolStripMenuItem.Image = Properties.Resources.Print;
            resources.ApplyResources(filePrintAFileToolStripMenuItem, "filePrintAFileToolStripMenuItem");
            filePrintAFileToolStripMenuItem.Name = "filePrintAFileToolStripMenuItem";
            filePrintAFileToolStripMenuItem.Click += filePrintAFileToolStripMenuItem_Click;
            // 
            // filePrintBFileToolStripMenuItem
            // 
            filePrintBFileToolStripMenuItem.Image = Properties.Resources.Print;
            resources.ApplyResources(filePrintBFileToolStripMenuItem, "filePrintBFileToolStripMenuItem");
            filePrintBFileToolStripMenuItem.Name = "filePrintBFileToolStripMenuItem";
            filePrintBFileToolStripMenuItem.Click += filePrintBFileToolStripMenuItem_Click;
            // 
            // fileToolStripSeparator4
            // 
            fileToolStripSeparator4.Name = "fileToolStripSeparator4";
            resources.ApplyResources(fileToolStripSeparator4, "fileToolStripSeparator4");
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(exitToolStripMenuItem, "exitToolStripMenuItem");
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // viewToolStripMenuItem
            // 
            viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { viewMainGraphZoomInToolStripMenuItem, viewMainGraphZoomOutToolStripMenuItem, toolStripMenuItem6, viewMainGraphResetScrollToolStripMenuItem, toolStripMenuResetOffset });
            viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(viewToolStripMenuItem, "viewToolStripMenuItem");
            viewToolStripMenuItem.Paint += viewToolStripMenuItem_Paint;
            // 
            // viewMainGraphZoomInToolStripMenuItem
            // 
            viewMainGraphZoomInToolStripMenuItem.Image = Properties.Resources.ZoomIn;
            resources.ApplyResources(viewMainGraphZoomInToolStripMenuItem, "viewMainGraphZoomInToolStripMenuItem");
            viewMainGraphZoomInToolStripMenuItem.Name = "viewMainGraphZoomInToolStripMenuItem";
            viewMainGraphZoomInToolStripMenuItem.Click += viewMainGraphZoomInToolStripMenuItem_Click;
            // 
            // viewMainGraphZoomOutToolStripMenuItem
            // 
            viewMainGraphZoomOutToolStripMenuItem.Image = Properties.Resources.ZoomOut;
            resources.ApplyResources(viewMainGraphZoomOutToolStripMenuItem, "viewMainGraphZoomOutToolStripMenuItem");
            viewMainGraphZoomOutToolStripMenuItem.Name = "viewMainGraphZoomOutToolStripMenuItem";
            viewMainGraphZoomOutToolStripMenuItem.Click += viewMainGraphZoomOutToolStripMenuItem_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // viewMainGraphResetScrollToolStripMenuItem
            // 
            viewMainGraphResetScrollToolStripMenuItem.Image = Properties.Resources.ResetScroll;
            resources.ApplyResources(viewMainGraphResetScrollToolStripMenuItem, "viewMainGraphResetScrollToolStripMenuItem");
            viewMainGraphResetScrollToolStripMenuItem.Name = "viewMainGraphResetScrollToolStripMenuItem";
            viewMainGraphResetScrollToolStripMenuItem.Click += viewMainGraphResetScrollToolStripMenuItem_Click;
            // 
            // toolStripMenuResetOffset
            // 
            toolStripMenuResetOffset.Image = Properties.Resources.ResetOffset;
            resources.ApplyResources(toolStripMenuResetOffset, "toolStripMenuResetOffset");
            toolStripMenuResetOffset.Name = "toolStripMenuResetOffset";
            toolStripMenuResetOffset.Click += toolStripMenuResetOffset_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { menuHelp_UsersManual_j, menuHelp_UsersManual_e, toolStripSeparator5, aboutAppToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // menuHelp_UsersManual_j
            // 
            menuHelp_UsersManual_j.Image = Properties.Resources.Manual;
            resources.ApplyResources(menuHelp_UsersManual_j, "menuHelp_UsersManual_j");
            menuHelp_UsersManual_j.Name = "menuHelp_UsersManual_j";
            menuHelp_UsersManual_j.Click += menuHelp_UsersManual_j_Click;
            // 
            // menuHelp_UsersManual_e
            // 
            menuHelp_UsersManual_e.Image = Properties.Resources.Manual;
            resources.ApplyResources(menuHelp_UsersManual_e, "menuHelp_UsersManual_e");
            menuHelp_UsersManual_e.Name = "menuHelp_UsersManual_e";
            menuHelp_UsersManual_e.Click += menuHelp_UsersManual_e_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(toolStripSeparator5, "toolStripSeparator5");
            // 
            // aboutAppToolStripMenuItem
            // 
            aboutAppToolStripMenuItem.Name = "aboutAppToolStripMenuItem";
            resources.ApplyResources(aboutAppToolStripMenuItem, "aboutAppToolStripMenuItem");
            aboutAppToolStripMenuItem.Click += aboutAppToolStripMenuItem_Click;
            // 
            // toolMain
            // 
            resources.ApplyResources(toolMain, "toolMain");
            toolMain.Items.AddRange(new ToolStripItem[] { toolFileOpenButton, toolFileCloseButton, toolStripSeparator2, toolFileSaveOptionButton, toolFileSaveTextButton, toolStripSeparator3, toolCommentButton, toolPrintReportButton, toolStripSeparator1, toolZoomIn, toolZoomOut });
            toolMain.Name = "toolMain";
            // 
            // toolFileOpenButton
            // 
            resources.ApplyResources(toolFileOpenButton, "toolFileOpenButton");
            toolFileOpenButton.DropDownItems.AddRange(new ToolStripItem[] { vrFileOfAToolStripMenuItem, vrFileOfBToolStripMenuItem });
            toolFileOpenButton.Image = Properties.Resources.OpenFolder;
            toolFileOpenButton.Name = "toolFileOpenButton";
            toolFileOpenButton.ButtonClick += fileOpenAFileToolStripMenuItem_Click;
            // 
            // vrFileOfAToolStripMenuItem
            // 
            vrFileOfAToolStripMenuItem.Image = Properties.Resources.OpenFolder;
            resources.ApplyResources(vrFileOfAToolStripMenuItem, "vrFileOfAToolStripMenuItem");
            vrFileOfAToolStripMenuItem.Name = "vrFileOfAToolStripMenuItem";
            vrFileOfAToolStripMenuItem.Click += fileOpenAFileToolStripMenuItem_Click;
            // 
            // vrFileOfBToolStripMenuItem
            // 
            vrFileOfBToolStripMenuItem.Image = Properties.Resources.OpenFolder;
            resources.ApplyResources(vrFileOfBToolStripMenuItem, "vrFileOfBToolStripMenuItem");
            vrFileOfBToolStripMenuItem.Name = "vrFileOfBToolStripMenuItem";
            vrFileOfBToolStripMenuItem.Click += fileOpenBFileToolStripMenuItem_Click;
            // 
            // toolFileCloseButton
            // 
            resources.ApplyResources(toolFileCloseButton, "toolFileCloseButton");
            toolFileCloseButton.DropDownItems.AddRange(new ToolStripItem[] { toolCloseAFileStripMenuItem, toolCloseBFileStripMenuItem, toolCloseBothFileStripMenuItem });
            toolFileCloseButton.Name = "toolFileCloseButton";
            toolFileCloseButton.DropDownOpened += toolFileCloseButton_DropDownOpened;
            toolFileCloseButton.ButtonClick += fileCloseAllToolStripMenuItem_Click;
            // 
            // toolCloseAFileStripMenuItem
            // 
            resources.ApplyResources(toolCloseAFileStripMenuItem, "toolCloseAFileStripMenuItem");
            toolCloseAFileStripMenuItem.Name = "toolCloseAFileStripMenuItem";
            toolCloseAFileStripMenuItem.Click += fileCloseAFileToolStripMenuItem_Click;
            // 
            // toolCloseBFileStripMenuItem
            // 
            resources.ApplyResources(toolCloseBFileStripMenuItem, "toolCloseBFileStripMenuItem");
            toolCloseBFileStripMenuItem.Name = "toolCloseBFileStripMenuItem";
            toolCloseBFileStripMenuItem.Click += fileCloseBFileToolStripMenuItem_Click;
            // 
            // toolCloseBothFileStripMenuItem
            // 
            toolCloseBothFileStripMenuItem.Image = Properties.Resources.closeall;
            resources.ApplyResources(toolCloseBothFileStripMenuItem, "toolCloseBothFileStripMenuItem");
            toolCloseBothFileStripMenuItem.Name = "toolCloseBothFileStripMenuItem";
            toolCloseBothFileStripMenuItem.Click += fileCloseAllToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolFileSaveOptionButton
            // 
            resources.ApplyResources(toolFileSaveOptionButton, "toolFileSaveOptionButton");
            toolFileSaveOptionButton.Name = "toolFileSaveOptionButton";
            toolFileSaveOptionButton.Click += fileSaveOptionToolStripMenuItem_Click;
            // 
            // toolFileSaveTextButton
            // 
            resources.ApplyResources(toolFileSaveTextButton, "toolFileSaveTextButton");
            toolFileSaveTextButton.DropDownItems.AddRange(new ToolStripItem[] { toolAFileSaveTextStripMenuItem, toolBFileSaveTextStripMenuItem });
            toolFileSaveTextButton.Image = Properties.Resources.Save;
            toolFileSaveTextButton.Name = "toolFileSaveTextButton";
            toolFileSaveTextButton.DropDownOpened += toolFileSaveTextButton_DropDownOpened;
            toolFileSaveTextButton.ButtonClick += toolFileSaveTextButton_ButtonClick;
            // 
            // toolAFileSaveTextStripMenuItem
            // 
            resources.ApplyResources(toolAFileSaveTextStripMenuItem, "toolAFileSaveTextStripMenuItem");
            toolAFileSaveTextStripMenuItem.Name = "toolAFileSaveTextStripMenuItem";
            toolAFileSaveTextStripMenuItem.Click += fileSaveTextAFileToolStripMenuItem_Click;
            // 
            // toolBFileSaveTextStripMenuItem
            // 
            resources.ApplyResources(toolBFileSaveTextStripMenuItem, "toolBFileSaveTextStripMenuItem");
            toolBFileSaveTextStripMenuItem.Name = "toolBFileSaveTextStripMenuItem";
            toolBFileSaveTextStripMenuItem.Click += fileSaveTextBFileToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolCommentButton
            // 
            resources.ApplyResources(toolCommentButton, "toolCommentButton");
            toolCommentButton.Name = "toolCommentButton";
            toolCommentButton.Click += fileCommentToolStripMenuItem_Click;
            // 
            // toolPrintReportButton
            // 
            resources.ApplyResources(toolPrintReportButton, "toolPrintReportButton");
            toolPrintReportButton.DropDownItems.AddRange(new ToolStripItem[] { toolAFilePrintReportStripMenuItem, toolBFilePrintReportStripMenuItem });
            toolPrintReportButton.Image = Properties.Resources.Print;
            toolPrintReportButton.Name = "toolPrintReportButton";
            toolPrintReportButton.DropDownOpened += toolPrintReportButton_DropDownOpened;
            toolPrintReportButton.ButtonClick += toolPrintReportButton_ButtonClick;
            // 
            // toolAFilePrintReportStripMenuItem
            // 
            resources.ApplyResources(toolAFilePrintReportStripMenuItem, "toolAFilePrintReportStripMenuItem");
            toolAFilePrintReportStripMenuItem.Name = "toolAFilePrintReportStripMenuItem";
            toolAFilePrintReportStripMenuItem.Click += filePrintAFileToolStripMenuItem_Click;
            // 
            // toolBFilePrintReportStripMenuItem
            // 
            resources.ApplyResources(toolBFilePrintReportStripMenuItem, "toolBFilePrintReportStripMenuItem");
            toolBFilePrintReportStripMenuItem.Name = "toolBFilePrintReportStripMenuItem";
            toolBFilePrintReportStripMenuItem.Click += filePrintBFileToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolZoomIn
            // 
            resources.ApplyResources(toolZoomIn, "toolZoomIn");
            toolZoomIn.Name = "toolZoomIn";
            toolZoomIn.Click += viewMainGraphZoomInToolStripMenuItem_Click;
            // 
            // toolZoomOut
            // 
            resources.ApplyResources(toolZoomOut, "toolZoomOut");
            toolZoomOut.Image = Properties.Resources.ZoomOut;
            toolZoomOut.Name = "toolZoomOut";
            toolZoomOut.Click += viewMainGraphZoomOutToolStripMenuItem_Click;
            // 
            // openFileDialogVr
            // 
            openFileDialogVr.DefaultExt = "vr";
            resources.ApplyResources(openFileDialogVr, "openFileDialogVr");
            // 
            // panelMainTop
            // 
            panelMainTop.Controls.Add(txtBoxFileB);
            panelMainTop.Controls.Add(txtBoxFileA);
            panelMainTop.Controls.Add(grpChSelect);
            panelMainTop.Controls.Add(grpFocus);
            panelMainTop.Controls.Add(grpVoltScale);
            panelMainTop.Controls.Add(lblHorzValue);
            panelMainTop.Controls.Add(grpVoltOffset);
            panelMainTop.Controls.Add(lblVertValue);
            panelMainTop.Controls.Add(lblVoltTimeBmp);
            panelMainTop.Controls.Add(grpHorizontalScroll);
            panelMainTop.Controls.Add(lblB);
            panelMainTop.Controls.Add(lblA);
            resources.ApplyResources(panelMainTop, "panelMainTop");
            panelMainTop.Name = "panelMainTop";
            // 
            // txtBoxFileB
            // 
            txtBoxFileB.BackColor = SystemColors.Window;
            txtBoxFileB.ContextMenuStrip = contextMenuFileB;
            txtBoxFileB.ContextMenu = null; // Mono gives text boxes a menu of their own that hides the strip
            txtBoxFileB.Cursor = Cursors.Default;
            resources.ApplyResources(txtBoxFileB, "txtBoxFileB");
            txtBoxFileB.Name = "txtBoxFileB";
            txtBoxFileB.ReadOnly = true;
            txtBoxFileB.TextChanged += txtBoxFileB_TextChanged;
            txtBoxFileB.MouseLeave += txtBoxFileB_MouseLeave;
            // 
            // contextMenuFileB
            // 
            resources.ApplyResources(contextMenuFileB, "contextMenuFileB");
            contextMenuFileB.Name = "contextMenuFileB";
            contextMenuFileB.Opened += contextMenuFileB_Opened;
            contextMenuFileB.ItemClicked += contextMenuFileB_ItemClicked;
            // 
            // txtBoxFileA
            // 
            txtBoxFileA.BackColor = SystemColors.Window;
            txtBoxFileA.ContextMenuStrip = contextMenuFileA;
            txtBoxFileA.ContextMenu = null; // Mono gives text boxes a menu of their own that hides the strip
            txtBoxFileA.Cursor = Cursors.Default;
            resources.ApplyResources(txtBoxFileA, "txtBoxFileA");
            txtBoxFileA.Name = "txtBoxFileA";
            txtBoxFileA.ReadOnly = true;
            txtBoxFileA.TextChanged += txtBoxFileA_TextChanged;
            txtBoxFileA.MouseLeave += txtBoxFileA_MouseLeave;
            // 
            // contextMenuFileA
            // 
            resources.ApplyResources(contextMenuFileA, "contextMenuFileA");
            contextMenuFileA.Name = "contextMenuFileA";
            contextMenuFileA.Opened += contextMenuFileA_Opened;
            contextMenuFileA.ItemClicked += contextMenuFileA_ItemClicked;
            // 
            // grpChSelect
            // 
            grpChSelect.Controls.Add(chkMainL3);
            grpChSelect.Controls.Add(chkMainL2);
            grpChSelect.Controls.Add(chkMainL1);
            resources.ApplyResources(grpChSelect, "grpChSelect");
            grpChSelect.Name = "grpChSelect";
            grpChSelect.TabStop = false;
            // 
            // chkMainL3
            // 
            resources.ApplyResources(chkMainL3, "chkMainL3");
            chkMainL3.Checked = true;
            chkMainL3.CheckState = CheckState.Checked;
            chkMainL3.Name = "chkMainL3";
            chkMainL3.UseVisualStyleBackColor = true;
            chkMainL3.CheckedChanged += chkMainLx_CheckedChanged;
            // 
            // chkMainL2
            // 
            resources.ApplyResources(chkMainL2, "chkMainL2");
            chkMainL2.Checked = true;
            chkMainL2.CheckState = CheckState.Checked;
            chkMainL2.Name = "chkMainL2";
            chkMainL2.UseVisualStyleBackColor = true;
            chkMainL2.CheckedChanged += chkMainLx_CheckedChanged;
            // 
            // chkMainL1
            // 
            resources.ApplyResources(chkMainL1, "chkMainL1");
            chkMainL1.Checked = true;
            chkMainL1.CheckState = CheckState.Checked;
            chkMainL1.Name = "chkMainL1";
            chkMainL1.UseVisualStyleBackColor = true;
            chkMainL1.CheckedChanged += chkMainLx_CheckedChanged;
            // 
            // grpFocus
            // 
            grpFocus.Controls.Add(comboFocusedSeg);
            grpFocus.Controls.Add(checkFocusDt);
            grpFocus.Controls.Add(checkFocusDmax);
            grpFocus.Controls.Add(checkFocusDc);
            resources.ApplyResources(grpFocus, "grpFocus");
            grpFocus.Name = "grpFocus";
            grpFocus.TabStop = false;
            // 
            // comboFocusedSeg
            // 
            comboFocusedSeg.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFocusedSeg.FormattingEnabled = true;
            comboFocusedSeg.Items.AddRange(new object[] { resources.GetString("comboFocusedSeg.Items") });
            resources.ApplyResources(comboFocusedSeg, "comboFocusedSeg");
            comboFocusedSeg.Name = "comboFocusedSeg";
            comboFocusedSeg.SelectedIndexChanged += comboFocusedSeg_SelectedIndexChanged;
            // 
            // checkFocusDt
            // 
            resources.ApplyResources(checkFocusDt, "checkFocusDt");
            checkFocusDt.Name = "checkFocusDt";
            checkFocusDt.UseVisualStyleBackColor = true;
            checkFocusDt.CheckedChanged += checkFocusDt_CheckedChanged;
            // 
            // checkFocusDmax
            // 
            resources.ApplyResources(checkFocusDmax, "checkFocusDmax");
            checkFocusDmax.Name = "checkFocusDmax";
            checkFocusDmax.UseVisualStyleBackColor = true;
            checkFocusDmax.CheckedChanged += checkFocusDmax_CheckedChanged;
            // 
            // checkFocusDc
            // 
            resources.ApplyResources(checkFocusDc, "checkFocusDc");
            checkFocusDc.Checked = true;
            checkFocusDc.CheckState = CheckState.Checked;
            checkFocusDc.Name = "checkFocusDc";
            checkFocusDc.UseVisualStyleBackColor = true;
            checkFocusDc.CheckedChanged += checkFocusDc_CheckedChanged;
            // 
            // grpVoltScale
            // 
            grpVoltScale.Controls.Add(comboMainVoltScale);
            resources.ApplyResources(grpVoltScale, "grpVoltScale");
            grpVoltScale.Name = "grpVoltScale";
            grpVoltScale.TabStop = false;
            // 
            // comboMainVoltScale
            // 
            comboMainVoltScale.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMainVoltScale.FormattingEnabled = true;
            comboMainVoltScale.Items.AddRange(new object[] { resources.GetString("comboMainVoltScale.Items"), resources.GetString("comboMainVoltScale.Items1"), resources.GetString("comboMainVoltScale.Items2"), resources.GetString("comboMainVoltScale.Items3"), resources.GetString("comboMainVoltScale.Items4"), resources.GetString("comboMainVoltScale.Items5"), resources.GetString("comboMainVoltScale.Items6"), resources.GetString("comboMainVoltScale.Items7") });
            resources.ApplyResources(comboMainVoltScale, "comboMainVoltScale");
            comboMainVoltScale.Name = "comboMainVoltScale";
            comboMainVoltScale.SelectedIndexChanged += comboMainGraphVoltScale_SelectedIndexChanged;
            // 
            // lblHorzValue
            // 
            resources.ApplyResources(lblHorzValue, "lblHorzValue");
            lblHorzValue.Name = "lblHorzValue";
            // 
            // grpVoltOffset
            // 
            grpVoltOffset.Controls.Add(lblVoltOfsL3);
            grpVoltOffset.Controls.Add(lblVoltOfsL2);
            grpVoltOffset.Controls.Add(lblVoltOfsL1);
            grpVoltOffset.Controls.Add(numVoltOfsB_L3);
            grpVoltOffset.Controls.Add(numVoltOfsB_L2);
            grpVoltOffset.Controls.Add(numVoltOfsA_L3);
            grpVoltOffset.Controls.Add(numVoltOfsA_L2);
            grpVoltOffset.Controls.Add(numVoltOfsB_L1);
            grpVoltOffset.Controls.Add(numVoltOfsA_L1);
            grpVoltOffset.Controls.Add(lblVoltOffsB);
            grpVoltOffset.Controls.Add(lblVoltOffsA);
            resources.ApplyResources(grpVoltOffset, "grpVoltOffset");
            grpVoltOffset.Name = "grpVoltOffset";
            grpVoltOffset.TabStop = false;
            // 
            // lblVoltOfsL3
            // 
            resources.ApplyResources(lblVoltOfsL3, "lblVoltOfsL3");
            lblVoltOfsL3.Name = "lblVoltOfsL3";
            // 
            // lblVoltOfsL2
            // 
            resources.ApplyResources(lblVoltOfsL2, "lblVoltOfsL2");
            lblVoltOfsL2.Name = "lblVoltOfsL2";
            // 
            // lblVoltOfsL1
            // 
            resources.ApplyResources(lblVoltOfsL1, "lblVoltOfsL1");
            lblVoltOfsL1.Name = "lblVoltOfsL1";
            // 
            // numVoltOfsB_L3
            // 
            numVoltOfsB_L3.DecimalPlaces = 2;
            resources.ApplyResources(numVoltOfsB_L3, "numVoltOfsB_L3");
            numVoltOfsB_L3.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numVoltOfsB_L3.Minimum = new decimal(new int[] { 30, 0, 0, int.MinValue });
            numVoltOfsB_L3.Name = "numVoltOfsB_L3";
            numVoltOfsB_L3.ValueChanged += numVoltOfs_ValueChanged;
            // 
            // numVoltOfsB_L2
            // 
            numVoltOfsB_L2.DecimalPlaces = 2;
            resources.ApplyResources(numVoltOfsB_L2, "numVoltOfsB_L2");
            numVoltOfsB_L2.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numVoltOfsB_L2.Minimum = new decimal(new int[] { 30, 0, 0, int.MinValue });
            numVoltOfsB_L2.Name = "numVoltOfsB_L2";
            numVoltOfsB_L2.ValueChanged += numVoltOfs_ValueChanged;
            // 
            // numVoltOfsA_L3
            // 
            numVoltOfsA_L3.DecimalPlaces = 2;
            resources.ApplyResources(numVoltOfsA_L3, "numVoltOfsA_L3");
            numVoltOfsA_L3.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numVoltOfsA_L3.Minimum = new decimal(new int[] { 30, 0, 0, int.MinValue });
            numVoltOfsA_L3.Name = "numVoltOfsA_L3";
            numVoltOfsA_L3.ValueChanged += numVoltOfs_ValueChanged;
            // 
            // numVoltOfsA_L2
            // 
            numVoltOfsA_L2.DecimalPlaces = 2;
            resources.ApplyResources(numVoltOfsA_L2, "numVoltOfsA_L2");
            numVoltOfsA_L2.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numVoltOfsA_L2.Minimum = new decimal(new int[] { 30, 0, 0, int.MinValue });
            numVoltOfsA_L2.Name = "numVoltOfsA_L2";
            numVoltOfsA_L2.ValueChanged += numVoltOfs_ValueChanged;
            // 
            // numVoltOfsB_L1
            // 
            numVoltOfsB_L1.DecimalPlaces = 2;
            resources.ApplyResources(numVoltOfsB_L1, "numVoltOfsB_L1");
            numVoltOfsB_L1.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numVoltOfsB_L1.Minimum = new decimal(new int[] { 30, 0, 0, int.MinValue });
            numVoltOfsB_L1.Name = "numVoltOfsB_L1";
            numVoltOfsB_L1.ValueChanged += numVoltOfs_ValueChanged;
            // 
            // numVoltOfsA_L1
            // 
            numVoltOfsA_L1.DecimalPlaces = 2;
            resources.ApplyResources(numVoltOfsA_L1, "numVoltOfsA_L1");
            numVoltOfsA_L1.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numVoltOfsA_L1.Minimum = new decimal(new int[] { 30, 0, 0, int.MinValue });
            numVoltOfsA_L1.Name = "numVoltOfsA_L1";
            numVoltOfsA_L1.ValueChanged += numVoltOfs_ValueChanged;
            // 
            // lblVoltOffsB
            // 
            resources.ApplyResources(lblVoltOffsB, "lblVoltOffsB");
            lblVoltOffsB.Name = "lblVoltOffsB";
            // 
            // lblVoltOffsA
            // 
            resources.ApplyResources(lblVoltOffsA, "lblVoltOffsA");
            lblVoltOffsA.Name = "lblVoltOffsA";
            // 
            // lblVertValue
            // 
            resources.ApplyResources(lblVertValue, "lblVertValue");
            lblVertValue.Name = "lblVertValue";
            // 
            // lblVoltTimeBmp
            // 
            resources.ApplyResources(lblVoltTimeBmp, "lblVoltTimeBmp");
            lblVoltTimeBmp.ImageList = imageListVoltTimes;
            lblVoltTimeBmp.Name = "lblVoltTimeBmp";
            // 
            // imageListVoltTimes
            // 
            imageListVoltTimes.ImageStream = (ImageListStreamer)resources.GetObject("imageListVoltTimes.ImageStream");
            imageListVoltTimes.TransparentColor = Color.Magenta;
            imageListVoltTimes.Images.SetKeyName(0, "VoltTimes.bmp");
            // 
            // grpHorizontalScroll
            // 
            grpHorizontalScroll.Controls.Add(radioScrollBFile);
            grpHorizontalScroll.Controls.Add(radioScrollAFile);
            grpHorizontalScroll.Controls.Add(radioScrollBoth);
            resources.ApplyResources(grpHorizontalScroll, "grpHorizontalScroll");
            grpHorizontalScroll.Name = "grpHorizontalScroll";
            grpHorizontalScroll.TabStop = false;
            // 
            // radioScrollBFile
            // 
            resources.ApplyResources(radioScrollBFile, "radioScrollBFile");
            radioScrollBFile.Name = "radioScrollBFile";
            radioScrollBFile.UseVisualStyleBackColor = true;
            radioScrollBFile.CheckedChanged += radioScrollBFile_CheckedChanged;
            // 
            // radioScrollAFile
            // 
            resources.ApplyResources(radioScrollAFile, "radioScrollAFile");
            radioScrollAFile.Name = "radioScrollAFile";
            radioScrollAFile.UseVisualStyleBackColor = true;
            radioScrollAFile.CheckedChanged += radioScrollAFile_CheckedChanged;
            // 
            // radioScrollBoth
            // 
            resources.ApplyResources(radioScrollBoth, "radioScrollBoth");
            radioScrollBoth.Checked = true;
            radioScrollBoth.Name = "radioScrollBoth";
            radioScrollBoth.TabStop = true;
            radioScrollBoth.UseVisualStyleBackColor = true;
            radioScrollBoth.CheckedChanged += radioScrollBoth_CheckedChanged;
            // 
            // lblB
            // 
            resources.ApplyResources(lblB, "lblB");
            lblB.ForeColor = Color.FromArgb(0, 70, 213);
            lblB.Name = "lblB";
            // 
            // lblA
            // 
            resources.ApplyResources(lblA, "lblA");
            lblA.ForeColor = Color.FromArgb(0, 70, 213);
            lblA.Name = "lblA";
            // 
            // panelMainBase
            // 
            panelMainBase.Controls.Add(splitMain);
            resources.ApplyResources(panelMainBase, "panelMainBase");
            panelMainBase.Name = "panelMainBase";
            // 
            // statusMain
            // 
            resources.ApplyResources(statusMain, "statusMain");
            statusMain.Items.AddRange(new ToolStripItem[] { statusLbl });
            statusMain.Name = "statusMain";
            // 
            // statusLbl
            // 
            statusLbl.Name = "statusLbl";
            resources.ApplyResources(statusLbl, "statusLbl");
            // 
            // saveFileDialogText
            // 
            resources.ApplyResources(saveFileDialogText, "saveFileDialogText");
            saveFileDialogText.OverwritePrompt = false;
            // 
            // AutoScaleTimer
            // 
            AutoScaleTimer.Enabled = true;
            AutoScaleTimer.Tick += AutoScaleTimer_Tick;
            // 
            // toolTipFile
            // 
            toolTipFile.AutoPopDelay = 5000;
            toolTipFile.InitialDelay = 100;
            toolTipFile.ReshowDelay = 100;
            toolTipFile.ShowAlways = true;
            // 
            // saveFileDialogPdf
            // 
            resources.ApplyResources(saveFileDialogPdf, "saveFileDialogPdf");
            saveFileDialogPdf.OverwritePrompt = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelMainBase);
            Controls.Add(panelMainTop);
            Controls.Add(statusMain);
            Controls.Add(toolMain);
            Controls.Add(menuMain);
            MainMenuStrip = menuMain;
            Name = "FormMain";
            Load += FormMain_Load;
            FormClosing += FormMain_FormClosing;
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel2.ResumeLayout(false);
            splitMain.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            ((ISupportInitialize)pictureMain).EndInit();
            contextMenuMainGraph.ResumeLayout(false);
            splitSub.Panel1.ResumeLayout(false);
            splitSub.Panel2.ResumeLayout(false);
            splitSub.ResumeLayout(false);
            panelLeftBase.ResumeLayout(false);
            tabResultList.ResumeLayout(false);
            tabPageAuto.ResumeLayout(false);
            panelPstGridBase.ResumeLayout(false);
            ((ISupportInitialize)gridAutoSeg).EndInit();
            panelPltGridBase.ResumeLayout(false);
            ((ISupportInitialize)grid311Plt).EndInit();
            ((ISupportInitialize)gridAutoPlt).EndInit();
            tabPageManu.ResumeLayout(false);
            panelManuSegGridBase.ResumeLayout(false);
            ((ISupportInitialize)gridManuSeg).EndInit();
            panelManuAveGridBase.ResumeLayout(false);
            ((ISupportInitialize)gridManuAve).EndInit();
            tabSetValue.ResumeLayout(false);
            ((ISupportInitialize)gridTestData).EndInit();
            tabFlickerList.ResumeLayout(false);
            ((ISupportInitialize)gridFlickerList).EndInit();
            tabSegmentInfo.ResumeLayout(false);
            ((ISupportInitialize)gridSegmentInfo).EndInit();
            panelLeftTop.ResumeLayout(false);
            panelResultBase.ResumeLayout(false);
            panelResultPainRightTop.ResumeLayout(false);
            panelResultPainRightTop.PerformLayout();
            panelResultPainLeftTop.ResumeLayout(false);
            panelResultPainLeftTop.PerformLayout();
            panelBase3.ResumeLayout(false);
            panelRightTabGraphBase.ResumeLayout(false);
            tabCpf.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((ISupportInitialize)pictureCpf_L1).EndInit();
            tabPage2.ResumeLayout(false);
            ((ISupportInitialize)pictureCpf_L2).EndInit();
            tabPage3.ResumeLayout(false);
            ((ISupportInitialize)pictureCpf_L3).EndInit();
            panelRightTop.ResumeLayout(false);
            panelSubGraphRightTop.ResumeLayout(false);
            panelSubGraphLeftTop.ResumeLayout(false);
            panelSubGraphLeftTop.PerformLayout();
            menuMain.ResumeLayout(false);
            menuMain.PerformLayout();
            toolMain.ResumeLayout(false);
            toolMain.PerformLayout();
            panelMainTop.ResumeLayout(false);
            panelMainTop.PerformLayout();
            grpChSelect.ResumeLayout(false);
            grpChSelect.PerformLayout();
            grpFocus.ResumeLayout(false);
            grpFocus.PerformLayout();
            grpVoltScale.ResumeLayout(false);
            grpVoltOffset.ResumeLayout(false);
            grpVoltOffset.PerformLayout();
            ((ISupportInitialize)numVoltOfsB_L3).EndInit();
            ((ISupportInitialize)numVoltOfsB_L2).EndInit();
            ((ISupportInitialize)numVoltOfsA_L3).EndInit();
            ((ISupportInitialize)numVoltOfsA_L2).EndInit();
            ((ISupportInitialize)numVoltOfsB_L1).EndInit();
            ((ISupportInitialize)numVoltOfsA_L1).EndInit();
            grpHorizontalScroll.ResumeLayout(false);
            grpHorizontalScroll.PerformLayout();
            panelMainBase.ResumeLayout(false);
            statusMain.ResumeLayout(false);
            statusMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        
    }

}
