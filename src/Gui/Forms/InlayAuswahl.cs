using System;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Auswahl (Startseite) des Projektfensters: je Bereich (WEA, WH, WVN, GA, Sonstiges) ein
    /// Reiter mit den Knöpfen der Eingabe-Inlays und der Berichtsdialoge. Die Knöpfe werden
    /// nach dem Stand des Projekts freigegeben (InlayAuswahl_EnabledChanged).
    /// </summary>
    public partial class InlayAuswahl : InlayVorlage
    {
        public InlayAuswahl()
        {
            InitializeComponent();
            Titel = "Projekt: Bereich und Eingabe auswählen";
        }

        /// <summary>
        /// Das Projekt des Fensters, in dem die Auswahl angedockt ist.
        /// </summary>
        private Projekt projekt
        {
            get { return ((MdiProjekt)ParentForm).projekt; }
        }

        private void InlayAuswahl_Load(object sender, EventArgs e)
        {
            InlayAuswahl_EnabledChanged(null, null);
        }

        /// <summary>
        /// Gibt die Knöpfe nach dem Stand des Projekts frei. Läuft, wenn die Auswahl nach dem
        /// Schließen eines Unter-Inlays wieder freigegeben wird (auch direkt von öffneInlay).
        /// </summary>
        public void InlayAuswahl_EnabledChanged(object sender, EventArgs e)
        {
            if (!Enabled || !(ParentForm is MdiProjekt) || projekt == null)
                return;
            Projekt pr = projekt;
            // Ohne Wärmeerzeuger (fossil, Biomasse, BHKW aus den Grunddaten) und bei zu kleiner
            // Gesamtanlagenleistung (IgnoreWEA, z.B. ohne Hausstationen) gibt es keine WEA.
            bool erzeuger = pr.fossil || pr.biomasse || pr.BHKW;
            bool wea = erzeuger && !pr.IgnoreWEA;
            bool wh = pr.hausstationen.Count > 0;
            bool stränge = pr.wvn.getAnzahlStränge() > 0;
            // Die Gesamtanlagenleistung kommt aus dem Wärmebedarf der Liegenschaft; solange er
            // fehlt (NaN oder 0), bleibt alles gesperrt, was mit ihr rechnet.
            bool leistung = pr.getGesamtanlagenleistung() > 0;

            // WEA: der Wärmebedarf der Liegenschaft ist immer offen, die Grunddaten brauchen die
            // Gesamtanlagenleistung.
            buttonGrunddaten.Enabled = leistung;
            buttonEnergieträger.Enabled = wea;
            buttonBaukonstruktion.Enabled = wea;
            buttonKostenWEA.Enabled = wea;
            buttonBerechnungsprotokollWEA.Enabled = wea;
            buttonAuswerteblattWEA.Enabled = wea;
            buttonErläuterungsberichtWEA.Enabled = wea;

            // WH: Gebäude und Wärmebedarf sind immer offen, alles Weitere braucht eine WH.
            buttonÜbergabestationen.Enabled = wh;
            buttonKostenWH.Enabled = wh;
            buttonWHÜbersicht.Enabled = wh;
            buttonBerechnungsprotokollWH.Enabled = wh;
            buttonTWWMischregelung.Enabled = wh;
            buttonZdGWH.Enabled = wh;
            buttonAuswerteblattWH.Enabled = wh;
            buttonErläuterungsberichtWH.Enabled = wh;

            // WVN: das Netz verbindet die WH; die Verteilerstränge gehören zu den aktiven
            // Kompaktverteilern, ihre Leistung ist ein Anteil der Gesamtanlagenleistung.
            buttonNetzdaten.Enabled = wh;
            buttonVerteilerstränge1.Enabled = leistung && !pr.kompaktverteiler[0].inaktiv;
            buttonVerteilerstränge2.Enabled = leistung && !pr.kompaktverteiler[1].inaktiv;
            buttonVerteilerstränge3.Enabled = leistung && !pr.kompaktverteiler[2].inaktiv;
            buttonKostenWVN.Enabled = stränge;
            buttonBerechnungsprotokollWVN.Enabled = stränge;
            buttonAuswerteblattWVN.Enabled = stränge;
            buttonErläuterungsberichtWVN.Enabled = stränge;

            // GA: die Berichte je Variante brauchen eine WEA.
            buttonDatenpunktanzahl.Enabled = wea;

            // Gesamtberichte über die Varianten der WEA.
            buttonZdvK.Enabled = wea;
            buttonZdGGesamt.Enabled = wea;
            buttonKostenkontrollblätter.Enabled = wea;
        }

        /// <summary>
        /// Öffnet ein Unter-Inlay über der Auswahl, wie die vorhandenen Aufrufer es tun
        /// (InlayGebHausstation.buttonNeu_Click): gleiche Größe wie der Container, unten
        /// angedockt, Titel gesetzt, die Auswahl gesperrt, bis das Inlay geschlossen ist; beim
        /// Schließen gibt die Auswahl ihre Knöpfe nach dem neuen Stand frei.
        /// Ein InlayDialogVorlage bekommt die Auswahl als parentInlay; curProjekt wird gesetzt,
        /// wenn der Aufrufer es nicht schon getan hat.
        /// Für die Click-Handler der Knöpfe: öffneInlay(new InlayXyz(...), "Dateneingabe: ...");
        /// </summary>
        private void öffneInlay(InlayVorlage inlay, string titel)
        {
            if (inlay.curProjekt == null)
                inlay.curProjekt = projekt;
            if (inlay is InlayDialogVorlage)
                ((InlayDialogVorlage)inlay).ParentInlay = this;
            inlay.Size = Parent.Size;
            inlay.Dock = DockStyle.Bottom;
            inlay.Titel = titel;
            this.Enabled = false;
            Parent.Controls.Add(inlay);
            away = true;
            inlay.Disposed += delegate { Enabled = true; InlayAuswahl_EnabledChanged(null, null); };
        }

        /// <summary>
        /// Wärmebedarf der Liegenschaft: ergibt die Gesamtanlagenleistung und den
        /// Jahreswärmebedarf der WEA.
        /// </summary>
        private void buttonLiegenschaft_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayLiegenschaft(projekt), "Dateneingabe: WEA - Wärmebedarf der Liegenschaft");
        }

        /// <summary>
        /// Grunddaten der WEA: Anzahl und Leistungsaufteilung der Wärmeerzeuger, BHKW.
        /// </summary>
        private void buttonGrunddaten_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayGrunddaten2(projekt), "Dateneingabe: WEA - Grunddaten");
        }

        /// <summary>
        /// Energieträger der WEA (Heizöl, Erdgas, bivalent, Fernwärme, Holzpellets).
        /// </summary>
        private void buttonEnergieträger_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayEnergieträger(), "Dateneingabe: WEA - Energieträger");
        }

        /// <summary>
        /// Baukonstruktion der WEA: Gebäudemaße und Kostenansätze je Energieträger.
        /// </summary>
        private void buttonBaukonstruktion_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayBaukonstruktion(projekt), "Dateneingabe: WEA - Baukonstruktion");
        }

        /// <summary>
        /// Gebäude/WH-Liste mit Modus 1: führt zum Wärmebedarf der Hausstationen.
        /// </summary>
        private void buttonWärmebedarf_Click(object sender, EventArgs e)
        {
            InlayGebHausstation inlay = new InlayGebHausstation();
            inlay.Modus = 1;
            öffneInlay(inlay, "Dateneingabe: Gebäude/Wärmetechnische Hausstationen und Wärmebedarf");
        }

        /// <summary>
        /// Gebäude/WH-Liste mit Modus 2: führt zu Wärmeübergabestation und Heizkreisen.
        /// </summary>
        private void buttonÜbergabestationen_Click(object sender, EventArgs e)
        {
            InlayGebHausstation inlay = new InlayGebHausstation();
            inlay.Modus = 2;
            öffneInlay(inlay, "Dateneingabe: Wärmeübergabestationen und Heizkreise");
        }

        /// <summary>
        /// Netzdaten des Wärmeverteilnetzes: Stränge, Teilstrecken und Druckverluste.
        /// </summary>
        private void buttonNetzdaten_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayNetzdaten(projekt), "Dateneingabe: Wärmeverteilnetz (Netzdaten)");
        }

        /// <summary>
        /// Verteilerstränge des Kompaktverteilers kv (0..2). Die Verteilerleistung ist sein Anteil
        /// an der Gesamtanlagenleistung in MW.
        /// </summary>
        private void öffneVerteilerstränge(int kv)
        {
            Projekt pr = projekt;
            double leistung = pr.kompaktverteiler[kv].prozent * pr.getGesamtanlagenleistung() / 100d;
            SubformularVerteilerstränge f = new SubformularVerteilerstränge(pr, kv, leistung, pr.pumpeVorKV);
            f.ShowDialog(this);
            InlayAuswahl_EnabledChanged(null, null);
        }

        private void buttonVerteilerstränge1_Click(object sender, EventArgs e)
        {
            öffneVerteilerstränge(0);
        }

        private void buttonVerteilerstränge2_Click(object sender, EventArgs e)
        {
            öffneVerteilerstränge(1);
        }

        private void buttonVerteilerstränge3_Click(object sender, EventArgs e)
        {
            öffneVerteilerstränge(2);
        }

        private void buttonPreisfaktoren_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayPreisfaktoren(), "Dateneingabe: Preisfaktoren");
        }

        /// <summary>
        /// Kosten nach Kostengruppen: Modus 1 WEA, 2 WH, 3 WVN, 4 GA.
        /// </summary>
        private void buttonKostenWEA_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayInfrastrukturWEA(projekt, 1), "Kosten WEA (Kostengruppen)");
        }

        private void buttonKostenWH_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayInfrastrukturWEA(projekt, 2), "Kosten WH (Kostengruppen)");
        }

        private void buttonKostenWVN_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayInfrastrukturWEA(projekt, 3), "Kosten WVN (Kostengruppen)");
        }

        private void buttonKostenGA_Click(object sender, EventArgs e)
        {
            öffneInlay(new InlayInfrastrukturWEA(projekt, 4), "Kosten GA (Kostengruppen)");
        }
    }
}
