/*
 * xUnit tests for the bundled data: the country count and Italy's codes, case-insensitive flag
 * lookup with null for unknown codes, and the order and format of the code-and-name list.
 */
using GeoGeo.OM;
using Xunit;

namespace GeoGeo.LocalResources.Tests
{
    public class LocalResourceCountryManagerTests
    {
        [Fact]
        public void GetExtendedCountriesReadsTheBundledCountries()
        {
            List<ExtendedCountry>? countries = new LocalResourceCountryManager().GetExtendedCountries();

            Assert.NotNull(countries);
            // Seven must match the bundled country count, so adding or removing a country breaks
            // this.
            Assert.Equal(7, countries.Count);
            ExtendedCountry italy = Assert.Single(countries, c => c.Name == "Italy");
            Assert.Equal("IT", italy.Alpha2Code);
            Assert.Equal("ITA", italy.Alpha3Code);
        }

        [Fact]
        public void GetFlagSvgFindsAnyCaseAndReturnsNullForAnUnknownCode()
        {
            foreach (string code in new[] { "ita", "ITA" })
            {
                using Stream? flag = LocalResourceCountryManager.GetFlagSvg(code);
                Assert.NotNull(flag);
                Assert.Contains("<svg", new StreamReader(flag).ReadToEnd());
            }

            Assert.Null(LocalResourceCountryManager.GetFlagSvg("XYZ"));
        }

        [Fact]
        public void GetCountryCodeAndNameOpensWithTheTopGroup()
        {
            List<KeyValuePair<string, string>> codes = LocalResourceCountryManager.GetCountryCodeAndName();

            // This fixed group leads the list in this order, which is not alphabetical.
            Assert.Equal(new[] { "IT", "FR", "DE", "ES", "UK", "AT", "CH" }, codes.Take(7).Select(p => p.Key));
            // A key IT, for example, needs a value starting "IT - ".
            Assert.All(codes, p => Assert.StartsWith(p.Key + " - ", p.Value));
        }
    }
}
