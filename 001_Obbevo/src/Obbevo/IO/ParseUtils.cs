/*
 * Parses numbers and returns null instead of throwing on bad input: integers by hand from a
 * character list with an optional leading minus, and floats from a string.
 */
using System.Collections.Generic;
using System.Globalization;
using Microsoft.FSharp.Core;

namespace Obbevo.IO
{
    public static class ParseUtils
    {
        public static int? tryParseInt(List<char> lst)
        {
            if (lst.Count == 0)
            {
                return null;
            }

            bool flag = lst[0] == '-';
            if (flag && lst.Count == 1)
            {
                return null;
            }

            bool flag2 = true;
            int num = 0;
            // Starts after any minus sign. A non-digit clears flag2 but the loop still runs to the
            // end; for example, ['-','4','2'] builds 4, then 42, then -42.
            for (int i = (flag ? 1 : 0); i <= lst.Count - 1; i++)
            {
                char c = lst[i];
                int num2 = (int) c;
                if (num2 < 48 || num2 > 57)
                {
                    flag2 = false;
                }
                else
                {
                    int num3 = num2 - 48;
                    num = 10 * num + num3;
                }
            }

            int num4 = flag ? (-num) : num;
            if (flag2)
            {
                return num4;
            }
            return null;
        }

        public static float? tryParseFloat(string str)
        {
            float result = 0;

            // InvariantCulture makes '.' the decimal separator whatever the machine's locale.
            if (float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            else
            {
                return null;
            }
        }
    }
}
