/*
 * Defines the one-table dataset the program saves and loads: RetDT with five string columns, whose
 * names become the XML element names.
 */
using System.Data;

namespace CrossRetrieval.MyDataset
{
    /// <summary>
    /// 検索サイト情報のデータセットです。テーブル RetDT に 1 サイト 1 行を持ちます。
    /// </summary>
    public class MyDSet : DataSet
    {
        DataTable gRetDT;

        public MyDSet()
        {
            this.DataSetName = "MyDSet";
            gRetDT = this.Tables.Add("RetDT");
            // Column order matters: rows are copied by ItemArray and added by position.
            gRetDT.Columns.Add("カテゴリ", typeof(string));
            gRetDT.Columns.Add("サイト名", typeof(string));
            gRetDT.Columns.Add("URL", typeof(string));
            gRetDT.Columns.Add("エンコード文字", typeof(string));
            gRetDT.Columns.Add("Key", typeof(string));
        }

        public DataTable RetDT
        {
            get
            {
                return gRetDT;
            }
        }
    }
}
