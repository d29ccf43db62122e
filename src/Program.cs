using SHDocVw;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Text;
using mshtml;

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace MyLOGIN_試作
{
    static class Program
    {
        /// <summary>
        /// グローバル宣言
        /// </summary>
        public static String CurDir = ""; //プログラムが格納されているフォルダ（起動時のカレントディレクトリによらない）
        public static String nickname = ""; //<ニックネーム>
        public static String SiteFolder = ""; //<ログイン設定記録用データファイルが保管されているフォルダ名>

        public static String SiteCountfilename = ""; //<SiteCount.txtのフルパス>
        public static String SiteNamesfilename = ""; //<SiteNames.txtのフルパス>
        public static String ml_Control_mlfilename = ""; //<ml_Control_ml.txtのフルパス>
        public static String ml_Status_mlfilename = ""; //<ml_Status_ml.txtのフルパス>
        public static String ml_Info_mlfilename = ""; //<ml_Info_ml.txtのフルパス>
        public static String MyUnlimitfilename = ""; //<MyUnlimit.txtのフルパス>

        public static String ControlData = ""; //<ml_Control_ml.txtの内容>
        public static String InfoData = ""; //<ml_Info_ml.txtの内容>
        public static Int32 PastDays = 0; //<制限付き版の経過日数>
        public static Int32 UsedKaisu = 0; //<制限付き版で作動させた回数>
        public static String Permanent = ""; //<ライセンスキー・ファイルがあるかどうか>

        public static String SiteButtonName1 = ""; //<【1】ボタンの名前＝サイト名>
        public static String SiteButtonName2 = ""; //<【2】ボタンの名前＝サイト名>
        public static String SiteColor = ""; //<【2】ボタンの文字色、ホームボタンの字色も同色に連動する>

        public static String MsgTitle = ""; //<F21注意MSGフォームのテキストボックスに表示するメッセージのタイトル>
        public static String MsgContents = ""; //<F21注意MSGフォームのテキストボックスに表示するメッセージの内容>

        public static String FormStatus = ""; //<フォームを開始させるか終了させるか>　
        public static String GeneMode = ""; //<パスワード自動生成のモード（普通）>
        public static Int32 AutoLoginCode = 0; //<ネット自動ログイン操作の方式のコード>
        public static String Baseword = ""; //<新規登録作業において、新規登録で決めたIDワードの枝に指定したベース文字列>
        public static String Branchword = ""; //<新規登録作業において、IDワード先頭の１～２文字と自動結合させて支店名にする文字列>
        public static String Password = ""; //<新規登録作業において、新規登録用IDワードの１～３文字と自動結合させてログインパスワードにする文字列>

        //ControlDataの持つ各データの意味
        public static String[] myLoginData = new String[] 
        {
        "0DateTime",
        "1dummy",
        "2siteName",
        "3siteColor",
        "4siteURL",
        "5userID1",
        "6userID2",
        "7userID3",
        "8BCH",
        "9BCH&GeneMode-History",
        "10IElogin",
        "11AutoLoginCode",
        "12ID1Place",
        "13ID2Place",
        "14ID3Place",
        "15PWDPlace",
        "16GeneMode",
        "17FreeMemo",
        "18PasswordLength",
        "19LoginTagName",
        "20LoginPlace",
        "21webTitle"
         };

        // ＳｉｔｅＮａｍｅｓ．ｔｘｔの各レコードのデータの意味
        public static String[] SiteNamesFileData = new String[]
        {
        "0sitename",
        "1sitecolor",
        "2siteicon",
        "3dummy",
        "4dummy"
        };

        public static String[] mySitenames = new String[200];
        public static String[] mySitecolors = new String[200];


        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {

            FileRW myFileRW = new FileRW();
            PasswordGenerator myPasswordGenerator = new PasswordGenerator();

            CurDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); //プログラムが格納されているフォルダを調べる

            SiteFolder = CurDir + @"\MyLoginDATA";

            SiteCountfilename = SiteFolder + @"\SiteCount.txt";
            SiteNamesfilename = SiteFolder + @"\SiteNames.txt";
            ml_Control_mlfilename = SiteFolder + @"\ml_Control_ml.txt";
            ml_Status_mlfilename = SiteFolder + @"\ml_Status_ml.txt";
            ml_Info_mlfilename = CurDir + @"\ml_Info_ml.txt";

            MyUnlimitfilename = CurDir + @"\MyUnlimit.txt";


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DateTime TodayIs = DateTime.Now; //現在時刻（今日の日付）

            if (System.IO.Directory.Exists(SiteFolder) == false) //所定の名称のフォルダが無かったら初めて使う人なのでその処理を行う
            {
                F01初めに myF01初めに = new F01初めに();
                myF01初めに.ShowDialog();
                if (FormStatus == "終了") { Environment.Exit(0); }

                F02初期設定 myF02初期設定 = new F02初期設定();
                myF02初期設定.ShowDialog();
                if (FormStatus == "終了") { Environment.Exit(0); }

                System.IO.Directory.CreateDirectory(SiteFolder); //フォルダを作る

                System.IO.File.CreateText(SiteCountfilename).Close(); //ファイルを新規作成する

                System.IO.File.CreateText(SiteNamesfilename).Close(); //ファイルを新規作成する

                System.IO.File.CreateText(ml_Control_mlfilename).Close(); //ファイルを新規作成する

                System.IO.File.CreateText(ml_Status_mlfilename).Close(); //ファイルを新規作成する

                System.IO.File.CreateText(ml_Info_mlfilename).Close(); //ファイルを新規作成する

                myFileRW.WriteSiteCountFile(0); //リンクボタン用ファイルに今のところリンクボタンは１つもないので０を書き込む

                // 制御用記録ファイル ml_Control_ml の初期値作成

                String str;
                String str2;

                str = "";
                Int32 UsedKaisu = 0;
                myPasswordGenerator.MojiShuffle(307052.ToString(), out str, out UsedKaisu);

                // ml_Control_ml.txt　には　マイログインの制御データを記録しておく
                String dummy = "index/setup/%%eee#control==true,C#!!//Hmylogin control 1.7.1/";
                string dummy5 = dummy + TodayIs.ToString("ddyy/MMyy/ddMM") + "//VS2015##.NET4.0 Visual ProfileNnmOfForm=12/" + str + "Microsoft.mshtml.dll$$escape##" + nickname +
"##Interop.SHDocVw.dll*dotNetFx40_Full_setup.exe//configure-$%#&'()'activate=ON" + CurDir;
                myFileRW.Writeml_Control_ml(dummy5);

                // ml_Status_ml.txt　には　マイログインの運転状態に関するデータを記録しておく
                string dummy2 = "[]" + TodayIs.ToString("ddyy/MMyy/ddMM") + "#&)ThisIsDeveloppedByKenjiTanakaMori,%$(2017/11,in70yearsOld.0112358>{abcdefgpqril<HanakoYamada566+*7943345Annie$%&Brent";
                dummy2 += "Everyone’s heard of Facebook, but there still #$%'&may be some of you ou&&%%$#t there that h*ave so ;:far refused to<< jump on the socia>>l med00ia bandwagon. If you a88re finally bre==%&aking; down and joining 4569qdthe rest of ugdrhs,";
                dummy2 += "welcome, and7768 6799we’re here to help you++ make the&' transition. .,;;:J''oi(ning F)acebook is f+ree, simple, a;nd- worthwhile — after all, it’s a great way to keep in touch with friends and family, meet new people, and express yourself. Our Facebook guide is by no means complete, but in check.";

                str2 = "";
                Int32 MojiSuu2 = 0;
                myPasswordGenerator.MojiShuffle(dummy2, out str2, out MojiSuu2);
                myFileRW.Writeml_Status_ml(str2);


                // ml_Info_ml.txt　には　予備の制御データを記録しておく
                dummy2 = "Welcome to a new way to install Visual Studio! In our newest version, we've made it easier for you to select and install just the features you need. We've also reduced the minimum footprint of Visual Studio so that it installs more quickly and with less system impact than ever before.";

                str2 = "";
                MojiSuu2 = 0;
                myPasswordGenerator.MojiShuffle(dummy2, out str2, out MojiSuu2);
                myFileRW.Writeml_Info_ml(str2);

                String dummy3 = "";
                myFileRW.Readml_Status_ml(out dummy3);

                str2 = "";
                MojiSuu2 = 0;
                myPasswordGenerator.MojiShuffle(Baseword, out str2, out MojiSuu2);

                StringBuilder sb = new StringBuilder(dummy3);

                sb.Remove(13, 1);
                sb.Insert(13, str2[0]);

                sb.Remove(17, 1);
                sb.Insert(17, str2[1]);

                sb.Remove(23, 1);
                sb.Insert(23, str2[2]);

                sb.Remove(31, 1);
                sb.Insert(31, str2[3]);

                sb.Remove(57, 1);
                sb.Insert(57, str2[4]);

                Int32 bunkolen = str2.Length - 5;
                if (bunkolen == 0)
                {
                    sb.Append("00");
                }
                else if (9 >= bunkolen && bunkolen >= 1)
                {
                    sb.Insert(71, str2.Substring(5, bunkolen));

                    sb.Append("0" + bunkolen.ToString());
                }
                else
                {
                    sb.Insert(71, str2.Substring(5, bunkolen));
                    sb.Append(bunkolen.ToString());
                }

                myFileRW.Writeml_Status_ml(sb.ToString());

                //マイログイン秘文書の作成　ここまで
                
            }

            //制御シートを読み込む
            myFileRW.Readml_Control_ml(out ControlData);
            myFileRW.Readml_Info_ml(out InfoData);

            //ニックネーム読み出し
            Int32 nicknameLength = Int32.Parse(ControlData.Substring(156, 2));
            nickname = ControlData.Substring(158, nicknameLength); //ニックネーム読み出し

            //ニックネーム読み出し時に解読する
            String secret = ""; //復号化後の秘密保持テキストを入れておく変数

            myPasswordGenerator.ReverseDouble(nickname, out secret); //暗号強度加重解読による復号化
            nickname = secret.Substring(8, (nicknameLength / 2) - 18);

            if (ControlData.Substring(39, 7) == "myLogin" & InfoData.Substring(39, 10) == "UkDbJQ. jL")
            {
                Permanent = "OK";
            }
            else
            {
                //西暦の４桁化
                int struriu = int.Parse(ControlData.Substring(63, 2)) + 2000;
                int strt = int.Parse(ControlData.Substring(66, 2));
                int stre = int.Parse(ControlData.Substring(71, 2));

                TimeSpan ts = TodayIs - new DateTime(struriu, strt, stre);
                PastDays = ts.Days;

                String str = "";
                int MojiSuu = 0;
                myPasswordGenerator.MojiShuffle(ControlData.Substring(120, 6), out str, out MojiSuu);
                UsedKaisu = Int32.Parse(str) - 307052 + 1;

                //ライセンスキー・ファイル MyUnlimitファイルの有無を確認する
                String secret2 = "";
                if (System.IO.File.Exists(MyUnlimitfilename) == true) //ファイルが存在するので処理を行う
                {
                    myFileRW.ReadMyUnlimit(out secret2);

                    if (secret2.Length > 962 && secret2.Substring(156, 1) == "0" & secret2.Substring(260, 1) == "0" & secret2.Substring(414, 1) == "Q" & secret2.Substring(621, 1) == "L" & secret2.Substring(962, 1) == "O")
                    {
                        ControlData = ControlData.Remove(39, 7);
                        ControlData = ControlData.Insert(39, "myLogin");
                        InfoData = InfoData.Remove(39, 10);
                        InfoData = InfoData.Insert(39, "UkDbJQ. jL");
                        myFileRW.Writeml_Control_ml(ControlData);
                        myFileRW.Writeml_Info_ml(InfoData);

                        Permanent = "OK";

                        MsgTitle = "正規版からのお知らせ";
                        MsgContents = "◆ライセンスキー・ファイル MyUnlimit.txt が正しく認識されましたので有効期限や回数の制限が解除されました。" + "\r\n\r\n以後、正規版としてご利用いただけます。";
                        F21注意MSG myF21注意MSG = new F21注意MSG();
                        myF21注意MSG.ShowDialog();

                        secret2 = secret2.Remove(156, 1);
                        secret2 = secret2.Insert(156, "O");

                        secret2 = secret2.Remove(260, 1);
                        secret2 = secret2.Insert(260, "O");

                        secret2 = secret2.Remove(414, 1);
                        secret2 = secret2.Insert(414, "O");

                        secret2 = secret2.Remove(621, 1);
                        secret2 = secret2.Insert(621, "I");

                        secret2 = secret2.Remove(962, 1);
                        secret2 = secret2.Insert(962, "Q");

                        myFileRW.WriteMyUnlimit(secret2);
                    }
                    else
                    {
                        MsgTitle = "有期版からのお知らせ";
                        MsgContents = "◆正しくないライセンスキー・ファイル MyUnlimit が存在しています。" + "\r\n\r\n◆削除の上、正しいMyUnlimit.txtをご購入ください。";
                        F21注意MSG myF21注意MSG = new F21注意MSG();
                        myF21注意MSG.ShowDialog();
                        F22残日残回数 myF22残日残回数 = new F22残日残回数();
                        myF22残日残回数.ShowDialog();
                    }
                }
                else //ファイルが存在しないので利用期限の事務処理を行う
                {
                    F22残日残回数 myF22残日残回数 = new F22残日残回数();
                    myF22残日残回数.ShowDialog();
                }
            }

            Application.Run(new F03ホーム()); //ホームフォームを開く

        }
    }
}

namespace MyLOGIN_試作.Properties
{
    [CompilerGenerated]
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(Resources.resourceMan, null))
                {
                    ResourceManager resourceManager = new ResourceManager("MyLOGIN_試作.Properties.Resources", typeof(Resources).Assembly);
                    Resources.resourceMan = resourceManager;
                }
                return Resources.resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture { get; set; }
    }
}

namespace MyLOGIN_試作.Properties
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.3.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)SettingsBase.Synchronized(new Settings());
    }
}
