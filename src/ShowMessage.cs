/*
 * A dialog that shows the given text in its label and closes when its OK button is pressed.
 */
using System;
using System.Windows.Forms;

namespace ITAD
{
    // 안내 메시지 창
    public partial class ShowMessage : Form
    {
        public ShowMessage(string strMsg)
        {
            InitializeComponent();
            lblMessage.Text = strMsg;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
