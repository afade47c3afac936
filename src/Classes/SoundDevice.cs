/*
 * Holds the identifying text for one sound device in six string fields, each exposed by a property
 * that stores and returns the value unchanged. Unset properties read as null. Nothing ties Name,
 * Caption and ProductName together, so each must be assigned separately.
 */
namespace Hardwarereport.Classes
{
    internal class SoundDevice
    {
        private string _Caption;
        private string _Description;
        private string _DeviceID;
        private string _Manufacturer;
        private string _Name;
        private string _ProductName;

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
        public string Manufacturer
        {
            get { return _Manufacturer; }
            set { _Manufacturer = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
    }
}
