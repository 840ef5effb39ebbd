/*
 * Serves country data from resources embedded in the assembly that contains this class. GetFlagSvg
 * builds a manifest resource name from a three-letter code and returns the raw SVG stream.
 * GetExtendedCountries reads the embedded countries.json as text through GetCountriesJson and
 * passes it to DeserializeJson, which comes from the CountryManager base. GetCountryCodeAndName
 * returns a hard-coded list that pairs two-letter codes with display labels and touches no
 * resource. The three paths share no state and cache nothing, so each call rebuilds or rereads its
 * data. Both resource names start with the same GeoGeo.LocalResources.countries prefix, so the
 * JSON and the flag files must be embedded under that one folder path.
 */
using GeoGeo.BLL;
using GeoGeo.OM;
using System.Reflection;

namespace GeoGeo.LocalResources
{
    /// <summary>
    /// Overrides GetExtendedCountries so the base class's country list comes from embedded JSON. It
    /// also adds two static helpers that need no instance, so callers can get flags and code lists
    /// without constructing a manager. The class declares no fields, so instances hold no data of
    /// their own. Two calls on the same instance, or on two instances, read the same embedded bytes
    /// independently.
    /// </summary>
    public class LocalResourceCountryManager : CountryManager
    {
        /// <summary>
        /// Returns the embedded flag for a three-letter code, or null when the assembly holds no
        /// matching resource. The caller owns the returned stream and must dispose it. A null code
        /// throws at ToUpperInvariant before any lookup.
        /// </summary>
        public static Stream? GetFlagSvg(string countryAlpha3Code)
        {

            // GetExecutingAssembly returns the assembly whose code is running here, which is this
            // class's own assembly. The SVGs therefore have to be embedded in that assembly. If
            // this method moved into a different assembly, every lookup would search that assembly
            // instead and return null for codes that used to resolve.
            Assembly assembly = Assembly.GetExecutingAssembly();

            string resourceName = $"GeoGeo.LocalResources.countries.{countryAlpha3Code.ToUpperInvariant()}.svg";
            // Manifest resource lookup is case-sensitive, so the code is upper-cased first, free of
            // the current culture, and "ita" and "ITA" both resolve to
            // "GeoGeo.LocalResources.countries.ITA.svg". A code with no embedded SVG yields null
            // rather than an exception.
            return assembly.GetManifestResourceStream(resourceName);
        }

        /// <summary>
        /// Returns the whole embedded countries.json as one string. In the code shown, its only
        /// caller is GetExtendedCountries. Each call opens a new resource stream and reads it to
        /// the end, so repeated calls repeat the full read. The text is not parsed or validated
        /// here; an empty or malformed file is passed on unchanged, and whatever DeserializeJson
        /// does with it follows.
        /// </summary>
        private string GetCountriesJson()
        {
            // Same assembly choice as in GetFlagSvg, so the JSON and the flags are looked up in
            // one place.
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The name must match the manifest name exactly, including case. It sits under the
            // same GeoGeo.LocalResources.countries prefix that GetFlagSvg uses for the SVG files.
            // Renaming the file or the folder changes this string, and both methods would then
            // need updating together.
            string resourceName = "GeoGeo.LocalResources.countries.countries.json";
            // GetManifestResourceStream returns null when no resource has this name. The
            // null-forgiving operator on the next use only silences the compiler's nullable
            // warning. A missing JSON therefore surfaces as an ArgumentNullException from the
            // StreamReader constructor, not as an empty list. That exception propagates out of
            // GetExtendedCountries before DeserializeJson is reached.
            Stream? resourceStream = assembly.GetManifestResourceStream(resourceName);

            using StreamReader reader = new(resourceStream!);
            // ReadToEnd loads the entire file into memory in one string. StreamReader uses UTF-8
            // by default and honours a byte order mark if the file has one, so accented names in
            // the JSON decode correctly as long as it is saved in a Unicode encoding it
            // recognises. The using declaration disposes the reader when the method returns, after
            // ReadToEnd has finished, and disposing the reader also closes the underlying resource
            // stream.
            return reader.ReadToEnd();
        }

        /// <summary>
        /// The nullable return type passes through whatever DeserializeJson yields, so callers must
        /// handle null as well as a list. Every call reads and parses the JSON again and returns a
        /// new list. A caller that needs the data repeatedly should keep the result rather than
        /// call this in a loop.
        /// </summary>
        public override List<ExtendedCountry>? GetExtendedCountries()
        {
            // The read must finish before parsing starts. Any failure to find or read the resource
            // throws here, so DeserializeJson only ever receives a complete string.
            return DeserializeJson(GetCountriesJson());
        }

        /// <summary>
        /// Builds the code-and-label list in memory, with no resource access, so it cannot fail on
        /// a missing file. Keys are two-letter codes, not the three-letter codes that GetFlagSvg
        /// expects, so a key from this list cannot be passed to GetFlagSvg as it is. A List of
        /// pairs keeps a fixed display order that a Dictionary would not promise. As a result,
        /// finding the label for a code is a linear scan over the list.
        /// </summary>
        public static List<KeyValuePair<string, string>> GetCountryCodeAndName()
        {
            // A new list is created on every call. A caller that sorts, filters or appends to the
            // result does not affect what the next caller receives.
            List<KeyValuePair<string, string>> countryDictionary = new();
            // Each value takes the form of the key, then a space, a hyphen and a space, then the
            // name; for example, "IT" maps to "IT - Italy". Because no name here contains " - ",
            // splitting a value at the first " - " recovers the code and the name. Splitting at a
            // comma does not work, because some names contain commas.
            countryDictionary.Add(new KeyValuePair<string, string>("IT", "IT - Italy"));
            countryDictionary.Add(new KeyValuePair<string, string>("FR", "FR - France"));
            countryDictionary.Add(new KeyValuePair<string, string>("DE", "DE - Germany"));
            countryDictionary.Add(new KeyValuePair<string, string>("ES", "ES - Spain"));
            countryDictionary.Add(new KeyValuePair<string, string>("UK", "UK - United Kingdom"));
            countryDictionary.Add(new KeyValuePair<string, string>("AT", "AT - Austria"));
            countryDictionary.Add(new KeyValuePair<string, string>("CH", "CH - Switzerland"));
            // From this entry on, entries follow the alphabetical order of the English names, not
            // of the codes. The first seven entries, IT to CH, come before this run, so a consumer
            // that shows the list in its given order shows those seven first. Sorting the list by
            // key or by value would lose that.
            countryDictionary.Add(new KeyValuePair<string, string>("AF", "AF - Afghanistan"));
            countryDictionary.Add(new KeyValuePair<string, string>("AX", "AX - Åland Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("AL", "AL - Albania"));
            countryDictionary.Add(new KeyValuePair<string, string>("DZ", "DZ - Algeria"));
            // This shows that the order follows the name, not the code: "VI" sits among the A
            // names because its label text is "Amer.Virgin Is.". A new entry should go where its
            // name falls, not where its code would sort.
            countryDictionary.Add(new KeyValuePair<string, string>("VI", "VI - Amer.Virgin Is."));
            countryDictionary.Add(new KeyValuePair<string, string>("AD", "AD - Andorra"));
            countryDictionary.Add(new KeyValuePair<string, string>("AO", "AO - Angola"));
            countryDictionary.Add(new KeyValuePair<string, string>("AI", "AI - Anguilla"));
            countryDictionary.Add(new KeyValuePair<string, string>("AQ", "AQ - Antarctica"));
            countryDictionary.Add(new KeyValuePair<string, string>("AG", "AG - Antigua/Barbuda"));
            countryDictionary.Add(new KeyValuePair<string, string>("AR", "AR - Argentina"));
            countryDictionary.Add(new KeyValuePair<string, string>("AM", "AM - Armenia"));
            countryDictionary.Add(new KeyValuePair<string, string>("AW", "AW - Aruba"));
            countryDictionary.Add(new KeyValuePair<string, string>("AU", "AU - Australia"));
            countryDictionary.Add(new KeyValuePair<string, string>("AZ", "AZ - Azerbaijan"));
            countryDictionary.Add(new KeyValuePair<string, string>("BS", "BS - Bahamas"));
            countryDictionary.Add(new KeyValuePair<string, string>("BH", "BH - Bahrain"));
            countryDictionary.Add(new KeyValuePair<string, string>("BD", "BD - Bangladesh"));
            countryDictionary.Add(new KeyValuePair<string, string>("BB", "BB - Barbados"));
            countryDictionary.Add(new KeyValuePair<string, string>("BE", "BE - Belgium"));
            countryDictionary.Add(new KeyValuePair<string, string>("BZ", "BZ - Belize"));
            countryDictionary.Add(new KeyValuePair<string, string>("BJ", "BJ - Benin"));
            countryDictionary.Add(new KeyValuePair<string, string>("BM", "BM - Bermuda"));
            countryDictionary.Add(new KeyValuePair<string, string>("BT", "BT - Bhutan"));
            countryDictionary.Add(new KeyValuePair<string, string>("BO", "BO - Bolivia"));
            // Entries are kept in insertion order and keys are not checked for uniqueness, so each
            // code is added once.
            countryDictionary.Add(new KeyValuePair<string, string>("BQ", "BQ - Bonaire, Sint Eustatius and Saba"));
            countryDictionary.Add(new KeyValuePair<string, string>("BA", "BA - Bosnia-Herz."));
            countryDictionary.Add(new KeyValuePair<string, string>("BW", "BW - Botswana"));
            countryDictionary.Add(new KeyValuePair<string, string>("BV", "BV - Bouvet Island"));
            countryDictionary.Add(new KeyValuePair<string, string>("BR", "BR - Brazil"));
            countryDictionary.Add(new KeyValuePair<string, string>("IO", "IO - Brit.Ind.Oc.Ter"));
            countryDictionary.Add(new KeyValuePair<string, string>("VG", "VG - Brit.Virgin Is."));
            countryDictionary.Add(new KeyValuePair<string, string>("BN", "BN - Brunei Dar-es-S"));
            countryDictionary.Add(new KeyValuePair<string, string>("BG", "BG - Bulgaria"));
            countryDictionary.Add(new KeyValuePair<string, string>("BF", "BF - Burkina-Faso"));
            countryDictionary.Add(new KeyValuePair<string, string>("BI", "BI - Burundi"));
            countryDictionary.Add(new KeyValuePair<string, string>("KH", "KH - Cambodia"));
            countryDictionary.Add(new KeyValuePair<string, string>("CM", "CM - Cameroon"));
            countryDictionary.Add(new KeyValuePair<string, string>("CA", "CA - Canada"));
            countryDictionary.Add(new KeyValuePair<string, string>("CV", "CV - Cape Verdian"));
            countryDictionary.Add(new KeyValuePair<string, string>("KY", "KY - Cayman Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("CF", "CF - Centr.Afr.Rep."));
            countryDictionary.Add(new KeyValuePair<string, string>("TD", "TD - Chad"));
            countryDictionary.Add(new KeyValuePair<string, string>("CL", "CL - Chile"));
            countryDictionary.Add(new KeyValuePair<string, string>("CN", "CN - China"));
            countryDictionary.Add(new KeyValuePair<string, string>("CX", "CX - Christmas Islnd"));
            countryDictionary.Add(new KeyValuePair<string, string>("CC", "CC - Cocos Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("CO", "CO - Columbia"));
            countryDictionary.Add(new KeyValuePair<string, string>("KM", "KM - Comorin"));
            countryDictionary.Add(new KeyValuePair<string, string>("CG", "CG - Congo"));
            // Names may be long and may contain commas, as here with "Congo, the Democratic
            // Republic of the". A consumer with a fixed-width field would have to truncate or wrap
            // such labels, because the list has no length limit.
            countryDictionary.Add(new KeyValuePair<string, string>("CD", "CD - Congo, the Democratic Republic of the"));
            countryDictionary.Add(new KeyValuePair<string, string>("CK", "CK - Cook Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("CR", "CR - Costa Rica"));
            countryDictionary.Add(new KeyValuePair<string, string>("HR", "HR - Croatia"));
            countryDictionary.Add(new KeyValuePair<string, string>("CU", "CU - Cuba"));
            countryDictionary.Add(new KeyValuePair<string, string>("CW", "CW - Curacao"));
            countryDictionary.Add(new KeyValuePair<string, string>("CY", "CY - Cyprus"));
            countryDictionary.Add(new KeyValuePair<string, string>("CZ", "CZ - Czech Republic"));
            countryDictionary.Add(new KeyValuePair<string, string>("DK", "DK - Denmark"));
            countryDictionary.Add(new KeyValuePair<string, string>("DJ", "DJ - Djibouti"));
            countryDictionary.Add(new KeyValuePair<string, string>("DM", "DM - Dominica"));
            countryDictionary.Add(new KeyValuePair<string, string>("DO", "DO - Dominican Rep."));
            countryDictionary.Add(new KeyValuePair<string, string>("AN", "AN - Dutch Antilles"));
            countryDictionary.Add(new KeyValuePair<string, string>("EC", "EC - Ecuador"));
            countryDictionary.Add(new KeyValuePair<string, string>("EG", "EG - Egypt"));
            countryDictionary.Add(new KeyValuePair<string, string>("SV", "SV - El Salvador"));
            countryDictionary.Add(new KeyValuePair<string, string>("GQ", "GQ - Equatorial Gui."));
            countryDictionary.Add(new KeyValuePair<string, string>("ER", "ER - Eritrea"));
            countryDictionary.Add(new KeyValuePair<string, string>("EE", "EE - Estonia"));
            countryDictionary.Add(new KeyValuePair<string, string>("ET", "ET - Ethiopia"));
            countryDictionary.Add(new KeyValuePair<string, string>("FK", "FK - Falkland Islnds"));
            countryDictionary.Add(new KeyValuePair<string, string>("FO", "FO - Faroe Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("FJ", "FJ - Fiji"));
            countryDictionary.Add(new KeyValuePair<string, string>("FI", "FI - Finland"));
            countryDictionary.Add(new KeyValuePair<string, string>("GF", "GF - French Guinea"));
            countryDictionary.Add(new KeyValuePair<string, string>("PF", "PF - French Polynesia"));
            countryDictionary.Add(new KeyValuePair<string, string>("TF", "TF - French Southern Territories"));
            countryDictionary.Add(new KeyValuePair<string, string>("GA", "GA - Gabon"));
            countryDictionary.Add(new KeyValuePair<string, string>("GM", "GM - Gambia"));
            countryDictionary.Add(new KeyValuePair<string, string>("GE", "GE - Georgia"));
            countryDictionary.Add(new KeyValuePair<string, string>("GH", "GH - Ghana"));
            countryDictionary.Add(new KeyValuePair<string, string>("GI", "GI - Gibraltar"));
            countryDictionary.Add(new KeyValuePair<string, string>("GR", "GR - Greece"));
            countryDictionary.Add(new KeyValuePair<string, string>("GL", "GL - Greenland"));
            countryDictionary.Add(new KeyValuePair<string, string>("GD", "GD - Grenada"));
            countryDictionary.Add(new KeyValuePair<string, string>("GP", "GP - Guadeloupe"));
            countryDictionary.Add(new KeyValuePair<string, string>("GU", "GU - Guam"));
            countryDictionary.Add(new KeyValuePair<string, string>("GT", "GT - Guatemala"));
            countryDictionary.Add(new KeyValuePair<string, string>("GG", "GG - Guernsey"));
            countryDictionary.Add(new KeyValuePair<string, string>("GN", "GN - Guinea"));
            countryDictionary.Add(new KeyValuePair<string, string>("GW", "GW - Guinea-Bissau"));
            countryDictionary.Add(new KeyValuePair<string, string>("GY", "GY - Guyana"));
            countryDictionary.Add(new KeyValuePair<string, string>("HT", "HT - Haiti"));
            countryDictionary.Add(new KeyValuePair<string, string>("HM", "HM - Heard/McDon.Isl"));
            countryDictionary.Add(new KeyValuePair<string, string>("HN", "HN - Honduras"));
            countryDictionary.Add(new KeyValuePair<string, string>("HK", "HK - Hong Kong"));
            countryDictionary.Add(new KeyValuePair<string, string>("HU", "HU - Hungary"));
            countryDictionary.Add(new KeyValuePair<string, string>("IS", "IS - Iceland"));
            countryDictionary.Add(new KeyValuePair<string, string>("IN", "IN - India"));
            countryDictionary.Add(new KeyValuePair<string, string>("ID", "ID - Indonesia"));
            // Like every other pair, this one only maps a key to a label. Nothing in this method
            // checks that a key is a standard code, so adding or removing pairs is a plain list
            // edit.
            countryDictionary.Add(new KeyValuePair<string, string>("EN", "EN - International"));
            countryDictionary.Add(new KeyValuePair<string, string>("IR", "IR - Iran"));
            countryDictionary.Add(new KeyValuePair<string, string>("IQ", "IQ - Iraq"));
            countryDictionary.Add(new KeyValuePair<string, string>("IE", "IE - Ireland"));
            countryDictionary.Add(new KeyValuePair<string, string>("IL", "IL - Israel"));
            countryDictionary.Add(new KeyValuePair<string, string>("IM", "IM - Isle of Man"));
            countryDictionary.Add(new KeyValuePair<string, string>("CI", "CI - Ivory Coast"));
            countryDictionary.Add(new KeyValuePair<string, string>("JM", "JM - Jamaica"));
            countryDictionary.Add(new KeyValuePair<string, string>("JP", "JP - Japan"));
            countryDictionary.Add(new KeyValuePair<string, string>("JO", "JO - Jordan"));
            countryDictionary.Add(new KeyValuePair<string, string>("KZ", "KZ - Kasachstan"));
            countryDictionary.Add(new KeyValuePair<string, string>("KE", "KE - Kenya"));
            countryDictionary.Add(new KeyValuePair<string, string>("KG", "KG - Kirghistan"));
            countryDictionary.Add(new KeyValuePair<string, string>("KI", "KI - Kiribati"));
            countryDictionary.Add(new KeyValuePair<string, string>("KW", "KW - Kuwait"));
            countryDictionary.Add(new KeyValuePair<string, string>("JE", "JE - Jersey"));
            countryDictionary.Add(new KeyValuePair<string, string>("LA", "LA - Laos"));
            countryDictionary.Add(new KeyValuePair<string, string>("LV", "LV - Latvia"));
            countryDictionary.Add(new KeyValuePair<string, string>("LB", "LB - Lebanon"));
            countryDictionary.Add(new KeyValuePair<string, string>("LS", "LS - Lesotho"));
            countryDictionary.Add(new KeyValuePair<string, string>("LR", "LR - Liberia"));
            countryDictionary.Add(new KeyValuePair<string, string>("LY", "LY - Libya"));
            countryDictionary.Add(new KeyValuePair<string, string>("LI", "LI - Liechtenstein"));
            countryDictionary.Add(new KeyValuePair<string, string>("LT", "LT - Lithuania"));
            countryDictionary.Add(new KeyValuePair<string, string>("LU", "LU - Luxembourg"));
            countryDictionary.Add(new KeyValuePair<string, string>("MO", "MO - Macau"));
            countryDictionary.Add(new KeyValuePair<string, string>("MK", "MK - Macedonia"));
            countryDictionary.Add(new KeyValuePair<string, string>("MG", "MG - Madagascar"));
            countryDictionary.Add(new KeyValuePair<string, string>("MW", "MW - Malawi"));
            countryDictionary.Add(new KeyValuePair<string, string>("MY", "MY - Malaysia"));
            countryDictionary.Add(new KeyValuePair<string, string>("MV", "MV - Maldives"));
            countryDictionary.Add(new KeyValuePair<string, string>("ML", "ML - Mali"));
            countryDictionary.Add(new KeyValuePair<string, string>("MT", "MT - Malta"));
            countryDictionary.Add(new KeyValuePair<string, string>("MH", "MH - Marshall Islnds"));
            countryDictionary.Add(new KeyValuePair<string, string>("MQ", "MQ - Martinique"));
            countryDictionary.Add(new KeyValuePair<string, string>("MR", "MR - Mauretania"));
            countryDictionary.Add(new KeyValuePair<string, string>("MU", "MU - Mauritius"));
            countryDictionary.Add(new KeyValuePair<string, string>("YT", "YT - Mayotte"));
            countryDictionary.Add(new KeyValuePair<string, string>("MX", "MX - Mexico"));
            countryDictionary.Add(new KeyValuePair<string, string>("FM", "FM - Micronesia"));
            countryDictionary.Add(new KeyValuePair<string, string>("UM", "UM - Minor Outl.Ins."));
            countryDictionary.Add(new KeyValuePair<string, string>("MD", "MD - Moldavia"));
            countryDictionary.Add(new KeyValuePair<string, string>("MC", "MC - Monaco"));
            countryDictionary.Add(new KeyValuePair<string, string>("MN", "MN - Mongolia"));
            countryDictionary.Add(new KeyValuePair<string, string>("ME", "ME - Montenegro"));
            countryDictionary.Add(new KeyValuePair<string, string>("MS", "MS - Montserrat"));
            countryDictionary.Add(new KeyValuePair<string, string>("MA", "MA - Morocco"));
            countryDictionary.Add(new KeyValuePair<string, string>("MZ", "MZ - Mozambique"));
            countryDictionary.Add(new KeyValuePair<string, string>("MM", "MM - Myanmar"));
            countryDictionary.Add(new KeyValuePair<string, string>("MP", "MP - N.Mariana Islnd"));
            countryDictionary.Add(new KeyValuePair<string, string>("NA", "NA - Namibia"));
            countryDictionary.Add(new KeyValuePair<string, string>("NR", "NR - Nauru"));
            countryDictionary.Add(new KeyValuePair<string, string>("NP", "NP - Nepal"));
            countryDictionary.Add(new KeyValuePair<string, string>("NL", "NL - Netherlands"));
            countryDictionary.Add(new KeyValuePair<string, string>("NC", "NC - New Caledonia"));
            countryDictionary.Add(new KeyValuePair<string, string>("NZ", "NZ - New Zealand"));
            countryDictionary.Add(new KeyValuePair<string, string>("NI", "NI - Nicaragua"));
            countryDictionary.Add(new KeyValuePair<string, string>("NE", "NE - Niger"));
            countryDictionary.Add(new KeyValuePair<string, string>("NG", "NG - Nigeria"));
            countryDictionary.Add(new KeyValuePair<string, string>("NU", "NU - Niue Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("NF", "NF - Norfolk Island"));
            countryDictionary.Add(new KeyValuePair<string, string>("KP", "KP - North Korea"));
            countryDictionary.Add(new KeyValuePair<string, string>("NO", "NO - Norway"));
            countryDictionary.Add(new KeyValuePair<string, string>("OM", "OM - Oman"));
            countryDictionary.Add(new KeyValuePair<string, string>("PK", "PK - Pakistan"));
            countryDictionary.Add(new KeyValuePair<string, string>("PW", "PW - Palau"));
            // Here the comma comes after the " - " separator: splitting this value at the first "
            // - " gives "PS" and "Palestine, State of", while splitting at the first comma would
            // give "PS - Palestine" and " State of".
            countryDictionary.Add(new KeyValuePair<string, string>("PS", "PS - Palestine, State of"));
            countryDictionary.Add(new KeyValuePair<string, string>("PA", "PA - Panama"));
            countryDictionary.Add(new KeyValuePair<string, string>("PG", "PG - Papua Nw Guinea"));
            countryDictionary.Add(new KeyValuePair<string, string>("PY", "PY - Paraguay"));
            countryDictionary.Add(new KeyValuePair<string, string>("PE", "PE - Peru"));
            countryDictionary.Add(new KeyValuePair<string, string>("PH", "PH - Philippines"));
            countryDictionary.Add(new KeyValuePair<string, string>("PN", "PN - Pitcairn Islnds"));
            countryDictionary.Add(new KeyValuePair<string, string>("PL", "PL - Poland"));
            countryDictionary.Add(new KeyValuePair<string, string>("PT", "PT - Portugal"));
            countryDictionary.Add(new KeyValuePair<string, string>("PR", "PR - Puerto Rico"));
            countryDictionary.Add(new KeyValuePair<string, string>("QA", "QA - Qatar"));
            countryDictionary.Add(new KeyValuePair<string, string>("RE", "RE - Reunion"));
            countryDictionary.Add(new KeyValuePair<string, string>("RO", "RO - Romania"));
            countryDictionary.Add(new KeyValuePair<string, string>("RW", "RW - Ruanda"));
            countryDictionary.Add(new KeyValuePair<string, string>("RU", "RU - Russian Fed."));
            countryDictionary.Add(new KeyValuePair<string, string>("BL", "BL - S.Barthelemy"));
            // Some labels are abbreviated without spaces, for example "S.Tome,Principe". A search
            // that matches on the full country name may therefore miss entries like this, and
            // matching on the key is more reliable.
            countryDictionary.Add(new KeyValuePair<string, string>("ST", "ST - S.Tome,Principe"));
            countryDictionary.Add(new KeyValuePair<string, string>("MF", "MF - Saint Martin (French part)"));
            countryDictionary.Add(new KeyValuePair<string, string>("SX", "SX - Sint Maarten (Dutch part)"));
            countryDictionary.Add(new KeyValuePair<string, string>("AS", "AS - Samoa,American"));
            countryDictionary.Add(new KeyValuePair<string, string>("SM", "SM - San Marino"));
            countryDictionary.Add(new KeyValuePair<string, string>("SA", "SA - Saudi Arabia"));
            countryDictionary.Add(new KeyValuePair<string, string>("SN", "SN - Senegal"));
            countryDictionary.Add(new KeyValuePair<string, string>("RS", "RS - Serbia"));
            countryDictionary.Add(new KeyValuePair<string, string>("SC", "SC - Seychelles"));
            countryDictionary.Add(new KeyValuePair<string, string>("SL", "SL - Sierra Leone"));
            countryDictionary.Add(new KeyValuePair<string, string>("SG", "SG - Singapore"));
            countryDictionary.Add(new KeyValuePair<string, string>("SK", "SK - Slovakia"));
            countryDictionary.Add(new KeyValuePair<string, string>("SI", "SI - Slovenia"));
            countryDictionary.Add(new KeyValuePair<string, string>("SB", "SB - Solomon Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("SO", "SO - Somalia"));
            countryDictionary.Add(new KeyValuePair<string, string>("ZA", "ZA - South Africa"));
            // This is one of the longest labels in the list. It is stored in full here, while
            // other entries, such as "Heard/McDon.Isl" earlier, are abbreviated.
            countryDictionary.Add(new KeyValuePair<string, string>("GS", "GS - South Georgia and the South Sandwich Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("KR", "KR - South Korea"));
            countryDictionary.Add(new KeyValuePair<string, string>("SS", "SS - South Sudan"));
            countryDictionary.Add(new KeyValuePair<string, string>("LK", "LK - Sri Lanka"));
            countryDictionary.Add(new KeyValuePair<string, string>("SH", "SH - St. Helena"));
            countryDictionary.Add(new KeyValuePair<string, string>("LC", "LC - St. Lucia"));
            countryDictionary.Add(new KeyValuePair<string, string>("VC", "VC - St. Vincent"));
            countryDictionary.Add(new KeyValuePair<string, string>("KN", "KN - St.Chr.,Nevis"));
            countryDictionary.Add(new KeyValuePair<string, string>("PM", "PM - St.Pier,Miquel."));
            countryDictionary.Add(new KeyValuePair<string, string>("SD", "SD - Sudan"));
            countryDictionary.Add(new KeyValuePair<string, string>("SR", "SR - Suriname"));
            countryDictionary.Add(new KeyValuePair<string, string>("SJ", "SJ - Svalbard"));
            countryDictionary.Add(new KeyValuePair<string, string>("SZ", "SZ - Swaziland"));
            countryDictionary.Add(new KeyValuePair<string, string>("SE", "SE - Sweden"));
            countryDictionary.Add(new KeyValuePair<string, string>("SY", "SY - Syria"));
            countryDictionary.Add(new KeyValuePair<string, string>("TJ", "TJ - Tadzhikistan"));
            countryDictionary.Add(new KeyValuePair<string, string>("TA", "TA - Tahiti"));
            countryDictionary.Add(new KeyValuePair<string, string>("TW", "TW - Taiwan"));
            countryDictionary.Add(new KeyValuePair<string, string>("TZ", "TZ - Tanzania"));
            countryDictionary.Add(new KeyValuePair<string, string>("TH", "TH - Thailand"));
            countryDictionary.Add(new KeyValuePair<string, string>("TL", "TL - Timor-Leste"));
            countryDictionary.Add(new KeyValuePair<string, string>("TG", "TG - Togo"));
            countryDictionary.Add(new KeyValuePair<string, string>("TK", "TK - Tokelau Islands"));
            countryDictionary.Add(new KeyValuePair<string, string>("TO", "TO - Tonga"));
            countryDictionary.Add(new KeyValuePair<string, string>("TT", "TT - Trinidad,Tobago"));
            countryDictionary.Add(new KeyValuePair<string, string>("TN", "TN - Tunisia"));
            countryDictionary.Add(new KeyValuePair<string, string>("TR", "TR - Turkey"));
            countryDictionary.Add(new KeyValuePair<string, string>("TM", "TM - Turkmenistan"));
            countryDictionary.Add(new KeyValuePair<string, string>("TC", "TC - Turksh Caicosin"));
            countryDictionary.Add(new KeyValuePair<string, string>("TV", "TV - Tuvalu"));
            countryDictionary.Add(new KeyValuePair<string, string>("UG", "UG - Uganda"));
            countryDictionary.Add(new KeyValuePair<string, string>("UA", "UA - Ukraine"));
            countryDictionary.Add(new KeyValuePair<string, string>("AE", "AE - Unit.Arab Emir."));
            countryDictionary.Add(new KeyValuePair<string, string>("UY", "UY - Uruguay"));
            countryDictionary.Add(new KeyValuePair<string, string>("US", "US - USA"));
            countryDictionary.Add(new KeyValuePair<string, string>("UZ", "UZ - Uzbekistan"));
            countryDictionary.Add(new KeyValuePair<string, string>("VU", "VU - Vanuatu"));
            countryDictionary.Add(new KeyValuePair<string, string>("VA", "VA - Vatican City"));
            countryDictionary.Add(new KeyValuePair<string, string>("VE", "VE - Venezuela"));
            countryDictionary.Add(new KeyValuePair<string, string>("VN", "VN - Vietnam"));
            countryDictionary.Add(new KeyValuePair<string, string>("WF", "WF - Wallis,Futuna"));
            countryDictionary.Add(new KeyValuePair<string, string>("WS", "WS - Western Samoa"));
            countryDictionary.Add(new KeyValuePair<string, string>("EH", "EH - Western Sahara"));
            countryDictionary.Add(new KeyValuePair<string, string>("BY", "BY - White Russia"));
            countryDictionary.Add(new KeyValuePair<string, string>("YE", "YE - Yemen"));
            countryDictionary.Add(new KeyValuePair<string, string>("ZM", "ZM - Zambia"));
            countryDictionary.Add(new KeyValuePair<string, string>("ZW", "ZW - Zimbabwe"));
            // The caller owns the returned list. Because it is newly built on each call, the
            // caller can change it freely, and the next call still returns the full list in the
            // order built above.
            return countryDictionary;
        }

    }
}
