using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorteDex.SensorExplorer.ComponentModel;

namespace TorteDex.SensorExplorer.Model.Extensions
{
    /// <summary>
    /// This is a listener that data store services will use to store data produced from connected sensors.
    /// </summary>
    /// <param name="associatedDataStreams">The list of asscoiated data streams.</param>
    /// <param name="newData">The new data values that this data stream listener needs to handle and store in the data store service.</param>
    public delegate void SensorPackageDataStreamListener(IEnumerable<DataStream> associatedDataStreams, IEnumerable<object> newData);

    /// <summary>
    /// This interface needs to be a derive by a class used to provide the Sensor Explorer access to a sensor.
    /// </summary>
    public interface ISensorPackageV1
    {
        /// <summary>
        /// Gets the name of the connection types this provider supports.
        /// </summary>
        /// <value>The name of the connection type.</value>
        string DispayName { get; }

        /// <summary>
        /// Gets the connection parameters control.
        /// </summary>
        /// <value>The connection parameters.</value>
        Control ConnectionParameters { get; }

        /// <summary>
        /// Returns a sensor that is connected using the selected connection type.
        /// The bounding UserControl will not be used once this method is called.
        /// </summary>
        /// <returns>The connected sensor.</returns>
        Sensor ConnectToDevice(Control connectionParameters);

        /// <summary>
        /// Disconnects the sensor explorer from the current sensor and sets all internal variables as if there wasn't
        /// a sensor connected to the Sensor Explorer in the first place.
        /// </summary>
        void DisconnectFromDevice(Sensor sensor);

        /// <summary>
        /// Determines whether this package can handle this sensor.
        /// </summary>
        /// <param name="sensor">The sensor.</param>
        /// <returns>A value indicating whether this package can handle the specified sensor.</returns>
        bool CanHandleThisSensor(Sensor sensor);

        /// <summary>
        /// Registers the data stream listener for a device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="dataStreamListener">The data stream listener.</param>
        void RegisterDataStreamListenerForDevice(Sensor device, SensorPackageDataStreamListener dataStreamListener);

        /// <summary>
        /// Unregister the data stream listener for a device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="dataStreamListener">The data stream listener.</param>
        void UnregisterDataStreamListenerForDevice(Sensor device, SensorPackageDataStreamListener dataStreamListener);

        /// <summary>
        /// Gets a list of common commands that can be sent to the device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <returns>A list of commands.</returns>
        IDictionary<string, EventHandler> GetCommonCommandsForDevice(Sensor device);

        /// <summary>
        /// Gets a set of auxiliary interfaces that this package will produce data for.
        /// </summary>
        /// <returns>A list of auxiliary interfaces that this package supports.</returns>
        object[] GetAuxiliaryInterfaces();
    }
}
