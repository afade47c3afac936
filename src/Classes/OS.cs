/*
 * Holds a snapshot of operating system details as strings, in private fields with matching
 * properties. Each property passes straight through to its field, so values are stored exactly as
 * assigned, including null, empty or malformed text. Every field reads as null until it is set.
 * Nothing is computed from one member to another. Sizes, counts, versions and times are all kept
 * as text, and any parsing is left to the code that reads them.
 */
using System;

namespace Hardwarereport.Classes
{
    /// <summary>
    /// The class is internal, so only code in the same assembly can use it. No constructor is
    /// declared, so an instance starts with every field null and is filled one property at a time,
    /// for example through an object initializer.
    /// </summary>
    internal class OS
    {
        #region Parameters
        /// <summary>
        /// OSInfo1Line is independent of every other field. Assigning it does not fill Caption,
        /// Version or the others, and changing those does not rebuild it, so keeping them
        /// consistent is up to the caller.
        /// </summary>
        private string _OSInfo1Line;
        private string _BuildNumber;
        private string _BuildType;
        private string _Caption;
        private string _CodeSet;
        private string _CountryCode;
        private string _CSName;
        private string _Description;
        /// <summary>
        /// Memory figures are text, so comparing them as strings orders them by characters rather
        /// than by size. For example, "900" sorts after "1000" because '9' comes after '1'. Parse
        /// them before comparing or summing.
        /// </summary>
        private string _FreePhysicalMemory;
        private string _FreeVirtualMemory;
        /// <summary>
        /// Install, boot and local times keep whatever text format the caller supplies. No date
        /// parsing or time zone handling happens here.
        /// </summary>
        private string _InstallDate;
        private string _LastBootUpTime;
        private string _LocalDateTime;
        private string _Manufacturer;
        private string _Name;
        private string _NumberOfUsers;
        private string _OperatingSystemSKU;
        private string _Organization;
        private string _OSArchitecture;
        private string _OSLanguage;
        private string _OSType;
        private string _SerialNumber;
        /// <summary>
        /// The major and minor service pack versions are separate strings, and combining them into
        /// one version is left to the reader.
        /// </summary>
        private string _ServicePackMajorVersion;
        private string _ServicePackMinorVersion;
        private string _SystemDevice;
        private string _SystemDirectory;
        private string _SystemDrive;
        private string _TotalVisibleMemorySize;
        private string _Version;
        private string _WindowsDirectory;
        private string _CurrenUserName;
        private string _CurrentUserLanguage;
        #endregion

        #region Properties
        /// <summary>
        /// Each getter returns its field unchanged and each setter overwrites it, so the last
        /// assignment wins and earlier values are not kept.
        /// </summary>
        public string OSInfo1Line
        {
            get { return _OSInfo1Line; }
            set { _OSInfo1Line = value; }
        }
        public string BuildNumber
        {
            get { return _BuildNumber; }
            set { _BuildNumber = value; }
        }
        public string BuildType
        {
            get { return _BuildType; }
            set { _BuildType = value; }
        }
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }
        public string CodeSet
        {
            get { return _CodeSet; }
            set { _CodeSet = value; }
        }
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }
        public string CSName
        {
            get { return _CSName; }
            set { _CSName = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string FreePhysicalMemory
        {
            get { return _FreePhysicalMemory; }
            set { _FreePhysicalMemory = value; }
        }
        public string FreeVirtualMemory
        {
            get { return _FreeVirtualMemory; }
            set { _FreeVirtualMemory = value; }
        }
        public string InstallDate
        {
            get { return _InstallDate; }
            set { _InstallDate = value; }
        }
        public string LastBootUpTime
        {
            get { return _LastBootUpTime; }
            set { _LastBootUpTime = value; }
        }
        public string LocalDateTime
        {
            get { return _LocalDateTime; }
            set { _LocalDateTime = value; }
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
        public string NumberOfUsers
        {
            get { return _NumberOfUsers; }
            set { _NumberOfUsers = value; }
        }
        public string OperatingSystemSKU
        {
            get { return _OperatingSystemSKU; }
            set { _OperatingSystemSKU = value; }
        }
        public string Organization
        {
            get { return _Organization; }
            set { _Organization = value; }
        }
        public string OSArchitecture
        {
            get { return _OSArchitecture; }
            set { _OSArchitecture = value; }
        }
        public string OSLanguage
        {
            get { return _OSLanguage; }
            set { _OSLanguage = value; }
        }
        public string OSType
        {
            get { return _OSType; }
            set { _OSType = value; }
        }
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        public string ServicePackMajorVersion
        {
            get { return _ServicePackMajorVersion; }
            set { _ServicePackMajorVersion = value; }
        }
        public string ServicePackMinorVersion
        {
            get { return _ServicePackMinorVersion; }
            set { _ServicePackMinorVersion = value; }
        }
        public string SystemDevice
        {
            get { return _SystemDevice; }
            set { _SystemDevice = value; }
        }
        public string SystemDirectory
        {
            get { return _SystemDirectory; }
            set { _SystemDirectory = value; }
        }
        public string SystemDrive
        {
            get { return _SystemDrive; }
            set { _SystemDrive = value; }
        }
        /// <summary>
        /// Like the free-memory values, this is text, so any difference between them needs both
        /// sides parsed first. For example, "8000" and "3000" give 5000 only after conversion to
        /// numbers, while a string operation would just join or compare characters.
        /// </summary>
        public string TotalVisibleMemorySize
        {
            get { return _TotalVisibleMemorySize; }
            set { _TotalVisibleMemorySize = value; }
        }
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        public string WindowsDirectory
        {
            get { return _WindowsDirectory; }
            set { _WindowsDirectory = value; }
        }
        public string CurrenUserName
        {
            get { return _CurrenUserName; }
            set { _CurrenUserName = value; }
        }
        public string CurrentUserLanguage
        {
            get { return _CurrentUserLanguage; }
            set { _CurrentUserLanguage = value; }
        }
        #endregion
    }
}
