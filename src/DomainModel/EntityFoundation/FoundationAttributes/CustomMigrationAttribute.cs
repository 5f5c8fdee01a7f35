namespace torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes
{
    using System;

    /// <summary>
    /// Says how the persistent state of a class or field is migrated between versions.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public sealed class CustomMigrationAttribute : Attribute
    {
        public CustomMigrationAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
