/*
 * Computes the WVN and GA cost figures of a Projekt. Most cost getters follow one pattern. When
 * MPL is false they first read a stored amount from a TextZahlContainer under a key and return it
 * unchanged if it is not NaN. Otherwise they compute a master-data unit price times a quantity
 * from wvn or a count, scaled by a price factor from preisfaktoren, and pass the result through
 * Stammdaten.Aufrunden when rounding is set. The single-argument overloads pass the project's own
 * bauunterlage. Aggregate methods sum these getters and apply annuity and annual-cost factors;
 * cleanupInfrastruktur prunes GUID-tagged entries, and findNode searches a node tree.
 */
using Alterel.Nongui;
using System;
using System.Xml.Serialization;
using System.Deployment.Application;
using System.Collections.Generic;

namespace Alterel.Nongui
{
    public partial class Projekt
    {
        /// <summary>
        /// Adds the WEA and WH parts, both with the same MPL flag and container. Unlike its
        /// neighbours, it has no overload that supplies bauunterlage.
        /// </summary>
        public double holeKostenFeuchteüberwachungMessdosen(bool MPL,	TextZahlContainer bu)
        {
            return holeKostenFeuchteüberwachungMessdosenWEA(MPL,bu) + holeKostenFeuchteüberwachungMessdosenWH(MPL, bu);
        }

        public double holeKostenGrundwasserabsenkung(bool MPL)
        {
            return holeKostenGrundwasserabsenkung(MPL, bauunterlage);
        }

        /// <summary>
        /// A stored "544_GA" amount wins when MPL is false and is returned without factor or
        /// rounding. Otherwise the result is the Stammdaten unit price times
        /// wvn.grundwasserabsenkung times the WVN5 factor. For example, a price of 50, a quantity
        /// of 30 and a factor of 1.1 give 1650 before rounding.
        /// </summary>
        public double holeKostenGrundwasserabsenkung(bool MPL, TextZahlContainer bu)
        {
            double faktor;
            faktor = preisfaktoren.holeFaktor("WVN5");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            double kosten = 0;

            // MPL true skips the stored amount, so the value is always recalculated from master
            // data.
            if (!MPL)
            {
                kosten = bu.holeKostenWVN("544_GA");
                if (!Double.IsNaN(kosten))
                    return kosten;
            }

            kosten = Stammdaten.getInstance().getValue("WVN5", "Grundwasserabsenkung", "Trasse");
            // An unset (NaN) quantity returns 0, so that NaN never reaches the sums built from
            // this getter.
            if (!Double.IsNaN(wvn.grundwasserabsenkung))
                kosten *= wvn.grundwasserabsenkung;
            else
                return 0;

            // The factor is applied before rounding, so the rounded figure already includes the
            // price correction.
            if (rounding)
                return Stammdaten.Aufrunden(faktor * kosten, 100);
            else
                return faktor * kosten;
        }

        public double holeKostenFahrbahnunterpressungen(bool MPL)
        {
            return holeKostenFahrbahnunterpressungen(MPL, bauunterlage);
        }

        /// <summary>
        /// Same scheme as the groundwater case, using the stored key "544_FU" and the quantity
        /// wvn.fahrbahnunterpressung.
        /// </summary>
        public double holeKostenFahrbahnunterpressungen(bool MPL, TextZahlContainer bu)
        {
            double faktor;
            faktor = preisfaktoren.holeFaktor("WVN5");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            double kosten = 0;

            if (!MPL)
            {
                kosten = bu.holeKostenWVN("544_FU");
                if (!Double.IsNaN(kosten))
                    return kosten;
            }

            kosten = Stammdaten.getInstance().getValue("WVN5", "Fahrbahnunterpressung", "Trasse");
            if (!Double.IsNaN(wvn.fahrbahnunterpressung))
                kosten *= wvn.fahrbahnunterpressung;
            else
                return 0;

            if (rounding)
                return Stammdaten.Aufrunden(faktor * kosten, 100);
            else
                return faktor * kosten;
        }

        public double holeKostenZusatzmeter(bool MPL)
        {
            return holeKostenZusatzmeter(MPL, bauunterlage);
        }

        /// <summary>
        /// Same scheme, using the stored key "544_ZM". The unit price comes from the "Mehrpreis"
        /// master-data row and is multiplied by wvn.zusatzmeter.
        /// </summary>
        public double holeKostenZusatzmeter(bool MPL, TextZahlContainer bu)
        {
            double faktor;
            faktor = preisfaktoren.holeFaktor("WVN5");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            double kosten;

            if (!MPL)
            {
                kosten = bu.holeKostenWVN("544_ZM");
                if (!Double.IsNaN(kosten))
                    return kosten;
            }

            kosten = Stammdaten.getInstance().getValue("WVN5", "Mehrpreis", "Trasse");
            if (!Double.IsNaN(wvn.zusatzmeter))
                kosten *= wvn.zusatzmeter;
            else
                return 0;

            if (rounding)
                return Stammdaten.Aufrunden(faktor * kosten, 100);
            else
                return faktor * kosten;
        }

        public double holeKostenHandschachtungen(bool MPL)
        {
            return holeKostenHandschachtungen(MPL, bauunterlage);
        }

        /// <summary>
        /// Same scheme, using the stored key "544_HS" and the quantity wvn.handschachtungen.
        /// </summary>
        public double holeKostenHandschachtungen(bool MPL, TextZahlContainer bu)
        {
            double kosten = 0;
            double faktor;
            faktor = preisfaktoren.holeFaktor("WVN5");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            if (!MPL)
            {
                kosten = bu.holeKostenWVN("544_HS");
                if (!Double.IsNaN(kosten))
                    return kosten;
            }

            kosten = Stammdaten.getInstance().getValue("WVN5", "Handschachtung", "Trasse");
            if (!Double.IsNaN(wvn.handschachtungen))
                kosten *= wvn.handschachtungen;
            else
                return 0;

            if (rounding)
                return Stammdaten.Aufrunden(faktor * kosten, 100);
            else
                return faktor * kosten;
        }

        public double holeKostenDemImHaubenkanal(bool MPL)
        {
            return holeKostenDemImHaubenkanal(MPL, bauunterlage);
        }

        /// <summary>
        /// Same scheme, using the stored key "594_DA" and the quantity wvn.leitungenHaubenkanal.
        /// The factor is read only after the quantity check, which does not change the result.
        /// </summary>
        public double holeKostenDemImHaubenkanal(bool MPL, TextZahlContainer bu)
        {
            double kosten = 0;

            if (!MPL)
            {
                kosten = bu.holeKostenWVN("594_DA");
                if (!Double.IsNaN(kosten))
                    return kosten;
            }

            kosten = Stammdaten.getInstance().getValue("WVN5", "Altleitungen im Haubenkanal", "Trasse");

            if (!Double.IsNaN(wvn.leitungenHaubenkanal))
                kosten *= wvn.leitungenHaubenkanal;
            else
                return 0;

            double faktor;
            faktor = preisfaktoren.holeFaktor("WVN5");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            if (rounding)
                return Stammdaten.Aufrunden(kosten * faktor, 100);
            else
                return kosten * faktor;
        }

        public double holeKostenObjAnpassungWVN()
        {
            return holeKostenObjAnpassungWVN(bauunterlage);
        }

        /// <summary>
        /// Sums the stored WVN amounts under "399_", "499_" and "599_", skipping NaN entries, so an
        /// empty container yields 0. There is no MPL flag, factor or rounding.
        /// </summary>
        public double holeKostenObjAnpassungWVN(TextZahlContainer bu)
        {
            double kosten = 0;
            double temp;

            temp = bu.loadWVN("399_");
            if (!Double.IsNaN(temp))
                kosten += temp;

            temp = bu.loadWVN("499_");
            if (!Double.IsNaN(temp))
                kosten += temp;

            temp = bu.loadWVN("599_");
            if (!Double.IsNaN(temp))
                kosten += temp;

            return kosten;
        }

        public double holeKostenObjAnpassungGA()
        {
            return holeKostenObjAnpassungGA(bauunterlage);
        }

        /// <summary>
        /// Sums the stored GLT amounts under "399_" and "599_", skipping NaN. If neither is stored,
        /// the result is 0.
        /// </summary>
        public double holeKostenObjAnpassungGA(TextZahlContainer bu)
        {
            double kosten = 0;
            double temp;

            temp = bu.loadGLT("399_");
            if (!Double.IsNaN(temp))
                kosten += temp;

            temp = bu.loadGLT("599_");
            if (!Double.IsNaN(temp))
                kosten += temp;

            return kosten;
        }

        public double holeKostenDemontageGA()
        {
            return holeKostenDemontageGA(bauunterlage);
        }

        /// <summary>
        /// Sums the stored GLT amounts under "394_" and "594_", skipping NaN entries.
        /// </summary>
        public double holeKostenDemontageGA(TextZahlContainer bu)
        {
            double kosten = 0;
            double temp;

            temp = bu.loadGLT("394_");
            if (!Double.IsNaN(temp))
                kosten += temp;

            temp = bu.loadGLT("594_");
            if (!Double.IsNaN(temp))
                kosten += temp;

            return kosten;
        }

        /// <summary>
        /// The three detailed parts are first evaluated with MPL true, which ignores stored detail
        /// amounts. Only if all three come out 0 and MPL is false is the lump sum stored under
        /// "594_" used, with NaN mapped to 0. For example, if all three wvn quantities are NaN,
        /// each part is 0 and the lump sum decides. Otherwise the detailed sum with the caller's
        /// MPL is returned.
        /// </summary>
        public double holeKostenDemontageWVN(bool MPL)
        {
            if ((holeKostenDemImHaubenkanal(true,bauunterlage) == 0) && (holeKostenDemHaubenkanal(true,bauunterlage) == 0) && (holeKostenDemImGebäude(true,bauunterlage) == 0) && (!MPL))
            {
                double kosten = bauunterlage.holeKostenWVN("594_");
                
                if(!Double.IsNaN(kosten))
                    return kosten;
                else
                    return 0;
            }
            return holeKostenDemontageWVN(MPL,bauunterlage);
        }

        /// <summary>
        /// Plain sum of the three demolition parts. Unlike the one-argument overload, it has no
        /// fallback to the "594_" lump sum.
        /// </summary>
        public double holeKostenDemontageWVN(bool MPL, TextZahlContainer bu)
        {
            return 0 + holeKostenDemImHaubenkanal(MPL,bu)
                     + holeKostenDemHaubenkanal(MPL,bu)
                     + holeKostenDemImGebäude(MPL,bu);
        }

        public double holeKostenDemHaubenkanal(bool MPL)
        {
            return holeKostenDemHaubenkanal(MPL,bauunterlage);
        }

        /// <summary>
        /// Uses the stored key "594_DH" and the quantity wvn.haubenkanal. Unlike
        /// holeKostenDemImHaubenkanal, the result is never passed through Aufrunden, even when
        /// rounding is set.
        /// </summary>
        public double holeKostenDemHaubenkanal(bool MPL, TextZahlContainer bu)
        {
            double kosten = 0;

            if (!MPL)
            {
                kosten = bu.holeKostenWVN("594_DH");
                if (!Double.IsNaN(kosten))
                    return kosten;
            }

            kosten = Stammdaten.getInstance().getValue("WVN5", "Haubenkanal", "Trasse");

            if (!Double.IsNaN(wvn.haubenkanal))
                kosten *= wvn.haubenkanal;
            else
                return 0;

            double faktor;
            faktor = preisfaktoren.holeFaktor("WVN5");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            return kosten * faktor;
        }

        public double holeKostenDemImGebäude(bool MPL)
        {
            return holeKostenDemImGebäude(MPL, bauunterlage);
        }

        /// <summary>
        /// Uses the stored key "594_DG" and the quantity wvn.leitungenGeb, and also returns the
        /// unrounded product.
        /// </summary>
        public double holeKostenDemImGebäude(bool MPL, TextZahlContainer bu)
        {
            double kosten = 0;

            if (!MPL)
            {
                kosten = bu.holeKostenWVN("594_DG");
                if (!Double.IsNaN(kosten))
                    return kosten;
            }

            kosten = Stammdaten.getInstance().getValue("WVN5", "Altleitungen im Gebäude", "Trasse");

            if (!Double.IsNaN(wvn.leitungenGeb))
                kosten *= wvn.leitungenGeb;
            else
                return 0;

            double faktor;
            faktor = preisfaktoren.holeFaktor("WVN5");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            return kosten * faktor;
        }

        public double holeKostenBuskabel(bool MPL)
        {
            return holeKostenBuskabel(MPL,bauunterlage);
        }

        /// <summary>
        /// The stored amount "547_BK" wins when MPL is false. Otherwise the surcharged cable length
        /// is multiplied by a per-metre price that already includes the WVN5 factor.
        /// </summary>
        public double holeKostenBuskabel(bool MPL, TextZahlContainer bu)
        {
            double faktor;
            faktor = preisfaktoren.holeFaktor("WVN5");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            if (!MPL)
            {
                double temp = bu.holeKostenWVN("547_BK");
                if (!Double.IsNaN(temp))
                    return temp;
            }

            // Cable length is raised by the surcharge percent and rounded up to whole metres. For
            // example, 120 m with zuschlag 5 gives ceil(126.0) = 126 m. An unset zuschlag takes
            // the default surcharge.
            double zuschlag = Double.IsNaN(wvn.zuschlag) ? Stammdaten.getVorschlagswert("standardWVNBuskabelzuschlag") : wvn.zuschlag;
            double kosten = Math.Ceiling(wvn.getBuskabelmeter() * (1 + zuschlag / 100.0));
            // Price times factor is rounded up before it is multiplied by the length. For example,
            // a factor of 1.1 and a price of 12.5 give ceil(13.75) = 14, and 126 m times 14 =
            // 1764.
            faktor = Math.Ceiling(faktor * Stammdaten.getInstance().getValue("WVN5", "Kupfer- oder Lichtwellenleiter", "Trasse"));
            
            if (rounding)
                return Stammdaten.Aufrunden(faktor * kosten, 100);
            else
                return faktor * kosten;
        }

        public double holeKostenVerbindungseinrichtungen(bool MPL)
        {
            return holeKostenVerbindungseinrichtungen(MPL, bauunterlage);
        }

        /// <summary>
        /// Uses the GA2 factor, not WVN5. The unit price is chosen only when buskabel is exactly
        /// "LWL" or "Cu"; any other value leaves the price at 0, so the result is 0. For example, 4
        /// devices at 200 with factor 1 give 800.
        /// </summary>
        public double holeKostenVerbindungseinrichtungen(bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = bu.holeKostenWVN("547_VE");
                if (!Double.IsNaN(temp))
                    return temp;
            }

            double kosten = 0;

            double faktor;
            faktor = preisfaktoren.holeFaktor("GA2");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            if (wvn.buskabel == "LWL") { kosten = Stammdaten.getInstance().getValue("GA", "VeSpLWL"); }
            if (wvn.buskabel == "Cu")  { kosten = Stammdaten.getInstance().getValue("GA", "VeSpKu"); }
            double eV = getAnzahlVerbindungseinrichtungen();
            if (rounding)
                return Stammdaten.Aufrunden(eV * kosten * faktor,100);
            else
                return eV * kosten * faktor;
        }

        public double holeKostenDämpfungsmessung(bool MPL)
        {
            return holeKostenDämpfungsmessung(MPL, bauunterlage);
        }

        public double holeKostenDämpfungsmessung(bool MPL, TextZahlContainer bu)
        {
            // Attenuation measurement applies only to cable types starting with "LWL". The check
            // comes before the stored "547_DM" lookup, so a stored amount is ignored for other
            // cables. buskabel must not be null here.
            if (!wvn.buskabel.StartsWith("LWL"))
                return 0;

            if (!MPL)
            {
                double temp = bu.holeKostenWVN("547_DM");
                if (!Double.IsNaN(temp))
                    return temp;
            }

            double faktor;
            faktor = preisfaktoren.holeFaktor("GA2");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1
            // The number of connection devices times the "DM" unit price times the GA2 factor.
            if (rounding)
                return Stammdaten.Aufrunden(faktor * getAnzahlVerbindungseinrichtungen() * Stammdaten.getInstance().getValue("GA", "DM"),100);
            else
                return faktor * getAnzahlVerbindungseinrichtungen() * Stammdaten.getInstance().getValue("GA", "DM");
        }

        public double holeZusätzlicheTiefbaukosten(bool MPL)
        {
            return holeZusätzlicheTiefbaukosten(MPL, bauunterlage);
        }

        /// <summary>
        /// Has no computed fallback. Without a stored "547_ZB" amount, or with MPL true, the result
        /// is 0.
        /// </summary>
        public double holeZusätzlicheTiefbaukosten(bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = bu.holeKostenWVN("547_ZB");
                if (!Double.IsNaN(temp))
                    return temp;
            }

            return 0;
        }

        /// <summary>
        /// Wert.Keine gives 0. Wert.BUein first tries the stored GLT amount "481_". Every other
        /// case, and BUein without a stored amount, uses the per-point cost times the count from
        /// getFremddatenpunkte(alleFrDp).
        /// </summary>
        public double holeKostenFremddatenpunkte(Wert MPL, bool alleFrDp) // GA41 bzw GA65
        {
            if (MPL == Wert.Keine) return 0;
            if (MPL == Wert.BUein)
            {
                double temp = bauunterlage.holeKostenGLT("481_");
                if (!Double.IsNaN(temp)) return temp;
            }

            return getDpKosten(false) * getFremddatenpunkte(alleFrDp);
        }

        public double holeKostenZentraleEinrichtungen(bool MPL) // GA2
        {
            return holeKostenZentraleEinrichtungen(MPL, bauunterlage);
        }

        /// <summary>
        /// Each of the four parts receives the same MPL and container, so stored and computed
        /// amounts can mix per part.
        /// </summary>
        public double holeKostenZentraleEinrichtungen(bool MPL, TextZahlContainer bu)
        {
            // Summe von Anlagenbildern, Inselzentrale,
            // Bedienstationen und Parametrierung

            double kosten = 0;
            double temp;

            temp = holeKostenAnlagenbilder(MPL, bu);
            kosten = kosten + temp; 
            
            temp = holeKostenInselzentrale(MPL, bu);
            kosten = kosten + temp;

            temp = holeKostenBedienstationen(MPL, bu);
            kosten = kosten + temp;

            temp = holeKostenParametrierung(MPL, bu);
            kosten = kosten + temp;

            return kosten;
        }

        /// <summary>
        /// Central facilities, with the project's bauunterlage, times the annuity factor "480",
        /// then rounded with step 10. A NaN total becomes 0.
        /// </summary>
        public double holeKapitaldienstZentraleEinrichtungen(bool MPL)
        {
            double kapitaldienst = holeKostenZentraleEinrichtungen(MPL);

            if (Double.IsNaN(kapitaldienst))
                return 0;

            kapitaldienst *= holeAnnuitätsfaktor("480");

            if (rounding)
                kapitaldienst = Stammdaten.Aufrunden(kapitaldienst, 10);

            return kapitaldienst;
        }

        /// <summary>
        /// Without an Inselzentrale this is 0. Otherwise the constant 8760 is multiplied by
        /// getWeLeistung(false) and the yearly energy price factor, or the master-data default. For
        /// example, 0.5 gives 4380, and with a price of 0.3 the result is 1314.
        /// </summary>
        public double holeHilfsenergiekostenGA() // GA4
        {
            if (!Inselzentrale) return 0;

            double kosten = 0;

            kosten = 8760 * getWeLeistung(false);

            double faktor;
            faktor = jahreskosten.holeFaktor("hilfsenergiekosten");
            if (Double.IsNaN(faktor)) faktor = Stammdaten.getVorschlagswert("standardHilfsenergiekosten"); // Standardmäßig Standardwert laut Stammdaten.

            kosten *= faktor;

            if (rounding)
                kosten = Stammdaten.Aufrunden(kosten, 10);

            return kosten;
        }

        /// <summary>
        /// Looks up the personnel cost by data-point count and scales it by the annual factor or
        /// the master-data default. Without an Inselzentrale it returns 0.
        /// </summary>
        public double holePersonalkostenGA() // GA5
        {
            if (!Inselzentrale) return 0;

            double kosten = 0;

            kosten = Stammdaten.getPersonalkostenGA(getAnzahlDatenpunkte());

            double faktor;
            faktor = jahreskosten.holeFaktor("personalkosten");
            if (Double.IsNaN(faktor)) faktor = Stammdaten.getVorschlagswert("standardPersonalkosten"); // Standardmäßig Standardwert laut Stammdaten.

            kosten *= faktor;

            if (rounding)
                kosten = Stammdaten.Aufrunden(kosten, 10);

            return kosten;
        }

        /// <summary>
        /// Takes a percentage of the central facilities (MPL false) plus GA object adaptation. The
        /// factor comes from the "instandhaltungWVN" key and is divided by 100. For example, 20000
        /// at 2 gives 400. NaN divided by 100 stays NaN, so the check after the division still
        /// catches an unset value.
        /// </summary>
        public double holeKostenInstandhaltungGA() // GA6
        {
            double kosten = 0;

            kosten += holeKostenZentraleEinrichtungen(false);
            kosten += holeKostenObjAnpassungGA();

            double faktor =     jahreskosten.holeFaktor("instandhaltungWVN") / 100;
            if (Double.IsNaN(faktor)) faktor = Stammdaten.getVorschlagswert("standardInstandhaltungWVN") / 100; // Standardmäßig Standardwert laut Stammdaten.

            kosten *= faktor;

            if (rounding)
                kosten = Stammdaten.Aufrunden(kosten, 10);

            return kosten;
        }

        /// <summary>
        /// The investment total always uses stored amounts where present (MPL false) and includes
        /// planning costs.
        /// </summary>
        public double holeInvestitionskostenGA() // GA43
        {
            return 0 + holeKostenZentraleEinrichtungen(false)
                     + holeKostenDemontageGA()
                     + holeKostenObjAnpassungGA()
                     + holePlanungskostenME(false);
        }

        /// <summary>
        /// Capital service, demolition times annuity "B94" and object adaptation times annuity
        /// "B99" are each zeroed when NaN. The four terms added afterwards are not NaN-guarded.
        /// </summary>
        public double holeJahreskostenGA() // GA64
        {
            double kosten = 0;

            double temp;

            temp = holeKapitaldienstZentraleEinrichtungen(false);
            if (Double.IsNaN(temp)) temp = 0;
            kosten = kosten + temp;

            temp = holeKostenDemontageGA() * holeAnnuitätsfaktor("B94");
            if (Double.IsNaN(temp)) temp = 0;
            kosten = kosten + temp;
            
            temp = holeKostenObjAnpassungGA() * holeAnnuitätsfaktor("B99");
            if (Double.IsNaN(temp)) temp = 0;
            kosten = kosten + temp;


            kosten = kosten + holeHilfsenergiekostenGA()
			                + holePersonalkostenGA()
                            + holeKostenInstandhaltungGA()
                            + holeKapitaldienstPlanungME(false);

            return kosten;		
        }

        public double holeKostenAnlagenbilder(bool MPL) // ersetzt GA9
        {
            return holeKostenAnlagenbilder(MPL,bauunterlage);
        }

        /// <summary>
        /// The stored "483_A" amount wins over GLTignore, because it is checked first. Otherwise
        /// the number of system images, plus AnlagenbilderFremd when set, selects a master-data
        /// price. The faktor variable is reused to hold and round the final cost.
        /// </summary>
        public double holeKostenAnlagenbilder(bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = bu.holeKostenGLT("483_A");
                if (!Double.IsNaN(temp)) return temp;
            }

            // Wenn die DP alle ausgelesen werden, sind die Anlagenbilder nicht vorhanden ("GLTignore")
            if (GLTignore) return 0;

            double faktor; // preiskorrekturfaktor Inselzentrale
            faktor = preisfaktoren.holeFaktor("GA2");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            double anz = getAnzahlAnlagenbilder();
            if (!Double.IsNaN(AnlagenbilderFremd))
            {
                anz += AnlagenbilderFremd;
            }

            faktor *= Stammdaten.holeKostenAnlagenbilder(anz);

            if (rounding)
                faktor = Stammdaten.Aufrunden(faktor, 100);

            return faktor;
        }

        public double holeKostenInselzentrale(bool MPL) // ersetzt GA10
        {
            return holeKostenInselzentrale(MPL, bauunterlage);
        }

        /// <summary>
        /// The stored "483_I" amount is checked first. Then GLTignore or a missing Inselzentrale
        /// give 0. The price tier depends only on whether there are more than 1000 data points, and
        /// the result is not rounded.
        /// </summary>
        public double holeKostenInselzentrale(bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = bu.holeKostenGLT("483_I");
                if (!Double.IsNaN(temp)) return temp;
            }

            // Wenn die DP alle ausgelesen werden, ist eh keine Inselzentrale nötig ("GLTignore")
            if (GLTignore) return 0;

            if (!Inselzentrale) return 0;

            double faktor; // preiskorrekturfaktor Inselzentrale
            faktor = preisfaktoren.holeFaktor("GA2");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            return faktor * Stammdaten.holeKostenInselzentrale(getAnzahlDatenpunkte() > 1000);
        }

        public double holeKostenBedienstationen(bool MPL) // ersetzt GA11
        {
            return holeKostenBedienstationen(MPL, bauunterlage);
        }

        /// <summary>
        /// The stored "483_D" amount is checked first. Otherwise the price is looked up for the
        /// Bedienstationen count, scaled by the GA2 factor and left unrounded.
        /// </summary>
        public double holeKostenBedienstationen(bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = bu.holeKostenGLT("483_D");
                if (!Double.IsNaN(temp)) return temp;
            }

            // Wenn die DP alle ausgelesen werden, ist eh keine Inselzentrale nötig ("GLTignore")
            if (GLTignore) return 0;

            double faktor; // preiskorrekturfaktor 
            faktor = preisfaktoren.holeFaktor("GA2");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            return faktor * Stammdaten.holeKostenBedienstationen(Bedienstationen);
        }

        public double holeKostenStörmelder(Wert MPL) // ersetzt GA13
        {
            return holeKostenStörmelder(MPL, bauunterlage);
        }

        /// <summary>
        /// Without a central device the result is 0 for every Wert. With MPL other than Keine, only
        /// BUein tries the stored WVN amount "481_". Otherwise the result is wvn.DpStörmeldung
        /// times getDpKosten(false).
        /// </summary>
        public double holeKostenStörmelder(Wert MPL, TextZahlContainer bu)
        {
            if (!wvn.zentralgerät) return 0;
            double kosten;

            if (MPL != Wert.Keine)
            {
                double nochGeschätzt = double.NaN;
                if (MPL == Wert.BUein)
                {
                    nochGeschätzt = bu.holeKostenWVN("481_");
                }
                if (!Double.IsNaN(nochGeschätzt)) return nochGeschätzt;

                nochGeschätzt = wvn.DpStörmeldung;
                nochGeschätzt *= getDpKosten(false);
                return nochGeschätzt;
            }

            // je Strang mit Feuchteüberwachung, der nicht inaktiv ist
            {
                kosten = 0;
                // Counts one data point per strand that is monitored and not inactive, looking
                // only at the first five strands, so stränge needs at least five entries. For
                // example, strands 0 and 2 monitored with strand 2 inactive gives 1 point, priced
                // with getDpKosten(true).
                for (int i = 0; i < 5; i++)
                {
                    if (wvn.stränge[i].feuchteüberwachung && !wvn.stränge[i].inaktiv)
                        kosten++;
                }
            }
            kosten *= getDpKosten(true);

            return kosten;
        }

        public double holeKostenParametrierung(bool MPL) // ersetzt GA62
        {
            return holeKostenParametrierung(MPL, bauunterlage);
        }

        /// <summary>
        /// The stored "483_P" amount is checked first, then GLTignore. The data-point count is
        /// rounded to a whole number before the price lookup.
        /// </summary>
        public double holeKostenParametrierung(bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = bu.holeKostenGLT("483_P");
                if (!Double.IsNaN(temp)) return temp;
            }

            // Wenn die DP alle ausgelesen werden, ist eh keine Inselzentrale nötig ("GLTignore")
            if (GLTignore) return 0;

            double faktor; // preiskorrekturfaktor 
            faktor = preisfaktoren.holeFaktor("GA2");
            if (Double.IsNaN(faktor)) faktor = 1; // Standardmäßig 1

            double kosten = getAnzahlDatenpunkte();

            faktor *= Stammdaten.holeKostenParametrierung(Math.Round(kosten));
          
            if (rounding)
                faktor = Stammdaten.Aufrunden(faktor,100);

            return faktor;
        }

        /// <summary>
        /// Collects the ids of every hot-water system of all Hausstationen. It then deletes entries
        /// from the project's bauunterlage, each station's bauunterlage and each station's
        /// begründungen whose name or key ends in 32 characters that parse as a Guid not in that
        /// list.
        /// </summary>
        public void cleanupInfrastruktur()
        {
            List<Guid> eigensteGUIDs = new List<Guid>();

            foreach (Hausstation h in hausstationen)
            {
                if (h.TWWSysteme != null)
                {
                    foreach (Hausstation.ParamTWWdirekteBestimmung tww in h.TWWSysteme)
                    {
                        eigensteGUIDs.Add(tww.id);
                    }
                }
            }

            for (int i = 0; i < bauunterlage.Count; i++)
            {
                // The cast sits outside the try, so every element must be a Preisfaktor. Names of
                // 32 characters or fewer are kept.
                Preisfaktor pf = (Preisfaktor) bauunterlage[i];
                if (pf.name.Length > 32)
                {
                    try
                    {
                        // A tail that does not parse as a Guid throws, and the empty catch keeps
                        // the entry.
                        Guid g = new Guid(pf.name.Substring(pf.name.Length - 32));

                        if (!eigensteGUIDs.Contains(g))
                        {
                            bauunterlage.RemoveAt(i);
                            // After a removal, i is set to -1, so the loop increment restarts the
                            // scan at index 0 and no entry is skipped by the index shift.
                            i = -1;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            foreach (Hausstation h in hausstationen)
            {
                for (int i = 0; i < h.bauunterlage.Count; i++)
                {
                    // Same pruning for each station's own container, including the restart after
                    // each removal.
                    Preisfaktor pf = (Preisfaktor)h.bauunterlage[i];
                    if (pf.name.Length > 32)
                    {
                        try
                        {
                            Guid g = new Guid(pf.name.Substring(pf.name.Length - 32));

                            if (!eigensteGUIDs.Contains(g))
                            {
                                h.bauunterlage.RemoveAt(i);
                                i = -1;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                for (int i = 0; i < h.begründungen.Count; i++)
                {
                    // Begründung entries are matched on the tail of schlüssel instead of name.
                    Begründung b = (Begründung)h.begründungen[i];
                    if (b.schlüssel.Length > 32)
                    {
                        try
                        {
                            Guid g = new Guid(b.schlüssel.Substring(b.schlüssel.Length - 32));

                            if (!eigensteGUIDs.Contains(g))
                            {
                                h.begründungen.RemoveAt(i);
                                i = -1;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Compares kg only on children, grandchildren and great-grandchildren of node, depth
        /// first, never on node itself. If nothing matches, it returns a new MyNode("0","0")
        /// instead of null.
        /// </summary>
        protected MyNode findNode(MyNode node, string kg)
        {
            foreach (MyNode n in node.Nodes)
            {
                if (n.kg == kg) return n;

                foreach (MyNode m in n.Nodes)
                {
                    if (m.kg == kg) return m;

                    foreach (MyNode l in m.Nodes)
                    {
                        if (l.kg == kg) return l;
                    }
                }
            }

            return new MyNode("0","0");
        }
    }
}
