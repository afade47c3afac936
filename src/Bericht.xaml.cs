/*
 * Builds a paged, printable hardware report window. The constructor loads the settings and uses
 * the report type to pick which collected text to read from the application properties. It keeps
 * the window title for later and calls ShowBericht. ShowBericht counts the text lines, cuts them
 * into fixed blocks through HWClassLib helpers and hands each block to GeneratePage. GeneratePage
 * creates one A4-sized FixedPage, appends it to the Berichtsinhalt document and places the header,
 * footer, headline, body and page number at fixed coordinates.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using Hardwarereport.Classes;

namespace Hardwarereport
{
    /// <summary>
    /// Interaction logic for Bericht.xaml
    /// </summary>
    public partial class Bericht : Window
    {
        /// <summary>
        /// Holds the window title from the settings between the constructor and
        /// Bericht_ContentRendered; until that handler runs, the window keeps the title it had
        /// before.
        /// </summary>
        private string WinTitel = "";

        public Bericht()
        {
            // Must come before ShowBericht, since it creates Berichtsinhalt from the XAML and
            // every generated page is added to that document.
            InitializeComponent();

            string Lan = "";
            string typ = "";
            string bTitel = "";
            string wTitel = "";
            string pCID = "";
            string version = "";
            string MyGlobal = "";

            // bTitel becomes the headline of every page, and pCID and version go into each page's
            // info line; wTitel is only stored for the window title.
            HWClassLib.SettingsLoad(out Lan, out typ, out bTitel, out wTitel, out pCID, out version);

            // typ is lower-cased first, so matching ignores case: "CPU" and "cpu" both read
            // GlobalCPUInfos. German and English names such as "grafik" and "graphics" share one
            // key.
            switch (typ.ToLower())
            {
                case "allgemein":
                case "general":
                    // Each case reads a text stored earlier in the application properties; a
                    // report opened before the first collection has stored it is empty.
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalAllgInfos"]);
                    break;
                case "cpu":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalCPUInfos"]);
                    break;
                case "ram":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalRAMInfos"]);
                    break;
                case "grafik":
                case "graphics":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalGrafikInfos"]);
                    break;
                case "monitor":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalMonitorInfos"]);
                    break;
                case "hdssd":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalHDSSDInfos"]);
                    break;
                case "motherboard":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalMotherboardInfos"]);
                    break;
                case "laufwerke":
                case "drives":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalLaufwerkeInfos"]);
                    break;
                case "audio":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalAudioInfos"]);
                    break;
                case "mouse":
                case "maus":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalMausInfos"]);
                    break;
                case "ports":
                case "anschluesse":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalAnschluesseInfos"]);
                    break;
                case "bios":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalBiosInfos"]);
                    break;
                case "os":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalOSInfos"]);
                    break;
                case "sonstiges":
                case "miscellaneous":
                    MyGlobal = Convert.ToString(Application.Current.Properties["GlobalSonstigesInfos"]);
                    break;
                // An unknown type gives the body text "?" instead of throwing, so the window still
                // opens with a report.
                default:
                    MyGlobal = "?";
                    break;
            } // switch (typ)

            WinTitel = wTitel;


            // Subscribed before the pages are built; the handler runs only after the window's
            // content has first rendered, so the title is set after all pages exist.
            this.ContentRendered += Bericht_ContentRendered;

            ShowBericht(Lan, typ, bTitel, MyGlobal, pCID, version);

        } // public Bericht()

        //
        // - Fenstertitel setzen
        // --------------------------------------------------
        private void Bericht_ContentRendered(object sender, EventArgs e)
        {
            Title = WinTitel;

        } // Bericht_ContentRendered(object sender, EventArgs e)

        //
        // - Bericht anzeigen
        // --------------------------------------------------
        private void ShowBericht(string Lan, string typ, string bTitel, string bInhalt, string pCID, string version)
        {
            // - Berichtsseite(n) aufbereiten und anzeigen
            int theNumOfLines = 0;
            // theActPage is the 1-based number of the page being built and theNumPages the total;
            // both end up in the "Page X of Y" line.
            int theActPage = 0;
            int theNumPages = 0;
            int theLinesPerPage = 0;

            // These are parallel arrays with one slot per page: the first and last line number of
            // that page's block, and the text cut out for it.
            int[] TextBereichStart;
            int[] TextBereichEnde;
            string[] theTeilText;

            string fortsetzung = "";


            theNumOfLines = HWClassLib.GetNumberOfLinesInTextBlock(bInhalt);
            // Fixed count of text lines per A4 page; it must fit between the content top at 170
            // and the page number at 1000, and Verdana at size 12 takes about 14.6 per line.
            theLinesPerPage = 56;

            // Rounds up so a partial last page is still created, e.g. 130 lines at 56 per page
            // give 3 pages (56, 56, 18). Zero lines give zero pages and an empty document.
            theNumPages = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(theNumOfLines) / Convert.ToDouble(theLinesPerPage)));

            TextBereichStart = new int[theNumPages];
            TextBereichEnde = new int[theNumPages];
            theTeilText = new string[theNumPages];

            for (int hD = 0; hD < theNumPages; hD++)
            {
                if (hD == 0)
                {
                    // Line ranges are 1-based and inclusive: page 1 is lines 1 to 56, page 2 is 57
                    // to 112.
                    TextBereichStart[hD] = 1;
                    TextBereichEnde[hD] = theLinesPerPage;
                }
                else
                {
                    TextBereichStart[hD] = TextBereichStart[hD-1] + theLinesPerPage;
                    TextBereichEnde[hD] = TextBereichEnde[hD - 1] + theLinesPerPage;
                }
                // This check runs after the general step, so a single page (hD 0) is both first
                // and last: 20 lines give page 1 the range 1 to 20.
                if (hD == theNumPages - 1)
                {
                    // The last page ends at the real line count instead of a full block, e.g. 130
                    // lines end page 3 at 130, not 168.
                    TextBereichEnde[hD] = theNumOfLines;
                }

                // Passes this page's range to HWClassLib.GetTextTeil; the returned text is what
                // the page body shows.
                theTeilText[hD] = HWClassLib.GetTextTeil(bInhalt, TextBereichStart[hD], TextBereichEnde[hD]);
                theActPage = hD + 1;
                // Pages after the first get a suffix on the headline. hD is zero-based, so it
                // names the previous page: the second page (hD 1) reads "... : Fortsetzung von
                // Seite 1".
                if (hD > 0)
                {
                    fortsetzung = " : " + "Fortsetzung von Seite " + hD.ToString();
                }
                else
                {
                    fortsetzung = "";
                }

                var documentPage = new FixedPage();
                // Called once per page in ascending order, so pages are appended to the document
                // in reading order.
                GeneratePage(documentPage, Lan, bTitel + fortsetzung, theTeilText[hD], pCID, version, theActPage, theNumPages);

            } // for (int hD = 0; hD < theNumPages; hD++)

        } // private void ShowBericht(string Lan, string typ, string bTitel, string bInhalt, string pCID, string version)

        //
        // - Ausdruck-Fenster
        // --------------------------------------------------
        /// <summary>
        /// Generiere FixedPage-Instanz und hänge sie in das Dokument mithilfe von weiterem Fixed-Element
        /// </summary>
        private void GeneratePage(FixedPage ReportPage, string Lan, string ReportTitel, string ReportInhalt, string PCID, string Version, int Page, int NumPages)
        {
            // Page size in WPF units of 1/96 inch, close to A4 portrait (about 210 by 297 mm).
            // Every position below is an absolute offset on this page, given as the left and top
            // of each element's Margin.
            var A4 = new Size(797, 1123);

            ReportPage = new FixedPage();
            ReportPage.Width = A4.Width;
            ReportPage.Height = A4.Height;
            // With a zero page margin, every element's Margin below counts from the paper edge.
            ReportPage.Margin = new Thickness(0, 0, 0, 0);

            // The page joins the document before it is filled; the children added afterwards still
            // appear, because the PageContent holds this same FixedPage object.
            Berichtsinhalt.Pages.Add(new PageContent() { Child = ReportPage });

            // - Logo
            var logo = new System.Windows.Controls.Image();
            logo.Width = 100;
            logo.Height = 76;
            // Left 645 plus width 100 puts the logo's right edge at 745, leaving 52 units to the
            // right paper edge.
            logo.Margin = new Thickness(645, 20, 0, 0);
            // This pack URI points into the application assembly, so the image must be built into
            // it at that path.
            logo.Source = new BitmapImage(new Uri("pack://application:,,,/Resources/Logo100x76.png"));
            ReportPage.Children.Add(logo);

            // - Titel Report
            var TitelReport = new System.Windows.Controls.TextBlock();
            TitelReport.Text = "Hardware-Report";
            TitelReport.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            TitelReport.FontSize = 36;
            // The header band sits above the rule at y 100, with the product name at top 25 and
            // the publisher line at top 70.
            TitelReport.Margin = new Thickness(40, 25, 0, 0);
            ReportPage.Children.Add(TitelReport);

            // - Software-Herkunft
            var TitelReport2 = new System.Windows.Controls.TextBlock();
            if (Lan == "de-DE")
            {
                TitelReport2.Text = "Eine Software von welleria.example";
            }
            else
            {
                TitelReport2.Text = "A software from welleria.example";
            }
            TitelReport2.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            TitelReport2.FontSize = 20;
            TitelReport2.Margin = new Thickness(40, 70, 0, 0);
            ReportPage.Children.Add(TitelReport2);

            //
            // - 1Linie oben
            var Line1Rp = new System.Windows.Shapes.Line();
            // X2 = A4.Width and Y2 = Y1 make a horizontal rule across the full page width at y
            // 100, separating the header from the content.
            Line1Rp.X1 = 0;
            Line1Rp.Y1 = 100;
            Line1Rp.X2 = A4.Width;
            Line1Rp.Y2 = Line1Rp.Y1;
            var aBCLine1Rp = new System.Windows.Media.SolidColorBrush();
            aBCLine1Rp.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            Line1Rp.StrokeThickness = 2;
            Line1Rp.Stroke = aBCLine1Rp;
            ReportPage.Children.Add(Line1Rp);
            //
            // - 2Linie unten
            var Line2Rp = new System.Windows.Shapes.Line();
            Line2Rp.X1 = 0;
            // The bottom rule at y 1030 lies just below the page number at 1000 and above the
            // three footer lines at 1040, 1060 and 1080.
            Line2Rp.Y1 = 1030;
            Line2Rp.X2 = A4.Width;
            Line2Rp.Y2 = Line2Rp.Y1;
            var aBCLine2Rp = new System.Windows.Media.SolidColorBrush();
            aBCLine2Rp.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            Line2Rp.StrokeThickness = 2;
            Line2Rp.Stroke = aBCLine2Rp;
            ReportPage.Children.Add(Line2Rp);

            //
            // - Fußzeile
            var HPText = new System.Windows.Controls.TextBlock();
            // Footer texts use the same exact "de-DE" test as the rest of the page; only the label
            // wording differs between the languages.
            if (Lan == "de-DE")
            {
                HPText.Text = "Software-Homepage: http://welleria.example/HardwareReport" + "   " + "Support: http://welleria.example/HardwareReport/Support";
            }
            else
            {
                HPText.Text = "Software homepage: http://welleria.example/HardwareReport" + "   " + "Support: http://welleria.example/HardwareReport/Support";
            }
            HPText.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            HPText.FontSize = 12;
            HPText.Margin = new Thickness(40, 1040, 0, 0);
            ReportPage.Children.Add(HPText);

            var DownloadText = new System.Windows.Controls.TextBlock();
            // Both branches set the same text, so the download line reads the same in every
            // language.
            if (Lan == "de-DE")
            {
                DownloadText.Text = "Download: http://welleria.example/HardwareReport/Download";
            }
            else
            {
                DownloadText.Text = "Download: http://welleria.example/HardwareReport/Download";
            }
            DownloadText.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            DownloadText.FontSize = 12;
            DownloadText.Margin = new Thickness(40, 1060, 0, 0);
            ReportPage.Children.Add(DownloadText);

            var WelleriaText = new System.Windows.Controls.TextBlock();
            if (Lan == "de-DE")
            {
                WelleriaText.Text = "© 2024 welleria.example - Musterweg 1, A 1000 Musterstadt, Österreich - UID: ATU00000000";
            }
            else
            {
                WelleriaText.Text = "© 2024 welleria.example - Musterweg 1, A 1000 Musterstadt, Austria - VAT: ATU00000000";
            }

            WelleriaText.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            WelleriaText.FontSize = 12;
            WelleriaText.FontWeight = FontWeights.UltraBold;
            WelleriaText.Margin = new Thickness(40, 1080, 0, 0);
            ReportPage.Children.Add(WelleriaText);

            var VersionDateTime = new System.Windows.Controls.TextBlock();
            if (Lan == "de-DE")
            {
                // German uses a fixed day.month.year and 24-hour time pattern. English uses the
                // "g" pattern, whose short date and time depend on the current culture.
                // DateTime.Now is read separately for each page.
                VersionDateTime.Text = "Version: " + Version + " - Erstellungsdatum und Uhrzeit: " + System.DateTime.Now.ToString("dd.MM.yyyy - HH:mm") + " - Hardware-ID: " + PCID;
            }
            else
            {
                VersionDateTime.Text = "Version: " + Version + " - Creation date and time: " + System.DateTime.Now.ToString("g") + " - Hardware-ID: " + PCID;
            }
            VersionDateTime.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            VersionDateTime.FontSize = 8;
            // At top 110 and size 8, this info line sits just under the top rule and above the
            // headline at 135; it repeats on every page with the hardware ID pCID.
            VersionDateTime.Margin = new Thickness(40, 110, 0, 0);
            ReportPage.Children.Add(VersionDateTime);

            //
            // - Inhalt
            var ReportHeadLine = new System.Windows.Controls.TextBlock();
            // ReportTitel already carries the continuation suffix on pages after the first.
            ReportHeadLine.Text = ReportTitel;
            ReportHeadLine.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            ReportHeadLine.FontSize = 18;
            ReportHeadLine.Margin = new Thickness(40, 135, 0, 0);
            ReportPage.Children.Add(ReportHeadLine);

            var ReportContent = new System.Windows.Controls.TextBlock();
            // Long lines wrap, which can push the page past its 56 planned lines because the split
            // counts text lines, not wrapped rows.
            ReportContent.TextWrapping = TextWrapping.Wrap;
            ReportContent.Text = ReportInhalt;
            ReportContent.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            ReportContent.FontSize = 12;
            ReportContent.TextAlignment = TextAlignment.Left;
            ReportContent.Margin = new Thickness(40, 170, 0, 0);
            ReportPage.Children.Add(ReportContent);

            // - Seitennummerierung
            var PageNr = new System.Windows.Controls.TextBlock();
            if (Lan == "de-DE")
            {
                // Page and NumPages are 1-based, so the last of three pages reads "Seite 3 von 3"
                // or "Page 3 of 3".
                PageNr.Text = "Seite " + Page + " von " + NumPages;
            }
            else
            {
                PageNr.Text = "Page " + Page + " of " + NumPages;
            }

            PageNr.FontFamily = new System.Windows.Media.FontFamily("Verdana");
            PageNr.FontSize = 12;
            // Placed at left 650, top 1000, near the right edge just above the bottom rule, which
            // marks the lower end of the body area.
            PageNr.Margin = new Thickness(650, 1000, 0, 0);
            ReportPage.Children.Add(PageNr);

        } // private void GeneratePage(FixedPage ReportPage, string Lan, string ReportTitel, string ReportInhalt, string PCID, string Version, int Page, int NumPages)

    } // public partial class Bericht

} // namespace Hardwarereport
