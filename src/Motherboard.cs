/*
 * Holds the details of one mainboard as string properties, among them the manufacturer, product,
 * serial number and version. Each accessor only passes its value to or from a backing field. With
 * no constructor, every unset property reads as null.
 */
namespace Hardwarereport
{
    class Motherboard
    {
        /// <summary>
        /// Holds only what a caller assigns; nothing here derives it from the other fields.
        /// </summary>
        private string _MotherboardInfo1Line;
        private string _Name;
        private string _Caption;
        private string _Description;
        private string _Manufacturer;
        private string _SerialNumber;
        private string _Product;
        private string _Tag;
        private string _Version;

        public string MotherboardInfo1Line
        {
            get { return _MotherboardInfo1Line; }
            set { _MotherboardInfo1Line = value; }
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

        public string Manufacturer
        {
            get { return _Manufacturer; }
            set { _Manufacturer = value; }
        }

        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        public string Product
        {
            get { return _Product; }
            set { _Product = value; }
        }

        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        /// <summary>
        /// Version is free text here; it is never parsed or compared as a version number.
        /// </summary>
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

    } // class Motherboard

} // namespace Hardwarereport
