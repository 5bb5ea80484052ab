namespace Dto
{
    /// <summary>
    /// Unknown is the only member, so it is 0 and the default of every ESex field.
    /// </summary>
    public enum ESex
    {
        Unknown
    }
}
