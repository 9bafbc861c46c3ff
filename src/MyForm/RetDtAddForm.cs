/*
 * A dialog for editing one search-site record. The caller fills the fields through Set_DataRowView
 * and Set_カテゴリ, then shows the form. The new, update and delete buttons each ask for confirmation,
 * empty gMyDSet, write one row of the current field values into its RetDT table, set g処理区分 and
 * close the form. Cancel sets only the mode. Get_処理区分 and Get_処理レコード expose the outcome once the
 * form has closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrossRetrieval.MyDataset;
using System.Diagnostics;
using System.Text;
using System.Web;

namespace CrossRetrieval.MyForm
{
    public partial class RetDtAddForm : Form
    {
        DataRowView gDataRowView;
        /// <summary>
        /// Key of the loaded row, written back by update and delete so the output row names the
        /// existing record.
        /// </summary>
        string gKey;
        /// <summary>
        /// Stays "" until a button sets it, so closing the window any other way reports an empty
        /// mode.
        /// </summary>
        string g処理区分 = "";

        /// <summary>
        /// Holds the result row; each action clears it first, so it carries at most one row.
        /// </summary>
        MyDSet gMyDSet = new MyDSet();

        public RetDtAddForm()
        {
            InitializeComponent();
        }

        public DataRowView Set_DataRowView
        {
            set
            {
                // A null value is ignored and leaves the fields as they were.
                if (value != null)
                {
                    gDataRowView = value;
                    this.comboBox_カテゴリ.Text = gDataRowView.Row["カテゴリ"].ToString();
                    this.textBox_サイト名.Text = gDataRowView.Row["サイト名"].ToString();
                    this.textBox_URL.Text = gDataRowView.Row["URL"].ToString();
                    this.comboBox_エンコード文字.Text = gDataRowView.Row["エンコード文字"].ToString();
                    gKey = gDataRowView.Row["Key"].ToString();
                }
            }
        }

        public ComboBox Set_カテゴリ
        {
            set
            {
                // Items are appended without clearing, so setting this twice duplicates the list.
                for (int i = 0; i < value.Items.Count; i++)
                {
                    this.comboBox_カテゴリ.Items.Add(value.Items[i]);
                }
            }
        }

        public string Get_処理区分
        {
            get
            {
                return g処理区分;
            }
        }

        public MyDSet Get_処理レコード
        {
            get
            {
                return gMyDSet;
            }
        }

        private void button_新規_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("検索サイトを新規登録します。", "新規", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                return;
            }

            // The key is the current time to the second, so two additions within the same second
            // get equal keys.
            string key = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

            gMyDSet.Clear();

            DataRow dr = gMyDSet.RetDT.NewRow();
            dr["カテゴリ"] = comboBox_カテゴリ.Text;
            dr["サイト名"] = textBox_サイト名.Text;
            dr["URL"] = textBox_URL.Text;
            dr["エンコード文字"] = comboBox_エンコード文字.Text;
            dr["Key"] = key;
            gMyDSet.RetDT.Rows.Add(dr);

            g処理区分 = "新規";

            this.Close();
        }

        private void button_修正_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("現在のサイトを上書修正します。", "修正", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                return;
            }

            gMyDSet.Clear();

            // Same as the new-record path, except that the loaded row's key is kept.
            DataRow dr = gMyDSet.RetDT.NewRow();
            dr["カテゴリ"] = comboBox_カテゴリ.Text;
            dr["サイト名"] = textBox_サイト名.Text;
            dr["URL"] = textBox_URL.Text;
            dr["エンコード文字"] = comboBox_エンコード文字.Text;
            dr["Key"] = gKey;
            gMyDSet.RetDT.Rows.Add(dr);

            g処理区分 = "修正";

            this.Close();
        }

        private void button_削除_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("現在のサイトを削除します。", "削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                return;
            }

            gMyDSet.Clear();

            // Delete sends the whole edited row, but only its key comes from the loaded record.
            DataRow dr = gMyDSet.RetDT.NewRow();
            dr["カテゴリ"] = comboBox_カテゴリ.Text;
            dr["サイト名"] = textBox_サイト名.Text;
            dr["URL"] = textBox_URL.Text;
            dr["エンコード文字"] = comboBox_エンコード文字.Text;
            dr["Key"] = gKey;
            gMyDSet.RetDT.Rows.Add(dr);

            g処理区分 = "削除";

            this.Close();
        }

        private void button_キャンセル_Click(object sender, EventArgs e)
        {
            // No confirmation is asked, and gMyDSet is left as it was.
            g処理区分 = "キャンセル";
            this.Close();
        }

        private void button_テスト_Click(object sender, EventArgs e)
        {
            string URLData = mURL作成(textBox_URL.Text, comboBox_エンコード文字.Text, textBox_キーワード.Text);

            try
            {
                // Any exception from opening the URL is ignored, so a failed test shows nothing.
                Process.Start(URLData);
            }
            catch
            {
            }
    
        }

        /// <summary>
        /// Used by this dialog's test and by the main window's search.
        /// </summary>
        public static string mURL作成(string pURL, string pエンコード文字, string pKeyword)
        {
            string エンコードkeyword = "";

            try
            {
                // GetEncoding throws for an unknown or empty name, which sends this to the UTF-8
                // fallback. Each character becomes its bytes in that encoding, percent-escaped,
                // and ASCII spaces become '+'.
                エンコードkeyword = HttpUtility.UrlEncode(pKeyword, Encoding.GetEncoding(pエンコード文字));
            }
            catch
            {
                エンコードkeyword = HttpUtility.UrlEncode(pKeyword, Encoding.GetEncoding("UTF-8"));
            }

            // Every "12345" in the URL is replaced; for example "…?q=12345" with keyword "ab"
            // gives "…?q=ab". A URL without the marker is returned unchanged.
            return pURL.Replace("12345", エンコードkeyword);
        }

        private void button_help_Click(object sender, EventArgs e)
        {
            string URLData = @"http://www.help.example/soft/CrossRetrieval1_1/help_RetDtAddForm.htm";

            try
            {
                Process.Start(URLData);
            }
            catch
            {
            }

        }
    }
}
