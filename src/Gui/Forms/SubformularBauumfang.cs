/*
 * A dialog that shows one tab per section of the cost-control summary, built from the static row
 * tables. Each row becomes labels and text boxes keyed by justification keys. Every box is filled
 * from the project's justifications and added to felder. buttonOk_Click later goes through felder
 * to write the entries back. InitializeComponent has to run before any section is built, and
 * curProjekt has to be set before then too, because the tab control and the stored texts are
 * needed while the boxes are being created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Alterel.Berichte;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Einträge der Zusammenfassung (Kurzbeschreibung) des Bauumfanges (Kostenkontrollblätter,
    /// Anlage 2.1): je Abschnitt des Blattes seine Zeilen mit ihren Einheiten und die weitere
    /// Beschreibung. Die Einträge sind Begründungstexte des Projektes (Schlüssel KK…), aus denen
    /// Vorschau (UltimateBericht) und Export (Berichte) das Blatt füllen. OK schreibt nur die
    /// geänderten Einträge, Abbrechen lässt alle unverändert.
    /// </summary>
    public class SubformularBauumfang : SubformularVorlage
    {
        // Je Zeile der Text des Blattes, dann je Spalte Schlüssel und Einheit. Mehrere Schlüssel
        // einer Spalte (durch "/" getrennt) setzt das Blatt mit "/" zusammen. Eine Zeile ohne Text
        // trägt die Spaltenköpfe.
        private static readonly string[][] zeilenWEA = {
            new[] { null, "Neubau/Sanierung:", "weiter nutzbar:" },
            new[] { "- Anlagenleistung", "KKVanlagenleistung", "MW", "KKanlagenleistung", "MW" },
            new[] { "- Anzahl der Wärmeerzeuger", "KKVanzahlWE", "St", "KKanzahlWE", "St" },
            new[] { "- Leistungsaufteilung (BHKW/WE 1/WE 2/WE 3)", "KKVleistungsaufteilung", "MW", "KKleistungsaufteilungBHKW/KKleistungsaufteilung1/KKleistungsaufteilung2/KKleistungsaufteilung3", "MW" },
            new[] { "- Kesseltyp (BHKW/WE 1/WE 2/WE 3)", "KKVkesseltyp", "-", "KKkesseltypBHKW/KKkesseltyp1/KKkesseltyp2/KKkesseltyp3", "-" },
            new[] { "- Brennstoff/Feuerungsart", "KKVbrennstoff", "-", "KKbrennstoff", "-" },
            new[] { "- Lagerbauart/Lagerkapazität", "KKVlagerbauart", "-/m3", "KKlagerbauart/KKlagerkapazität", "-/m3" },
            new[] { "- Lagerbauart/Lagerkapazität (2. Lager)", "KKVlagerbauart2", "-/m3", "KKlagerbauart2/KKlagerkapazität2", "-/m3" },
        };
        /// <summary>
        /// Rows with only a text, a key and a unit fill just the first column, at x = 280.
        /// Bodenklassen has an empty unit, so its unit label shows nothing.
        /// </summary>
        private static readonly string[][] zeilenWVN = {
            new[] { null, "Neubau:", "weiter nutzbar:" },
            new[] { "- Trassenmeter", "KKVtrassenmeter", "lfdm", "KKweiterNutzbar", "lfdm" },
            new[] { "- Typ", "KKVtyp", "-" },
            new[] { "- Bodenklassen", "KKVbodenklassen", "" },
            new[] { "- Buskabel, Trassenlänge", "KKVbuskabelTrassenlänge", "lfdm" },
            new[] { "- Buskabel, Material", "KKVbuskabelMaterial", "-" },
            new[] { "- Verbindungseinrichtungen", "KKVverbindungseinrichtungen", "St" },
        };
        /// <summary>
        /// This table has three key/unit pairs per row, which abschnitt places at x = 280, 430 and
        /// 580. The header row has three headings at the same positions.
        /// </summary>
        private static readonly string[][] zeilenWH = {
            new[] { null, "Neubau/Sanierung:", "Teilsanierung:", "weiter nutzbar:" },
            new[] { "- Typ 1 (1 HK oder nur WSD)", "KKVtyp1N", "St", "KKVtyp1T", "St", "KKVtyp1W", "St" },
            new[] { "- Typ 2 (2 Heizkreise)", "KKVtyp2N", "St", "KKVtyp2T", "St", "KKVtyp2W", "St" },
            new[] { "- Typ 3 (3 Heizkreise)", "KKVtyp3N", "St", "KKVtyp3T", "St", "KKVtyp3W", "St" },
            new[] { "- Typ 4 (4 Heizkreise)", "KKVtyp4N", "St", "KKVtyp4T", "St", "KKVtyp4W", "St" },
            new[] { "- Sondertyp (mehr als 4 Heizkreise)", "KKVtypSondertypN", "St", "KKVtypSondertypT", "St", "KKVtypSondertypW", "St" },
        };
        /// <summary>
        /// A header row may also appear in the middle of a table. It adds another band of 30
        /// points, and its headings line up with the pairs of the rows below it.
        /// </summary>
        private static readonly string[][] zeilenGA = {
            new[] { null, "Datenpunkte (KG 481/482) *):" },
            new[] { "- WEA", "KKVwea", "Dp" },
            new[] { "- WH", "KKVwh", "Dp" },
            new[] { "- WVN", "KKVwvn", "Dp" },
            new[] { null, "Zentrale Einrichtungen (KG 483):", "weiter nutzbar:" },
            new[] { "- Inselzentrale", "KKVinselzentrale", "St", "KKinselzentrale", "St" },
            new[] { "- Dezentrale Bedienstation", "KKVbedienstation", "St", "KKdezentraleBedienstation", "St" },
        };
        /// <summary>
        /// Without a header row, the first data row starts right at y = 8.
        /// </summary>
        private static readonly string[][] zeilenSonstiges = {
            new[] { "- Fremddatenpunkte", "KKVfremddatenpunkte", "Dp" },
        };

        /// <summary>Die Eingabefelder; Name ist der Schlüssel, Tag der gespeicherte Text.</summary>
        private List<TextBox> felder = new List<TextBox>();
        /// <summary>
        /// The tab control is created in InitializeComponent. abschnitt adds one page to it for
        /// each section.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;

        public SubformularBauumfang(Projekt pr)
        {
            // This must come first, because abschnitt adds pages to tabControl1 and builds its
            // bold label font from the form's 11-pixel font.
            InitializeComponent();
            // feld reads curProjekt, so the project is set before any section is built.
            curProjekt = pr;
            // The tabs appear in the order of these calls.
            abschnitt("1. WEA", zeilenWEA, "weitere Beschreibung: (z.B. Lafettenbauweise, Einbringung in vorh. Gebäude, Demontagearbeiten, objektspez. Anpassungen usw.)", "KKbeschreibungWEA");
            abschnitt("2. WVN", zeilenWVN, "weitere Beschreibung: (z.B. Demontagearbeiten, objektspez. Anpassungen usw.)", "KKbeschreibungWVN");
            abschnitt("3. WH", zeilenWH, "weitere Beschreibung: (z.B. Angaben zur Teilsanierung, Demontagearbeiten, objektspez. Anpassungen usw.)", "KKbeschreibungWH");
            abschnitt("4. GA", zeilenGA, "weitere Beschreibung: (z.B. Angaben zu weiter verwendbaren Datenpunkten, zum Hard-/Softwaresystem)", "KKbeschreibungGA");
            abschnitt("5. Sonstige Maßnahmen", zeilenSonstiges, "5. Sonstige Maßnahmen - detaillierte Beschreibung:", "KKbeschreibungSonstiges");
        }

        /// <summary>
        /// Legt die Seite eines Abschnitts an: Zeilen ab x = 280 in Spalten zu 150 Punkten, darunter
        /// die weitere Beschreibung.
        /// </summary>
        private void abschnitt(string titel, string[][] zeilen, string beschreibung, string schlüsselBeschreibung)
        {
            TabPage seite = new TabPage(titel);
            int y = 8;
            foreach (string[] zeile in zeilen)
            {
                // A header row has null as its text, and its headings go at 280 + 150·(i−1). For
                // example, "weiter nutzbar:" at i = 2 lands at x = 430.
                if (zeile[0] == null)
                {
                    for (int i = 1; i < zeile.Length; i++)
                        seite.Controls.Add(new Label { Text = zeile[i], Location = new Point(280 + 150 * (i - 1), y), Size = new Size(145, 30), Font = new Font(Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline) });
                    y += 30;
                    continue;
                }
                seite.Controls.Add(new Label { Text = zeile[0], Location = new Point(8, y + 3), Size = new Size(270, 16) });
                // Data rows must have an odd length: the text, then key/unit pairs. Otherwise
                // zeile[i + 1] runs past the end. Integer division maps i = 1, 3, 5 to columns 0,
                // 1, 2.
                for (int i = 1; i < zeile.Length; i += 2)
                {
                    int x = 280 + 150 * (i / 2);
                    string[] schlüssel = zeile[i].Split('/');
                    // With several keys, each box is 45 wide and a 10-wide "/" sits between boxes.
                    // Four keys take 4·45 + 3·10 = 210 points, ending at x = 640 in the second
                    // column.
                    int breite = schlüssel.Length > 1 ? 45 : 100;
                    for (int k = 0; k < schlüssel.Length; k++)
                    {
                        if (k > 0)
                        {
                            seite.Controls.Add(new Label { Text = "/", Location = new Point(x, y + 3), Size = new Size(10, 16) });
                            x += 10;
                        }
                        seite.Controls.Add(feld(schlüssel[k], new Point(x, y), new Size(breite, 20)));
                        x += breite;
                    }
                    seite.Controls.Add(new Label { Text = zeile[i + 1], Location = new Point(x + 3, y + 3), Size = new Size(40, 16) });
                }
                // Data rows advance by 24 points, header rows by 30.
                y += 24;
            }
            seite.Controls.Add(new Label { Text = beschreibung, Location = new Point(8, y + 6), Size = new Size(730, 30) });
            // The multi-line description sits 36 points below the last row, under its 30-point
            // caption label.
            TextBox text = feld(schlüsselBeschreibung, new Point(8, y + 36), new Size(730, 90));
            text.Multiline = true;
            text.AcceptsReturn = true;
            text.ScrollBars = ScrollBars.Vertical;
            seite.Controls.Add(text);
            tabControl1.TabPages.Add(seite);
        }

        /// <summary>Ein Eingabefeld mit dem gespeicherten Text des Schlüssels.</summary>
        private TextBox feld(string schlüssel, Point ort, Size größe)
        {
            // The stored text goes into both Text and Tag. This lets the OK handler tell edited
            // boxes from untouched ones.
            string gespeichert = curProjekt.begründungen.holeBegründung(schlüssel);
            // The key is kept in Name, which is how the OK handler knows which justification to
            // write.
            TextBox t = new TextBox { Name = schlüssel, Text = gespeichert, Tag = gespeichert, Location = ort, Size = größe };
            felder.Add(t);
            return t;
        }

        /// <summary>
        /// Schreibt jeden geänderten Eintrag (ein geleertes Feld löscht ihn); nur dann gilt das
        /// Projekt als geändert.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            foreach (TextBox t in felder)
            {
                // An unchanged box is skipped, so its stored entry and the project's modified
                // state are left alone.
                if (t.Text == (string)t.Tag)
                    continue;
                curProjekt.begründungen.setzeBegründung(t.Name, t.Text);
                // This is called once per changed box. If nothing changed, it is never called.
                curProjekt.setModified();
            }
            // The result is set before Close, so the caller sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The OK and Cancel buttons are positioned here, and only OK gets a click handler. The
        /// section pages are not created here; the constructor adds them after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(752, 400);
            this.tabControl1.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(8, 416);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(110, 416);
            this.buttonCancel.TabIndex = 2;
            // 
            // SubformularBauumfang
            // 
            this.ClientSize = new System.Drawing.Size(768, 452);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "SubformularBauumfang";
            this.Text = "Kostenkontrollblätter: Zusammenfassung (Kurzbeschreibung) des Bauumfanges";
            this.ResumeLayout(false);
        }
    }
}
