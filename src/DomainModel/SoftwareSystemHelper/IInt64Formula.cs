namespace torneTec.SystemDesk.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// A number that is given as a value or as a formula.
    /// </summary>
    public interface IInt64Formula
    {
        long? Value { get; set; }

        string Formula { get; set; }
    }
}
