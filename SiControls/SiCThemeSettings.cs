namespace SiControls
{
    public enum EColorSchemes { Standard, LightGreySeparation, Dark }

    public enum EControlStyle { Standard, LightGreySeparation, Dark }

    public enum EBrightSignatureColorTheme { Standard, LightTheme }

    /// <summary>
    /// The theme the program picked for its product. The controls of this library have no themed
    /// styles of their own, so the selection is kept for the windows that read it.
    /// </summary>
    public static class SiCThemeSettings
    {
        public static EColorSchemes CurrentColorScheme { get; private set; }

        public static EControlStyle CurrentControlStyle { get; private set; }

        public static EBrightSignatureColorTheme CurrentBrightSignatureColorTheme { get; set; }

        public static void SelectTheme(EColorSchemes colorScheme, EControlStyle controlStyle, bool applyNow)
        {
            CurrentColorScheme = colorScheme;
            CurrentControlStyle = controlStyle;
        }
    }
}
