/*
 * Holds Hausstation objects, each picked out by the pair gebnr and whnr, together with a list of
 * Richtwert values that init loads from Stammdaten. Lookups, renames and removal scan the list
 * linearly and compare gebnr as an exact string. bauunterlageNachTemp takes a snapshot of every
 * station's bauunterlage and begründungen into the Temp lists, and bauunterlageNachFest writes
 * that snapshot back. rearrange uses getFirstFreeHausstation to pull whnr values down within one
 * gebnr. OnModified fires only through hinweisAbschicken.
 */
namespace Alterel.Nongui
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    [Serializable]
    public class Hausstationen : System.Collections.ArrayList
    {
        /// <summary>
        /// init fills this with one Richtwert per name from Stammdaten. The constructor starts it
        /// empty, so it stays empty until init runs.
        /// </summary>
        public ArrayList richtwerte;

        public void bauunterlageNachTemp()
        {
            // The Temp lists are cleared first and then receive the same element references, so a
            // repeated call replaces the snapshot instead of appending to it.
            foreach (Hausstation hs in this)
            {
                hs.bauunterlageTemp.Clear();
                for (int i = 0; i < hs.bauunterlage.Count; i++)
                    hs.bauunterlageTemp.Add(hs.bauunterlage[i]);
                hs.begründungenTemp.Clear();
                for (int i = 0; i < hs.begründungen.Count; i++)
                    hs.begründungenTemp.Add(hs.begründungen[i]);
            }
        }

        /// <summary>
        /// Wenn Nutzer abbricht in BU, wird uns aber nicht gewahr. 
        /// Daher zusätzliche Sicherheit!
        /// </summary>
        public void bauunterlageNachFest()
        {
            foreach (Hausstation hs in this)
            {
                hs.bauunterlage.Clear();
                for (int i = 0; i < hs.bauunterlageTemp.Count; i++)
                    hs.bauunterlage.Add(hs.bauunterlageTemp[i]);
                // setzeBegründung stores keys lowercased, so the prefix is checked as lowercase
                // 'wh_'. Such reasons are kept only if a restored Preisfaktor has the same name,
                // ignoring case. All other reasons are kept unchanged.
                hs.begründungen.Clear();
                for (int i = 0; i < hs.begründungenTemp.Count; i++)
                    if ((hs.begründungenTemp[i] as Begründung).schlüssel.StartsWith("WH_".ToLower()))
                    {
                        // Example: a reason keyed 'wh_422_hk1' survives only if the restored
                        // bauunterlage holds a factor named 'WH_422_HK1'.
                        for (int k = 0; k < hs.bauunterlage.Count; k++)
                            if ((hs.bauunterlage[k] as Preisfaktor).name.ToUpper() == (hs.begründungenTemp[i] as Begründung).schlüssel.ToUpper())
                            {
                                hs.begründungen.Add(hs.begründungenTemp[i]);
                            }
                    }
                    else
                        hs.begründungen.Add(hs.begründungenTemp[i]);
            }
        }

        /// <summary>
        /// reduziert (falls nötig) die Wohnungsnummern nach unten, so dass alle Wohnungsnummern von 1 bis #Wohnungen da sind
        /// </summary>
        public void rearrange()
        {
            for (int i = 0; i < this.Count; i++)
            {
                // The station holds its own number, so the first free number differs from whnr; it
                // replaces whnr only when it is lower. Example in one gebnr with stations 2 and 3
                // in that order: 2 becomes 1, then 3 sees 1 and 3 taken and becomes 2.
                int min = this.getFirstFreeHausstation((this[i] as Hausstation).gebnr);
                if (min < (this[i] as Hausstation).whnr)
                {
                    (this[i] as Hausstation).whnr = min;
                }
            }
        }

        public delegate void Modified(object sender, ModifiedInfo info);

        public event Modified OnModified;

        public void hinweisAbschicken()
        {
            // The event is raised only when a handler is attached, and each call passes a fresh
            // ModifiedInfo.
            if (OnModified != null)
            {
                ModifiedInfo info = new ModifiedInfo();
                this.OnModified(this, info);
            }
        }

        /// <summary>
        /// necessary to set when multiple Hausstations are selected.
        /// </summary>
        public void markierungSetzen(string gebnr, int whnr)
        {
            // The station must exist: getWH returns null when no pair matches, and setting erwählt
            // on null throws NullReferenceException.
            getWH(gebnr, whnr).erwählt = true;
        }

        public void markierungenLöschen()
        {
            foreach (object o in this)
                (o as Hausstation).erwählt = false;
        }

        /// <summary>
        /// Gibt die Hausstation mit den angegebenen Parametern zurück oder null.
        /// </summary>
        public Hausstation getWH(string gebnr, int whnr)
        {
            // Returns the first station in list order whose gebnr and whnr both match.
            foreach (Hausstation ha in this)
            {
                if ((ha.gebnr == gebnr) && (ha.whnr == whnr))
                    return ha;
            }
            return null;
        }

        public void updateGebaeudeNummer(string gebnr, string ngebnr)
        {
            // Every station of gebnr moves to ngebnr, and each keeps its whnr.
            foreach (Hausstation ha in this)
                if (ha.gebnr == gebnr)
                    ha.gebnr = ngebnr;
        }

        public void updateGebaeudeBezeichnung(string gebnr, string gebbez)
        {
            foreach (Hausstation ha in this)
            {
                if (ha.gebnr == gebnr)
                {
                    ha.gebbez = gebbez;
                }
            }
        }

        public Hausstationen()
        {
            richtwerte = new ArrayList();
        }

        public int getFirstFreeHausstation(string gebnr)
        {
            //returns the first free number including the already used one.
            int min = 0;
            // Counts up from 1 and rescans the whole list for each candidate. An empty list or an
            // unused gebnr yields 1, and numbers 1, 2 and 4 yield 3.
            bool taken;
            do
            {
                min++;
                taken = false;
                foreach (Hausstation ha in this)
                    if ((ha.gebnr == gebnr) && (ha.whnr == min))
                        taken = true;
            }
            while (taken);
            return min;
        }

        public void addHausstation(string gebnr, int whnr, string gebbez, Projekt cP)
        {
            Hausstation hs = new Hausstation(gebnr, whnr, gebbez, cP);
            this.Add(hs);
            // After the append, every station sharing this gebnr, older ones included, takes over
            // gebbez.
            this.updateGebaeudeBezeichnung(gebnr, gebbez);
        }

        public void removeHausstation(string gebnr, int whnr)
        {
            foreach (Hausstation ha in this)
                if ((ha.gebnr == gebnr) && (ha.whnr == whnr))
                {
                    // Only the first match is removed. Returning right after Remove matters,
                    // because continuing a foreach over an ArrayList changed by Remove throws
                    // InvalidOperationException.
                    this.Remove(ha);
                    return;
                }
        }

        public void init()
        {
            richtwerte = new ArrayList();
            ArrayList liste = new ArrayList();
            liste = Stammdaten.getRichtwerte();
            for (int i = 0; i < liste.Count; i++)
            {
                Richtwert rw = new Richtwert((string)liste[i], "", 0, 0);
                string[] rww = Stammdaten.getRichtwertWerte((string)liste[i]);
                rw.baujahr = rww[0];
                rw.faktorm2 = Convert.ToDouble(rww[1]);
                rw.faktorm3 = Convert.ToDouble(rww[2]);
                this.richtwerte.Add(rw);
            }
        }
    }
}
