/*
 * Holds BIOS details as seven independent string properties that other code fills and reads.
 * Nothing here queries hardware or checks values.
 */
namespace Hardwarereport.Classes
{
    /// <summary>
    /// No constructor sets the fields, so every property reads null until it is assigned.
    /// </summary>
    class Bios
    {
        private string _Name;
        private string _Caption;
        private string _Description;
        private string _Manufacturer;
        /// <summary>
        /// ReleaseDate is stored exactly as given and is never parsed as a date, so any format, an
        /// empty string or null passes through unchanged.
        /// </summary>
        private string _ReleaseDate;
        private string _SerialNumber;
        private string _Version;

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
        public string Manufacturer
        {
            get { return _Manufacturer; }
            set { _Manufacturer = value; }
        }
        public string ReleaseDate
        {
            get { return _ReleaseDate; }
            set { _ReleaseDate = value; }
        }
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
    }
}
