/*
 * Reads and writes comma-separated text files in UTF-8, with one line per row, as lists of string
 * arrays.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MelroVo
{
    //配置文件: 一行一组, 逗号分隔, 无表头
    public static class CSVUtil
    {
        public static List<string[]> ReadCSV(string path)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                // Split does no quoting, so a field containing a comma becomes two fields, and an
                // empty line yields a one-element array holding an empty string.
                rows.Add(line.Split(','));
            }
            return rows;
        }

        public static void WriteCSV(string path, List<string[]> rows)
        {
            List<string> lines = new List<string>();
            foreach (string[] row in rows)
            {
                // Rows written here read back with the same fields only if no field contains a
                // comma.
                lines.Add(string.Join(",", row));
            }
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }
    }
}
