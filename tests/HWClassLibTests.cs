/*
 * Checks the hardware report library against a machine described in text. Each test writes
 * bracketed WMI class sections with key=value lines to a temp file, puts its path in WMI_DATA, and
 * then calls the library's collectors and text builders. Allgemein replays the overview sequence
 * and fills the fixture arrays and counters, which the detail test then reuses. The constructor
 * and Dispose set and restore the variable and the UI language around every test, so the asserted
 * headings are English. Other tests cover paging, the settings round-trip, language switching, the
 * version string, array capacity and absent data.
 */
using System;
using System.IO;
using System.Linq;
using Hardwarereport.Classes;
using Xunit;

// WMI_DATA and the settings are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hardwarereport.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the temp file, arrays and counters start fresh
    /// every time, and Dispose runs after each test.
    /// </summary>
    public class HWClassLibTests : IDisposable
    {
        /// <summary>
        /// Each bracketed header starts one instance, and a repeated header adds another. Omitted
        /// keys produce empty values: the second processor has no MaxClockSpeed, so the overview
        /// shows just "Beta CPU". RAM totals 8 GiB + 8 GiB + 4 GiB = 20 GiB, shown as "Memory
        /// (total 20 GB)". Disk size 549755813888 is 512 × 1073741824, shown as "512 GB".
        /// </summary>
        private const string Maschine = @"
[Win32_ComputerSystemProduct]
Name=Testrechner T1
[Win32_Processor]
Name=Alpha CPU
MaxClockSpeed=3600
ProcessorId=BFEBFBFF000906EA
[Win32_Processor]
Name=Beta CPU
ProcessorId=BFEBFBFF000906EB
[Win32_PhysicalMemory]
DeviceLocator=DIMM A
Capacity=8589934592
[Win32_PhysicalMemory]
DeviceLocator=DIMM B
Capacity=8589934592
[Win32_PhysicalMemory]
DeviceLocator=DIMM C
Capacity=4294967296
[Win32_VideoController]
Name=Videokarte V1
CurrentHorizontalResolution=1920
[Win32_DesktopMonitor]
Name=Schirm Links
ScreenWidth=2560
[Win32_DesktopMonitor]
Name=Schirm Rechts
[Win32_DiskDrive]
Model=Platte P1
Size=549755813888
[Win32_DiskDrive]
Model=Platte P2
[Win32_BaseBoard]
Manufacturer=Boardbau
Product=Board B7
[Win32_CDROMDrive]
Drive=E:
Name=Brenner DVD
[Win32_SoundDevice]
Name=Klang K1
[MSFT_NetAdapter]
Name=Ethernet 3
InterfaceDescription=Gigabit G1
[Win32_PointingDevice]
Name=Maus M1
[Win32_Keyboard]
Name=Tastatur T2
[Win32_BIOS]
Manufacturer=Biosbau
Name=Firmware F1
[Win32_OperatingSystem]
Caption=System S1
OSArchitecture=64-Bit
[Win32_USBController]
Name=USB U1
";

        /// <summary>
        /// GetTempFileName creates an empty file, so each instance has its own path, and Dispose
        /// deletes it.
        /// </summary>
        private readonly string datei = Path.GetTempFileName();
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the language before
        /// the constructor switches it to en-US, letting Dispose put it back.
        /// </summary>
        private readonly string sprache = HWClassLib.LanguageGet();

        // The arrays as MainWindow holds them.
        private int anzCPU, anzRAM, anzGrafik, anzMonitor, anzHDSSD, anzCD, anzSound, anzNic, anzMaus, anzTastatur, anzUSB;
        /// <summary>
        /// The array lengths are capacities: the collectors fill at most this many entries, as
        /// CollectorStopsAtTheArraysLength shows with four CPUs.
        /// </summary>
        private readonly CPU[] cpu = [new CPU(), new CPU(), new CPU(), new CPU()];
        private readonly RAM[] ram = Enumerable.Range(0, 30).Select(i => new RAM()).ToArray();
        private readonly Grafik[] grafik = [new Grafik(), new Grafik(), new Grafik(), new Grafik()];
        private readonly Monitor[] monitor = [new Monitor(), new Monitor(), new Monitor(), new Monitor()];
        private readonly DiskDrive[] hdssd = Enumerable.Range(0, 24).Select(i => new DiskDrive()).ToArray();
        private readonly Motherboard board = new Motherboard();
        private readonly CDROM[] cd = [new CDROM(), new CDROM(), new CDROM(), new CDROM()];
        private readonly SoundDevice[] sound = [new SoundDevice(), new SoundDevice(), new SoundDevice(), new SoundDevice()];
        private readonly Nic[] nic = Enumerable.Range(0, 10).Select(i => new Nic()).ToArray();
        private readonly Mouse[] maus = [new Mouse(), new Mouse(), new Mouse(), new Mouse()];
        private readonly Keyboard[] tastatur = [new Keyboard(), new Keyboard(), new Keyboard(), new Keyboard()];
        private readonly Bios bios = new Bios();
        private readonly OS os = new OS();
        private readonly USBPort[] usb = Enumerable.Range(0, 20).Select(i => new USBPort()).ToArray();

        public HWClassLibTests()
        {
            // Every collector reads the file named here, so tests write their content before
            // calling them.
            Environment.SetEnvironmentVariable("WMI_DATA", datei);
            HWClassLib.LanguageSet("en-US");
        }

        public void Dispose()
        {
            // The order reverses the constructor: language first, then the variable is cleared and
            // the file is removed.
            HWClassLib.LanguageSet(sprache);
            Environment.SetEnvironmentVariable("WMI_DATA", null);
            File.Delete(datei);
        }

        // ShowAllgemeinInfos' calls in its order; returns the overview text as it builds it.
        private string Allgemein()
        {
            // Writing the full machine here lets callers need no setup beyond calling Allgemein.
            File.WriteAllText(datei, Maschine);
            // GetComponent returns true and the value when the section and key exist;
            // SectionWithoutInstancesGivesNothing covers the false case.
            Assert.True(HWClassLib.GetComponent("Win32_ComputerSystemProduct", "Name", out string computer));
            string text = "Computer: " + computer + "\r\n\r\n";
            // Each collector reports its count through out, and the matching general-text method
            // takes that count with the filled array.
            HWClassLib.GetInfosAboutAllCPUs(out anzCPU, cpu);
            text += HWClassLib.GetAllgemeinCPUInfos(anzCPU, cpu) + "\r\n";
            HWClassLib.GetInfosAboutAllRAMs(out anzRAM, ram);
            text += "\r\n" + HWClassLib.GetAllgemeinRAMInfos(anzRAM, ram) + "\r\n";
            HWClassLib.GetInfosAboutAllGraphicCards(out anzGrafik, grafik);
            text += "\r\n" + HWClassLib.GetAllgemeinGrafikInfos(anzGrafik, grafik) + "\r\n";
            HWClassLib.GetInfosAboutAllMonitors(out anzMonitor, monitor);
            text += "\r\n" + HWClassLib.GetAllgemeinMonitorInfos(anzMonitor, monitor) + "\r\n";
            HWClassLib.GetInfosAboutAllHDSSD(out anzHDSSD, hdssd);
            text += "\r\n" + HWClassLib.GetAllgemeinHDSSDInfos(anzHDSSD, hdssd) + "\r\n";
            // Motherboard, BIOS and OS are single objects, so they have no count.
            HWClassLib.GetInfosAboutMotherboard(board);
            text += "\r\n" + HWClassLib.GetAllgemeinMotherboardInfos(board) + "\r\n";
            HWClassLib.GetInfosAboutCDLaufwerke(out anzCD, cd);
            text += "\r\n" + HWClassLib.GetAllgemeinCDInfos(anzCD, cd) + "\r\n";
            HWClassLib.GetInfosAboutAllSoundCards(out anzSound, sound);
            text += "\r\n" + HWClassLib.GetAllgemeinSoundkartenInfos(anzSound, sound) + "\r\n";
            HWClassLib.GetInfosAboutAllNicCards(out anzNic, nic);
            text += "\r\n" + HWClassLib.GetAllgemeinNicInfos(anzNic, nic) + "\r\n";
            HWClassLib.GetInfosAboutAllMice(out anzMaus, maus);
            text += "\r\n" + HWClassLib.GetAllgemeinMouseInfos(anzMaus, maus) + "\r\n";
            HWClassLib.GetInfosAboutAllKeyboards(out anzTastatur, tastatur);
            text += "\r\n" + HWClassLib.GetAllgemeinTastaturInfos(anzTastatur, tastatur) + "\r\n";
            HWClassLib.GetInfosAboutBIOS(bios);
            text += "\r\n" + HWClassLib.GetAllgemeinBIOSInfos(bios) + "\r\n";
            HWClassLib.GetInfosAboutOS(os);
            // The OS line is built from the filled fields rather than by a library method.
            text += "\r\n" + os.Caption + " - " + os.OSArchitecture + "\r\n";
            HWClassLib.GetInfosAboutAllUSBPorts(out anzUSB, usb);
            return text + "\r\n" + HWClassLib.GetAllgemeinUSBInfos(anzUSB, usb) + "\r\n";
        }

        [Fact]
        public void OverviewCountsAndNamesEverySection()
        {
            string text = Allgemein();

            // The expected counts follow the counter order; for example, three
            // Win32_PhysicalMemory sections give anzRAM 3.
            Assert.Equal(new[] { 2, 3, 1, 2, 2, 1, 1, 1, 1, 1, 1 },
                new[] { anzCPU, anzRAM, anzGrafik, anzMonitor, anzHDSSD, anzCD, anzSound, anzNic, anzMaus, anzTastatur, anzUSB });
            // Only prefixes are checked where a value is absent. The graphics card has no vertical
            // resolution, so "1920 x " is what can be asserted, and "Schirm Rechts" has no
            // ScreenWidth.
            foreach (string wert in new[] { "Computer: Testrechner T1", "Alpha CPU - 3600 MHz", "Beta CPU", "Memory (total 20 GB)", "DIMM C - ",
                "Videokarte V1 - 1920 x ", "Schirm Links - 2560 x ", "Schirm Rechts", "Platte P1 - 512 GB", "Platte P2", "Boardbau Board B7",
                "E: Brenner DVD", "Klang K1", "Ethernet 3 - Gigabit G1", "Maus M1", "Tastatur T2", "Biosbau - Firmware F1", "System S1 - 64-Bit", "USB U1" })
            {
                Assert.Contains(wert, text);
            }
            // The expected ID is the ProcessorId of the first processor section.
            Assert.Equal("BFEBFBFF000906EA", HWClassLib.GetCPUId());
        }

        [Fact]
        public void DetailViewsShowTheValuesOfEachSection()
        {
            // The returned text is ignored; the call only fills the arrays and counters.
            Allgemein();

            Assert.Contains("Processor 2:\r\nName: Beta CPU", HWClassLib.GetDetailedCPUInfos(anzCPU, cpu));
            // Module 3 has only DeviceLocator and Capacity, so Name and Caption print with empty
            // values.
            Assert.Contains("Memory module 3:\r\nName: \r\nCaption: \r\nCapacity: 4294967296", HWClassLib.GetDetailedRAMInfos(anzRAM, ram));
            Assert.Contains("CurrentHorizontalResolution: 1920", HWClassLib.GetDetailedGrafikInfos(anzGrafik, grafik));
            Assert.Contains("Monitor 2:\r\nName: Schirm Rechts", HWClassLib.GetDetailedMonitorInfos(anzMonitor, monitor));
            Assert.Contains("Size: 549755813888", HWClassLib.GetDetailedHDSSDInfos(anzHDSSD, hdssd));
            Assert.Contains("Product: Board B7", HWClassLib.GetDetailedMotherboardInfos(board));
            // Both texts are joined so the two checks below can search one string.
            string laufwerke = HWClassLib.GetDetailedCDInfos(anzCD, cd) + HWClassLib.GetLaufwerkeInfos();
            Assert.Contains("Drive: E:", laufwerke);
            // GetLaufwerkeInfos lists the host's real drives rather than file data, so the
            // expected text uses the first drive DriveInfo reports, after a blank line and a
            // "Drives:" heading.
            Assert.Contains("\r\n\r\nDrives:\r\n" + DriveInfo.GetDrives()[0].Name + " - ", laufwerke);
            Assert.Contains("Name: Klang K1", HWClassLib.GetDetailedSoundkartenInfos(anzSound, sound));
            Assert.Contains("Name: Maus M1", HWClassLib.GetDetailedMouseInfos(anzMaus, maus));
            Assert.Contains("Name: Tastatur T2", HWClassLib.GetDetailedTastaturInfos(anzTastatur, tastatur));
            Assert.Contains("Name: USB U1", HWClassLib.GetDetailedUSBInfos(anzUSB, usb));
            Assert.Contains("Manufacturer: Biosbau", HWClassLib.GetDetailedBIOSInfos(bios));
            string betriebssystem = HWClassLib.GetDetailedOSInfos(os);
            Assert.Contains("Caption: System S1", betriebssystem);
            // The label is spelled as the library emits it, and the value comes from the running
            // process, not the file.
            Assert.Contains("CurrenUserName: " + Environment.UserName, betriebssystem);
            Assert.Contains("InterfaceDescription: Gigabit G1", HWClassLib.GetDetailedNicInfos(anzNic, nic));
        }

        [Fact]
        public void ReportSplitsLinesIntoPagesOf56()
        {
            // The 130 lines are joined by CRLF with no trailing line break.
            string text = string.Join("\r\n", Enumerable.Range(1, 130).Select(i => "Zeile " + i));

            Assert.Equal(130, HWClassLib.GetNumberOfLinesInTextBlock(text));
            // GetTextTeil takes 1-based, inclusive first and last line numbers, so 1–56, 57–112
            // and 113–130 give 56, 56 and 18 lines.
            string[] seiten = { HWClassLib.GetTextTeil(text, 1, 56), HWClassLib.GetTextTeil(text, 57, 112), HWClassLib.GetTextTeil(text, 113, 130) };
            Assert.Equal(new[] { 56, 56, 18 }, seiten.Select(HWClassLib.GetNumberOfLinesInTextBlock));
            // Pages carry no leading or trailing line break, so joining them with CRLF restores
            // the text exactly.
            Assert.StartsWith("Zeile 57\r\n", seiten[1]);
            Assert.EndsWith("\r\nZeile 112", seiten[1]);
            Assert.Equal(text, string.Join("\r\n", seiten));
            // Empty text counts as zero lines, not one.
            Assert.Equal(0, HWClassLib.GetNumberOfLinesInTextBlock(""));
        }

        [Fact]
        public void SettingsComeBackInTheOrderTheReportReadsThem()
        {
            // The current values are kept for the finally block; the language is discarded because
            // SettingsSave takes no language.
            HWClassLib.SettingsLoad(out _, out string typ, out string bTitel, out string wTitel, out string pcid, out string version);
            try
            {
                HWClassLib.SettingsSave("CPU", "Info - CPU", "Hardware-Report (Info - CPU)", "BFEBFBFF000906EA", "1.2.3.4");

                // Load returns the language first and then the five values in save order; the
                // language is the en-US set by the constructor.
                HWClassLib.SettingsLoad(out string lan, out string t, out string b, out string inhalt, out string xml, out string v);
                Assert.Equal(new[] { "en-US", "CPU", "Info - CPU", "Hardware-Report (Info - CPU)", "BFEBFBFF000906EA", "1.2.3.4" },
                    new[] { lan, t, b, inhalt, xml, v });
            }
            finally
            {
                // Restoring in finally keeps a failed assert from leaving the test values behind.
                HWClassLib.SettingsSave(typ, bTitel, wTitel, pcid, version);
            }
        }

        [Fact]
        public void LanguageSwitchChangesHeadings()
        {
            HWClassLib.LanguageSet("de-DE");
            // Reload rereads the stored settings, so the next assert shows that LanguageSet saved
            // the value rather than only holding it in memory.
            Properties.Settings.Default.Reload();
            Assert.Equal("de-DE", HWClassLib.LanguageGet());
            Assert.True(HWClassLib.LanDE());
            // With count 1 only cpu[0] is printed, and the heading is numbered from 1.
            Assert.StartsWith("Prozessor 1:", HWClassLib.GetDetailedCPUInfos(1, cpu));

            HWClassLib.LanguageSet("en-US");
            Assert.False(HWClassLib.LanDE());
            Assert.StartsWith("Processor 1:", HWClassLib.GetDetailedCPUInfos(1, cpu));
        }

        [Fact]
        public void UpdateCheckSendsTheAssemblyVersion()
        {
            // The expected string is Version.ToString of this assembly, which has four parts.
            Assert.Equal(typeof(HWClassLibTests).Assembly.GetName().Version.ToString(), HWClassLib.GetSoftwareVersion());
        }

        [Fact]
        public void CollectorStopsAtTheArraysLength()
        {
            // Six processor sections with LF line ends are written, while the array holds four.
            File.WriteAllText(datei, string.Concat(Enumerable.Range(1, 6).Select(i => "[Win32_Processor]\nName=CPU " + i + "\n")));

            HWClassLib.GetInfosAboutAllCPUs(out int anzahl, cpu);

            // Sections beyond the array length are dropped, and cpu[3] receives the fourth
            // section.
            Assert.Equal(4, anzahl);
            Assert.Equal("CPU 4", cpu[3].Name);
        }

        [Fact]
        public void SectionWithoutInstancesGivesNothing()
        {
            File.WriteAllText(datei, "[Win32_Keyboard]\nName=Tastatur T2\n");

            HWClassLib.GetInfosAboutAllCPUs(out int anzahl, cpu);

            // An absent section gives a count of zero, and GetComponent returns false with an
            // empty string rather than null.
            Assert.Equal(0, anzahl);
            Assert.False(HWClassLib.GetComponent("Win32_ComputerSystemProduct", "Name", out string computer));
            Assert.Equal("", computer);
        }

        [Fact]
        public void MissingPropertyStillGivesDetailedText()
        {
            File.WriteAllText(datei, "[Win32_BIOS]\nName=Firmware F1\n");

            HWClassLib.GetInfosAboutBIOS(bios);

            // Every property label is still printed with an empty value, in a fixed order, and
            // there is no CRLF after the last line.
            Assert.Equal("BIOS 1:\r\nName: Firmware F1\r\nCaption: \r\nDescription: \r\nManufacturer: \r\nReleaseDate: \r\nSerialNumber: \r\nVersion: ",
                HWClassLib.GetDetailedBIOSInfos(bios));
        }
    }
}
