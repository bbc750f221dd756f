/*
 * Lets the user pick the VISA resource address of the instrument. The combo box is filled from a
 * VISA search for GPIB and USB instruments, and its text is restored from the current-user
 * registry key shared with FormMain. If the shared driver object is already initialized, the
 * choice is locked and the connected model and firmware are shown instead. OK only copies the
 * combo text into FormMain.khaVisaAdrs; setRegisIoConfig writes the text to the registry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ivi.Visa.Interop;
using Microsoft.Win32;

using Kikusui.KikusuiKha3.Interop;

namespace HarmoCapture3
{
    /// <summary>
    /// Summary description for FormIoConfig.
    /// </summary>
    public class FormIoConfig : System.Windows.Forms.Form
    {
        private string sRegIoKey = FormMain.g_sRegKey;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpAddress;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label labelKha3000;
        public System.Windows.Forms.ComboBox cmbKhaResouceName;
        private System.Windows.Forms.Label labelKhaModel;

        /// <summary>
        /// Shared driver instance taken from FormMain when the form is created; only its
        /// Initialized flag and identity are read here.
        /// </summary>
        private IKikusuiKha3 kha = FormMain.kha;

        public FormIoConfig()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: IoFoundKha sets the text to the in-memory address, then getRegisIoConfig
        /// overwrites it with the saved registry value, so the saved value is what the user sees.
        /// </summary>
        private void FormIoConfig_Load(object sender, System.EventArgs e)
        {
            // Mono opens the drop-down only when it already has items, so the list is filled once here.
            IoFoundKha();
            // レジストリからI/Oインターフェースの情報を復帰する。
            getRegisIoConfig();

            // With a live connection OK is disabled, so only Cancel can close the dialog, and
            // FormMain.khaVisaAdrs is left unchanged.
            if (kha.Initialized == true)
            {
                labelKha3000.Enabled = false;
                cmbKhaResouceName.Enabled = false;
                btnOK.Enabled = false;
                btnCancel.Enabled = true;

                labelKhaModel.Text = String.Format("{0} Ver{1}", kha.Identity.InstrumentModel, kha.Identity.InstrumentFirmwareRevision);
            }
            else
            {
                labelKha3000.Enabled = true;
                cmbKhaResouceName.Enabled = true;
                btnOK.Enabled = true;
                btnCancel.Enabled = true;

                labelKhaModel.Text = "";
            }
        }

        /// <summary>
        /// Runs before the dialog closes with the DialogResult.OK set by the designer; only the
        /// in-memory address is updated here.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            FormMain.khaVisaAdrs = cmbKhaResouceName.Text;
        }

        /// <summary>
        /// Rescanning on every drop-down lets instruments connected after the form opened appear;
        /// names already listed are not added again.
        /// </summary>
        private void cmbKhaResouceName_DropDown(object sender, System.EventArgs e)
        {
            IoFoundKha();
        }

        /// <summary>
        /// Returns the names added by this call, each followed by a space, so two new resources A
        /// and B give "A B "; an empty string means nothing new. Any exception from the search or
        /// the loop is swallowed, leaving the list and text as they were.
        /// </summary>
        public string IoFoundKha()
        {
            IResourceManager3 msgRm = new ResourceManagerClass();
            string[] visaResources = new string[10];
            int rsLength;
            int j;
            bool bAdd = true;
            string sResource = "";

            try
            {
                // The VISA search pattern matches INSTR resources on GPIB or USB interfaces.
                visaResources = msgRm.FindRsrc("(GPIB|USB)?*INSTR");
                rsLength = visaResources.Length;
                for (j = 0; j < rsLength; j++)
                {
                    bAdd = true;
                    for (int ii = 0; ii < cmbKhaResouceName.Items.Count; ii++)
                    {
                        if (visaResources[j] == cmbKhaResouceName.Items[ii].ToString())
                        {
                            bAdd = false;
                        }
                        if (string.IsNullOrEmpty(visaResources[j]))
                        {
                            bAdd = false;
                        }
                    }
                    if (bAdd == true)
                    {
                        cmbKhaResouceName.Items.Add(visaResources[j]);
                        sResource = sResource + visaResources[j] + " ";
                    }
                }
                // Reapplies the current in-memory address as the box text after the list has been
                // updated.
                cmbKhaResouceName.Text = FormMain.khaVisaAdrs;
            }
            catch { }
            return sResource;
        }

        /// <summary>
        /// A missing key is created so the read falls back to its default. A missing value gives
        /// empty text; a non-string value fails the cast, which is caught and leaves the text
        /// unchanged.
        /// </summary>
        public void getRegisIoConfig()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(sRegIoKey);
            if (rk == null)
                rk = Registry.CurrentUser.CreateSubKey(sRegIoKey);

            try
            {
                cmbKhaResouceName.Text = (string)rk.GetValue("KhaVisaAdrs", "");
            }
            catch { }
            rk.Close();
        }

        /// <summary>
        /// CreateSubKey opens the key for writing, creating it if needed, and the current combo
        /// text is stored under KhaVisaAdrs.
        /// </summary>
        public void setRegisIoConfig()
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(sRegIoKey);

            try
            {
                rk.SetValue("KhaVisaAdrs", cmbKhaResouceName.Text);
            }
            catch { }
            rk.Close();
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIoConfig));
            this.grpAddress = new System.Windows.Forms.GroupBox();
            this.labelKhaModel = new System.Windows.Forms.Label();
            this.labelKha3000 = new System.Windows.Forms.Label();
            this.cmbKhaResouceName = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAddress
            // 
            this.grpAddress.Controls.Add(this.labelKhaModel);
            this.grpAddress.Controls.Add(this.labelKha3000);
            this.grpAddress.Controls.Add(this.cmbKhaResouceName);
            resources.ApplyResources(this.grpAddress, "grpAddress");
            this.grpAddress.Name = "grpAddress";
            this.grpAddress.TabStop = false;
            // 
            // labelKhaModel
            // 
            this.labelKhaModel.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.labelKhaModel, "labelKhaModel");
            this.labelKhaModel.Name = "labelKhaModel";
            // 
            // labelKha3000
            // 
            resources.ApplyResources(this.labelKha3000, "labelKha3000");
            this.labelKha3000.Name = "labelKha3000";
            // 
            // cmbKhaResouceName
            // 
            this.cmbKhaResouceName.FormattingEnabled = true;
            resources.ApplyResources(this.cmbKhaResouceName, "cmbKhaResouceName");
            this.cmbKhaResouceName.Name = "cmbKhaResouceName";
            this.cmbKhaResouceName.DropDown += new System.EventHandler(this.cmbKhaResouceName_DropDown);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormIoConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIoConfig";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormIoConfig_Load);
            this.grpAddress.ResumeLayout(false);
            this.grpAddress.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
