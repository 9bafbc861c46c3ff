/*
 * Loads a list of search sites from an XML file beside the program, shows the sites of one chosen
 * category, and on search opens one browser tab per shown site with the keyword built into its
 * URL. The category combo box sets a DataView filter, and both the list box and the search read
 * that same view. Every change goes through m編集, which opens the edit dialog, applies its answer
 * to the dataset, rewrites the whole file and rebuilds the category list. A favourite clicked in a
 * tab enters that same path as a prefilled new site.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrossRetrieval.MyControl;
using CrossRetrieval.MyDataset;
using CrossRetrieval.MyForm;

namespace CrossRetrieval
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 検索サイト一覧の保存先です。プログラムと同じフォルダに置きます。
        /// </summary>
        string gFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RetDT.xml");
        MyDSet gMyDSet = new MyDSet();
        /// <summary>
        /// 選択中のカテゴリのサイトだけを見せます。サイト一覧と検索はこれを使います。
        /// </summary>
        DataView gDataView;

        public MainForm()
        {
            InitializeComponent();

            if (File.Exists(gFileName))
            {
                gMyDSet.ReadXml(gFileName);
            }
            // The view must exist before the category list is filled, because choosing a category
            // fires the handler that sets the view's RowFilter.
            gDataView = new DataView(gMyDSet.RetDT);
            listBox_サイト.DataSource = gDataView;
            listBox_サイト.DisplayMember = "サイト名";
            mカテゴリ表示("");
        }

        /// <summary>
        /// カテゴリ一覧を作り直し、pカテゴリがあればそれを、なければ先頭を選びます。
        /// </summary>
        private void mカテゴリ表示(string pカテゴリ)
        {
            // Categories come from the rows themselves, so one that loses its last site drops out
            // here; first-seen order is kept, e.g. rows A, A, B give A, B.
            comboBox_カテゴリ.Items.Clear();
            foreach (DataRow wRow in gMyDSet.RetDT.Rows)
            {
                string wカテゴリ = wRow["カテゴリ"].ToString();
                if (!comboBox_カテゴリ.Items.Contains(wカテゴリ))
                {
                    comboBox_カテゴリ.Items.Add(wカテゴリ);
                }
            }
            int wIndex = comboBox_カテゴリ.Items.IndexOf(pカテゴリ);
            if (wIndex == -1 && comboBox_カテゴリ.Items.Count > 0)
            {
                wIndex = 0;
            }
            comboBox_カテゴリ.SelectedIndex = wIndex;
        }

        private void comboBox_カテゴリ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the filter expression valid: a category It's becomes
            // [カテゴリ] = 'It''s'.
            gDataView.RowFilter = "[カテゴリ] = '" + comboBox_カテゴリ.Text.Replace("'", "''") + "'";
        }

        private void button_編集_Click(object sender, EventArgs e)
        {
            m編集((DataRowView)listBox_サイト.SelectedItem);
        }

        /// <summary>
        /// 編集画面を開き、押されたボタンの処理区分を一覧に反映して保存します。
        /// </summary>
        private void m編集(DataRowView pDataRowView)
        {
            RetDtAddForm wForm = new RetDtAddForm();
            wForm.Set_カテゴリ = comboBox_カテゴリ;
            wForm.Set_DataRowView = pDataRowView;
            wForm.ShowDialog(this);
            string w処理区分 = wForm.Get_処理区分;
            // An empty value means the dialog was closed without one of its buttons; both cases
            // leave the table and the file untouched.
            if (w処理区分 == "キャンセル" || w処理区分 == "")
            {
                return;
            }

            // The dialog hands back a single row in a dataset of its own, so values are copied
            // across by ItemArray, which relies on both tables having the same column order.
            DataRow wRecord = wForm.Get_処理レコード.RetDT.Rows[0];
            if (w処理区分 == "新規")
            {
                gMyDSet.RetDT.Rows.Add(wRecord.ItemArray);
            }
            else
            {
                // 修正 and 削除 apply to every row with the record's key.
                for (int i = gMyDSet.RetDT.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow wRow = gMyDSet.RetDT.Rows[i];
                    if (wRow["Key"].ToString() == wRecord["Key"].ToString())
                    {
                        if (w処理区分 == "修正")
                        {
                            wRow.ItemArray = wRecord.ItemArray;
                        }
                        else
                        {
                            // Removing inside the loop works only because the loop walks from the
                            // end; walking forward would skip the row after each removed one.
                            gMyDSet.RetDT.Rows.Remove(wRow);
                        }
                    }
                }
            }

            gMyDSet.WriteXml(gFileName);
            // Mono の ListBox は行の変更で描き直さないので、修正したサイト名をすぐ見せます。
            listBox_サイト.Invalidate();
            // Rebuilding keeps the edited site's category selected; after a delete that empties a
            // category, the first remaining one is chosen instead.
            mカテゴリ表示(wRecord["カテゴリ"].ToString());
        }

        private void button_検索_Click(object sender, EventArgs e)
        {
            // Disposing a page takes it out of the collection, so the first page is taken each
            // time until none is left; its browser gets Set_Close before that.
            while (tabControl1.TabPages.Count > 0)
            {
                TabPage wPage = tabControl1.TabPages[0];
                ((UserBrowser)wPage.Controls[0]).Set_Close = true;
                wPage.Dispose();
            }

            // Only sites of the chosen category get tabs, in the view's order, each titled with
            // its site name until its page reports a title.
            foreach (DataRowView wRow in gDataView)
            {
                UserBrowser wBrowser = new UserBrowser();
                wBrowser.Dock = DockStyle.Fill;
                // UserBrowser raises these without a null check, so they are set before navigating.
                wBrowser.aStatusTextChanged += new EventHandler(this.userBrowser_aStatusTextChanged);
                wBrowser.aDocumentCompleted += new EventHandler(this.userBrowser_aDocumentCompleted);
                wBrowser.aお気に入りClick += new EventHandler(this.userBrowser_aお気に入りClick);
                TabPage wPage = new TabPage(wRow["サイト名"].ToString());
                wPage.Controls.Add(wBrowser);
                tabControl1.TabPages.Add(wPage);
                wBrowser.Set_Navigate = RetDtAddForm.mURL作成(wRow["URL"].ToString(), wRow["エンコード文字"].ToString(), textBox_キーワード.Text);
                wBrowser.Set_Keyword = textBox_キーワード.Text;
            }
        }

        /// <summary>
        /// UserBrowser は内側のコントロールを sender にしてイベントを上げるので、それを囲む UserBrowser を探します。
        /// </summary>
        private UserBrowser mUserBrowser(object sender)
        {
            Control wControl = (Control)sender;
            while (!(wControl is UserBrowser))
            {
                wControl = wControl.Parent;
            }
            return (UserBrowser)wControl;
        }

        private void userBrowser_aDocumentCompleted(object sender, EventArgs e)
        {
            UserBrowser wBrowser = mUserBrowser(sender);
            // Parent is the TabPage the browser was added to, so the tab takes the loaded page's
            // title.
            wBrowser.Parent.Text = wBrowser.Get_WebDocumentTitle;
        }

        private void userBrowser_aStatusTextChanged(object sender, EventArgs e)
        {
            statusBar1.Text = mUserBrowser(sender).Get_StatusText;
        }

        private void userBrowser_aお気に入りClick(object sender, EventArgs e)
        {
            UserBrowser wBrowser = mUserBrowser(sender);
            // The row lives in a throwaway dataset with only name and URL set; it reaches gMyDSet
            // only if the dialog answers 新規.
            MyDSet wMyDSet = new MyDSet();
            DataRow wRow = wMyDSet.RetDT.NewRow();
            wRow["サイト名"] = wBrowser.Get_WebDocumentTitle;
            wRow["URL"] = wBrowser.Get_URL;
            wMyDSet.RetDT.Rows.Add(wRow);
            m編集(wMyDSet.RetDT.DefaultView[0]);
        }
    }
}
