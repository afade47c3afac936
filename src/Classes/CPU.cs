/*
 * Holds one processor's details as string properties that other code sets and reads, with no
 * calculation or checks linking them. The constructor gives most fields an empty string, so a new
 * instance can be printed or concatenated without null checks. Each setter replaces its field with
 * whatever it receives, null included.
 */
namespace Hardwarereport.Classes
{
    class CPU
    {
        private string _CpuInfo1Line;
        private string _Name;
        private string _Caption;
        /// <summary>
        /// Counts, clock speeds, cache sizes and voltage are all kept as text. Any arithmetic or
        /// comparison needs the caller to parse them first, and a value such as "" or a non-numeric
        /// string is stored without complaint.
        /// </summary>
        private string _CurrentClockSpeed;
        private string _ExtClock;
        private string _L2CacheSize;
        private string _L3CacheSize;
        private string _LoadPercentage;
        private string _Manufacturer;
        private string _MaxClockSpeed;
        private string _NumberOfCores;
        private string _NumberOfLogicalProcessors;
        private string _ProcessorID;
        private string _ProcessorType;
        private string _SocketDesignation;
        private string _ThreadCount;
        private string _CurrentVoltage;
        private string _AddressWidth;

        /// <summary>
        /// Every field except _ThreadCount is set to "" here, so ThreadCount is the one property
        /// that reads null on a new instance until something assigns it.
        /// </summary>
        public CPU()
        {
            _CpuInfo1Line = "";
            _Name = "";
            _Caption = "";
            _CurrentClockSpeed = "";
            _ExtClock = "";
            _L2CacheSize = "";
            _L3CacheSize = "";
            _LoadPercentage = "";
            _Manufacturer = "";
            _MaxClockSpeed = "";
            _NumberOfCores = "";
            _NumberOfLogicalProcessors = "";
            _ProcessorID = "";
            _ProcessorType = "";
            _SocketDesignation = "";
            _CurrentVoltage = "";
            _AddressWidth = "";
        }

        /// <summary>
        /// CpuInfo1Line stands alone: changing Name or NumberOfCores does not update it, and
        /// setting it does not change them, so code that depends on it must keep it in step.
        /// </summary>
        public string CpuInfo1Line
        {
            get { return _CpuInfo1Line; }
            set { _CpuInfo1Line = value; }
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
        public string CurrentClockSpeed
        {
            get { return _CurrentClockSpeed; }
            set { _CurrentClockSpeed = value; }
        }
        public string ExtClock
        {
            get { return _ExtClock; }
            set { _ExtClock = value; }
        }
        public string L2CacheSize
        {
            get { return _L2CacheSize; }
            set { _L2CacheSize = value; }
        }
        public string L3CacheSize
        {
            get { return _L3CacheSize; }
            set { _L3CacheSize = value; }
        }
        public string LoadPercentage
        {
            get { return _LoadPercentage; }
            set { _LoadPercentage = value; }
        }
        public string Manufacturer
        {
            get { return _Manufacturer; }
            set { _Manufacturer = value; }
        }
        public string MaxClockSpeed
        {
            get { return _MaxClockSpeed; }
            set { _MaxClockSpeed = value; }
        }
        public string NumberOfCores
        {
            get { return _NumberOfCores; }
            set { _NumberOfCores = value; }
        }
        public string NumberOfLogicalProcessors
        {
            get { return _NumberOfLogicalProcessors; }
            set { _NumberOfLogicalProcessors = value; }
        }
        public string ProcessorID
        {
            get { return _ProcessorID; }
            set { _ProcessorID = value; }
        }
        public string ProcessorType
        {
            get { return _ProcessorType; }
            set { _ProcessorType = value; }
        }
        public string SocketDesignation
        {
            get { return _SocketDesignation; }
            set { _SocketDesignation = value; }
        }
        /// <summary>
        /// ThreadCount, NumberOfCores and NumberOfLogicalProcessors are stored separately, and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        public string ThreadCount
        {
            get { return _ThreadCount; }
            set { _ThreadCount = value; }
        }
        public string CurrentVoltage
        {
            get { return _CurrentVoltage; }
            set { _CurrentVoltage = value; }
        }
        public string AddressWidth
        {
            get { return _AddressWidth; }
            set { _AddressWidth = value; }
        }
    }
}
