using System.Collections.Generic;
using System.Text;

namespace LaporanGriya
{
    /// <summary>
    /// Reads a stock's Remarks2 text: "SECTOR:LETTERS", the stock's sector followed by its special
    /// notation letters (for example "FINANCE:BE"). Callers put a ":" in front, so the text they pass
    /// reads ":SECTOR:LETTERS".
    /// </summary>
    public static class Remarks2
    {
        private static readonly Dictionary<char, string> Notasi = new Dictionary<char, string> {
            { 'A', "Opini tidak wajar (adverse) dari akuntan publik" },
            { 'B', "Permohonan pernyataan pailit" },
            { 'D', "Tidak ada pendapatan usaha" },
            { 'E', "Ekuitas negatif" },
            { 'L', "Belum menyampaikan laporan keuangan" },
            { 'M', "Permohonan penundaan kewajiban pembayaran utang (PKPU)" },
            { 'N', "Opini tidak menyatakan pendapat (disclaimer) dari akuntan publik" },
            { 'S', "Pendapatan usaha kurang dari Rp5 miliar" },
            { 'X', "Papan pemantauan khusus" }
        };

        private static string Part(string remarks, int index)
        {
            string[] parts = (remarks ?? "").Split(':');
            return parts.Length > index ? parts[index].Trim() : "";
        }

        /// <summary>The sector of ":SECTOR:LETTERS".</summary>
        public static string GetIndex(string remarks)
        {
            return Part(remarks, 1);
        }

        /// <summary>The special notation letters of ":SECTOR:LETTERS", "" when there are none.</summary>
        public static string GetNotasiKhusus(string remarks)
        {
            return Part(remarks, 2);
        }

        /// <summary>One line per notation letter, saying what it means.</summary>
        public static string GetNotasiKhususRemark(string notasi)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in notasi ?? "")
            {
                string text = c.ToString();
                string remark;
                if (Notasi.TryGetValue(c, out remark))
                    text += " : " + remark;
                if (sb.Length > 0)
                {
                    sb.Append("\n");
                }
                sb.Append(text);
            }
            return sb.ToString();
        }
    }
}
