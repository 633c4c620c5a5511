namespace PelneTo
{
    /// <summary>
    /// Countries whose currency notes the point of sale shows (MainSettings.CountryID).
    /// </summary>
    public enum Country
    {
        India = 1,
        Australia = 2,
        UAE = 3,
        Dubai = 4,
        SriLanka = 5,
        Singapore = 6
    }
}
