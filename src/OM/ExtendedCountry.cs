/*
 * Plain data holder for a country's name and two codes.
 */
namespace GeoGeo.OM
{
    public class ExtendedCountry
    {
        public string? Name { get; set; }

        public string? Alpha2Code { get; set; }

        public string? Alpha3Code { get; set; }
    }
}
