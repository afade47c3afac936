// Stand-in for WMI (the System.Management package), compiled only into the test project: Linux has
// no WMI service. It holds only the members that HWClassLib calls. Instances come from the plain
// text file named by the environment variable WMI_DATA: a line "[ClassName]" starts an instance of
// that class, and "Property=Value" lines give its properties. Without the file there are no
// instances. The program itself uses the real package.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementBaseObject
    {
        // WMI names classes and properties case-insensitively.
        internal readonly Dictionary<string, object> Werte = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A property that the instance does not give reads as null.
        /// </summary>
        public object this[string propertyName]
        {
            get { return Werte.TryGetValue(propertyName, out object wert) ? wert : null; }
        }

    } // public class ManagementBaseObject

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementBaseObject> instanzen;

        internal ManagementObjectCollection(List<ManagementBaseObject> instanzen)
        {
            this.instanzen = instanzen;
        }

        public IEnumerator GetEnumerator()
        {
            return instanzen.GetEnumerator();
        }

    } // public class ManagementObjectCollection

    public class ManagementObjectSearcher
    {
        private readonly string klasse;

        /// <summary>
        /// The file serves every namespace, so the scope is not read; the class is the word after
        /// FROM in the query.
        /// </summary>
        public ManagementObjectSearcher(string scope, string queryString)
        {
            string[] woerter = queryString.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            klasse = woerter[Array.FindIndex(woerter, wort => wort.Equals("FROM", StringComparison.OrdinalIgnoreCase)) + 1];
        }

        /// <summary>
        /// The instances of the queried class, in file order.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            List<ManagementBaseObject> instanzen = new List<ManagementBaseObject>();
            string datei = Environment.GetEnvironmentVariable("WMI_DATA");
            if (string.IsNullOrEmpty(datei) || !File.Exists(datei))
            {
                return new ManagementObjectCollection(instanzen);
            }

            // The instance being read, while it is one of the queried class; null otherwise.
            ManagementBaseObject instanz = null;
            foreach (string zeile in File.ReadLines(datei))
            {
                string text = zeile.Trim();
                int gleich = text.IndexOf('=');
                if (text.StartsWith('[') && text.EndsWith(']'))
                {
                    instanz = text[1..^1].Equals(klasse, StringComparison.OrdinalIgnoreCase) ? new ManagementBaseObject() : null;
                    if (instanz != null)
                    {
                        instanzen.Add(instanz);
                    }
                }
                else if (instanz != null && gleich > 0)
                {
                    instanz.Werte[text[..gleich]] = text[(gleich + 1)..];
                }
            }
            return new ManagementObjectCollection(instanzen);

        } // public ManagementObjectCollection Get()

    } // public class ManagementObjectSearcher

} // namespace System.Management
