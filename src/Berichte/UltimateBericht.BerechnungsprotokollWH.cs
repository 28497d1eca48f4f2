/*
 * Lays out the "Berechnungsprotokoll WH" table for each selected Hausstation of curProjekt,
 * followed by its footnotes. Each table has a header, technical rows per heating circuit and per
 * TW-Erwärmung system, investment costs by Baugruppen and by Kostengruppen, and annual costs.
 * Heating circuits go five to a page, while station-wide cells, sums and the
 * Speicher/Wärmetauscher columns are printed only on the station's first page, identified by
 * page0. Every call walks through all stations and pages, counting them in the shared
 * thisPageNumber and moving down the shared rectf row by row. Frame lines are drawn on g only when
 * thisPageNumber equals pageNumber, and ppea.HasMorePages is set at the end from the page count,
 * maxPageNumber and endPage.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;



using Alterel.Nongui;

namespace Alterel.Berichte{
public partial class UltimateBericht{

    /// <summary>
    /// Static and parameterless: it reads and writes shared state of UltimateBericht (hausstation,
    /// curProjekt, thisPageNumber, pageNumber, rectf, g, ppea). thisPageNumber is reset below, so
    /// the table is laid out from its first page on every call, and only the lines drawn with g are
    /// limited to the page whose number equals pageNumber.
    /// </summary>
    public static void BerechnungsprotokollWH(){
        // Column grid in percent of the printable width, added left to right from 0 to 100, with
        // the final 100 marking the right edge. Frame lines multiply sp.pos(i) by rectf.Width/100,
        // and every cell is placed with a pos/breite pair, so changing one value here moves that
        // column in all rows.
        Spalten sp = new Spalten();
        sp.Add(0.0f); // Zeile
        sp.Add(3.0f); // Bezeichnung
        sp.Add(20.0f); // Einheit
        sp.Add(24.0f); // Wärmeübergabestation
        sp.Add(32.0f); // Heizkreise
        sp.Add(66.0f); // Verteiler
        sp.Add(72.0f); // Speicher 1
        sp.Add(77.0f); // Speicher 2
        sp.Add(82.0f); // Wärmetauscher 1
        sp.Add(87.0f); // Wärmetauscher 2
        sp.Add(92.0f); // Summe
        sp.Add(100.0f); // rechter Rand

        // hausstation selects a single station, and null means all stations of curProjekt are
        // printed. The flag keeps that choice, because hausstation is overwritten with each
        // station while it is printed and set back to null afterwards.
        Hausstation hst=hausstation;
        bool hausstationWasNull=(hausstation==null);
        // page0 holds the running page number of the current station's first page. Cells that
        // belong to the whole station are printed only when thisPageNumber equals it.
        int page0 = 0;
        thisPageNumber = 0;
        foreach( Hausstation hst0 in curProjekt.hausstationen){
            // Matches the selected station, or every station when none is selected. Assigning hst0
            // to hausstation exposes the station to the shared report state while its pages are
            // laid out.
            if( (hst0==hausstation) || (hausstation==null) ){
                hausstation=hst0;
                hst=hausstation;

                // Anzahl Heizkreise:
                int heizkreisAnzahl = hst.heizkreise.Count;
                // Five heating circuits fit on a page, so this is the ceiling of count/5. For
                // example, 7 circuits give (7+4)/5 = 2 pages, 10 give 2, and 11 give 3.
                int pageNumbers = (heizkreisAnzahl+4) / 5;

                // Maximalhöhe in Zeile:
                float hoehe = 0.0f;

                // With no heating circuits the division gives 0. One page is still printed so that
                // the station-wide rows and the cost rows appear.
                pageNumbers=Math.Max(pageNumbers, 1);
                // Declared outside the page loop because the footnote after the loop reads the DLE
                // count of the last page. It is reset and recounted on every page.
                double systemAnzahlDLE = 0;
                // Each pass lays out one full page of the table. pagNr is the page index within
                // this station, while thisPageNumber is the running number across all stations.
                for( int pagNr = 0; pagNr<pageNumbers; pagNr++){
                    thisPageNumber++;
                    printPageHeader();
                    // Stored on the first pass only. Later pages compare thisPageNumber against it
                    // and leave the station-wide cells empty.
                    if( pagNr==0) { page0 = thisPageNumber; }

                    // wieviele Heizkreise sind noch einzutragen:
                    heizkreisAnzahl = hst.heizkreise.Count;
                    // Circuits left for this page, capped at five: with 7 circuits, pagNr 0 gives
                    // min(5,7)=5 and pagNr 1 gives min(5,2)=2. The loops below read
                    // hst.heizkreise[i+5*pagNr] for i below this count, which keeps every index
                    // inside the list.
                    heizkreisAnzahl = heizkreisAnzahl - ( 5 * pagNr );
                    heizkreisAnzahl = Math.Min(5, heizkreisAnzahl );

                    // Linie oben:
                    hoehe = 0.0f;
                    // Lines are drawn directly on g, so they are guarded by the page comparison.
                    // On every other page rectf is still advanced so that the layout stays in
                    // step.
                    if( thisPageNumber==pageNumber ){
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                            rectf.X+rectf.Width,rectf.Y);
                    }
                    // Top edge of the table. The left and right border lines at the end of the
                    // page run from here down to the final rectf.Y.
                    float linieOben = rectf.Y;

                    // Zeile:
                    printZelle("Zeile\n ", sp.pos(0), sp.breite(0), 15);

                    // Bezeichnung:
                    float hoehe2 = printZelle("Bezeichnung\n ", sp.pos(1), sp.breite(1), 15);

                    // Einheit:
                    printZelle("Einheit", sp.pos(2), sp.breite(2), 15, hoehe2);

                    // Wärmeübergabestation:
                    printZelle("Wärmeüber-gabestation", sp.pos(3), sp.breite(3), 15);

                    // Heizkreise:
                    hoehe = Math.Max( hoehe,
                        printZelle("Heizkreise", sp.pos(4), sp.breite(4), 15) );

                    // Verteiler
                    hoehe = Math.Max( hoehe,
                        printZelle("Verteiler\n", sp.pos(5), sp.breite(5), 15) );

                    // TWW-Erwärmung
                    hoehe = Math.Max( hoehe,
                        printZelle("TW-Erwärmung", sp.pos(6),
                        sp.breite(6) + sp.breite(7) + sp.breite(8) + sp.breite(9), 15) );

                    // Summe 3)
                    hoehe = Math.Max( hoehe,
                        printZelle("Summe 3)\n", sp.pos(10),
                        sp.breite(10), 15 ) );

                    // Row height rule used for every row below: printZelle returns the height of
                    // the cell it printed, and the row keeps the largest of these. rectf.Y then
                    // moves down by that amount and rectf.Height shrinks by the same amount, so
                    // the next row starts below the tallest cell. The TW-Erwärmung header spans
                    // columns 6 to 9 by adding their widths.
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 1. Zeile:
                    hoehe = 0.0f;
                    // Numbers the circuit sub-columns. The Heizkreise column is split into five
                    // equal parts of sp.breite(4)/5, with the i-th part starting at
                    // sp.pos(4)+i*sp.breite(4)/5. Numbering continues across pages, so on pagNr 1
                    // the cells read 6 to at most 10.
                    for( int i=0; i<heizkreisAnzahl; i++){
                        int hknr = i+1+( pagNr*5);
                        printZelle( (""+hknr),
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15 );
                    }
                    // Speicher spans columns 6 and 7 and Wärmetauscher spans columns 8 and 9. The
                    // next row labels their sub-columns 1 and 2.
                    hoehe = Math.Max(hoehe,
                    printZelle("Speicher", sp.pos(6), sp.breite(6) + sp.breite(7), 15));
                    hoehe = Math.Max(hoehe,
                    printZelle("Wärmetauscher", sp.pos(8), sp.breite(8) + sp.breite(9), 15));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 2. Zeile
                    hoehe = 0.0f;
                    // Second header row: the bezeichnung of each circuit on this page, placed in
                    // the same five sub-columns.
                    for(int i=0; i<heizkreisAnzahl; i++){
                        hoehe = Math.Max(hoehe,
                        printZelle (((Heizkreis)hst.heizkreise[i+(5*pagNr)]).
                            bezeichnung,
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f,
                            15 ) );
                    }
                    // The labels 1 and 2 number the first and second TW-Erwärmung system. Later
                    // rows place at most two systems into columns 6/7 and 8/9.
                    hoehe = Math.Max(hoehe,
                    printZelle("1", sp.pos(6), sp.breite(6), 15, hoehe));
                    hoehe = Math.Max(hoehe,
                    printZelle("2", sp.pos(7), sp.breite(7), 15, hoehe));
                    hoehe = Math.Max(hoehe,
                    printZelle("1", sp.pos(8), sp.breite(8), 15, hoehe));
                    hoehe = Math.Max(hoehe,
                    printZelle("2", sp.pos(9), sp.breite(9), 15, hoehe));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 3. Zeile
                    hoehe=0.0f;
                    // Section title row spanning the whole width, from 0 to 100 percent.
                    hoehe = Math.Max(hoehe,
                    printZelle("Technische Daten der WH", 0.0f, 100, 3, hoehe));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 4. Zeile
                    hoehe=0.0f;

                    // Prints WSD-A when the station type contains WSD-A anywhere, since
                    // LastIndexOf returns -1 only when the text is absent. Any other type,
                    // including an empty one, prints WSD-B.
                    string typWsdAnders;
                    if( hst.typWärmeübergabestation.LastIndexOf("WSD-A")==-1 ){
                        typWsdAnders = "WSD-B";
                    }else{
                        typWsdAnders = "WSD-A";
                    }
                    hoehe=Math.Max(hoehe,
                    printZelle("1", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                    printZelle((string)"Baugruppentyp 1)", sp.pos(1), sp.breite(1), 15));
                    // Only the first page of a station carries the Wärmeübergabestation type;
                    // following pages leave column 3 blank.
                    if( pagNr==0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle(typWsdAnders, sp.pos(3), sp.breite(3), 15));
                    }
                    // Assembly type up to the first space: a text "HK-B xyz" prints as "HK-B".
                    // Without a space IndexOf returns -1 and Substring throws, and a null text
                    // throws on IndexOf. Both exceptions are caught and the text is printed as it
                    // was.
                    for(int i=0; i<heizkreisAnzahl; i++){
                        string text = ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).baugruppeTyp;
                        try{
                            text = text.Substring(0, text.IndexOf(" "));
                        }catch(Exception){}
                        hoehe=Math.Max(hoehe,
                        printZelle(text, sp.pos(4) + sp.breite(4)/5.0f*i, sp.breite(4)/5.0f, 15));
                    }

                    // Reset on every page because the TW-Erwärmung systems are walked again per
                    // page. The strings are printed only on page0, but indexDLE and the DLE count
                    // are needed by later rows and by the footnote.
                    systemAnzahlDLE = 0;
                    // Each of these collects one ';'-terminated code per TW-Erwärmung system, in
                    // list order. They are later split on ';', and the first two entries go to
                    // sub-columns 1 and 2.
                    string baugTyp1Speicher="";
                    string baugTyp1Tauscher="";
                    // int.MinValue means no DLE system has been seen. Otherwise it holds the list
                    // position of the first DLE, and later rows use it to put the combined DLE
                    // values into column 8 (position 0) or column 9 (position 1).
                    int indexDLE = int.MinValue;
                    foreach( Hausstation.ParamTWWdirekteBestimmung param in hst.TWWSysteme){
                        int systemauswahl = param.systemauswahl;
                        // systemauswahl values 1 to 4 map to the codes SLS, DLE, SPS and SPE that
                        // footnote 1) explains. Any other value adds nothing, which shifts the
                        // following systems one column to the left.
                        if( systemauswahl==1 ){ baugTyp1Speicher += "SLS;"; }
                        if( systemauswahl==2 ){ baugTyp1Speicher += "DLE;"; }
                        if( systemauswahl==3 ){ baugTyp1Speicher += "SPS;"; }
                        if( systemauswahl==4 ){ baugTyp1Speicher += "SPE;"; }
                        string wt = "";
                        // The exchanger technology is read only for values below 2, and only value
                        // 1 uses it below. For all other systems wt stays empty.
                        if( systemauswahl<2 ){ wt = param.technik; }

                        if( systemauswahl==1 ){
                            // The technology text is classified by its start and end: Pla... gives
                            // Platten, Rohr...fer gives Rohr_Cu, and Rohr...st. gives Rohr_E. A
                            // text matching none of these adds no entry, which shifts later
                            // exchanger entries to the left.
                            if( wt.StartsWith("Pla") ){ baugTyp1Tauscher += "Platten;"; }
                            if( wt.StartsWith("Rohr") && wt.EndsWith("fer") ){ baugTyp1Tauscher += "Rohr_Cu;"; }
                            if( wt.StartsWith("Rohr") && wt.EndsWith("st.")){ baugTyp1Tauscher += "Rohr_E;" ; }
                        }
                        if( systemauswahl==2 ){
                            // All DLE systems share one exchanger entry. DLE is appended only for
                            // the first one, and that system's position is recorded.
                            if( indexDLE==int.MinValue ){
                                // Das gehört zu allen:
                                baugTyp1Tauscher += "DLE;";
                                // The position in hst.TWWSysteme follows the same order the other
                                // rows use for their columns.
                                indexDLE = hst.TWWSysteme.IndexOf(param);
                            }
                            // The DLE code is removed from the storage list but its ';' stays,
                            // which leaves an empty slot. With systems SLS, DLE the list becomes
                            // "SLS;;", so column 6 shows SLS and column 7 stays empty. With DLE,
                            // SLS it becomes ";SLS;", so column 6 stays empty and SLS appears in
                            // column 7. Replace and Trim only affect spaces.
                            baugTyp1Speicher = baugTyp1Speicher.Replace("DLE", "");
                            baugTyp1Speicher = baugTyp1Speicher.Replace("  ", " ");
                            baugTyp1Speicher = baugTyp1Speicher.Trim() ;
                        }
                        // SPS and SPE have no exchanger, so each adds a dash entry that keeps the
                        // exchanger columns aligned with the storage columns.
                        if( systemauswahl>=3 ){
                            baugTyp1Tauscher += "-;";
                        }
                    }

                    // With verfahrenTWW 1 both lists become a single blank. That splits into one
                    // entry whose trimmed length is 0, so no TW-Erwärmung types are printed.
                    if( hst.verfahrenTWW==1 ){ baugTyp1Speicher = " "; }
                    if( hst.verfahrenTWW==1 ){ baugTyp1Tauscher = " "; }

                    // Only the first two systems are shown; a third or later entry has no column.
                    if( thisPageNumber == page0 ){
                        string[] typen = baugTyp1Speicher.Split(';');
                        if( (typen[0]!=null) &&
                            (typen[0].Trim().Length > 0 )){
                            hoehe=Math.Max(hoehe,
                            printZelle(typen[0], sp.pos(6), sp.breite(6), 15) );
                        }
                        // Split returns a single entry when the text has no ';', as for the blank
                        // set for verfahrenTWW 1. The second column is then skipped.
                        if(typen.Length > 1 )
                        if( typen[1]!=null ){
                            hoehe=Math.Max(hoehe,
                            printZelle((typen[1]), sp.pos(7), sp.breite(7), 15) );
                        }
                    }

                    if( baugTyp1Tauscher==null ){
                        baugTyp1Tauscher="";
                    }
                    if( thisPageNumber == page0 ){
                        // Exchanger codes go to columns 8 and 9. For systems DLE, SLS with Platten
                        // technology the list is "DLE;Platten;", so column 8 shows DLE and column
                        // 9 shows Platten.
                        string[] bar = baugTyp1Tauscher.Split(';');
                        if( (bar[0]!=null) &&
                            (bar[0].Trim().Length > 0 ) ){
                            hoehe=Math.Max(hoehe,
                            printZelle(bar[0], sp.pos(8), sp.breite(8), 15) );
                        }
                        if( bar.Length > 1 )
                        if( bar[1]!=null ){
                            hoehe=Math.Max(hoehe,
                            printZelle((bar[1]), sp.pos(9), sp.breite(9), 15) );
                        }
                    }


                    // Label for the station-wide WMZ value in the Summe column; the Ja/Nein answer
                    // is printed in the next row.
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle("WMZ=", sp.pos(10), sp.breite(10), 15) );
                    }
                    // Top of the first data row. The inner vertical lines drawn after the
                    // Datenpunkte row start here so that they do not cross the header.
                    float linieOben2 = rectf.Y;

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 5. Zuordnung
                    hoehe=0.0f;
                    // Row 1a holds each circuit's zuordnung text. Those circuit cells are not
                    // included in the row-height maximum.
                    hoehe=Math.Max(hoehe,
                    printZelle("1a", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                    printZelle("Zuordnung", sp.pos(1), sp.breite(1), 15));
                    for(int i=0; i<heizkreisAnzahl; i++){
                        printZelle(((Heizkreis)hst.heizkreise[i+(5*pagNr)]).zuordnung,
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15);
                    }

                    // htmlText is a reused scratch string. Here it holds Ja or Nein for hst.wmz
                    // and is printed under the WMZ= label on the first page.
                    string htmlText="Ja";
                    if( ! hst.wmz ){
                        htmlText="Nein";
                    }
                    if( thisPageNumber == page0 ){
                        hoehe= Math.Max( hoehe,
                        printZelle(htmlText, sp.pos(10), sp.breite(10), 5) );
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 6. Berechnungsverfahren
                    hoehe=0.0f;
                    hoehe=Math.Max(hoehe,
                    printZelle("1b", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                    printZelle((string)"Ber.-Verfahren 2)", sp.pos(1), sp.breite(1), 15));
                    // The procedure is a station setting (verfahrenN), so every circuit column
                    // shows the same text. Values 1 to 4 give spez., Hüllfl., DIN4701 and EN12831.
                    // For any other value htmlText keeps its previous content, which at this point
                    // is the Ja/Nein text from row 1a.
                    for(int i=0; i<heizkreisAnzahl; i++){
                        int zahl = hst.verfahrenN;
                        if( zahl==1 ){ htmlText="spez."; }
                        if( zahl==2 ){ htmlText="Hüllfl."; }
                        if( zahl==3 ){ htmlText="DIN4701"; }
                        if( zahl==4 ){ htmlText="EN12831"; }
                        hoehe=Math.Max(hoehe,
                        printZelle( htmlText, sp.pos(4) + sp.breite(4)/5.0f * i,  sp.breite(4)/5.0f, 15));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 7. Wärmeleistung (Q)
                    hoehe=0.0f;
                    hoehe=Math.Max(hoehe,
                    printZelle("2", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                    printZelle("Wärmeleistung (Q)", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                    printZelle("kW", sp.pos(2), sp.breite(2), 15));
                    // Station heat output qGeb with two decimals, printed only on the station's
                    // first page. Circuit outputs follow in their sub-columns on every page.
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( hst.qGeb.ToString("0.00"), sp.pos(3), sp.breite(3), 15) );
                    }
                    for(int i=0; i<heizkreisAnzahl; i++){
                        hoehe=Math.Max(hoehe,
                        printZelle( ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).leistung.
                            ToString("0.00"),
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15) );
                    }

                    // sp0 collects per-system output values for the exchanger columns, and sp1
                    // collects storage sizes in litres for the storage columns. Both hold one
                    // ';'-terminated entry per system, in the same order as the type lists in row
                    // 1.
                    string sp0="";
                    string sp1="";

                    // Sum of the outputs of all DLE systems. It stays NaN until the first DLE with
                    // a known output, so a station without DLE can be told apart from a sum of
                    // zero.
                    double wvDLE = Double.NaN;

                    foreach( Hausstation.ParamTWWdirekteBestimmung param in hst.TWWSysteme ){
                        int syst1 = param.systemauswahl ;
                        // SLS: adds its output, or an empty entry if the output is NaN, plus the
                        // chosen hot-water volume.
                        if( syst1 == 0+1 ){ // SLS
                            // Leistung
                            if( ! Double.IsNaN(param.leistung) ){
                                sp0 += "" + param.leistung.ToString("0.00") + ";";
                            }else{
                                sp0 += ";";
                            }
                            sp1 += "" + param.gewähltesTWWVolumen + " l;";
                        }
                        // DLE with a known output: empty entries in both lists keep the slot, the
                        // output is added to wvDLE, and systemAnzahlDLE counts the system. A DLE
                        // whose output is NaN adds no entries, so later systems move one column to
                        // the left. For example, DLE 18 kW and DLE 21 kW give wvDLE 39 and a count
                        // of 2.
                        if( syst1 == 0+2 ){ // DLE
                            // Leistung
                            if( ! Double.IsNaN(param.leistung) ){
                                sp0 += ";";
                                if( Double.IsNaN(wvDLE) ){
                                    wvDLE = 0.0f;
                                }
                                wvDLE += param.leistung;
                                systemAnzahlDLE++;
                                sp1 += ";";
                            }
                        }
                        // SPS: adds the chosen storage size, and speicherleistung concatenated
                        // with its default number format.
                        if( syst1 == 0+3 ){ // SPS
                            sp1 += "" + param.gewählteSpeichergröße + " l;";
                            sp0 += "" + param.speicherleistung + ";";
                        }
                        // SPE: adds the storage size only; its output entry is empty.
                        if( syst1 == 0+4 ){ // SPE
                            sp1 += "" + param.gewählteSpeichergröße + " l;";
                            sp0 += ";";
                        }
                    }

                    // Trim removes only surrounding spaces, not the ';' separators. With
                    // verfahrenTWW 1 both lists are emptied and split into a single empty entry.
                    sp1 = sp1.Trim();
                    if( hst.verfahrenTWW==1 ){ sp1 = ""; }
                    if( hst.verfahrenTWW==1 ){ sp0 = ""; }

                    if( thisPageNumber == page0 ){
                        // Storage sizes go to columns 6 and 7.
                        string[] typen = sp1.Split(';');
                        if( typen[0]!=null ){
                            hoehe=Math.Max(hoehe,
                            printZelle(typen[0], sp.pos(6), sp.breite(6), 15) );
                        }
                        if(typen.Length > 1 )
                        if( typen[1]!=null ){
                            hoehe=Math.Max(hoehe,
                            printZelle((typen[1]), sp.pos(7), sp.breite(7), 15) );
                        }
                    }

                    // Exchanger outputs go to columns 8 and 9. The DLE slot is filled from wvDLE
                    // instead of sp0: column 8 when indexDLE is 0, column 9 when it is 1. Without
                    // a DLE, indexDLE is int.MinValue and both columns come from sp0.
                    if( thisPageNumber == page0 ){
                        string[] bar = sp0.Split(';');
                        if( bar[0]!=null ){
                            if( indexDLE==0 ){
                                hoehe=Math.Max(hoehe,
                                printZelle(wvDLE.ToString("0.00"), sp.pos(8), sp.breite(8), 15) );
                                // With more than one DLE, a 4) marker is added to the same cell.
                                // It refers to the footnote that lists each DLE's own output.
                                if( systemAnzahlDLE>1 ){
                                    hoehe=Math.Max(hoehe,
                                    printZelle("4)", sp.pos(8), sp.breite(8), 5) );
                                }
                            }else{
                                if( bar[0]!="" ){
                                    hoehe=Math.Max(hoehe,
                                    printZelle( Convert.ToDouble(bar[0]).ToString("0.00"),
                                        sp.pos(8), sp.breite(8), 15) );
                                }
                            }
                        }
                        // Column 9 is tried when sp0 has a second entry or the DLE sits at
                        // position 1. bar[1] is read only in the first case. For DLE, SLS the list
                        // is ";12.00;", so column 8 gets wvDLE and column 9 gets 12.00.
                        if( bar.Length > 1 || indexDLE==1   ){
                            if( indexDLE==1 ){
                                hoehe=Math.Max(hoehe,
                                printZelle(wvDLE.ToString("0.00"),
                                sp.pos(9), sp.breite(9), 15));
                                if( systemAnzahlDLE>1 ){
                                    hoehe=Math.Max(hoehe,
                                    printZelle("4)",
                                    sp.pos(9), sp.breite(9), 5));
                                }
                            }else{
                                if( bar[1]!=null ){
                                    hoehe=Math.Max(hoehe,
                                    printZelle((bar[1]), sp.pos(9), sp.breite(9), 15));
                                }
                            }
                        }
                    }

                    // Label for the station-wide Differenzdruck-/Mengenregler flag, answered Ja or
                    // Nein in the next row.
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle("D-M-Regler=", sp.pos(10), sp.breite(10), 15) );
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 8. Differenztemperatur  (delta t):
                    hoehe=0.0f;
                    hoehe=Math.Max(hoehe,
                        printZelle("3", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("delta t", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("K", sp.pos(2), sp.breite(2), 15));
                    // Temperature spread without decimals: the station value on the first page,
                    // and each circuit's value in its sub-column.
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle(hst.spreizung.ToString("0"), sp.pos(3), sp.breite(3), 15));
                    }
                    for(int i=0; i<heizkreisAnzahl; i++){
                        hoehe=Math.Max(hoehe,
                        printZelle( ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).spreizung.ToString("0"),
                        sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15));
                    }

                    // htmlText is reused for hst.differenzdruckbegrenzer and printed under the
                    // D-M-Regler= label.
                    htmlText="Ja";
                    if( ! hst.differenzdruckbegrenzer ){
                        htmlText="Nein";
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle(htmlText, sp.pos(10), sp.breite(10), 5) );
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 9. Nennweite (DN)
                    hoehe=0.0f;
                    hoehe=Math.Max(hoehe,
                        printZelle("4", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Nennweite (--)", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("DN", sp.pos(2), sp.breite(2), 15));
                    // Station DN as an integer, printed on the first page only; circuit values
                    // follow on every page.
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle(hst.DN.ToString("0"), sp.pos(3), sp.breite(3), 15));
                    }
                    for(int i=0; i<heizkreisAnzahl; i++){
                        hoehe=Math.Max(hoehe,
                        printZelle( ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).dN.ToString("0"),
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 10. Förderstrom (V)
                    hoehe=0.0f;
                    hoehe=Math.Max(hoehe,
                        printZelle("5", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Förderstrom (V)", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("m³/h", sp.pos(2), sp.breite(2), 15));
                    // Flow for each circuit comes from Stammdaten.getFörderstrom with the
                    // circuit's spread and output. The same call with the station's spread and
                    // qGeb fills the Verteiler column on the first page.
                    for(int i=0; i<heizkreisAnzahl; i++){
                        double foe=Stammdaten.getFörderstrom(
                            ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).spreizung,
                            ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).leistung );
                        hoehe=Math.Max(hoehe,
                        printZelle( foe.ToString("0.00"),
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15));

                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( Stammdaten.getFörderstrom(
                            hst.spreizung, hst.qGeb).ToString("0.00"), sp.pos(5), sp.breite(5), 15 ));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 11. Förderhöhe (H)
                    hoehe=0.0f;
                    hoehe=Math.Max(hoehe,
                        printZelle("6", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Förderhöhe (H)", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("m", sp.pos(2), sp.breite(2), 15));
                    // Pump head is printed per circuit only; this row has no station or
                    // TW-Erwärmung value.
                    for(int i=0; i<heizkreisAnzahl; i++){
                        double foerderHoehe = ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).förderhöhe;
                        hoehe=Math.Max(hoehe,
                        printZelle(foerderHoehe.ToString("0.00"),
                        sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // 12. Datenpunkte (Dp)
                    hoehe=0.0f;
                    hoehe=Math.Max(hoehe,
                        printZelle("7", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Datenpunkte (Dp)", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("St", sp.pos(2), sp.breite(2), 15));
                    // getDpWärmeübergabestation is called twice, once for the NaN test and once
                    // for printing. A NaN leaves the cell empty.
                    if( thisPageNumber == page0 ){
                        if( ! Double.IsNaN( hst.getDpWärmeübergabestation(false) ) ){
                            hoehe=Math.Max(hoehe,
                            printZelle( hst.getDpWärmeübergabestation(false).ToString("0"), sp.pos(3), sp.breite(3), 15) );
                        }
                    }
                    for(int i=0; i<heizkreisAnzahl; i++){
                        hoehe=Math.Max(hoehe,
                        printZelle( ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).dp.ToString("0"),
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15));
                    }

                    double dp0=0.0f;
                    double dpDLE = Double.NaN;
                    htmlText = "";
                    if( ! Double.IsNaN( hst.getDpSpeicher(false) ) ){
                        dp0 += hst.getDpSpeicher(false);
                    }
                    if( ! Double.IsNaN( hst.getDpTauscher(false) ) ){
                        dp0 += hst.getDpTauscher(false);
                    }
                    // Data points per TW-Erwärmung system are shown only on the first page, and
                    // not at all when verfahrenTWW is 1.
                    if( thisPageNumber == page0 ){
                        if( hst.verfahrenTWW!=1 ){
                            {
                                // bar counts systems in list order and selects storage column
                                // 6+bar. Only the first two systems (bar 0 and 1) get a cell, and
                                // only for values above zero; NaN also fails that test.
                                int bar = 0;
                                foreach( Hausstation.ParamTWWdirekteBestimmung param in hst.TWWSysteme){
                                    double dp1 = hst.getDpSpeicher(false, param.id);
                                    if( dp1>0 && (! Double.IsNaN(dp1)) && bar <= 1 ){
                                        if( dp1 != 0 )
                                        {
                                            hoehe=Math.Max(hoehe,
                                            printZelle( dp1.ToString("0"), sp.pos(6+bar), sp.breite(6+bar), 15) );
                                        }
                                    }
                                    bar++;
                                    // DLE data points come from the system parameters and are
                                    // summed over all DLE systems into dpDLE. dpDLE starts as NaN,
                                    // so a station without DLE prints nothing here.
                                    if( param.systemauswahl==2 ){
                                        if( Double.IsNaN(dpDLE) ){
                                            dpDLE=0;
                                        }
                                        if( ! Double.IsNaN(param.datenpunkteTWW) ){
                                            dpDLE += param.datenpunkteTWW;
                                        }

                                    }else{
                                        if( htmlText.Length > 0 ){
                                            htmlText += ";";
                                        }
                                        double val = 0.0;
                                        if( ! Double.IsNaN( hst.getDpSpeicher(false, param.id) ) ){
                                            val += hst.getDpSpeicher(false, param.id);
                                        }
                                        htmlText += val.ToString();
                                    }
                                }
                            }
                        }
                    }
                    // The DLE sum goes to the exchanger column of the first DLE, 8+indexDLE.
                    // Positions above 1 fail the bound. Without a DLE, dpDLE stays NaN and the
                    // test fails before indexDLE is used. On pages after the first, dpDLE is also
                    // NaN, because it is filled only on page0.
                    if( ! Double.IsNaN(dpDLE) && dpDLE > 0 && indexDLE <= 1 ){
                            hoehe=Math.Max(hoehe,
                            printZelle( dpDLE.ToString("0"), sp.pos(8+indexDLE), sp.breite(8+indexDLE), 15) );
                    }

                    // Station total from hst.getDp, printed in the Summe column together with the
                    // = sign.
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle("=", sp.pos(10), sp.breite(10), 15));
                        hoehe=Math.Max(hoehe,
                        printZelle( hst.getDp(false).ToString("0"), sp.pos(10), sp.breite(10), 5 ));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // Linie:
                    hoehe=0.0f;
                    // Inner vertical lines run from the top of the first data row down to this
                    // point, at the left edges of columns 3, 6, 8 and 10. Each x is rectf.X plus
                    // the column percentage of rectf.Width; with a width of 700, column 6 at 72
                    // percent lies 504 to the right of rectf.X.
                    if( thisPageNumber != 441 && thisPageNumber == pageNumber ){
                            g.DrawLine(Pens.Black,
                            rectf.X+rectf.Width*sp.pos(3)/100.0f, rectf.Y,
                            rectf.X+rectf.Width*sp.pos(3)/100.0f, linieOben2);
                            // und die anderen:
                            g.DrawLine(Pens.Black,
                            rectf.X+rectf.Width*sp.pos(6)/100.0f, rectf.Y,
                            rectf.X+rectf.Width*sp.pos(6)/100.0f, linieOben2);
                            g.DrawLine(Pens.Black,
                            rectf.X+rectf.Width*sp.pos(8)/100.0f, rectf.Y,
                            rectf.X+rectf.Width*sp.pos(8)/100.0f, linieOben2);
                            g.DrawLine(Pens.Black,
                            rectf.X+rectf.Width*sp.pos(10)/100.0f, rectf.Y,
                            rectf.X+rectf.Width*sp.pos(10)/100.0f, linieOben2);
                    }
                    // The Verteiler line (left edge of column 5) is drawn only on the station's
                    // first page, which is the only page with Verteiler values.
                    if( thisPageNumber == page0 && thisPageNumber == pageNumber ){
                        g.DrawLine(Pens.Black,
                            rectf.X+(rectf.Width*(sp.pos(5)/100.0f)), rectf.Y,
                            rectf.X+(rectf.Width*(sp.pos(5)/100.0f)), linieOben2);
                    }


                    // Section title across the whole width, with its height added before the cost
                    // rows start.
                    hoehe = Math.Max(hoehe, printZelle("Investitionskosten nach Baugruppen",
                        0, 100, 3,  hoehe ) );
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // Baugruppen-MPL
                    hoehe=0.0f;
                    hoehe=Math.Max(hoehe,
                        printZelle("8", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Baugruppen-MPL", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15) );
                    // ik0 is the row 8 total, built from the true variants of the cost getters:
                    // station, all circuits, Verteiler, storage and exchangers. It is computed the
                    // same way on every page even though it is printed only on page0, and row 17
                    // uses it later.
                    double ik0=0.0;
                    ik0 += hst.holeKostenWärmeübergabestation(true);

                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( hst.holeKostenWärmeübergabestation(true).ToString("#,##0"),
                            sp.pos(3), sp.breite(3), 15 ));
                    }

                    // Only this page's circuits are printed, and a cost of zero leaves the cell
                    // empty.
                    for(int i=0; i<heizkreisAnzahl; i++){
                        double preisHKr = ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).holeKostenHeizkreis(true, hst);
                        if( preisHKr!=0 ){
                            hoehe=Math.Max(hoehe,
                            printZelle( preisHKr.ToString("#,##0"),
                                sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15));
                        }
                    }
                    // The total covers every circuit of the station, not just those on this page,
                    // so column 10 gets the same sum whichever page computes it.
                    for( int i=0; i<hst.heizkreise.Count; i++ ){
                        double preisHKr =((Heizkreis)hst.heizkreise[i]).holeKostenHeizkreis(true, hst);
                        ik0+= preisHKr;
                    }

                    if( thisPageNumber == page0 ){
                        double wert = hst.holeKostenVerteiler(true);
                        if( wert != 0 ){
                            hoehe=Math.Max(hoehe,
                            printZelle( wert.ToString("#,##0"), sp.pos(5), sp.breite(5), 15 ));
                        }
                    }
                    ik0+= hst.holeKostenVerteiler(true);

                    // Storage costs per system go into columns 6 and 7, stopping after the second
                    // system. A zero value leaves the cell empty.
                    if( thisPageNumber == page0 ){
                        int spalte = 0;
                        foreach( Hausstation.ParamTWWdirekteBestimmung param
                        in hst.TWWSysteme){
                            double wert = hst.holeKostenSpeicher( true, param.id );
                            if( wert != 0 ){
                                hoehe=Math.Max(hoehe,
                                printZelle( wert.ToString("#,##0"), sp.pos(6+spalte), sp.breite(6+spalte), 15 ));
                            }
                            spalte++;
                            if( spalte > 1 ) break;
                        }
                    }
                    // The storage total is fetched without an id and skipped when NaN. It is added
                    // on every page, independently of the per-column loop above.
                    if( ! Double.IsNaN(hst.holeKostenSpeicher(true)) ) ik0+= hst.holeKostenSpeicher(true);

                    {
                        int spalte=0;
                        {
                            bool foundDLE = false;
                            // Exchanger costs per system. All DLE systems are merged: the first
                            // DLE sums the exchanger costs of every DLE, skipping NaN, and later
                            // DLEs are skipped by continue without taking a column. DLE 300, DLE
                            // 250 and SLS 1,200 give 550 in column 8 and 1,200 in column 9, and
                            // add 1,750 to ik0.
                            foreach( Hausstation.ParamTWWdirekteBestimmung param in
                                hst.TWWSysteme ){
                                double wert = hst.holeKostenWärmetauscher(true, param.id);
                                // nur einmal bei DLE:
                                if( param.systemauswahl==2 ){
                                    if( foundDLE ) continue;
                                    foundDLE = true;
                                    double wertDLE = 0;
                                    foreach( Hausstation.ParamTWWdirekteBestimmung p in hst.TWWSysteme ){
                                        if( p.systemauswahl==2 ){
                                            double preis = hst.holeKostenWärmetauscher(true, p.id);
                                            if( ! Double.IsNaN(preis) ){
                                                wertDLE+= preis;
                                            }
                                        }
                                    }
                                    wert = wertDLE;
                                }

                                // Only the first two columns are printed, but every value enters
                                // the total, with NaN counted as 0. A third system therefore still
                                // contributes to ik0.
                                if( ! Double.IsNaN(wert) && wert != 0 && spalte <= 1 ){
                                    if( thisPageNumber == page0 ){
                                        hoehe=Math.Max(hoehe,
                                        printZelle( wert.ToString("#,##0"), sp.pos(8+spalte), sp.breite(8+spalte), 15 ));
                                    }
                                }
                                if( Double.IsNaN(wert) ){ wert = 0; }
                                ik0+= wert;
                                spalte++;
                            }
                        }
                    }

                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( ik0.ToString("#,##0"), sp.pos(10), sp.breite(10), 5 ));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    // Baugruppen-BU
                    hoehe = 0.0f;
                    hoehe=Math.Max(hoehe,
                    printZelle("8a", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Baugruppen-BU", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15) );
                    // Row 8a repeats row 8 with the false variants of the cost getters, summing
                    // into ik0a. Unlike row 8, its circuit cells are printed even when the cost is
                    // zero.
                    double ik0a=0.0;
                    ik0a += hst.holeKostenWärmeübergabestation(false);
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( hst.holeKostenWärmeübergabestation(false).ToString("#,##0"),
                            sp.pos(3), sp.breite(3), 15 ));
                    }
                    for(int i=0; i<heizkreisAnzahl; i++){
                        double preisHKr = ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).holeKostenHeizkreis(false, hst) ;
                        hoehe=Math.Max(hoehe,
                        printZelle( preisHKr.ToString("#,##0"),
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15));

                    }
                    // As in row 8, the total covers all circuits of the station, not only those on
                    // this page.
                    for( int i=0; i<hst.heizkreise.Count; i++ ){
                        double preisHKr = ((Heizkreis)hst.heizkreise[i]).holeKostenHeizkreis(false, hst) ;
                        ik0a+= preisHKr;
                    }
                    if( thisPageNumber == page0 ){
                        double wert = hst.holeKostenVerteiler(false);
                        if( wert!= 0 ){
                            hoehe=Math.Max(hoehe,
                            printZelle( wert.ToString("#,##0"), sp.pos(5), sp.breite(5), 15 ));
                        }
                    }
                    ik0a+= hst.holeKostenVerteiler(false);

                    if( thisPageNumber == page0 ){
                        int spalte = 0;
                        foreach( Hausstation.ParamTWWdirekteBestimmung param
                        in hst.TWWSysteme){
                            double wert = hst.holeKostenSpeicher( false, param.id );
                            if( wert!= 0 ){
                                hoehe=Math.Max(hoehe,
                                printZelle( wert.ToString("#,##0"), sp.pos(6+spalte), sp.breite(6+spalte), 15 ));
                            }
                            spalte++;
                            if( spalte > 1 ) break;
                        }
                    }
                    // The storage total is added when it is not NaN, independently of the two
                    // printed columns.
                    if( ! Double.IsNaN(hst.holeKostenSpeicher(false)) ) ik0a+= hst.holeKostenSpeicher(false);

                    {
                        int spalte=0;
                        {
                            bool foundDLE = false;
                            // Same DLE merging as in row 8. Here the single-system exchanger cost
                            // is fetched only for systems that are not DLE.
                            foreach( Hausstation.ParamTWWdirekteBestimmung param in
                                hst.TWWSysteme ){
                                double wert = 0;
                                if( param.systemauswahl==2 ){
                                    if( foundDLE ) continue;
                                    foundDLE = true;
                                    double wertDLE = 0;
                                    foreach( Hausstation.ParamTWWdirekteBestimmung p in hst.TWWSysteme ){
                                        if( p.systemauswahl==2 ){
                                            double preis = hst.holeKostenWärmetauscher(false, p.id);
                                            if( ! Double.IsNaN(preis) ){
                                                wertDLE+= preis;
                                            }
                                        }
                                    }
                                    wert = wertDLE;
                                }else{
                                    wert = hst.holeKostenWärmetauscher( false, param.id );
                                }
                                if( thisPageNumber == page0 && spalte <= 1 ){
                                    if( ! Double.IsNaN(wert) && wert != 0 ){
                                        hoehe=Math.Max(hoehe,
                                        printZelle( wert.ToString("#,##0"), sp.pos(8+spalte), sp.breite(8+spalte), 15 ));
                                    }
                                }
                                if( Double.IsNaN(wert) ){ wert = 0; }
                                ik0a+= wert;
                                spalte++;
                            }
                        }
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( ik0a.ToString("#,##0"), sp.pos(10), sp.breite(10), 5 ));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    hoehe = 0.0f;
                    // Difference between row 8a and row 8 (ik0a - ik0): for example, 25,000 and
                    // 22,000 give 3,000.
                    double ikdiff = ik0a-ik0;
                    // Width of the title cell: on page 1 it spans columns 0 to 4, on other pages
                    // columns 0 to 8. The test compares thisPageNumber with 1 rather than page0,
                    // so it refers to the first page of the whole report.
                    if( thisPageNumber == pageNumber && thisPageNumber==1 ){
                        hoehe = Math.Max(hoehe, printZelle("Investitionskosten nach Kostengruppen",
                                0, sp.breite(0)+sp.breite(1)+sp.breite(2)+sp.breite(3)+sp.breite(4),
                                3) );
                    }else if( thisPageNumber==pageNumber){
                        hoehe = Math.Max(hoehe, printZelle("Investitionskosten nach Kostengruppen",
                                0, sp.breite(0)+sp.breite(1)+sp.breite(2)+sp.breite(3)+sp.breite(4)+
                                sp.breite(5)+sp.breite(6)+sp.breite(7)+sp.breite(8),
                                3) );
                    }

                    // The Mehr-/Minderkosten label spans columns 5 to 9, and the difference goes
                    // to column 10, only on the station's first page.
                    if( thisPageNumber == page0 ){
                        hoehe = Math.Max(hoehe,
                            printZelle("Baugruppen-Mehr-/Minderkosten", sp.pos(5),
                            sp.breite(5)+sp.breite(6)+sp.breite(7)+sp.breite(8)+sp.breite(9),
                                15) );
                    }

                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }

                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( ikdiff.ToString("#,##0"), sp.pos(10), sp.breite(10), 5 ));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;

                    // Widths for the explanation texts. wTW spans columns 3 to 9 and is used on
                    // page0, where column 10 holds the value. wVerteil spans only columns 3 and 4
                    // and is used on the other pages.
                    float wVerteil = sp.breite(3)+sp.breite(4);

                    float wTW = sp.breite(3)+sp.breite(4)+
                        sp.breite(5)+sp.breite(6)+sp.breite(7)+
                        sp.breite(8)+sp.breite(9);

                    hoehe=Math.Max(hoehe,
                        printZelle("9", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("KG 412 TW-Erwärmung", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15) );
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle( "=Baugruppenkosten der TW-Erwärmung (Zeile 8a)", sp.pos(3), wTW, 15));
                    }else{
                        hoehe=Math.Max(hoehe,
                            printZelle( "=Baugruppenkosten der TW-Erwärmung (Zeile 8a)", sp.pos(3), wVerteil, 15));
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    // ikGesamt sums rows 9 to 13 for row 14. Each part is added on every page,
                    // with NaN turned into 0 where it is checked.
                    double ikGesamt = 0;
                    {
                        // Row 9 adds storage and exchanger costs (false variants), each NaN
                        // counted as 0; 4,000 and NaN give 4,000.
                        double wert = hst.holeKostenSpeicher(false);
                        if( Double.IsNaN(wert) ){ wert = 0; }
                        double wert2 = hst.holeKostenWärmetauscher(false);
                        if( Double.IsNaN(wert2) ){ wert2 = 0; }
                        ikGesamt+= wert + wert2;

                        if( thisPageNumber == page0 ){
                            hoehe=Math.Max(hoehe,
                            printZelle( (wert+wert2).ToString("#,##0"), sp.pos(10), sp.breite(10), 5 ));
                        }
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;

                    hoehe=Math.Max(hoehe,
                        printZelle("9a", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("KG 412 Mischregelung", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15));
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle( "siehe Zusammenfassung der TWW-Mischregelung", sp.pos(3), wTW, 15));
                    }else{
                        hoehe=Math.Max(hoehe,
                            printZelle( "siehe Zusammenfassung der TWW-Mischregelung", sp.pos(3), wVerteil, 15));
                    }

                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    {
                        // Row 9a holds the Mischregelung cost, with NaN counted as 0.
                        double wert3 = hst.holeKostenMischregelung(false);
                        if( Double.IsNaN(wert3) ){ wert3 = 0; }
                        ikGesamt+= wert3;
                        if( thisPageNumber == page0 ){
                            hoehe=Math.Max(hoehe,
                                printZelle(wert3.ToString("#,##0"), sp.pos(10), sp.breite(10), 5 ));
                        }
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;

                    hoehe=Math.Max(hoehe,
                        printZelle("10", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("KG 422 Wärmeverteilnetze", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15) );
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=Baugrupppenkosten von WSD + Heizkreise + Verteiler (Zeile 8a)", sp.pos(3), wTW,
                            15) );
                    }else{
                        hoehe=Math.Max(hoehe,
                            printZelle("=Baugrupppenkosten von WSD + Heizkreise + Verteiler (Zeile 8a)", sp.pos(3), wVerteil,
                            15) );
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    {
                        // Row 10 sums the station, all circuits and the Verteiler. The NaN test
                        // comes after summing, so a single NaN part turns the whole row into 0
                        // rather than dropping only that part.
                        double wert = hst.holeKostenWärmeübergabestation(false);
                        for(int i=0; i<hst.heizkreise.Count; i++){
                            wert+=((Heizkreis)hst.heizkreise[i]).holeKostenHeizkreis(false, hst);
                        }
                        wert+= hst.holeKostenVerteiler(false);
                        if( Double.IsNaN(wert) ){ wert = 0; }
                        ikGesamt+= wert;
                        if( thisPageNumber == page0 ){
                            hoehe=Math.Max(hoehe,
                                printZelle(wert.ToString("#,##0"), sp.pos(10), sp.breite(10), 5 ));
                        }
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;

                    hoehe=Math.Max(hoehe,
                        printZelle("11", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("KG 481/482 Gebäudeautomat.", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15) );
                    // Project-wide cost per data point, shown only inside the explanation text.
                    // The row value comes from hst.holeKostenDatenpunkte.
                    double kostenDP = curProjekt.getDpKosten(false);
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle( "=Datenpunktsumme (Zeile 7) x spez. Datenpunktkosten "+
                            "von "+kostenDP.ToString("0")+" €/Dp", sp.pos(3), wTW,
                                15) );
                    }else{
                        hoehe=Math.Max(hoehe,
                            printZelle( "=Datenpunktsumme (Zeile 7) x spez. Datenpunktkosten "+
                            "von "+kostenDP.ToString("0")+" €/Dp", sp.pos(3), wVerteil,
                                15) );
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( (hst.holeKostenDatenpunkte(false, curProjekt)).ToString("#,##0"),
                            sp.pos(10), sp.breite(10), 5 ));
                    }
                    // Data point costs enter ikGesamt on every page, outside the page0 check.
                    ikGesamt+= hst.holeKostenDatenpunkte(false, curProjekt);

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;

                    hoehe=Math.Max(hoehe,
                        printZelle("12", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("KG _94 Demontage", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15) );
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle( "siehe Anlage zum Berechnungsprotokoll WH", sp.pos(3), wTW,
                                15) );
                    }else{
                        hoehe=Math.Max(hoehe,
                            printZelle( "siehe Anlage zum Berechnungsprotokoll WH", sp.pos(3), wVerteil,
                                15) );
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( (hst.holeKostenDemontage()).ToString("#,##0"),
                            sp.pos(10), sp.breite(10), 5 ));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;

                    hoehe=Math.Max(hoehe,
                        printZelle("13", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("KG _99 objektspez. Anp.", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15) );
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle( "siehe Anlage zum Berechnungsprotokoll WH", sp.pos(3), wTW,
                                15) );
                    }else{
                        hoehe=Math.Max(hoehe,
                            printZelle( "siehe Anlage zum Berechnungsprotokoll WH", sp.pos(3), wVerteil,
                                15) );
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( (hst.holeKostenObjAnpassung()).ToString("#,##0"),
                            sp.pos(10), sp.breite(10), 5 ));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    // Rows 12 and 13 are added here, after both have been printed. Together with
                    // rows 9, 9a, 10 and 11 this gives the row 14 total.
                    ikGesamt+= hst.holeKostenDemontage() + hst.holeKostenObjAnpassung();
                    hoehe=Math.Max(hoehe,
                        printZelle("14", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Gesamtkosten WH", sp.pos(1), sp.breite(1), 3));
                    hoehe=Math.Max(hoehe,
                        printZelle("€", sp.pos(2), sp.breite(2), 15) );
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    if( thisPageNumber == page0 ){
                        // Gesamtkosten is ikGesamt, printed in column 10 on the station's first
                        // page.
                        hoehe=Math.Max(hoehe,
                        printZelle( ikGesamt.ToString("#,##0"), sp.pos(10), sp.breite(10), 8 ));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    hoehe = 0.0f;
                    // Section title for the annual costs, spanning the full width.
                    hoehe = Math.Max(hoehe, printZelle("Jahreskosten",
                        0, 100,
                        3,  hoehe ) );
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    hoehe = 0;
                    // ajk collects the capital and maintenance costs of rows 15 and 17. Auxiliary
                    // energy (row 16) is kept separately in hjk and joined only in row 18.
                    double ajk = 0;
                    hoehe=Math.Max(hoehe,
                        printZelle("15", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Kapitaldienst", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€/a", sp.pos(2), sp.breite(2), 15) );
                    if( thisPageNumber == page0 ){
                        // Both annuity factors are shown with three decimals, and the calculation
                        // below uses the same two factors.
                        hoehe=Math.Max(hoehe,
                            printZelle( "= (Zeilen 9/9a/10/12/13 x a)+(Zeile 11 x b) "+
                        "a="+curProjekt.holeAnnuitätsfaktor("422").ToString("0.000")+
                        " b="+curProjekt.holeAnnuitätsfaktor("480").ToString("0.000")
                            , sp.pos(3), wTW, 15) );
                    }else{
                        hoehe=Math.Max(hoehe,
                            printZelle( "siehe Anlage zum Berechnungsprotokoll WH", sp.pos(3), wVerteil,
                        15) );
                    }
                    {
                        // Capital costs: all costs other than data points are multiplied by the
                        // annuity factor for 422, with storage and exchangers added only when not
                        // NaN. Data point costs are multiplied by the factor for 480 and added.
                        // For example, 20,000 at a = 0.080 plus 2,000 at b = 0.120 gives 1,600 +
                        // 240 = 1,840.
                        double preis = 0;
                        preis = hst.holeKostenDemontage()+hst.holeKostenObjAnpassung();
                        if( ! Double.IsNaN(hst.holeKostenSpeicher(false)) ) preis+= hst.holeKostenSpeicher(false);
                        if( ! Double.IsNaN(hst.holeKostenWärmetauscher(false)) ) preis+= hst.holeKostenWärmetauscher(false);
                        preis+= hst.holeKostenMischregelung(false);
                        preis+= hst.holeKostenWärmeübergabestation(false);
                        preis+= hst.holeKostenVerteiler(false);
                        for( int i=0; i<hst.heizkreise.Count; i++ ){
                            preis+= ((Heizkreis)hst.heizkreise[i]).holeKostenHeizkreis(false, hst);
                        }
                        preis *= curProjekt.holeAnnuitätsfaktor("422") ;
                        preis += hst.holeKostenDatenpunkte(false, curProjekt) *
                            curProjekt.holeAnnuitätsfaktor("480");
                        // With Projekt.rounding set, the value is passed through
                        // Stammdaten.Aufrunden with 10 before it is added and printed. The printed
                        // value and the one in ajk are therefore the same.
                        if( Projekt.rounding ){
                            preis = Stammdaten.Aufrunden( preis, 10 );
                        }
                        ajk += preis;
                        if( thisPageNumber == page0 ){
                            hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                        }

                        if( thisPageNumber == page0 ){
                            hoehe=Math.Max(hoehe,
                            printZelle( preis.ToString("#,##0.00"), sp.pos(10), sp.breite(10), 5 ));
                        }

                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    hoehe = 0.0f;
                    hoehe=Math.Max(hoehe,
                        printZelle("16", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Hilfsenergiekosten", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€/a", sp.pos(2), sp.breite(2), 15) );
                    double hjk = 0;
                    // Auxiliary energy costs for this page's circuits use the project factor
                    // hilfsenergiekosten. The next loop sums all circuits for the total.
                    for(int i=0; i<heizkreisAnzahl; i++){
                        double wert = ((Heizkreis)hst.heizkreise[i+(5*pagNr)]).holeHilfsenergiekosten(false,
                            curProjekt.jahreskosten.holeFaktor("hilfsenergiekosten") );
                        hoehe=Math.Max(hoehe,
                        printZelle( wert.ToString("0.00"),
                            sp.pos(4) + sp.breite(4)/5.0f * i, sp.breite(4)/5.0f, 15));
                    }
                    for( int i=0; i<hst.heizkreise.Count; i++ ){
                        double wert = ((Heizkreis)hst.heizkreise[i]).holeHilfsenergiekosten(false,
                            curProjekt.jahreskosten.holeFaktor("hilfsenergiekosten") );
                        hjk+= wert;
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( hjk.ToString("#,##0.00"), sp.pos(10), sp.breite(10), 5 ));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;

                    hoehe=Math.Max(hoehe,
                        printZelle("17", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Instandhaltungskosten", sp.pos(1), sp.breite(1), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("€/a", sp.pos(2), sp.breite(2), 15) );
                    // On other pages the text gets columns 3 to 5 instead of wVerteil.
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle( "= (Zeile 8 + Zeile 11) x "+
                        (curProjekt.jahreskosten.holeFaktor("instandhaltungWH") /
                        100.0).ToString("0.000"), sp.pos(3), wTW, 15) );
                    }else{
                        hoehe=Math.Max(hoehe,
                            printZelle( "= (Zeile 8 + Zeile 11) x "+
                        (curProjekt.jahreskosten.holeFaktor("instandhaltungWH") /
                        100.0).ToString("0.000"),
                            sp.pos(3), sp.breite(3)+sp.breite(4)+sp.breite(5),
                        15) );
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    {
                        // Maintenance is the row 8 total (ik0) plus data point costs, times the
                        // percentage factor instandhaltungWH divided by 100. For example, 20,000 +
                        // 2,000 at a factor of 1.5 gives 22,000 x 0.015 = 330.
                        double instandhaltung =
                        (ik0+hst.holeKostenDatenpunkte(false, curProjekt)) *
                        (curProjekt.jahreskosten.holeFaktor("instandhaltungWH") / 100.0) ;

                        if( Projekt.rounding ){
                            instandhaltung = Stammdaten.Aufrunden( instandhaltung, 10 );
                        }

                        ajk += instandhaltung;

                        if( thisPageNumber == page0 ){
                            hoehe=Math.Max(hoehe,
                            printZelle( instandhaltung.ToString("#,##0.00"), sp.pos(10), sp.breite(10), 5 ));
                        }
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;

                    hoehe = 0.0f;

                    hoehe=Math.Max(hoehe,
                        printZelle("18", sp.pos(0), sp.breite(0), 15));
                    hoehe=Math.Max(hoehe,
                        printZelle("Gesamtjahreskosten", sp.pos(1), sp.breite(1), 3));
                    hoehe=Math.Max(hoehe,
                        printZelle("€/a", sp.pos(2), sp.breite(2), 15) );
                    // Pages other than page0 get a blank cell across columns 3 and 4.
                    if( thisPageNumber!=page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( " ", sp.pos(3), wVerteil, 15) );
                    }
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                            printZelle("=", sp.pos(10), sp.breite(10), 15));
                    }
                    // Row 18 is hjk + ajk, the sum of rows 15, 16 and 17. When rounding is on,
                    // rows 15 and 17 enter already rounded.
                    if( thisPageNumber == page0 ){
                        hoehe=Math.Max(hoehe,
                        printZelle( (hjk + ajk).ToString("#,##0.00"), sp.pos(10), sp.breite(10), 8 ));
                    }

                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    // Linie:
                    if( thisPageNumber == pageNumber ){
                        // The bottom line and both outer borders from linieOben close the frame,
                        // again only on the page being drawn.
                        g.DrawLine(Pens.Black,
                            rectf.X, rectf.Y, rectf.X+rectf.Width,rectf.Y);
                    }

                    // linke Linie
                    if( thisPageNumber == pageNumber ){
                        g.DrawLine(Pens.Black,
                            rectf.X      ,   rectf.Y,
                            rectf.X      , linieOben );
                    }
                    // rechte Linie
                    if( thisPageNumber == pageNumber ){
                        g.DrawLine(Pens.Black,
                            rectf.X + rectf.Width, rectf.Y,
                            rectf.X + rectf.Width, linieOben);
                    }
                }
                // Footnotes are printed once per station, after its last page, so they follow
                // wherever that page ended.
                printTextblock("1) WSD = Wärmeübergabestation/ -A = ohne Stellventil/ -B = mit Stellventil; "+
                "HK = Heizkreis, ungeregelt/ -B = geregelt, Dreiwegeventil/ -E = geregelt, Durchgangsventil/ -S = geregelt, Strahlpumpe; "+
                "SLS = Speicherladesystem/ SPS = Speichersystem/ SPE = Speichersystem (elektr. beheizt)/ DLE = Durchlauferhitzer; "+
                "Platte = Plattenwärmetauscher/ Rohr = Rohrbündelwärmetauscher/ _Cu = Kupfer/ _E = Edelstahl", 8 );
                printTextblock("2) Ber.-Verfahren --> DIN4701 = nach DIN 4701 (1983)/ "+
                "EN12831 = nach DIN EN 12831/ spez. = spez. Werte/ Hüllfl. = Hüllflächenverfahren", 8 );
                printTextblock("3) WMZ = Wärmemengenzähler; D-M-Regler = Differenzdruck-/Mengenregler", 8 );
                // Footnote 4) appears only with more than one DLE, matching the 4) markers;
                // systemAnzahlDLE holds the count from the last page. The footnote lists the
                // output of every system with systemauswahl 2, separated by "; ", for example
                // 18.00; 21.00.
                if( ( systemAnzahlDLE > 1 ) ){
                    string hkl = "";
                    foreach( Hausstation.ParamTWWdirekteBestimmung param in hst.TWWSysteme ){
                        if( param.systemauswahl == 0+2 ){
                            if( hkl.Length>0 ){ hkl += "; "; }
                            hkl+= param.leistung.ToString("0.00");
                        }
                    }

                    printTextblock("4) DLE, elektrische Einzelleistung [kW]: "+hkl, 8 );
                }
                // Restores the no-selection state, so the next station also passes the match test
                // and the caller finds hausstation as it was.
                if( hausstationWasNull ) hausstation=null;
            }
        }
        // After the loops, thisPageNumber equals the number of pages laid out. More pages are
        // reported when that differs from the requested pageNumber, for example 3 pages laid out
        // with pageNumber 1.
        if( thisPageNumber != pageNumber ){
            ppea.HasMorePages = true;
        }
        // The following checks override that result: reaching maxPageNumber, or a nonzero endPage
        // equal to pageNumber, ends printing.
        if( pageNumber >= maxPageNumber ){
            ppea.HasMorePages = false;
        }
        if( endPage!=0 && pageNumber == endPage ){
            ppea.HasMorePages = false;
        }
    }
}
}
