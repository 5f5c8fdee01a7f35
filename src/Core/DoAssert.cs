namespace torneTec.SystemDesk.Core
{
    using System;

    /// <summary>
    /// Argument checks that throw when a caller breaks a method's contract.
    /// </summary>
    public static class DoAssert
    {
        public static void IfArgumentNull(object argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }
    }
}
