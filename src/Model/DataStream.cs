using System;

namespace TorteDex.SensorExplorer.Model
{
    /// <summary>
    /// Represents a data stream (essentially a column of data in a spreadsheet).
    /// </summary>
    public class DataStream
    {
        /// <summary>
        /// The name of the standard data stream containing the yaw, pitch, and roll angles.
        /// </summary>
        public const string StdDsYawPitchRoll = "YawPitchRoll";

        /// <summary>
        /// The name of the standard data stream containing the quaternion orientation solution.
        /// </summary>
        public const string StdDsQuaternion = "Quaternion";

        /// <summary>
        /// The name of the standard data stream containing the direction cosine matrix orientation solution.
        /// </summary>
        public const string StdDsDirectionCosineMatrix = "DirectionCosineMatrix";

        /// <summary>
        /// The name of the standard data stream containing the compensated 3-axis acceleration in the body frame.
        /// </summary>
        public const string StdDsAcceleration = "Acceleration";

        /// <summary>
        /// The name of the standard data stream containing the compensated 3-axis magnetic field in the body frame.
        /// </summary>
        public const string StdDsMagnetic = "Magnetic";

        /// <summary>
        /// The name of the standard data stream containing the compensated 3-axis angular rate observed in the body frame.
        /// </summary>
        public const string StdDsAngularRate = "AngularRate";

        /// <summary>
        /// The name of the standard data stream containing the uncompensated 3-axis angular rate observed in the body frame.
        /// </summary>
        public const string StdDsUncompensatedAngularRate = "UncompensatedAngularRate";

        /// <summary>
        /// The name of the standard data stream containing the quaternion, magnetic, and acceleration solution.
        /// </summary>
        public const string StdDsAttitude = "Attitude";

        /// <summary>
        /// The name of the standard data stream containing the number of seconds that have elapsed within the current GPS week.
        /// This number is equal to (TIMEGPS - 604800 * WEEKGPS)
        /// </summary>
        public const string StdDsGpsTow = "GpsTow";

        /// <summary>
        /// The name of the standard data stream containing the number of full weeks that have elapsed since January 6, 1980.
        /// </summary>
        public const string StdDsGpsWeek = "GpsWeek";

        /// <summary>
        /// The name of the standard data stream containing the INS status code.
        /// </summary>
        public const string StdDsInsStatus = "InsStatus";

        /// <summary>
        /// The name of the standard data stream containing the air temperature in Celsius.
        /// </summary>
        public const string StdDsTemperature = "Temperature";

        /// <summary>
        /// The name of the standard data stream containing the barometric pressure in the environment in kPa.
        /// </summary>
        public const string StdDsPressure = "Pressure";

        /// <summary>
        /// The name of the standard data stream containing the GPS fix status.
        /// </summary>
        public const string StdDsGpsFix = "GpsFix";

        /// <summary>
        /// The name of the standard data stream containing the number of GPS satellites that are visible to the antenna.
        /// </summary>
        public const string StdDsNumberOfSatellites = "NumberOfSatellites";

        /// <summary>
        /// The name of the standard data stream containing the monotonically increasing on-board timer in nanoseconds.
        /// </summary>
        public const string StdDsOnBoardTimer = "OnBoardTimer";

        /// <summary>
        /// The name of the standard data stream containing the local time since power up on the device in nanoseconds that is
        /// aligned to the GPS time when a PPS signal is present, otherwise unknown.
        /// </summary>
        public const string StdDsLocalTimeAlignedToGps = "LocalTimeAlignedToGps";

        /// <summary>
        /// The name of the standard data stream containing the position.
        /// </summary>
        public const string StdDsPosition = "Position";

        /// <summary>
        /// The name of the standard data stream containing the timer value in nanoseconds since power up.
        /// </summary>
        public const string StdDsTimeStartup = "TimeStartup";

        /// <summary>
        /// The name of the standard data stream containing the timestamp of time sync pulse in nanoseconds since power up.
        /// </summary>
        public const string StdDsTimeSyncIn = "TimeSyncIn";

        /// <summary>
        /// The name of the standard data stream containing the delta theta delta velocity time.
        /// </summary>
        public const string StdDsDeltaTime = "DeltaTime";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis delta theta divided by DeltaTime.
        /// </summary>
        public const string StdDsDeltaTheta = "DeltaTheta";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis delta velocity divided by DeltaTime.
        /// </summary>
        public const string StdDsDeltaVelocity = "DeltaVelocity";

        /// <summary>
        /// The name of the standard data stream containing the VPE status.
        /// </summary>
        public const string StdDsVpeStatus = "VpeStatus";

        /// <summary>
        /// The name of the standard data stream containing the running count of sycn pulses sense power up.
        /// </summary>
        public const string StdDsSyncInCount = "SyncInCount";

        /// <summary>
        /// The name of the standard data stream containing the IMU status.
        /// </summary>
        public const string StdDsImuStatus = "ImuStatus";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis acceleration measured in the body frame.
        /// </summary>
        public const string StdDsUncompensatedAcceleration = "UncompensatedAcceleration";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis magnetic field measured in the body frame.
        /// </summary>
        public const string StdDsUncompensatedMagnetic = "UncompensatedMagnetic";

        /// <summary>
        /// The name of the standard data stream containing the sensor saturation and out-of-range status.
        /// </summary>
        public const string StdDsSensorSaturation = "SensorSaturation";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis acceleration measured in the navigation frame.
        /// </summary>
        public const string StdDsAccelerationNed = "AccelerationNed";

        /// <summary>
        /// The name of the standard data stream containing the compensated 3-axis linear acceleration measure in the body frame.
        /// </summary>
        public const string StdDsLinearAccelerationBody = "LinearAccelerationBody";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis linear acceleration measured in the navigation frame.
        /// </summary>
        public const string StdDsLinearAccelerationNed = "LinearAccelerationNed";

        /// <summary>
        /// The name of the standard data stream containing the GPS UTC Time of Week.
        /// </summary>
        public const string StdDsTimeGps = "TimeGps";

        /// <summary>
        /// The name of the standard data stream containing the GPS UTC Time of Week that is aligned to the GPS PPS signal.
        /// </summary>
        public const string StdDsTimeGpsPps = "TimeGpsPps";

        /// <summary>
        /// The name of the standard data stream containing the time information in the UTC format.
        /// </summary>
        public const string StdDsTimeUtc = "TimeUtc";

        /// <summary>
        /// The name of the standard data stream containing the position of the GPS sensor in geodetic coordinates.
        /// </summary>
        public const string StdDsGpsPositionLla = "GpsPositionLla";

        /// <summary>
        /// The name of the standard data stream containing the position of the GPS sensor in Earth-Centered/Earth-Fixed coordinates.
        /// </summary>
        public const string StdDsGpsPositionEcef = "GpsPositionEcef";

        /// <summary>
        /// The name of the standard data stream containing the velocity of the GPS sensor its navigation frame.
        /// </summary>
        public const string StdDsGpsVelocityNed = "GpsVelocityNed";

        /// <summary>
        /// The name of the standard data stream containing the velocity of the GPS sensor in Earth-Centered/Earth-Fixed coordinates.
        /// </summary>
        public const string StdDsGpsVelocityEcef = "GpsVelocityEcef";

        /// <summary>
        /// the name of the standard data stream containing the uncertainty of the reported GPS position in the navigation frame.
        /// </summary>
        public const string StdDsGpsPositionUncertaintyNed = "GpsPositionUncertainty";

        /// <summary>
        /// The name of the standard data stream containing the uncertainty of the reported GPS velocity.
        /// </summary>
        public const string StdDsGpsVelocityUncertainty = "GpsVelocityUncertainty";

        /// <summary>
        /// The name of the standard data stream containing the uncertainty of the reported GPS time.
        /// </summary>
        public const string StdDsGpsTimeUncertainty = "GpsTimeUncertainty";

        /// <summary>
        /// The name of the standard data stream containing the estimated uncertainty in the yaw, pitch, and roll solution outputs in degrees.
        /// </summary>
        public const string StdDsYawPitchRollUncertainty = "YawPitchRollUncertainty";

        /// <summary>
        /// The name of the standard data stream containing the estimated position of the IMU solution in the geodetic frame.
        /// </summary>
        public const string StdDsEstimatedPositionLla = "EstimatedPositionLla";

        /// <summary>
        /// The name of the standard data stream containing the estimated position of the IMU solution in the ECEF frame.
        /// </summary>
        public const string StdDsEstimatedPositionEcef = "EstimatedPositionEcef";

        /// <summary>
        /// The name of the standard data stream containing the estimated velocity of the IMU solution in the body frame.
        /// </summary>
        public const string StdDsEstimatedVelocityBody = "EstimatedVelocityBody";

        /// <summary>
        /// The name of the standard data stream containing the estimated velocity of the IMU solution in the navigation frame.
        /// </summary>
        public const string StdDsEstimatedVelocityNed = "EstimatedVelocityNed";

        /// <summary>
        /// The name of the standard data stream containing the estimated velocity of the IMU solution in the ECEF frame.
        /// </summary>
        public const string StdDsEstimatedVelocityEcef = "EstimatedVelocityEcef";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis magnetic field measured in the navigation frame.
        /// </summary>
        public const string StdDsMagneticNed = "MagneticNed";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis acceleration measured in theECEF frame.
        /// </summary>
        public const string StdDsAccelerationEcef = "AccelerationEcef";

        /// <summary>
        /// the name of the standard data stream containing the compensated 3-axis linear acceleration of the device measured in the ECEF frame.
        /// </summary>
        public const string StdDsLinearAccelerationEcef = "LinearAccelerationEcef";

        /// <summary>
        /// The name of the standard data stream containing the uncertainty of the estimated position solution.
        /// </summary>
        public const string StdDsEstimatedPositionUncertainty = "EstimatedPositionUncertainty";

        /// <summary>
        /// The name of the standard data stream containing the uncertainty of the estimated velocity.
        /// </summary>
        public const string StdDsEstimatedVelocityUncertainty = "EstimatedVelocityUncertainty";

        /// <summary>
        /// The name of the standard data stream containing the uncertainty of the reported GPS position in the ECEF frame.
        /// </summary>
        public const string StdDsGpsPositionAccuracyEcef = "GpsPositionAccuracyEcef";

        /// <summary>
        /// The name of the standard data stream containing the nominal GPS time of week in nanoseconds.
        /// </summary>
        public const string StdDsGpsTowNs = "GpsTowNs";

        /// <summary>
        /// The name of the standard data stream containing the 3-axis magnetic field measured in the ECEF frame.
        /// </summary>
        public const string StdDsMagneticEcef = "MagneticEcef";

        /// <summary>
        /// The name of the standard data stream containing the estimated attitude uncertainty.
        /// </summary>
        public const string StdDsEstimatedAttitudeUncertainty = "EstimatedAttitudeUncertainty";

        /// <summary>
        /// Gets the name of the data stream (i.e. the name of the column).
        /// </summary>
        /// <value>The name of the data stream (i.e. the name of the column).</value>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the type of the data stream (i.e. the type of the data displayed in the column).
        /// </summary>
        /// <value>The type of the data stream (i.e. the type of the data displayed in the column).</value>
        public Type Type { get; private set; }

        /// <summary>
        /// Gets the units of the data stream (i.e. the units of measurement of the data that the column represents).
        /// </summary>
        /// <value>The units of the data stream (i.e. the units of measurement of the data that the column represents).</value>
        public string Units { get; private set; }

        /// <summary>
        /// Gets the source identifier of the data stream.
        /// </summary>
        /// <remarks>This is the same value that is returned from the <code>IDataStreamSource</code> returned by the data stream source package service.</remarks>
        /// <value>The source identifier of the data stream.</value>
        public string SourceId { get; private set; }

        /// <summary>
        /// Gets or sets the source object associated with the data stream.
        /// </summary>
        /// <value>The source object associated with the data stream.</value>
        public object Source { get; set; }

        /// <summary>
        /// Gets the ordinal index of the data stream in the source's data set.
        /// </summary>
        /// <remarks>This is the same value that is returned from the <code>IDataStreamSource</code> returned by the data stream source package service.</remarks>
        /// <value>The ordinal index of the data stream.</value>
        public int Index { get; private set; }

        /// <summary>
        /// Constructor for a new data stream.
        /// </summary>
        /// <param name="name">The name of the data stream.</param>
        /// <param name="type">The type of the data stream;</param>
        /// <param name="units">The units of the data in the data stream.</param>
        /// <param name="sourceId">The source ID of the data source that will supply the data for this data stream.</param>
        /// <param name="index">The index where the data for this column can be found within the data package sent by the data source.</param>
        public DataStream(string name, Type type, string units, string sourceId, int index)
        {
            // Every property is set only here; the setters are private, so a stream's identity
            // (name, type, units, source and index) is fixed for its lifetime. The one exception
            // is Source, which stays publicly settable and is not part of equality.
            Name = name;
            Type = type;
            Units = units;
            SourceId = sourceId;
            // Index is a position inside the data package that the source sends, not inside the
            // owning sensor's stream list. Two streams from different sources can therefore share
            // an index, and SourceId is what tells them apart.
            Index = index;
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Doubled braces escape to literal braces. Index is written before SourceId here,
            // which is the reverse of the constructor order. For example, a stream named
            // "Temperature" of type System.Double in "C" from source "S1" at index 3 prints as
            // {Temperature, System.Double, C, 3, S1}.
            return string.Format("{{{0}, {1}, {2}, {3}, {4}}}", Name, Type, Units, Index, SourceId);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            // The is test rejects null as well as foreign types, so Equals(null) returns false
            // rather than throwing. A subclass instance still passes this test and can compare
            // equal to a base instance.
            if (!(obj is DataStream))
            {
                return false;
            }

            // The earlier is check guarantees that this cast succeeds.
            var other = (DataStream)obj;
            // Equality covers the five identity values. Source is left out, so two streams that
            // differ only in their attached Source object compare equal. Type is compared by
            // reference, which holds for runtime Type objects. GetHashCode hashes the same five
            // values, so equal streams also match as keys in hash-based collections.
            return Name == other.Name && Type == other.Type && Units == other.Units && SourceId == other.SourceId && Index == other.Index;
        }

        /// <summary>
        /// Serves as a hash function that agrees with Equals: it hashes the five identity values.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = Name == null ? 0 : Name.GetHashCode();
                hash = hash * 31 + (Type == null ? 0 : Type.GetHashCode());
                hash = hash * 31 + (Units == null ? 0 : Units.GetHashCode());
                hash = hash * 31 + (SourceId == null ? 0 : SourceId.GetHashCode());
                return hash * 31 + Index;
            }
        }
    }
}
