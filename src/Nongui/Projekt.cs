/*
 * Holds a project's saved state and resolves its parameters. get reads a per-energy value pool
 * first and otherwise takes index 1 of the master-data range from getWertebereich, which folds
 * many parameter names onto shared ones and lets pool entries named …2ndDefault replace that
 * default. Derived figures such as the WE counts, EGQhd and KO2Qhd are computed from plant output
 * and master data unless a stored value overrides them. load parses a file into the static thedoc
 * and thenav, deserializes the project, relinks stations to it, and then runs migrations that read
 * old element names from that static document. getDeepCopy round-trips the object through the same
 * XmlSerializer setup.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;

namespace Alterel.Nongui
{
	[Serializable]
	public partial class Projekt
	{
		public static MyNode Knoten;
		/// <summary>
		/// File format number written with the project; load refuses files whose number is greater
		/// than DATEIFORMAT.
		/// </summary>
		public int dateiformat;
		[XmlIgnore]
		public bool an;
		public WVN wvn;
		[XmlIgnore]
		public WVN tempWvn;
		[XmlIgnore]
		public string filename;
		[XmlIgnore]
		public Hausstation selectedHausstation;
		/// <summary>
		/// Set by freeze and cleared by melt; it is not saved with the project.
		/// </summary>
		[XmlIgnore]
		private bool frozen;
		public Energiewert<double> dummyEnergiewert;
		/// <summary>
		/// Reset to NaN on every freeze call.
		/// </summary>
		[XmlIgnore]
		private double storeDefaultDpKosten;
		public bool BHKW;
		public bool abgasschalldämpfer;
		public Hausstation dummyHausstation;
		public Heizkreis dummyHeizkreis;
		public Duschbereich dummyDuschbereich;
		public Richtwert dummyRichtwert;
		/// <summary>
		/// getErforderlicheLagermenge reads slots 0 to 2 of this array and skips null slots.
		/// </summary>
		public Wärmeerzeuger[] wärmeerzeuger;
		public bool isHolzbauweise = false;
		public bool biomasse;
		public bool fossil;
		// Hilfsattribute
		public bool HELignore;
		public bool EGignore;
		public bool KOignore;
		public bool FWignore;
		public bool HPeIgnore;
		public bool HPeHELignore;
		public bool HPeEGignore;
		/// <summary>
		/// NaN means no stored override, so EGQhd computes its value; any other value is returned
		/// unchanged.
		/// </summary>
		private double EGqhd = double.NaN;
		/// <summary>
		/// Same role for KO2Qhd: NaN selects the computed value.
		/// </summary>
		private double KO2qhd = double.NaN;
		/// <summary>
		/// Hartkodierte Eigenschaft: Soll Fernwärmeanschluss "durchgereicht" werden?
		/// </summary>
		public bool FWanschlussartDirekt;
		/// <summary>
		/// load walks every station here to set its curProjekt back-reference.
		/// </summary>
		public Hausstationen hausstationen;
		public string ersteller;
		public Preisfaktor dummyPreisfaktor;
		public Begründung dummyBegründung;
		public TextZahlContainer preisfaktoren;
		public TextZahlContainer nutzungsdauern;
		public TextZahlContainer jahreskosten;
		public TextZahlContainer bauunterlage;
		public Begründungen begründungen;
		public Kompaktverteiler[] kompaktverteiler;
		public ArrayList DpBezeichnung;
		public ArrayList DpAnzahl;
		public ArrayList DpKosten;
		public bool Inselzentrale;
		/// <summary>
		/// Raised by setModified and read through Modified; this file has no member that clears it.
		/// </summary>
		protected bool modified;

		/// <summary>
		/// Reader over the loaded file, kept open from load until beenden closes it; the XML
		/// serializer skips it.
		/// </summary>
		[NonSerialized()]
		[XmlIgnore()]
		private XmlTextReader rdr;
		/// <summary>
		/// Shared by all instances and replaced on each load; the migration helpers query this
		/// navigator, so they see the most recently loaded file.
		/// </summary>
		[XmlIgnore()]
		private static XPathNavigator thenav;
		/// <summary>
		/// Parsed copy of the last loaded file, used by migrateEnergiewert2Pool through
		/// SelectNodes.
		/// </summary>
		[XmlIgnore()]
		private static System.Xml.XmlDocument thedoc;

		public Liegenschaft liegenschaft;
        public Projektnummer projektnummer;
		public string bezeichnung;

		private int anzahlVarianten;

        /// <summary>
        /// Same as the two-argument overload with ursprung false, so pool entries named …2ndDefault
        /// may replace the default at index 1.
        /// </summary>
        public double[] getWertebereich( string vn )
        {
            return getWertebereich(vn, false);
        }

		/// <summary>
		/// Wrapper-Methode zum Holen der Wertebereichsdaten über MethodInfo
		/// </summary>
		/// <param name="vn"></param>
		/// <returns></returns>
		public double[] getWertebereich(string vn, bool ursprung)
		{				
			// Mapping für gleichartige Parameter / Zusammenlegung Parametertypen
			if(vn == "HeizwertHeizölHPeHEL")
				vn = "HeizwertHEL";
			else if(vn == "HeizwertErdgasHPeEG")
				vn = "HeizwertEG";
			else if(vn == "BrennwertErdgasHPeEG")
				vn = "BrennwertEG";
			else if(vn == "HeizwertPelletsHPe")
				vn = "HeizwertHPe";
			else if(vn == "HeizwertPelletsHPeHEL" || vn == "HeizwertPelletsHPeEG")
				vn = "HeizwertHPe";
			else if(vn == "CO2ÄquivalentErdgasEG" || vn == "CO2ÄquivalentErdgasKO" ||
					vn == "CO2ÄquivalentErdgasHPeEG" || vn == "CO2ÄquivalentErdgas")
				vn = "CO2ÄquivalentEG";
			else if(vn == "CO2ÄquivalentHeizölHEL" || vn == "CO2ÄquivalentHeizölKO" ||
					vn == "CO2ÄquivalentHeizölHPeHEL")
				vn = "CO2ÄquivalentHEL";
			else if(vn == "CO2ÄquivalentFernwärmeFW" || vn == "CO2ÄquivalentFernwärme")
				vn = "CO2ÄquivalentFW";
			else if(vn == "CO2ÄquivalentPelletsHPe" || vn == "CO2ÄquivalentPelletsHPeHEL" ||
					vn == "CO2ÄquivalentPelletsHPeEG" || vn == "CO2ÄquivalentPellets")

				vn = "CO2ÄquivalentHPe";
			else if(vn == "BrennstoffpreisPelletsHPeHEL" || vn == "BrennstoffpreisPelletsHPeEG" ||
					vn == "BrennstoffpreisPelletsHPe")
				vn = "BrennstoffpreisHPe";
			else if(vn == "BrennstoffpreisHeizölHPeHEL" || vn == "BrennstoffpreisHeizölHPeEG" ||
					vn == "BrennstoffpreisHeizölHEL" || vn == "BrennstoffpreisHeizölKO1" ||
					vn == "BrennstoffpreisHeizölKO")
				vn = "BrennstoffpreisHEL";
			else if(vn == "ArbeitspreisHPeEG" || vn == "ArbeitspreisKO" ||
					vn == "ArbeitspreisKO2")
				vn = "ArbeitspreisEG";
            
			// By this point vn has been folded onto one shared name per parameter family. For
			// example, "BrennstoffpreisHeizölKO" becomes "BrennstoffpreisHEL", and all four pellet
			// CO2 names become "CO2ÄquivalentHPe"; names not listed pass through unchanged. The
			// master-data lookup is a static non-public method on Stammdaten, so it is reached
			// through reflection with these binding flags.
			BindingFlags bfs = BindingFlags.Static | BindingFlags.NonPublic;
			// Invoke wraps any exception from the lookup in a TargetInvocationException. Index 1
			// of the array is the entry that get and the corrections below treat as the default.
			double[] ergebnis = (double[])typeof(Stammdaten).GetMethod
				("getWertebereich", bfs).Invoke(null, new object[] { vn });

			// With ursprung true, the plain master-data range is returned. Otherwise, the first
			// matching prefix below picks a pool entry whose non-NaN value replaces index 1. For
			// example, a pool value of 0.9 under "Brennstoffpreis2ndDefault" for HEL makes
			// ergebnis[1] 0.9 for "BrennstoffpreisHEL", while the other entries stay as looked up.
			if (!ursprung)
			{
				// Korrektur bei Spezialstammdaten
				if (vn.StartsWith("HeizwertHEL"))
				{
					// get with Energie.NONE falls back to
					// getWertebereich("HeizwertHeizöl2ndDefaultNONE"), which matches none of these
					// prefixes, so the lookup does not recurse further. NaN from either source
					// leaves the master default in place.
					double t2 = @get("HeizwertHeizöl2ndDefault", Energie.NONE);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("HeizwertEG"))
				{
					double t2 = @get("HeizwertErdgas2ndDefault", Energie.NONE);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("HeizwertHPe"))
				{
					double t2 = @get("HeizwertPellets2ndDefault", Energie.NONE);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("BrennwertEG"))
				{
					double t2 = @get("BrennwertErdgas2ndDefault", Energie.NONE);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("CO2ÄquivalentEG"))
				{
					double t2 = @get("CO2Erdgas2ndDefault", Energie.NONE);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("CO2ÄquivalentHEL"))
				{
					// The HEL and HPe CO2 cases share one pool name and differ only in the energy
					// key used.
					double t2 = @get("CO2Äquivalent2ndDefault", Energie.HEL);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("CO2ÄquivalentHPe"))
				{
					double t2 = @get("CO2Äquivalent2ndDefault", Energie.HPe);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("BrennstoffpreisHPe"))
				{
					double t2 = @get("Brennstoffpreis2ndDefault", Energie.HPe);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("BrennstoffpreisEG"))
				{
					double t2 = @get("Brennstoffpreis2ndDefault", Energie.EG);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("BrennstoffpreisHEL"))
				{
					double t2 = @get("Brennstoffpreis2ndDefault", Energie.HEL);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("ArbeitspreisEG"))
				{
					double t2 = @get("Arbeitspreis2ndDefault", Energie.EG);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
				else
					if (vn.StartsWith("ArbeitspreisFW"))
				{
					double t2 = @get("Arbeitspreis2ndDefault", Energie.FW);
					if (double.IsNaN(t2) == false)
						ergebnis[1] = t2;
				}
			}
			return ergebnis;
		}

		/// <summary>
		/// Wrapper-Methode zum Holen von Vorschlagswerten
		/// </summary>
		/// <param name="vn"></param>
		/// <returns></returns>
        public double getVorschlagswert(string vn, bool ursprung)
		{
			// Delegates straight to Stammdaten.getVorschlagswert by name; unlike getWertebereich,
			// no name folding or pool override is applied.
			return Stammdaten.getVorschlagswert(vn);
		}

        public double getVorschlagswert(string vn)
        {
            return getVorschlagswert(vn, false);
        }

        /// <summary>
        /// Comparisons with NaN are false, so a NaN maximum or a NaN total output counts as
        /// available, and so does an output equal to the maximum.
        /// </summary>
        public bool IsHPeAvailable => !(Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) <
                                      this.getGesamtanlagenleistung());

        /// <summary>
		/// Deep one with XML-Serializer...
		/// </summary>
		/// <returns></returns>
		public Projekt getDeepCopy
			()
		{
			// Preisfaktor is passed as an extra type so the serializer can handle its instances
			// where the declared member type does not name it. load uses the same setup.
			Type[] extraTypes = new Type[1];
			extraTypes[0] = typeof(Preisfaktor);
			XmlSerializer xmls = new XmlSerializer(typeof(Projekt),extraTypes);
			MemoryStream ms = new MemoryStream();
			XmlTextWriter xtw = new XmlTextWriter(ms,System.Text.Encoding.UTF8);
			xtw.Namespaces = true;
			// Only serialized members survive the round trip: fields marked XmlIgnore here, such
			// as filename, selectedHausstation, frozen and rdr, come back at their initial values.
			xmls.Serialize(xtw,this);		
			xtw.Close();
			ms.Close();
			// GetBuffer returns the whole backing array, which can hold the UTF-8 preamble before
			// the data and unused bytes after it. The two Substring calls cut the text to start at
			// the first character with code 60 and end at the last with code 62, so the reader
			// sees only the document.
			string xmlText = System.Text.Encoding.UTF8.GetString(ms.GetBuffer());
			xmlText = xmlText.Substring(xmlText.IndexOf(Convert.ToChar(60)));
			xmlText = xmlText.Substring(0,xmlText.LastIndexOf(Convert.ToChar(62))+1);
			StringReader sr = new StringReader(xmlText);
			XmlTextReader tr = new XmlTextReader(sr);		
			// The result is a separate object graph owned by the caller; changing it does not
			// change this instance's instance fields.
			Projekt p2 = (Projekt)xmls.Deserialize(tr);
			tr.Close();
			sr.Close();
			return p2;
		}

		/// <summary>
        /// Holt entweder einen Wert aus dem Pool oder als Fallback von den Stammdaten.
        /// </summary>
        /// <param name="wert"></param>
        /// <param name="energie"></param>
        /// <returns></returns>
        public double get(string wert, Energie energie)
        {
            // Uses the value name itself as the master-data prefix. For example,
            // get("Schüttdichte", Energie.HPe) falls back to
            // getWertebereich("SchüttdichteHPe")[1].
            return this.get(wert, energie, wert);
        }

        /// <summary>
        /// Holt entweder einen Wert aus dem Pool oder als Fallback von den Stammdaten.
        /// </summary>
        /// <param name="wert"></param>
        /// <param name="energie"></param>
        /// <param name="mplBezeichnung"></param>
        /// <returns></returns>
        public double get(string wert, Energie energie, string mplBezeichnung)
        {
            // A pool entry wins only if the name exists and holds this energy key; a NaN stored
            // there is still returned as it is.
            if (this.valuepool.ContainsKey(wert) &&
                this.valuepool[wert].Contains(energie))
                return this.valuepool[wert][energie];

            // The fallback name is mplBezeichnung plus the enum member name, passed through the
            // folding and 2ndDefault correction of getWertebereich.
            double[] wertebereich = this.getWertebereich(mplBezeichnung +
                                     Enum.GetName(typeof(Energie), energie));
            return wertebereich[1];
        }

		/// <summary>
		/// entfernt den Reader
		/// </summary>
		public void beenden()
		{
			// Calling this again after the reader is cleared does nothing because of the null
			// check. Closing the reader releases the file stream that load opened with
			// FileShare.None.
			if (this.rdr != null)
                this.rdr.Close();
			this.rdr = null;
		}
		
		/// <summary>Friert die Defaultwerte der Dp-Kosten aus dem srcpData-Verzeichnis
		/// ein. Diese Daten sind intern laufzeitstatisch.
		/// </summary>
		public void freeze()
		{
			// Each freeze starts with an empty (NaN) stored default; melt only clears the flag and
			// leaves storeDefaultDpKosten as it is.
			frozen = true;
			storeDefaultDpKosten = double.NaN;
		}

		/// <summary>Hebt das Einfrieren der Defaultwerte auf.
		/// </summary>
		public void melt()
		{
			frozen = false;
		}
		
        [XmlIgnore]
		public int AnzahlWE
		{
            get
            {
                // int.MinValue marks an unset count; any other value, including an explicit 0, is
                // used as stored. With an unset count and a total output below
                // minGesamtanlagenleistung, the result is 0; otherwise, the first entry of
                // getWEAAnzahlen for that output is converted to int.
                int returnValue = this.anzahlWE;
                // Berechnung Anzahl wenn nicht gesetzt
                if (returnValue == int.MinValue)
                {
                    // A NaN output makes this comparison false and is then caught by the IsNaN
                    // test, which yields 0.
                    if (this.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung"))
                        returnValue = 0;
                    else if (!double.IsNaN(this.getGesamtanlagenleistung()))
                        returnValue = Convert.ToInt32(Stammdaten.getWEAAnzahlen
                            (this.getGesamtanlagenleistung())[0]);
                    else
                        returnValue = 0;
                }
                // handelt es sich um einen reinen Drittmittelantrag
                if (this.IgnoreWEA)
                    return 0;
                // IgnoreWEA, tested just above, overrides both stored and computed counts with 0,
                // so a set count has no visible effect while it holds.
                return returnValue;
            }
            // Setting int.MinValue returns the property to the computed count.
            set => this.anzahlWE = value;
        }

		[XmlIgnore]
		public int AnzahlWEReg
		{
            get
            {
                // Same rules as AnzahlWE, but with its own backing field, so the two counts can be
                // set independently; isMehrkessel reads this one for the pellet energies.
                var returnValue = this.anzahlWEReg;
                if (returnValue == int.MinValue)
                {
                    if (this.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung"))
                        returnValue = 0;
                    else if (!double.IsNaN(this.getGesamtanlagenleistung()))
                        returnValue = Convert.ToInt32(Stammdaten.getWEAAnzahlen
                            (this.getGesamtanlagenleistung())[0]);
                    else
                        returnValue = 0;
                }
                if (this.IgnoreWEA)
                    return 0;
                return returnValue;
            }
            set => this.anzahlWEReg = value;
        }

		public bool reinesBHKW => !this.fossil && !this.biomasse && this.BHKW; // auch ein Fossiler mit BHKW ist nicht reines BHKW
        
		public static Energie trimEnergie(Energie energie)
		{
			// FWI and FWD collapse to FW so both variants share FW-keyed values; every other
			// member is returned unchanged.
			if (energie == Energie.FWI || energie == Energie.FWD)
				return Energie.FW;
			else
				return energie;
		}

		
		
		/// <summary>
		/// geht nach Paragraf 23, Richtlinie 2006 Hessen
		/// </summary>
		[Obsolete]
		public double getErforderlicheLagermenge(Energie energie)
		{
            // Only HPe, HPeHEL and HPeEG produce a quantity; every other energy falls through to
            // NaN at the end.
            if (energie == Energie.HPe)
            {
                // annahme: eine WE für ganzjahresbetrieb kann das lager einmal im Jahr voll machen!
                double schüttdichte = this.@get("Schüttdichte", energie);
                // A NaN Dauerbetriebstage falls back to the return value of getLagerIntervall; its
                // min and max outputs are not used here.
                double dauerbetriebstage = this.@get("Dauerbetriebstage", energie);
                if (double.IsNaN(dauerbetriebstage))
                {
                    double min; double max;
                    dauerbetriebstage = this.getLagerIntervall(Energie.HPe, out min, out max);
                }
                // The HPe case uses the whole plant output and the heizwert entry for HPe.
                return Projekt.kalkErforderlicheLagermenge(this.getGesamtanlagenleistung(),
                    this.heizwert[energie],
                    this.@get("JahresnutzungsgradOhne", energie),
                    schüttdichte, dauerbetriebstage);
            }
            if (energie == Energie.HPeHEL || energie == Energie.HPeEG)
            {
                // annahme: eine WE für ganzjahresbetrieb kann das lager einmal im Jahr voll machen!
                double hPeSumme = 0;
                // Slots 0 to 2 are read by index, so wärmeerzeuger must hold at least three
                // entries. Only non-null slots flagged HPe add their output; for example, pellet
                // generators of 40 and 60 give hPeSumme 100.
                if (this.wärmeerzeuger[0] != null && this.wärmeerzeuger[0].HPe)
                    hPeSumme += this.getLeistungWE(0, energie, false);
                if (this.wärmeerzeuger[1] != null && this.wärmeerzeuger[1].HPe)
                    hPeSumme += this.getLeistungWE(1, energie, false);
                if (this.wärmeerzeuger[2] != null && this.wärmeerzeuger[2].HPe)
                    hPeSumme += this.getLeistungWE(2, energie, false);

                // alle folgenden Werte sind unabhängig von der WE, und sollten deshalb einmal für das Projekt gehalten werden
                double heizwertPellets = this.@get("HeizwertPellets", energie);
                double schüttdichte = this.@get("Schüttdichte", energie);
                // The bulk density falls back in order: get, then the raw pool entry, then index 1
                // of the master range for "Schüttdichte" plus the energy name.
                if (double.IsNaN(schüttdichte)) schüttdichte = this.valuepool["Schüttdichte"][energie];
                if (double.IsNaN(schüttdichte)) schüttdichte = this.getWertebereich("Schüttdichte" + Enum.GetName(typeof(Energie), energie))[1];
                double jahreszahl = this.@get("JahresnutzungsgradOhnePellets", energie);
                double dauerbetriebstage = this.@get("Dauerbetriebstage", energie);
                if (double.IsNaN(dauerbetriebstage))
                {
                    double min; double max;
                    dauerbetriebstage = this.getLagerIntervall(energie, out min, out max);
                }
                // The mixed pellet case uses the pellet-specific heating value and annual
                // efficiency names instead of the generic ones.
                return Projekt.kalkErforderlicheLagermenge(hPeSumme, heizwertPellets, jahreszahl, schüttdichte, dauerbetriebstage);
            }
            return double.NaN;
        }

		/// <summary>
		/// rechnet eine Lagermenge einfach aus, ohne auf das WE-Gewirr eingehen zu müssen.
		/// nach Paragraf 23, Richtlinie 2006 Hessen
		/// in Tonne
		/// </summary>
		/// <param name="gesamtanlagenleistung"></param>
		/// <param name="heizwert"></param>
		/// <param name="nutzungsgrad"></param>
		/// <param name="schüttdichte"></param>
		/// <param name="dauerbetriebstage"></param>
		/// <returns></returns>
		public static double kalkErforderlicheLagermenge(double gesamtanlagenleistung, double heizwert, 
			double nutzungsgrad, double schüttdichte, double dauerbetriebstage)
		{
			// Output times hours of operation gives energy, which is divided by heating value,
			// efficiency and density. For example, output 50, heizwert 5, nutzungsgrad 0.8,
			// schüttdichte 500 and 10 days give 50000/5/0.8/500*240 = 6000. A zero divisor yields
			// infinity or NaN instead of an exception.
			return gesamtanlagenleistung * 1000 / heizwert / nutzungsgrad / schüttdichte * (dauerbetriebstage * 24);
		}


		public double EGQhd
		{
            get
            {
                // A stored non-NaN value takes precedence; setting NaN returns the property to the
                // computed value.
                if (!double.IsNaN(this.EGqhd))
                    return this.EGqhd;
                try
                {
                    double pWE = this.getWeLeistung(false);
                    // A NaN efficiency or NaN full-load hours from the project fall back to the
                    // master defaults.
                    double nuM = this.maxKesselwirkungsgrad[Energie.EG];
                    if (double.IsNaN(nuM))
                        nuM = Stammdaten.getVorschlagswert("standardMaxKesselwirkungsgrad");
                    double thV = this.kesselvolllaststunden[Energie.EG];
                    if (double.IsNaN(thV))
                        thV = Stammdaten.getVorschlagswert("standardKesselvolllaststunden");
                    // For example, pWE 90, nuM 0.9, brennwert 11, heizwert 10 and thV 1500 give
                    // 90/0.9*1.1*1500*1000 = 165,000,000.
                    return (pWE / nuM * (this.EGbrennwert / this.heizwert[Energie.EG]) * thV) * 1000.0;
                }
                catch (Exception)
                {
                    // erzeugt kein EG und ist deshalb in der Berechnung EG-vorlauframenden Größen egal
                }
                // Any exception thrown while reading these values ends here as NaN.
                return double.NaN;
            }
            set => this.EGqhd = value;
        }

		public double KO2Qhd
		{
            get
            {
                if (!double.IsNaN(this.KO2qhd))
                    return this.KO2qhd;
                try
                {
                    double pWE = this.getWeLeistung(false);
					double nuM = this.maxKesselwirkungsgrad[Energie.KO];
					if (double.IsNaN(nuM))
						nuM = Stammdaten.getVorschlagswert("standardMaxKesselwirkungsgrad");
					double thV = this.kesselvolllaststunden[Energie.KO];
					if (double.IsNaN(thV))
						thV = Stammdaten.getVorschlagswert("standardKesselvolllaststunden");
					// Same scheme as EGQhd, using KO efficiency and full-load hours, KO2brennwert,
					// and the heizwert entry for KEG as the divisor.
					return (pWE/nuM*(this.KO2brennwert/this.heizwert[Energie.KEG])*thV)*1000.0;
				}
				catch(Exception)
				{
					// erzeugt kein KO und ist deshalb in der Berechnung ebenso egal
				}
				return double.NaN;
            }
            set => this.KO2qhd = value;
        }

		public void setSpezDpKosten
			(double v)
		{
			spezDpKosten = v;
		}

		/// <summary>
		/// Gibt true zurück wenn bei dem angegebenen Energieträger eine Mehrkesselanlage existiert
		/// </summary>
		public bool isMehrkessel
			(Energie energie)
		{
            // Pellet energies compare AnzahlWEReg and all others compare AnzahlWE. More than one
            // generator counts as multi-boiler, and IgnoreWEA makes both counts 0, so the result
            // is then false.
            switch (energie)
            {
                case Energie.HPe:
                case Energie.HPeEG:
                case Energie.HPeHEL:
                    // This reads AnzahlWEReg, so an unset count (int.MinValue) is calculated from
                    // the plant output, and IgnoreWEA is applied here.
                    return this.AnzahlWEReg > 1;
            }
            return this.AnzahlWE > 1;
        }

		
		public void setModified()
		{
            this.modified = true;
		}


		public bool Modified => this.modified;

        #region Hilfsfunktionen
        /// <summary>
		/// Berechnet den Annuitätsfaktor. Sind für z bzw. j undefinierte Werte
		/// (NaN) hinterlegt, dann wird 1.0 geliefert. Das ist eine recht untypische
		/// normalisierende Sichtweise beim Multiplizieren. Doch durch die fixen Kostenannahmen,
		/// wie z.B. Lohnanteile von zusätzlichen Elementen, wäre offensichtlich
		/// völlig falsch mit jeweils 0 Prozent zu multiplizieren anstatt jeweils mit 100%
		/// zu multiplizieren.
		/// </summary>
		/// <param name="z">Annahme für kalkulatorischen Zinssatz in Prozent.</param>
		/// <param name="j">Wirtschaftlichkeitszeitraum.</param>
		/// <returns>Annuitätsfaktor.</returns>
		public static double Annuität( double z, double j )
		{
			double a;
			// A j of 0 returns 1.0 before any division.
			if (j == 0)
				return 1.0;
			// At zero interest, the factor is the plain share 1/j (j 10 gives 0.1), because the
			// formula below would divide 0 by 0.
			if (z == 0 && !double.IsNaN(j))
				return 1.0 / j;
			// For example, z 5 and j 20 give q 0.05 and (1+q)^j ≈ 2.6533, so a =
			// 0.05*2.6533/1.6533 ≈ 0.0802.
			double zinsuebereins = Convert.ToDouble(z/100.0);
			a = zinsuebereins * Math.Pow(1 + zinsuebereins,j);
			a /= Math.Pow(1 + zinsuebereins,j) - 1;
			if (double.IsNaN(a))
				return 1.0;
			return Convert.ToDouble(a);
		}
        #endregion

        /// <summary>
        /// Statische Fabrikmethode
        /// </summary>
        /// <param name="fname"></param>
        /// <returns></returns>
        public static Projekt load( string fname )
		{
            // The static document is replaced on each load and queried by the migration helpers
            // below. A null XmlResolver keeps the parser from fetching external resources.
            thedoc = new XmlDocument();
            thedoc.XmlResolver = null;
            thedoc.Load(fname);
            thenav = thedoc.CreateNavigator();
			Type[] extraTypes = new Type[1] ;
			extraTypes[0] = typeof(Preisfaktor);
			string contents;
			// The text is read again so the element name EGqhd can be rewritten to EGQhd, letting
			// files with the old name bind to the EGQhd property. The replacement hits every
			// occurrence in the text.
			StreamReader sr = new StreamReader(fname);			
			contents=sr.ReadToEnd().Replace("EGqhd","EGQhd");
			sr.Close();
            StringReader str = new StringReader(contents);
            System.Xml.Serialization.XmlSerializer xmls =
                new System.Xml.Serialization.XmlSerializer(typeof(Projekt), extraTypes);
            // A further reader over the file is used only for the CanDeserialize check and is then
            // kept in p2.rdr. FileShare.None denies other openers until beenden or a failure path
            // closes it.
            var fileReader = new System.IO.FileStream(fname,FileMode.Open,
                FileAccess.Read, FileShare.None);
            var xmlReader = new XmlTextReader(fileReader);
            xmlReader.XmlResolver = null;
            // Only the steps inside try are caught; a missing or malformed file already fails at
            // thedoc.Load above and throws to the caller.
            try
			{
				// CanDeserialize checks whether the root element fits Projekt; if not, the reader
				// is closed and null is returned.
				if (xmls.CanDeserialize(xmlReader))
				{
                    DateTime start = DateTime.Now;
                    // Deserializes from the rewritten string, not from xmlReader; the elapsed time
                    // is written to the console.
                    Projekt p2 = (Projekt)xmls.Deserialize(str);
                    DateTime ende = DateTime.Now;
                    TimeSpan dauer = ende.Subtract(start);
                    Console.WriteLine("Deserialisierungsdauer: " + dauer.ToString());
                    p2.rdr = xmlReader;

					// Projizieren
					foreach(Hausstation hausstation in p2.hausstationen)
					{
						hausstation.curProjekt = p2;
						foreach (Hausstation.ParamTWWdirekteBestimmung twws in hausstation.TWWSysteme)
						{
							foreach (Duschbereich duschbereich in twws.duschbereiche)
							{
								duschbereich.CurProjekt = p2;
							}
						}
					}

					// Cleans the construction-document factors: duplicates are removed, and four
					// WEA factor names are deleted on every successful load.
					p2.bauunterlage.removeDuplicates();
                    
                    p2.bauunterlage.loescheFaktor("WEA_HEL_730_");
                    p2.bauunterlage.loescheFaktor("WEA_EG_730_");
                    p2.bauunterlage.loescheFaktor("WEA_KO_730_");
                    p2.bauunterlage.loescheFaktor("WEA_FW_730_");

					//getVersion
					int fileversion = p2.dateiformat;
					// A file format newer than DATEIFORMAT stops the load with a warning naming
					// p2.software and returns null; equal or older formats continue.
					if (fileversion > DATEIFORMAT)
					{
						MessageBox.Show("Die Datei wurde mit der Programmversion " + p2.software +
							" erstellt. Sie arbeiten mit einer älteren Programmversion. Der Vorgang " +
							"wird deshalb abgebrochen.", Application.ProductName, MessageBoxButtons.OK, 
							MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						xmlReader.Close();
#pragma warning disable 162
                        return null;
#pragma warning restore 162
                    }
                    else
					{
						{
							// updateProjekt runs before the migrations, which then copy values
							// from old element names in thedoc into Energiewert fields or the
							// value pool. Apart from the int path, each helper writes only where
							// the target is missing, NaN, empty or Lager.NONE, so values already
							// present in the new structure win over old ones.
							updateProjekt(p2);
							#region migration
							//migration HEL
							migrateWert2Energiewert(p2,"HELDpWe1KONV","DpWe1KONV",Energie.HEL);
							migrateWert2Energiewert(p2,"HELDpWe2KONV","DpWe2KONV",Energie.HEL);
							migrateWert2Energiewert(p2,"HELDpWe3KONV","DpWe3KONV",Energie.HEL);

							// migration EG
							migrateWert2Energiewert(p2,"EGDpWe1KONV","DpWe1KONV",Energie.EG);
							migrateWert2Energiewert(p2,"EGDpWe2KONV","DpWe2KONV",Energie.EG);
							migrateWert2Energiewert(p2,"EGDpWe3KONV","DpWe3KONV",Energie.EG);

							// migration KO
							migrateWert2Energiewert(p2,"KODpWe1KONV","DpWe1KONV",Energie.KO);
							migrateWert2Energiewert(p2,"KODpWe2KONV","DpWe2KONV",Energie.KO);
							migrateWert2Energiewert(p2,"KODpWe3KONV","DpWe3KONV",Energie.KO);
							
							//migration HEL
							migrateWert2Energiewert(p2,"HELDpFa1","DpFa1",Energie.HEL);
							migrateWert2Energiewert(p2,"HELDpFa2","DpFa2",Energie.HEL);
							migrateWert2Energiewert(p2,"HELDpFa3","DpFa3",Energie.HEL);

							// migration EG
							migrateWert2Energiewert(p2,"EGDpFa1","DpFa1",Energie.EG);
							migrateWert2Energiewert(p2,"EGDpFa2","DpFa2",Energie.EG);
							migrateWert2Energiewert(p2,"EGDpFa3","DpFa3",Energie.EG);

							// migration KO
							migrateWert2Energiewert(p2,"KODpFa1","DpFa1",Energie.KO);
							migrateWert2Energiewert(p2,"KODpFa2","DpFa2",Energie.KO);
							migrateWert2Energiewert(p2,"KODpFa3","DpFa3",Energie.KO);

							// migration lagerbauart
							migrateWert2Energiewert(p2,"HPeLagerbauart", "lagerbauart",Energie.HPe);
							migrateWert2Energiewert(p2,"HPeHELLagerbauart", "lagerbauart",Energie.HPeHEL);
							migrateWert2Energiewert(p2,"HPeEGLagerbauart", "lagerbauart",Energie.HPeEG);
							migrateWert2Energiewert(p2,"HELmanuelleLagerkapazität","manuelleLagerkapazität",Energie.HEL);
							migrateWert2Energiewert(p2,"KOmanuelleLagerkapazität","manuelleLagerkapazität",Energie.KO);
							migrateWert2Energiewert(p2,"HPeHELmanuelleLagerkapazität","manuelleLagerkapazität",Energie.HPeHEL);

							// migration Kesselwirkungsgrad
							migrateWert2Energiewert(p2,"EGmaxKesselwirkungsgrad","maxKesselwirkungsgrad",Energie.EG);
							migrateWert2Energiewert(p2,"KEGmaxKesselwirkungsgrad","maxKesselwirkungsgrad",Energie.KO);
							migrateWert2Energiewert(p2,"HPeEGmaxKesselwirkungsgrad","maxKesselwirkungsgrad",Energie.HPeEG);
							migrateWert2Energiewert(p2,"EGKesselvolllaststunden","kesselvolllaststunden",Energie.EG);
							migrateWert2Energiewert(p2,"KEGKesselvolllaststunden","kesselvolllaststunden",Energie.KO);
							migrateWert2Energiewert(p2,"HPeEGKesselvolllaststunden","kesselvolllaststunden",Energie.HPeEG);

							// migration Abmessungen
							migrateWert2Energiewert(p2,"HELHöheZuAb","höheZuAb",Energie.HEL);
							migrateWert2Energiewert(p2,"EGHöheZuAb","höheZuAb",Energie.EG);
							migrateWert2Energiewert(p2,"KOHöheZuAb","höheZuAb",Energie.KO);
							migrateWert2Energiewert(p2,"FWHöheZuAb","höheZuAb",Energie.FW);

							migrateWert2Energiewert(p2,"HELBreiteZuAb","breiteZuAb",Energie.HEL);
							migrateWert2Energiewert(p2,"EGBreiteZuAb","breiteZuAb",Energie.EG);
							migrateWert2Energiewert(p2,"KOBreiteZuAb","breiteZuAb",Energie.KO);
							migrateWert2Energiewert(p2,"FWBreiteZuAb","breiteZuAb",Energie.FW);

							migrateWert2Energiewert(p2,"HELLängeZuAb","längeZuAb",Energie.HEL);
							migrateWert2Energiewert(p2,"EGLängeZuAb","längeZuAb",Energie.EG);
							migrateWert2Energiewert(p2,"KOLängeZuAb","längeZuAb",Energie.KO);
							migrateWert2Energiewert(p2,"FWLängeZuAb","längeZuAb",Energie.FW);

							// Deckungnach NR 730 zur Mehrarbeit
							migrateWert2Pool(p2, "HELElektroinstallation", "Elektroinstallation",Energie.HEL);
							migrateWert2Pool(p2, "EGElektroinstallation", "Elektroinstallation",Energie.EG);
							migrateWert2Pool(p2, "KOElektroinstallation", "Elektroinstallation",Energie.KO);
							migrateWert2Pool(p2, "FWElektroinstallation", "Elektroinstallation",Energie.FW);

							// Moves every energy entry of the old Energiewert element into one
							// pool name.
							migrateEnergiewert2Pool(p2, "verwaltungskosten", "Verwaltungskosten");
							
							migrateWert2Energiewert(p2, "FWgrundpreis", "grundpreis",Energie.FW);
							// Abzug nach NR 730
							migrateWert2Pool(p2, "HELBaukonstruktion", "Baukonstruktion",Energie.HEL);
							migrateWert2Pool(p2, "EGBaukonstruktion", "Baukonstruktion",Energie.EG);
							migrateWert2Pool(p2, "KOBaukonstruktion", "Baukonstruktion",Energie.KO);
							migrateWert2Pool(p2, "FWBaukonstruktion", "Baukonstruktion",Energie.FW);
							
							migrateWert2Pool(p2, "HELAbwWasserinstallation", "AbwWasserinstallation",Energie.HEL);
							migrateWert2Pool(p2, "EGBAbwWasserinstallation", "AbwWasserinstallation",Energie.EG);
							migrateWert2Pool(p2, "KOAbwWasserinstallation", "AbwWasserinstallation",Energie.KO);
							migrateWert2Pool(p2, "FWAbwWasserinstallation", "AbwWasserinstallation",Energie.FW);

							migrateEnergiewert2Pool(p2, "baukonstruktion", "Baukonstruktion");
							migrateEnergiewert2Pool(p2, "lagerkonstruktion", "Laukonstruktion");
							migrateEnergiewert2Pool(p2, "abwWasserinstallation", "AbwWasserinstallation");
							#endregion
							return p2;
						}
					}
				}
				else
				{
					xmlReader.Close();
					return null;
				}
			}
			catch(Exception ex)
			{
                // Any exception from deserialization, relinking or migration lands here: the user
                // sees the message, the reader is closed and null is returned.
                MessageBox.Show("Die Datei hat ein nicht erkennbares Format. Der Vorgang wird abgebrochen." +
                    "\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                    MessageBoxDefaultButton.Button1);
                xmlReader.Close();
            }
			return null;
		}

		/// <summary>
		/// Migriert Energiewerte in den Pool
		/// </summary>
		/// <param name="pr"></param>
		/// <param name="vorher"></param>
		/// <param name="nachher"></param>
		private static void migrateEnergiewert2Pool(Projekt pr, string vorher, string nachher)
		{
			// Matches each item under any dick element below any element named vorher that has an
			// Energie key and a double value; with no match, nothing changes.
			XmlNodeList nl = thedoc.SelectNodes("//" + vorher + "//dick//item[key/Energie][value/double]");			

			foreach(XmlNode xn in nl)
			{
				// The key is taken from the item's first child and the value from its second.
				// Enum.Parse throws on an unknown name, which load's catch turns into a failed
				// load.
				string str = xn.ChildNodes[0].FirstChild.InnerText;
				Energie energie = (Energie)Enum.Parse(typeof(Energie), str, false);
				double value = Convert.ToDouble(xn.ChildNodes[1].FirstChild.InnerText,CultureInfo.InvariantCulture);

				// For example, a pool "Verwaltungskosten" holding NaN for EG is overwritten with
				// the file's EG value, while a number already stored stays.
				bool update = false;
				if (!pr.valuepool.ContainsKey(nachher))
				{
					pr.valuepool.Add(nachher, new Energiewert<double>());
					update = true;
				}
				else
				{
					var value1 = pr.valuepool[nachher];
					if (!value1.Contains(energie))
						update = true;
					else
						update = double.IsNaN(value1[energie]);
				}
				if (update)
					pr.valuepool[nachher][energie] = value;
			}
		}

		private static void migrateWert2Pool(Projekt pr, string alt, string neu, Energie energie)
		{
			// Handling für doubles
			NumberStyles style = NumberStyles.Number;
			CultureInfo culture = CultureInfo.InvariantCulture;

			// Zero or several matches of the old element name skip the migration, so only a single
			// element is ever used.
			XPathNodeIterator nodeIter = thenav.Select("//" + alt);
			if (nodeIter.Count == 1)
			{
				nodeIter.MoveNext();
				double value;
				
				// NumberStyles.Number with the invariant culture accepts a dot as decimal
				// separator and no exponent; text that does not parse is skipped.
				if(double.TryParse(nodeIter.Current.Value,style,culture, out value))
				{
					if (!double.IsNaN(value))
					{
						bool update = false;

						if (!pr.valuepool.ContainsKey(neu))
						{
							pr.valuepool.Add(neu,new Energiewert<double>());
							update = true;
						}
						else
						{
							Energiewert<double> ev = pr.valuepool[neu];
							if (ev.Contains(energie))
								update = double.IsNaN(ev[energie]);
							else
								update = true;
						}

						// The pool name is added first when missing, so the indexer here finds it.
						if (update)
							pr.valuepool[neu][energie] = value;

					}
				}
								
			}		
		}

		private static void migrateWert2Energiewert(Projekt pr, string alt, string neu, Energie energie)
		{
			bool int32 = false;
			bool double64 = false;
			bool lagerbauart = false;
			bool strings = false;
			// The target is a public field found by name; a missing field leaves fi null, so the
			// next line throws.
			FieldInfo fi = pr.GetType().GetField(neu);
			string typeOf = fi.FieldType.ToString();
			// The field type's text picks the branch; for example, an Energiewert<double> field
			// takes the double branch. A type with none of the four element types returns without
			// change.
			if (!typeOf.Contains("Energiewert"))
				throw new Exception("Kein Energiewert!");

			if(typeOf.Contains("Int32"))
				int32 = true;
			if(typeOf.Contains("Alterel.Nongui.Lager"))
				lagerbauart = true;
			if(typeOf.Contains("System.String"))
				strings = true;
			if(typeOf.Contains("System.Double"))
				double64 = true;
			
			if (!int32 && !double64 && !lagerbauart && !strings)
				return;			

			// Handling für doubles
			NumberStyles style = NumberStyles.Number;
			CultureInfo culture = CultureInfo.InvariantCulture;

			XPathNodeIterator nodeIter = thenav.Select("//" + alt);
			if (nodeIter.Count == 1)
			{
				nodeIter.MoveNext();

				// Int values are written whenever they differ from int.MinValue, even over an
				// existing entry; Convert.ToInt32 throws on non-numeric text.
				if (int32)
				{
					int value = Convert.ToInt32(nodeIter.Current.Value);
					if (value != Int32.MinValue)
					{
						Energiewert<int> ev = (Energiewert<int>)fi.GetValue(pr);
						ev[energie] = value;
						// The changed instance is written back through the field.
						fi.SetValue(pr,ev);									
					}
				}
				double d_value;
				if (double64)
				{
					if(double.TryParse(nodeIter.Current.Value, style, culture, out d_value))
						if (!double.IsNaN(d_value))
						{
							Energiewert<double> ev = (Energiewert<double>)fi.GetValue(pr);
							bool update = false;
							if (ev.Contains(energie))
								update = double.IsNaN(ev[energie]);
							else
								update = true;
							if (update)
							{
								ev[energie] = d_value;
								fi.SetValue(pr,ev);		
							}
						}

				}
				if (strings)
				{
					// An empty string counts as no value, both in the file and in the target.
					string newvalue = nodeIter.Current.Value;
					if (newvalue.Length > 0)
					{
						Energiewert<string> ev = (Energiewert<string>) fi.GetValue(pr);
						bool update = false;
						if (ev.Contains(energie))
							update = ev[energie].Length == 0;
						else
							update = true;
						if (update)
						{
							ev[energie] = newvalue;
							fi.SetValue(pr,ev);		
						}
					}
				}
				if (lagerbauart)
				{
					string lb = nodeIter.Current.Value;
					// Enum.Parse throws for names that are not Lager members; Lager.NONE counts as
					// empty on both sides.
					Lager lager = (Lager)Enum.Parse(typeof(Lager),lb);
					if (lager != Lager.NONE)
					{
						Energiewert<Lager> ev = (Energiewert<Lager>)fi.GetValue(pr);
						bool update = false;
						if (ev.Contains(energie))
							update = ev[energie] == Lager.NONE;
						else
							update = true;
						if(update)
						{
							ev[energie] = lager;
							fi.SetValue(pr,ev);		
						}
					}
				}
			}						
		}			
	}
}
