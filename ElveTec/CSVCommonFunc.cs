/*
 * Escapes one CSV field: only values containing a comma get quoted, with inner quotes doubled,
 * e.g. a,"b → "a,""b".
 */
using System;

namespace ElveTec
{
    public static class CSVCommonFunc
    {
        public static string GetCSVValue(string s)
        {
            if (s.IndexOf(',') == -1)
                return s;
            if(s.IndexOf('"')!=-1)
                return $"\"{s.Replace("\"", "\"\"")}\"";
            return $"\"{s}\"";
        }

    }
}
