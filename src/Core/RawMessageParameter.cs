namespace torneTec.SystemDesk.Core
{
    using torneTec.SystemDesk.Core.Enumerations;

    /// <summary>
    /// One parameter of a <see cref="RawMessage"/>: the linked object and the name shown for it.
    /// </summary>
    public class RawMessageParameter
    {
        public RawMessageParameter(LinkType linkType, object target, string name)
        {
            LinkType = linkType;
            Target = target;
            Name = name;
        }

        public LinkType LinkType { get; }

        public object Target { get; }

        public string Name { get; }
    }
}
