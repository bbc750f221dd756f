using System;
using System.Data;
using System.Windows.Forms;

namespace HarmoCapture3
{
    /// <summary>
    /// PDF上書き保存確認フォーム
    /// </summary>
    public partial class FormPdfOverWrite : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormPdfOverWrite()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームの読み込み時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPdfOverWrite_Load(object sender, EventArgs e)
        {
            // Focus starts on OK, so Enter or Space confirms the overwrite; the form sets no
            // AcceptButton.
            btnOK.Select();
        }
    }
}
