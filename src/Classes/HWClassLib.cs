using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;

namespace Hardwarereport.Classes
{
    /// <summary>
    /// The program's central library: settings and language, the WMI queries that fill the
    /// hardware classes, and the texts that the windows show. Static members only, like Globals.
    /// </summary>
    internal class HWClassLib
    {
        //
        // - Einstellungen und Sprache
        // --------------------------------------------------
        public static void SettingsSave(string Typ, string BTitel, string WTitel, string PCID, string Version)
        {
            Properties.Settings.Default.Typ = Typ;
            Properties.Settings.Default.BerichtTitel = BTitel;
            Properties.Settings.Default.WindowTitel = WTitel;
            Properties.Settings.Default.PCID = PCID;
            Properties.Settings.Default.Version = Version;
            Properties.Settings.Default.Save();

        } // public static void SettingsSave(...)

        public static void SettingsLoad(out string Lan, out string typ, out string bTitel, out string wTitel, out string pCID, out string version)
        {
            Lan = Properties.Settings.Default.Language;
            typ = Properties.Settings.Default.Typ;
            bTitel = Properties.Settings.Default.BerichtTitel;
            wTitel = Properties.Settings.Default.WindowTitel;
            pCID = Properties.Settings.Default.PCID;
            version = Properties.Settings.Default.Version;

        } // public static void SettingsLoad(...)

        public static string LanguageGet()
        {
            return Properties.Settings.Default.Language;

        } // public static string LanguageGet()

        public static void LanguageSet(string lang)
        {
            Properties.Settings.Default.Language = lang;
            Properties.Settings.Default.Save();

        } // public static void LanguageSet(string lang)

        public static bool LanDE()
        {
            return LanguageGet() == "de-DE";

        } // public static bool LanDE()

        //
        // - WMI
        // --------------------------------------------------
        private static ManagementObjectCollection Abfrage(string scope, string hwclass)
        {
            return new ManagementObjectSearcher(scope, "SELECT * FROM " + hwclass).Get();

        } // private static ManagementObjectCollection Abfrage(string scope, string hwclass)

        public static bool GetComponent(string hwclass, string property, out string value)
        {
            value = "";
            foreach (ManagementBaseObject mo in Abfrage(@"root\cimv2", hwclass))
            {
                object wert = mo[property];
                value = Convert.ToString(wert);
                return wert != null;
            }
            return false;

        } // public static bool GetComponent(string hwclass, string property, out string value)

        public static string GetCPUId()
        {
            GetComponent("Win32_Processor", "ProcessorId", out string id);
            return id;

        } // public static string GetCPUId()

        /// <summary>
        /// The one-line summary of a hardware class, built from its other properties.
        /// </summary>
        private static bool Zusammenfassung(PropertyInfo eigenschaft)
        {
            return eigenschaft.Name.EndsWith("Info1Line");

        } // private static bool Zusammenfassung(PropertyInfo eigenschaft)

        /// <summary>
        /// The summaries and the OS class's current user are not WMI properties; every other
        /// property of the hardware classes is named as in WMI.
        /// </summary>
        private static bool AusWMI(PropertyInfo eigenschaft)
        {
            return !Zusammenfassung(eigenschaft) && eigenschaft.Name != "CurrenUserName" && eigenschaft.Name != "CurrentUserLanguage";

        } // private static bool AusWMI(PropertyInfo eigenschaft)

        /// <summary>
        /// Fills the array's objects in place from the instances of a WMI class and returns how many
        /// it filled; instances beyond the array's length have no slot and are left out.
        /// </summary>
        private static int Sammeln<T>(string hwclass, T[] geraete, string scope = @"root\cimv2")
        {
            int anzahl = 0;
            foreach (ManagementBaseObject mo in Abfrage(scope, hwclass))
            {
                if (anzahl == geraete.Length)
                {
                    break;
                }
                foreach (PropertyInfo eigenschaft in typeof(T).GetProperties().Where(AusWMI))
                {
                    eigenschaft.SetValue(geraete[anzahl], mo[eigenschaft.Name]?.ToString());
                }
                anzahl++;
            }
            return anzahl;

        } // private static int Sammeln<T>(string hwclass, T[] geraete, string scope)

        public static void GetInfosAboutAllCPUs(out int anzahl, CPU[] prozessoren)
        {
            anzahl = Sammeln("Win32_Processor", prozessoren);
            foreach (CPU cpu in prozessoren.Take(anzahl))
            {
                cpu.CpuInfo1Line = cpu.Name + " - " + cpu.MaxClockSpeed + " MHz";
            }

        } // public static void GetInfosAboutAllCPUs(out int anzahl, CPU[] prozessoren)

        public static void GetInfosAboutAllRAMs(out int anzahl, RAM[] module)
        {
            anzahl = Sammeln("Win32_PhysicalMemory", module);
            foreach (RAM ram in module.Take(anzahl))
            {
                ram.RAMInfo1Line = ram.DeviceLocator + " - " + ram.Manufacturer + " - " + GB(Zahl(ram.Capacity));
            }

        } // public static void GetInfosAboutAllRAMs(out int anzahl, RAM[] module)

        public static void GetInfosAboutAllGraphicCards(out int anzahl, Grafik[] karten)
        {
            anzahl = Sammeln("Win32_VideoController", karten);
            foreach (Grafik karte in karten.Take(anzahl))
            {
                karte.GrafikInfo1Line = karte.Name + " - " + karte.CurrentHorizontalResolution + " x " + karte.CurrentVerticalResolution;
            }

        } // public static void GetInfosAboutAllGraphicCards(out int anzahl, Grafik[] karten)

        public static void GetInfosAboutAllMonitors(out int anzahl, Monitor[] bildschirme)
        {
            anzahl = Sammeln("Win32_DesktopMonitor", bildschirme);
            foreach (Monitor bildschirm in bildschirme.Take(anzahl))
            {
                bildschirm.MonitorInfo1Line = bildschirm.Name + " - " + bildschirm.ScreenWidth + " x " + bildschirm.ScreenHeight;
            }

        } // public static void GetInfosAboutAllMonitors(out int anzahl, Monitor[] bildschirme)

        public static void GetInfosAboutAllHDSSD(out int anzahl, DiskDrive[] platten)
        {
            anzahl = Sammeln("Win32_DiskDrive", platten);
            foreach (DiskDrive platte in platten.Take(anzahl))
            {
                platte.DiskDriveInfo1Line = platte.Model + " - " + GB(Zahl(platte.Size));
            }

        } // public static void GetInfosAboutAllHDSSD(out int anzahl, DiskDrive[] platten)

        public static void GetInfosAboutCDLaufwerke(out int anzahl, CDROM[] laufwerke)
        {
            anzahl = Sammeln("Win32_CDROMDrive", laufwerke);
            foreach (CDROM laufwerk in laufwerke.Take(anzahl))
            {
                laufwerk.CDROMInfo1Line = laufwerk.Drive + " " + laufwerk.Name;
            }

        } // public static void GetInfosAboutCDLaufwerke(out int anzahl, CDROM[] laufwerke)

        public static void GetInfosAboutAllSoundCards(out int anzahl, SoundDevice[] karten)
        {
            anzahl = Sammeln("Win32_SoundDevice", karten);

        } // public static void GetInfosAboutAllSoundCards(out int anzahl, SoundDevice[] karten)

        public static void GetInfosAboutAllNicCards(out int anzahl, Nic[] karten)
        {
            anzahl = Sammeln("MSFT_NetAdapter", karten, @"root\StandardCimv2");
            foreach (Nic karte in karten.Take(anzahl))
            {
                karte.NicInfo1Line = karte.Name + " - " + karte.InterfaceDescription;
            }

        } // public static void GetInfosAboutAllNicCards(out int anzahl, Nic[] karten)

        public static void GetInfosAboutAllMice(out int anzahl, Mouse[] maeuse)
        {
            anzahl = Sammeln("Win32_PointingDevice", maeuse);

        } // public static void GetInfosAboutAllMice(out int anzahl, Mouse[] maeuse)

        public static void GetInfosAboutAllKeyboards(out int anzahl, Keyboard[] tastaturen)
        {
            anzahl = Sammeln("Win32_Keyboard", tastaturen);

        } // public static void GetInfosAboutAllKeyboards(out int anzahl, Keyboard[] tastaturen)

        public static void GetInfosAboutAllUSBPorts(out int anzahl, USBPort[] ports)
        {
            anzahl = Sammeln("Win32_USBController", ports);

        } // public static void GetInfosAboutAllUSBPorts(out int anzahl, USBPort[] ports)

        public static void GetInfosAboutMotherboard(Motherboard hauptplatine)
        {
            Sammeln("Win32_BaseBoard", new[] { hauptplatine });
            hauptplatine.MotherboardInfo1Line = hauptplatine.Manufacturer + " " + hauptplatine.Product;

        } // public static void GetInfosAboutMotherboard(Motherboard hauptplatine)

        public static void GetInfosAboutBIOS(Bios bios)
        {
            Sammeln("Win32_BIOS", new[] { bios });

        } // public static void GetInfosAboutBIOS(Bios bios)

        public static void GetInfosAboutOS(OS betriebssystem)
        {
            Sammeln("Win32_OperatingSystem", new[] { betriebssystem });
            betriebssystem.OSInfo1Line = betriebssystem.Caption + " - " + betriebssystem.OSArchitecture;
            betriebssystem.CurrenUserName = Environment.UserName;
            betriebssystem.CurrentUserLanguage = CultureInfo.CurrentCulture.Name;

        } // public static void GetInfosAboutOS(OS betriebssystem)

        //
        // - Texte
        // --------------------------------------------------
        private static long Zahl(string text)
        {
            return long.TryParse(text, out long zahl) ? zahl : 0;

        } // private static long Zahl(string text)

        private static string GB(long bytes)
        {
            return (bytes / 1073741824.0).ToString("0.##") + " GB";

        } // private static string GB(long bytes)

        private static string Uebersicht(string de, string en, IEnumerable<string> zeilen)
        {
            return (LanDE() ? de : en) + ":\r\n" + string.Join("\r\n", zeilen);

        } // private static string Uebersicht(string de, string en, IEnumerable<string> zeilen)

        /// <summary>
        /// Every property of each of the first anzahl devices, one "Name: value" line each, under a
        /// numbered heading per device; the summary line is left out, as the overview shows it.
        /// </summary>
        private static string Details<T>(string de, string en, int anzahl, T[] geraete)
        {
            return string.Join("\r\n\r\n", geraete.Take(anzahl).Select((geraet, i) =>
                (LanDE() ? de : en) + " " + (i + 1) + ":\r\n" +
                string.Join("\r\n", typeof(T).GetProperties().Where(p => !Zusammenfassung(p)).Select(p => p.Name + ": " + p.GetValue(geraet)))));

        } // private static string Details<T>(string de, string en, int anzahl, T[] geraete)

        public static string GetAllgemeinCPUInfos(int anzahl, CPU[] prozessoren)
        {
            return Uebersicht("Prozessoren", "Processors", prozessoren.Take(anzahl).Select(cpu => cpu.CpuInfo1Line));

        } // public static string GetAllgemeinCPUInfos(int anzahl, CPU[] prozessoren)

        public static string GetAllgemeinRAMInfos(int anzahl, RAM[] module)
        {
            string gesamt = GB(module.Take(anzahl).Sum(ram => Zahl(ram.Capacity)));
            return Uebersicht("Arbeitsspeicher (gesamt " + gesamt + ")", "Memory (total " + gesamt + ")", module.Take(anzahl).Select(ram => ram.RAMInfo1Line));

        } // public static string GetAllgemeinRAMInfos(int anzahl, RAM[] module)

        public static string GetAllgemeinGrafikInfos(int anzahl, Grafik[] karten)
        {
            return Uebersicht("Grafikkarten", "Graphics cards", karten.Take(anzahl).Select(karte => karte.GrafikInfo1Line));

        } // public static string GetAllgemeinGrafikInfos(int anzahl, Grafik[] karten)

        public static string GetAllgemeinMonitorInfos(int anzahl, Monitor[] bildschirme)
        {
            return Uebersicht("Bildschirme", "Monitors", bildschirme.Take(anzahl).Select(bildschirm => bildschirm.MonitorInfo1Line));

        } // public static string GetAllgemeinMonitorInfos(int anzahl, Monitor[] bildschirme)

        public static string GetAllgemeinHDSSDInfos(int anzahl, DiskDrive[] platten)
        {
            return Uebersicht("Festplatten & SSDs", "Hard disks & SSDs", platten.Take(anzahl).Select(platte => platte.DiskDriveInfo1Line));

        } // public static string GetAllgemeinHDSSDInfos(int anzahl, DiskDrive[] platten)

        public static string GetAllgemeinMotherboardInfos(Motherboard hauptplatine)
        {
            return Uebersicht("Motherboard", "Motherboard", new[] { hauptplatine.MotherboardInfo1Line });

        } // public static string GetAllgemeinMotherboardInfos(Motherboard hauptplatine)

        public static string GetAllgemeinCDInfos(int anzahl, CDROM[] laufwerke)
        {
            return Uebersicht("CD/DVD-Laufwerke", "CD/DVD drives", laufwerke.Take(anzahl).Select(laufwerk => laufwerk.CDROMInfo1Line));

        } // public static string GetAllgemeinCDInfos(int anzahl, CDROM[] laufwerke)

        public static string GetAllgemeinSoundkartenInfos(int anzahl, SoundDevice[] karten)
        {
            return Uebersicht("Soundkarten", "Sound cards", karten.Take(anzahl).Select(karte => karte.Name));

        } // public static string GetAllgemeinSoundkartenInfos(int anzahl, SoundDevice[] karten)

        public static string GetAllgemeinNicInfos(int anzahl, Nic[] karten)
        {
            return Uebersicht("Netzwerkkarten", "Network cards", karten.Take(anzahl).Select(karte => karte.NicInfo1Line));

        } // public static string GetAllgemeinNicInfos(int anzahl, Nic[] karten)

        public static string GetAllgemeinMouseInfos(int anzahl, Mouse[] maeuse)
        {
            return Uebersicht("Mäuse", "Mice", maeuse.Take(anzahl).Select(maus => maus.Name));

        } // public static string GetAllgemeinMouseInfos(int anzahl, Mouse[] maeuse)

        public static string GetAllgemeinTastaturInfos(int anzahl, Keyboard[] tastaturen)
        {
            return Uebersicht("Tastaturen", "Keyboards", tastaturen.Take(anzahl).Select(tastatur => tastatur.Name));

        } // public static string GetAllgemeinTastaturInfos(int anzahl, Keyboard[] tastaturen)

        public static string GetAllgemeinBIOSInfos(Bios bios)
        {
            return Uebersicht("BIOS", "BIOS", new[] { bios.Manufacturer + " - " + bios.Name });

        } // public static string GetAllgemeinBIOSInfos(Bios bios)

        public static string GetAllgemeinUSBInfos(int anzahl, USBPort[] ports)
        {
            return Uebersicht("USB-Controller", "USB controllers", ports.Take(anzahl).Select(port => port.Name));

        } // public static string GetAllgemeinUSBInfos(int anzahl, USBPort[] ports)

        public static string GetDetailedCPUInfos(int anzahl, CPU[] prozessoren)
        {
            return Details("Prozessor", "Processor", anzahl, prozessoren);

        } // public static string GetDetailedCPUInfos(int anzahl, CPU[] prozessoren)

        public static string GetDetailedRAMInfos(int anzahl, RAM[] module)
        {
            return Details("Speichermodul", "Memory module", anzahl, module);

        } // public static string GetDetailedRAMInfos(int anzahl, RAM[] module)

        public static string GetDetailedGrafikInfos(int anzahl, Grafik[] karten)
        {
            return Details("Grafikkarte", "Graphics card", anzahl, karten);

        } // public static string GetDetailedGrafikInfos(int anzahl, Grafik[] karten)

        public static string GetDetailedMonitorInfos(int anzahl, Monitor[] bildschirme)
        {
            return Details("Bildschirm", "Monitor", anzahl, bildschirme);

        } // public static string GetDetailedMonitorInfos(int anzahl, Monitor[] bildschirme)

        public static string GetDetailedHDSSDInfos(int anzahl, DiskDrive[] platten)
        {
            return Details("Festplatte", "Disk", anzahl, platten);

        } // public static string GetDetailedHDSSDInfos(int anzahl, DiskDrive[] platten)

        public static string GetDetailedMotherboardInfos(Motherboard hauptplatine)
        {
            return Details("Motherboard", "Motherboard", 1, new[] { hauptplatine });

        } // public static string GetDetailedMotherboardInfos(Motherboard hauptplatine)

        public static string GetDetailedCDInfos(int anzahl, CDROM[] laufwerke)
        {
            return Details("CD/DVD-Laufwerk", "CD/DVD drive", anzahl, laufwerke);

        } // public static string GetDetailedCDInfos(int anzahl, CDROM[] laufwerke)

        public static string GetDetailedSoundkartenInfos(int anzahl, SoundDevice[] karten)
        {
            return Details("Soundkarte", "Sound card", anzahl, karten);

        } // public static string GetDetailedSoundkartenInfos(int anzahl, SoundDevice[] karten)

        public static string GetDetailedNicInfos(int anzahl, Nic[] karten)
        {
            return Details("Netzwerkkarte", "Network card", anzahl, karten);

        } // public static string GetDetailedNicInfos(int anzahl, Nic[] karten)

        public static string GetDetailedMouseInfos(int anzahl, Mouse[] maeuse)
        {
            return Details("Maus", "Mouse", anzahl, maeuse);

        } // public static string GetDetailedMouseInfos(int anzahl, Mouse[] maeuse)

        public static string GetDetailedTastaturInfos(int anzahl, Keyboard[] tastaturen)
        {
            return Details("Tastatur", "Keyboard", anzahl, tastaturen);

        } // public static string GetDetailedTastaturInfos(int anzahl, Keyboard[] tastaturen)

        public static string GetDetailedBIOSInfos(Bios bios)
        {
            return Details("BIOS", "BIOS", 1, new[] { bios });

        } // public static string GetDetailedBIOSInfos(Bios bios)

        public static string GetDetailedUSBInfos(int anzahl, USBPort[] ports)
        {
            return Details("USB-Controller", "USB controller", anzahl, ports);

        } // public static string GetDetailedUSBInfos(int anzahl, USBPort[] ports)

        public static string GetDetailedOSInfos(OS betriebssystem)
        {
            return Details("Betriebssystem", "Operating system", 1, new[] { betriebssystem });

        } // public static string GetDetailedOSInfos(OS betriebssystem)

        /// <summary>
        /// The logical drives; the text starts with an empty line, as the Laufwerke view shows it
        /// right after the optical drives.
        /// </summary>
        public static string GetLaufwerkeInfos()
        {
            return "\r\n\r\n" + Uebersicht("Laufwerke", "Drives", DriveInfo.GetDrives().Select(laufwerk => laufwerk.Name + " - " + laufwerk.DriveType +
                (laufwerk.IsReady ? " - " + laufwerk.DriveFormat + " - " + GB(laufwerk.TotalSize) + " - " + (LanDE() ? "frei " : "free ") + GB(laufwerk.TotalFreeSpace) : "")));

        } // public static string GetLaufwerkeInfos()

        //
        // - Bericht
        // --------------------------------------------------
        public static int GetNumberOfLinesInTextBlock(string text)
        {
            return text.Length == 0 ? 0 : text.Split("\r\n").Length;

        } // public static int GetNumberOfLinesInTextBlock(string text)

        /// <summary>
        /// Lines start to end, 1-based and inclusive, as GetNumberOfLinesInTextBlock counts them.
        /// </summary>
        public static string GetTextTeil(string text, int start, int end)
        {
            return string.Join("\r\n", text.Split("\r\n").Skip(start - 1).Take(end - start + 1));

        } // public static string GetTextTeil(string text, int start, int end)

        //
        // - Hilfe
        // --------------------------------------------------
        public static void GoToURL(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });

        } // public static void GoToURL(string url)

        public static string GetSoftwareVersion()
        {
            return typeof(HWClassLib).Assembly.GetName().Version.ToString();

        } // public static string GetSoftwareVersion()

    } // internal class HWClassLib

} // namespace Hardwarereport.Classes
