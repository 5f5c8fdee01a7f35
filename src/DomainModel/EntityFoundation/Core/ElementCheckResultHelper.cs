namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// The value checks that descriptors run before they take a string.
    /// </summary>
    public static class ElementCheckResultHelper
    {
        private static readonly string[] workingDirectoryMacros = { "EcuInstance", "ApplicationProject", "AutosarRoot", "ModuleConfigurationCollection", "EcuConfiguration" };

        /// <summary>
        /// Succeeds when the value is null or matches the whole pattern.
        /// </summary>
        public static ElementCheckResult StringConfirmsPattern(this string value, string pattern)
        {
            if (value == null || Regex.IsMatch(value, "^(?:" + pattern + ")$"))
            {
                return ElementCheckResult.Empty;
            }

            return new ElementCheckResult(null, () => new ArgumentException($"The value '{value}' does not match the pattern '{pattern}'."));
        }

        /// <summary>
        /// Succeeds when the value is null or shorter than the limit.
        /// </summary>
        public static ElementCheckResult IsStringShorterThanSpecificLimit(this string value, int limit)
        {
            if (value == null || value.Length < limit)
            {
                return ElementCheckResult.Empty;
            }

            return new ElementCheckResult(null, () => new ArgumentException($"The value must be shorter than {limit} characters."));
        }

        /// <summary>
        /// Succeeds when every macro in the value, written <c>%Name%</c> or <c>%Name[AR_PACKAGE_NAME]%</c>,
        /// is one the working directory resolution knows.
        /// </summary>
        public static ElementCheckResult IsMacroResolveable(this string value)
        {
            if (value == null)
            {
                return ElementCheckResult.Empty;
            }

            string[] parts = value.Split('%');
            if (parts.Length % 2 == 0)
            {
                return new ElementCheckResult(null, () => new ArgumentException($"The value '{value}' has a macro without its closing '%'."));
            }

            for (int i = 1; i < parts.Length; i += 2)
            {
                string macro = parts[i];
                int bracket = macro.IndexOf('[');
                string name = bracket < 0 ? macro : macro.Substring(0, bracket);
                if (!workingDirectoryMacros.Contains(name) || (bracket >= 0 && !macro.EndsWith("]", StringComparison.Ordinal)))
                {
                    return new ElementCheckResult(null, () => new ArgumentException($"The macro '%{macro}%' cannot be resolved."));
                }
            }

            return ElementCheckResult.Empty;
        }
    }
}
