/*
 * Tests the static LokaleKonfiguration against a configuration file in a private temp folder. The
 * constructor saves the static field lk by reflection, clears it and calls getInstance with the
 * folder. Dispose puts the saved value back for other tests. The first test writes the file only
 * after getInstance, and the second writes none, so the file is read when a getter is called.
 */
using System;
using System.IO;
using System.Reflection;
using Alterel.Nongui;
using Xunit;

namespace DiWaerme.Tests
{
    public class LokaleKonfigurationTests : IDisposable
    {
        private static readonly FieldInfo instanz = typeof(LokaleKonfiguration).GetField("lk", BindingFlags.Static | BindingFlags.NonPublic);
        private readonly object vorher;
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "lk-" + Guid.NewGuid().ToString("N"));

        public LokaleKonfigurationTests()
        {
            Umgebung.Einrichten();
            vorher = instanz.GetValue(null);
            Directory.CreateDirectory(ordner);
            // With lk cleared, getInstance(ordner) cannot hand back an instance that belongs to
            // another folder.
            instanz.SetValue(null, null);
            LokaleKonfiguration.getInstance(ordner);
        }

        public void Dispose()
        {
            instanz.SetValue(null, vorher);
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void LiestWerteUndMeldetFehlendes()
        {
            File.WriteAllText(Path.Combine(ordner, "lokaleKonfiguration.alterel.xml"),
                "<konfiguration><stammdaten>sd.xml</stammdaten><textbausteine>tb.xml</textbausteine>" +
                "<einzelwert id=\"berichtskopf1\"><wert>Landesamt</wert></einzelwert>" +
                "<einzelwert id=\"faktor\"><wert>1,25</wert></einzelwert></konfiguration>");

            Assert.Equal("sd.xml", LokaleKonfiguration.getStammdatenPath());
            Assert.Equal("tb.xml", LokaleKonfiguration.getTextbausteinePath());
            Assert.Equal("Landesamt", LokaleKonfiguration.getVorschlagstext("berichtskopf1"));
            // "1,25" is expected to become 1.25; a missing number gives NaN, while a missing text
            // throws.
            Assert.Equal(1.25, LokaleKonfiguration.getVorschlagswert("faktor"));
            Assert.True(double.IsNaN(LokaleKonfiguration.getVorschlagswert("fehlt")));
            Assert.Throws<LokaleKonfigurationException>(() => LokaleKonfiguration.getVorschlagstext("fehlt"));
        }

        [Fact]
        public void FehlendeDateiWirftAusnahme()
        {
            Assert.Throws<LokaleKonfigurationException>(() => LokaleKonfiguration.getStammdatenPath());
            Assert.Throws<LokaleKonfigurationException>(() => LokaleKonfiguration.getVorschlagswert("faktor"));
        }
    }
}
