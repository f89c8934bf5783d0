/*
 * Maps three text values to one of the integer codes 0, 1, 2, 3, 5 or 6 by looking at the first
 * two characters of each string and the character at index 2. `_zs` is checked first and can
 * return 6 before `_xs` or `_ys` are read. The prefix of `_xs` ("FF", "FE" or anything else) then
 * selects a branch, and the prefix of `_ys` selects a sub-branch. Each sub-branch runs an ordered
 * list of range tests on the index-2 characters, and the first test that matches returns. Anything
 * that matches no test gets 5.
 */
using System;

namespace Millennium
{
    /// <summary>
    /// Holds only the static classifier and no fields, so each call depends only on its three
    /// arguments.
    /// </summary>
    public class SensorDataAnalyzer
    {
        /// <summary>
        /// Every range test compares character codes, not parsed numbers. So 48–57 are '0'–'9' and
        /// 65–70 are 'A'–'F', and lowercase letters (97 and up) or lowercase prefixes never match
        /// anything. None of the arguments may be null. Any string whose index-2 character is read
        /// must have at least three characters, or `Substring(2, 1)` throws
        /// `ArgumentOutOfRangeException`.
        /// </summary>
        public static int Analysis(string _xs,string _ys,string _zs)
        {
            // The `_zs` tests run before any `_xs`/`_ys` logic, so a matching `_zs` gives 6
            // whatever the other two hold. A "00" prefix with any third character other than 'E'
            // or 'F' falls through to the `_xs`/`_ys` rules.
            if (_zs.StartsWith("00") == true)
            {
                // `Convert.ToChar` on a one-character substring yields that character, and
                // `Convert.ToInt16` gives its code, so 69–70 means 'E' or 'F'. Example: "00E"
                // gives 6, while "00D" continues below.
                if (Convert.ToInt16(Convert.ToChar(_zs.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_zs.Substring(2, 1))) <= 70)
                {
                    return 6;
                }
            }
            // Unlike the "00" case, any "01" prefix returns 6 without looking at the third
            // character, so here `_zs` may be only two characters long.
            if (_zs.StartsWith("01") == true)
            {
                return 6;
            }

            // These prefix tests are case-sensitive, so "ff" falls into the final else branch, not
            // this one.
            if (_xs.StartsWith("FF"))
            {
                if (_ys.StartsWith("FF"))
                {
                    // This runs before the x '1'–'B' test below. An x digit of '7'–'B' with a y digit
                    // of '9' returns 0 here, so that test never returns 3 for it.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2,1))) >= 55 &&Convert.ToInt16(Convert.ToChar(_xs.Substring(2,1))) <= 70)
                    {
                        // The x range 55–70 spans '7'–'9', the seven characters ':' through '@',
                        // and 'A'–'F'. With y '1'–'9' the result is 0.
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2,1))) >=49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2,1))) <=57)
                        {
                            return 0;
                        }
                    }
                    // x 'E'–'F' with y 'A'–'C' gives 0.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 65 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 67)
                        {
                            return 0;
                        }
                    }
                    // Example: x "FF5", y "FFA". '5' (53) is below 55 and outside 69–70, so the
                    // two tests above fail. 53 lies in 49–66 and 'A' (65) lies in 57–70, so the
                    // result is 3.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 66)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 57 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                        {
                            return 3;
                        }
                        // y '0' with x '1'–'B' gives 3. The x 'D'–'F' with y '0' test further down
                        // gives 0 and does not overlap this one. x 'C' with y '0' matches neither
                        // test and ends as 5.
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                        {
                            return 3;
                        }
                    }
                    // x '0' with y 'C'–'E' gives 3. x '0' with y '1'–'2' is handled by the next
                    // test and gives 0.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48 )
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 67 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 69)
                        {
                            return 3;
                        }
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48 )
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 50)
                        {
                            return 0;
                        }
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 68 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48 )
                        {
                            return 0;
                        }
                    }
                    // x '1' with y '1' gets here, because y '1' is neither in 57–70 nor equal to
                    // 48 in the test above. It gives 0.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 49)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 49)
                        {
                            return 0;
                        }
                    }
                }
                else if (_ys.StartsWith("FE"))
                {
                    // With x "FF" and y "FE", only two pairs give 0: x 'D'–'F' with y 'E'–'F', and
                    // x 'E' with y '0'. Every other pair ends as 5.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 68 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                        {
                            return 0;
                        }
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 69)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                        {
                            return 0;
                        }
                    }
                }
                else
                {
                    // Because this overlaps the x '1'–'A' test below, an x digit of '8'–'A' with a
                    // y digit of '4'–'5' returns 2 here rather than 3.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 56 &&Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 52 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 68)
                        {
                            return 2;
                        }
                    }
                    else if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48)
                    {
                        // This `else if` runs only when x is outside 56–70, so x '0' with y
                        // '4'–'C' gives 2.
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 52 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 67)
                        {
                            return 2;
                        }
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 65)
                    {
                        // The y range 48–53 is '0'–'5'. The '4'–'5' part is reachable only for x
                        // '1'–'7', because higher x digits already returned 2 above.
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 53)
                        {
                            return 3;
                        }
                    }
                }
            }
            else if (_xs.StartsWith("FE"))
            {
                // With x "FE" and y "FF", three tests give 3: x 'E'–'F' with y 'D'–'F', x '0' with
                // y 'E'–'F', and x 'E' with y 'B'.
                if (_ys.StartsWith("FF"))
                {
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2,1))) >=68 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2,1))) <= 70)
                        {
                            return 3;
                        }
                    }
                    else if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                        {
                            return 3;
                        }
                    }
                    // x 'E' with y 'B' is checked separately, because the first test's y range
                    // 68–70 excludes 'B' (66).
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 69)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 66)
                        {
                            return 3;
                        }
                    }
                }
                else if (_ys.StartsWith("00"))
                {
                    // Returns 3 without reading either index-2 character, so here the strings may
                    // be only two characters long. If `_ys` has any prefix other than "FF" or
                    // "00", an x "FE" value ends as 5.
                    return 3;
                }
            }
            else
            {
                // This branch takes every `_xs` that starts with neither "FF" nor "FE", including
                // lowercase or short prefixes.
                if (_ys.StartsWith("FF"))
                {
                    // This runs before the x '0'–'6' test below. An x digit of '3'–'6' with a y
                    // digit of '8'–'9' returns 1 here, not 0.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 51 &&Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 68)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 56 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                        {
                            return 1;
                        }
                    }
                    // x 'A' with y '0' gives 1. y '0' with other x digits falls through to the two
                    // y '0' tests below, which cover x 'F' and x '0'–'1' and give 0.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 65)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                        {
                            return 1;
                        }
                    }
                    // For x 'E', the two y ranges together cover 'B'–'F' and give 1. 'E' (69) is
                    // outside the earlier 51–68 range, so it needs its own test.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 69)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                        {
                            return 1;
                        }
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 66 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 68)
                        {
                            return 1;
                        }
                    }
                    // Reached for x '0'–'2' with y '1'–'9', and for x '3'–'6' with y '1'–'7'. Both
                    // give 0.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 54)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 57)
                        {
                            return 0;
                        }
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 70)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                        {
                            return 0;
                        }
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 49)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                        {
                            return 0;
                        }
                    }
                }
                else if (_ys.StartsWith("FE"))
                {
                    // With y "FE", exactly three x/y pairs give 0: '2'/'D', '0'/'F' and
                    // '1'/'E'–'F'.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 50)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 68)
                        {
                            return 0;
                        }
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 70)
                        {
                            return 0;
                        }
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 49)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                        {
                            return 0;
                        }
                    }
                }
                else
                {
                    // This runs before the x '3'–'D' test below. An x digit of '3'–'7' with a y
                    // digit of '4' returns 2 here, not 1.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 55)
                    {
                        // With y being neither "FF" nor "FE", x '0'–'7' and y '4'–'E' give 2.
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 52 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 69)
                        {
                            return 2;
                        }
                    }
                    // Example: x "003", y "001". y '1' (49) fails the 52–69 test above, then x 51
                    // and y 49 fall in these ranges, so the result is 1. y 'F' (70) is outside
                    // 52–69, so for x '3'–'7' it also gets here and gives 1.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 51 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 68)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 52)
                        {
                            return 1;
                        }
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 70)
                        {
                            return 1;
                        }
                    }
                }
            }
            // Reached when no earlier test matched. This includes any x/y pair that differs only
            // by lowercase letters from a matching one.
            return 5; //5가 default
        }

    }
}
