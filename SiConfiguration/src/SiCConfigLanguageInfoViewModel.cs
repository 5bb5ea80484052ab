namespace SiConfiguration
{
    /// <summary>
    /// One entry of the first-start dialog's language list: the culture name and its native name.
    /// </summary>
    public class SiCConfigLanguageInfoViewModel
    {
        public string Language { get; set; }

        public string LanguageNativeName { get; set; }
    }
}
