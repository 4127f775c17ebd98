using System;
using System.Data;
using System.Windows.Forms;

namespace ITAD
{
    // 목록 선택 창: table 의 이름(user_name)을 보여 주고, 고른 이름을 TextSend 로 넘긴다.
    public partial class Selector : Form
    {
        public delegate void page_sub_EventHandler(string selected);

        public event page_sub_EventHandler TextSend;

        // strCode, strName: 호출부가 빈 문자열로 넘기는 예비 인자
        public Selector(string title, string table, string strCode, string strName)
        {
            InitializeComponent();
            lblTitle.Text = title;

            var dataSet = ITAD_Weight.LoaderDataSet("SELECT user_name FROM " + table + " ORDER BY user_name");
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                lbxList.Items.Add(row["user_name"].ToString());
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (lbxList.SelectedIndex < 0)
                return;

            TextSend?.Invoke(lbxList.SelectedItem.ToString());
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
