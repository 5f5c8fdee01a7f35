namespace torneTec.SystemDesk.Core
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core.Enumerations;

    /// <summary>
    /// A message reported by a check: where it comes from, its numbers, its severity and the
    /// elements it names. The text belongs to the host's resources and is not part of the message.
    /// </summary>
    public class RawMessage
    {
        private readonly List<RawMessageParameter> parameters = new List<RawMessageParameter>();

        private RawMessage(string source, int contextId, int clusterId, int messageId, Severity severity, DialogFormat dialogFormat)
        {
            Source = source;
            ContextId = contextId;
            ClusterId = clusterId;
            MessageId = messageId;
            Severity = severity;
            DialogFormat = dialogFormat;
        }

        public string Source { get; }

        public int ContextId { get; }

        public int ClusterId { get; }

        public int MessageId { get; }

        public Severity Severity { get; }

        public DialogFormat DialogFormat { get; }

        public IReadOnlyList<RawMessageParameter> Parameters => parameters;

        public static RawMessage CreateMessage(string source, int contextId, int clusterId, int messageId, Severity severity, DialogFormat dialogFormat)
        {
            return new RawMessage(source, contextId, clusterId, messageId, severity, dialogFormat);
        }

        public void AddParameter(LinkType linkType, object target, string name)
        {
            parameters.Add(new RawMessageParameter(linkType, target, name));
        }
    }
}
