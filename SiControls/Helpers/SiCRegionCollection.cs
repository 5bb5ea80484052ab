using System.Collections.Generic;

namespace SiControls.Helpers
{
    /// <summary>
    /// A region (country) with its ISO 3166 numeric code and its name in each language the
    /// dialogs offer.
    /// </summary>
    public class SiCRegionElement
    {
        /// <summary>
        /// Names are passed in the order de-DE, en-GB, es-ES, fr-FR, it-IT, en-US; swapping two
        /// puts a name under the wrong language.
        /// </summary>
        public SiCRegionElement(string numericCode, string deDEName, string enGBName, string esESName, string frFRName, string itITName, string enUSName)
        {
            NumericCode = numericCode;
            DeDEName = deDEName;
            EnGBName = enGBName;
            EsESName = esESName;
            FrFRName = frFRName;
            ItITName = itITName;
            EnUSName = enUSName;
        }

        public string NumericCode { get; }
        public string DeDEName { get; }
        public string EnGBName { get; }
        public string EsESName { get; }
        public string FrFRName { get; }
        public string ItITName { get; }
        public string EnUSName { get; }

        public int NumericCodeInt()
        {
            // Throws on a code that is not a whole number. For example, "276" gives 276, and "040"
            // would give 40, so leading zeros are lost.
            return int.Parse(NumericCode);
        }
    }

    public static class SiCRegionCollection
    {
        /// <summary>
        /// A fixed list built once; the numeric codes are three-digit strings.
        /// </summary>
        public static IEnumerable<SiCRegionElement> List { get; } = new List<SiCRegionElement>
        {
            new SiCRegionElement("276", "Deutschland", "Germany", "Alemania", "Allemagne", "Germania", "Germany"),
            new SiCRegionElement("250", "Frankreich", "France", "Francia", "France", "Francia", "France"),
            new SiCRegionElement("380", "Italien", "Italy", "Italia", "Italie", "Italia", "Italy"),
            new SiCRegionElement("724", "Spanien", "Spain", "España", "Espagne", "Spagna", "Spain"),
            new SiCRegionElement("826", "Vereinigtes Königreich", "United Kingdom", "Reino Unido", "Royaume-Uni", "Regno Unito", "United Kingdom"),
            new SiCRegionElement("840", "Vereinigte Staaten", "United States", "Estados Unidos", "États-Unis", "Stati Uniti", "United States"),
        };
    }
}
