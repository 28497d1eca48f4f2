using System;
using System.Globalization;
using System.Threading;
using Alterel.Nongui;
using Xunit;

// WinForms und die Singletons (LokaleKonfiguration, Stammdaten) vertragen keine parallelen Tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DiWaerme.Tests
{
    /// <summary>
    /// Gemeinsame Testumgebung: deutsche Kultur und die mit dem Programm ausgelieferte
    /// lokale Konfiguration im Ausgabeordner der Tests.
    /// </summary>
    public static class Umgebung
    {
        public static readonly string Ordner = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        public static void Einrichten()
        {
            CultureInfo de = new CultureInfo("de-DE");
            CultureInfo.DefaultThreadCurrentCulture = de;
            CultureInfo.DefaultThreadCurrentUICulture = de;
            Thread.CurrentThread.CurrentCulture = de;
            Thread.CurrentThread.CurrentUICulture = de;
            LokaleKonfiguration.getInstance(Ordner);
        }
    }
}
