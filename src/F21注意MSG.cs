/*
 * Shows a modal notice to the user. Message stores the title and body in Program's shared MsgTitle
 * and MsgContents and then opens the form. Its Load handler reads those fields back into a
 * read-only, scrolling text box, so they must be set before the form loads, and each call
 * overwrites the last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyLOGIN_試作
{
    /// <summary>
    /// Message window. It shows Program.MsgTitle and Program.MsgContents in a read-only text box
    /// and closes on OK. Every message to the user goes through it.
    /// </summary>
    public class F21注意MSG : Form
    {
        private IContainer components;
        private TextBox textBox1;
        private Button buttonOK;

        public F21注意MSG()
        {
            InitializeComponent();
        }

        private void F21注意MSG_Load(object sender, EventArgs e)
        {
            textBox1.Text = Program.MsgTitle + "\r\n\r\n" + Program.MsgContents;
            // Clears the selection and puts the caret at the start of the text.
            textBox1.Select(0, 0);
        }

        /// <summary>Shows a message as Program.Main does, through Program.MsgTitle and Program.MsgContents.</summary>
        public static void Message(String title, String contents)
        {
            Program.MsgTitle = title;
            Program.MsgContents = contents;
            F21注意MSG myF21注意MSG = new F21注意MSG();
            // ShowDialog blocks until OK closes the form, so Message returns only after the user
            // dismisses it.
            myF21注意MSG.ShowDialog();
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
            this.textBox1 = new TextBox();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = SystemColors.Control;
            this.textBox1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.Location = new Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(400, 160);
            this.textBox1.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(168, 184);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(88, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // F21注意MSG
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 224);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F21注意MSG";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "注意メッセージ";
            this.Load += new EventHandler(this.F21注意MSG_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
