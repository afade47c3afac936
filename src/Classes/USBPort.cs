/*
 * Holds the identifying text for one USB port as five strings behind pass-through properties.
 * DeviceID and PNPDeviceID are separate fields with no link between them, so setting one leaves
 * the other unchanged.
 */
namespace Hardwarereport.Classes
{
    internal class USBPort
    {
        private string _Caption;
        private string _Description;
        private string _DeviceID;
        private string _Name;
        private string _PNPDeviceID;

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
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string PNPDeviceID
        {
            get { return _PNPDeviceID; }
            set { _PNPDeviceID = value; }
        }
    }
}
