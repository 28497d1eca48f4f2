/*
 * Checks the report output of the Kontrolle form and the static Berichte helpers. The two list
 * tests create a Kontrolle, select a ListBox entry by its tab-separated code and invoke
 * button2_Click by reflection. They then find the new HTML file by comparing the temp folder
 * against a listing taken beforehand and matching a title text, and delete it after reading. The
 * other tests call Berichte.zahl for single cells and Berichte.starten/beenden for whole files.
 * Berichte.mode is static state shared by these tests, and Starten_EndungUndKopfNachModus puts it
 * back to HTML in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Alterel.Berichte;
using Alterel.Gui.Forms;
using Alterel.Nongui;
using Xunit;

namespace DiWaerme.Tests
{
    /// <summary>
    /// Stammdatenkontrolle: ein Listeneintrag schreibt den Bericht seiner Tabelle aus den
    /// ausgelieferten Stammdaten; die Tabellenzellen der Berichte (zahl) und die Ausgabedatei.
    /// </summary>
    public class KontrolleTests
    {
        public KontrolleTests()
        {
            Umgebung.Einrichten();
        }

        [Fact]
        public void Listeneintrag_SchreibtTabelleAusDenStammdaten()
        {
            // Listing taken before the report, so that only files created afterwards are
            // considered.
            string[] vorher = Directory.GetFiles(Path.GetTempPath(), "*.html");
            using (Kontrolle k = new Kontrolle())
            {
                ListBox liste = (ListBox)typeof(Kontrolle).GetField("listBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(k);
                // Entries carry their table code between tabs; First throws if no entry contains
                // "\tWVN/1\t".
                liste.SelectedItem = liste.Items.Cast<string>().First(s => s.Contains("\tWVN/1\t"));
                // Öffnen mit dem Anzeigeprogramm schlägt ohne xdg-open fehl; die Datei ist das Ergebnis.
                typeof(Kontrolle).GetMethod("button2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(k, new object[] { k, EventArgs.Empty });
            }
            // Andere Tests können zugleich Berichte im Temp-Ordner anlegen.
            string datei = Directory.GetFiles(Path.GetTempPath(), "*.html").Except(vorher).Single(f => File.ReadAllText(f).Contains("WVN/1 - Kosten WVN"));
            string inhalt = File.ReadAllText(datei);
            File.Delete(datei);

            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Umgebung.Ordner, "stammdaten.xml"));
            // XPath picks the first wert element of the table with id WVN11; NotNull guards
            // against a renamed table.
            XmlElement wert = (XmlElement)doc.SelectSingleNode("//tabelle[@id=\"WVN11\"]/wert");
            Assert.NotNull(wert);
            string erwartet = wert.InnerText.Trim();
            double infl = Stammdaten.getInstance().getInflationsfaktor("WVN11");
            // With a factor other than 1 the expected cell is the raw value times the factor with
            // two decimals, e.g. 100 × 1.1 gives 110 with two decimals in the current culture.
            if (infl != 1.0)
                erwartet = (Convert.ToDouble(erwartet) * infl).ToString("0.00");
            Assert.Contains("<td>" + erwartet + "</td>", inhalt);
            Assert.Contains("Tabellenname: WVN11", inhalt);
            Assert.Contains("Tabellenname: WVN12", inhalt);
            Assert.Contains("Stand " + Stammdaten.getStandString(), inhalt);
            // The closing tags show that the report file was completed with beenden.
            Assert.EndsWith("</body></html>", inhalt.TrimEnd());
        }

        [Fact]
        public void Listeneintrag_NachXlsExportAlsHtml()
        {
            // Ein XLS-Export, dessen Process.Start scheitert (Mono), lässt den Modus auf "XLS" stehen.
            Berichte.mode = "XLS";
            // The wider pattern "*.html*" would also catch a ".html.xls" file, so the extension
            // check below can tell which mode was used.
            string[] vorher = Directory.GetFiles(Path.GetTempPath(), "*.html*");
            using (Kontrolle k = new Kontrolle())
            {
                ListBox liste = (ListBox)typeof(Kontrolle).GetField("listBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(k);
                liste.SelectedItem = liste.Items.Cast<string>().First(s => s.Contains("\tSp\t"));
                typeof(Kontrolle).GetMethod("button2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(k, new object[] { k, EventArgs.Empty });
            }
            string datei = Directory.GetFiles(Path.GetTempPath(), "*.html*").Except(vorher).Single(f => File.ReadAllText(f).Contains("Sp - Kosten"));
            string inhalt = File.ReadAllText(datei);
            File.Delete(datei);
            // Ending in ".html" shows that this report was written as HTML even though mode was
            // still "XLS".
            Assert.EndsWith(".html", datei);
            Assert.DoesNotContain("ProgId content=Excel.Sheet", inhalt);
            // Die Reihen der Tabelle Sp sind m³ (Stammdaten.getWärmespeichervolumen).
            Assert.Contains("Speichervolumen in m&sup3;, bis", inhalt);
        }

        [Fact]
        public void Zahl_FormatStilUndZeilen()
        {
            // Format 0..4 = Klassen xl24..xl28 des XLS-Kopfes, deutsche Zahlen.
            Assert.Equal("<td class=\"xl24\" style=\"text-align: right\">1.234,50</td>", Berichte.zahl(1234.5, 0));
            // Format 1 has no decimals, so 1234.5 rounds to 1.235.
            Assert.Contains(">1.235</td>", Berichte.zahl(1234.5, 1));
            Assert.Contains(">1.234,500000</td>", Berichte.zahl(1234.5, 2));
            // Format 3 gives three decimals; the third argument is the style, and 0 means plain.
            Assert.Contains(">1.234,500</td>", Berichte.zahl(1234.5, 3, 0));
            // Format 4 with style 0 and rowspan 1 gives class xl28 and one decimal.
            Assert.Contains("class=\"xl28\"", Berichte.zahl(1234.5, 4, 0, 1));
            Assert.Contains(">1.234,5</td>", Berichte.zahl(1234.5, 4, 0, 1));
            // Stil 1 fett, 2 linksbündig (xl29/xl30), 3 kursiv; rowspan nur über 1.
            Assert.Contains("><b>1.235</b></td>", Berichte.zahl(1234.5, 1, 1, 1));
            // Style 2 replaces the format class with xl30 for format 1 and xl29 for format 0 and
            // aligns left.
            Assert.Equal("<td class=\"xl30\" style=\"text-align: left\">7</td>", Berichte.zahl(7, 1, 2, 1));
            Assert.Contains("class=\"xl29\"", Berichte.zahl(7, 0, 2, 1));
            Assert.Contains("<i>7</i>", Berichte.zahl(7, 1, 3, 1));
            Assert.Contains(" rowspan=2 ", Berichte.zahl(7, 1, 0, 2));
            Assert.DoesNotContain("rowspan", Berichte.zahl(7, 1, 0, 1));
            // NaN is printed as "-" instead of a number.
            Assert.Contains(">-</td>", Berichte.zahl(double.NaN, 1, 0, 1));
        }

        [Fact]
        public void Starten_EndungUndKopfNachModus()
        {
            try
            {
                Berichte.mode = "XLS";
                // starten returns the path of the new file; the 8 appears in the HTML header as
                // font-size 8pt.
                string datei = Berichte.starten(8);
                // sw is the static writer opened by starten, so cells can only be written between
                // starten and beenden.
                Berichte.sw.WriteLine(Berichte.zahl(1, 1));
                Berichte.beenden();
                string inhalt = File.ReadAllText(datei);
                File.Delete(datei);
                Assert.EndsWith(".html.xls", datei);
                // The XLS header defines the .xl25 class, and zahl(1, 1) uses it.
                Assert.Contains(".xl25", inhalt);
                Assert.Contains("<td class=\"xl25\"", inhalt);

                Berichte.mode = "HTML";
                datei = Berichte.starten(8);
                Berichte.beenden();
                inhalt = File.ReadAllText(datei);
                File.Delete(datei);
                Assert.EndsWith(".html", datei);
                Assert.Contains("font-size: 8pt", inhalt);
            }
            finally
            {
                // Resets the static mode even after a failed assertion, so later tests start in
                // HTML.
                Berichte.mode = "HTML";
            }
        }
    }
}
