/*
 * Tests importing a database by dropping it onto Form1's list box. Each test instance gets its own
 * temporary downloads folder, text placeholders at Bookdata.mdb and Bookdata.accdb, the sample
 * database bytes and a shown Form1. Dispose removes all of them. Drop calls the private drag-drop
 * handler by reflection inside Ui.Run and returns the message boxes it showed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace bookdataCopy.Tests
{
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance writes to a fresh
        /// folder.
        /// </summary>
        readonly string downloads = Path.Combine(Path.GetTempPath(), "bookdataCopy.Tests." + Guid.NewGuid().ToString("N"));
        readonly string oldMdb = Path.Combine(Ui.BookdataFolder, "Bookdata.mdb");
        readonly string oldAccdb = Path.Combine(Ui.BookdataFolder, "Bookdata.accdb");
        readonly byte[] sample = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bookdata_sample.mdb"));
        /// <summary>
        /// Field initializers run before the constructor body, so ShowForm1 has created the
        /// Bookdata folder before the placeholders are written there.
        /// </summary>
        readonly Form1 form = Ui.ShowForm1();

        public ImportTests()
        {
            Directory.CreateDirectory(downloads);
            // Plain-text contents let a test tell an untouched database from a copied sample.
            File.WriteAllText(oldMdb, "old mdb");
            File.WriteAllText(oldAccdb, "old accdb");
        }

        public void Dispose()
        {
            form.Dispose();
            foreach (string file in Directory.GetFiles(downloads))
            {
                // A recursive Directory.Delete fails on read-only files, and one test marks its
                // download read-only.
                File.SetAttributes(file, FileAttributes.Normal);
            }
            Directory.Delete(downloads, true);
            // File.Delete does not throw for a missing file, so cleanup works after an import has
            // removed either placeholder.
            File.Delete(oldMdb);
            File.Delete(oldAccdb);
        }

        string Download(string name)
        {
            string path = Path.Combine(downloads, name);
            File.WriteAllBytes(path, sample);
            return path;
        }

        /// <summary>Drops data on the list box as a file manager does, and returns the messages shown.</summary>
        System.Collections.Generic.List<string> Drop(string format, object data)
        {
            // FileDrop data must be a string array of paths. Any other format stands for a drop
            // that carries no files.
            var args = new DragEventArgs(new DataObject(format, data), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
            return Ui.Run(() => Ui.Call(form, "listBox1_DragDrop", Ui.Get<ListBox>(form, "listBox1"), args));
        }

        [Fact]
        public void CheckedBoxMovesTheDroppedFileInPlaceOfTheOldDatabase()
        {
            // The name follows the bookdata naming, and the move box is left at its starting
            // state. The file must end up as the only file in the folder, under the .mdb name,
            // with the source gone.
            string source = Download("bookdata_20261201.mdb");

            Assert.Equal(new[] { "書誌データ全データ取り込み処理: 処理が正常に終了しました" }, Drop(DataFormats.FileDrop, new[] { source }));
            Assert.Equal(sample, File.ReadAllBytes(oldMdb));
            Assert.Equal(new[] { oldMdb }, Directory.GetFiles(Ui.BookdataFolder));
            Assert.False(File.Exists(source));
            Assert.True(Ui.Get<Button>(form, "CmdClose").Enabled);
            Assert.True(Ui.Get<Button>(form, "CmdCopy").Enabled);
            Assert.Empty(Ui.Get<ListBox>(form, "listBox1").Items);
        }

        [Fact]
        public void UncheckedBoxCopiesAReadOnlyFileAndClearsReadOnly()
        {
            string source = Download("Bookdata_cdr.accdb");
            // With a read-only source and moving turned off, the source stays. The import replaces
            // both placeholders with a writable Bookdata.accdb.
            File.SetAttributes(source, FileAttributes.ReadOnly);
            Ui.Get<CheckBox>(form, "moveChkbox").Checked = false;

            Assert.Equal(new[] { "書誌データ全データ取り込み処理: 処理が正常に終了しました" }, Drop(DataFormats.FileDrop, new[] { source }));
            Assert.True(File.Exists(source));
            Assert.False(File.Exists(oldMdb));
            Assert.Equal(sample, File.ReadAllBytes(oldAccdb));
            Assert.False(new FileInfo(oldAccdb).IsReadOnly);
        }

        [Fact]
        public void AFailedCopyPutsTheOldDatabaseBack()
        {
            // Dropping the installed Bookdata.mdb itself makes the copy fail. Both placeholders
            // must come back with their old text, with no other file left behind.
            string message = Assert.Single(Drop(DataFormats.FileDrop, new[] { oldMdb }));

            Assert.StartsWith("書誌データ全データ取り込み処理エラー: 新しいbookdataをコピー中にエラーが発生しました。", message);
            Assert.Equal("old mdb", File.ReadAllText(oldMdb));
            Assert.Equal("old accdb", File.ReadAllText(oldAccdb));
            Assert.Equal(2, Directory.GetFiles(Ui.BookdataFolder).Length);
        }

        [Fact]
        public void RefusedDropsLeaveTheOldDatabase()
        {
            // Each refused drop shows exactly one error: two files, a name outside the expected
            // pattern, a non-mdb extension, then a path that does not exist.
            Assert.Equal(new[] { "ファイル指定エラー: ファイルは複数指定する事ができません。１つのみ指定して下さい。" },
                Drop(DataFormats.FileDrop, new[] { Download("bookdata_1.mdb"), Download("bookdata_2.mdb") }));
            Assert.Equal(new[] { "ファイル指定エラー: 正しいファイルが指定されていません" },
                Drop(DataFormats.FileDrop, new[] { Download("library.mdb") }));
            Assert.Equal(new[] { "ファイル指定エラー: 正しいファイルが指定されていません。設定出来るのはmdbファイルのみです。" },
                Drop(DataFormats.FileDrop, new[] { Download("bookdata.zip") }));
            Assert.Equal(new[] { "ファイル指定エラー: ファイルが存在しません。" },
                Drop(DataFormats.FileDrop, new[] { Path.Combine(downloads, "bookdata_gone.mdb") }));
            // A text drop is ignored without any message.
            Assert.Empty(Drop(DataFormats.Text, "bookdata.mdb"));

            Assert.Equal("old mdb", File.ReadAllText(oldMdb));
            Assert.Equal("old accdb", File.ReadAllText(oldAccdb));
        }
    }
}
