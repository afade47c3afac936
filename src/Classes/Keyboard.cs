/*
 * Holds descriptive values for one keyboard as plain strings. Each property reads and writes its
 * backing field directly, with no checks or conversion. Until a property is set, it returns null.
 */
namespace Hardwarereport.Classes
{
    internal class Keyboard
    {
        private string _Name;
        private string _Caption;
        private string _Description;
        private string _InstallDate;
        private string _Layout;
        private string _DeviceID;
        /// <summary>
        /// Kept as text even though it names a count, so code that needs a number must parse it
        /// first. An empty or non-numeric value passes through unchanged.
        /// </summary>
        private string _NumberOfFunctionKeys;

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
        public string InstallDate
        {
            get { return _InstallDate; }
            set { _InstallDate = value; }
        }
        public string Layout
        {
            get { return _Layout; }
            set { _Layout = value; }
        }
        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }
        public string NumberOfFunctionKeys
        {
            get { return _NumberOfFunctionKeys; }
            set { _NumberOfFunctionKeys = value; }
        }
    }
}
