/*
 * Tests the site edit dialog alone, opened the way MainForm opens it, checking the 処理区分 and the
 * single record it hands back for each button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrossRetrieval.MyDataset;
using CrossRetrieval.MyForm;
using Xunit;

namespace CrossRetrieval.Tests
{
    public class RetDtAddFormTests
    {
        static DataRowView Site(string encoding)
        {
            MyDSet set = new MyDSet();
            set.RetDT.Rows.Add("辞書", "Site", "http://a.example/s?q=12345", encoding, "K1");
            // DefaultView[0] gives the DataRowView the dialog expects, as MainForm's list box
            // supplies.
            return set.RetDT.DefaultView[0];
        }

        /// <summary>Opens the dialog the way MainForm does and lets the steps answer it.</summary>
        static RetDtAddForm Run(DataRowView row, params Action<Form>[] steps)
        {
            RetDtAddForm form = new RetDtAddForm();
            ComboBox categories = new ComboBox();
            categories.Items.Add("辞書");
            // The category box is set before the row, in the order MainForm uses.
            form.Set_カテゴリ = categories;
            form.Set_DataRowView = row;
            using (new Ui(steps))
            {
                form.ShowDialog();
            }
            return form;
        }

        static DataRow Record(RetDtAddForm form)
        {
            return Assert.Single(form.Get_処理レコード.RetDT.Select());
        }

        [Fact]
        public void 新規_hands_back_the_fields_under_a_new_key()
        {
            RetDtAddForm form = Run(null, f =>
            {
                Ui.Find(f, "comboBox_カテゴリ").Text = "辞書";
                Ui.Find(f, "textBox_サイト名").Text = "New";
                Ui.Find(f, "textBox_URL").Text = "http://n.example/?q=12345";
                Ui.Find(f, "comboBox_エンコード文字").Text = "UTF-8";
                Ui.Click(f, "button_新規");
            }, Ui.Answer(DialogResult.OK));

            Assert.Equal("新規", form.Get_処理区分);
            DataRow record = Record(form);
            Assert.Equal(new object[] { "辞書", "New", "http://n.example/?q=12345", "UTF-8" }, new object[] { record[0], record[1], record[2], record[3] });
            // A new site's Key has the shape of a date and time down to seconds.
            Assert.Matches(@"^\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}$", record["Key"].ToString());
        }

        [Fact]
        public void 修正_keeps_the_key_of_the_row_it_was_given()
        {
            RetDtAddForm form = Run(Site("EUC-JP"), f =>
            {
                Ui.Find(f, "textBox_サイト名").Text = "Changed";
                Ui.Click(f, "button_修正");
            }, Ui.Answer(DialogResult.OK));

            Assert.Equal("修正", form.Get_処理区分);
            Assert.Equal("Changed", Record(form)["サイト名"]);
            // The key is kept so MainForm can find the row to replace.
            Assert.Equal("K1", Record(form)["Key"]);
        }

        [Fact]
        public void 削除_hands_back_the_key_to_remove()
        {
            RetDtAddForm form = Run(Site("EUC-JP"), f => Ui.Click(f, "button_削除"), Ui.Answer(DialogResult.OK));

            Assert.Equal("削除", form.Get_処理区分);
            Assert.Equal("K1", Record(form)["Key"]);
        }

        [Fact]
        public void Cancel_in_the_question_and_キャンセル_change_nothing()
        {
            // Cancel on the question returns to the dialog; Ui then sees the dialog on top again,
            // a different window from the answered message box, and gives it the third step.
            RetDtAddForm form = Run(Site("EUC-JP"),
                f => Ui.Click(f, "button_削除"), Ui.Answer(DialogResult.Cancel),
                f => Ui.Click(f, "button_キャンセル"));

            Assert.Equal("キャンセル", form.Get_処理区分);
            // Nothing is handed back after キャンセル, so MainForm has no record to apply.
            Assert.Empty(form.Get_処理レコード.RetDT.Rows);
        }

        [Theory]
        [InlineData("EUC-JP", "%c6%c1%c0%ee%a1%a1%b2%c8%b9%af")]
        [InlineData("bogus", "%e5%be%b3%e5%b7%9d%e3%80%80%e5%ae%b6%e5%ba%b7")]
        public void テスト_opens_the_url_with_the_keyword_in_the_chosen_encoding(string encoding, string keyword)
        {
            // Trap puts a program named after the exact expected URL on PATH, so the check passes
            // only if the dialog opens that URL.
            Func<bool> opened = Ui.Trap("http://a.example/s?q=" + keyword);

            // The keyword comes from the dialog itself; for the made-up encoding name it is still
            // escaped, in a different form from EUC-JP.
            Run(Site(encoding), f =>
            {
                Ui.Click(f, "button_テスト");
                Ui.Click(f, "button_キャンセル");
            });

            Assert.True(opened());
        }
    }
}
