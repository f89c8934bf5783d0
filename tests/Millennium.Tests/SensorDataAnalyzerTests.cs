using System;
using Xunit;

namespace Millennium.Tests
{
    public class SensorDataAnalyzerTests
    {
        [Fact]
        public void Analysis_MapsReadingsToOrientationCode()
        {
            Assert.Equal(0, SensorDataAnalyzer.Analysis("FF8", "FF3", "10A"));
        }

        [Theory]
        // z rules run before the x/y rules
        [InlineData("FF8", "FF3", "00E", 6)]
        [InlineData("FF8", "FF3", "01", 6)]
        [InlineData("FF8", "FF3", "00D", 0)]
        // x "FF" with y "FF", "FE" and any other prefix
        [InlineData("FF1", "FF9", "10A", 3)]
        [InlineData("FF7", "FF9", "10A", 0)]
        [InlineData("FFE", "FE0", "10A", 0)]
        [InlineData("FF8", "004", "10A", 2)]
        // x "FE" with y "FF", "00" and any other prefix
        [InlineData("FEE", "FFD", "10A", 3)]
        [InlineData("FE", "00", "10", 3)]
        [InlineData("FEE", "01A", "10A", 5)]
        // any other x prefix with y "FF", "FE" and any other prefix
        [InlineData("003", "FF8", "10A", 1)]
        [InlineData("002", "FED", "10A", 0)]
        [InlineData("003", "004", "10A", 2)]
        // a lowercase hex digit matches no range
        [InlineData("FFa", "FF3", "10A", 5)]
        public void Analysis_FollowsRulesInOrder(string xs, string ys, string zs, int expected)
        {
            Assert.Equal(expected, SensorDataAnalyzer.Analysis(xs, ys, zs));
        }

        [Fact]
        public void Analysis_NullReadingThrows()
        {
            Assert.Throws<NullReferenceException>(() => SensorDataAnalyzer.Analysis("FF8", "FF3", null));
        }
    }
}
