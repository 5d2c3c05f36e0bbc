/*
 * Imports a fight record from a zip archive. ParseZip extracts the archive into its own folder,
 * then reads a fixed-layout info.txt to build the two fighters and the fight. IsInsideFolder
 * filters each entry before it is extracted, and ParseEnum turns text fields into enum values. A
 * failure at any step gives a false return instead of an exception.
 */
using System;
using System.IO;

using Ionic.Zip;

using FightScore;

namespace FightScoreWindows
{
    static class FileHelper
    {
        /// <summary>
        /// The outputs are set before any work is done. On a false return, fight may still be null
        /// and the fighters may be empty or only partly filled, for example red parsed while blue
        /// is still a default Fighter.
        /// </summary>
        public static bool ParseZip(string zipName, out Fight fight, out Fighter redFighter, out Fighter blueFighter)
        {
            fight = null;
            redFighter = new Fighter();
            blueFighter = new Fighter();

            try
            {
                using (ZipFile zipFile = ZipFile.Read(zipName))//extract zip file
                {
                    try
                    {
                        string extractDir = Path.GetDirectoryName(zipName);
                        // A bare file name has an empty directory part, so the current directory,
                        // resolved from ".", is used as the base for the containment check.
                        string extractDirFull = Path.GetFullPath(String.IsNullOrEmpty(extractDir) ? "." : extractDir);
                        foreach (ZipEntry entry in zipFile)
                        {
                            if (!IsInsideFolder(extractDirFull, entry.FileName))
                            {
                                continue;
                            }
                            // A record imported before is extracted again over its old files.
                            entry.Extract(extractDir, ExtractExistingFileAction.OverwriteSilently);
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
                    
                // The record is expected in a folder named after the archive, found by dropping
                // the last four characters: C:\data\match.zip gives C:\data\match\info.txt.
                string infoTxtName = zipName.Remove(zipName.Length - 4, 4) + @"\info.txt";//info.txt path

                // Several problems throw here, and the outer catch turns each one into false: a
                // missing file, a missing line (ReadLine gives null, so Contains throws) or too
                // few fields.
                using (FileStream fs = new FileStream(infoTxtName, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        string line = sr.ReadLine();
                        
                        // The file must begin with the exact lines FightScore and Beta, then a
                        // blank line. After that, each section is a heading, a skipped line of
                        // column names, one tab-separated data line and a blank separator.
                        if (line != "FightScore")
                        {
                            return false;
                        }

                        line = sr.ReadLine();
                        if (line != "Beta")
                        {
                            return false;
                        }

                        line = sr.ReadLine();
                        if (!String.IsNullOrWhiteSpace(line))
                        {
                            return false;
                        }

                        line = sr.ReadLine();
                        if (!line.Contains("Red Fighter"))
                        {
                            return false;
                        }

                        sr.ReadLine();//fighter param names

                        line = sr.ReadLine();
                        // With a limit of three, any extra tabs stay in the third field, which
                        // then fails as an enum name.
                        string[] p = line.Split(new char[] { '\t' }, 3);
                        redFighter = new Fighter(p[0], p[1], ParseEnum<FighterSex>(p[2]));

                        line = sr.ReadLine();
                        if (!String.IsNullOrWhiteSpace(line))
                        {
                            return false;
                        }

                        line = sr.ReadLine();
                        if (!line.Contains("Blue Fighter"))
                        {
                            return false;
                        }

                        sr.ReadLine();//fighter param names

                        line = sr.ReadLine();
                        p = line.Split(new char[] { '\t' }, 3);
                        blueFighter = new Fighter(p[0], p[1], ParseEnum<FighterSex>(p[2]));

                        line = sr.ReadLine();
                        if (!String.IsNullOrWhiteSpace(line))
                        {
                            return false;
                        }

                        line = sr.ReadLine();
                        if (!line.Contains("Fight"))
                        {
                            return false;
                        }

                        sr.ReadLine();//fight param names

                        line = sr.ReadLine();
                        // The date and the four integers are read with the current culture.
                        p = line.Split(new char[] { '\t' }, 8);
                        fight = new Fight(
                            p[0], 
                            Convert.ToDateTime(p[1]),
                            redFighter, blueFighter,
                            ParseEnum<FightType>(p[2]), 
                            Convert.ToInt32(p[3]), 
                            Convert.ToInt32(p[4]), 
                            Convert.ToInt32(p[5]), 
                            Convert.ToInt32(p[6]), 
                            Convert.ToBoolean(p[7]));

                        return true;
                    }
                }

            }
            catch
            {
                return false;
            }
        }

        public static T ParseEnum<T>(string value)
        {
            // Matching ignores case, and an unknown name throws, which ParseZip's catch turns into
            // false.
            return (T)Enum.Parse(typeof(T), value, true);
        }

        private static bool IsInsideFolder(string baseFull, string entryName)
        {
            // With base C:\data, the entry ..\x.txt resolves to C:\x.txt and is rejected. The
            // trailing separator on the prefix stops a sibling such as C:\data2 from matching.
            string target = Path.GetFullPath(Path.Combine(baseFull, entryName));
            string prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
            return target.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }
    }
}
