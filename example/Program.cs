using System;
using TorteDex.SensorExplorer.Model;

namespace TorteDex.SensorExplorer.Example
{
    /// <summary>
    /// A sensor as a package would create it: it supplies its streams and access objects.
    /// </summary>
    public class ExampleSensor : Sensor
    {
        /// <summary>
        /// Creates the sensor, not yet connected.
        /// </summary>
        public ExampleSensor() : base("SN-0001", "Example IMU")
        {
        }

        /// <summary>
        /// Supplies the streams, low-level access and UI properties, as a package does on connecting.
        /// </summary>
        public void Connect()
        {
            AddDataStreamsToProperty(new[]
            {
                new DataStream(DataStream.StdDsYawPitchRoll, typeof(double[]), "deg", "S1", 0),
                new DataStream(DataStream.StdDsTemperature, typeof(double), "C", "S1", 1),
                new DataStream(DataStream.StdDsGpsTow, typeof(double), "s", "S2", 0)
            });
            SetLowLevelAccessProperty("serial port /dev/ttyUSB0");
            SetUiPropertiesProperty("{\"color\": \"blue\"}");
        }
    }

    /// <summary>
    /// Prints what a listener of a sensor sees.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point.
        /// </summary>
        public static void Main()
        {
            var sensor = new ExampleSensor();
            sensor.PropertyChanged += (sender, e) => Console.WriteLine("PropertyChanged: " + e.PropertyName);
            sensor.DataStreams.CollectionChanged += (sender, e) => Console.WriteLine("CollectionChanged: {0} of {1} at {2}", e.Action, e.NewItems.Count, e.NewStartingIndex);
            sensor.Connect();
            sensor.Name = "Bench IMU";
            Console.WriteLine("Sensor {0} ({1}, {2})", sensor.Name, sensor.SensorId, sensor.Model);
            foreach (var stream in sensor.DataStreams)
            {
                Console.WriteLine(stream);
            }

            var copy = new DataStream(DataStream.StdDsTemperature, typeof(double), "C", "S1", 1);
            Console.WriteLine("{0} equals {1}: {2}", sensor.DataStreams[1], copy, sensor.DataStreams[1].Equals(copy));
            Console.WriteLine("{0} equals {1}: {2}", sensor.DataStreams[0], sensor.DataStreams[2], sensor.DataStreams[0].Equals(sensor.DataStreams[2]));
        }
    }
}
