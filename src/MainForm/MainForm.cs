using System;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// メインフォーム: 装置との接続（UDP/TCP/TCP2）を持ち、各画面を開く
    /// </summary>
    public partial class MainForm : Form
    {
        // 表示言語
        private static LanguageFormDefine language;

        // 装置との通信（各画面が共有する）
        public UDP comUDP = new UDP();
        public TCP comTCP = new TCP();
        public TCP2 comTCP2 = new TCP2();

        // 操作画面
        private OperateForm operateForm;

        public MainForm()
        {
            InitializeComponent();
            languageSet();
            loginStateSet();
        }

        /// <summary>
        /// 言語表の1フォーム分を読む（&lt;LF&gt; は改行にする）
        /// </summary>
        internal static LanguageFormDefine LanguageRead(int formNo)
        {
            LanguageFormDefine source = GlobalClass1.m_Language.Form[formNo, GlobalClass1.m_Language.SelectLanguage];
            LanguageFormDefine result;
            result.Button = new string[define.languageElementMax];
            result.Label = new string[define.languageElementMax];
            result.Msg = new string[define.languageElementMax];
            for (int i = 0; i < define.languageElementMax; i++)
            {
                result.Button[i] = (source.Button[i] ?? "").Replace("<LF>", "\r\n");
                result.Label[i] = (source.Label[i] ?? "").Replace("<LF>", "\r\n");
                result.Msg[i] = (source.Msg[i] ?? "").Replace("<LF>", "\r\n");
            }
            return result;
        }

        private void languageSet()
        {
            language = LanguageRead(0);
            buttonConnect.Text = language.Button[0];
            buttonIpAddSearch.Text = language.Button[1];
            buttonOperate.Text = language.Button[2];
            buttonEditor.Text = language.Button[5];
            buttonLogin.Text = language.Button[3];
            buttonLogout.Text = language.Button[4];
            labelPassword.Text = language.Label[2];
            this.Text = language.Label[0];
            labelMachine.Text = language.Label[1];
        }

        /// <summary>
        /// 接続中の装置の機種を表示する
        /// </summary>
        public void connectTypeNameSet(string name)
        {
            labelMachineType.Text = name;
        }

        /// <summary>
        /// 送信の進捗バー初期化
        /// </summary>
        public void progressBarInit(int max)
        {
            progressBar1.Value = 0;
            progressBar1.Minimum = 0;
            progressBar1.Maximum = max;
            progressBar1.Update();
        }

        /// <summary>
        /// 送信の進捗バーを1つ進める
        /// </summary>
        public void progressBarInc()
        {
            if (progressBar1.Value < progressBar1.Maximum) progressBar1.Value++;
            progressBar1.Update();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            new ConnectForm(this) { Owner = this }.Show();
        }

        private void buttonIpAddSearch_Click(object sender, EventArgs e)
        {
            new IpAddSearcForm(this) { Owner = this }.Show();
        }

        /// <summary>
        /// 管理者ログイン（パラメータの書込みなど）
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text != define.password)
            {
                MessageBox.Show(language.Msg[0], language.Msg[90]);
                return;
            }
            GlobalClass1.m_LoginLevel = 1;
            GlobalClass1.m_LoginPass = textBoxPassword.Text;
            textBoxPassword.Text = "";
            loginStateSet();
        }

        private void buttonLogout_Click(object sender, EventArgs e)
        {
            GlobalClass1.m_LoginLevel = 0;
            GlobalClass1.m_LoginPass = "";
            loginStateSet();
        }

        private void loginStateSet()
        {
            buttonLogin.Enabled = GlobalClass1.m_LoginLevel == 0;
            buttonLogout.Enabled = GlobalClass1.m_LoginLevel != 0;
        }

        private void buttonOperate_Click(object sender, EventArgs e)
        {
            if (operateForm == null || operateForm.IsDisposed)
            {
                operateForm = new OperateForm(this);
                operateForm.Owner = this;
                operateForm.Show();
            }
        }

        private void buttonEditor_Click(object sender, EventArgs e)
        {
            new EditMainForm { Owner = this }.Show();
        }

        /// <summary>
        /// 最小化・元に戻すとき操作画面の子画面も合わせる
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (operateForm != null && !operateForm.IsDisposed)
            {
                operateForm.formSizeChanged(WindowState == FormWindowState.Minimized ? 0 : 1);
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 設定保存（IPアドレス検索の選択など）
            GlobalClass1.SystemFileWrite();
            // 通信を閉じ、受信スレッドを止める
            comUDP.UdpEnd();
            comTCP.TcpEnd();
            comTCP2.TcpEnd();
        }
    }
}
