using System;

namespace TorteDex.SensorExplorer.ComponentModel
{
    /// <summary>
    /// The types of updates that can happen when the connected services change.
    /// </summary>
    public enum ServicesUpdate
    {
        /// <summary>
        /// Some services have been added.
        /// </summary>
        Added,

        /// <summary>
        /// Some services have been removed.
        /// </summary>
        Removed
    }

    /// <summary>
    /// A interface that provides a method to register a service.
    /// </summary>
    public interface IServiceProvider
    {
        /// <summary>
        /// Registers a service with the sensor explorer.
        /// </summary>
        /// <param name="serviceType">The service type.</param>
        /// <param name="serviceProvider">The service provider.</param>
        void RegisterService(Type serviceType, object serviceProvider);

        /// <summary>
        /// Unregisters a service with the sensor explorer.
        /// </summary>
        /// <param name="serviceType">The service type.</param>
        /// <param name="serviceProvider">The service provider.</param>
        void UnregisterService(Type serviceType, object serviceProvider);

        /// <summary>
        /// Gets a registered service object.
        /// </summary>
        /// <param name="serviceType">The service type.</param>
        /// <returns>The service object.</returns>
        object RetrieveServiceObject(Type serviceType);

        /// <summary>
        /// Gets an array of registered service objects.
        /// </summary>
        /// <param name="serviceType">The service type.</param>
        /// <returns>An array of services.</returns>
        object[] RetrieveServiceObjects(Type serviceType);
    }
}
