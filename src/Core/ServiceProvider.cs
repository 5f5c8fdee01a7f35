/*
 * Keeps one service object per type in a static table that a host fills and the library queries.
 * Both methods lock the table, so registering and looking up may happen on different threads.
 */
namespace torneTec.SystemDesk.Core
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The services a host registers for the library, such as the working directory manager.
    /// </summary>
    public static class ServiceProvider
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public static void RegisterService<T>(T service) where T : class
        {
            lock (services)
            {
                // Registering null for T removes its entry, so TryGetService<T> returns null
                // afterwards.
                if (service == null)
                {
                    services.Remove(typeof(T));
                }
                else
                {
                    services[typeof(T)] = service;
                }
            }
        }

        public static T TryGetService<T>() where T : class
        {
            lock (services)
            {
                // Lookup uses the exact type argument, so a service registered under one type is
                // not found under a different type.
                return services.TryGetValue(typeof(T), out object service) ? (T)service : null;
            }
        }
    }
}
