using System;
using System.Reflection;
using System.Windows.Forms;

namespace bookdataCopy
{
    public partial class FrmVersion : Form
    {
        public FrmVersion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード　製品名、バージョン、著作権をアセンブリから表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmVersion_Load(object sender, EventArgs e)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            // Each line needs its attribute declared on the assembly. GetCustomAttribute returns
            // null when it is absent, and reading the property would then throw.
            lblProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            // MainWindowTests expects this text to equal "Ver." plus the product version in the
            // file's version info.
            lblVersion.Text = "Ver." + ((AssemblyInformationalVersionAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyInformationalVersionAttribute))).InformationalVersion;
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCopyrightAttribute))).Copyright;
        }

        /// <summary>
        /// OKボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
