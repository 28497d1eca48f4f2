// Stand-in (Ersatz) für System.Deployment.Application.ApplicationDeployment (ClickOnce).
// Monos System.Deployment enthält diesen Typ nicht; Form1 fragt ihn beim Start ab.
// Das Programm wird hier nie per ClickOnce aus dem Netz installiert: IsNetworkDeployed ist
// immer false, CurrentDeployment wirft wie das Original außerhalb einer ClickOnce-Installation.
// Der Typ überdeckt den gleichnamigen der Referenzassembly (Warnung CS0436).
using System;

namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        /// <summary>Immer false: keine ClickOnce-Installation.</summary>
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        /// <summary>Wirft wie das Original, weil die Anwendung nicht per ClickOnce installiert ist.</summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Die Anwendung wurde nicht per ClickOnce installiert."); }
        }

        /// <summary>Version der ClickOnce-Installation (hier die Version der Assembly).</summary>
        public Version CurrentVersion
        {
            get { return typeof(ApplicationDeployment).Assembly.GetName().Version; }
        }
    }
}
