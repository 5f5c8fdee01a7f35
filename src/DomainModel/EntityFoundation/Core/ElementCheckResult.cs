/*
 * A check result succeeds exactly when it holds neither factory. The message and the exception are
 * both built lazily on each read, and the bool, true/false and & operators let results chain with
 * a short-circuiting &&.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System;
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// The outcome of a check on a model change: either success, or a failure that carries a
    /// factory for the message to report and a factory for the exception to throw.
    /// Results combine with <c>&amp;&amp;</c>: the first failure wins.
    /// </summary>
    public class ElementCheckResult
    {
        private readonly Func<RawMessage> messageFactory;
        private readonly Func<Exception> exceptionFactory;

        public ElementCheckResult(Func<RawMessage> messageFactory, Func<Exception> exceptionFactory)
        {
            // A result with neither factory would read as a success, so this public constructor
            // refuses one; Empty uses the private constructor to represent success.
            if (messageFactory == null && exceptionFactory == null)
            {
                throw new ArgumentException("A failed check result needs a message or an exception.");
            }

            this.messageFactory = messageFactory;
            this.exceptionFactory = exceptionFactory;
        }

        private ElementCheckResult()
        {
        }

        public static ElementCheckResult Empty { get; } = new ElementCheckResult();

        public bool Succeeded => messageFactory == null && exceptionFactory == null;

        public RawMessage Message => messageFactory?.Invoke();

        /// <summary>
        /// When only a message factory is given, this falls back to an InvalidOperationException
        /// that describes the message. A new exception is created on every read.
        /// </summary>
        public Exception Exception => Succeeded ? null : exceptionFactory?.Invoke() ?? new InvalidOperationException(DescribeMessage(Message));

        public static ElementCheckResult Fail(string reason)
        {
            return new ElementCheckResult(null, () => new InvalidOperationException(reason));
        }

        public static implicit operator bool(ElementCheckResult result)
        {
            // A null result counts as a success in every conversion and operator.
            return result == null || result.Succeeded;
        }

        public static bool operator true(ElementCheckResult result)
        {
            return result == null || result.Succeeded;
        }

        public static bool operator false(ElementCheckResult result)
        {
            return result != null && !result.Succeeded;
        }

        public static ElementCheckResult operator &(ElementCheckResult first, ElementCheckResult second)
        {
            // Together with operator false, a && b evaluates b only when a has not failed. It then
            // returns b, or Empty when b is null.
            return first != null && !first.Succeeded ? first : second ?? Empty;
        }

        private static string DescribeMessage(RawMessage message)
        {
            return message == null ? "The check failed." : $"{message.Source} message {message.ContextId}.{message.ClusterId}.{message.MessageId} ({message.Severity})";
        }
    }
}
