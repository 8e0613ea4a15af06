/*
 * Imports a bibliographic Access database file, chosen by clicking or dropping it onto the list
 * box, in place of the Bookdata file under the application folder. Form1_Load fixes the target
 * base path currentMDB. CmdCopyExe, or the button handler with the same steps, checks the single
 * listed file by name prefix, extension and existence before anything on disk changes. mdbDelete
 * then renames each existing Bookdata file to a .bak backup, bookdataCopy moves or copies the new
 * file in, and mdbBackupEnd either deletes the backups on success or restores them on failure.
 * downloadFileName, downLoadFileExtention and currentMDB are shared fields read in that order, and
 * lblAndButtonDefault resets the controls after every outcome.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace bookdataCopy
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// アプリケーション実行パス
        /// </summary>
        private string strAppPath = "";
        /// <summary>
        /// ダウンロードファイルフルパス
        /// </summary>
        private string downloadFileName = "";

        /// <summary>
        /// バックアップ先のフォルダ名
        /// </summary>
        private string bookdataFolder = "Bookdata";

        /// <summary>
        /// バックアップ先のMDB名
        /// </summary>
        private string defaultMDBName = "Bookdata";


        /// <summary>
        /// バックアップ先のMDB名スラッシュ付
        /// </summary>
        private string currentMDB = "";

        /// <summary>
        /// 処理中にマウスを実行中のマークにする為マウスのインスタンスを退避しておく。
        /// </summary>
        private Cursor preCursor = Cursor.Current;

        /// <summary>
        /// mdbファイル拡張子配列
        /// </summary>
        private string[] ExtentionArgs = { ".mdb", ".accdb" };

        /// <summary>
        /// ダウンロードファイルの拡張子
        /// </summary>
        private string downLoadFileExtention = "";

        /// <summary>
        /// 新しいbookdataが置かれるまで既存bookdataを退避しておくファイルの拡張子
        /// </summary>
        private string backupExtention = ".bak";

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            //アプリケーション実行パスの取得
            strAppPath = Application.StartupPath;

            // This case-insensitive comparison runs before the trailing backslash is appended
            // below, because the combined folder path has no trailing separator. Only an exact
            // match with ProgramFiles\DORNENIA\SPVer5 selects the SQL title.
            if (string.Compare(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),"DORNENIA"),"SPVer5"), strAppPath, true) == 0)
            {
                this.Text = "Ver5SQL版用 書誌データ過去分を含む全データ取り込み処理";
            }
            else
            {
                this.Text = "Ver5通常版用 書誌データ過去分を含む全データ取り込み処理";               
            }

            ///アプリケーション実行パスを最後が￥で終わらなかったら設定する。
            if (!strAppPath.EndsWith("\\"))
            {
                // The trailing separator lets StripMenuHelp_Click build the help file path by
                // plain string concatenation.
                strAppPath += "\\";
            }

            //bookdataフルパスの取得
            currentMDB = Path.Combine(strAppPath, bookdataFolder);
            // currentMDB holds a path with no extension; for example D:\Tool\ gives
            // D:\Tool\Bookdata\Bookdata. Each later step appends .mdb, .accdb or the downloaded
            // file's extension to it.
            currentMDB = Path.Combine(currentMDB, defaultMDBName);

            // listBox1_DragEnter and listBox1_DragDrop only fire once AllowDrop is set, and here
            // it is set at load time rather than in the designer.
            listBox1.AllowDrop = true;

            getVersion();

        }

        /// <summary>
        /// 終了ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdClose_Click(object sender, EventArgs e)
        {
            //終了ボタンが押された時に終了
            this.Dispose();
        }

        /// <summary>
        /// 取込みボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdCopy_Click(object sender, EventArgs e)
        {

            //読込ボタン以外のボタンを使用不可にする
            CmdClose.Enabled = false;
            CmdCopy.Enabled = false;

            // The busy label is shown and repainted through Refresh and Update before the file
            // work starts, because that work runs synchronously on the UI thread and blocks
            // further painting until it ends.
            lblprocessMsg.Visible = true;
            lblprocessMsg.Refresh();
            this.Update();

            //マウスを長時間処理中のマーク表示に変更する
            Cursor.Current = Cursors.WaitCursor;

            //リストボックスの中身が空だったら、エラー終了する。
            if (listBox1.Items.Count == 0)
            {
                MessageBox.Show("ファイルが指定されていません", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            //リストボックスの中身が2つ以上だったら、エラー終了する。
            if (listBox1.Items.Count >= 2)
            {
                // A drop of several files stops here, before any file on disk is touched.
                MessageBox.Show("ファイルは複数指定する事ができません。１つのみ指定して下さい。", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                listBox1.Items.Clear();
                lblAndButtonDefault();
                return;
            }

            // The single list entry is selected and read as the path; if this fails the error is
            // shown and nothing on disk has changed yet.
            try
            {
                // リストボックス内の複数選択を解除
                listBox1.ClearSelected();

                // 選択指定
                listBox1.SelectedIndex = 0;

                //選択されたファイルのフルパスを取得
                downloadFileName = listBox1.SelectedItem.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show("ファイル指定でエラーが発生しました。\nエラー詳細:" + ex.Message, "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return; 
            }

            //ダウンロードファイル指定されていなかったら、ファイル指定エラー画面へ飛ばす。
            if (downloadFileName.Equals(""))
            {
                MessageBox.Show("ファイルが指定されていません", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            //ファイル名の中にdefaultMDBNameが含まれていなかったら、エラー終了する。
            if (!Path.GetFileNameWithoutExtension(downloadFileName).ToLower().StartsWith(defaultMDBName.ToLower()))
            {
                MessageBox.Show("正しいファイルが指定されていません", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            // The extension keeps its original case because it becomes part of the target name.
            // Only the lower-cased copy is matched, so BOOKDATA.ACCDB is accepted and is written
            // as Bookdata.ACCDB in the Bookdata folder.
            downLoadFileExtention = Path.GetExtension(downloadFileName);
            string strLowerExtention = downLoadFileExtention.ToLower();
            if (Array.IndexOf(ExtentionArgs, strLowerExtention) == -1)
            {
                MessageBox.Show("正しいファイルが指定されていません。設定出来るのはmdbファイルのみです。", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            //ダウンロードファイルの存在をチェックし、無かったら、エラー終了する。
            if (!FileExistChk(downloadFileName))
            {
                MessageBox.Show("ファイルが存在しません。", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            // When a move aside fails, mdbDelete has already shown the error and put back what it
            // moved, so only the controls are reset here.
            if (!mdbDelete())
            {
                lblAndButtonDefault();
                return;
            }


            // The success message appears only when both the copy and the read-only step in
            // FileAttrChk succeed; each failure has already shown its own message.
            if (bookdataCopy())
            {
                MessageBox.Show("処理が正常に終了しました", "書誌データ全データ取り込み処理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            lblAndButtonDefault();
        }



        /// <summary>
        /// Returns the form to idle after every import outcome: both buttons are enabled, the busy
        /// label is hidden, and the list is emptied so the next import needs a new selection. The
        /// cursor goes back to preCursor, which was captured when the form was constructed.
        /// </summary>
        private void lblAndButtonDefault()
        {
            //初期設定に戻す
            //リストボックスの中身をクリアする。
            //すべてのボタン以外のボタンを使用可能にする
            CmdClose.Enabled = true;
            CmdCopy.Enabled = true;
            lblprocessMsg.Visible = false;
            listBox1.Items.Clear();

            //マウスポインタを元に戻す
            Cursor.Current = preCursor;
        }

        /// <summary>
        /// ファイルの存在チェックを行う。
        /// </summary>
        /// <param name="FilePathName">フルパスを指定する</param>
        /// <returns>true：ファイルあり、　false：ファイルなし</returns>
        private bool FileExistChk(string FilePathName)
        {
            bool retVal = true;

            // File.Exists returns false rather than throwing for an empty or invalid path, and
            // also for a directory, so callers get false in those cases.
            if (!File.Exists(FilePathName))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// フォルダの存在チェックを行う。
        /// </summary>
        /// <param name="folder">フォルダのフルパスを指定する</param>
        /// <returns>true：フォルダあり、　false：フォルダなし</returns>
        private bool FolderChk(string folder)
        {
            bool retVal = true;

            if (!Directory.Exists(folder))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns true when no old file exists or every existing one was moved aside to a backup,
        /// which bookdataCopy deletes once the new file is in place or puts back when it fails. It
        /// stops at the first failed move, puts back what it moved, and a later extension is not
        /// tried. An empty ExtentionArgs would return false.
        /// </summary>
        private bool mdbDelete()
        { 
            bool retVal= false;
            //bookdata削除　既存ファイルがあったら、削除する。
            foreach (string s in ExtentionArgs)
            {
                // For example, s = .mdb gives ...\Bookdata\Bookdata.mdb, and its backup is
                // ...\Bookdata\Bookdata.mdb.bak.
                string strCurrDataPath = currentMDB + s;
                if (FileExistChk(strCurrDataPath))
                {
                    var buf = new FileInfo(strCurrDataPath);
                    try
                    {
                        // File.Delete throws on a read-only file, so the attribute is cleared
                        // before the backup is made.
                        if (buf.IsReadOnly)
                        {
                            buf.IsReadOnly = false;
                        }
                        // An older backup is removed first because FileInfo.MoveTo fails when the
                        // target already exists. File.Delete does nothing when the .bak is absent.
                        File.Delete(strCurrDataPath + backupExtention);
                        buf.MoveTo(strCurrDataPath + backupExtention);
                        retVal = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("既存bookdataを削除中にエラーが発生しました。\n　エラー詳細:" + ex.Message, "書誌データ全データ取り込み処理エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // This moves back any file renamed on an earlier pass, such as the .mdb
                        // when the .accdb then fails.
                        mdbBackupEnd(true);
                        retVal = false;
                        return retVal;
                    }
                }
                else
                {
                    retVal = true;   
                }
            }
            return retVal;
        }

        /// <summary>
        /// mdbDeleteで退避した既存bookdataを、restoreがtrueなら元に戻し、falseなら削除する。
        /// </summary>
        private void mdbBackupEnd(bool restore)
        {
            // Only extensions whose .bak exists are touched, so an extension that had no old file
            // is left alone. Errors from File.Delete or File.Move are not caught here and reach
            // the caller.
            foreach (string s in ExtentionArgs)
            {
                string strCurrDataPath = currentMDB + s;
                if (FileExistChk(strCurrDataPath + backupExtention))
                {
                    if (restore)
                    {
                        // A new file that failed half way is removed before the old one returns.
                        File.Delete(strCurrDataPath);
                        File.Move(strCurrDataPath + backupExtention, strCurrDataPath);
                    }
                    else
                    {
                        // On success the backup is discarded, and only the newly placed file is
                        // left.
                        File.Delete(strCurrDataPath + backupExtention);
                    }
                }
            }
        }

        /// <summary>
        /// 書誌データ全データコピー処理
        /// </summary>
        /// <returns>true:複製成功, false:複製失敗</returns>
        private bool bookdataCopy()
        {
            try
            {
                // With the box checked, which is its default, the downloaded file is moved and no
                // longer exists at its old path. Unchecked, it is copied and the original stays
                // where it was, as the form's note asks for a file on CD-R.
                if (moveChkbox.Checked)
                {
                    File.Move(downloadFileName, currentMDB + downLoadFileExtention);
                }
                else
                {
                    File.Copy(downloadFileName, currentMDB + downLoadFileExtention);
                }
                // Backups are deleted only after the move or copy has returned without an error.
                mdbBackupEnd(false);
            }
            catch (Exception ex)
            {
                // The old data is restored before the message box opens, so it is already back in
                // place while the user reads the error.
                mdbBackupEnd(true);
                MessageBox.Show("新しいbookdataをコピー中にエラーが発生しました。\n　エラー詳細:" + ex.Message, "書誌データ全データ取り込み処理エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // This runs after the backups are gone, so a false result leaves the new file in place
            // and only suppresses the success message.
            return FileAttrChk();

        }



        /// <summary>
        /// バージョン情報の取得
        /// </summary>
        private void getVersion()
        {
            // Shows Ver. followed by Application.ProductVersion, for example Ver.1.2.0.0.
            lblVersion.Text = "Ver." + Application.ProductVersion;
        }

        /// <summary>
        /// listBox1ファイル選択ダイアログ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox1_Click(object sender, EventArgs e)
        {
            //ファイルダイアログの初期設定
            openFileDialog1.Filter = "MDBファイル(*.mdb;*.accdb)|*.mdb;*.accdb";
            // Clearing FileName removes the designer's default text openFileDialog1 from the
            // dialog's file name box.
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                string strFileName = openFileDialog1.FileName;
                if (!FileExistChk(strFileName))
                {
                    MessageBox.Show("ファイルが存在しません。", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    listBox1.Items.Clear();
                    lblAndButtonDefault();
                    return;
                }

                //リストボックスに指定したファイルを登録
                listBox1.Items.Clear();
                // The list now holds only this one path, so CmdCopyExe passes its count checks and
                // the import starts at once, with no button press.
                listBox1.Items.Add(strFileName);

                CmdCopyExe();
            }
        }

        /// <summary>
        /// listBox1ドラッグエンター
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox1_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted here; data that is not a file is filtered out only when it is
            // dropped.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// listBox1ドラッグドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox1_DragDrop(object sender, DragEventArgs e)
        {
            // Text or other data that is not a file is ignored when dropped, and the list stays as
            // it was.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }

            //リストボックスに指定したファイルを登録
            listBox1.Items.Clear();
            // Every dropped path is listed, so dropping several files makes CmdCopyExe reject the
            // whole set and clear the list.
            foreach (string path in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                listBox1.Items.Add(path);
            }

            CmdCopyExe();

        }

        /// <summary>
        /// CmdCopyExe()
        /// </summary>
        private void CmdCopyExe()
        {

            //読込ボタン以外のボタンを使用不可にする
            CmdClose.Enabled = false;
            // Runs the same checks and import steps as CmdCopy_Click. This is the path taken after
            // a file is chosen in the dialog or dropped on the list.
            CmdCopy.Enabled = false;

            lblprocessMsg.Visible = true;
            lblprocessMsg.Refresh();
            this.Update();

            //マウスを長時間処理中のマーク表示に変更する
            Cursor.Current = Cursors.WaitCursor;

            //リストボックスの中身が空だったら、エラー終了する。
            if (listBox1.Items.Count == 0)
            {
                MessageBox.Show("ファイルが指定されていません", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            //リストボックスの中身が2つ以上だったら、エラー終了する。
            if (listBox1.Items.Count >= 2)
            {
                MessageBox.Show("ファイルは複数指定する事ができません。１つのみ指定して下さい。", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                listBox1.Items.Clear();
                lblAndButtonDefault();
                return;
            }

            try
            {
                // リストボックス内の複数選択を解除
                listBox1.ClearSelected();

                // 選択指定
                listBox1.SelectedIndex = 0;

                //選択されたファイルのフルパスを取得
                downloadFileName = listBox1.SelectedItem.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show("ファイル指定でエラーが発生しました。\nエラー詳細:" + ex.Message, "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            //ダウンロードファイル指定されていなかったら、ファイル指定エラー画面へ飛ばす。
            if (downloadFileName.Equals(""))
            {
                MessageBox.Show("ファイルが指定されていません", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            //ファイル名の中にdefaultMDBNameが含まれていなかったら、エラー終了する。
            if (!Path.GetFileNameWithoutExtension(downloadFileName).ToLower().StartsWith(defaultMDBName.ToLower()))
            {
                // Reached when the file name, without extension and lower-cased, does not begin
                // with bookdata: Bookdata_old.mdb passes, while old_Bookdata.mdb ends here.
                MessageBox.Show("正しいファイルが指定されていません", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            downLoadFileExtention = Path.GetExtension(downloadFileName);
            string strLowerExtention = downLoadFileExtention.ToLower();
            if (Array.IndexOf(ExtentionArgs, strLowerExtention) == -1)
            {
                MessageBox.Show("正しいファイルが指定されていません。設定出来るのはmdbファイルのみです。", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            //ダウンロードファイルの存在をチェックし、無かったら、エラー終了する。
            if (!FileExistChk(downloadFileName))
            {
                // Dropped paths reach this point without an earlier existence check, so a dropped
                // folder also ends here, since File.Exists is false for a directory.
                MessageBox.Show("ファイルが存在しません。", "ファイル指定エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblAndButtonDefault();
                return;
            }

            // Deletion runs only after every check on the dropped file has passed. Both the .mdb
            // and .accdb files are moved aside, so only the new file remains, and File.Move or
            // File.Copy does not fail on an existing target; a failed copy puts them back.
            if (!mdbDelete())
            {
                lblAndButtonDefault();
                return;
            }


            if (bookdataCopy())
            {
                MessageBox.Show("処理が正常に終了しました", "書誌データ全データ取り込み処理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            lblAndButtonDefault();
        }

        /// <summary>
        /// Clears the read-only attribute on the newly placed Bookdata file, because a moved or
        /// copied file keeps the attributes of its source, such as a file taken from read-only
        /// media. Returns false only when changing the attribute throws; a missing file returns
        /// true.
        /// </summary>
        private bool FileAttrChk()
        {
            bool retVal = true;
            string strCopyPath = currentMDB + downLoadFileExtention;

            //書誌データが存在するかチェックし、存在した場合、
            //読み取り専用属性をはずす。
            var buf = new FileInfo(strCopyPath);
            if (FileExistChk(strCopyPath))
            {
                //ファイルが読み取り専用だった場合、読み取り専用属性を外す。
                try
                {
                    if (buf.IsReadOnly)
                    {
                        buf.IsReadOnly = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("読み取り専用属性変更中にエラーが発生しました。\n　エラー詳細:" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    retVal = false;
                    return retVal;
                }
            }
            return retVal;
        }

        /// <summary>
        /// ファイル＞終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StripMenuEnd_Click(object sender, EventArgs e)
        {
            // Same as the Close button: the form is disposed directly.
            this.Dispose();
        }

        /// <summary>
        /// ヘルプ＞ヘルプの表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StripMenuHelp_Click(object sender, EventArgs e)
        {

            // For example, D:\Tool\ gives D:\Tool\bookdatacopy.chm.
            string helpFile = strAppPath + "bookdatacopy.chm";

            if (FileExistChk(helpFile))
            {
                try
                {
                    Process.Start(helpFile);
                }
                catch (Exception ex) 
                {
                    MessageBox.Show("ヘルプ表示用ファイル起動中にエラーが発生しました。\n　エラー詳細:" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else 
            {
                MessageBox.Show("ヘルプ表示用ファイルが見つかりません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// ヘルプ＞バージョン情報
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StripMenuVersion_Click(object sender, EventArgs e)
        {
            FrmVersion version = new FrmVersion();
            version.ShowDialog(this);
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here once the modal call returns.
            version.Dispose();
        }

        /// <summary>
        /// 検索>書誌データ検索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StripMenuBookSearch_Click(object sender, EventArgs e)
        {
            FrmBookAddCheck bookadd = new FrmBookAddCheck();
            bookadd.ShowDialog(this);
            // Same show-then-dispose order as the version dialog, because ShowDialog does not
            // dispose the form on close.
            bookadd.Dispose();
        }
    }
}
