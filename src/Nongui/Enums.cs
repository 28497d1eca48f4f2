namespace Alterel.Nongui  {
    // Energiearten HEL, EG, KO, HPe, FW, FWI, FWD, KHEL, KEG, ...
    public enum Energie { HEL, EG, KO, HPe, FW, FWI, FWD, KHEL, KEG, NONE, BHKW, HPeHEL, HPeEG, rBHKW }

    // Speicherbauart 
    public enum Lager { NONE, VWLager, GFKHochsilo, Gewebetank }

    // Wertarten
    public enum Wert { MPL, BUber, BUein, Pseudo, Keine }

    // Auswahl des TWW-Verfahrens
    public enum Auswahl { Nein }

}
