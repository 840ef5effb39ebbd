using GeoGeo.OM;
using System.Text.Json;

namespace GeoGeo.BLL
{
    /// <summary>
    /// Base for the classes that supply country data, each from a source of its own.
    /// </summary>
    public abstract class CountryManager
    {
        private static readonly JsonSerializerOptions JsonOptions = new() { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };

        public abstract List<ExtendedCountry>? GetExtendedCountries();

        /// <summary>
        /// Reads a JSON array of countries whose keys are camelCase.
        /// </summary>
        protected List<ExtendedCountry>? DeserializeJson(string json)
        {
            return JsonSerializer.Deserialize<List<ExtendedCountry>>(json, JsonOptions);
        }
    }
}
