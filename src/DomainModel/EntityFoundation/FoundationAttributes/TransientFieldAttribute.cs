namespace torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes
{
    using System;

    /// <summary>
    /// Marks a field that is not part of an element's persistent state.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TransientFieldAttribute : Attribute
    {
    }
}
