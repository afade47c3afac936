/*
 * Keeps two static values, a log flag and a log file path, shared by all code in the program.
 */
namespace Hardwarereport.Classes
{
    class Globals
    {

        private static bool _log;
        private static string _logFile;

        public static bool Log
        {
            set { _log = value; }
            get { return _log; }
        }
        public static string LogFile
        {
            set { _logFile = value; }
            get { return _logFile; }
        }

    }
}
