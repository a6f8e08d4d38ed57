/*
 * Dialog that edits the three detail headings held in the optionManageData object passed to the
 * constructor. The text boxes are loaded from that object. OK writes the text back into the same
 * object unchanged, without trimming, so the caller sees the edits directly. Cancel leaves the
 * object as it was.
 */
using System;
using System.Windows.Forms;

namespace Manage
{
    /// <summary>
    /// プロジェクト台帳の詳細1～3の見出しを変更する画面
    /// </summary>
    public partial class FDetailHead : Form
    {
        private optionManageData optData;

        public FDetailHead(optionManageData opt)
        {
            InitializeComponent();
            optData = opt;
            txtHead1.Text = optData.detailHead1;
            txtHead2.Text = optData.detailHead2;
            txtHead3.Text = optData.detailHead3;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            optData.detailHead1 = txtHead1.Text;
            optData.detailHead2 = txtHead2.Text;
            optData.detailHead3 = txtHead3.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
