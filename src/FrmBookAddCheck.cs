/*
 * Searches the bibliographic data for an ISBN or part of a title. The search reads every row of
 * Bookdata.mdb in the Bookdata folder beside the program, or Bookdata.accdb when no .mdb exists,
 * through the Access ODBC driver. It keeps each row whose ISBN equals the keyword exactly or whose
 * title contains it, and lists them in four columns. A blank keyword, a missing file, a read error
 * or no match each ends in a message box.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;

namespace bookdataCopy
{
    public partial class FrmBookAddCheck : Form
    {
        public FrmBookAddCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 検索ボタンクリック　ISBNが一致するか書名を含む書誌データを一覧に表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdSearch_Click(object sender, EventArgs e)
        {
            string keyword = txtKeyword.Text.Trim();
            // Trimming first makes a keyword of only spaces count as empty. Returning here, before
            // the list is cleared, keeps the previous results on screen.
            if (keyword.Equals(""))
            {
                MessageBox.Show("ISBNまたは書名を入力して下さい。", "書誌データ検索", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The ODBC driver is native code, so the path is built without a backslash.
            string dataPath = Path.Combine(Path.Combine(Application.StartupPath, "Bookdata"), "Bookdata.mdb");
            if (!File.Exists(dataPath))
            {
                // The .mdb is tried first, so when both files exist the .accdb is never read.
                dataPath = Path.ChangeExtension(dataPath, ".accdb");
            }
            if (!File.Exists(dataPath))
            {
                MessageBox.Show("書誌データが存在しません。先に書誌データを取り込んで下さい。", "書誌データ検索", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            listView1.Items.Clear();
            // The cursor is restored by hand on both the error path and the normal path, so that
            // the message boxes after it show a normal cursor.
            Cursor preCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The keyword is compared here, not in the SQL, which holds no value.
                using (OdbcConnection con = new OdbcConnection("Driver={Microsoft Access Driver (*.mdb, *.accdb)};DBQ=" + dataPath))
                using (OdbcCommand cmd = new OdbcCommand("SELECT ISBN, Title, Author, Publisher FROM Bookdata", con))
                {
                    con.Open();
                    using (OdbcDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string isbn = Convert.ToString(reader[0]);
                            string title = Convert.ToString(reader[1]);
                            // Example: "坊っちゃん" lists every title containing it, while "978410"
                            // lists nothing unless a title contains it, because an ISBN must match
                            // in full. A database null converts to an empty string, which never
                            // equals the non-empty keyword.
                            if (isbn.Equals(keyword) || title.Contains(keyword))
                            {
                                listView1.Items.Add(new ListViewItem(new string[] { isbn, title, Convert.ToString(reader[2]), Convert.ToString(reader[3]) }));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = preCursor;
                MessageBox.Show("書誌データ検索中にエラーが発生しました。\n　エラー詳細:" + ex.Message, "書誌データ検索エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Cursor.Current = preCursor;

            // An empty list is only reported after a read that succeeded.
            if (listView1.Items.Count == 0)
            {
                MessageBox.Show("該当する書誌データがありません。", "書誌データ検索", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 閉じるボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
