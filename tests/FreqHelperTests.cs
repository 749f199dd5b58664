/*
 * Tests FreqHelper with the VFO editor's own bounds and steps. Format and range checks return a
 * status, and AdjustFrequency rounds a frequency string to the nearest multiple of a step in Hz.
 */
using DRAVERIX;
using Xunit;
using Status = DRAVERIX.FreqHelper.Enum_Freq_Status;

namespace DRAVERIX.Tests
{
    // The rules the VFO editor applies, with its own bounds and steps.
    public class FreqHelperTests
    {
        private static Status Freq(string s)
        {
            // With these flags, the tests show that the minimum is accepted and the maximum
            // rejected: 18 passes and 1000 is out of range.
            return FreqHelper.CheckFreqFormat(s, FormVFOMode.minFreq, true, FormVFOMode.maxFreq, false);
        }

        private static Status Offset(string s)
        {
            return FreqHelper.CheckFreqFormat(s, FormVFOMode.minOffsetFreq, true, FormVFOMode.maxOffsetFreq, false);
        }

        [Fact]
        public void FrequencyRangeAndFormat()
        {
            Assert.Equal(Status.FREQ_OK, Freq("18"));
            Assert.Equal(Status.FREQ_OK, Freq("999.9975"));
            Assert.Equal(Status.FREQ_OUT_RANGE, Freq("17.9999"));
            Assert.Equal(Status.FREQ_OUT_RANGE, Freq("1000"));
            // A missing integer part, a second dot and a letter are all format errors, not range
            // errors.
            Assert.Equal(Status.FREQ_FORMAT_ERROR, Freq(".5"));
            Assert.Equal(Status.FREQ_FORMAT_ERROR, Freq("136.1.2"));
            Assert.Equal(Status.FREQ_FORMAT_ERROR, Freq("13a"));
            Assert.Equal(Status.FREQ_OK, Offset("0"));
            Assert.Equal(Status.FREQ_OUT_RANGE, Offset("1000.5"));
        }

        [Fact]
        public void FrequencySnapsToStep()
        {
            // 136.126 MHz divided by the 2.5 kHz step gives 54450.4, which rounds down to 136.125.
            Assert.Equal(136.125, double.Parse(FreqHelper.AdjustFrequency("136.126", 2500)));
            // 136.1266 divided by 0.0025 gives 54450.64, which rounds up to 54451, so the result
            // is 136.1275.
            Assert.Equal(136.1275, double.Parse(FreqHelper.AdjustFrequency("136.1266", 2500)));
            // With a 500 Hz step, 5.0003 divided by 0.0005 gives 10000.6, which rounds to 10001,
            // so the result is 5.0005.
            Assert.Equal(5.0005, double.Parse(FreqHelper.AdjustFrequency("5.0003", 500)));
            // Results are compared as parsed doubles, so trailing zero padding in the returned
            // string does not matter.
            Assert.Equal(0, double.Parse(FreqHelper.AdjustFrequency("0", 500)));
        }
    }
}
