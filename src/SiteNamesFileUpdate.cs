namespace MyLOGIN_試作
{
    using System.IO;

    public class SiteNamesFileUpdate
    {
        public void DeleteSite(string sitename, int a)
        {
            FileRW yrw = new FileRW();
            int num2;
            yrw.ReadSiteNamesFile(out num2);
            File.Delete(Program.SiteNamesfilename);
            File.CreateText(Program.SiteNamesfilename).Close();
            int index = 0;
            while (index < Program.mySitenames.Length && Program.mySitenames[index] != null)
            {
                if (Program.mySitenames[index] != sitename)
                {
                    Program.SiteNamesFileData[0] = Program.mySitenames[index];
                    Program.SiteNamesFileData[1] = Program.mySitecolors[index];
                    yrw.AppendSiteNamesFile(index);
                }
                index++;
            }
            File.Delete(Path.Combine(Program.SiteFolder, sitename + ".txt"));
            if (a == 1)
            {
                yrw.WriteSiteCountFile(index - 1);
            }
        }
    }
}
