/*
 * Main window of a WPF hardware report. ShowAllgemeinInfos fills fixed-size arrays of hardware
 * objects and their counts through HWClassLib, one section after another. It builds an overview
 * text from them and stores formatted detail texts in Application.Current.Properties under
 * "Global…" keys. The Infos handlers format the same arrays and counts for tbInhalt without
 * querying again. The Bericht handlers set Typ and BTitel, save them through
 * HWClassLib.SettingsSave and open the Bericht.xaml window. The language comes from settings at
 * initialization, and switching it reruns the whole scan; a "log" command-line argument turns on a
 * log file that LogText and LogText2 append to.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Hardwarereport.Classes;
using Keyboard = Hardwarereport.Classes.Keyboard;

namespace Hardwarereport;

public partial class MainWindow : Window
{
  /// <summary>
  /// Each Anz… count is paired with the array after it: the count starts at 1 and is replaced
  /// through the out parameter of the matching GetInfosAbout… call, and the array's slots (four
  /// here) are passed in to be filled.
  /// </summary>
  private int AnzProzessoren = 1;
  private CPU[] Prozessor = [new CPU(), new CPU(), new CPU(), new CPU()];  // Bis zu 4 CPUs

  private RAM Speicher = new RAM();
  /// <summary>
  /// Count and 30-slot array for memory modules, filled and read the same way as the CPU pair.
  /// </summary>
  private int AnzRamModule = 1;
  private RAM[] RamModule = [new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(),
                            new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(),
                            new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM(),
                            new RAM(), new RAM(), new RAM(), new RAM(), new RAM(), new RAM()];
  /// <summary>
  /// Count and four-slot array for graphics cards.
  /// </summary>
  private int AnzGrafikKarten = 1;
  private Grafik[] GrafikKarte = [new Grafik(), new Grafik(), new Grafik(), new Grafik()];
  /// <summary>
  /// Count and four-slot array for monitors.
  /// </summary>
  private int AnzBildschirme = 1;
  private Monitor[] Bildschirm = [new Monitor(), new Monitor(), new Monitor(), new Monitor()];
  /// <summary>
  /// Count and 24-slot array for hard disks and SSDs.
  /// </summary>
  private int AnzHDSSD = 1;
  private DiskDrive[] HDSSD = [new DiskDrive(), new DiskDrive(), new DiskDrive(), new DiskDrive(),
                               new DiskDrive(), new DiskDrive(), new DiskDrive(), new DiskDrive(),
                               new DiskDrive(), new DiskDrive(), new DiskDrive(), new DiskDrive(),
                               new DiskDrive(), new DiskDrive(), new DiskDrive(), new DiskDrive(),
                               new DiskDrive(), new DiskDrive(), new DiskDrive(), new DiskDrive(),
                               new DiskDrive(), new DiskDrive(), new DiskDrive(), new DiskDrive()];
  /// <summary>
  /// Count and four-slot array for CD drives, shown together with GetLaufwerkeInfos under drives.
  /// </summary>
  private int AnzCDLaufwerek = 1;
  private CDROM[] CDLaufwerk = [new CDROM(), new CDROM(), new CDROM(), new CDROM()];
  /// <summary>
  /// Single object passed to GetInfosAboutMotherboard and read back by the motherboard formatters.
  /// </summary>
  private Motherboard Hauptplatine = new Motherboard();
  /// <summary>
  /// Only Caption and OSArchitecture are read directly here for the overview line; the rest goes
  /// through GetDetailedOSInfos.
  /// </summary>
  private Classes.OS Betriebssystem = new Classes.OS();
  /// <summary>
  /// Count and four-slot array for sound devices.
  /// </summary>
  private int AnzSoundkarten = 1;
  private SoundDevice[] Soundkarte = [new SoundDevice(), new SoundDevice(), new SoundDevice(), new SoundDevice()];
  /// <summary>
  /// Count and ten-slot array for network cards; their details appear under the "Sonstiges" /
  /// miscellaneous view and report key.
  /// </summary>
  private int anzNic = 1;
  private Nic[] Netzwerkkarte = [new Nic(), new Nic(), new Nic(), new Nic(), new Nic(), new Nic(), new Nic(), new Nic(), new Nic(), new Nic()];
  /// <summary>
  /// Count and four-slot array for mice, shown together with keyboards.
  /// </summary>
  private int anzMaeuse = 1;
  private Mouse[] Maus = [new Mouse(), new Mouse(), new Mouse(), new Mouse()];
  private int anzTastaturen = 1;
  /// <summary>
  /// Keyboard resolves through the alias in the using list to Hardwarereport.Classes.Keyboard, not
  /// the WPF input class of the same name.
  /// </summary>
  private Keyboard[] Tastatur = [new Keyboard(), new Keyboard(), new Keyboard(), new Keyboard()];
  private Bios bios = new Bios();
  /// <summary>
  /// Count and 20-slot array for USB ports, shown under the ports view.
  /// </summary>
  private int anzUSB = 1;
  private USBPort[] usb = [new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(),
                           new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort(), new USBPort()];
  /// <summary>
  /// PCID and Version stay empty until an overview run reaches its report-variable step, and
  /// BerichtZeigen hands whatever they hold to SettingsSave.
  /// </summary>
  private string PCID = "";
  private string Version = "";
  /// <summary>
  /// Typ and BTitel are set by each Bericht…_Click handler just before BerichtZeigen, which derives
  /// WTitel from BTitel.
  /// </summary>
  private string Typ = "";
  private string BTitel = "";
  private string WTitel = "";
  /// <summary>
  /// Lets one ShowAllgemeinInfos run at a time; a run started meanwhile waits for it.
  /// </summary>
  private readonly SemaphoreSlim AllgemeinLauf = new SemaphoreSlim(1);

  /// <summary>
  /// InitializeComponent must run first because ShowAllgemeinInfos writes to tbUeberschrift,
  /// tbInhalt and the status controls. ShowAllgemeinInfos returns to the constructor at its first
  /// await on a Task.Run section, and the rest continues on the UI thread.
  /// </summary>
  public MainWindow()
  {
    InitializeComponent();

    ShowAllgemeinInfos();
  }

  /// <summary>
  /// Applies the saved language, then looks for a "log" argument to switch on file logging.
  /// </summary>
  private void Window_Initialized(object sender, EventArgs e)
  {
    // Sprachauswahl aus den Einstellungen holen
    string lCulture = HWClassLib.LanguageGet();
    HWClassLib.LanguageSet(lCulture);
    SetLanguageButtons(lCulture);

    // Parameter auswerten
    string[] param = Environment.GetCommandLineArgs();

    // Starts at 1 because element 0 of GetCommandLineArgs is the program itself; the comparison
    // lowercases the argument, so "LOG" or "Log" also match.
    for (int i = 1; i < param.Length; i++)
    {
      if (param[i].ToLower() == "log") // Log-Modus
      {
        Globals.Log = true;
        // The folder under %AppData% is created first because the StreamWriter below cannot create
        // missing directories.
        string lPath = Environment.ExpandEnvironmentVariables("%AppData%") + @"\Hardwarereport";
        string lfile = lPath + @"\log.txt";

        if (!Directory.Exists(lPath))
        {
          Directory.CreateDirectory(lPath);
        }

        Globals.LogFile = lfile;
        MessageBox.Show("Logfile: " + lfile, "Position and name of the Log file", MessageBoxButton.OK, MessageBoxImage.Information);

        // A StreamWriter opened on a path without an append flag replaces any existing file. Each
        // logged start therefore begins with a fresh header, and LogText appends after it.
        using (StreamWriter outputFile = new StreamWriter(lfile))
        {
          outputFile.WriteLine("Hardwarereport - Log at: " + DateTime.Now.ToString() + "\r\nPlease send this file to: support@hwreport.example\r\n");
        }
      }
    }
  }

  private void CommonCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
  {
    // Every command bound to this handler is always enabled.
    e.CanExecute = true;
  }

  /// <summary>
  /// async void because it is called from the constructor and from click handlers. Each section
  /// runs its WMI query on a pool thread via Task.Run and then builds text back on the UI thread
  /// after await. Each section has its own try/catch, so a failing source shows a message and the
  /// remaining sections still run. Calling it again while a run is in progress starts the second
  /// run once the first has finished, so the two never fill the same arrays at once.
  /// </summary>
  private async void ShowAllgemeinInfos()
  {
    // Waiting here, before the heading and text box are touched, keeps a queued run from clearing
    // the screen while an earlier run is still filling it.
    await AllgemeinLauf.WaitAsync();

    // Wait cursor and visible progress bar until StatusInfos(false) near the end.
    StatusInfos(true);  // Wartegel an

    LogText("P1: StatusInfos");

    // Every heading in this window is chosen by HWClassLib.LanDE, so a language change shows up
    // only on the next write.
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Allgemein";
    }
    else
    {
      tbUeberschrift.Text = "Info - General";
    }

    LogText("P2: Überschrift");

    // The overview is built in allgemein, section by section; the text box shows it only while it
    // still holds this run's text, so a detail view opened meanwhile is left as it is.
    string allgemein = tbInhalt.Text = "";
    // Example: after the computer line, the box and allgemein both hold "Computer: X\r\n\r\n". If
    // the user now opens the CPU view, the texts differ, and later sections extend only allgemein.
    // The full text still reaches GlobalAllgInfos.
    void Anhaengen(string teil)
    {
      if (tbInhalt.Text == allgemein)
      {
        tbInhalt.Text = allgemein + teil;
      }
      allgemein += teil;
    }

    try
    {
      string computer = "";

      // Unlike the sections below, this query runs directly on the UI thread; the line is added
      // only when GetComponent returns true.
      if (HWClassLib.GetComponent("Win32_ComputerSystemProduct", "Name", out computer))
      {
        Anhaengen("Computer: " + computer + "\r\n\r\n");
      }
    }
    catch (Exception ex)
    {
      LogText2("P2-3", ex.Message);
    }

    LogText("P3: Allgemein");

    try
    {
      // The lambda writes AnzProzessoren through out on a pool thread. Formatting happens after
      // the await, back on the UI thread, where the count and the filled array are read together.
      await Task.Run(() => HWClassLib.GetInfosAboutAllCPUs(out AnzProzessoren, Prozessor));

      Anhaengen(HWClassLib.GetAllgemeinCPUInfos(AnzProzessoren, Prozessor) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P3-4", ex.Message);
    }

    LogText("P4: CPU");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllRAMs(out AnzRamModule, RamModule));

      // Each section starts and ends with "\r\n", so the "\r\n" closing the previous section and
      // this one's leading "\r\n" leave one blank line between them.
      Anhaengen("\r\n" + HWClassLib.GetAllgemeinRAMInfos(AnzRamModule, RamModule) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P4-5", ex.Message);
    }

    LogText("P5: RAM");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllGraphicCards(out AnzGrafikKarten, GrafikKarte));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinGrafikInfos(AnzGrafikKarten, GrafikKarte) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P5-6", ex.Message);
    }

    LogText("P6: Grafik");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllMonitors(out AnzBildschirme, Bildschirm));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinMonitorInfos(AnzBildschirme, Bildschirm) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P6-7", ex.Message);
    }

    LogText("P7: Monitore");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllHDSSD(out AnzHDSSD, HDSSD));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinHDSSDInfos(AnzHDSSD, HDSSD) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P7-8", ex.Message);
    }

    LogText("P8: HD & SSD");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutMotherboard(Hauptplatine));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinMotherboardInfos(Hauptplatine) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P8-9", ex.Message);
    }

    LogText("P9: Motherboard");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutCDLaufwerke(out AnzCDLaufwerek, CDLaufwerk));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinCDInfos(AnzCDLaufwerek, CDLaufwerk) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P9-10", ex.Message);
    }

    LogText("P10: CDLaufwerke");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllSoundCards(out AnzSoundkarten, Soundkarte));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinSoundkartenInfos(AnzSoundkarten, Soundkarte) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P10-11", ex.Message);
    }

    LogText("P11: Soundkarten");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllNicCards(out anzNic, Netzwerkkarte));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinNicInfos(anzNic, Netzwerkkarte) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P11-12", ex.Message);
    }

    LogText("P12: Netzwerkkarten");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllMice(out anzMaeuse, Maus));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinMouseInfos(anzMaeuse, Maus) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P12-13", ex.Message);
    }

    LogText("P13: Mäuse");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllKeyboards(out anzTastaturen, Tastatur));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinTastaturInfos(anzTastaturen, Tastatur) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P13-14", ex.Message);
    }

    LogText("P14: Tastaturen");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutBIOS(bios));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinBIOSInfos(bios) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P14-15", ex.Message);
    }

    LogText("P15: Bios");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutOS(Betriebssystem));

      // The OS overview line is assembled here from two properties rather than by an HWClassLib
      // formatter.
      Anhaengen("\r\n" + Betriebssystem.Caption + " - " + Betriebssystem.OSArchitecture + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P15-16", ex.Message);
    }

    LogText("P16: Betriebssystem");

    try
    {
      await Task.Run(() => HWClassLib.GetInfosAboutAllUSBPorts(out anzUSB, usb));

      Anhaengen("\r\n" + HWClassLib.GetAllgemeinUSBInfos(anzUSB, usb) + "\r\n");
    }
    catch (Exception ex)
    {
      LogText2("P16-17", ex.Message);
    }

    LogText("P17: USBPorts");

    try
    {
      // Alle!!! Infos in den Applikationsspeicher speichern
      Application.Current.Properties["GlobalAllgInfos"] = allgemein;

      LogText("P17a: Global");

      Application.Current.Properties["GlobalCPUInfos"] = HWClassLib.GetDetailedCPUInfos(AnzProzessoren, Prozessor);

      LogText("P17b: Global");

      Application.Current.Properties["GlobalRAMInfos"] = HWClassLib.GetDetailedRAMInfos(AnzRamModule, RamModule);

      LogText("P17c: Global");

      Application.Current.Properties["GlobalGrafikInfos"] = HWClassLib.GetDetailedGrafikInfos(AnzGrafikKarten, GrafikKarte);

      LogText("P17d: Global");

      Application.Current.Properties["GlobalMonitorInfos"] = HWClassLib.GetDetailedMonitorInfos(AnzBildschirme, Bildschirm);

      LogText("P17e: Global");

      Application.Current.Properties["GlobalHDSSDInfos"] = HWClassLib.GetDetailedHDSSDInfos(AnzHDSSD, HDSSD);

      LogText("P17f: Global");

      Application.Current.Properties["GlobalMotherboardInfos"] = HWClassLib.GetDetailedMotherboardInfos(Hauptplatine);

      LogText("P17g: Global");

      // Same combination of CD details and drive info as InfosLaufwerke_Click, so the stored text
      // matches that view.
      Application.Current.Properties["GlobalLaufwerkeInfos"] = HWClassLib.GetDetailedCDInfos(AnzCDLaufwerek, CDLaufwerk) + HWClassLib.GetLaufwerkeInfos();

      LogText("P17h: Global");

      Application.Current.Properties["GlobalAudioInfos"] = HWClassLib.GetDetailedSoundkartenInfos(AnzSoundkarten, Soundkarte);

      LogText("P17i: Global");

      // Mouse and keyboard details are joined with a blank line, as in InfosMausTastatur_Click.
      Application.Current.Properties["GlobalMausInfos"] = HWClassLib.GetDetailedMouseInfos(anzMaeuse, Maus) + "\r\n\r\n" + HWClassLib.GetDetailedTastaturInfos(anzTastaturen, Tastatur);

      LogText("P17j: Global");

      Application.Current.Properties["GlobalAnschluesseInfos"] = HWClassLib.GetDetailedUSBInfos(anzUSB, usb);

      LogText("P17k: Global");

      Application.Current.Properties["GlobalBiosInfos"] = HWClassLib.GetDetailedBIOSInfos(bios);

      LogText("P17l: Global");

      Application.Current.Properties["GlobalOSInfos"] = HWClassLib.GetDetailedOSInfos(Betriebssystem);

      LogText("P17m: Global");

      // Network card details are stored under the "Sonstiges" key, matching InfosSonstiges_Click.
      Application.Current.Properties["GlobalSonstigesInfos"] = HWClassLib.GetDetailedNicInfos(anzNic, Netzwerkkarte);
    }
    catch (Exception ex)
    {
      LogText2("P17-18", ex.Message);
    }

    LogText("P18: Store global Infos");

    try
    {
      // Variablen für den Report
      PCID = HWClassLib.GetCPUId();
      // Uses the executing assembly's version, while the status bar uses the entry assembly
      // through GetPublishVersion.
      Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }
    catch (Exception ex)
    {
      LogText2("P18-19", ex.Message);
    }

    LogText("P19: Vor StatusInfos");

    try
    {
      // Kept in its own try so the semaphore release below is still reached if resetting the
      // status fails.
      StatusInfos(false); // Wartegel aus
    }
    catch (Exception ex)
    {
      LogText2("P19-20", ex.Message);
    }

    LogText("P20: Nach StatusInfos");

    // Lets a run queued by a click or language change start now.
    AllgemeinLauf.Release();
  }

  /// <summary>
  /// Writes only when logging was switched on in Window_Initialized, which also sets
  /// Globals.LogFile. AppendAllText opens and closes the file on each call.
  /// </summary>
  private void LogText(string Text)
  {
    if (Globals.Log)
    {
      File.AppendAllText(Globals.LogFile, Text + Environment.NewLine);
    }
  }

  private void LogText2(string Text, string ErrorMessage)
  {
    // The error box is shown whether or not logging is on. While it is open, the overview run is
    // paused on the UI thread until it is dismissed.
    MessageBox.Show("Error (" + Text + "): " + ErrorMessage, "An error has occurred", MessageBoxButton.OK, MessageBoxImage.Error);

    if (Globals.Log)
    {
      File.AppendAllText(Globals.LogFile, Text + " - " + ErrorMessage + Environment.NewLine);
    }
  }

  // Status der Warteanzeige setzen
  private void StatusInfos(bool Modus)
  {
    // true shows the busy state; false clears it and writes a timestamp, in the current culture's
    // format, plus the version when GetPublishVersion succeeds.
    if (Modus)
    {
      tbStatus.Text = "";
      this.Cursor = Cursors.Wait;
      pbProgressBar.Visibility = Visibility.Visible;
    }
    else
    {
      string version = string.Empty;

      if (HWClassLib.LanDE())
      {
        tbStatus.Text = "Status am: " + DateTime.Now.ToString();
      }
      else
      {
        tbStatus.Text = "Status on: " + DateTime.Now.ToString();
      }

      if (GetPublishVersion(out version))
      {
        tbStatus.Text += " - Harwarereport Version: " + version;
      }

      // null lets the window use its default cursor again.
      this.Cursor = null;
      pbProgressBar.Visibility = Visibility.Hidden;
    }
  }

  // *** FUNKTIONEN ***

  private bool GetPublishVersion(out string version)
  {
    Boolean ret = false;

    try
    {
      // Any exception here, including a null entry assembly, is caught. The message goes into
      // version and false is returned, so StatusInfos leaves the version out.
      version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
      ret = true;
    }
    catch (Exception ex)
    {
      version = ex.Message;
    }
    return ret;
  }

  // *** MENÜPUNKTE ***
  private void DateiEistellungen_Click(object sender, RoutedEventArgs e)
  {
  }

  private void DateiBeenden_Click(object sender, RoutedEventArgs e)
  {
    // Closing the main window also closes any report windows, since BerichtZeigen makes this
    // window their owner.
    this.Close();
  }

  // *** INFOS ***
  private void InfosAllgemein_Click(object sender, RoutedEventArgs e)
  {
    // Queries all hardware again; if a run is in progress this one waits for it through the
    // semaphore.
    ShowAllgemeinInfos();
  }

  private void InfosCPU_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - CPU";
    }
    else
    {
      tbUeberschrift.Text = "Info - CPU";
    }
    // Detail views only format the arrays and counts from the latest completed sections, without a
    // new query. Writing tbInhalt here also stops a running overview from updating the box.
    tbInhalt.Text = HWClassLib.GetDetailedCPUInfos(AnzProzessoren, Prozessor);
  }

  private void InfosRAM_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - RAM";
    }
    else
    {
      tbUeberschrift.Text = "Info - RAM";
    }
    tbInhalt.Text = HWClassLib.GetDetailedRAMInfos(AnzRamModule, RamModule);
  }

  private void InfosGrafik_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Grafik";
    }
    else
    {
      tbUeberschrift.Text = "Info - Graphics";
    }
    tbInhalt.Text = HWClassLib.GetDetailedGrafikInfos(AnzGrafikKarten, GrafikKarte);
  }

  private void InfosMonitor_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Monitor";
    }
    else
    {
      tbUeberschrift.Text = "Info - Monitor";
    }
    tbInhalt.Text = HWClassLib.GetDetailedMonitorInfos(AnzBildschirme, Bildschirm);
  }

  private void InfosHDSSD_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - HD & SSD";
    }
    else
    {
      tbUeberschrift.Text = "Info - HD & SSD";
    }
    tbInhalt.Text = HWClassLib.GetDetailedHDSSDInfos(AnzHDSSD, HDSSD);
  }

  private void InfosMotherboard_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Motherboard";
    }
    else
    {
      tbUeberschrift.Text = "Info - Motherboard";
    }
    tbInhalt.Text = HWClassLib.GetDetailedMotherboardInfos(Hauptplatine);
  }

  private void InfosLaufwerke_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Laufwerke";
    }
    else
    {
      tbUeberschrift.Text = "Info - Drives";
    }
    // Drive details are the CD drive list followed by GetLaufwerkeInfos.
    tbInhalt.Text = HWClassLib.GetDetailedCDInfos(AnzCDLaufwerek, CDLaufwerk) + HWClassLib.GetLaufwerkeInfos();
  }

  private void InfosAudio_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Audio";
    }
    else
    {
      tbUeberschrift.Text = "Info - Audio";
    }
    tbInhalt.Text = HWClassLib.GetDetailedSoundkartenInfos(AnzSoundkarten, Soundkarte);
  }

  private void InfosMausTastatur_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Maus & Tastatur";
    }
    else
    {
      tbUeberschrift.Text = "Info - Mouse & Keyboard";
    }
    // Mouse and keyboard details are joined with a blank line between them.
    tbInhalt.Text = HWClassLib.GetDetailedMouseInfos(anzMaeuse, Maus) + "\r\n\r\n" + HWClassLib.GetDetailedTastaturInfos(anzTastaturen, Tastatur);
  }

  private void InfosAnschluesse_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Anschlüße";
    }
    else
    {
      tbUeberschrift.Text = "Info - Ports";
    }
    // The ports view shows only the USB port details.
    tbInhalt.Text = HWClassLib.GetDetailedUSBInfos(anzUSB, usb);
  }

  private void InfosBIOS_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - BIOS";
    }
    else
    {
      tbUeberschrift.Text = "Info - BIOS";
    }
    // BIOS details come from the bios object filled during the overview run.
    tbInhalt.Text = HWClassLib.GetDetailedBIOSInfos(bios);
  }

  private void InfosOS_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Betriebssystem";
    }
    else
    {
      tbUeberschrift.Text = "Info - Operating system";
    }
    // OS details come from Betriebssystem, filled during the overview run.
    tbInhalt.Text = HWClassLib.GetDetailedOSInfos(Betriebssystem);
  }

  private void InfosSonstiges_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      tbUeberschrift.Text = "Infos - Sonstiges";
    }
    else
    {
      tbUeberschrift.Text = "Info - Miscellaneous";
    }
    // The miscellaneous view shows the network card details.
    tbInhalt.Text = HWClassLib.GetDetailedNicInfos(anzNic, Netzwerkkarte);
  }

  // *** Schriftgröße ***
  private void cbSchriftgroesse_SelectionChanged(object sender, SelectionChangedEventArgs e)
  {
    try
    {
      // The last two characters of the item's text are parsed as the size. For example, text
      // ending in "14" gives 14, and text ending in " 8" also parses, since TryParse allows
      // leading white space. A null selection or text shorter than two characters throws and is
      // ignored by the empty catch.
      string selectedComboItem = cbSchriftgroesse.SelectedItem.ToString();
      int newSchriftgroesse;

      if (Int32.TryParse(selectedComboItem.Substring(selectedComboItem.Length - 2), out newSchriftgroesse))
      {
        tbInhalt.FontSize = newSchriftgroesse;
      }
    }
    catch
    {
    }
  }

  // *** HILFE ***

  // Über
  private void HilfeUeber_Click(object sender, RoutedEventArgs e)
  {
    OpenAboutWindow();
  }

  private void OpenAboutWindow()
  {
    AboutWindow about = new AboutWindow();
    // ShowDialog blocks the main window until the about window is closed.
    about.ShowDialog();
  }

  // Suche Aktualisierung
  private void HilfeAktualisierung_Click(object sender, RoutedEventArgs e)
  {
    // The current software version is sent as the iv query value to the language-specific update
    // page.
    string iv = HWClassLib.GetSoftwareVersion();

    if (HWClassLib.LanDE())
    {
      HWClassLib.GoToURL("http://hwreport.example/HardwareReport/download.aspx?iv=" + iv);
    }
    else
    {
      HWClassLib.GoToURL("http://hwreport.example/HardwareReport/download_en.aspx?iv=" + iv);
    }
  }

  // Download
  private void HilfeDownload_Click(object sender, RoutedEventArgs e)
  {
    // Opens the download page in the current language.
    if (HWClassLib.LanDE())
    {
      HWClassLib.GoToURL("http://hwreport.example/HardwareReport/download.aspx");
    }
    else
    {
      HWClassLib.GoToURL("http://hwreport.example/HardwareReport/download_en.aspx");
    }
  }

  // Support
  private void HilfeSupport_Click(object sender, RoutedEventArgs e)
  {
    // Opens the support page in the current language.
    if (HWClassLib.LanDE())
    {
      HWClassLib.GoToURL("http://hwreport.example/HardwareReport/support.aspx");
    }
    else
    {
      HWClassLib.GoToURL("http://hwreport.example/HardwareReport/support_en.aspx");
    }
  }

  // *** REPORT ***

  private void BerichtZeigen()
  {
    // Example: BTitel "Info - CPU" gives WTitel "Hardware-Report (Info - CPU)". The loaded
    // window's own title is set to the fixed "Hardware-Report" below, not to WTitel.
    WTitel = "Hardware-Report (" + BTitel + ")";
    // The five values are saved before the report window is created.
    HWClassLib.SettingsSave(Typ, BTitel, WTitel, PCID, Version);  // Settings für Report Fenster speichern
    // Loads Bericht.xaml from the application's resources by relative URI; the cast assumes its
    // root is a Window.
    var nWindow = (Window)Application.LoadComponent(new Uri("Bericht.xaml", UriKind.Relative));
    // As an owned, non-modal window the report stays above the main window and several reports can
    // be open at once.
    nWindow.Owner = this;
    nWindow.Title = "Hardware-Report";
    nWindow.Show();
  }

  // Allgemein
  private void BerichtAllgemein_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      // Typ depends on the language for General, Graphics, Drives, Mouse, Ports and Miscellaneous.
      // It is the same in both languages for CPU, RAM, Monitor, HDSSD, Motherboard, Audio, BIOS
      // and OS.
      Typ = "Allgemein";
      BTitel = "Infos - Allgemein";
    }
    else
    {
      Typ = "General";
      BTitel = "Info - General";
    }

    BerichtZeigen();
  }

  // CPU
  private void BerichtCPU_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "CPU";
      BTitel = "Infos - CPU";
    }
    else
    {
      Typ = "CPU";
      BTitel = "Info - CPU";
    }
    BerichtZeigen();
  }

  // RAM
  private void BerichtRAM_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "RAM";
      BTitel = "Infos - RAM";
    }
    else
    {
      Typ = "RAM";
      BTitel = "Info - RAM";
    }
    BerichtZeigen();
  }

  // Grafik
  private void BerichtGrafik_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "Grafik";
      BTitel = "Infos - Grafik";
    }
    else
    {
      Typ = "Graphics";
      BTitel = "Info - Graphics";
    }
    BerichtZeigen();
  }

  // Monitor
  private void BerichtMonitor_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "Monitor";
      BTitel = "Infos - Monitor";
    }
    else
    {
      Typ = "Monitor";
      BTitel = "Info - Monitor";
    }
    BerichtZeigen();
  }

  // HD & SSD
  private void BerichtHDSSD_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "HDSSD";
      BTitel = "Infos - HD & SSD";
    }
    else
    {
      Typ = "HDSSD";
      BTitel = "Info - HD & SSD";
    }
    BerichtZeigen();
  }

  // Motherboard
  private void BerichtMotherboard_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "Motherboard";
      BTitel = "Infos - Motherboard";
    }
    else
    {
      Typ = "Motherboard";
      BTitel = "Info - Motherboard";
    }
    BerichtZeigen();
  }

  // Laufwerke
  private void BerichtLaufwerke_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "Laufwerke";
      BTitel = "Infos - Laufwerke";
    }
    else
    {
      Typ = "Drives";
      BTitel = "Info - Drives";
    }
    BerichtZeigen();
  }

  // Audio
  private void BerichtAudio_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "Audio";
      BTitel = "Infos - Audio";
    }
    else
    {
      Typ = "Audio";
      BTitel = "Info - Audio";
    }
    BerichtZeigen();
  }

  // Maus & Tastatur
  private void BerichtMausTastatur_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "Maus";
      BTitel = "Infos - Maus & Tastatur";
    }
    else
    {
      Typ = "Mouse";
      BTitel = "Info - Mouse & Keyboard";
    }
    BerichtZeigen();
  }

  // Anschlüße
  private void BerichtAnschluesse_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "Anschluesse";
      BTitel = "Infos - Anschlüße";
    }
    else
    {
      Typ = "Ports";
      BTitel = "Info - Ports";
    }
    BerichtZeigen();
  }

  // BIOS
  private void BerichtBIOS_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "BIOS";
      BTitel = "Infos - Bios";
    }
    else
    {
      Typ = "BIOS";
      BTitel = "Info - Bios";
    }
    BerichtZeigen();
  }

  // Betriebssystem
  private void BerichtOS_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "OS";
      BTitel = "Infos - Betriebssystem";
    }
    else
    {
      Typ = "OS";
      BTitel = "Info - Operating system";
    }
    BerichtZeigen();
  }

  // Sonstiges
  private void BerichtSonstiges_Click(object sender, RoutedEventArgs e)
  {
    if (HWClassLib.LanDE())
    {
      Typ = "Sonstiges";
      BTitel = "Infos - Sonstiges";
    }
    else
    {
      Typ = "Miscellaneous";
      BTitel = "Info - Miscellaneous";
    }

    BerichtZeigen();
  }

  // *** SPRACHE ***
  private void btnLanguage_Click(object sender, RoutedEventArgs e)
  {
    // The clicked button's Tag holds the culture name; a button without a Tag would throw on
    // ToString.
    SetLanguage(((Button)sender).Tag.ToString());
  }

  /// <summary>
  /// The language is set before the rerun so every LanDE check in ShowAllgemeinInfos sees the new
  /// choice. Switching repeats all hardware queries, not just the text.
  /// </summary>
  private void SetLanguage(string lang)
  {
    HWClassLib.LanguageSet(lang);
    SetLanguageButtons(lang);

    ShowAllgemeinInfos();
  }

  private void SetLanguageButtons(string lang)
  {
    // Only the button for the other language stays visible (width 24); the current one is hidden
    // with width 0. Example: "en-US" shows btnDE, and any other culture string shows btnEN.
    if (lang == "en-US")
    {
      btnDE.Width = 24;
      btnEN.Width = 0;
    }
    else
    {
      btnDE.Width = 0;
      btnEN.Width = 24;
    }
  }
}
