/*
 * Drives MainForm end to end through its real controls: tests seed or build the saved site list,
 * start forms, click buttons, and let Ui answer the modal dialogs and message boxes that open.
 * Starting a second form on the same file checks what was saved.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CrossRetrieval.MyControl;
using CrossRetrieval.MyDataset;
using Xunit;

namespace CrossRetrieval.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>Where MainForm keeps the site list: beside the program.</summary>
        static readonly string SavedList = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RetDT.xml");

        /// <summary>
        /// Deleting the list before and after each test makes every test start with no saved sites.
        /// </summary>
        public MainFormTests()
        {
            File.Delete(SavedList);
        }

        public void Dispose()
        {
            File.Delete(SavedList);
        }

        static MainForm Start()
        {
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        static string[] Sites(MainForm main)
        {
            ListBox list = (ListBox)Ui.Find(main, "listBox_サイト");
            string[] names = new string[list.Items.Count];
            for (int i = 0; i < names.Length; i++)
            {
                // The items are DataRowViews of the filtered view, so only sites of the selected
                // category appear.
                names[i] = ((DataRowView)list.Items[i])["サイト名"].ToString();
            }
            return names;
        }

        static void Edit(MainForm main, params Action<Form>[] steps)
        {
            // Ui's Dispose fails the test if a step was never used, for example when the dialog
            // did not open.
            using (new Ui(steps))
            {
                Ui.Click(main, "button_編集");
            }
        }

        static TabPage[] Search(MainForm main, string keyword)
        {
            Ui.Find(main, "textBox_キーワード").Text = keyword;
            Ui.Click(main, "button_検索");
            TabControl tabs = (TabControl)Ui.Find(main, "tabControl1");
            TabPage[] pages = new TabPage[tabs.TabPages.Count];
            ((System.Collections.ICollection)tabs.TabPages).CopyTo(pages, 0);
            return pages;
        }

        static string NavigatedTo(TabPage page)
        {
            // Reads UserBrowser's non-public field gSetURL from the page's first control, where
            // the tab's browser sits.
            return (string)typeof(UserBrowser).GetField("gSetURL", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page.Controls[0]);
        }

        static void Seed()
        {
            MyDSet set = new MyDSet();
            // 12345 marks where the keyword goes; Two has it twice and a made-up encoding name.
            set.RetDT.Rows.Add("A", "One", "http://one.example/?q=12345", "EUC-JP", "K1");
            set.RetDT.Rows.Add("A", "Two", "http://two.example/12345/?k=12345", "bogus", "K2");
            set.RetDT.Rows.Add("B", "Three", "http://three.example/?q=12345", "UTF-8", "K3");
            set.WriteXml(SavedList);
        }

        [Fact]
        public void A_search_opens_one_tab_per_site_of_the_category_with_the_encoded_url_and_keyword()
        {
            Seed();
            MainForm main = Start();

            // Searching twice checks that the second search replaces the first tabs instead of
            // adding to them; Three is in category B and gets no tab, since A, the first category,
            // is selected.
            Search(main, "old");
            TabPage[] pages = Search(main, "家康 x");

            Assert.Equal(new[] { "One", "Two" }, Array.ConvertAll(pages, p => p.Text));
            Assert.Equal("http://one.example/?q=%b2%c8%b9%af+x", NavigatedTo(pages[0]));
            // The unknown encoding name still yields an escaped keyword, in both places the marker
            // appeared, and the space becomes +.
            Assert.Equal("http://two.example/%e5%ae%b6%e5%ba%b7+x/?k=%e5%ae%b6%e5%ba%b7+x", NavigatedTo(pages[1]));
            Assert.Equal("家康 x", Ui.Find(pages[1], "textBox_amazon").Text);
            main.Close();
        }

        [Fact]
        public void Edits_through_the_dialog_change_the_list_and_survive_a_restart()
        {
            MainForm main = Start();

            Edit(main, f =>
            {
                Ui.Find(f, "comboBox_カテゴリ").Text = "A";
                Ui.Find(f, "textBox_サイト名").Text = "One";
                Ui.Find(f, "textBox_URL").Text = "http://one.example/?q=12345";
                Ui.Click(f, "button_新規");
            }, Ui.Answer(DialogResult.OK));
            // Each change also answers OK to a message box the dialog shows after its button.
            Assert.Equal(new[] { "One" }, Sites(main));

            Edit(main, f =>
            {
                Ui.Find(f, "textBox_サイト名").Text = "Uno";
                Ui.Click(f, "button_修正");
            }, Ui.Answer(DialogResult.OK));
            // キャンセル and closing the window must both leave Uno unchanged.
            Edit(main, f => Ui.Click(f, "button_キャンセル"));
            Edit(main, f => f.Close());
            Assert.Equal(new[] { "Uno" }, Sites(main));
            // A fresh form reads the file, showing that the change was saved.
            Assert.Equal(new[] { "Uno" }, Sites(Start()));

            Edit(main, f => Ui.Click(f, "button_削除"), Ui.Answer(DialogResult.OK));
            Assert.Empty(Sites(main));
            Assert.Empty(Sites(Start()));
        }

        [Fact]
        public void お気に入り_in_a_tab_registers_the_page_through_the_dialog()
        {
            Seed();
            MainForm main = Start();
            TabPage[] pages = Search(main, "x");
            string url = null;

            using (new Ui(f =>
            {
                url = Ui.Find(f, "textBox_URL").Text;
                Ui.Find(f, "textBox_サイト名").Text = "Fav";
                Ui.Click(f, "button_新規");
            }, Ui.Answer(DialogResult.OK)))
            {
                Ui.Click(pages[0], "button_お気に入り");
            }

            // The dialog opens with the tab's URL filled in; Fav reaching the file shows the 新規
            // path saved it.
            Assert.Equal(((UserBrowser)pages[0].Controls[0]).Get_URL, url);
            Assert.Contains("Fav", File.ReadAllText(SavedList));
        }
    }
}
