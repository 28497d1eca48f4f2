/*
 * Models a house station for cost and data-point calculation: its heating circuits, its hot-water
 * systems with their shower areas, and the entered cost values and reasons that belong to it. Most
 * cost methods first look up an entered value by cost-group key in a TextZahlContainer (skipped
 * when MPL is true). If there is none, they fall back to Stammdaten prices scaled by a period
 * factor from the project, with a missing (NaN) factor counting as 1. holePlanungskosten adds the
 * component costs and takes a percentage, while fillTreeMPL fills a node tree's leaves and sums
 * values upward. Energiewert and SerializableDictionary store per-energy values where sentinel
 * values mean "absent" and write them as item/key/value XML. curProjekt must be set before any
 * cost call, because price factors, data-point prices and planning settings come from it.
 */
namespace Alterel.Nongui {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// A shower area inside a hot-water system; CompareTo orders areas by nr, and system and
    /// stellen together select its mixing-control price.
    /// </summary>
    [Serializable]
    public class Duschbereich: IComparable, ICloneable {
		/// <summary>
		/// Int32.MinValue is the starting value until nr and stellen are assigned.
		/// </summary>
		public int nr = Int32.MinValue;
		public int stellen = Int32.MinValue;
		public string system = "";
		/// <summary>
		/// Has only a setter; holeKostenMischregelung reads its price factors, so it must be
		/// non-null before that call.
		/// </summary>
		private Projekt curProjekt;
        public Projekt CurProjekt {
            set {
                this.curProjekt = value;
            }
        }

        public Duschbereich(Projekt _p) {
            this.curProjekt = _p;
        }
        public Duschbereich() {
            // The parameterless constructor leaves the project null, so CurProjekt has to be
            // assigned before any cost is requested.
            this.curProjekt = null;
        }

        /// <summary>
        /// The copy gets the same project reference and the three public field values; nothing else
        /// is held.
        /// </summary>
        public virtual Object Clone() {
            Duschbereich db = new Duschbereich(curProjekt);
            db.nr = nr;
            db.stellen = stellen;
            db.system = system;
            return db;
        }

        /// <summary>
        /// Orders only by nr. A non-Duschbereich argument throws InvalidCastException, and a null
        /// argument fails when db.nr is read.
        /// </summary>
        public int CompareTo(Object obj) {
            Duschbereich db = (Duschbereich)obj;
            return this.nr.CompareTo(db.nr);
        }

        //siehe TBW 2008 2a Kap. 4.5.2.1
        public double holeKostenMischregelung(bool MPL) {
            double tmp = 0;
            // For "TEmT" the connection dimension stays fixed at 15 and the table price is later
            // multiplied by stellen. For every other system, the dimension is looked up from
            // stellen and the price is taken once.
            int anschlussdim = 15;
            if (system != "TEmT") {
                anschlussdim = Stammdaten.getAnschlussdimension(stellen);
            }
            tmp = Stammdaten.holeKostenMischregelung(system, anschlussdim);
            // Example: a "TEmT" area with stellen 4 and a table price of 150 gives 600 before the
            // period factor.
            if (system == "TEmT") {
                tmp *= stellen;
            }
            // The "TWWB" period factor scales the result, and NaN (no factor) counts as 1; for
            // example, 600 with a factor of 1.1 gives 660.
            double periodenfaktor = curProjekt.preisfaktoren.holeFaktor("TWWB");
            if (Double.IsNaN(periodenfaktor)) periodenfaktor = 1;
            return tmp * periodenfaktor;
        }
    }

	public class EWert {
        public EWert() { }
    }

	/// <summary>
	/// Maps Energie to a value of type T and uses a per-type sentinel for "no entry": reading a
	/// missing key returns NaN, Int32.MinValue, an empty string, Lager.NONE or false, depending on
	/// T. Writing NaN or Int32.MinValue removes the key instead of storing it.
	/// </summary>
	[Serializable]
	public class Energiewert<T> {
		/// <summary>
		/// Public so that XML serialization writes it; SerializableDictionary supplies the
		/// item/key/value format.
		/// </summary>
		public SerializableDictionary<Energie, T> dick = new SerializableDictionary<Energie, T>();
        public Energiewert() { }
        public Boolean Contains(Energie en) {
            return dick.ContainsKey(en);
        }
		public void Add(Energie en, T wert) {
			dick.Add(en, wert);
		}
		public void Clear() {
			dick.Clear();
		}
        public T this[Energie en] {
            get {
                // Types are matched by simple name only. For a T not in this list, reading a
                // missing key falls through to dick[en], and Dictionary then throws
                // KeyNotFoundException.
                if(!dick.ContainsKey(en)) {
                    Type t = typeof(T);
                    if(t.Name == "Double")
                        return (T)(object)Double.NaN;
                    if(t.Name == "Int32")
                        return (T)(object)Int32.MinValue;
                    if(t.Name == "String")
                        return (T)(object)String.Empty;
                    if(t.Name == "Lager")
                        return (T)(object)Lager.NONE;
                    if(t.Name == "Boolean")
                        return (T)(object)false;
                }
                return dick[en];
            }
            set {
                Type t = typeof(T);
                Double dValue;
                // The value is round-tripped through ToString and TryParse. Assigning Double.NaN
                // therefore deletes the key rather than storing NaN, and a later read of that key
                // returns NaN again through the getter.
                if((t.Name == "Double") && Double.TryParse(value.ToString(), out dValue) && (Double.IsNaN(dValue))) {
                    dick.Remove(en);
                    return;
                }
                int iValue;
                // Same rule for Int32: assigning Int32.MinValue removes the entry, so "unset" is
                // never stored.
                if ((t.Name == "Int32") && Int32.TryParse(value.ToString(), out iValue) && (iValue == Int32.MinValue)) {
                    dick.Remove(en);
                    return;
                }
                // Any other value adds the key or overwrites the existing value.
                dick[en] = value;
            }
        }
    }

    /// <summary>
    /// A Dictionary that XmlSerializer can handle through IXmlSerializable. Each pair becomes
    /// &lt;item&gt;&lt;key&gt;…&lt;/key&gt;&lt;value&gt;…&lt;/value&gt;&lt;/item&gt; inside the
    /// element the caller opens, and keys and values are written by XmlSerializers for TKey and
    /// TValue.
    /// </summary>
    [Serializable, XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue>
        : Dictionary<TKey, TValue>, IXmlSerializable {
        public System.Xml.Schema.XmlSchema GetSchema() { return null; }

        public void ReadXml(System.Xml.XmlReader reader) {
            System.Xml.Serialization.XmlSerializer keySerializer = new System.Xml.Serialization.XmlSerializer(typeof(TKey));
            System.Xml.Serialization.XmlSerializer valueSerializer = new System.Xml.Serialization.XmlSerializer(typeof(TValue));

            // An empty element such as <dictionary/> has no children and no end tag, so after Read
            // the method must return before any end element is read.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            // Each pass consumes exactly one item element. MoveToContent skips whitespace so that
            // NodeType next shows either another item or the wrapper's end tag, which ends the
            // loop.
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                reader.ReadStartElement("item");

                reader.ReadStartElement("key");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("value");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();

                // Entries are added to whatever the dictionary already holds, and Add throws
                // ArgumentException if a key repeats in the XML or already exists.
                this.Add(key, value);

                reader.ReadEndElement();
                reader.MoveToContent();
            }
            // Consumes the wrapper's end tag, so the reader is left after this element.
            reader.ReadEndElement();
        }

        public void WriteXml(System.Xml.XmlWriter writer) {
            // No wrapper element is written here, because the surrounding serializer has already
            // opened it. Each key and value is written with its own root element inside <key> and
            // <value>.
            System.Xml.Serialization.XmlSerializer keySerializer = new System.Xml.Serialization.XmlSerializer(typeof(TKey));
            System.Xml.Serialization.XmlSerializer valueSerializer = new System.Xml.Serialization.XmlSerializer(typeof(TValue));

            foreach (TKey key in this.Keys) {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                TValue value = this[key];
                valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// One house station, identified by gebnr and whnr, with heating circuits, hot-water systems
    /// and entered cost data. curProjekt is XmlIgnore, so XmlSerializer does not restore it and it
    /// has to be assigned before costs are computed.
    /// </summary>
    [Serializable]
		public class Hausstation : ICloneable, IComparable {
		public bool erwählt = true;
		public string gebnr;
		public int whnr;
		public string gebbez;
		/// <summary>
		/// While this equals Auswahl.Nein, the storage, mixing-control and heat-exchanger cost
		/// methods return 0, and getDp skips the hot-water data points.
		/// </summary>
		public int verfahrenTWW = (int)Auswahl.Nein;
        /// <summary>
        /// The default source of entered costs for every overload that takes no TextZahlContainer;
        /// the overloads with a bu parameter read the passed container instead.
        /// </summary>
        public TextZahlContainer bauunterlage;
        public TextZahlContainer bauunterlageTemp;                    //wird für die Veranschlagung von Haustationen temporär benötigt
        public Begründungen begründungen;
        public Begründungen begründungenTemp;                          //wird für die Veranschlagung von Haustationen temporär benötigt
        [XmlIgnore]
        public Projekt curProjekt;                                  //der Container des aktuellen Projekts
        /// <summary>
        /// The cost methods do not read this list; mixing-control costs come from the duschbereiche
        /// of each entry in TWWSysteme.
        /// </summary>
        public ArrayList duschbereiche;                             //TBW 2008 2a, Kap. 3.6.1.1
		public int verfahrenN;
		public double qN;
		public double qTWW;
		public double qRLT;
		public double qSon;
		public double qGeb;
        public bool eingabe; //true heißt: Energie wird nach Bedarf berechnet; false: Energiemengen werden aus dem Lastgang berechnet
        //feld: bewertung
        // 0: Bewertung nicht möglich
        // 1: Bewertung der Sanierungsreserve
        // 2: Bewertung nach EWärmeG
        public int bewertung;
        public int berechnungsmethode;
			//0: es wird die berechnungsmethode gemäß des Erlasses vom 20.1.2010 (E-Versendung vom 26.1.2010)
			//1: aufbau aus mehreren Hüllflächen (es kann für jede Hüllfläche ein HR-Wert angegeben werden)
			//2: Direkteingabe der Gebäudehüllfläche und des -volumens - Leerer Text
        public double gebäudefläche;
        public double gebäudevolumen;
        public string bewertungHüllflächen;
        public double A;
        public double V;
        public double g1 = Double.NaN;
        public double g2 = Double.NaN;
        public double g3 = Double.NaN;
        public double g4 = Double.NaN;
        /// <summary>
        /// Text starting with "weit", in any letter case, makes WeiterNutzbar true. That sets most
        /// cost and data-point results to 0 and removes several groups from the MPL tree.
        /// </summary>
        public string sanierungsumfang = "Neubau/Sanierung";
        public ParamTWWdirekteBestimmung dummyTWWdirekteBestimmung;
        public ParamTWWdirekteBestimmung paramsDirekteBestimmung;
        public double luftwechsel = Double.NaN;
        public double gebäudetemperatur = Double.NaN;
        public double außentemperatur = Double.NaN;
        /// <summary>
        /// Each entry's id becomes part of its cost keys, so the entered values stay linked to the
        /// matching system.
        /// </summary>
        public List<ParamTWWdirekteBestimmung> TWWSysteme = new List<ParamTWWdirekteBestimmung>();
        public string typWärmeübergabestation = "";
        public bool wmz;
        public bool differenzdruckbegrenzer;
        /// <summary>
        /// An entered data-point count for the transfer station. NaN means the count is taken from
        /// Stammdaten, and MPL mode always uses Stammdaten.
        /// </summary>
        public double datenpunkte = Double.NaN;
        public double datenpunkteTWW = Double.NaN;
        /// <summary>
        /// Used for the derived DN after conversion to Int16, and for the flow that sizes the
        /// compact distributor.
        /// </summary>
        public double spreizung = Double.NaN;
        /// <summary>
        /// NaN until DN is assigned; while it stays NaN, DN is derived from qGeb and spreizung.
        /// </summary>
        private double myDN = Double.NaN;
        public ArrayList heizkreise;

        /// <summary>
        /// Natural order on gebnr: digits are joined into a number, prefixed with "0" so that a
        /// gebnr without digits gives 0, and all other characters form a suffix. Stations compare
        /// by that number, then by suffix, then by whnr. For example, "3b" sorts before "12a" (3
        /// &lt; 12), and "1a2" becomes 12 with suffix "a". Convert.ToInt32 throws OverflowException
        /// if the digits exceed Int32.
        /// </summary>
        public int CompareTo(Object obj) {
            Hausstation hs = (Hausstation)obj;
            string s1 = "0";
            string s2 = "";
            string s3 = "0";
            string s4 = "";
            for (int i = 0; i < this.gebnr.Length; i++) {
                if (Char.IsDigit(this.gebnr[i]))
                    s1 += this.gebnr[i];
                else
                    s2 += this.gebnr[i];
            }
            for (int i = 0; i < hs.gebnr.Length; i++) {
                if (Char.IsDigit(hs.gebnr[i]))
                    s3 += hs.gebnr[i];
                else
                    s4 += hs.gebnr[i];
            }
            int v1 = Convert.ToInt32(s1);
            int v2 = Convert.ToInt32(s3);
            // Both numbers are non-negative, so the subtraction cannot overflow.
            if (v1 != v2)
                return (v1 - v2);
            // String.CompareTo compares by the current culture, not ordinally.
            if (s2.CompareTo(s4) != 0)
                return (s2.CompareTo(s4));
            return (this.whnr.CompareTo(hs.whnr));
        }

        /// <summary>
        /// MemberwiseClone replaces the freshly built object, so the constructor's work is
        /// discarded; the lists below are then rebuilt so the copy does not share heating circuits,
        /// reasons, cost entries or hot-water systems with the original.
        /// </summary>
        public virtual Object Clone() {
            Hausstation hs = new Hausstation(gebnr, whnr, gebbez, curProjekt);
            hs = (Hausstation)MemberwiseClone();
        
            hs.heizkreise = new ArrayList();
            for (int i = 0; i < this.heizkreise.Count; i++) {
                Heizkreis hk = (Heizkreis)heizkreise[i];
                hs.heizkreise.Add(hk.Clone());
            }

            hs.begründungen = new Begründungen();
            foreach (Begründung tea in this.begründungen)
                hs.begründungen.Add((Begründung)tea.Clone());
            hs.begründungenTemp = new Begründungen();
            foreach (Begründung tea in this.begründungenTemp)
                hs.begründungenTemp.Add((Begründung)tea.Clone());

            hs.bauunterlage = new TextZahlContainer();
            foreach (Preisfaktor pf in this.bauunterlage)
                hs.bauunterlage.Add((Preisfaktor)pf.Clone());
            hs.bauunterlageTemp = new TextZahlContainer();
            foreach (Preisfaktor pf in this.bauunterlageTemp)
                hs.bauunterlageTemp.Add((Preisfaktor)pf.Clone());

            hs.TWWSysteme = new List<ParamTWWdirekteBestimmung>();
            foreach (ParamTWWdirekteBestimmung tww in this.TWWSysteme)
                hs.TWWSysteme.Add(tww.Clone());

            return hs;
        }

        /// <summary>
        /// A null sanierungsumfang counts as reusable here.
        /// </summary>
        public Boolean WeiterNutzbar {
            get {
                if (sanierungsumfang == null) return true;
                return sanierungsumfang.ToLower().StartsWith("weit");
            }
        }

        //siehe TBW 2008 2c, Kap. 3.1.6
        public double holeKostenDatenpunkte(bool MPL, Projekt curProjekt) {
            // In MPL mode a reusable station has no data-point cost. Otherwise an entered "481_"
            // value wins, and NaN falls back to count times the project's price per data point;
            // for example, 12 points at 50 give 600. The curProjekt parameter hides the field of
            // the same name.
            if (MPL && sanierungsumfang.ToLower().StartsWith("weit"))
                return 0;
            double tmp = 0;
            if (MPL == false) {
                tmp = bauunterlage.holeKostenWH("481_");
                if (double.IsNaN(tmp)) tmp = getDp(false) * curProjekt.getDpKosten(false);
            } else {
                tmp = getDp(true) * curProjekt.getDpKosten(true);
            }
            return tmp;
        }

        //siehe TBW 2008 2a, Kap. 4.7
        public double holeKapitaldienstPlanung(bool MPL) {
            // The capital service is the planning cost multiplied by the project's annuity factor
            // for key "770".
            return holePlanungskosten(MPL) * curProjekt.holeAnnuitätsfaktor("770");
        }

        //siehe TBW 2008 2a, Kap. 4.7
        public double holePlanungskosten(bool MPL) {
            return holePlanungskosten(MPL, bauunterlage);
        }

        /// <summary>
        /// Returns 0 if the project's planning costs are at or below 0, or if its share is 0.
        /// Otherwise it adds demolition and object adaptation (only outside MPL), water,
        /// distributor, transfer station, every heating circuit and data points, then applies the
        /// share as a percent. A NaN share uses the default "standardPlanungskostenAnteil".
        /// Example: a sum of 20000 with a share of 12 gives 2400.
        /// </summary>
        public double holePlanungskosten(bool MPL, TextZahlContainer bu) {
            if (curProjekt.planungskosten <= 0) return 0;
            if (curProjekt.planungskostenAnteil == 0) return 0;

            double tmp = 0;
            if (!MPL) tmp += holeKostenDemontage(bu);
            if (!MPL) tmp += holeKostenObjAnpassung(bu);
            tmp += holeKostenWasser(MPL, bu);
            tmp += holeKostenVerteiler(MPL, bu);
            tmp += holeKostenWärmeübergabestation(MPL, bu);
            for (int i = 0; i < heizkreise.Count; i++) {
                tmp += ((Heizkreis)heizkreise[i]).holeKostenHeizkreis(MPL, this);
            }
            tmp += holeKostenDatenpunkte(MPL, curProjekt);
            double prozentsatz = curProjekt.planungskostenAnteil;
            if (double.IsNaN(prozentsatz)) prozentsatz = curProjekt.getVorschlagswert("standardPlanungskostenAnteil");
            return tmp * prozentsatz / 100;
        }

        public double holeKostenMischregelung(bool MPL) {
            return holeKostenMischregelung(MPL, bauunterlage);
        }

        /// <summary>
        /// The Guid overloads restrict the calculation to the system with that id, and Guid.Empty
        /// means all systems.
        /// </summary>
        public double holeKostenMischregelung(bool MPL, Guid twwsID) {
            return holeKostenMischregelung(MPL, bauunterlage, twwsID);
        }

        //siehe TBW 2008 2a, Kap. 4.5.2.1
        public double holeKostenMischregelung(bool MPL, TextZahlContainer bu) {
            return holeKostenMischregelung(MPL, bu, Guid.Empty);
        }

        //siehe TBW 2008 2a, Kap. 4.5.2.1
        public double holeKostenMischregelung(bool MPL, TextZahlContainer bu, Guid twwsID) {
            //hier stimmt nach der neuen Richtlinie der Zusammenhang zwischen in der VZB eingegebener und verrechneter Speichergröße nicht mehr!
            if (WeiterNutzbar) return 0;
            if (verfahrenTWW == (int)Auswahl.Nein) return 0;
            double Temp = 0;
            double Sum = 0;
            // For each selected system, an entered "412_MR" value keyed by the id (32 uppercase
            // hex digits, "N" format) is taken unchanged. Without one, or in MPL mode, the
            // master-data prices of its shower areas are added up, and a system with a null list
            // adds nothing.
            foreach (ParamTWWdirekteBestimmung d in TWWSysteme) {
                if (d.id != twwsID && twwsID != Guid.Empty) continue;
                if (!MPL)
                    Temp = bu.holeKostenWH("412_MR" + d.id.ToString("N").ToUpper());
                else
                    Temp = Double.NaN;
                
                if (!Double.IsNaN(Temp)) Sum += Temp;
                else if (d.duschbereiche != null) {
                    foreach (Duschbereich db in d.duschbereiche) {
                        Sum += db.holeKostenMischregelung(MPL);
                    }
                }
            }
            return Sum;
        }

        /// <summary>
        /// The heating-circuit count clamped to the range 1 to 5: 0 circuits give 1, 3 give 3 and 7
        /// give 5.
        /// </summary>
        public int Gebäudetyp {
            get {
                int tmp = this.heizkreise.Count;
                if (tmp <= 1)
                    return 1;
                if (tmp >= 5)
                    return 5;
                return tmp;
            }
        }

        /// <summary>
        /// Returns the assigned value if there is one, otherwise a Stammdaten lookup from qGeb and
        /// spreizung. Convert.ToInt16 rounds spreizung to the nearest integer (ties to even) and
        /// throws OverflowException for NaN or out-of-range values.
        /// </summary>
        public double DN {
            get {
                if (!Double.IsNaN(myDN)) return myDN;
                return Stammdaten.getNenndurchmesserHS(qGeb, (int)System.Convert.ToInt16(this.spreizung));
            }
            set {
                myDN = value;
            }
        }

        public double holeKostenWasser(bool MPL) {
            return holeKostenWasser(MPL, bauunterlage);
        }

        //siehe TBW 2008 2a, Kap. 4.5.2
        public double holeKostenWasser(bool MPL, TextZahlContainer bu) {
            // The water cost is the sum of storage, mixing control and heat exchanger over all
            // hot-water systems, each read from the same container.
            return 0 + holeKostenSpeicher(MPL, bu) + holeKostenMischregelung(MPL, bu) + holeKostenWärmetauscher(MPL, bu);
        }

		public double holeKostenSpeicher(bool MPL) {
            return holeKostenSpeicher(MPL, bauunterlage, Guid.Empty);
        }

        //hier stimmt nach der neuen Richtlinie der Zusammenhang zwischen in der VZB eingegebener und verrechneter Speichergröße nicht mehr!
        public double holeKostenSpeicher(bool MPL, Guid twwsID) {
            return holeKostenSpeicher(MPL, bauunterlage, twwsID);
        }

        public double holeKostenSpeicher(bool MPL, TextZahlContainer bu) {
            return holeKostenSpeicher(MPL, bu, Guid.Empty);
        }

        //siehe TBW 2008 2a, Kap. 4.5.1
        public double holeKostenSpeicher(bool MPL, TextZahlContainer bu, Guid twwsID) {
            if (WeiterNutzbar) return 0;
            if (verfahrenTWW == (int)Auswahl.Nein) return 0;
            double Temp = 0;
            double Sum = 0;
            foreach (ParamTWWdirekteBestimmung d in TWWSysteme) {
                // Systems with systemauswahl 0, or other than the requested id, are skipped. Kinds
                // 1, 3 and 4 look up entered values under "412_SLS", "412_SPS" and "412_SPE"
                // followed by the id.
                if ((d.id != twwsID && twwsID != Guid.Empty) || d.systemauswahl == 0) continue;
                string endung = "";
                if (d.systemauswahl == 1) endung = "SLS";
                if (d.systemauswahl == 3) endung = "SPS";
                if (d.systemauswahl == 4) endung = "SPE";
                if (!MPL)
                    Temp = bu.holeKostenWH("412_" + endung + d.id.ToString("N").ToUpper());
                else
                    Temp = Double.NaN;
                // An entered value is added unchanged. Without one, kind 1 is priced by its
                // selected hot-water volume text and kinds 3 and 4 by the selected storage size.
                // Kind 2 adds 0, and every price is then multiplied by the "TWWB" factor.
                if (!Double.IsNaN(Temp)) Sum += Temp;
                else {
                    string text = "";
                    switch (d.systemauswahl) {

                        case 1:
                            text = d.gewähltesTWWVolumen;
                            break;

                        case 2:
                            Temp = 0;
                            break;

                        case 3:
                            text = d.gewählteSpeichergröße;
                            break;

                        case 4:
                            text = d.gewählteSpeichergröße;
                            break;

                    }
                    if (d.systemauswahl != 2) Temp = Stammdaten.holeKostenSpeicher(text, d.systemauswahl);
                    double periodenfaktor = curProjekt.preisfaktoren.holeFaktor("TWWB");
                    if (Double.IsNaN(periodenfaktor)) periodenfaktor = 1;
                    Sum += Temp * periodenfaktor;
                }
            }
            Temp = Sum;
            // The project-wide rounding flag decides whether the total, including entered values,
            // goes through Stammdaten.Aufrunden.
            if (Projekt.rounding) {
                return Stammdaten.Aufrunden(Temp, 10);
            } else {
                return Temp;
            }
        }

        /// <summary>
        /// If a node has no children and no value yet, fillNode fills it. If its value is still NaN
        /// after that, the children are summed recursively and the total stored, while a node that
        /// already has a value keeps it. A leaf that fillNode leaves at NaN therefore ends as 0,
        /// because it has no children to add.
        /// </summary>
        void summenbildungMPL(MyNode mn) {
            double summe = 0;
            //noch nicht initialisiert?
            if (mn.Nodes.Count == 0 && Double.IsNaN(mn.mpl)) {
                fillNode(mn);
            }
            if (Double.IsNaN(mn.mpl)) {
                foreach (MyNode mn1 in mn.Nodes) {
                    summenbildungMPL(mn1);
                    summe += mn1.mpl;
                }
                mn.mpl = summe;
            }
        }

        /// <summary>
        /// For a reusable station, children in groups 411_, 412_, 422_ and 481_ are removed. After
        /// each removal i is reset to -1 so that the scan starts again at 0, because the indices
        /// have shifted. Children are filled before the parent is summed, so the sums work
        /// bottom-up.
        /// </summary>
        public void fillTreeMPL(MyNode mn) {
            for (int i = 0; i < mn.Nodes.Count; i++) {
                MyNode _node = (MyNode)mn.Nodes[i];
                if (WeiterNutzbar) {
                    if (_node.kg == "411_" || _node.kg == "412_" || _node.kg == "422_" || _node.kg == "481_") {
                        mn.Nodes.Remove(_node);
                        i = -1;
                        continue;
                    }
                }
                fillTreeMPL(_node);
            }
            summenbildungMPL(mn);
        }

        /// <summary>
        /// Adds a bracketed description to the node text and param1 to param4 for some groups, only
        /// if the text has no "[" yet, so repeated calls do not append twice. It then sets mpl for
        /// the groups that have a fixed rule. The 412_SI and 412_WT descriptions read the first
        /// entry of TWWSysteme.
        /// </summary>
        private void fillNode(MyNode mn) {
            string s = mn.kg;
            // Example: kind 1 with hot-water volume "300" turns the text into "… [SLS, 300l]",
            // with param1 "SLS" and param3 "300".
            if (s == "412_SI" && mn.Text.IndexOf("[") == -1) {
                string tmp = "";
                if (TWWSysteme[0].systemauswahl == 1)
                    tmp = "SLS";
                if (TWWSysteme[0].systemauswahl == 3)
                    tmp = "SPS";
                if (TWWSysteme[0].systemauswahl == 4)
                    tmp = "SPS";
                mn.Text = mn.Text + " [" + tmp;
                mn.param1 = tmp;
                if (TWWSysteme[0].systemauswahl == 4) {
                    mn.Text = mn.Text + ", elektr.";
                    mn.param2 = "elektr.";
                } else
                    mn.param2 = "";
                if (TWWSysteme[0].systemauswahl == 1) //Speichersystem mit Ládefunktion
                    tmp = TWWSysteme[0].gewähltesTWWVolumen;
                if (TWWSysteme[0].systemauswahl > 2)
                    tmp = TWWSysteme[0].gewählteSpeichergröße;
                mn.Text = mn.Text + ", " + tmp + "l]";
                mn.param3 = tmp;
                mn.param4 = "";
            }
            // Example: kind 1 with a technik ending in "Kupfer" and leistung 40 gives "… [SLS,
            // Rohr, Cu, 40kW]". Kind 2 gives "… [DLE, elektr.]".
            if (s == "412_WT" && mn.Text.IndexOf("[") == -1) {
                string tmp = "";
                if (TWWSysteme[0].systemauswahl == 1)
                    tmp = "SLS";
                if (TWWSysteme[0].systemauswahl == 2)
                    tmp = "DLE";
                mn.Text = mn.Text + " [" + tmp;
                mn.param1 = tmp;
                if (TWWSysteme[0].systemauswahl == 2) {
                    mn.Text = mn.Text + ", elektr.";
                    mn.param2 = "elektr.";
                } else {
                    mn.param2 = "";
                    if (TWWSysteme[0].technik.EndsWith("Kupfer")) tmp = "Rohr, Cu";
                    if (TWWSysteme[0].technik.EndsWith("Edelst.")) tmp = "Rohr, Edelst.";
                    if (TWWSysteme[0].technik.EndsWith("tauscher")) tmp = "Platte";
                    mn.Text = mn.Text + ", " + tmp;
                    mn.param3 = tmp;
                    mn.Text = mn.Text + ", " + TWWSysteme[0].leistung.ToString() + "kW";
                    mn.param4 = TWWSysteme[0].leistung.ToString();
                }
                mn.Text = mn.Text + "]";
            }
            // No space comes before the bracket here. If the type contains both names, WSD-B wins
            // because it is checked second. Example: WSD-B with DN 25, a heat meter and no
            // regulator gives "[WSD-B, 25, WMZ]".
            if (s == "422_WS" && mn.Text.IndexOf("[") == -1) {
                string tmp = "";
                if (typWärmeübergabestation.IndexOf("WSD-A") != -1)
                    tmp = "WSD-A";
                if (typWärmeübergabestation.IndexOf("WSD-B") != -1)
                    tmp = "WSD-B";
                mn.Text = mn.Text + "[" + tmp;
                mn.param1 = tmp;
                mn.Text = mn.Text + ", " + DN.ToString();
                mn.param2 = DN.ToString();
                if (wmz) {
                    mn.Text = mn.Text + ", WMZ";
                    mn.param3 = "WMZ";
                } else
                    mn.param3 = "";
                if (differenzdruckbegrenzer) {
                    mn.Text = mn.Text + ", D-M-Regler";
                    mn.param4 = "D-M-Regler";
                } else
                    mn.param4 = "";

                mn.Text = mn.Text + "]";
            }
            if (s.StartsWith("422_HK") && mn.Text.IndexOf("[") == -1) {
                // The circuit number after "422_HK" is mapped to its list position. If no circuit
                // has that nr, the number itself is used as the index. The baugruppeTyp text up to
                // its first space becomes param1, and a type without a space stays "unbestimmt".
                int nr = Convert.ToInt32(s.Substring(6));
                string tmp = "unbestimmt";
                for (int i = 0; i < heizkreise.Count; i++) {
                    if (((Heizkreis)heizkreise[i]).nr == nr) {
                        nr = i;
                        break;
                    }
                }
                if (((Heizkreis)heizkreise[nr]).baugruppeTyp.IndexOf(" ") != -1)
                    tmp = ((Heizkreis)heizkreise[nr]).baugruppeTyp.Substring(0, ((Heizkreis)heizkreise[nr]).baugruppeTyp.IndexOf(" "));
                mn.Text = mn.Text + " [" + tmp;
                mn.param1 = tmp;
                mn.Text = mn.Text + ", " + ((Heizkreis)heizkreise[nr]).dN.ToString();
                mn.param2 = ((Heizkreis)heizkreise[nr]).dN.ToString();
                mn.Text = mn.Text + "]";
                mn.param3 = "";
                mn.param4 = "";
            }
            // Groups ending in 99_ or 94_, the kinds of keys that holeKostenDemontage and
            // holeKostenObjAnpassung read, get an MPL value of 0.
            if (s.EndsWith("99_") || s.EndsWith("94_")) {
                mn.mpl = 0;
                return;
            }

            if (s.StartsWith("481_")) {
                mn.mpl = getDp(true) * curProjekt.getDpKosten(true);
                return;
            }

            // Planning costs in MPL mode; NaN is stored as 0 so that it does not make the parent
            // sums NaN.
            if (s.StartsWith("730_")) {
                mn.mpl = holePlanungskosten(true);
                if (Double.IsNaN(mn.mpl)) mn.mpl = 0;
                return;
            }

            // All other nodes only get their four component values cleared. mpl stays NaN, so
            // summenbildungMPL sets it from the children, or to 0 for a leaf.
            mn.mplFW = 0;
            mn.mplHEL = 0;
            mn.mplKO = 0;
            mn.mplEG = 0;
        }

        public double holeKostenWärmetauscher(bool MPL) {
            return holeKostenWärmetauscher(MPL, bauunterlage);
        }

        public double holeKostenWärmetauscher(bool MPL, Guid twwsID) {
            return holeKostenWärmetauscher(MPL, bauunterlage, twwsID);
        }

        //|Juli 2012 - (640), Entscheidung der AG Wärme am 16.5.2012 in Hannover
        //siehe TBW 2008 2a, Kap. 4.5.3
        public double holeKostenWärmetauscher(bool MPL, TextZahlContainer bu) {
            return holeKostenWärmetauscher(MPL, bu, Guid.Empty);
        }

        public double holeKostenWärmetauscher(bool MPL, TextZahlContainer bu, Guid twwsID) {
            if (WeiterNutzbar) return 0;
            if (verfahrenTWW == (int)Auswahl.Nein) return 0;
            double Temp = 0;
            double Sum = 0;
            foreach (ParamTWWdirekteBestimmung d in TWWSysteme) {
                if (d.id != twwsID && twwsID != Guid.Empty) continue;
                // Outside MPL, kind 2 reads an entered "412_DL" value and every other kind reads
                // "412_WT", each followed by the id. An entered value skips the master-data price.
                if (MPL == false) {
                    if (d.systemauswahl == 2) {
                        // The DL entry is read from the passed container.
                        Temp = bu.holeKostenWH("412_DL" + d.id.ToString("N").ToUpper());
                    } else {
                        Temp = bu.holeKostenWH("412_WT" + d.id.ToString("N").ToUpper());
                    }
                } else {
                    Temp = Double.NaN;
                }
                if (!Double.IsNaN(Temp)) {
                    Sum += Temp;
                    continue;
                }
                double dAnlagenleistung = d.leistung;
                // Without a power value, or with 0, the system adds nothing. Kind 1 is priced by
                // power and technik, and kind 2 by the DLE table at that power. Other kinds add 0,
                // and the result is multiplied by the "TWWB" factor.
                if (Double.IsNaN(dAnlagenleistung) || dAnlagenleistung == 0) {
                    Temp = 0;
                } else {
                    Temp = 0;
                    if (d.systemauswahl == 1) {
                        Temp += Stammdaten.holeKostenWärmetauscher(dAnlagenleistung, d.technik);
                    }
                    if (d.systemauswahl == 2) {
                        Temp += Stammdaten.holeKostenDLE(dAnlagenleistung);
                    }
                    double periodenfaktor = curProjekt.preisfaktoren.holeFaktor("TWWB");
                    if (Double.IsNaN(periodenfaktor)) periodenfaktor = 1;
                    Sum += Temp * periodenfaktor;
                }
            }
            // When rounding is enabled, the rounding applies to the whole sum, including any
            // entered values.
            if (Projekt.rounding) {
                return Stammdaten.Aufrunden(Sum, 10);
            } else {
                return Sum;
            }
        }

        public double holeKostenVerteiler(bool MPL) {
            return holeKostenVerteiler(MPL, bauunterlage);
        }

        //siehe TBW 2008 2a, Kap. 3.6.1.3
        public double holeKostenVerteiler(bool MPL, TextZahlContainer bu) {
            // An entered "422_KV" value is returned as is, without the period factor or rounding.
            // Otherwise the flow derived from spreizung and qGeb, together with the circuit count,
            // selects the price, which is then multiplied by the "KV" factor.
            if (WeiterNutzbar) return 0;
            double Temp = 0;
            double periodenfaktor = curProjekt.preisfaktoren.holeFaktor("KV");
            if (Double.IsNaN(periodenfaktor)) periodenfaktor = 1;
            if (MPL == false) {
                Temp = bu.holeKostenWH("422_KV");
                if (!Double.IsNaN(Temp)) return Temp;
                Temp = 0;
            }
            double spreizungNGEB = Stammdaten.getFörderstrom(this.spreizung, getAnschlussleistung());
            Temp = Stammdaten.holeKostenKompaktverteiler(heizkreise.Count, spreizungNGEB);
            if (Projekt.rounding) {
                return Stammdaten.Aufrunden(Temp*periodenfaktor, 10);
            } else {
                return Temp * periodenfaktor;
            }

        }

        //siehe TBW 2008 2a, Kap. 3.6.1.6
        public double holeKostenDemontage() {
            return holeKostenDemontage(bauunterlage);
        }
        /// <summary>
        /// Adds the entered values for 394_, 494_ and 594_, with NaN counting as 0; for example,
        /// 1000, NaN and 250 give 1250. No period factor or MPL rule applies.
        /// </summary>
        public double holeKostenDemontage(TextZahlContainer bu) {
            double Val;
            double Temp = 0;
            Val = bu.loadWH("394_");
            if (!Double.IsNaN(Val)) Temp += Val;
            Val = bu.loadWH("494_");
            if (!Double.IsNaN(Val)) Temp += Val;
            Val = bu.loadWH("594_");
            if (!Double.IsNaN(Val)) Temp += Val;
            return Temp;
        }

        //siehe TBW 2008 2a, Kap. 3.6.1.7
        public double holeKostenObjAnpassung() {
            return holeKostenObjAnpassung(bauunterlage);
        }

        /// <summary>
        /// Same pattern as demolition, for the entered groups 399_, 499_ and 599_.
        /// </summary>
        public double holeKostenObjAnpassung(TextZahlContainer bu) {
            double Val;
            double Temp = 0;
            Val = bu.loadWH("399_");
            if (!Double.IsNaN(Val)) Temp += Val;
            Val = bu.loadWH("499_");
            if (!Double.IsNaN(Val)) Temp += Val;
            Val = bu.loadWH("599_");
            if (!Double.IsNaN(Val)) Temp += Val;
            return Temp;
        }

        //siehe TBW 2008 2a, Kap. 3.6.1.4
        public double holeKostenWärmeübergabestation(bool MPL) {
            return holeKostenWärmeübergabestation(MPL, bauunterlage);
        }

        public double holeKostenWärmeübergabestation(bool MPL, TextZahlContainer bu) {
            // A reusable station costs 0. An entered "422_WS" value is returned unchanged.
            // Otherwise DN, the WSD type, the heat meter and the regulator select the price, which
            // is multiplied by the "WSD" factor.
            if (WeiterNutzbar) return 0;
            if (MPL && sanierungsumfang.ToLower().StartsWith("weit")) return 0;
            double Temp = 0;
            double periodenfaktor = curProjekt.preisfaktoren.holeFaktor("WSD");
            if (Double.IsNaN(periodenfaktor)) periodenfaktor = 1;
            if (MPL == false) {
                Temp = bu.holeKostenWH("422_WS");
                if (!Double.IsNaN(Temp)) return Temp;
                Temp = 0;
            }
            string wsdTyp = "";
            // A type containing "WSD-B" anywhere is priced as WSD-B; everything else as
            // WSD-A.
            if (this.typWärmeübergabestation.IndexOf("WSD-B") != -1)
                wsdTyp = "WSD-B";
            else
                wsdTyp = "WSD-A";
            // The cast to int truncates DN, so 32.7 is looked up as 32.
            Temp = Stammdaten.holeKostenWärmeübergabestation((int)DN, wsdTyp, wmz, differenzdruckbegrenzer);
            Temp *= periodenfaktor;
            if (Projekt.rounding) {
                return Stammdaten.Aufrunden(Temp, 10);
            } else {
                return Temp;
            }
        }

        public double getAnschlussleistung() {
            return qGeb;
        }

        //Datenpunkte für direkte Bestimmung der HS in einem TWW-System
        public double getDpSpeicher(bool MPL) {
            return getDpSpeicher(MPL, Guid.Empty);
        }

        /// <summary>
        /// For each selected system, the master count is taken by kind (1, 3 or 4). If that count
        /// exists, MPL is false and datenpunkteTWW is entered, the entered count replaces it. The
        /// result stays NaN if no system contributes, and getDp treats NaN as 0. This method does
        /// not check verfahrenTWW itself.
        /// </summary>
        public double getDpSpeicher(bool MPL, Guid twwid) {
            if (sanierungsumfang.ToLower().StartsWith("weit"))
                return 0;
            double dp = Double.NaN;
            double dpSum = Double.NaN;
            foreach (ParamTWWdirekteBestimmung d in TWWSysteme) {
                if (twwid != d.id && twwid != Guid.Empty) continue;
                dp = Double.NaN;
                if (d.systemauswahl == 1)
                    dp = Stammdaten.getInstance().getValue("Dp019R", "TWW-SLS");
                if (d.systemauswahl == 3)
                    dp = Stammdaten.getInstance().getValue("Dp019R", "TWW-SPS");
                if (d.systemauswahl == 4)
                    dp = Stammdaten.getInstance().getValue("Dp019R", "SSE");
                if (!Double.IsNaN(dp) && !MPL && !Double.IsNaN(d.datenpunkteTWW)) {
                    if (Double.IsNaN(dp))
                        dp = 0;
                    dp = d.datenpunkteTWW;
                }

                if (!Double.IsNaN(dp)) {
                    if (Double.IsNaN(dpSum))
                        dpSum = 0;
                    dpSum += dp;
                }
            }
            return dpSum;
        }

        /// <summary>
        /// Only kind 2 systems add data points: the entered datenpunkteTWW outside MPL, otherwise
        /// the master "DLE" count. NaN means no system contributed.
        /// </summary>
        public double getDpTauscher(bool MPL) {
            if (sanierungsumfang.ToLower().StartsWith("weit"))
                return 0;
            double dpSum = Double.NaN;
            foreach (ParamTWWdirekteBestimmung d in TWWSysteme) {
                double dp = Double.NaN;
                if (d.systemauswahl == 2)
                    dp = Stammdaten.getInstance().getValue("Dp019R", "DLE");
                if (!Double.IsNaN(dp) && !MPL && !Double.IsNaN(d.datenpunkteTWW)) {
                    if (Double.IsNaN(dpSum))
                        dpSum = 0;
                    dpSum += d.datenpunkteTWW;
                } else if (!Double.IsNaN(dp)) {
                    if (Double.IsNaN(dpSum))
                        dpSum = 0;
                    dpSum += dp;
                }
            }
            return dpSum;
        }

		/// <summary>
		/// Adds the data points of all heating circuits, then the storage and exchanger points
		/// while hot water is active, then the transfer station. Example: circuits with 8 and 6
		/// points, storage 3 and an entered station value of 5 give 22.
		/// </summary>
		public double getDp(bool MPL) {
			if(sanierungsumfang == null) return 0;
            if (sanierungsumfang.ToLower().StartsWith("weit"))
                return 0;
            double sum = 0;
            for (int i = 0; i < this.heizkreise.Count; i++) {
                Heizkreis hk = (Heizkreis)heizkreise[i];
                sum += hk.getDp(MPL);
            }
            double vorab = 0;
            if (verfahrenTWW != (int)Auswahl.Nein) {
                vorab = getDpSpeicher(MPL);
                if (!Double.IsNaN(vorab))
                    sum += vorab;
                vorab = getDpTauscher(MPL);
                if (!Double.IsNaN(vorab))
                    sum += vorab;
            }
            if (!MPL)
                vorab = datenpunkte;
            if (MPL || Double.IsNaN(vorab)) {
                string tmp2;
                string tmp = "";
                if (wmz) tmp2 = "mit"; else tmp2 = "ohne";
                // The first master type name found anywhere in typWärmeübergabestation wins, so
                // the list order decides when one name contains another. If none matches, an empty
                // type is looked up.
                foreach (string s in Stammdaten.getWärmeübergabestationTypen()) {
                    if (typWärmeübergabestation.IndexOf(s) != -1) {
                        tmp = s;
                        break;
                    }
                }
                vorab = Stammdaten.getInstance().getValue("Dp019R", tmp, tmp2);
            }
            if (!Double.IsNaN(vorab))
                sum += vorab;
            return sum;
        }

        /// <summary>
        /// The transfer-station part of getDp on its own: the entered datenpunkte outside MPL, or
        /// master data by type and "mit"/"ohne" heat meter.
        /// </summary>
        public double getDpWärmeübergabestation(bool MPL) {
            if (MPL && sanierungsumfang.ToLower().StartsWith("weit"))
                return 0;
            if (sanierungsumfang.ToLower().StartsWith("weit"))
                return 0;
            double sum = 0;
            double tmp = 0;
            if (!MPL)
                tmp = datenpunkte;
            if (MPL || Double.IsNaN(tmp)) {
                string tmp2;
                string s2 = "";
                if (wmz) tmp2 = "mit"; else tmp2 = "ohne";
                foreach (string s in Stammdaten.getWärmeübergabestationTypen()) {
                    if (typWärmeübergabestation.IndexOf(s) != -1) {
                        s2 = s;
                        break;
                    }
                }
                tmp = Stammdaten.getInstance().getValue("Dp019R", s2, tmp2);
            }
            if (!Double.IsNaN(tmp))
                sum += tmp;
            return sum;
        }

		/// <summary>
		/// Defaults come from Stammdaten suggestions: "Ja" switches the heat meter and the pressure
		/// regulator on, and the spread and station type are taken as suggested. Unlike the
		/// parameterless constructor, qN to qGeb stay 0 here, not NaN.
		/// </summary>
		public Hausstation(string gnr, int wnr, string gbez, Projekt cP) {
            this.curProjekt = cP;
			gebnr = gnr;
			whnr = wnr;
			gebbez = gbez;
			duschbereiche = new ArrayList();
			if(Stammdaten.getVorschlagstext("standardWärmemengenzähler") == "Ja")
				this.wmz = true;
			else
				this.wmz = false;
			if(Stammdaten.getVorschlagstext("standardDifferenzdruckbegrenzer") == "Ja")
				this.differenzdruckbegrenzer = true;
			else
				this.differenzdruckbegrenzer = false;
			spreizung = Stammdaten.getVorschlagswert("standardSpreizungHS");
			typWärmeübergabestation = Stammdaten.getVorschlagstext("standardTypHS");
			init();
		}

		/// <summary>
		/// Creates only the heating-circuit list. bauunterlage, begründungen and their Temp copies
		/// stay null until init runs or they are assigned, and Clone and the cost methods read
		/// them.
		/// </summary>
		public Hausstation() {
            this.heizkreise = new ArrayList();
            this.g1 = this.g2 = this.g3 = this.g4 = Double.NaN;
            qN = qTWW = qRLT = qSon = qGeb = Double.NaN;
			eingabe = false;
		}

		/// <summary>
		/// Replaces every list with a new empty one, which discards existing circuits, entered
		/// costs and reasons.
		/// </summary>
		public void init() {
            heizkreise = new ArrayList();
            bauunterlage = new TextZahlContainer();
            bauunterlageTemp = new TextZahlContainer();
            begründungen = new Begründungen();
			begründungenTemp = new Begründungen();
		}
        [Serializable]
        public class ParamTWWdirekteBestimmung {
            public int systemauswahl;
            public string gewählteSpeichergröße;
            public double speicherleistung;
            public string gewähltesTWWVolumen;
            public double leistung;
            public string technik;
            public double datenpunkteTWW;
            public ArrayList duschbereiche = new ArrayList();
            /// <summary>
            /// A new Guid for each new object. It appears in cost keys in uppercase "N" format, for
            /// example "412_WT" followed by 32 hex digits.
            /// </summary>
            public System.Guid id = System.Guid.NewGuid();

            /// <summary>
            /// Copy with its own list of shower areas; the id is kept, so the copied cost entries
            /// (keyed by the id) still belong to it.
            /// </summary>
            public ParamTWWdirekteBestimmung Clone() {
                ParamTWWdirekteBestimmung p = (ParamTWWdirekteBestimmung)MemberwiseClone();
                p.duschbereiche = new ArrayList();
                foreach (Duschbereich db in duschbereiche)
                    p.duschbereiche.Add(db.Clone());
                return p;
            }
        }
    }

    public class ModifiedInfo : EventArgs {
        public ModifiedInfo() : base() { }
    }
}
