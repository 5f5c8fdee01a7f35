namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// The top of a model tree, which finds elements by their AUTOSAR path and knows every element
    /// that may refer to them.
    /// </summary>
    public interface IReferenceResolver
    {
        BaseElement ResolvePath(string absolutePath);

        IEnumerable<BaseElement> GetElementsInScope();
    }
}
