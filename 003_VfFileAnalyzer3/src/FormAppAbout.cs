using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
    public partial class FormAppAbout : Form
    {
        public FormAppAbout()
        {
            InitializeComponent();
        }

        private void FormAppAbout_Load(object sender, EventArgs e)
        {
            timerAbout.Enabled = true;
            // AssemblyTitle falls back to the assembly file name when the title attribute is
            // missing or empty; the version number comes from Application.ProductVersion.
            labelVersion.Text = AssemblyTitle + "  Ver " + Application.ProductVersion;
            labelCopyright.Text = AssemblyCopyright;
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A Win32Exception from starting the link is swallowed, so if no program can open it
            // the dialog simply stays open.
            try { Process.Start("http://www.dorvatix.example"); }
            catch (System.ComponentModel.Win32Exception) { }
        }

        private void timerAbout_Tick(object sender, EventArgs e)
        {
            aboutCnt++;
            // The count is raised before the switch, so the first tick shows image 2 and the fifth
            // tick returns to image 1.
            switch (aboutCnt % 5)
            {
                case 0:
                    pictureAbout.Image = global::VfFileAnalyzer3.Properties.Resources.About_VfFile3_wv1;
                    break;
                case 1:
                    pictureAbout.Image = global::VfFileAnalyzer3.Properties.Resources.About_VfFile3_wv2;
                    break;
                case 2:
                    pictureAbout.Image = global::VfFileAnalyzer3.Properties.Resources.About_VfFile3_wv3;
                    break;
                case 3:
                    pictureAbout.Image = global::VfFileAnalyzer3.Properties.Resources.About_VfFile3_wv4;
                    break;
                case 4:
                    pictureAbout.Image = global::VfFileAnalyzer3.Properties.Resources.About_VfFile3_wv5;
                    break;
            }
        }
    }
}
