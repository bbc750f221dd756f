using System.IO;
using System.Windows.Forms;
using VfFileAnalyzer3;
using Xunit;

namespace Tests
{
    public class VfFileAnalyzerTests
    {
        // The form as Program builds it; the test host's own arguments reach FormMain_Load as
        // file names, and the message boxes they raise are answered.
        static FormMain Start()
        {
            Dialogs.AnswerAll();
            FormMain f = new FormMain();
            f.Show();
            return f;
        }

        [Fact]
        public void OpenFileAShowsItsResults()
        {
            string path = Path.Combine(Path.GetTempPath(), "vf-open-a.vr3");
            VfFiles.Write(path, 230, 3.5, 2, 2000);
            using (FormMain f = Start())
            {
                Assert.True(f.OpenVrFile(path, FormMain.GraphFileType.FileA, true));
                DataGridView grid = Dialogs.Field<DataGridView>(f, "gridAutoSeg");
                Assert.Equal("0.250", grid.Rows[1].Cells[1].Value);
                Assert.Equal("3.500", grid.Rows[1].Cells[3].Value);
            }
        }
    }
}
