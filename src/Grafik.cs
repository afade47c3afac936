/*
 * Holds the details of one graphics adapter, all stored as strings, including memory size,
 * resolutions, refresh rates and color counts. The constructor writes an empty string to every
 * property. A field the caller never fills therefore reads as "" instead of null and can be
 * concatenated or compared without a null check. The properties are plain pass-through accessors
 * with no validation, parsing or unit conversion; any formatting of numbers or dates is left to
 * the code that fills or reads them.
 */
namespace Hardwarereport
{
    class Grafik
    {
        /// <summary>
        /// Not derived from the other fields here; it holds whatever text a caller stores.
        /// </summary>
        private string _GrafikInfo1Line;
        private string _Name;
        private string _Caption;
        /// <summary>
        /// Kept as text, so its format and unit are those of whatever string the caller assigns; no
        /// arithmetic is done on it here.
        /// </summary>
        private string _AdapterRAM;
        private string _VideoModeDescription;
        private string _VideoProcessor;
        private string _CurrentRefreshRate;
        private string _MaxRefreshRate;
        private string _DeviceID;
        private string _AdapterCompatibility;
        private string _AdapterDACType;
        private string _Availability;
        /// <summary>
        /// Horizontal and vertical resolution are separate fields; combining them into one value is
        /// left to callers.
        /// </summary>
        private string _CurrentHorizontalResolution;
        private string _CurrentVerticalResolution;
        private string _CurrentBitsPerPixel;
        private string _CurrentNumberOfColors;
        /// <summary>
        /// DriverDate is a string like the rest, so no date parsing or culture handling happens in
        /// this class.
        /// </summary>
        private string _DriverDate;
        private string _DriverVersion;

        public Grafik()
        {
            // Assigning through the properties writes the backing fields; all eighteen are covered
            // across these four lines, so no property starts out null.
            GrafikInfo1Line = ""; Name = ""; Caption = ""; AdapterRAM = ""; VideoModeDescription = ""; VideoProcessor = "";
            CurrentRefreshRate = ""; MaxRefreshRate = ""; DeviceID = ""; AdapterCompatibility = ""; AdapterDACType = "";
            Availability = ""; CurrentHorizontalResolution = ""; CurrentVerticalResolution = ""; CurrentBitsPerPixel = "";
            CurrentNumberOfColors = ""; DriverDate = ""; DriverVersion = "";

        } // public Grafik()

        public string GrafikInfo1Line
        {
            get { return _GrafikInfo1Line; }
            set { _GrafikInfo1Line = value; }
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

        public string AdapterRAM
        {
            get { return _AdapterRAM; }
            set { _AdapterRAM = value; }
        }

        public string VideoModeDescription
        {
            get { return _VideoModeDescription; }
            set { _VideoModeDescription = value; }
        }

        public string VideoProcessor
        {
            get { return _VideoProcessor; }
            set { _VideoProcessor = value; }
        }

        public string CurrentRefreshRate
        {
            get { return _CurrentRefreshRate; }
            set { _CurrentRefreshRate = value; }
        }

        public string MaxRefreshRate
        {
            get { return _MaxRefreshRate; }
            set { _MaxRefreshRate = value; }
        }

        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }

        public string AdapterCompatibility
        {
            get { return _AdapterCompatibility; }
            set { _AdapterCompatibility = value; }
        }

        public string AdapterDACType
        {
            get { return _AdapterDACType; }
            set { _AdapterDACType = value; }
        }

        public string Availability
        {
            get { return _Availability; }
            set { _Availability = value; }
        }

        public string CurrentHorizontalResolution
        {
            get { return _CurrentHorizontalResolution; }
            set { _CurrentHorizontalResolution = value; }
        }

        public string CurrentVerticalResolution
        {
            get { return _CurrentVerticalResolution; }
            set { _CurrentVerticalResolution = value; }
        }

        public string CurrentBitsPerPixel
        {
            get { return _CurrentBitsPerPixel; }
            set { _CurrentBitsPerPixel = value; }
        }

        public string CurrentNumberOfColors
        {
            get { return _CurrentNumberOfColors; }
            set { _CurrentNumberOfColors = value; }
        }

        public string DriverDate
        {
            get { return _DriverDate; }
            set { _DriverDate = value; }
        }

        public string DriverVersion
        {
            get { return _DriverVersion; }
            set { _DriverVersion = value; }
        }

    } // class Grafik

} // namespace Hardwarereport
