/*
 * Collects a nickname and agreement to the disclaimer, and passes the result back only through
 * Program's static fields FormStatus and nickname. Load sets FormStatus to "終了" first. Only the
 * agree path, once it passes the empty-name check, replaces that with "開始" and fills nickname.
 * Every other way out leaves the ending state in place.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyLOGIN_試作
{
    /// <summary>
    /// First start only: asks for the nickname and for agreement to the disclaimer. On agreement
    /// Program.nickname holds the nickname in the form that Program.Main stores in
    /// ml_Control_ml.txt and reads back.
    /// </summary>
    public class F01初めに : Form
    {
        private IContainer components;
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox免責;
        private Button button同意する;
        private Button button同意しない;

        public F01初めに()
        {
            InitializeComponent();
        }

        private void F01初めに_Load(object sender, EventArgs e)
        {
            // Only 同意する clears this, so declining or closing the window ends the program.
            Program.FormStatus = "終了";
        }

        private void button同意する_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as empty, and the trimmed text is the one
            // that gets stored.
            if (textBox1.Text.Trim() == "")
            {
                F21注意MSG.Message("ニックネームの入力", "◆ニックネームを入力してください。");
                return;
            }

            // Program.Main reads it back as: the two-digit length, then ReverseDouble of that many
            // characters, of which 8 random ones come before the nickname and 10 after it.
            PasswordGenerator myPasswordGenerator = new PasswordGenerator();
            String secret = "";
            myPasswordGenerator.DoubleString(myPasswordGenerator.GetRandomString(8) + textBox1.Text.Trim() + myPasswordGenerator.GetRandomString(10), out secret);
            // The prefix counts the characters of secret after DoubleString, not of the raw text.
            // ToString("00") pads a length below 10 with a zero, so 9 becomes "09".
            Program.nickname = secret.Length.ToString("00") + secret;

            // Set only after nickname, so a caller that sees "開始" also has a filled nickname.
            Program.FormStatus = "開始";
            this.Close();
        }

        private void button同意しない_Click(object sender, EventArgs e)
        {
            // FormStatus keeps the "終了" that Load set.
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
            this.textBox免責 = new TextBox();
            this.button同意する = new Button();
            this.button同意しない = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "お名前（ニックネーム）";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(150, 12);
            this.textBox1.MaxLength = 31;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(200, 19);
            this.textBox1.TabIndex = 0;
            // 
            // textBox免責
            // 
            this.textBox免責.BackColor = SystemColors.Control;
            this.textBox免責.Location = new Point(12, 44);
            this.textBox免責.Multiline = true;
            this.textBox免責.Name = "textBox免責";
            this.textBox免責.ReadOnly = true;
            this.textBox免責.Size = new Size(400, 140);
            this.textBox免責.TabIndex = 3;
            this.textBox免責.Text = "■免責と注意\r\n\r\n" +
                "・本アプリはPCクライアント側で動作するローカル且つシンプルなアプリです。レジストリーやインターネット通信、OSを直接いじることはしておりませんが、万一本アプリが原因となってPCに悪影響や損害等が生じた場合でも、その責は負いません。\r\n\r\n" +
                "・本アプリはPCの内蔵時計を利用しますので、凡その正確な日時設定がなされているようにしてください。\r\n\r\n" +
                "以上に同意いただける場合は「同意する」を押してください。";
            // 
            // button同意する
            // 
            this.button同意する.Location = new Point(112, 196);
            this.button同意する.Name = "button同意する";
            this.button同意する.Size = new Size(96, 28);
            this.button同意する.TabIndex = 1;
            this.button同意する.Text = "同意する";
            this.button同意する.Click += new EventHandler(this.button同意する_Click);
            // 
            // button同意しない
            // 
            this.button同意しない.Location = new Point(216, 196);
            this.button同意しない.Name = "button同意しない";
            this.button同意しない.Size = new Size(96, 28);
            this.button同意しない.TabIndex = 2;
            this.button同意しない.Text = "同意しない";
            this.button同意しない.Click += new EventHandler(this.button同意しない_Click);
            // 
            // F01初めに
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 236);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox免責);
            this.Controls.Add(this.button同意する);
            this.Controls.Add(this.button同意しない);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "F01初めに";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "初めに（MyLOGIN）";
            this.Load += new EventHandler(this.F01初めに_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
