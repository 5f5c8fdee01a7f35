namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A feature that makes up the structure of its classifier.
    /// </summary>
    public interface IAtpStructureElement : IAtpFeature
    {
    }
}
