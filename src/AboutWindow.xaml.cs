/*
 * Shows the About dialog. The constructor loads the stored settings through
 * HWClassLib.SettingsLoad. TexteZeigen then fills three text blocks with the publisher line, the
 * version and a short description, in German or English. Only the language and version of the six
 * loaded values are used here. The close button just closes the window.
 */
using System;
using System.Windows;
using Hardwarereport.Classes;

namespace Hardwarereport
{
    /// <summary>
    /// Interaction logic for AboutWindow.xaml
    /// </summary>
    public partial class AboutWindow : Window
    {
        public AboutWindow()
        {
            string Lan = "";
            string typ = "";
            string bTitel = "";
            string wTitel = "";
            string pCID = "";
            string version = "";

            // This must run before TexteZeigen, because it creates tbZeile1, tbZeile2 and tbZeile4
            // from the XAML; assigning their Text earlier would hit null fields.
            InitializeComponent();

            // All six values come back as out parameters, so the empty initial values above are
            // always replaced by whatever the settings hold.
            HWClassLib.SettingsLoad(out Lan, out typ, out bTitel, out wTitel, out pCID, out version);

            TexteZeigen(Lan, version);

        } // public AboutWindow()

        //
        // - Texte formatieren und anzeigen
        // --------------------------------------------------------
        private void TexteZeigen(string Lan, string Version)
        {
            // Only the exact value "de-DE" selects German; any other language value, including an
            // empty one, falls back to English.
            if (Lan == "de-DE")
            {
                this.tbZeile1.Text = "Eine Software von welleria.example - Musterstadt, Österreich";
                this.tbZeile2.Text = "Versionsnummer: " + Version;
                this.tbZeile4.Text
                  = "Der Hardware-Report gibt Ihnen Auskunft über Ihre Hardware und deren Konfiguration. " +
                    "Diese Software dient in erster Linie dazu, Ihre Daten in Berichtsform zu erstellen und in einem für die Inventarisierung geeigneten Format zu exportieren.";
            }
            else
            {
                this.tbZeile1.Text = "A Software from welleria.example - Musterstadt, Austria";
                this.tbZeile2.Text = "Version number: " + Version;
                this.tbZeile4.Text
                  = "The hardware report provides you with information about your hardware and its configuration. " +
                    "This software is primarily used to create your data in report form and export it in a format suitable for inventory.";
            }

        } // private void TexteZeigen(...)

        //
        // - Ereignisse
        // --------------------------------------------------------
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        } // btnClose_Click(object sender, RoutedEventArgs e)

    } // public partial class AboutWindow

} // namespace Hardwarereport
