/*
 * Holds the details of one memory module, all as strings. It covers the module's location on the
 * board, capacity, speeds, voltage, widths, form factor, type values, and identifiers such as part
 * and serial number. The constructor sets all nineteen properties to an empty string, so a partly
 * filled module still yields "" rather than null for each missing value. The accessors are plain
 * pass-throughs with no validation or unit conversion; capacity, clock speed and voltage keep
 * whatever text and unit the caller stores.
 */
namespace Hardwarereport
{
    class RAM
    {
        /// <summary>
        /// Holds only what a caller assigns; it is not derived from the other fields here.
        /// </summary>
        private string _RAMInfo1Line;
        private string _Name;
        private string _Caption;
        /// <summary>
        /// Capacity is text, so a caller must convert it to a number before comparing modules or
        /// adding up their sizes.
        /// </summary>
        private string _Capacity;
        private string _BankLabel;
        /// <summary>
        /// ConfiguredClockSpeed and Speed are separate fields, and this class does not relate them
        /// to each other.
        /// </summary>
        private string _ConfiguredClockSpeed;
        private string _ConfiguredVoltage;
        private string _DataWidth;
        private string _Description;
        private string _DeviceLocator;
        private string _FormFactor;
        private string _Manufacturer;
        private string _PartNumber;
        private string _SerialNumber;
        private string _Speed;
        private string _Tag;
        private string _TotalWidth;
        private string _TypeDetail;
        /// <summary>
        /// Kept exactly as given; no mapping to a readable name happens in this class.
        /// </summary>
        private string _SMBIOSMemoryType;

        public RAM()
        {
            // The order of these assignments does not matter, since each property writes only its
            // own field.
            RAMInfo1Line = ""; Name = ""; Caption = ""; Capacity = ""; BankLabel = "";
            ConfiguredClockSpeed = ""; ConfiguredVoltage = ""; DataWidth = ""; Description = ""; DeviceLocator = "";
            FormFactor = ""; Manufacturer = ""; PartNumber = ""; SerialNumber = ""; Speed = "";
            Tag = ""; TotalWidth = ""; TypeDetail = ""; SMBIOSMemoryType = "";

        } // public RAM()

        public string RAMInfo1Line
        {
            get { return _RAMInfo1Line; }
            set { _RAMInfo1Line = value; }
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

        public string Capacity
        {
            get { return _Capacity; }
            set { _Capacity = value; }
        }

        public string BankLabel
        {
            get { return _BankLabel; }
            set { _BankLabel = value; }
        }

        public string ConfiguredClockSpeed
        {
            get { return _ConfiguredClockSpeed; }
            set { _ConfiguredClockSpeed = value; }
        }

        public string ConfiguredVoltage
        {
            get { return _ConfiguredVoltage; }
            set { _ConfiguredVoltage = value; }
        }

        public string DataWidth
        {
            get { return _DataWidth; }
            set { _DataWidth = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string DeviceLocator
        {
            get { return _DeviceLocator; }
            set { _DeviceLocator = value; }
        }

        public string FormFactor
        {
            get { return _FormFactor; }
            set { _FormFactor = value; }
        }

        public string Manufacturer
        {
            get { return _Manufacturer; }
            set { _Manufacturer = value; }
        }

        public string PartNumber
        {
            get { return _PartNumber; }
            set { _PartNumber = value; }
        }

        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        public string Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }

        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        public string TotalWidth
        {
            get { return _TotalWidth; }
            set { _TotalWidth = value; }
        }

        public string TypeDetail
        {
            get { return _TypeDetail; }
            set { _TypeDetail = value; }
        }

        public string SMBIOSMemoryType
        {
            get { return _SMBIOSMemoryType; }
            set { _SMBIOSMemoryType = value; }
        }

    } // class RAM

} // namespace Hardwarereport
