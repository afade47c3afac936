/*
 * Holds the details of one display as string properties: identifiers, manufacturer and type text,
 * logical pixel density for each axis, and screen size. Each property reads or writes only its own
 * backing field, without checks. Unlike Grafik and RAM, this class has no constructor that clears
 * the fields. Any value a caller does not set stays null, so code that joins these values into
 * text must expect that.
 */
namespace Hardwarereport
{
    class Monitor
    {
        /// <summary>
        /// Not built from the other fields in this class; it holds only the text a caller assigns.
        /// </summary>
        private string _MonitorInfo1Line;
        private string _Name;
        private string _Caption;
        private string _Description;
        private string _MonitorManufacturer;
        private string _DeviceID;
        private string _MonitorType;
        /// <summary>
        /// X and Y density are kept in separate string fields; no numeric check or conversion
        /// happens here.
        /// </summary>
        private string _PixelsPerXLogicalInch;
        private string _PixelsPerYLogicalInch;
        private string _PNPDeviceID;
        /// <summary>
        /// Screen height and width are also strings, so comparing or multiplying them needs parsing
        /// by the caller first.
        /// </summary>
        private string _ScreenHeight;
        private string _ScreenWidth;

        public string MonitorInfo1Line
        {
            get { return _MonitorInfo1Line; }
            set { _MonitorInfo1Line = value; }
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

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string MonitorManufacturer
        {
            get { return _MonitorManufacturer; }
            set { _MonitorManufacturer = value; }
        }

        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }

        public string MonitorType
        {
            get { return _MonitorType; }
            set { _MonitorType = value; }
        }

        public string PixelsPerXLogicalInch
        {
            get { return _PixelsPerXLogicalInch; }
            set { _PixelsPerXLogicalInch = value; }
        }

        public string PixelsPerYLogicalInch
        {
            get { return _PixelsPerYLogicalInch; }
            set { _PixelsPerYLogicalInch = value; }
        }

        public string PNPDeviceID
        {
            get { return _PNPDeviceID; }
            set { _PNPDeviceID = value; }
        }

        public string ScreenHeight
        {
            get { return _ScreenHeight; }
            set { _ScreenHeight = value; }
        }

        public string ScreenWidth
        {
            get { return _ScreenWidth; }
            set { _ScreenWidth = value; }
        }

    } // class Monitor

} // namespace Hardwarereport
