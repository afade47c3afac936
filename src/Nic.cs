/*
 * Holds the details of one network adapter as string properties, split into the adapter's names,
 * its driver data and its interface data. Each accessor passes its value straight to or from a
 * backing field with no checks. With no constructor, every property starts as null.
 */
namespace Hardwarereport
{
    class Nic
    {
        /// <summary>
        /// Stored independently of the other fields; nothing in this class fills it from them.
        /// </summary>
        private string _NicInfo1Line;
        private string _Name;
        private string _Caption;
        /// <summary>
        /// The driver fields are strings, including the date and the version, so no parsing or date
        /// handling happens here.
        /// </summary>
        private string _DriverDescription;
        private string _DriverProvider; 
        private string _DriverVersionString;
        private string _DriverName;
        private string _DriverDate;
        /// <summary>
        /// InstanceID and the interface fields are plain text too; nothing in this class ties them
        /// to a device.
        /// </summary>
        private string _InstanceID;
        private string _InterfaceName;
        private string _InterfaceDescription;

        public string NicInfo1Line
        {
            get { return _NicInfo1Line; }
            set { _NicInfo1Line = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        public string DriverDescription
        {
            get { return _DriverDescription; }
            set { _DriverDescription = value; }
        }

        public string DriverProvider
        {
            get { return _DriverProvider; }
            set { _DriverProvider = value; }
        }

        public string DriverVersionString
        {
            get { return _DriverVersionString; }
            set { _DriverVersionString = value; }
        }

        public string DriverName
        {
            get { return _DriverName; }
            set { _DriverName = value; }
        }

        public string DriverDate
        {
            get { return _DriverDate; }
            set { _DriverDate = value; }
        }

        public string InstanceID
        {
            get { return _InstanceID; }
            set { _InstanceID = value; }
        }

        public string InterfaceName
        {
            get { return _InterfaceName; }
            set { _InterfaceName = value; }
        }

        public string InterfaceDescription
        {
            get { return _InterfaceDescription; }
            set { _InterfaceDescription = value; }
        }

    } // class Nic

} // namespace Hardwarereport
