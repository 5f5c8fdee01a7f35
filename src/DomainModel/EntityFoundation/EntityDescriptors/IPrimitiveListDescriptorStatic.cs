namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a list of plain values.
    /// </summary>
    public interface IPrimitiveListDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
