/*
 * Holds the RequiresSymbolicNameValue descriptor static as a settable static property, null until
 * assigned elsewhere.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucAbstractInternalReferenceDefStatic
    {
        public static IPrimitiveDescriptorStatic RequiresSymbolicNameValue { get; set; }
    }
}
