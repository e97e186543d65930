/*
 * Keeps one service object per Type in a dictionary so that services can be looked up by type.
 * AddService rejects nulls and objects that are not assignable to the given type. Dictionary.Add
 * throws ArgumentException on a second entry for the same type.
 */
using System;
using System.Collections.Generic;

namespace SpaceInvaders
{
    public class AppServiceProvider : IServiceProvider
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void AddService(Type serviceType, object service)
        {
            if (serviceType == null)
                throw new ArgumentNullException("serviceType");

            if (service == null)
                throw new ArgumentNullException("service");

            if (!serviceType.IsAssignableFrom(service.GetType()))
                throw new ArgumentException(
                    "service does not match the specified serviceType");

            services.Add(serviceType, service);
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == null)
                throw new ArgumentNullException("serviceType");

            // The indexer throws KeyNotFoundException for an unregistered type instead of
            // returning null.
            return services[serviceType];
        }

        public void RemoveService(Type serviceType)
        {
            if (serviceType == null)
                throw new ArgumentNullException("serviceType");

            // Removing a type that was never added does nothing.
            services.Remove(serviceType);
        }
    }
}
