/*
 * Converts a text file from Windows-1252 to UTF-8 by reading it fully into a string and writing it
 * out; Encoding.UTF8 writes a byte order mark first.
 */
using System.IO;
using System.Text;

namespace Ipos_Ext
{
    /// <summary>
    /// Holds no state, so callers need no setup before calling it.
    /// </summary>
    public static class ExtUtility
    {
        /// <summary>
        /// 指定したファイルをWindows-1252からUTF8に変換
        /// </summary>
        /// <param name="infile">入力ファイル名</param>
        /// <param name="outfile">出力ファイル名</param>
        public static void TransCoding(string infile, string outfile)
        {
            //コードページのエンコーディングプロバイダを登録
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            //指定したファイルをWindows-1252で開き、
            var str = File.ReadAllText(infile, Encoding.GetEncoding(1252));
            //指定したファイルにUTF8で書き込む
            File.WriteAllText(outfile, str, Encoding.UTF8);

        }

    }
}
