namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The record of a deep copy: which copy was made of which source element.
    /// </summary>
    public interface ICopyProtocol
    {
        void RegisterCopy(BaseElement source, BaseElement copy);

        BaseElement GetCopy(BaseElement source);
    }
}
