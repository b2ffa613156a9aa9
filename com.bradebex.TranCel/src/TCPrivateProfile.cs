/*
 * Reads one key's value from an INI-style definition file decoded as code page 932 (Shift-JIS). It
 * scans the file line by line, fills the caller's StringBuilder and returns the length written.
 */
using System;
using System.IO;
using System.Text;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// 旧形式定義ファイル（INI形式、シフトJIS）の読み込み
    /// </summary>
    internal static class TCPrivateProfile
    {
        /// <summary>
        /// [セクション] の キー=値 を返します。見つからなければ既定値、値は size-1 文字まで。
        /// </summary>
        public static uint GetPrivateProfileString(string section, string key, string def, StringBuilder ret, uint size, string file)
        {
            string strValue = def;
            string strSection = null;
            if (File.Exists(file))
            {
                // Section and key names are compared ignoring case, and the first matching line in
                // the section wins. A line whose '=' is at position 0 never matches.
                foreach (string strLine in File.ReadAllLines(file, Encoding.GetEncoding(932)))
                {
                    string strText = strLine.Trim();
                    int idx = strText.IndexOf('=');
                    if (strText.StartsWith("[") && strText.EndsWith("]"))
                        strSection = strText.Substring(1, strText.Length - 2).Trim();
                    else if (idx > 0 && string.Equals(strSection, section, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(strText.Substring(0, idx).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        strValue = strText.Substring(idx + 1).Trim();
                        break;
                    }
                }
            }
            // A missing file or key gives def. The value is cut to size-1 characters, so with size
            // 5 'ABCDEFG' becomes 'ABCD' and 4 is returned. With size 0, size-1 wraps to
            // uint.MaxValue and nothing is cut.
            if (strValue.Length > size - 1)
                strValue = strValue.Substring(0, (int)size - 1);
            ret.Length = 0;
            ret.Append(strValue);
            return (uint)strValue.Length;
        }
    }
}
