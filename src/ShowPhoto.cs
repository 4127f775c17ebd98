/*
 * A picture dialog. Its constructor only sets the caption to path and label and loads no image,
 * setTitle fills the heading, and Close shuts it.
 */
using System;
using System.Windows.Forms;

namespace ITAD
{
    // 파레트 사진 확대 창
    public partial class ShowPhoto : Form
    {
        public ShowPhoto(string picFilePath, string label)
        {
            InitializeComponent();
            Text = picFilePath + " " + label;
        }

        public void setTitle(string title)
        {
            lblTitle.Text = title;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
