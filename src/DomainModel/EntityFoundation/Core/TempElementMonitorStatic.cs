namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System;

    /// <summary>
    /// Marks the time during which elements are created only for a while, such as the checks
    /// before a copy: listeners can ignore what happens meanwhile.
    /// </summary>
    public static class TempElementMonitorStatic
    {
        [ThreadStatic]
        private static int depth;

        /// <summary>
        /// Gets whether temporary elements are being created on this thread.
        /// </summary>
        public static bool IsCreatingTempElements => depth > 0;

        public static IDisposable TempElementCreation()
        {
            depth++;
            return new Scope();
        }

        private sealed class Scope : IDisposable
        {
            private bool disposed;

            public void Dispose()
            {
                if (!disposed)
                {
                    disposed = true;
                    depth--;
                }
            }
        }
    }
}
