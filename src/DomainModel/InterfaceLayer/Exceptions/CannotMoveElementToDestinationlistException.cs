namespace torneTec.SystemDesk.DomainModel.InterfaceLayer.Exceptions
{
    using System;

    /// <summary>
    /// Thrown when an element cannot be moved to the list it was to go to.
    /// </summary>
    public class CannotMoveElementToDestinationlistException : InvalidOperationException
    {
        public CannotMoveElementToDestinationlistException()
            : base("The element cannot be moved to the destination list.")
        {
        }
    }
}
