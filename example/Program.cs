/*
 * Lists each bundled country by codes and name, then the size and first value of the code-and-name
 * list, then, for each command-line code, its flag SVG's length or that none exists.
 */
using GeoGeo.LocalResources;
using GeoGeo.OM;

namespace GeoGeo.LocalResources.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            LocalResourceCountryManager manager = new();
            // The ! only silences the nullable warning, so a null list would throw here.
            foreach (ExtendedCountry country in manager.GetExtendedCountries()!)
            {
                Console.WriteLine($"{country.Alpha2Code} {country.Alpha3Code} {country.Name}");
            }

            List<KeyValuePair<string, string>> codes = LocalResourceCountryManager.GetCountryCodeAndName();
            Console.WriteLine($"{codes.Count} entries, first: {codes[0].Value}");

            foreach (string code in args)
            {
                using Stream? flag = LocalResourceCountryManager.GetFlagSvg(code);
                Console.WriteLine(flag == null ? $"{code}: no flag" : $"{code}: {new StreamReader(flag).ReadToEnd().Length} characters of SVG");
            }
        }
    }
}
