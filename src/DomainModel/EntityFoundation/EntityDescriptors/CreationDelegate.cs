/*
 * Pairs a type with a function that creates an element of that type and an optional check that
 * callers can run through CheckCreate before calling Create.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// One kind of element a list or property can create.
    /// </summary>
    public class CreationDelegate : ICreationDelegate
    {
        private readonly Func<object> create;
        private readonly Func<ElementCheckResult> check;

        public CreationDelegate(Type type, Func<object> create, Func<ElementCheckResult> check)
        {
            Type = type;
            this.create = create;
            this.check = check;
        }

        public Type Type { get; }

        public object Create()
        {
            return create();
        }

        public ElementCheckResult CheckCreate()
        {
            // Without a check function, creation passes with ElementCheckResult.Empty.
            return check == null ? ElementCheckResult.Empty : check();
        }
    }
}
