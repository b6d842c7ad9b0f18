using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using TorteDex.ComponentModel;

namespace TorteDex.SensorExplorer.Model
{
    /// <summary>
    /// This class represents the data sent from a connected device package to create
    /// a sensor that is connected to the application.
    /// </summary>
    public class Sensor : INotifyPropertyChanged
    {
        /// <summary>
        /// This event is raised when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing field for Name. It exists so that the setter can raise PropertyChanged.
        /// </summary>
        private string _name;

        /// <summary>
        /// Gets or sets the displayable name of the connected sensor.
        /// </summary>
        public string Name
        {
            get { return _name; }
            // The event is raised on every assignment, even when the new value equals the old one.
            // Listeners should therefore tolerate repeated notifications.
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets the sensor ID of the connected sensor.
        /// </summary>
        public string SensorId { get; private set; }

        /// <summary>
        /// Gets the model of the connected sensor.
        /// </summary>
        public string Model { get; private set; }

        private Image _image;

        /// <summary>
        /// Gets or sets the icon that represents this specific sensor's device type.
        /// </summary>
        public Image Image
        {
            get { return _image; }
            // Like Name, this raises PropertyChanged on every set, with no check for whether the
            // value changed.
            set
            {
                _image = value;
                OnPropertyChanged("Image");
            }
        }

        /// <summary>
        /// This collection is readonly and created once, so subscribers to the DataStreams
        /// collection keep a valid reference for the sensor's lifetime. Streams are added only
        /// through AddDataStreamsToProperty, because the public property exposes only the
        /// IObservableCollection interface.
        /// </summary>
        private readonly EnhancedObservableCollection<DataStream> _dataStreams = new EnhancedObservableCollection<DataStream>();

        /// <summary>
        /// A collection of data streams that this device sends to the application.
        /// </summary>
        public IObservableCollection<DataStream> DataStreams
        {
            get { return _dataStreams; }
        }

        private object _lowLevelAccess;

        /// <summary>
        /// Gets an object that provides low-level access to this device.
        /// </summary>
        public object LowLevelAccess
        {
            get { return _lowLevelAccess; }
            // The setter is private, so only a derived package can change this value, through
            // SetLowLevelAccessProperty. Each change still notifies listeners.
            private set
            {
                _lowLevelAccess = value;
                OnPropertyChanged("LowLevelAccess");
            }
        }

        private object _uiProperties;

        /// <summary>
        /// Gets and sets string containing a JSON formatted data that describes UI properties for this data package.
        /// </summary>
        public object UiProperties 
        { 
            get
            {
                return _uiProperties;
            }
            // This setter is public but also reachable through SetUiPropertiesProperty. Both paths
            // raise the same notification.
            set
            {
                _uiProperties = value;
                OnPropertyChanged("UiProperties");
            }
        }

        /// <summary>
        /// Constructor for a new sensor.
        /// </summary>
        /// <param name="sensorId">The ID of the sensor.</param>
        /// <param name="model">The model of the sensor.</param>
        public Sensor(string sensorId, string model)
        {
            // SensorId and Model are set once here and never raise PropertyChanged, because
            // nothing can change them afterwards.
            SensorId = sensorId;
            Model = model;
        }

        /// <summary>
        /// Adds a list of data streams to the list of data streams that the packager supplies data.
        /// </summary>
        /// <param name="newDataStreams">The list of new data streams.</param>
        protected void AddDataStreamsToProperty(IEnumerable<DataStream> newDataStreams)
        {
            // The streams are appended in a single batch. Any duplicates are kept, because nothing
            // here checks for them.
            _dataStreams.AddRange(newDataStreams);
        }

        /// <summary>
        /// Sets the low level access object for this sensor.
        /// </summary>
        /// <param name="lowLevelAccessObject">An object that provides low level access.</param>
        protected void SetLowLevelAccessProperty(object lowLevelAccessObject)
        {
            LowLevelAccess = lowLevelAccessObject;
        }

        /// <summary>
        /// Sets the object containing UI properties.
        /// </summary>
        /// <param name="uiProperties">An object containing JSON formatted data which defines the UI properties for this package.</param>
        protected void SetUiPropertiesProperty(object uiProperties)
        {
            UiProperties = uiProperties;
        }

        /// <summary>
        /// The null check skips notification when there are no subscribers. Without it, raising the
        /// event would throw a NullReferenceException. The handler field is read twice, so an
        /// unsubscribe between the check and the call is not guarded against.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
