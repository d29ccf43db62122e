/*
 * Removes a site. It reloads the list, recreates the list file empty and rewrites every entry not
 * named sitename. It then deletes that site's record file and, when siteCountUpdate is 1, saves a
 * new count.
 */
namespace MyLOGIN_試作
{
    using System.IO;

    public class SiteNamesFileUpdate
    {
        public void DeleteSite(string sitename, int siteCountUpdate)
        {
            FileRW myFileRW = new FileRW();
            int siteCount;
            myFileRW.ReadSiteNamesFile(out siteCount);
            File.Delete(Program.SiteNamesfilename);
            File.CreateText(Program.SiteNamesfilename).Close();
            int index = 0;
            while (index < Program.mySitenames.Length && Program.mySitenames[index] != null)
            {
                if (Program.mySitenames[index] != sitename)
                {
                    Program.SiteNamesFileData[0] = Program.mySitenames[index];
                    Program.SiteNamesFileData[1] = Program.mySitecolors[index];
                    myFileRW.AppendSiteNamesFile(index);
                }
                index++;
            }
            File.Delete(Path.Combine(Program.SiteFolder, sitename + ".txt"));
            if (siteCountUpdate == 1)
            {
                // The loop leaves index equal to the number of entries read, so the count saved is
                // that total less one.
                myFileRW.WriteSiteCountFile(index - 1);
            }
        }
    }
}
