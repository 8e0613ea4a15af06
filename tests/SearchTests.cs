/*
 * Tests the bibliographic search dialog opened from Form1's menu. Each instance copies the sample
 * database to Bookdata.mdb and deletes it in Dispose. Search types a keyword, presses 検索 and
 * returns the message boxes shown. Rows reads the list back as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace bookdataCopy.Tests
{
    public class SearchTests : IDisposable
    {
        readonly string database = Path.Combine(Ui.BookdataFolder, "Bookdata.mdb");
        /// <summary>
        /// This initializer runs before the constructor, so ShowForm1 has created the Bookdata
        /// folder before File.Copy writes into it.
        /// </summary>
        readonly Form1 form = Ui.ShowForm1();

        public SearchTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bookdata_sample.mdb"), database, true);
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(database);
        }

        /// <summary>Opens 検索 > 書誌データ検索 and hands the dialog to search, then closes it.</summary>
        void InSearchDialog(Action<Form> search)
        {
            Form shown = null;
            // The dialog must be closed by its own close button, which hides it and then leaves it
            // disposed once the menu handler returns.
            Ui.Run(() => Ui.Get<ToolStripMenuItem>(form, "StripMenuBookSearch").PerformClick(), dialog =>
            {
                shown = dialog;
                search(dialog);
                Ui.Get<Button>(dialog, "CmdClose").PerformClick();
                Assert.False(dialog.Visible);
            });
            Assert.Equal("書誌データ検索", shown.Text);
            Assert.True(shown.IsDisposed);
        }

        static List<string> Search(Form dialog, string keyword)
        {
            Ui.Get<TextBox>(dialog, "txtKeyword").Text = keyword;
            // An empty result means no message box appeared, which is how a successful search
            // shows.
            return Ui.Run(Ui.Get<Button>(dialog, "CmdSearch").PerformClick);
        }

        static string[][] Rows(Form dialog)
        {
            // Each row becomes its sub-item texts in column order: ISBN, title, author, publisher.
            return Ui.Get<ListView>(dialog, "listView1").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray()).ToArray();
        }

        [Fact]
        public void SearchListsTheRowsOfAnIsbnOrTitle()
        {
            InSearchDialog(dialog =>
            {
                Assert.Empty(Search(dialog, "9784101092058"));
                Assert.Equal(new[] { new[] { "9784101092058", "銀河鉄道の夜", "宮沢賢治", "新潮社" } }, Rows(dialog));

                // Two sample books share this title. List order follows read order, so the ISBNs
                // are sorted before comparing.
                Assert.Empty(Search(dialog, "坊っちゃん"));
                Assert.Equal(new[] { "9784003101018", "9784101010021" }, Rows(dialog).Select(row => row[0]).OrderBy(isbn => isbn));
                Assert.All(Rows(dialog), row => Assert.Equal("坊っちゃん", row[1]));
            });
        }

        [Fact]
        public void EmptyKeywordNoMatchBadAndMissingDatabaseAreReported()
        {
            InSearchDialog(dialog =>
            {
                // The first search fills one row, so the blank-keyword check can show that the
                // previous results stay listed.
                Search(dialog, "こころ");
                Assert.Equal(new[] { "書誌データ検索: ISBNまたは書名を入力して下さい。" }, Search(dialog, " "));
                Assert.Single(Rows(dialog));

                Assert.Equal(new[] { "書誌データ検索: 該当する書誌データがありません。" }, Search(dialog, "9784000000000"));
                Assert.Empty(Rows(dialog));

                // Overwriting the file with plain text makes the ODBC open or read fail, and the
                // catch reports the error.
                File.WriteAllText(database, "not a database");
                Assert.StartsWith("書誌データ検索エラー: 書誌データ検索中にエラーが発生しました。", Assert.Single(Search(dialog, "こころ")));

                // With neither the .mdb nor an .accdb present, the search stops before touching
                // the list.
                File.Delete(database);
                Assert.Equal(new[] { "書誌データ検索: 書誌データが存在しません。先に書誌データを取り込んで下さい。" }, Search(dialog, "こころ"));
            });
        }
    }
}
