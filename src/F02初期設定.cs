/*
 * Accepts a base word only if it is five to twenty-five lowercase letters or digits. Once the data
 * folder exists, it must also equal the copy extracted from ml_Status_ml.txt. The typed text goes
 * through MojiShuffle before that comparison, so the file holds the shuffled form while
 * Program.Baseword receives the text as typed. FormStatus starts as "終了" on Load and only a
 * passing OK sets "開始", which the home window's Load checks to decide whether to exit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MyLOGIN_試作
{
    /// <summary>
    /// Base word (基幹語) entry. At the first start, before the data folder exists, it sets the base
    /// word that Program.Main then embeds in ml_Status_ml.txt. At every later start it is the
    /// program's start key: only the base word that ml_Status_ml.txt holds is let through.
    /// </summary>
    public class F02初期設定 : Form
    {
        private IContainer components;
        private Label label1;
        private TextBox textBox1;
        private Button buttonOK;
        private Button buttonCancel;

        public F02初期設定()
        {
            InitializeComponent();
        }

        private void F02初期設定_Load(object sender, EventArgs e)
        {
            // Only an accepted base word clears this, so Cancel or closing the window ends the program.
            Program.FormStatus = "終了";
            // If the folder is missing, the first-setup wording set in InitializeComponent stays
            // on the label.
            if (System.IO.Directory.Exists(Program.SiteFolder))
            {
                label1.Text = "基幹語を入力してください。";
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The anchored pattern rejects uppercase, symbols and spaces: "abc12" passes, while
            // "ABC12" and "abc1" fail. MaxLength 25 on the box matches the upper bound.
            if (Regex.IsMatch(textBox1.Text, "^[a-z0-9]{5,25}$") == false)
            {
                F21注意MSG.Message("基幹語の入力", "◆基幹語は半角英数小文字で5文字～25文字です。");
                return;
            }

            PasswordGenerator myPasswordGenerator = new PasswordGenerator();
            String str2 = "";
            Int32 MojiSuu2 = 0;
            // The comparison below uses str2, the shuffled form, so MojiShuffle must give the same
            // output it gave when the file was written.
            myPasswordGenerator.MojiShuffle(textBox1.Text, out str2, out MojiSuu2);

            if (System.IO.Directory.Exists(Program.SiteFolder)) //初回設定済なので記録されている基幹語と照合する
            {
                // Program.Main put the first five characters at 13, 17, 23, 31 and 57, the rest at
                // 71, and the length of the rest as the last two characters.
                FileRW myFileRW = new FileRW();
                String dummy3 = "";
                myFileRW.Readml_Status_ml(out dummy3);
                // The last two characters give the length of the rest. If the file ends in "07",
                // bunkolen is 7 and kikango is 5 single characters plus Substring(71, 7), 12
                // characters in all.
                Int32 bunkolen = Int32.Parse(dummy3.Substring(dummy3.Length - 2));
                String kikango = "" + dummy3[13] + dummy3[17] + dummy3[23] + dummy3[31] + dummy3[57] + dummy3.Substring(71, bunkolen);
                // Ordinal, case-sensitive string comparison of the shuffled input against the
                // extracted copy.
                if (str2 != kikango)
                {
                    F21注意MSG.Message("基幹語の照合", "◆基幹語が違います。\r\n\r\n◆初回に設定した基幹語を入力してください。");
                    return;
                }
            }

            // At the first start no stored copy exists, so any word that fits the pattern becomes
            // the base word here.
            Program.Baseword = textBox1.Text;
            Program.FormStatus = "開始";
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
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
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(380, 40);
            this.label1.Text = "基幹語（半角英数小文字：5文字～25文字）を設定してください。一旦決めた基幹語の変更はできません。";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(12, 60);
            this.textBox1.MaxLength = 25;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(380, 19);
            this.textBox1.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(108, 92);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(88, 28);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(208, 92);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(88, 28);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // F02初期設定
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 132);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "F02初期設定";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "基幹語（MyLOGIN）";
            this.Load += new EventHandler(this.F02初期設定_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
