using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HaFileAnalyzer3
{
  internal class FormAbout : Form
  {
    public const string LINKSTRING_DORVATIX = "http://www.instrument-maker.example";
    /// <summary>
    /// Holds the animation timer, so disposing this container in Dispose also disposes the timer
    /// together with the form.
    /// </summary>
    private IContainer components;
    private Button btnOK;
    private LinkLabel linCompany;
    private PictureBox picCompany;
    private Label labStringUp;
    private Label labStringDown;
    private PictureBox pictureAbout;
    private Timer timerAbout;
    /// <summary>
    /// Counts timer ticks from 0, and its value mod 5 picks which of the five pictures is shown.
    /// </summary>
    private int aboutCnt;
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls, registers the timer in components, and wires the link, load
    /// and tick handlers. It must run before the constructor overwrites any control text.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.btnOK = new System.Windows.Forms.Button();
        this.linCompany = new System.Windows.Forms.LinkLabel();
        this.picCompany = new System.Windows.Forms.PictureBox();
        this.labStringUp = new System.Windows.Forms.Label();
        this.labStringDown = new System.Windows.Forms.Label();
        this.pictureAbout = new System.Windows.Forms.PictureBox();
        this.timerAbout = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.picCompany)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureAbout)).BeginInit();
        this.SuspendLayout();
        // 
        // btnOK
        // 
        this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnOK.Location = new System.Drawing.Point(364, 93);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(88, 23);
        this.btnOK.TabIndex = 24;
        this.btnOK.Text = "OK";
        // 
        // linCompany
        // 
        this.linCompany.AutoSize = true;
        this.linCompany.Location = new System.Drawing.Point(174, 99);
        this.linCompany.Name = "linCompany";
        this.linCompany.Size = new System.Drawing.Size(64, 14);
        this.linCompany.TabIndex = 28;
        this.linCompany.TabStop = true;
        this.linCompany.Text = "String Link";
        this.linCompany.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linCompany_LinkClicked);
        // 
        // picCompany
        // 
        this.picCompany.Image = global::HaFileAnalyzer3.Properties.Resources.Dorvatix;
        this.picCompany.Location = new System.Drawing.Point(344, 13);
        this.picCompany.Name = "picCompany";
        this.picCompany.Size = new System.Drawing.Size(108, 21);
        this.picCompany.TabIndex = 23;
        this.picCompany.TabStop = false;
        // 
        // labStringUp
        // 
        this.labStringUp.AutoSize = true;
        this.labStringUp.Location = new System.Drawing.Point(174, 42);
        this.labStringUp.Name = "labStringUp";
        this.labStringUp.Size = new System.Drawing.Size(58, 14);
        this.labStringUp.TabIndex = 30;
        this.labStringUp.Text = "String Up";
        // 
        // labStringDown
        // 
        this.labStringDown.AutoSize = true;
        this.labStringDown.Location = new System.Drawing.Point(174, 66);
        this.labStringDown.Name = "labStringDown";
        this.labStringDown.Size = new System.Drawing.Size(75, 14);
        this.labStringDown.TabIndex = 31;
        this.labStringDown.Text = "String Down";
        // 
        // pictureAbout
        // 
        this.pictureAbout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pictureAbout.Image = global::HaFileAnalyzer3.Properties.Resources.About_HaFile3_wv1;
        this.pictureAbout.Location = new System.Drawing.Point(13, 12);
        this.pictureAbout.Name = "pictureAbout";
        this.pictureAbout.Size = new System.Drawing.Size(143, 102);
        this.pictureAbout.TabIndex = 32;
        this.pictureAbout.TabStop = false;
        // 
        // timerAbout
        // 
        this.timerAbout.Interval = 2000;
        this.timerAbout.Tick += new System.EventHandler(this.timerAbout_Tick);
        // 
        // FormAbout
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.ClientSize = new System.Drawing.Size(474, 124);
        this.Controls.Add(this.pictureAbout);
        this.Controls.Add(this.labStringDown);
        this.Controls.Add(this.labStringUp);
        this.Controls.Add(this.picCompany);
        this.Controls.Add(this.linCompany);
        this.Controls.Add(this.btnOK);
        this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FormAbout";
        this.Padding = new System.Windows.Forms.Padding(10);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "AboutDialog";
        this.Load += new System.EventHandler(this.AboutDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.picCompany)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureAbout)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Uses the assembly's title attribute when it is present and not empty. Otherwise it uses the
    /// file name without extension from CodeBase, so a CodeBase ending in HaFileAnalyzer3.exe gives
    /// HaFileAnalyzer3.
    /// </summary>
    private string AssemblyTitle
    {
      get
      {
        object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (System.Reflection.AssemblyTitleAttribute), false);
        if (customAttributes.Length > 0)
        {
          System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute) customAttributes[0];
          if (titleAttribute.Title != "")
            return titleAttribute.Title;
        }
        return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
      }
    }

    private string AssemblyVersion
    {
      get
      {
        return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
      }
    }

    private string AssemblyProduct
    {
      get
      {
        object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (System.Reflection.AssemblyProductAttribute), false);
        if (customAttributes.Length == 0)
          return "";
        return ((System.Reflection.AssemblyProductAttribute) customAttributes[0]).Product;
      }
    }

    private string AssemblyCopyright
    {
      get
      {
        object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (System.Reflection.AssemblyCopyrightAttribute), false);
        if (customAttributes.Length == 0)
          return "";
        return ((System.Reflection.AssemblyCopyrightAttribute) customAttributes[0]).Copyright;
      }
    }

    private string AssemblyCompany
    {
      get
      {
        object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (System.Reflection.AssemblyCompanyAttribute), false);
        if (customAttributes.Length == 0)
          return "";
        return ((System.Reflection.AssemblyCompanyAttribute) customAttributes[0]).Company;
      }
    }

    public FormAbout()
    {
      try
      {
        this.InitializeComponent();
        // These lines replace the layout's placeholder texts. If InitializeComponent throws, they
        // are skipped and only the error box appears.
        this.Text = msgTxt.MSG_ABOUT_TITLE;
        this.labStringDown.Text = this.AssemblyCopyright;
        this.linCompany.Text = FormAbout.LINKSTRING_DORVATIX;
      }
      catch
      {
        MessageBox.Show(msgTxt.MSG_ERROR_001, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void linCompany_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        System.Diagnostics.Process.Start(FormAbout.LINKSTRING_DORVATIX);
        // This runs after Start, so the link is marked visited only if opening it did not throw.
        this.linCompany.LinkVisited = true;
      }
      catch
      {
        MessageBox.Show(msgTxt.MSG_ERROR_002, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void AboutDialog_Load(object sender, EventArgs e)
    {
      this.timerAbout.Enabled = true;
      // The title line is filled on load rather than in the constructor. It shows
      // Application.ProductVersion, not the AssemblyVersion property.
      this.labStringUp.Text = this.AssemblyTitle + "  Ver " + Application.ProductVersion;
    }

    private void timerAbout_Tick(object sender, EventArgs e)
    {
      ++this.aboutCnt;
      // With the 2000 ms interval, the first tick (count 1) shows wv2 and the fifth (count 5)
      // returns to wv1, so one full cycle takes ten seconds.
      switch (this.aboutCnt % 5)
      {
        case 0:
          this.pictureAbout.Image = global::HaFileAnalyzer3.Properties.Resources.About_HaFile3_wv1;
          break;
        case 1:
          this.pictureAbout.Image = global::HaFileAnalyzer3.Properties.Resources.About_HaFile3_wv2;
          break;
        case 2:
          this.pictureAbout.Image = global::HaFileAnalyzer3.Properties.Resources.About_HaFile3_wv3;
          break;
        case 3:
          this.pictureAbout.Image = global::HaFileAnalyzer3.Properties.Resources.About_HaFile3_wv4;
          break;
        case 4:
          this.pictureAbout.Image = global::HaFileAnalyzer3.Properties.Resources.About_HaFile3_wv5;
          break;
      }
    }
  }
}
