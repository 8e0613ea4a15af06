/*
 * Tests Form1's window and menus through Ui: the title, the version label and icon, the version
 * dialog, closing, and the help file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace bookdataCopy.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTitleVersionAndIcon()
        {
            using (Form1 form = Ui.ShowForm1())
            {
                Assert.Equal("Ver5通常版用 書誌データ過去分を含む全データ取り込み処理", form.Text);
                Assert.Equal(Ui.Version, Ui.Get<ToolStripStatusLabel>(form, "lblVersion").Text);
                // Width 16 checks that the small icon is the one loaded.
                Assert.Equal(16, form.Icon.Width);
            }
        }

        [Fact]
        public void VersionDialogShowsVersionAndOkClosesIt()
        {
            using (Form1 form = Ui.ShowForm1())
            {
                Form shown = null;
                string version = null;
                // The menu click blocks in a modal dialog. Ui.Run's timer hands the dialog to this
                // lambda, which reads the label and presses OK.
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(form, "StripMenuVersion").PerformClick(), dialog =>
                {
                    shown = dialog;
                    version = Ui.Get<Label>(dialog, "lblVersion").Text;
                    Ui.Get<Button>(dialog, "CmdOK").PerformClick();
                    Assert.False(dialog.Visible);
                });
                Assert.Equal("バージョン情報", shown.Text);
                Assert.Equal(Ui.Version, version);
                // Closing a modal form only hides it, so this requires Form1 to dispose the dialog
                // after it returns.
                Assert.True(shown.IsDisposed);
            }
        }

        [Fact]
        public void CloseButtonAndFileMenuEndTheForm()
        {
            // No using here: closing a modeless form disposes it, which is exactly what the
            // asserts check.
            Form1 form = Ui.ShowForm1();
            Ui.Get<Button>(form, "CmdClose").PerformClick();
            Assert.True(form.IsDisposed);

            form = Ui.ShowForm1();
            Ui.Get<ToolStripMenuItem>(form, "StripMenuEnd").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void HelpOpensTheBuiltFileAndReportsItMissing()
        {
            string helpFile = Path.Combine(Application.StartupPath, "bookdatacopy.chm");
            // The built help file is copied beside the program, overwriting any old copy. It is
            // then deleted to check the missing-file message.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bookdatacopy.chm"), helpFile, true);
            using (Form1 form = Ui.ShowForm1())
            {
                ToolStripMenuItem help = Ui.Get<ToolStripMenuItem>(form, "StripMenuHelp");
                Assert.DoesNotContain("エラー: ヘルプ表示用ファイルが見つかりません。", Ui.Run(help.PerformClick));

                File.Delete(helpFile);
                Assert.Equal(new[] { "エラー: ヘルプ表示用ファイルが見つかりません。" }, Ui.Run(help.PerformClick));
            }
        }
    }
}
