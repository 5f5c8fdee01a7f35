namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// The severity of a <see cref="RawMessage"/>.
    /// </summary>
    public enum Severity
    {
        Information,
        Warning,
        Error,
    }
}
