using System;
using TorteDex.SensorExplorer.ComponentModel;

namespace TorteDex.SensorExplorer.Model.Extensions
{
    /// <summary>
    /// An interface that all extensions should derive from where the main extension plugin class can be found.
    /// </summary>
    public interface IExtension
    {
        /// <summary>
        /// Gets an identifier for this extension package.
        /// </summary>
        /// <value>An identifier for this extension package.</value>
        string ExtensionPackageName { get; }

        /// <summary>
        /// This method registers the extension with the sensor explorer.
        /// </summary>
        /// <param name="serviceProvider">The service provider to use for this register routine.</param>
        void RegisterServiceProvider(TorteDex.SensorExplorer.ComponentModel.IServiceProvider serviceProvider);

        /// <summary>
        /// Retrieves auxiliary interfaces that have been requested by the user.
        /// </summary>
        /// <param name="extensionType">The type of the extension requested.</param>
        /// <returns>The extensions of the requested type.</returns>
        object[] RetrieveExtensions(Type extensionType);
    }
}
