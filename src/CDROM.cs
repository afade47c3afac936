/*
 * Holds the details of one optical drive as plain text values. Each property only reads or writes
 * its own backing field, with no checks or conversion. No constructor sets defaults, so any
 * property left unset reads as null rather than an empty string.
 */
namespace Hardwarereport
{
    class CDROM
    {
        /// <summary>
        /// Kept apart from the other fields; nothing in this class builds it from them, so it holds
        /// only what a caller assigns.
        /// </summary>
        private string _CDROMInfo1Line;
        private string _Caption;
        private string _Description;
        private string _DeviceID;
        private string _Drive;
        private string _Manufacturer;
        private string _MediaType;
        private string _Name;

        public string CDROMInfo1Line
        {
            get { return _CDROMInfo1Line; }
            set { _CDROMInfo1Line = value; }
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

        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }

        public string Drive
        {
            get { return _Drive; }
            set { _Drive = value; }
        }

        public string Manufacturer
        {
            get { return _Manufacturer; }
            set { _Manufacturer = value; }
        }

        public string MediaType
        {
            get { return _MediaType; }
            set { _MediaType = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

    } // class CDROM

} // namespace Hardwarereport
