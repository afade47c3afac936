/*
 * Holds one disk drive's descriptive and geometry details as string properties that other code
 * fills and reads. No constructor initialises the fields, so each property is null until it is
 * assigned. Every setter stores its value as given, without validation.
 */
namespace Hardwarereport.Classes
{
    class DiskDrive
    {
        /// <summary>
        /// DiskDriveInfo1Line is stored on its own. Assigning Model, Size or any other property
        /// leaves it unchanged, so code that relies on it must set it separately.
        /// </summary>
        private string _DiskDriveInfo1Line;
        private string _Name;
        private string _Caption;
        private string _Description;
        private string _FirmwareRevision;
        private string _Manufacturer;
        private string _MediaType;
        private string _Model;
        /// <summary>
        /// Partitions is a string rather than a number or a collection, so the caller must parse it
        /// to get a count.
        /// </summary>
        private string _Partitions;

        /// <summary>
        /// The geometry fields below are not derived from each other. Setting TotalSectors to
        /// "1000" and BytesPerSector to "512" does not fill Size with "512000"; Size keeps whatever
        /// was last assigned to it.
        /// </summary>
        private string _BytesPerSector;
        private string _SectorsPerTrack;
        private string _TotalSectors;
        private string _TotalTracks;
        private string _TracksPerCylinder;
        private string _TotalCylinders;
        private string _TotalHeads;
        private string _Size;
        private string _SerialNumber;

        public string DiskDriveInfo1Line
        {
            get { return _DiskDriveInfo1Line; }
            set { _DiskDriveInfo1Line = value; }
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
        public string FirmwareRevision
        {
            get { return _FirmwareRevision; }
            set { _FirmwareRevision = value; }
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
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        public string Partitions
        {
            get { return _Partitions; }
            set { _Partitions = value; }
        }

        //disk drive
        public string BytesPerSector
        {
            get { return _BytesPerSector; }
            set { _BytesPerSector = value; }
        }
        public string SectorsPerTrack
        {
            get { return _SectorsPerTrack; }
            set { _SectorsPerTrack = value; }
        }
        public string TotalSectors
        {
            get { return _TotalSectors; }
            set { _TotalSectors = value; }
        }
        public string TotalTracks
        {
            get { return _TotalTracks; }
            set { _TotalTracks = value; }
        }
        public string TracksPerCylinder
        {
            get { return _TracksPerCylinder; }
            set { _TracksPerCylinder = value; }
        }
        public string TotalCylinders
        {
            get { return _TotalCylinders; }
            set { _TotalCylinders = value; }
        }
        public string TotalHeads
        {
            get { return _TotalHeads; }
            set { _TotalHeads = value; }
        }
        /// <summary>
        /// Size holds text as given, so its unit is whatever the assigning code used, and nothing
        /// here converts it.
        /// </summary>
        public string Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
    }
}
