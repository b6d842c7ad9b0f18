/*
 * Unit tests pin down how a data stream formats itself and which of its values decide equality.
 */
using System.Collections.Generic;
using TorteDex.SensorExplorer.Model;
using Xunit;

namespace TorteDex.SensorExplorer.Tests
{
    public class DataStreamTests
    {
        /// <summary>
        /// Defaults build one reference stream; each call makes a fresh instance, so a test can
        /// change a single value.
        /// </summary>
        private static DataStream Stream(string name = "Temperature", string units = "C", string sourceId = "S1", int index = 3)
        {
            return new DataStream(name, typeof(double), units, sourceId, index);
        }

        [Fact]
        public void ToStringListsNameTypeUnitsIndexThenSourceId()
        {
            // Index comes before source id here, the reverse of the constructor's argument order.
            Assert.Equal("{Temperature, System.Double, C, 3, S1}", Stream().ToString());
        }

        [Fact]
        public void EqualityComparesTheFiveIdentityValuesOnly()
        {
            var withOtherSource = Stream();
            // Source can be set after construction and does not take part in equality.
            withOtherSource.Source = new object();
            Assert.True(Stream().Equals(withOtherSource));

            Assert.False(Stream().Equals(Stream(name: "Pressure")));
            Assert.False(Stream().Equals(new DataStream("Temperature", typeof(float), "C", "S1", 3)));
            Assert.False(Stream().Equals(Stream(units: "K")));
            Assert.False(Stream().Equals(Stream(sourceId: "S2")));
            Assert.False(Stream().Equals(Stream(index: 4)));
            Assert.False(Stream().Equals(null));
            Assert.False(Stream().Equals("{Temperature, System.Double, C, 3, S1}"));
            // A hash set holding the copy with another Source must still find a fresh stream.
            Assert.Contains(Stream(), new HashSet<DataStream> { withOtherSource });
        }
    }
}
