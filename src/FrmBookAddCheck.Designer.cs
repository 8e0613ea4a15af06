namespace bookdataCopy
{
    partial class FrmBookAddCheck
    {
        /// <summary>
        ///  必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        ///  デザイナ サポートに必要なメソッドです。このメソッドの内容を
        ///  コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.CmdSearch = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.colISBN = new System.Windows.Forms.ColumnHeader();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colAuthor = new System.Windows.Forms.ColumnHeader();
            this.colPublisher = new System.Windows.Forms.ColumnHeader();
            this.CmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ISBNまたは書名の一部";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(150, 16);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(300, 19);
            this.txtKeyword.TabIndex = 1;
            // 
            // CmdSearch
            // 
            this.CmdSearch.Location = new System.Drawing.Point(460, 12);
            this.CmdSearch.Name = "CmdSearch";
            this.CmdSearch.Size = new System.Drawing.Size(90, 27);
            this.CmdSearch.TabIndex = 2;
            this.CmdSearch.Text = "検索";
            this.CmdSearch.UseVisualStyleBackColor = true;
            this.CmdSearch.Click += new System.EventHandler(this.CmdSearch_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colISBN,
            this.colTitle,
            this.colAuthor,
            this.colPublisher});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(20, 50);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(530, 250);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // colISBN
            // 
            this.colISBN.Text = "ISBN";
            this.colISBN.Width = 110;
            // 
            // colTitle
            // 
            this.colTitle.Text = "書名";
            this.colTitle.Width = 180;
            // 
            // colAuthor
            // 
            this.colAuthor.Text = "著者";
            this.colAuthor.Width = 110;
            // 
            // colPublisher
            // 
            this.colPublisher.Text = "出版社";
            this.colPublisher.Width = 110;
            // 
            // CmdClose
            // 
            this.CmdClose.Location = new System.Drawing.Point(460, 310);
            this.CmdClose.Name = "CmdClose";
            this.CmdClose.Size = new System.Drawing.Size(90, 30);
            this.CmdClose.TabIndex = 4;
            this.CmdClose.Text = "閉じる";
            this.CmdClose.UseVisualStyleBackColor = true;
            this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
            // 
            // FrmBookAddCheck
            // 
            this.AcceptButton = this.CmdSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 355);
            this.Controls.Add(this.CmdClose);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.CmdSearch);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBookAddCheck";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "書誌データ検索";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button CmdSearch;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader colISBN;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ColumnHeader colAuthor;
        private System.Windows.Forms.ColumnHeader colPublisher;
        private System.Windows.Forms.Button CmdClose;
    }
}
