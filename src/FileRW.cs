/*
 * Saves and loads the settings text, the site list, a site count and one record file per site, as
 * UTF-8 text at paths held in Program's static fields. FileRW keeps no fields of its own. The
 * site-list methods fill and read Program.SiteNamesFileData, Program.mySitenames and
 * Program.mySitecolors. The record methods encode and decode Program.myLoginData in place through
 * PasswordGenerator. Each encoding step on write has a matching step on read, applied in the
 * opposite order, so the two methods of a pair must change together.
 */
namespace MyLOGIN_試作
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public class FileRW
    {
        /// <summary>
        /// Overwrites the file at Program.ml_Control_mlfilename with data. The UTF-8 writer puts a
        /// byte-order mark before the text.
        /// </summary>
        public void Writeml_Control_ml(string data)
        {
            using (StreamWriter writer = new StreamWriter(Program.ml_Control_mlfilename, false, System.Text.Encoding.UTF8))
            {
                writer.Write(data);
                writer.Close();
            }
        }

        /// <summary>
        /// Returns the whole file as one string. A missing file makes the StreamReader constructor
        /// throw FileNotFoundException, so data is never assigned.
        /// </summary>
        public void Readml_Control_ml(out string data)
        {
            using (StreamReader reader = new StreamReader(Program.ml_Control_mlfilename))
            {
                data = reader.ReadToEnd();
                reader.Close();
            }
        }

        /// <summary>
        /// The status, info and MyUnlimit pairs follow the same pattern as the control pair:
        /// overwrite on write, whole file on read.
        /// </summary>
        public void Writeml_Status_ml(string data)
        {
            using (StreamWriter writer = new StreamWriter(Program.ml_Status_mlfilename, false, System.Text.Encoding.UTF8))
            {
                writer.Write(data);
                writer.Close();
            }
        }

        public void Readml_Status_ml(out string data)
        {
            using (StreamReader reader = new StreamReader(Program.ml_Status_mlfilename))
            {
                data = reader.ReadToEnd();
                reader.Close();
            }
        }

        public void Writeml_Info_ml(string data)
        {
            using (StreamWriter writer = new StreamWriter(Program.ml_Info_mlfilename, false, System.Text.Encoding.UTF8))
            {
                writer.Write(data);
                writer.Close();
            }
        }

        public void Readml_Info_ml(out string data)
        {
            using (StreamReader reader = new StreamReader(Program.ml_Info_mlfilename))
            {
                data = reader.ReadToEnd();
                reader.Close();
            }
        }

        public void WriteMyUnlimit(string data)
        {
            using (StreamWriter writer = new StreamWriter(Program.MyUnlimitfilename, false, System.Text.Encoding.UTF8))
            {
                writer.Write(data);
                writer.Close();
            }
        }

        public void ReadMyUnlimit(out string data)
        {
            using (StreamReader reader = new StreamReader(Program.MyUnlimitfilename))
            {
                data = reader.ReadToEnd();
                reader.Close();
            }
        }

        /// <summary>
        /// Stores n as (n + 13) * 100 plus a fixed offset on one line, and ReadSiteCountFile
        /// applies the inverse. The round trip holds while that stored value fits in an int.
        /// </summary>
        public void WriteSiteCountFile(int n)
        {
            using (StreamWriter writer = new StreamWriter(Program.SiteCountfilename, false, System.Text.Encoding.UTF8))
            {
                // For n = 2 this gives 1500 before the offset, and ReadSiteCountFile computes 1500
                // / 100 - 13 = 2.
                n = (n + 13) * 100;
                n += 0x318aa62;
                writer.WriteLine(n);
                writer.Close();
            }
        }

        public int ReadSiteCountFile()
        {
            int num;
            using (StreamReader reader = new StreamReader(Program.SiteCountfilename))
            {
                // int.Parse throws if the first line is not an integer, or if the file is empty so
                // that ReadLine returns null.
                num = int.Parse(reader.ReadLine());
                num = ((num - 0x318aa62) / 100) - 13;
            }
            return num;
        }

        /// <summary>
        /// Writes one line: Program.SiteNamesFileData joined by the separator, which
        /// ReadSiteNamesFile splits back, taking element 0 as the name and element 1 as the colour.
        /// An n of 0 truncates the file so that this line becomes its first, and any other n
        /// appends.
        /// </summary>
        public void AppendSiteNamesFile(int n)
        {
            string str = string.Join("&a0%p#", Program.SiteNamesFileData);
            if (n == 0)
            {
                using (StreamWriter writer = new StreamWriter(Program.SiteNamesfilename, false, System.Text.Encoding.UTF8))
                {
                    writer.WriteLine(str);
                    writer.Close();
                }
            }
            else
            {
                using (StreamWriter writer = new StreamWriter(Program.SiteNamesfilename, true, System.Text.Encoding.UTF8))
                {
                    writer.WriteLine(str);
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Refills Program.mySitenames and Program.mySitecolors from the list, one entry per line,
        /// and returns the line count. Clearing the arrays first leaves null after the last entry,
        /// which DeleteSite uses to find the end. A line that splits into fewer than two parts, or
        /// more lines than the arrays have slots, throws an index exception.
        /// </summary>
        public void ReadSiteNamesFile(out int siteCount)
        {
            using (StreamReader reader = new StreamReader(Program.SiteNamesfilename, System.Text.Encoding.UTF8))
            {
                Array.Clear(Program.mySitenames, 0, Program.mySitenames.Length);
                Array.Clear(Program.mySitecolors, 0, Program.mySitecolors.Length);
                siteCount = 0;
                string str = reader.ReadLine();
                while (str != null)
                {
                    // Program.SiteNamesFileData is replaced on every line, so after the call it
                    // holds the parts of the last line.
                    Program.SiteNamesFileData = str.Split(new string[] { "&a0%p#" }, StringSplitOptions.None);
                    Program.mySitenames[siteCount] = Program.SiteNamesFileData[0];
                    Program.mySitecolors[siteCount] = Program.SiteNamesFileData[1];
                    siteCount++;
                    str = reader.ReadLine();
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Encodes Program.myLoginData in place and overwrites SiteFolder/&lt;sitename&gt;.txt. The
        /// shared array keeps the encoded values afterwards, until ReadTargetFile loads them again.
        /// </summary>
        public void WriteTargetFile(string sitename)
        {
            int sum = 0;
            PasswordGenerator generator = new PasswordGenerator();
            // The placeholder "(not used)" in fields 5 to 7 is stored as a fixed token, and
            // ReadTargetFile turns the token back into the placeholder.
            Program.myLoginData[5] = Program.myLoginData[5].Replace("(not used)", "$7Ac%rD/");
            Program.myLoginData[6] = Program.myLoginData[6].Replace("(not used)", "$7Ac%rD/");
            Program.myLoginData[7] = Program.myLoginData[7].Replace("(not used)", "$7Ac%rD/");
            // Seven random characters go in after the first character, then the field is
            // substituted. For "abc" with random "1234567", the shuffle is applied to
            // "a1234567bc". The field needs at least one character, or Insert throws.
            string randomString = generator.GetRandomString(7);
            Program.myLoginData[8] = Program.myLoginData[8].Insert(1, randomString);
            generator.MojiShuffle(Program.myLoginData[8], out Program.myLoginData[8], out sum);
            // Field 16 gets the same treatment with eight characters, and ReadTargetFile matches
            // it with Remove(1, 8).
            string str2 = generator.GetRandomString(8);
            Program.myLoginData[16] = Program.myLoginData[16].Insert(1, str2);
            generator.MojiShuffle(Program.myLoginData[16], out Program.myLoginData[16], out sum);
            Program.myLoginData[9] = Program.myLoginData[9].Replace("(not used)", "$7Ac%rD/");
            // One five-character random string is inserted after every occurrence of the
            // six-character marker. The insertion point is index + 7, one character past the
            // marker's end, so each marker needs a character after it. The search then resumes at
            // the inserted text, past the marker it found.
            string str3 = generator.GetRandomString(5);
            int index = 0;
            while (index >= 0)
            {
                index = Program.myLoginData[9].IndexOf("Ra3/&z", index);
                if (index == -1)
                {
                    break;
                }
                index += 7;
                Program.myLoginData[9] = Program.myLoginData[9].Insert(index, str3);
            }
            // The same pass for the seven-character marker, inserting six characters at index + 8.
            string str4 = generator.GetRandomString(6);
            index = 0;
            while (index >= 0)
            {
                index = Program.myLoginData[9].IndexOf("/h*#BCA", index);
                if (index == -1)
                {
                    break;
                }
                index += 8;
                Program.myLoginData[9] = Program.myLoginData[9].Insert(index, str4);
            }
            // The shuffle comes after both passes, so ReadTargetFile must unshuffle before it can
            // find the markers.
            generator.MojiShuffle(Program.myLoginData[9], out Program.myLoginData[9], out sum);
            // An empty field 17 is skipped here and on read, so it stays empty on disk.
            if (Program.myLoginData[17] != "")
            {
                generator.MojiShuffle(Program.myLoginData[17], out Program.myLoginData[17], out sum);
                generator.DoubleString(Program.myLoginData[17], out Program.myLoginData[17]);
            }
            // A field that already contains the separator would split into extra fields on read
            // and shift every later index.
            string contents = string.Join("#trZ$%", Program.myLoginData);
            using (StreamWriter writer = new StreamWriter(Path.Combine(Program.SiteFolder, sitename + ".txt"), false, System.Text.Encoding.UTF8))
            {
                writer.Write(contents);
                writer.Close();
            }
        }

        /// <summary>
        /// Replaces Program.myLoginData with the split file and undoes WriteTargetFile's steps in
        /// reverse. The file needs at least 18 fields for the indices used.
        /// </summary>
        public void ReadTargetFile(string sitename)
        {
            int sum = 0;
            PasswordGenerator generator = new PasswordGenerator();
            using (StreamReader reader = new StreamReader(Path.Combine(Program.SiteFolder, sitename + ".txt"), System.Text.Encoding.UTF8))
            {
                string str = reader.ReadToEnd();
                Program.myLoginData = str.Split(new string[] { "#trZ$%" }, StringSplitOptions.None);
                // MojiShuffle is its own inverse, so a second pass restores the text, and the
                // seven random characters at index 1 are then dropped.
                generator.MojiShuffle(Program.myLoginData[8], out Program.myLoginData[8], out sum);
                Program.myLoginData[8] = Program.myLoginData[8].Remove(1, 7);
                generator.MojiShuffle(Program.myLoginData[16], out Program.myLoginData[16], out sum);
                Program.myLoginData[16] = Program.myLoginData[16].Remove(1, 8);
                // After unshuffling, each pass deletes what was inserted one past every marker:
                // five characters after the first marker and six after the second.
                generator.MojiShuffle(Program.myLoginData[9], out Program.myLoginData[9], out sum);
                int index = 0;
                while (index >= 0)
                {
                    index = Program.myLoginData[9].IndexOf("Ra3/&z", index);
                    if (index == -1)
                    {
                        break;
                    }
                    index += 7;
                    Program.myLoginData[9] = Program.myLoginData[9].Remove(index, 5);
                }
                index = 0;
                while (index >= 0)
                {
                    index = Program.myLoginData[9].IndexOf("/h*#BCA", index);
                    if (index == -1)
                    {
                        break;
                    }
                    index += 8;
                    Program.myLoginData[9] = Program.myLoginData[9].Remove(index, 6);
                }
                reader.Close();
            }
            // For field 9 the token is restored only after the marker passes, mirroring the write,
            // where it was set before them.
            Program.myLoginData[5] = Program.myLoginData[5].Replace("$7Ac%rD/", "(not used)");
            Program.myLoginData[6] = Program.myLoginData[6].Replace("$7Ac%rD/", "(not used)");
            Program.myLoginData[7] = Program.myLoginData[7].Replace("$7Ac%rD/", "(not used)");
            Program.myLoginData[9] = Program.myLoginData[9].Replace("$7Ac%rD/", "(not used)");
            // ReverseDouble strips the filler first, then MojiShuffle undoes the substitution: the
            // write order reversed.
            if (Program.myLoginData[17] != "")
            {
                generator.ReverseDouble(Program.myLoginData[17], out Program.myLoginData[17]);
                generator.MojiShuffle(Program.myLoginData[17], out Program.myLoginData[17], out sum);
            }
        }

        /// <summary>
        /// Shows indices 0 to 21 in a message box, one labelled line each. Every value is wrapped
        /// in "=" so leading or trailing spaces are visible. The array needs at least 22 elements.
        /// </summary>
        public void myLoginDataCheck()
        {
            MessageBox.Show(string.Concat(new object[] { 
                "00 日時         =", Program.myLoginData[0], "=\r\n01 dummy        =", Program.myLoginData[1], "=\r\n02 サイト名     =", Program.myLoginData[2], "=\r\n03 サイト色     =", Program.myLoginData[3], "=\r\n04 URL          =", Program.myLoginData[4], "=\r\n05 ID1          =", Program.myLoginData[5], "=\r\n06 ID2          =", Program.myLoginData[6], "=\r\n07 ID3          =", Program.myLoginData[7], "=\r\n08 分枝語       =", Program.myLoginData[8], 
                "=\r\n09 更新履歴     =", Program.myLoginData[9], "=\r\n10 自動ログイン =", Program.myLoginData[10], "=\r\n11 AutoLoginCode=", Program.myLoginData[11], "=\r\n12 ID1place     =", Program.myLoginData[12], "=\r\n13 ID2place     =", Program.myLoginData[13], "=\r\n14 ID3place     =", Program.myLoginData[14], "=\r\n15 PWDplace     =", Program.myLoginData[15], "=\r\n16 生成モード   =", Program.myLoginData[16], "=\r\n17 覚書メモ     =", Program.myLoginData[17], 
                "=\r\n18 PWD長        =", Program.myLoginData[18], "=\r\n19 ログインtag  =", Program.myLoginData[19], "=\r\n20 ログインplace=", Program.myLoginData[20], "=\r\n21 webtitle     =", Program.myLoginData[21], "=\r\n"
             }));
        }
    }
}
