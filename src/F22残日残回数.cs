/*
 * Counts this start and shows what is left of the trial. On Load it writes the start count into
 * Program.ControlData and saves that through FileRW. It then fills the two labels from PastDays
 * and UsedKaisu, which Program must have set beforehand, and ends the process with a notice once
 * either limit is passed. Saving comes before the check, so even the ending start is written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyLOGIN_試作
{
    /// <summary>
    /// Shown at each start of the time-limited version: records this start and shows the days and
    /// starts left of the 50 days or 50 starts. When either is used up the program ends here.
    /// </summary>
    public class F22残日残回数 : Form
    {
        private IContainer components;
        private Label label残日数;
        private Label label残回数;
        private Button buttonOK;

        public F22残日残回数()
        {
            InitializeComponent();
        }

        private void F22残日残回数_Load(object sender, EventArgs e)
        {
            // Program.Main reads the starts so far at offset 120 as MojiShuffle(307052 + starts).
            PasswordGenerator myPasswordGenerator = new PasswordGenerator();
            String str = "";
            Int32 MojiSuu = 0;
            myPasswordGenerator.MojiShuffle((307052 + Program.UsedKaisu).ToString(), out str, out MojiSuu);
            // Swaps the six characters at offset 120 for the shuffled count; a ControlData shorter
            // than 126 characters makes Remove throw.
            Program.ControlData = Program.ControlData.Remove(120, 6).Insert(120, str);
            FileRW myFileRW = new FileRW();
            myFileRW.Writeml_Control_ml(Program.ControlData);

            label残日数.Text = "残日数 ： " + (50 - Program.PastDays) + " 日";
            label残回数.Text = "残回数 ： " + (50 - Program.UsedKaisu) + " 回";

            // Only a count past 50 ends the trial: PastDays of 50 leaves 0 and the program goes
            // on, while 51 gives -1 and it exits.
            if (50 - Program.PastDays < 0 | 50 - Program.UsedKaisu < 0)
            {
                F21注意MSG.Message("有期版からのお知らせ", "◆有期版の使用期限（50日あるいは起動50回）が過ぎました。" + "\r\n\r\n◆引き続きご利用いただくには、ライセンスキー・ファイル MyUnlimit.txt をご購入ください。");
                Environment.Exit(0);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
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
            this.label残日数 = new Label();
            this.label残回数 = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // label残日数
            // 
            this.label残日数.AutoSize = true;
            this.label残日数.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label残日数.Location = new Point(24, 20);
            this.label残日数.Name = "label残日数";
            // 
            // label残回数
            // 
            this.label残回数.AutoSize = true;
            this.label残回数.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label残回数.Location = new Point(24, 48);
            this.label残回数.Name = "label残回数";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(76, 84);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(88, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // F22残日残回数
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(240, 124);
            this.Controls.Add(this.label残日数);
            this.Controls.Add(this.label残回数);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F22残日残回数";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "有期版（残日数・残回数）";
            this.Load += new EventHandler(this.F22残日残回数_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
