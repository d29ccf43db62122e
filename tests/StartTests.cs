/*
 * Runs whole starts of the program through the UI driver and checks the trial flow: first-start
 * setup, the start counter and base-word login on later starts, a license file that is not a key,
 * expiry after fifty starts, and the ReadMe windows. NewFolder moves the current directory to an
 * empty temporary folder, so every file must be found relative to the program folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyLOGIN_試作;
using Xunit;
using static MyLOGIN.Tests.Ui;

namespace MyLOGIN.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Passed as the start steps when a test scripts every window itself.
        /// </summary>
        static readonly Step[] None = new Step[0];

        [Fact]
        public void FirstStartTakesNicknameAndBaseWordAndOpensHome()
        {
            string dir = NewFolder();
            string refusedNickname = null, refusedBaseword = null;
            // The first click comes with no nickname typed, so a refusal appears before the real
            // input; the same happens with the base word Abcde, which has a capital letter.
            Start(None,
                On<F01初めに>(f => Click(f, "button同意する")),
                On<F21注意MSG>(f => refusedNickname = Text(f)),
                On<F01初めに>(f => { Type(f, "textBox1", "Taro"); Click(f, "button同意する"); }),
                On<F02初期設定>(f => { Type(f, "textBox1", "Abcde"); Click(f, "buttonOK"); }),
                On<F21注意MSG>(f => refusedBaseword = Text(f)),
                On<F02初期設定>(f => { Type(f, "textBox1", "abcde"); Click(f, "buttonOK"); }),
                On<F22残日残回数>(f =>
                {
                    // Days left stay at 50 while starts drop to 49, so this first start is already
                    // counted.
                    Assert.Equal("残日数 ： 50 日", Get<Label>(f, "label残日数").Text);
                    Assert.Equal("残回数 ： 49 回", Get<Label>(f, "label残回数").Text);
                    Click(f, "buttonOK");
                }),
                On<F03ホーム>(f =>
                {
                    Assert.Contains("Taro", f.Text);
                    Assert.Equal("有効期間 ： 残り 50 日 ／ 49 回", Get<Label>(f, "label有効期間").Text);
                    Click(f, "button終了");
                }));
            Assert.Contains("ニックネームを入力", refusedNickname);
            Assert.Contains("半角英数小文字", refusedBaseword);
            // The four data files go under MyLoginDATA in the program folder, and ml_Info_ml.txt
            // goes beside it.
            foreach (string name in new[] { "SiteCount.txt", "SiteNames.txt", "ml_Control_ml.txt", "ml_Status_ml.txt" })
            {
                Assert.True(File.Exists(Path.Combine(dir, "MyLoginDATA", name)), name);
            }
            Assert.True(File.Exists(Path.Combine(dir, "ml_Info_ml.txt")));
            Assert.False(Directory.Exists(Path.Combine(Directory.GetCurrentDirectory(), "MyLoginDATA")));
        }

        [Fact]
        public void LaterStartCountsTheStartAndLetsOnlyTheBaseWordIn()
        {
            NewFolder();
            Start(FirstStart, On<F03ホーム>(f => f.Close()));
            string refused = null;
            // The count falls to 48 on the second start, and the wrong base word abcdf is refused
            // before abcde gets in.
            Start(None,
                On<F22残日残回数>(f => { Assert.Equal("残回数 ： 48 回", Get<Label>(f, "label残回数").Text); Click(f, "buttonOK"); }),
                On<F02初期設定>(f => { Type(f, "textBox1", "abcdf"); Click(f, "buttonOK"); }),
                On<F21注意MSG>(f => refused = Text(f)),
                On<F02初期設定>(f => { Type(f, "textBox1", "abcde"); Click(f, "buttonOK"); }),
                On<F03ホーム>(f =>
                {
                    // After login the entered base word is held in Program.Baseword.
                    Assert.Equal("abcde", Program.Baseword);
                    Assert.Contains("Taro", f.Text);
                    Assert.Equal("有効期間 ： 残り 50 日 ／ 48 回", Get<Label>(f, "label有効期間").Text);
                    f.Close();
                }));
            Assert.Contains("基幹語が違います", refused);
        }

        [Fact]
        public void KeyFileThatIsNotAKeyIsWarnedOfAndTheTrialGoesOn()
        {
            string dir = NewFolder();
            Start(FirstStart, On<F03ホーム>(f => f.Close()));
            // Text that is not a key only brings a warning: the start is counted as usual, 48 are
            // left, and Permanent stays empty.
            File.WriteAllText(Path.Combine(dir, "MyUnlimit.txt"), "not a key");
            string warning = null;
            Start(None,
                On<F21注意MSG>(f => warning = Text(f)),
                On<F22残日残回数>(f => Click(f, "buttonOK")),
                On<F02初期設定>(f => { Type(f, "textBox1", "abcde"); Click(f, "buttonOK"); }),
                On<F03ホーム>(f =>
                {
                    Assert.Equal("有効期間 ： 残り 50 日 ／ 48 回", Get<Label>(f, "label有効期間").Text);
                    f.Close();
                }));
            Assert.Contains("正しくないライセンスキー", warning);
            Assert.Equal("", Program.Permanent);
        }

        /// <summary>
        /// Thrown from the message step to stop the run before the program reaches
        /// Environment.Exit, which would end the test process too.
        /// </summary>
        class ProgramEnds : System.Exception
        {
        }

        [Fact]
        public void TrialEndsAfterFiftyStarts()
        {
            NewFolder();
            Start(FirstStart, On<F03ホーム>(f => f.Close()));
            // 50 starts used, written where Program.Main reads the count
            FileRW myFileRW = new FileRW();
            string control, used;
            int sum;
            myFileRW.Readml_Control_ml(out control);
            // 307102 is 307052 + 50, the value F22 writes when UsedKaisu is 50, shuffled and
            // stored the same way.
            new PasswordGenerator().MojiShuffle("307102", out used, out sum);
            myFileRW.Writeml_Control_ml(control.Remove(120, 6).Insert(120, used));

            string notice = null;
            // The program goes on to Environment.Exit after this message, so the test stops there.
            Assert.Throws<ProgramEnds>(() => Start(None, On<F21注意MSG>(f => { notice = Get<TextBox>(f, "textBox1").Text; throw new ProgramEnds(); })));
            Assert.Contains("使用期限", notice);
        }

        [Fact]
        public void ReadMeShowsTheManualBesideTheChart()
        {
            NewFolder();
            Start(FirstStart, On<F03ホーム>(f =>
            {
                Click(f, "buttonReadMe");
                // ReadMe opens both windows while home stays open; Single requires exactly one of
                // each.
                F13ReadMe manual = Application.OpenForms.OfType<F13ReadMe>().Single();
                F23簡易機能チャート chart = Application.OpenForms.OfType<F23簡易機能チャート>().Single();
                Assert.Contains("生成モード（8種類）", Get<RichTextBox>(manual, "richTextBox1").Text);
                // A loaded image means the chart was found in the program folder although the
                // current directory is elsewhere.
                Assert.NotNull(Get<PictureBox>(chart, "pictureBox1").Image);
                f.Close();
            }));
        }
    }
}
