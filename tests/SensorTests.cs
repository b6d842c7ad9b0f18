/*
 * Unit tests check how a sensor raises PropertyChanged for its settable properties, and how a
 * subclass adds streams in batches and sets its access objects. A nested subclass plays the
 * package role, calling the base class's helpers the way a package does on connecting.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using TorteDex.SensorExplorer.Model;
using Xunit;

namespace TorteDex.SensorExplorer.Tests
{
    public class SensorTests
    {
        /// <summary>
        /// Exposes the base class's stream and access helpers to the tests.
        /// </summary>
        private class PackageSensor : Sensor
        {
            public PackageSensor() : base("SN-1", "IMU")
            {
            }

            public void AddStreams(params DataStream[] streams)
            {
                AddDataStreamsToProperty(streams);
            }

            public void SetAccess(object lowLevelAccess, object uiProperties)
            {
                SetLowLevelAccessProperty(lowLevelAccess);
                SetUiPropertiesProperty(uiProperties);
            }
        }

        [Fact]
        public void SettingPropertiesNotifiesEveryTime()
        {
            var sensor = new PackageSensor();
            // Set before subscribing, so this change must not appear in the recorded list.
            sensor.Name = "no subscriber yet";
            var changed = new List<string>();
            sensor.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            var image = new Bitmap(1, 1);

            sensor.Name = "IMU 1";
            // Repeating the same value still raises an event each time; the expected list shows no
            // check for an unchanged value.
            sensor.Name = "IMU 1";
            sensor.Image = image;
            sensor.Image = image;
            sensor.UiProperties = "{}";
            sensor.UiProperties = "{}";

            Assert.Equal(new[] { "Name", "Name", "Image", "Image", "UiProperties", "UiProperties" }, changed);
        }

        [Fact]
        public void PackageAddsStreamsInBatchesAndSetsAccessObjects()
        {
            var sensor = new PackageSensor();
            var events = new List<NotifyCollectionChangedEventArgs>();
            var changed = new List<string>();
            sensor.DataStreams.CollectionChanged += (sender, e) => events.Add(e);
            sensor.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            var ypr = new DataStream(DataStream.StdDsYawPitchRoll, typeof(double[]), "deg", "S1", 0);
            var temperature = new DataStream(DataStream.StdDsTemperature, typeof(double), "C", "S1", 1);
            var tow = new DataStream(DataStream.StdDsGpsTow, typeof(double), "s", "S2", 0);

            sensor.AddStreams(ypr, temperature);
            // The second batch repeats ypr; duplicates are kept and appended after the first
            // batch.
            sensor.AddStreams(tow, ypr);
            sensor.SetAccess("port", "{}");

            Assert.Equal(new[] { ypr, temperature, tow, ypr }, sensor.DataStreams);
            // One notification per call, not per stream.
            Assert.Equal(2, events.Count);
            Assert.Equal(NotifyCollectionChangedAction.Add, events[1].Action);
            Assert.Equal(new[] { tow, ypr }, events[1].NewItems);
            // Starting index 2 is the count left by the first batch of two.
            Assert.Equal(2, events[1].NewStartingIndex);
            Assert.Equal("port", sensor.LowLevelAccess);
            Assert.Equal("{}", sensor.UiProperties);
            // Adding streams raised no PropertyChanged on the sensor; only the two access helpers
            // did, in call order.
            Assert.Equal(new[] { "LowLevelAccess", "UiProperties" }, changed);
        }
    }
}
