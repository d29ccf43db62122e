/*
 * Drives the home window as a user would to register, view, import and delete sites, then checks
 * the site buttons, the display text and the files on disk. Register fills the new-password form
 * and presses the record button. Every test starts from an empty program folder and runs
 * Program.Main through Start with the first-start or later-start steps in front.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyLOGIN_試作;
using Xunit;
using static MyLOGIN.Tests.Ui;

namespace MyLOGIN.Tests
{
    public class SiteTests
    {
        /// <summary>
        /// Picks colour and mode by item value and leaves the IDs and memo empty unless given; one
        /// call records one site.
        /// </summary>
        static void Register(Form home, string name, string color, string mode, string branch, string id1 = "", string id3 = "", string memo = "")
        {
            Click(home, "button新規PWD作成");
            Type(home, "textBoxSiteName", name);
            Get<ComboBox>(home, "comboBoxColor").SelectedItem = color;
            Get<ComboBox>(home, "comboBoxMode").SelectedItem = mode;
            Type(home, "textBox分枝語", branch);
            Type(home, "textBoxID1", id1);
            Type(home, "textBoxID3", id3);
            Type(home, "textBoxメモ", memo);
            Click(home, "button記帳");
        }

        static Button[] SiteButtons(Form home)
        {
            return Get<FlowLayoutPanel>(home, "flowLayoutPanel1").Controls.Cast<Button>().ToArray();
        }

        [Fact]
        public void RegisteredSitesGetButtonsNewestOnTopInTheirColour()
        {
            NewFolder();
            Start(FirstStart, On<F03ホーム>(f =>
            {
                // Alpha is made without picking a colour, and its password is generated and
                // checked before it is recorded.
                Click(f, "button新規PWD作成");
                Get<ComboBox>(f, "comboBoxMode").SelectedItem = "Mode2";
                Type(f, "textBox分枝語", "1234567");
                Click(f, "button新パスワード");
                // Mode2 with the base word abcde from FirstStart and the branch word 1234567
                // yields abcde followed by 7654321.
                Assert.Equal("abcde7654321", Get<TextBox>(f, "textBox新PWD").Text);
                Type(f, "textBoxSiteName", "Alpha");
                Click(f, "button記帳");
                Register(f, "Beta", "Red", "Mode5", "xyz");
                Register(f, "Gamma", "Blue", "Mode8", "k9");
                Button[] buttons = SiteButtons(f);
                Assert.Equal(new[] { "Gamma", "Beta", "Alpha" }, buttons.Select(b => b.Text));
                // Alpha, given no colour, is expected in black; the others appear in the colour
                // chosen.
                Assert.Equal(new[] { Color.Blue, Color.Red, Color.Black }, buttons.Select(b => b.ForeColor));
                f.Close();
            }));
            // Read after the program has closed, so the count is what was saved to disk.
            Assert.Equal(3, new FileRW().ReadSiteCountFile());
        }

        [Fact]
        public void SiteViewedAfterARestartShowsItsIdsMemoAndPassword()
        {
            NewFolder();
            Start(FirstStart, On<F03ホーム>(f => { Register(f, "Alpha", "Green", "Mode2", "1234567", "taro", "0123", "合言葉は山"); f.Close(); }));
            // A second Start runs Program.Main again on the same folder, so the site shown is one
            // read back from disk.
            Start(LaterStart,
                On<F03ホーム>(f =>
                {
                    SiteButtons(f).Single().PerformClick();
                    // The two IDs appear joined by ～, and the password matches the Mode2 result
                    // for the same words.
                    Assert.Equal("URL ： \r\nユーザーID ： taro～0123\r\n生成モード ： Mode2\r\n分枝語 ： 1234567\r\n覚書メモ ： 合言葉は山\r\nパスワード ： abcde7654321",
                        Get<TextBox>(f, "textBox表示").Text);
                    Click(f, "buttonデータ確認");
                }),
                On<Form>(box => box.Close()),
                On<F03ホーム>(f => f.Close()));
        }

        [Fact]
        public void ImportedPasswordIsShownAsItWas()
        {
            NewFolder();
            Start(FirstStart, On<F03ホーム>(f =>
            {
                Click(f, "button既存PWD取込");
                Type(f, "textBoxSiteName", "Delta");
                Type(f, "textBox既存PWD", "Pass1234");
                Click(f, "button記帳");
                string shown = Get<TextBox>(f, "textBox表示").Text;
                // An imported password is recorded as Mode0, outside the eight generation modes,
                // and shown exactly as typed.
                Assert.Contains("生成モード ： Mode0\r\n", shown);
                Assert.EndsWith("パスワード ： Pass1234", shown);
                f.Close();
            }));
        }

        [Fact]
        public void DeletedSiteLosesItsButtonFileAndCount()
        {
            string dir = NewFolder();
            Start(FirstStart,
                On<F03ホーム>(f =>
                {
                    Register(f, "Alpha", "Black", "Mode1", "1");
                    Register(f, "Beta", "Black", "Mode1", "2");
                    SiteButtons(f).Single(b => b.Text == "Alpha").PerformClick();
                    // Deletion asks first; setting DialogResult on that modal box answers Yes and
                    // closes it.
                    Click(f, "button削除");
                }),
                On<Form>(box => box.DialogResult = DialogResult.Yes),
                On<F03ホーム>(f => { Assert.Equal(new[] { "Beta" }, SiteButtons(f).Select(b => b.Text)); f.Close(); }));
            Assert.False(File.Exists(Path.Combine(dir, "MyLoginDATA", "Alpha.txt")));
            Assert.True(File.Exists(Path.Combine(dir, "MyLoginDATA", "Beta.txt")));
            Assert.Equal(1, new FileRW().ReadSiteCountFile());
        }

        [Fact]
        public void SiteNamesAndBranchWordsThatCannotBeKeptAreRefused()
        {
            NewFolder();
            string[] refusals = new string[5];
            // Each refusal shows an F21注意MSG, and Text reads it and presses OK, leaving home on
            // top for the next attempt. The second name differs from Alpha only in case and is
            // still refused as already recorded.
            Start(FirstStart,
                On<F03ホーム>(f => { Register(f, "Alpha", "Black", "Mode1", "1"); Register(f, "alpha", "Black", "Mode1", "1"); }),
                On<F21注意MSG>(f => refusals[0] = Text(f)),
                On<F03ホーム>(f => Register(f, "", "Black", "Mode1", "1")),
                On<F21注意MSG>(f => refusals[1] = Text(f)),
                On<F03ホーム>(f => Register(f, "a/b", "Black", "Mode1", "1")),
                On<F21注意MSG>(f => refusals[2] = Text(f)),
                On<F03ホーム>(f => Register(f, "Beta", "Black", "Mode1", "")),
                On<F21注意MSG>(f => refusals[3] = Text(f)),
                On<F03ホーム>(f =>
                {
                    FileRW myFileRW = new FileRW();
                    // Alpha plus these 199 names makes 200, so the list is full when Beta is
                    // tried.
                    for (int i = 1; i < 200; i++)
                    {
                        Program.SiteNamesFileData[0] = "site" + i;
                        myFileRW.AppendSiteNamesFile(i);
                    }
                    Register(f, "Beta", "Black", "Mode1", "1");
                }),
                On<F21注意MSG>(f => refusals[4] = Text(f)),
                On<F03ホーム>(f => f.Close()));
            Assert.Contains("既に記帳", refusals[0]);
            Assert.Contains("サイト名を入力", refusals[1]);
            Assert.Contains("９記号", refusals[2]);
            Assert.Contains("分枝語を入力", refusals[3]);
            Assert.Contains("max200", refusals[4]);
            // Beta was refused twice, for its empty branch word and for the full list, so no file
            // of it exists.
            Assert.False(File.Exists(Path.Combine(Program.SiteFolder, "Beta.txt")));
        }
    }
}
