/*
 * Checks the strings BitAnswerWrap returns for lists of edition numbers, and for a single code
 * picked by edition and index.
 */
using System.Collections.Generic;
using Torvoza.BitAnswer;
using Torvoza.Eip;
using Xunit;
using Feature = Torvoza.BitAnswer.BitAnswerPackage.FeatureEnum;

namespace Dorvitec.Main.Tests
{
    public class BitAnswerWrapTests
    {
        [Fact]
        public void ReturnsTheVersionOfTheHighestLicensedEdition()
        {
            BitAnswerWrap wrap = new BitAnswerWrap();

            // Adding Enterprise after Ultimate gives a different result than Ultimate alone, so
            // the whole list decides the result, not its first item.
            Assert.Equal("EN1,EN2", wrap.GetExtVersionString(new List<int> { (int)Feature.Ultimate, (int)Feature.Enterprise }));
            Assert.Equal("UL1,UL2", wrap.GetExtVersionString(new List<int> { (int)Feature.Ultimate }));
            Assert.Equal("ST1,ST2", wrap.GetExtVersionString(new List<int> { (int)Feature.Basic, (int)Feature.POS }));
            Assert.Equal("PR2", wrap.Version2Code((int)Feature.Professional, 1));
            // POS is expected to have no code at all.
            Assert.Throws<KeyNotFoundException>(() => wrap.Version2Code((int)Feature.POS, 0));
        }
    }
}
