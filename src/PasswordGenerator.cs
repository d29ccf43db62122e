/*
 * Reversible string transforms used to store login fields, plus the password rules built from two
 * inputs. A fixed character substitution undoes itself when run twice. Splitting a string into
 * even and odd positions is undone by interleaving the two halves again. Padding with clock-chosen
 * filler and reversing is undone by stripping alternate characters. PassGen combines reversal,
 * concatenation, interleaving and substitution by mode name, and random alphanumeric text comes
 * from a cryptographic generator. The class keeps no fields, though PassGen's Mode0 reads
 * Program.myLoginData[18].
 */
namespace MyLOGIN_試作
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public class PasswordGenerator
    {
        /// <summary>
        /// Turns a string of length n into one of length 2n that ReverseDouble undoes. NukiDashi
        /// moves odd-index characters to the end, n filler characters are cut from the pool,
        /// CheckedPattern with "Second" puts data at even positions and filler at odd ones, and the
        /// whole is reversed. For "abc" with filler "XYZ": NukiDashi gives "acb", interleaving
        /// gives "aXcYbZ", and the result is "ZbYcXa".
        /// </summary>
        public void DoubleString(string normal, out string result)
        {
            int length = normal.Length;
            this.NukiDashi(normal, out normal);
            string str = "qあォtりペuぇ8ざ9Lィ下どャSジ6ラ直のひaヤ個k操プ3作し、指om定する別0オェクjを取H非にPくサWトe、法1基ーT高こW期っ加Sょ正かァ8Vやき日ゆF密キログvイン解じB文くダュさMぬミやバr家ぎら本ぼ事、dスエ秘いコすX正たかy字いN方じ考イさ合cかあう天7お2れ論カろく生Zる気Q5たして頭にagこけみp葉";
            int second = DateTime.Now.Second;
            if ((second < 0) | (60 < second))
            {
                second = 0;
            }
            // The cut starts at the current second and needs the pool to hold at least second + n
            // characters. The filler's content never matters on read, only its positions.
            str = str.Substring(second, length);
            this.CheckedPattern(normal, str, "Second", out normal, "Normal");
            this.ReverseStr(normal, out result);
        }

        /// <summary>
        /// Reversing restores the interleaved order, and NukiModoshi then rebuilds the original.
        /// Tracing "ZbYcXa": reversing gives "aXcYbZ", removing filler gives "acb", and NukiModoshi
        /// gives "abc".
        /// </summary>
        public void ReverseDouble(string result, out string normal)
        {
            this.ReverseStr(result, out result);
            int length = result.Length;
            length /= 2;
            // Odd indices are removed from the highest down, so each Remove leaves the lower
            // indices still to visit unchanged. With an odd length the last character survives,
            // since length / 2 rounds down.
            for (; length != 0; length--)
            {
                result = result.Remove((length * 2) - 1, 1);
            }
            this.NukiModoshi(result, out normal);
        }

        public void ReverseStr(string normal, out string reverse)
        {
            char[] chArray = normal.ToCharArray();
            Array.Reverse(chArray);
            reverse = new string(chArray);
        }

        /// <summary>
        /// Moves the characters at odd indices to the end, keeping their order: "abcdef" becomes
        /// "acebdf". The loop walks odd indices from the highest down so removals do not shift
        /// indices still to be read. The characters are gathered last-first and reversed once at
        /// the end.
        /// </summary>
        public void NukiDashi(string normal, out string result)
        {
            int num = normal.Length / 2;
            string str = "";
            string str2 = "";
            for (; num >= 1; num--)
            {
                str = normal.Substring((num * 2) - 1, 1);
                normal = normal.Remove((num * 2) - 1, 1);
                str2 = str2 + str;
            }
            this.ReverseStr(str2, out str2);
            result = normal + str2;
        }

        /// <summary>
        /// Inverse of NukiDashi. The last length / 2 characters are the odd-index group and the
        /// rest is the even group, which is one longer for odd lengths. CheckedPattern with
        /// "Second" then alternates them with the even group first. "acebdf" splits into "ace" and
        /// "bdf" and merges back to "abcdef".
        /// </summary>
        public void NukiModoshi(string result, out string normal)
        {
            int length = result.Length;
            int num2 = length / 2;
            string str = "";
            string str2 = "";
            string str3 = "";
            for (; num2 >= 1; num2--)
            {
                length--;
                str = result.Substring(length, 1);
                result = result.Remove(length, 1);
                str2 = str2 + str;
            }
            this.ReverseStr(str2, out str3);
            this.CheckedPattern(result, str3, "Second", out normal, "Normal");
        }

        /// <summary>
        /// Interleaves the two strings one character at a time, with the longer string's leftovers
        /// at the end. "Top" puts Bstr's character first in each pair, and any other value puts
        /// Astr's first. "Reverse" then reverses the whole result. With Astr "ab" and Bstr "xyz",
        /// "Top" gives "xaybz" and "Second" gives "axbyz". Only one branch runs, because the first
        /// one makes Bstr longer than Astr.
        /// </summary>
        public void CheckedPattern(string Astr, string Bstr, string TopSecond, out string restr, string NormalReverse)
        {
            int index = 0;
            int startIndex = 0;
            restr = "";
            if (Astr.Length <= Bstr.Length)
            {
                if (TopSecond == "Top")
                {
                    startIndex = 1;
                }
                while (index < Astr.Length)
                {
                    // Each insert lands two places after the previous one, just past the character
                    // of the other string that follows it.
                    Bstr = Bstr.Insert(startIndex, Astr.Substring(index, 1));
                    index++;
                    startIndex += 2;
                }
                restr = Bstr;
            }
            if (Astr.Length > Bstr.Length)
            {
                if (TopSecond == "Second")
                {
                    startIndex = 1;
                }
                while (index < Bstr.Length)
                {
                    Astr = Astr.Insert(startIndex, Bstr.Substring(index, 1));
                    index++;
                    startIndex += 2;
                }
                restr = Astr;
            }
            if (NormalReverse == "Reverse")
            {
                this.ReverseStr(restr, out restr);
            }
        }

        /// <summary>
        /// Both inputs are trimmed first. Mode1 to Mode4 concatenate, with one side possibly
        /// reversed. Mode5 to Mode8 interleave through CheckedPattern with the BCH-side character
        /// first before any final reversal; Mode5 with "ab" and "xyz" gives "xaybz". Mode9 yields
        /// "???", and an unknown mode leaves Password empty.
        /// </summary>
        public void PassGen(string BWD, string BCH, out string Password, string GeneMode)
        {
            BWD = BWD.Trim();
            BCH = BCH.Trim();
            string reverseBWD = "";
            this.ReverseStr(BWD, out reverseBWD);
            string reverseBCH = "";
            this.ReverseStr(BCH, out reverseBCH);
            Password = "";
            switch (GeneMode)
            {
                case "Mode0":
                    // Removals run from the highest index down, so each index refers to the
                    // original BCH: characters 0, 2 to 4, 7, 9 and 10 go. For "0123456789ABC" that
                    // leaves "1568BC", and a length of 4 takes "1568", which substitutes to
                    // "ACg2". BCH needs at least 11 characters and enough left for the length, or
                    // Remove or Substring throws.
                    StringBuilder builder = new StringBuilder(BCH);
                    builder.Remove(9, 2);
                    builder.Remove(7, 1);
                    builder.Remove(2, 3);
                    builder.Remove(0, 1);
                    int length = int.Parse(Program.myLoginData[18]);
                    string PreString = builder.ToString().Substring(0, length);
                    int sum = 0;
                    this.MojiShuffle(PreString, out Password, out sum);
                    return;

                case "Mode1":
                    Password = BWD + BCH;
                    return;

                case "Mode2":
                    Password = BWD + reverseBCH;
                    return;

                case "Mode3":
                    Password = BCH + BWD;
                    return;

                case "Mode4":
                    Password = BCH + reverseBWD;
                    return;

                case "Mode5":
                    this.CheckedPattern(BWD, BCH, "Top", out Password, "Normal");
                    return;

                case "Mode6":
                    this.CheckedPattern(reverseBWD, BCH, "Top", out Password, "Reverse");
                    return;

                case "Mode7":
                    this.CheckedPattern(reverseBWD, reverseBCH, "Top", out Password, "Normal");
                    return;

                case "Mode8":
                    this.CheckedPattern(BWD, reverseBCH, "Top", out Password, "Reverse");
                    return;

                case "Mode9":
                    Password = "???";
                    return;
            }
        }

        /// <summary>
        /// Replaces each character through a fixed table and adds a weight from 1 to 9 per
        /// character to sum. Characters outside the table are kept and weigh 1. Each entry pairs
        /// two characters both ways or maps one to itself, so a second run restores the input,
        /// which ReadTargetFile relies on. Length is unchanged. "ab" gives "Qd" with sum 2.
        /// WriteTargetFile, ReadTargetFile and PassGen all discard sum.
        /// </summary>
        public void MojiShuffle(string PreString, out string AftString, out int sum)
        {
            string str = "";
            string str2 = "";
            string str3 = "";
            sum = 0;
            for (int i = 0; i < PreString.Length; i++)
            {
                str = PreString.Substring(i, 1);
                int num3 = 0;
                switch (str)
                {
                    case "0":
                        str2 = "h";
                        num3 = 1;
                        break;

                    case "1":
                        str2 = "A";
                        num3 = 1;
                        break;

                    case "2":
                        str2 = "8";
                        num3 = 2;
                        break;

                    case "3":
                        str2 = "z";
                        num3 = 3;
                        break;

                    case "4":
                        str2 = "l";
                        num3 = 4;
                        break;

                    case "5":
                        str2 = "C";
                        num3 = 5;
                        break;

                    case "6":
                        str2 = "g";
                        num3 = 6;
                        break;

                    case "7":
                        str2 = "s";
                        num3 = 7;
                        break;

                    case "8":
                        str2 = "2";
                        num3 = 8;
                        break;

                    case "9":
                        str2 = "e";
                        num3 = 9;
                        break;

                    case "a":
                        str2 = "Q";
                        num3 = 1;
                        break;

                    case "b":
                        str2 = "d";
                        num3 = 1;
                        break;

                    case "c":
                        str2 = "B";
                        num3 = 2;
                        break;

                    case "d":
                        str2 = "b";
                        num3 = 3;
                        break;

                    case "e":
                        str2 = "9";
                        num3 = 4;
                        break;

                    case "f":
                        str2 = "p";
                        num3 = 5;
                        break;

                    case "g":
                        str2 = "6";
                        num3 = 6;
                        break;

                    case "h":
                        str2 = "0";
                        num3 = 7;
                        break;

                    case "i":
                        str2 = "J";
                        num3 = 8;
                        break;

                    case "j":
                        str2 = "I";
                        num3 = 9;
                        break;

                    case "k":
                        str2 = "t";
                        num3 = 1;
                        break;

                    case "l":
                        str2 = "4";
                        num3 = 1;
                        break;

                    case "m":
                        str2 = "v";
                        num3 = 2;
                        break;

                    case "n":
                        str2 = "L";
                        num3 = 3;
                        break;

                    case "o":
                        str2 = "O";
                        num3 = 4;
                        break;

                    case "p":
                        str2 = "f";
                        num3 = 5;
                        break;

                    case "q":
                        str2 = "K";
                        num3 = 6;
                        break;

                    case "r":
                        str2 = "E";
                        num3 = 7;
                        break;

                    case "s":
                        str2 = "7";
                        num3 = 8;
                        break;

                    case "t":
                        str2 = "k";
                        num3 = 9;
                        break;

                    case "u":
                        str2 = "D";
                        num3 = 1;
                        break;

                    case "v":
                        str2 = "m";
                        num3 = 1;
                        break;

                    case "w":
                        str2 = "y";
                        num3 = 2;
                        break;

                    case "x":
                        str2 = "Y";
                        num3 = 3;
                        break;

                    case "y":
                        str2 = "w";
                        num3 = 4;
                        break;

                    case "z":
                        str2 = "3";
                        num3 = 5;
                        break;

                    case "A":
                        str2 = "1";
                        num3 = 6;
                        break;

                    case "B":
                        str2 = "c";
                        num3 = 7;
                        break;

                    case "C":
                        str2 = "5";
                        num3 = 8;
                        break;

                    case "D":
                        str2 = "u";
                        num3 = 9;
                        break;

                    case "E":
                        str2 = "r";
                        num3 = 1;
                        break;

                    case "F":
                        str2 = "N";
                        num3 = 1;
                        break;

                    case "G":
                        str2 = "G";
                        num3 = 2;
                        break;

                    case "H":
                        str2 = "X";
                        num3 = 3;
                        break;

                    case "I":
                        str2 = "j";
                        num3 = 4;
                        break;

                    case "J":
                        str2 = "i";
                        num3 = 5;
                        break;

                    case "K":
                        str2 = "q";
                        num3 = 6;
                        break;

                    case "L":
                        str2 = "n";
                        num3 = 7;
                        break;

                    case "M":
                        str2 = "M";
                        num3 = 8;
                        break;

                    case "N":
                        str2 = "F";
                        num3 = 9;
                        break;

                    case "O":
                        str2 = "o";
                        num3 = 1;
                        break;

                    case "P":
                        str2 = "R";
                        num3 = 1;
                        break;

                    case "Q":
                        str2 = "a";
                        num3 = 2;
                        break;

                    case "R":
                        str2 = "P";
                        num3 = 3;
                        break;

                    case "S":
                        str2 = "U";
                        num3 = 4;
                        break;

                    case "T":
                        str2 = "W";
                        num3 = 5;
                        break;

                    case "U":
                        str2 = "S";
                        num3 = 6;
                        break;

                    case "V":
                        str2 = "Z";
                        num3 = 7;
                        break;

                    case "W":
                        str2 = "T";
                        num3 = 8;
                        break;

                    case "X":
                        str2 = "H";
                        num3 = 9;
                        break;

                    case "Y":
                        str2 = "x";
                        num3 = 1;
                        break;

                    case "Z":
                        str2 = "V";
                        num3 = 1;
                        break;

                    case "!":
                        str2 = ".";
                        num3 = 2;
                        break;

                    case "#":
                        str2 = ",";
                        num3 = 3;
                        break;

                    case "$":
                        str2 = "]";
                        num3 = 4;
                        break;

                    case "%":
                        str2 = "[";
                        num3 = 5;
                        break;

                    case "&":
                        str2 = "}";
                        num3 = 6;
                        break;

                    case "'":
                        str2 = "(";
                        num3 = 7;
                        break;

                    case "(":
                        str2 = "'";
                        num3 = 8;
                        break;

                    case ")":
                        str2 = "{";
                        num3 = 9;
                        break;

                    case "=":
                        str2 = "+";
                        num3 = 1;
                        break;

                    case "~":
                        str2 = "_";
                        num3 = 1;
                        break;

                    case "_":
                        str2 = "~";
                        num3 = 2;
                        break;

                    case "+":
                        str2 = "=";
                        num3 = 3;
                        break;

                    case "{":
                        str2 = ")";
                        num3 = 4;
                        break;

                    case "}":
                        str2 = "&";
                        num3 = 5;
                        break;

                    case "[":
                        str2 = "%";
                        num3 = 6;
                        break;

                    case "]":
                        str2 = "$";
                        num3 = 7;
                        break;

                    case ",":
                        str2 = "#";
                        num3 = 8;
                        break;

                    case ".":
                        str2 = "!";
                        num3 = 9;
                        break;

                    case "@":
                        str2 = ";";
                        num3 = 1;
                        break;

                    case ";":
                        str2 = "@";
                        num3 = 1;
                        break;

                    case "-":
                        str2 = "-";
                        num3 = 1;
                        break;

                    default:
                        str2 = str;
                        num3 = 1;
                        break;
                }
                str3 = str3 + str2;
                sum = sum + num3;
            }
            AftString = str3;
        }

        /// <summary>
        /// Draws leng characters by taking a 32-bit random value modulo the 82-character pool. The
        /// digits appear three times, so each digit is three times as likely as any one letter.
        /// Output holds only letters and digits, so on its own it cannot contain any of FileRW's
        /// markers or separators. A leng of 0 gives an empty string.
        /// </summary>
        public string GetRandomString(int leng)
        {
            string str = "0123456789abcdefghijklmnopqrstuvwxyz0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            StringBuilder builder = new StringBuilder(leng);
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] bytes = new byte[4];
                for (int i = 0; i < leng; i++)
                {
                    random.GetBytes(bytes);
                    int index = (int)(BitConverter.ToUInt32(bytes, 0) % (uint)str.Length);
                    builder.Append(str[index]);
                }
            }
            return builder.ToString();
        }
    }
}
