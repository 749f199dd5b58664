/*
 * Checks megahertz frequency text and snaps it to a channel step. CheckFreqFormat rejects the text
 * before parsing if it is empty, starts with a dot, contains a character other than a digit or
 * dot, or has more than one dot. Only then does it parse the text with invariant culture and test
 * it against the integer bounds. AdjustFrequency converts the value to hertz, rounds it to the
 * nearest multiple of the step, and converts it back to megahertz text.
 */
using System;
using System.Globalization;

namespace DRAVERIX
{
    /// <summary>
    /// 频率文本 (MHz) 的格式检查和步进对齐。
    /// </summary>
    public static class FreqHelper
    {
        public enum Enum_Freq_Status
        {
            FREQ_OK,
            FREQ_OUT_RANGE,
            FREQ_FORMAT_ERROR
        }

        /// <summary>
        /// 检查频率格式：只含数字和最多一个小数点，小数点不在首位；再按上下限检查范围，
        /// minIncluded/maxIncluded 表示边界值本身是否有效。
        /// </summary>
        public static Enum_Freq_Status CheckFreqFormat(string freq, int min, bool minIncluded, int max, bool maxIncluded)
        {
            if (string.IsNullOrEmpty(freq) || freq[0] == '.')
            {
                return Enum_Freq_Status.FREQ_FORMAT_ERROR;
            }
            int dots = 0;
            foreach (char c in freq)
            {
                if (c == '.')
                {
                    dots++;
                }
                else if (c < '0' || c > '9')
                {
                    return Enum_Freq_Status.FREQ_FORMAT_ERROR;
                }
            }
            if (dots > 1)
            {
                return Enum_Freq_Status.FREQ_FORMAT_ERROR;
            }
            decimal value = decimal.Parse(freq, CultureInfo.InvariantCulture);
            // The bounds are whole megahertz compared as decimals. With min 136 exclusive, both
            // "136" and "136.000" are out of range, but "136.001" passes.
            bool aboveMin = minIncluded ? value >= min : value > min;
            bool belowMax = maxIncluded ? value <= max : value < max;
            return (aboveMin && belowMax) ? Enum_Freq_Status.FREQ_OK : Enum_Freq_Status.FREQ_OUT_RANGE;
        }

        /// <summary>
        /// 把频率 (MHz) 对齐到最近的 step (Hz) 整数倍，例如 step 为 2500 时 136.126 得到 136.125。
        /// </summary>
        public static string AdjustFrequency(string freq, int step)
        {
            // Multiplying as a decimal keeps the hertz value exact, with none of the binary
            // rounding error a double would add.
            decimal hz = decimal.Parse(freq, CultureInfo.InvariantCulture) * 1000000m;
            // A step of 0 throws DivideByZeroException. An exact half rounds up. For example,
            // 136.12625 MHz with step 2500 gives 136126250 / 2500 = 54450.5, which rounds to
            // 54451, giving 136127500 Hz, or 136.1275 MHz.
            decimal snapped = Math.Round(hz / step, MidpointRounding.AwayFromZero) * step;
            return (snapped / 1000000m).ToString(CultureInfo.InvariantCulture);
        }
    }
}
