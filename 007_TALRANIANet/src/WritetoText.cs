/*
 * Stores one string in a file with BinaryWriter and reads it back with BinaryReader, and appends
 * timestamped log lines to a monthly text file under the program's temp path.
 */
using System;
using System.IO;

namespace TALRANIA.Net
{
    class WritetoText
    {
        public static void WriteText(string targetFile, string theText) {
            // Deleting first matters because FileMode.OpenOrCreate does not truncate, so a shorter
            // string would leave old bytes behind.
            if (File.Exists(targetFile))
                File.Delete(targetFile);
            using (FileStream fs = new FileStream(targetFile, FileMode.OpenOrCreate))
            {
                BinaryWriter br = new BinaryWriter(fs);
                try
                {
                    // BinaryWriter prefixes the string with its length, so ReadText must read it
                    // back with ReadString; write errors are swallowed.
                    br.Write(theText);
                }
                catch
                {
                }
            }
        }
        public static string ReadText(string targetFile)
        {
            if (!File.Exists(targetFile))
                return "";
            using (FileStream fs = new FileStream(targetFile, FileMode.OpenOrCreate))
            {
                BinaryReader br = new BinaryReader(fs);
                try {
                    string res = br.ReadString();
                    // A missing file, an empty string and a read error all return "".
                    if (res != "")
                        return res;
                }catch{
                }
            }
            return "";
        }
        public static void writelog(string log)
        {
            string sPath;

            // One file per calendar month, named as a four-digit year, a two-digit month and
            // ".txt".
            sPath = DateTime.Now.Year.ToString("0000") + DateTime.Now.Month.ToString("00") + ".txt";
            sPath = TALRANIA.Net.Program.TempsPath + sPath;
            string newLog = DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss") + " " + log + " LOGIN DARI " + TALRANIA.Net.Program.DSetTALRANIA.LoginData.TerminalId;
            if (!System.IO.File.Exists(sPath))
            {
                using (StreamWriter sw = System.IO.File.CreateText(sPath))
                {
                    sw.WriteLine(newLog);
                }
            }
            else
            {
                using (StreamWriter sw = System.IO.File.AppendText(sPath))
                {
                    sw.WriteLine(newLog);
                }
            
            }

        }
        public static string loginTerminal = "";
    }
}
