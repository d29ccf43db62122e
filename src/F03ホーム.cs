/*
 * Home window that keeps its data in Program's static fields. FileRW reads fill mySitenames,
 * mySitecolors and myLoginData, and FileRW writes take their values from myLoginData and
 * SiteNamesFileData, so each read has to come right before the values are used. SiteView does not
 * read a password from the site file; it regenerates one with PassGen from Baseword plus the
 * branch word and mode kept in myLoginData[8] and [16]. KichoMode, set by the two top buttons
 * through KichoStart, decides how 記帳 builds the branch word and mode. A successful 記帳 writes the
 * site file, appends the name list, raises the count, rebuilds the buttons and shows the new site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MyLOGIN_試作
{
    /// <summary>
    /// Home window. Its Load asks for the base word at every later start; then it shows the
    /// nickname, the period of use and one button per registered site, newest at the top. Here
    /// sites are registered (新規PWD作成), existing passwords imported (既存PWD取込), viewed with
    /// their password and deleted.
    /// </summary>
    public class F03ホーム : Form
    {
        private IContainer components;
        private Label label有効期間;
        private Button button新規PWD作成;
        private Button button既存PWD取込;
        private Button buttonReadMe;
        private Button button終了;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox記帳;
        private Label labelサイト名;
        private Label label色;
        private Label labelURL;
        private Label labelID1;
        private Label labelID2;
        private Label labelID3;
        private Label label生成モード;
        private Label label分枝語;
        private Label label既存PWD;
        private Label labelメモ;
        private TextBox textBoxSiteName;
        private ComboBox comboBoxColor;
        private TextBox textBoxURL;
        private TextBox textBoxID1;
        private TextBox textBoxID2;
        private TextBox textBoxID3;
        private ComboBox comboBoxMode;
        private TextBox textBox分枝語;
        private TextBox textBox既存PWD;
        private TextBox textBoxメモ;
        private Button button新パスワード;
        private TextBox textBox新PWD;
        private Button button記帳;
        private GroupBox groupBox表示;
        private TextBox textBox表示;
        private Button buttonデータ確認;
        private Button button削除;

        /// <summary>
        /// Except for counts, FileRW hands its results over through Program's static fields rather
        /// than return values.
        /// </summary>
        private FileRW myFileRW = new FileRW();
        private PasswordGenerator myPasswordGenerator = new PasswordGenerator();
        private String KichoMode = ""; //<記帳の種類：新規PWD作成は"新規"、既存PWD取込は"既存">

        public F03ホーム()
        {
            InitializeComponent();
        }

        private void F03ホーム_Load(object sender, EventArgs e)
        {
            // An empty Baseword means it has not been entered during this run. Environment.Exit
            // ends the process right away when F02 returns with "終了".
            if (Program.Baseword == "") //毎回起動時には初回設定の基幹語入力を求める
            {
                F02初期設定 myF02初期設定 = new F02初期設定();
                myF02初期設定.ShowDialog();
                if (Program.FormStatus == "終了") { Environment.Exit(0); }
            }

            this.Text = "基幹語式パスワード手帳 MyLOGIN　－　" + Program.nickname + " さん";
            if (Program.Permanent == "OK")
            {
                label有効期間.Text = "有効期間 ： 正規版";
            }
            else
            {
                // The parentheses make the subtraction happen before string joining. For example,
                // PastDays 12 and UsedKaisu 30 show "残り 38 日 ／ 20 回".
                label有効期間.Text = "有効期間 ： 残り " + (50 - Program.PastDays) + " 日 ／ " + (50 - Program.UsedKaisu) + " 回";
            }
            SiteButtonsMake();
        }

        // 記帳されている全サイトのボタンを NewToTop で並べる
        private void SiteButtonsMake()
        {
            // Clearing first keeps rebuilds after a register or delete from adding the buttons
            // twice.
            flowLayoutPanel1.Controls.Clear();
            Int32 siteCount = 0;
            // Fills Program.mySitenames and mySitecolors and returns the count. With 3 sites the
            // loop runs i = 2, 1, 0, so the most recently appended site lands at the top of the
            // top-down panel.
            myFileRW.ReadSiteNamesFile(out siteCount);
            for (Int32 i = siteCount - 1; i >= 0; i--)
            {
                Button siteButton = new Button();
                siteButton.ForeColor = Color.FromName(Program.mySitecolors[i]);
                siteButton.Size = new Size(172, 28);
                siteButton.Text = Program.mySitenames[i];
                // All buttons share one handler, and the site is identified by the button Text,
                // which therefore must be exactly the stored site name.
                siteButton.Click += new EventHandler(this.SiteButton_Click);
                flowLayoutPanel1.Controls.Add(siteButton);
            }
        }

        private void SiteButton_Click(object sender, EventArgs e)
        {
            SiteView(((Button)sender).Text);
        }

        private void SiteView(String sitename)
        {
            // Remembered so that 削除 knows which site is on display.
            Program.SiteButtonName1 = sitename;
            // Fills Program.myLoginData for this site; this must happen before PassGen reads
            // entries [8] and [16].
            myFileRW.ReadTargetFile(sitename);
            String password = "";
            myPasswordGenerator.PassGen(Program.Baseword, Program.myLoginData[8], out password, Program.myLoginData[16]);
            // Entries 5 to 7 hold the three user IDs, and "(not used)" placeholders are dropped.
            // IDs "a", "(not used)", "b" show as "a～b".
            String ids = String.Join("～", Program.myLoginData.Skip(5).Take(3).Where(id => id != "(not used)"));

            groupBox表示.Text = sitename;
            textBox表示.Text = "URL ： " + Program.myLoginData[4] + "\r\nユーザーID ： " + ids + "\r\n生成モード ： " + Program.myLoginData[16] +
                "\r\n分枝語 ： " + Program.myLoginData[8] + "\r\n覚書メモ ： " + Program.myLoginData[17] + "\r\nパスワード ： " + password;
            groupBox表示.Enabled = true;
        }

        private void button新規PWD作成_Click(object sender, EventArgs e)
        {
            KichoStart("新規", "新規パスワードの作成");
        }

        private void button既存PWD取込_Click(object sender, EventArgs e)
        {
            KichoStart("既存", "既存パスワードの取込");
        }

        private void KichoStart(String mode, String title)
        {
            KichoMode = mode;
            // Clears only text boxes, the new-password box included; the two combo boxes are reset
            // separately on the next lines.
            foreach (Control control in groupBox記帳.Controls.OfType<TextBox>())
            {
                control.Text = "";
            }
            comboBoxColor.SelectedIndex = 0;
            comboBoxMode.SelectedIndex = 0;
            // 既存 enables only the existing-password box. 新規 enables the mode list, the branch word
            // box and the 新パスワード button.
            comboBoxMode.Enabled = (mode == "新規");
            textBox分枝語.Enabled = (mode == "新規");
            button新パスワード.Enabled = (mode == "新規");
            textBox既存PWD.Enabled = (mode == "既存");
            groupBox記帳.Text = title;
            groupBox記帳.Enabled = true;
        }

        private void button新パスワード_Click(object sender, EventArgs e)
        {
            NewPassword();
        }

        // 基幹語と分枝語と生成モードから新パスワードを作って見せる。分枝語が無ければ false
        private Boolean NewPassword()
        {
            if (textBox分枝語.Text.Trim() == "")
            {
                F21注意MSG.Message("分枝語の入力", "◆分枝語を入力してください。");
                return false;
            }
            Program.GeneMode = comboBoxMode.Text;
            Program.Branchword = textBox分枝語.Text.Trim();
            // The results are left in Program.GeneMode, Branchword and Password, which 記帳 reads
            // right after calling this method.
            myPasswordGenerator.PassGen(Program.Baseword, Program.Branchword, out Program.Password, Program.GeneMode);
            textBox新PWD.Text = Program.Password;
            return true;
        }

        private void button記帳_Click(object sender, EventArgs e)
        {
            String sitename = textBoxSiteName.Text.Trim();
            Int32 siteCount = 0;
            // Refreshes mySitenames and siteCount, which the duplicate and capacity checks below
            // depend on.
            myFileRW.ReadSiteNamesFile(out siteCount);
            if (sitename == "")
            {
                F21注意MSG.Message("サイト名の入力", "◆サイト名を入力してください。");
                return;
            }
            // A name longer than 30 characters, or one such as "a/b" that contains any of the nine
            // characters, is refused.
            if (sitename.Length > 30 | sitename.IndexOfAny(@"\<>"":?|*/".ToCharArray()) >= 0) //サイト名は内部ファイル名としても使用される
            {
                F21注意MSG.Message("サイト名の入力", "◆サイト名はmax30文字までです。\r\n\r\n◆ファイル名禁止の９記号　\\ < > \" : ? | * / は使えません。");
                return;
            }
            // Take(siteCount) looks only at filled entries, and case is ignored, so "Mail" counts
            // as a duplicate of "mail".
            if (Program.mySitenames.Take(siteCount).Any(name => String.Equals(name, sitename, StringComparison.OrdinalIgnoreCase)))
            {
                F21注意MSG.Message("サイト名の入力", "◆「" + sitename + "」は既に記帳されています。\r\n\r\n◆サイト名の大文字小文字は同じと見なされます。");
                return;
            }
            // The array length of mySitenames is the capacity limit.
            if (siteCount >= Program.mySitenames.Length)
            {
                F21注意MSG.Message("サイト数", "◆記帳できるサイト数はmax200サイトです。");
                return;
            }

            String bch = "";
            String mode = "";
            String password = "";
            if (KichoMode == "既存")
            {
                password = textBox既存PWD.Text;
                if (password == "")
                {
                    F21注意MSG.Message("既存パスワードの入力", "◆既存のパスワードを入力してください。");
                    return;
                }
                // 疑似分枝語：PassGen の Mode0 が取り除く位置（0に1文字、2に3文字、7に1文字、9に2文字）に乱数文字を挟む
                Int32 sum = 0;
                myPasswordGenerator.MojiShuffle(password, out bch, out sum);
                // Each Insert index refers to the string after the earlier inserts. A shuffled
                // password of 8 characters grows 8+4=12, then 13, 16, 17 and finally 19
                // characters.
                bch = (bch + myPasswordGenerator.GetRandomString(4)).Insert(0, myPasswordGenerator.GetRandomString(1)).Insert(2, myPasswordGenerator.GetRandomString(3));
                bch = bch.Insert(7, myPasswordGenerator.GetRandomString(1)).Insert(9, myPasswordGenerator.GetRandomString(2));
                mode = "Mode0";
            }
            else
            {
                // Regenerates from the current fields even if 新パスワード was already pressed, so the
                // stored branch word and mode match the password shown.
                if (NewPassword() == false)
                {
                    return;
                }
                bch = Program.Branchword;
                mode = Program.GeneMode;
                password = Program.Password;
            }

            // Entries 1, 10 to 15 and 19 to 21 are left empty.
            Program.myLoginData = Enumerable.Repeat("", 22).ToArray(); //本アプリで使わない項目は空のまま
            Program.myLoginData[0] = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            Program.myLoginData[2] = sitename;
            Program.myLoginData[3] = comboBoxColor.Text;
            Program.myLoginData[4] = textBoxURL.Text.Trim();
            TextBox[] idBoxes = new TextBox[] { textBoxID1, textBoxID2, textBoxID3 };
            for (Int32 i = 0; i < 3; i++)
            {
                Program.myLoginData[5 + i] = (idBoxes[i].Text.Trim() == "") ? "(not used)" : idBoxes[i].Text.Trim();
            }
            Program.myLoginData[8] = bch;
            Program.myLoginData[9] = "(not used)";
            Program.myLoginData[16] = mode;
            Program.myLoginData[17] = textBoxメモ.Text;
            // Only the password's length is written; the password itself is not.
            Program.myLoginData[18] = password.Length.ToString();
            // Writes from myLoginData, so every entry has to be set before this call.
            myFileRW.WriteTargetFile(sitename);

            // The slot comes from the count file, not from siteCount. The name is appended at n
            // first, and the count is raised to n+1 after that.
            Int32 n = myFileRW.ReadSiteCountFile();
            Program.SiteNamesFileData[0] = sitename;
            Program.SiteNamesFileData[1] = comboBoxColor.Text;
            myFileRW.AppendSiteNamesFile(n);
            myFileRW.WriteSiteCountFile(n + 1);

            // Entry stays closed until KichoStart clears the fields again.
            groupBox記帳.Enabled = false;
            SiteButtonsMake();
            // Rereads the file just written, so the display shows what was actually stored.
            SiteView(sitename);
        }

        private void buttonデータ確認_Click(object sender, EventArgs e)
        {
            myFileRW.myLoginDataCheck();
        }

        private void button削除_Click(object sender, EventArgs e)
        {
            // The display group is enabled only by SiteView, so SiteButtonName1 always names a
            // site that has been shown.
            if (MessageBox.Show("「" + Program.SiteButtonName1 + "」のサイト・データを全て削除します。\r\n削除したサイトを元に戻すことはできません。よろしいですか？", "サイト削除", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SiteNamesFileUpdate mySiteNamesFileUpdate = new SiteNamesFileUpdate();
                mySiteNamesFileUpdate.DeleteSite(Program.SiteButtonName1, 1);
                // Clearing and disabling the display keeps 削除 from being aimed at the removed site
                // again.
                groupBox表示.Text = "サイト情報";
                textBox表示.Text = "";
                groupBox表示.Enabled = false;
                SiteButtonsMake();
            }
        }

        private void buttonReadMe_Click(object sender, EventArgs e)
        {
            F13ReadMe myF13ReadMe = new F13ReadMe();
            // Shown without waiting, so the home window stays usable while it is open.
            myF13ReadMe.Show();
        }

        private void button終了_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label有効期間 = new Label();
            this.button新規PWD作成 = new Button();
            this.button既存PWD取込 = new Button();
            this.buttonReadMe = new Button();
            this.button終了 = new Button();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.groupBox記帳 = new GroupBox();
            this.labelサイト名 = new Label();
            this.label色 = new Label();
            this.labelURL = new Label();
            this.labelID1 = new Label();
            this.labelID2 = new Label();
            this.labelID3 = new Label();
            this.label生成モード = new Label();
            this.label分枝語 = new Label();
            this.label既存PWD = new Label();
            this.labelメモ = new Label();
            this.textBoxSiteName = new TextBox();
            this.comboBoxColor = new ComboBox();
            this.textBoxURL = new TextBox();
            this.textBoxID1 = new TextBox();
            this.textBoxID2 = new TextBox();
            this.textBoxID3 = new TextBox();
            this.comboBoxMode = new ComboBox();
            this.textBox分枝語 = new TextBox();
            this.textBox既存PWD = new TextBox();
            this.textBoxメモ = new TextBox();
            this.button新パスワード = new Button();
            this.textBox新PWD = new TextBox();
            this.button記帳 = new Button();
            this.groupBox表示 = new GroupBox();
            this.textBox表示 = new TextBox();
            this.buttonデータ確認 = new Button();
            this.button削除 = new Button();
            this.groupBox記帳.SuspendLayout();
            this.groupBox表示.SuspendLayout();
            this.SuspendLayout();
            // 
            // label有効期間
            // 
            this.label有効期間.AutoSize = true;
            this.label有効期間.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label有効期間.Location = new Point(12, 14);
            this.label有効期間.Name = "label有効期間";
            // 
            // button新規PWD作成
            // 
            this.button新規PWD作成.Location = new Point(300, 8);
            this.button新規PWD作成.Name = "button新規PWD作成";
            this.button新規PWD作成.Size = new Size(110, 28);
            this.button新規PWD作成.Text = "新規PWD作成";
            this.button新規PWD作成.Click += new EventHandler(this.button新規PWD作成_Click);
            // 
            // button既存PWD取込
            // 
            this.button既存PWD取込.Location = new Point(416, 8);
            this.button既存PWD取込.Name = "button既存PWD取込";
            this.button既存PWD取込.Size = new Size(110, 28);
            this.button既存PWD取込.Text = "既存PWD取込";
            this.button既存PWD取込.Click += new EventHandler(this.button既存PWD取込_Click);
            // 
            // buttonReadMe
            // 
            this.buttonReadMe.Location = new Point(560, 8);
            this.buttonReadMe.Name = "buttonReadMe";
            this.buttonReadMe.Size = new Size(80, 28);
            this.buttonReadMe.Text = "ReadMe";
            this.buttonReadMe.Click += new EventHandler(this.buttonReadMe_Click);
            // 
            // button終了
            // 
            this.button終了.Location = new Point(660, 8);
            this.button終了.Name = "button終了";
            this.button終了.Size = new Size(88, 28);
            this.button終了.Text = "終了";
            this.button終了.Click += new EventHandler(this.button終了_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(12, 44);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(200, 504);
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // groupBox記帳
            // 
            this.groupBox記帳.Controls.Add(this.labelサイト名);
            this.groupBox記帳.Controls.Add(this.label色);
            this.groupBox記帳.Controls.Add(this.labelURL);
            this.groupBox記帳.Controls.Add(this.labelID1);
            this.groupBox記帳.Controls.Add(this.labelID2);
            this.groupBox記帳.Controls.Add(this.labelID3);
            this.groupBox記帳.Controls.Add(this.label生成モード);
            this.groupBox記帳.Controls.Add(this.label分枝語);
            this.groupBox記帳.Controls.Add(this.label既存PWD);
            this.groupBox記帳.Controls.Add(this.labelメモ);
            this.groupBox記帳.Controls.Add(this.textBoxSiteName);
            this.groupBox記帳.Controls.Add(this.comboBoxColor);
            this.groupBox記帳.Controls.Add(this.textBoxURL);
            this.groupBox記帳.Controls.Add(this.textBoxID1);
            this.groupBox記帳.Controls.Add(this.textBoxID2);
            this.groupBox記帳.Controls.Add(this.textBoxID3);
            this.groupBox記帳.Controls.Add(this.comboBoxMode);
            this.groupBox記帳.Controls.Add(this.textBox分枝語);
            this.groupBox記帳.Controls.Add(this.textBox既存PWD);
            this.groupBox記帳.Controls.Add(this.textBoxメモ);
            this.groupBox記帳.Controls.Add(this.button新パスワード);
            this.groupBox記帳.Controls.Add(this.textBox新PWD);
            this.groupBox記帳.Controls.Add(this.button記帳);
            this.groupBox記帳.Enabled = false;
            this.groupBox記帳.Location = new Point(224, 44);
            this.groupBox記帳.Name = "groupBox記帳";
            this.groupBox記帳.Size = new Size(524, 270);
            this.groupBox記帳.Text = "サイトの記帳";
            // 
            // labelサイト名
            // 
            this.labelサイト名.AutoSize = true;
            this.labelサイト名.Location = new Point(10, 24);
            this.labelサイト名.Name = "labelサイト名";
            this.labelサイト名.Text = "サイト名";
            // 
            // label色
            // 
            this.label色.AutoSize = true;
            this.label色.Location = new Point(364, 24);
            this.label色.Name = "label色";
            this.label色.Text = "色";
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new Point(10, 50);
            this.labelURL.Name = "labelURL";
            this.labelURL.Text = "URL";
            // 
            // labelID1
            // 
            this.labelID1.AutoSize = true;
            this.labelID1.Location = new Point(10, 76);
            this.labelID1.Name = "labelID1";
            this.labelID1.Text = "ユーザーID1";
            // 
            // labelID2
            // 
            this.labelID2.AutoSize = true;
            this.labelID2.Location = new Point(10, 102);
            this.labelID2.Name = "labelID2";
            this.labelID2.Text = "ユーザーID2";
            // 
            // labelID3
            // 
            this.labelID3.AutoSize = true;
            this.labelID3.Location = new Point(10, 128);
            this.labelID3.Name = "labelID3";
            this.labelID3.Text = "ユーザーID3";
            // 
            // label生成モード
            // 
            this.label生成モード.AutoSize = true;
            this.label生成モード.Location = new Point(10, 154);
            this.label生成モード.Name = "label生成モード";
            this.label生成モード.Text = "生成モード";
            // 
            // label分枝語
            // 
            this.label分枝語.AutoSize = true;
            this.label分枝語.Location = new Point(210, 154);
            this.label分枝語.Name = "label分枝語";
            this.label分枝語.Text = "分枝語";
            // 
            // label既存PWD
            // 
            this.label既存PWD.AutoSize = true;
            this.label既存PWD.Location = new Point(10, 180);
            this.label既存PWD.Name = "label既存PWD";
            this.label既存PWD.Text = "既存パスワード";
            // 
            // labelメモ
            // 
            this.labelメモ.AutoSize = true;
            this.labelメモ.Location = new Point(10, 206);
            this.labelメモ.Name = "labelメモ";
            this.labelメモ.Text = "覚書メモ";
            // 
            // textBoxSiteName
            // 
            this.textBoxSiteName.Location = new Point(104, 20);
            this.textBoxSiteName.Name = "textBoxSiteName";
            this.textBoxSiteName.Size = new Size(250, 19);
            // 
            // textBoxURL
            // 
            this.textBoxURL.Location = new Point(104, 46);
            this.textBoxURL.Name = "textBoxURL";
            this.textBoxURL.Size = new Size(406, 19);
            // 
            // textBoxID1
            // 
            this.textBoxID1.Location = new Point(104, 72);
            this.textBoxID1.MaxLength = 50;
            this.textBoxID1.Name = "textBoxID1";
            this.textBoxID1.Size = new Size(406, 19);
            // 
            // textBoxID2
            // 
            this.textBoxID2.Location = new Point(104, 98);
            this.textBoxID2.MaxLength = 50;
            this.textBoxID2.Name = "textBoxID2";
            this.textBoxID2.Size = new Size(406, 19);
            // 
            // textBoxID3
            // 
            this.textBoxID3.Location = new Point(104, 124);
            this.textBoxID3.MaxLength = 50;
            this.textBoxID3.Name = "textBoxID3";
            this.textBoxID3.Size = new Size(406, 19);
            // 
            // textBox分枝語
            // 
            this.textBox分枝語.Location = new Point(270, 150);
            this.textBox分枝語.MaxLength = 25;
            this.textBox分枝語.Name = "textBox分枝語";
            this.textBox分枝語.Size = new Size(240, 19);
            // 
            // textBox既存PWD
            // 
            this.textBox既存PWD.Location = new Point(104, 176);
            this.textBox既存PWD.Name = "textBox既存PWD";
            this.textBox既存PWD.Size = new Size(406, 19);
            // 
            // textBoxメモ
            // 
            this.textBoxメモ.Location = new Point(104, 202);
            this.textBoxメモ.MaxLength = 80;
            this.textBoxメモ.Name = "textBoxメモ";
            this.textBoxメモ.Size = new Size(406, 19);
            // 
            // comboBoxColor
            // 
            this.comboBoxColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxColor.Items.AddRange(new object[] { "Black", "Red", "Blue", "Green", "Purple", "Orange", "Brown", "Gray" });
            this.comboBoxColor.Location = new Point(400, 20);
            this.comboBoxColor.Name = "comboBoxColor";
            this.comboBoxColor.Size = new Size(110, 20);
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMode.Items.AddRange(new object[] { "Mode1", "Mode2", "Mode3", "Mode4", "Mode5", "Mode6", "Mode7", "Mode8" });
            this.comboBoxMode.Location = new Point(104, 150);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new Size(90, 20);
            // 
            // button新パスワード
            // 
            this.button新パスワード.Location = new Point(104, 228);
            this.button新パスワード.Name = "button新パスワード";
            this.button新パスワード.Size = new Size(100, 28);
            this.button新パスワード.Text = "新パスワード";
            this.button新パスワード.Click += new EventHandler(this.button新パスワード_Click);
            // 
            // textBox新PWD
            // 
            this.textBox新PWD.Location = new Point(210, 232);
            this.textBox新PWD.Name = "textBox新PWD";
            this.textBox新PWD.ReadOnly = true;
            this.textBox新PWD.Size = new Size(190, 19);
            // 
            // button記帳
            // 
            this.button記帳.Location = new Point(410, 226);
            this.button記帳.Name = "button記帳";
            this.button記帳.Size = new Size(100, 32);
            this.button記帳.Text = "記帳";
            this.button記帳.Click += new EventHandler(this.button記帳_Click);
            // 
            // groupBox表示
            // 
            this.groupBox表示.Controls.Add(this.textBox表示);
            this.groupBox表示.Controls.Add(this.buttonデータ確認);
            this.groupBox表示.Controls.Add(this.button削除);
            this.groupBox表示.Enabled = false;
            this.groupBox表示.Location = new Point(224, 322);
            this.groupBox表示.Name = "groupBox表示";
            this.groupBox表示.Size = new Size(524, 226);
            this.groupBox表示.Text = "サイト情報";
            // 
            // textBox表示
            // 
            this.textBox表示.Location = new Point(10, 20);
            this.textBox表示.Multiline = true;
            this.textBox表示.Name = "textBox表示";
            this.textBox表示.ReadOnly = true;
            this.textBox表示.Size = new Size(504, 160);
            // 
            // buttonデータ確認
            // 
            this.buttonデータ確認.Location = new Point(10, 188);
            this.buttonデータ確認.Name = "buttonデータ確認";
            this.buttonデータ確認.Size = new Size(100, 28);
            this.buttonデータ確認.Text = "データ確認";
            this.buttonデータ確認.Click += new EventHandler(this.buttonデータ確認_Click);
            // 
            // button削除
            // 
            this.button削除.Location = new Point(414, 188);
            this.button削除.Name = "button削除";
            this.button削除.Size = new Size(100, 28);
            this.button削除.Text = "削除";
            this.button削除.Click += new EventHandler(this.button削除_Click);
            // 
            // F03ホーム
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 560);
            this.Controls.Add(this.label有効期間);
            this.Controls.Add(this.button新規PWD作成);
            this.Controls.Add(this.button既存PWD取込);
            this.Controls.Add(this.buttonReadMe);
            this.Controls.Add(this.button終了);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox記帳);
            this.Controls.Add(this.groupBox表示);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "F03ホーム";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "基幹語式パスワード手帳 MyLOGIN";
            this.Load += new EventHandler(this.F03ホーム_Load);
            this.groupBox記帳.ResumeLayout(false);
            this.groupBox記帳.PerformLayout();
            this.groupBox表示.ResumeLayout(false);
            this.groupBox表示.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
