namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Xml
{
    using System.Text;

    /// <summary>
    /// The AUTOSAR XML naming rule: a meta-class name in upper case with a dash before each
    /// word, as BswModuleEntry becomes BSW-MODULE-ENTRY.
    /// </summary>
    public static class XmlNames
    {
        public static string FromClassName(string className)
        {
            var builder = new StringBuilder();
            for (int i = 0; i < className.Length; i++)
            {
                char c = className[i];
                bool startsWord = i > 0 && char.IsUpper(c) && (char.IsLower(className[i - 1]) || char.IsDigit(className[i - 1]) || (i + 1 < className.Length && char.IsLower(className[i + 1])));
                if (startsWord)
                {
                    builder.Append('-');
                }

                builder.Append(char.ToUpperInvariant(c));
            }

            return builder.ToString();
        }
    }
}
