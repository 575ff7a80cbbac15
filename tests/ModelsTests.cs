/*
 * Checks the rules of the Tourism.STD models: converting place types to six-digit map type codes
 * and back, the MoreThan validation threshold, and great-circle distance in metres.
 */
using Tourism.STD;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// The rules the models part (Tourism.STD.Models) carries.
    /// </summary>
    public class ModelsTests
    {
        [Fact]
        public void PlaceTypeConvertsToSixDigitMapCode()
        {
            Assert.Equal("050000", EnumPlaceTypeConvert.ConvertToTypeCodeOfAMap(EnumPlaceType.Food));
            Assert.Equal("110000", EnumPlaceTypeConvert.ConvertToTypeCodeOfAMap(EnumPlaceType.ScenicArea));
            Assert.Equal("000000", EnumPlaceTypeConvert.ConvertToTypeCodeOfAMap(EnumPlaceType.UnKnow));
            // Seven digits have no map code.
            Assert.Equal("", EnumPlaceTypeConvert.ConvertToTypeCodeOfAMap(EnumPlaceType.History));
        }

        [Fact]
        public void MapCodeConvertsBackToPlaceType()
        {
            Assert.Equal(EnumPlaceType.Food, EnumPlaceTypeConvert.ConvertToPlaceTypeOfAMap("050000"));
            // A type's own code converts back to the same type, so the two conversions agree.
            Assert.Equal(EnumPlaceType.Building, EnumPlaceTypeConvert.ConvertToPlaceTypeOfAMap(
                EnumPlaceTypeConvert.ConvertToTypeCodeOfAMap(EnumPlaceType.Building)));
            // Text that matches no code falls back to UnKnow instead of failing.
            Assert.Equal(EnumPlaceType.UnKnow, EnumPlaceTypeConvert.ConvertToPlaceTypeOfAMap("no code"));
        }

        [Fact]
        public void MoreThanPassesAtOrAboveTheThreshold()
        {
            var whole = new MoreThanAttribute(5);
            // The threshold is inclusive, and numeric text is parsed, so "6" passes as well as 5.
            Assert.True(whole.IsValid(5));
            Assert.True(whole.IsValid("6"));
            Assert.False(whole.IsValid(4));
            // Text that is no number counts as 0.
            Assert.False(whole.IsValid("five"));

            // A fractional threshold is compared as a fraction: 1.49 falls just below 1.5.
            var fraction = new MoreThanAttribute(1.5);
            Assert.True(fraction.IsValid(1.5));
            Assert.False(fraction.IsValid(1.49));
        }

        [Fact]
        public void DistanceIsGreatCircleMetres()
        {
            // A point's distance to itself is exactly zero, not merely close to it. On a 6378137 m
            // radius, one degree is 6378137 × π / 180 ≈ 111319.49 m, which a precision of 0 rounds
            // to 111319.
            Assert.Equal(0d, Tourism.STD.Tool.Tool.Distance(30, 120, 30, 120));
            // One degree along a meridian on the equatorial radius.
            Assert.Equal(111319, Tourism.STD.Tool.Tool.Distance(0, 120, 1, 120), 0);
        }
    }
}
