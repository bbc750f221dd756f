/*
 * A modal dialog picks one loaded file as a measurement to compare against a reference file, out
 * of the fifteen entries in FormMain.aFileName. On load it maps the fifteen radio buttons into an
 * array, hides rows with no file, and shortens long paths so they fit. It also marks the reference
 * row with a label and disables that row. Each check change recomputes the chosen measurement
 * index, and the up and down buttons move the reference to a neighbouring visible row. Clicking OK
 * copies both indices into the static fields, which callers read after the dialog closes.
 */
namespace HaFileAnalyzer3
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormSelectRepeatability : Form
    {
        /// <summary>
        /// Only btnOK_Click writes these two fields, so after Cancel they keep whatever an earlier
        /// OK stored, starting at -1.
        /// </summary>
        public static int g_nMesFileIndex = -1;
        public static int g_nRefFileIndex = -1;
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private GroupBox grpSelRepeatability;
        private RadioButton radioFile15;
        private RadioButton radioFile14;
        private RadioButton radioFile13;
        private RadioButton radioFile12;
        private RadioButton radioFile11;
        private RadioButton radioFile10;
        private RadioButton radioFile9;
        private RadioButton radioFile8;
        private RadioButton radioFile7;
        private RadioButton radioFile6;
        private RadioButton radioFile5;
        private RadioButton radioFile4;
        private RadioButton radioFile3;
        private RadioButton radioFile2;
        private RadioButton radioFile1;
        private Label lblRef;
        private Label lblLenChk;
        private Button btnRefDown;
        private Button btnRefUp;
        private ImageList imageListRefUpDn;
        /// <summary>
        /// Slot i holds radioFile(i+1); the slots stay null until the Load handler fills them, and
        /// every handler below indexes this array.
        /// </summary>
        public RadioButton[] radioFile = new RadioButton[15];
        private int nRefFile;
        /// <summary>
        /// This stays -1 while no non-reference row is checked; radioFile_CheckedChanged rewrites
        /// it.
        /// </summary>
        private int nRepeatabilityMeas = -1;

        /// <summary>
        /// RefIndex is the starting reference row; Load compares it against 0..14, so any other
        /// value marks no row as the reference.
        /// </summary>
        public FormSelectRepeatability(int RefIndex)
        {
            nRefFile = RefIndex;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectRepeatability));
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.grpSelRepeatability = new GroupBox();
            this.btnRefDown = new Button();
            this.imageListRefUpDn = new ImageList(this.components);
            this.btnRefUp = new Button();
            this.lblLenChk = new Label();
            this.lblRef = new Label();
            this.radioFile15 = new RadioButton();
            this.radioFile14 = new RadioButton();
            this.radioFile13 = new RadioButton();
            this.radioFile12 = new RadioButton();
            this.radioFile11 = new RadioButton();
            this.radioFile10 = new RadioButton();
            this.radioFile9 = new RadioButton();
            this.radioFile8 = new RadioButton();
            this.radioFile7 = new RadioButton();
            this.radioFile6 = new RadioButton();
            this.radioFile5 = new RadioButton();
            this.radioFile4 = new RadioButton();
            this.radioFile3 = new RadioButton();
            this.radioFile2 = new RadioButton();
            this.radioFile1 = new RadioButton();
            this.grpSelRepeatability.SuspendLayout();
            base.SuspendLayout();
            this.btnOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.grpSelRepeatability.Controls.Add(this.btnRefDown);
            this.grpSelRepeatability.Controls.Add(this.btnRefUp);
            this.grpSelRepeatability.Controls.Add(this.lblLenChk);
            this.grpSelRepeatability.Controls.Add(this.lblRef);
            this.grpSelRepeatability.Controls.Add(this.radioFile15);
            this.grpSelRepeatability.Controls.Add(this.radioFile14);
            this.grpSelRepeatability.Controls.Add(this.radioFile13);
            this.grpSelRepeatability.Controls.Add(this.radioFile12);
            this.grpSelRepeatability.Controls.Add(this.radioFile11);
            this.grpSelRepeatability.Controls.Add(this.radioFile10);
            this.grpSelRepeatability.Controls.Add(this.radioFile9);
            this.grpSelRepeatability.Controls.Add(this.radioFile8);
            this.grpSelRepeatability.Controls.Add(this.radioFile7);
            this.grpSelRepeatability.Controls.Add(this.radioFile6);
            this.grpSelRepeatability.Controls.Add(this.radioFile5);
            this.grpSelRepeatability.Controls.Add(this.radioFile4);
            this.grpSelRepeatability.Controls.Add(this.radioFile3);
            this.grpSelRepeatability.Controls.Add(this.radioFile2);
            this.grpSelRepeatability.Controls.Add(this.radioFile1);
            resources.ApplyResources(this.grpSelRepeatability, "grpSelRepeatability");
            this.grpSelRepeatability.Name = "grpSelRepeatability";
            this.grpSelRepeatability.TabStop = false;
            resources.ApplyResources(this.btnRefDown, "btnRefDown");
            this.btnRefDown.ImageList = this.imageListRefUpDn;
            this.btnRefDown.Name = "btnRefDown";
            this.btnRefDown.UseVisualStyleBackColor = true;
            this.btnRefDown.Click += new EventHandler(this.btnRefDown_Click);
            this.imageListRefUpDn.ImageStream = (ImageListStreamer) resources.GetObject("imageListRefUpDn.ImageStream");
            this.imageListRefUpDn.TransparentColor = Color.Magenta;
            this.imageListRefUpDn.Images.SetKeyName(0, "RefMark.bmp");
            this.imageListRefUpDn.Images.SetKeyName(1, "UpBlue.bmp");
            this.imageListRefUpDn.Images.SetKeyName(2, "DownBlue.bmp");
            resources.ApplyResources(this.btnRefUp, "btnRefUp");
            this.btnRefUp.ImageList = this.imageListRefUpDn;
            this.btnRefUp.Name = "btnRefUp";
            this.btnRefUp.UseVisualStyleBackColor = true;
            this.btnRefUp.Click += new EventHandler(this.btnRefUp_Click);
            resources.ApplyResources(this.lblLenChk, "lblLenChk");
            this.lblLenChk.Name = "lblLenChk";
            resources.ApplyResources(this.lblRef, "lblRef");
            this.lblRef.ImageList = this.imageListRefUpDn;
            this.lblRef.Name = "lblRef";
            resources.ApplyResources(this.radioFile15, "radioFile15");
            this.radioFile15.Name = "radioFile15";
            this.radioFile15.TabStop = true;
            this.radioFile15.UseVisualStyleBackColor = true;
            this.radioFile15.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile14, "radioFile14");
            this.radioFile14.Name = "radioFile14";
            this.radioFile14.TabStop = true;
            this.radioFile14.UseVisualStyleBackColor = true;
            this.radioFile14.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile13, "radioFile13");
            this.radioFile13.Name = "radioFile13";
            this.radioFile13.TabStop = true;
            this.radioFile13.UseVisualStyleBackColor = true;
            this.radioFile13.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile12, "radioFile12");
            this.radioFile12.Name = "radioFile12";
            this.radioFile12.TabStop = true;
            this.radioFile12.UseVisualStyleBackColor = true;
            this.radioFile12.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile11, "radioFile11");
            this.radioFile11.Name = "radioFile11";
            this.radioFile11.TabStop = true;
            this.radioFile11.UseVisualStyleBackColor = true;
            this.radioFile11.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile10, "radioFile10");
            this.radioFile10.Name = "radioFile10";
            this.radioFile10.TabStop = true;
            this.radioFile10.UseVisualStyleBackColor = true;
            this.radioFile10.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile9, "radioFile9");
            this.radioFile9.Name = "radioFile9";
            this.radioFile9.TabStop = true;
            this.radioFile9.UseVisualStyleBackColor = true;
            this.radioFile9.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile8, "radioFile8");
            this.radioFile8.Name = "radioFile8";
            this.radioFile8.TabStop = true;
            this.radioFile8.UseVisualStyleBackColor = true;
            this.radioFile8.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile7, "radioFile7");
            this.radioFile7.Name = "radioFile7";
            this.radioFile7.TabStop = true;
            this.radioFile7.UseVisualStyleBackColor = true;
            this.radioFile7.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile6, "radioFile6");
            this.radioFile6.Name = "radioFile6";
            this.radioFile6.TabStop = true;
            this.radioFile6.UseVisualStyleBackColor = true;
            this.radioFile6.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile5, "radioFile5");
            this.radioFile5.Name = "radioFile5";
            this.radioFile5.TabStop = true;
            this.radioFile5.UseVisualStyleBackColor = true;
            this.radioFile5.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile4, "radioFile4");
            this.radioFile4.Name = "radioFile4";
            this.radioFile4.TabStop = true;
            this.radioFile4.UseVisualStyleBackColor = true;
            this.radioFile4.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile3, "radioFile3");
            this.radioFile3.Name = "radioFile3";
            this.radioFile3.TabStop = true;
            this.radioFile3.UseVisualStyleBackColor = true;
            this.radioFile3.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile2, "radioFile2");
            this.radioFile2.Name = "radioFile2";
            this.radioFile2.TabStop = true;
            this.radioFile2.UseVisualStyleBackColor = true;
            this.radioFile2.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this.radioFile1, "radioFile1");
            this.radioFile1.Name = "radioFile1";
            this.radioFile1.TabStop = true;
            this.radioFile1.UseVisualStyleBackColor = true;
            this.radioFile1.CheckedChanged += new EventHandler(this.radioFile_CheckedChanged);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.grpSelRepeatability);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSelectRepeatability";
            base.Load += new EventHandler(this.FormSelectRepeatability_Load);
            this.grpSelRepeatability.ResumeLayout(false);
            this.grpSelRepeatability.PerformLayout();
            base.ResumeLayout(false);
        }

        private void FormSelectRepeatability_Load(object sender, EventArgs e)
        {
            radioFile[0] = radioFile1;
            radioFile[1] = radioFile2;
            radioFile[2] = radioFile3;
            radioFile[3] = radioFile4;
            radioFile[4] = radioFile5;
            radioFile[5] = radioFile6;
            radioFile[6] = radioFile7;
            radioFile[7] = radioFile8;
            radioFile[8] = radioFile9;
            radioFile[9] = radioFile10;
            radioFile[10] = radioFile11;
            radioFile[11] = radioFile12;
            radioFile[12] = radioFile13;
            radioFile[13] = radioFile14;
            radioFile[14] = radioFile15;
            int index = 0;
            string displayText = "";
            string path = "";
            string candidate = "";
            string lastFit = "";
            int lastIndex = 0;
            string sep = System.IO.Path.DirectorySeparatorChar.ToString();
            for (index = 0; index < 15; index++)
            {
                path = FormMain.aFileName[index];
                if (string.IsNullOrEmpty(path))
                {
                    radioFile[index].Visible = false;
                }
                else
                {
                    radioFile[index].Visible = true;
                    // lblLenChk is used to measure text: its Width after the text is assigned
                    // decides whether the path fits within 570 pixels.
                    lblLenChk.Text = path;
                    if (lblLenChk.Width > 570)
                    {
                        // Example: "C:\a\b\c\d\f.txt" splits into 6 parts with lastIndex 5.
                        // lastFit starts as "C:\...\f.txt". The loop then tries
                        // "C:\a\...\d\f.txt", "C:\a\b\...\d\f.txt" and "C:\a\b\c\...\d\f.txt",
                        // keeping the last one that fits.
                        string[] parts = path.Split(System.IO.Path.DirectorySeparatorChar);
                        lastIndex = parts.Length - 1;
                        path = parts[0];
                        // With at most two parts there is nothing to elide, so the full path is
                        // shown even when it is too wide.
                        if (lastIndex < 2)
                        {
                            path = FormMain.aFileName[index];
                        }
                        else if (lastIndex < 3)
                        {
                            // With exactly three parts, the middle folder is replaced by "...".
                            path = path + sep + "..." + sep + parts[lastIndex];
                        }
                        else
                        {
                            lastFit = path + sep + "..." + sep + parts[lastIndex];
                            int part = 1;
                            while (part < (parts.Length - 2))
                            {
                                path = path + sep + parts[part];
                                candidate = path + sep + "..." + sep + parts[lastIndex - 1] + sep + parts[lastIndex];
                                lblLenChk.Text = candidate;
                                if (lblLenChk.Width > 570)
                                {
                                    // The first candidate that is too wide ends the search.
                                    // lastFit keeps the previous candidate, or the initial
                                    // root-plus-file-name form, which is used even if it is itself
                                    // too wide.
                                    break;
                                }
                                lastFit = candidate;
                                part++;
                            }
                            path = lastFit;
                        }
                    }
                    displayText = path;
                    radioFile[index].Text = displayText;
                    // The reference row stays visible but cannot be checked, and lblRef is moved
                    // beside it at x = 12.
                    if (index == nRefFile)
                    {
                        lblRef.Location = new Point(12, radioFile[index].Location.Y);
                        radioFile[index].Enabled = false;
                    }
                    else
                    {
                        radioFile[index].Enabled = true;
                    }
                }
            }
            // Running the handler once sets the OK button's initial state from any row that is
            // already checked.
            radioFile_CheckedChanged(sender, e);
        }

        private void radioFile_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            int selected = -1;
            for (i = 0; i < 15; i++)
            {
                // The first visible checked row decides the result; if it is the reference row,
                // the break leaves selected at -1.
                if (radioFile[i].Visible && radioFile[i].Checked)
                {
                    if (i != nRefFile)
                    {
                        selected = i;
                    }
                    break;
                }
            }
            if (selected < 0)
            {
                btnOK.Enabled = false;
            }
            else
            {
                btnOK.Enabled = true;
            }
            nRepeatabilityMeas = selected;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // These statics are the dialog's only output and are set only on OK.
            g_nRefFileIndex = nRefFile;
            g_nMesFileIndex = nRepeatabilityMeas;
        }

        private void btnRefUp_Click(object sender, EventArgs e)
        {
            // The reference moves only onto a visible row above it. At row 0, or when the row
            // above is hidden, it stays put, but the loop still refreshes every row's state.
            if ((nRefFile > 0) && radioFile[nRefFile - 1].Visible)
            {
                nRefFile--;
            }
            for (int i = 0; i < 15; i++)
            {
                if (i == nRefFile)
                {
                    lblRef.Location = new Point(12, radioFile[i].Location.Y);
                    radioFile[i].Enabled = false;
                    // OK is disabled when the new reference row is the checked one, so the same
                    // file cannot be confirmed as both reference and measurement, and while no
                    // measurement is checked.
                    if (radioFile[i].Checked)
                    {
                        btnOK.Enabled = false;
                    }
                    else
                    {
                        btnOK.Enabled = nRepeatabilityMeas >= 0;
                    }
                }
                else
                {
                    radioFile[i].Enabled = true;
                }
            }
        }

        private void btnRefDown_Click(object sender, EventArgs e)
        {
            // This mirrors btnRefUp_Click: 14 is the last row index, and a hidden row below blocks
            // the move.
            if ((nRefFile < 14) && radioFile[nRefFile + 1].Visible)
            {
                nRefFile++;
            }
            for (int i = 0; i < 15; i++)
            {
                if (i == nRefFile)
                {
                    lblRef.Location = new Point(12, radioFile[i].Location.Y);
                    radioFile[i].Enabled = false;
                    // OK is refused when the reference has moved onto the checked row, and
                    // otherwise it follows whether a measurement has been chosen.
                    if (radioFile[i].Checked)
                    {
                        btnOK.Enabled = false;
                    }
                    else
                    {
                        btnOK.Enabled = nRepeatabilityMeas >= 0;
                    }
                }
                else
                {
                    radioFile[i].Enabled = true;
                }
            }
        }
    }
}
