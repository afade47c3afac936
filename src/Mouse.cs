/*
 * Holds the details of one pointing device as string properties, such as manufacturer, button
 * count, interface and pointing type. Every accessor reads or writes only its own backing field.
 * Since there is no constructor, unset values stay null.
 */
namespace Hardwarereport
{
    class Mouse
    {
        /// <summary>
        /// Unlike the other device classes here, this one has no separate one-line summary field.
        /// </summary>
        private string _Name;
        private string _Caption;
        private string _Description;
        private string _DeviceID;
        private string _Manufacturer;
        /// <summary>
        /// The button count is stored as text, so a caller must parse it before doing arithmetic
        /// with it.
        /// </summary>
        private string _NumberOfButtons;
        private string _DeviceInterface;
        private string _PointingType;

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

        public string NumberOfButtons
        {
            get { return _NumberOfButtons; }
            set { _NumberOfButtons = value; }
        }

        public string DeviceInterface
        {
            get { return _DeviceInterface; }
            set { _DeviceInterface = value; }
        }

        public string PointingType
        {
            get { return _PointingType; }
            set { _PointingType = value; }
        }

    } // class Mouse

} // namespace Hardwarereport
