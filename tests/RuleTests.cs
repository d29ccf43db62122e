/*
 * Checks the password rules directly, without windows: each generation mode against the manual's
 * worked passwords, and a site record's round trip through its target file.
 */
using System.IO;
using MyLOGIN_試作;
using Xunit;

namespace MyLOGIN.Tests
{
    public class RuleTests
    {
        // The manual's examples: base word abcde, branch word 1234567.
        [Theory]
        [InlineData("Mode1", "abcde1234567")]
        [InlineData("Mode2", "abcde7654321")]
        [InlineData("Mode3", "1234567abcde")]
        [InlineData("Mode4", "1234567edcba")]
        [InlineData("Mode5", "1a2b3c4d5e67")]
        [InlineData("Mode6", "76a5b4c3d2e1")]
        [InlineData("Mode7", "7e6d5c4b3a21")]
        [InlineData("Mode8", "12e3d4c5b6a7")]
        public void ModesMakeTheManualsPasswords(string mode, string expected)
        {
            string password;
            // Mode2, for instance, puts the base word first and then the branch word reversed,
            // giving abcde7654321.
            new PasswordGenerator().PassGen("abcde", "1234567", out password, mode);
            Assert.Equal(expected, password);
        }

        [Fact]
        public void TargetFileKeepsTheRecordAndHidesBranchWordAndMemo()
        {
            Program.SiteFolder = Ui.NewFolder();
            // Index 8 holds the branch word and index 17 the memo, the two values the stored text
            // must not contain.
            Program.myLoginData = new[] { "2026/12/13 10:00:00", "", "Alpha", "Red", "https://example.org/login", "taro", "(not used)", "0123",
                "1234567", "(not used)", "", "", "", "", "", "", "Mode2", "ログイン前に規約に同意", "12", "", "", "" };
            // The copy is taken before writing so the read-back can be compared with the record as
            // it was.
            string[] record = (string[])Program.myLoginData.Clone();
            FileRW myFileRW = new FileRW();
            myFileRW.WriteTargetFile("Alpha");
            string stored = File.ReadAllText(Path.Combine(Program.SiteFolder, "Alpha.txt"));
            Assert.DoesNotContain("1234567", stored);
            Assert.DoesNotContain("規約", stored);
            myFileRW.ReadTargetFile("Alpha");
            Assert.Equal(record, Program.myLoginData);
        }
    }
}
