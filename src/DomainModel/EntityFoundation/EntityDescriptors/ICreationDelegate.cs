namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// One kind of element a list or property can create: its type, how to create it and how to
    /// check beforehand whether it can be created.
    /// </summary>
    public interface ICreationDelegate
    {
        Type Type { get; }

        object Create();

        ElementCheckResult CheckCreate();
    }
}
