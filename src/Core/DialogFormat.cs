namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// How a host presents the text of a <see cref="RawMessage"/>.
    /// </summary>
    public enum DialogFormat
    {
        ShortText,
        LongText,
    }
}
