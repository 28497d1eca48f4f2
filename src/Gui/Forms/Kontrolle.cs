/*
 * A fixed-size dialog lists master-data tables under dash-prefixed group rows, and picking an
 * entry with the "Zeigen" button or a double-click runs the matching check report in
 * Alterel.Berichte.Berichte. Each data row is tab-separated, either as number, code and title or
 * as code and title alone. The click handler pulls the code out of the row and maps it to a report
 * call. On load the first row is selected, and holding Shift adds two extra entries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Zusammenfassung für Kontrolle.
	/// </summary>
	public class Kontrolle : Form
	{
        private Button button1;
        private ListBox listBox1;
        private Button button2;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Kontrolle()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(8, 329);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 0;
			this.button1.Text = "Schließen";
			// 
			// listBox1
			// 
			this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBox1.Items.AddRange(new object[] {
            "-WEA------",
            "001a/b\tL\tAuswahltabelle Lagermenge für Heizöllagerbehälter u. Holzpelletslager",
            "002\tWe\tKosten Wärmeerzeuger",
            "003\tWe-HPe\tKosten Holzpellets-Wärmeerzeuger",
            "004\tF\tKosten Feuerungsanlagen",
            "005\tHZ1\tKosten Fernwärme-Hauszentrale - indirekter Anschluss",
            "005\tHZ2\tKosten Fernwärme-Hauszentrale - direkter Anschluss",
            "006\tSp\tKosten Wärmespeicher",
            "007\tLb1\tKosten Heizöllagerbehälter, oberirdisch",
            "009\tLb2\tKosten Heizöllagerbehälter, unterirdisch",
            "010/011\tLb-HPe\tKosten Holzpellets-Lagerung, V-Lager, Gewebetank u. GFK-Hochsilo",
            "012\tZA1\tKosten Zentrale Anlagen - Druckhaltung",
            "012\tZA2\tKosten Zentrale Anlagen - Speisewasser, hydraulische Weiche",
            "013\tZA3\tKosten Zentrale Anlagen - Schornsteinanlage, Kesselraumverrohrung",
            "014\tDN\tDimensionierung der KMR-Nenndurchmesser (Haupt- und Transportleitungen)",
            "015\tPN\tKosten des Pumpenrohrleitungsnetzes",
            "016\tKV\tKosten Kompaktverteiler",
            "017\tS\tKosten Verteilerstränge",
            "018\tPU\tKosten für Pumpen einschl. Regelung",
            "019\tDp\tAuswahltabelle Datenpunkte / Anlagenbilder",
            "020\tGA\tKosten Gebäudeautomation",
            "021\tH1/WEA\tBetriebskosten: Hilfsenergie Maschinentechnik",
            "022\tH2/WEA\tBetriebskosten: Hilfsenergie Pumpentechnik",
            "023\tPGA\tKosten für Prüfung, Genehmigung, Abnahme",
            "024\tP\tBetriebskosten: Betriebspersonal",
            "025\tBHKW\tKosten BHKW",
            "-WVN------",
            "101\tKMR-DN1\tAuswahltabelle KMR-Nenndurchmesser (AL und VL)",
            "102\tKMR-DN2\tAuswahltabelle KMR-Nenndurchmesser (HL und TL)",
            "103\tWV1\tAuswahltabelle WVN Wärmeverluste (Dämmreihe 1)",
            "103\tWV2\tAuswahltabelle WVN Wärmeverluste (Dämmreihe 2)",
            "104\tWVN/1\tKosten WVN Kunststoffmantelrohre im Erdreich (BK 3,4,5)",
            "105\tWVN/2\tKosten WVN Kunststoffmantelrohre im Erdreich (BK 2,6,7)",
            "106\tWVN/3\tKosten WVN Kunststoffmantelrohre als Freileitungen",
            "107\tWVN/4\tKosten WVN Rohrleitungen im Gebäude",
            "108\tWVN/5\tKosten WVN Zusatzarbeiten, Bauteile",
            "-WH------",
            "201\tWBD\tAuswahltabelle Überschlägiger Wärmebedarf",
            "203\tDN-WSD\tAuswahltabelle Wärmeübergabestation (WSD-A/-B)",
            "204\tDN-HK\tAuswahltabelle Gebäude-Heizkreis (HK, HKE/-B, HKS)",
            "205\tWSD\tKosten Wärmeübergabestation (WSD-A/B)",
            "206\tHK\tKosten Gebäude-Heizkreise (HK, HKE/-B, HKS)",
            "207\tTWWB\tKosten Trinkwassererwärmung (SLS, SPS, SPSel., DLEel.)",
            "208\tH/WH\tBetriebskosten: Hilfsenergie",
            "209\tDN-Strahl-PU\tAuswahltabelle Strahlpumpen",
            "-Weitere Daten------",
            "G\tGebäudemaße, Container und Fernwärme",
            "G11\tGebäudemaße, Z2 - Z9",
            "DpS\tDatenpunkte - Gewichtung und Kosten",
            "VDI3808\tMittlerer Wärmedurchgangskoeffizient",
            "LG\tLuftwechsel und Gebäudetemperatur",
            "BAU\tSpezifischer Kostenansatz - Baukonstruktion"});
			this.listBox1.Location = new System.Drawing.Point(16, 8);
			this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(462, 303);
			this.listBox1.TabIndex = 1;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			this.listBox1.DoubleClick += new System.EventHandler(this.button2_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(486, 8);
			this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 24);
			this.button2.TabIndex = 2;
			this.button2.Text = "Zeigen";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// Kontrolle
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(568, 357);
			this.ControlBox = false;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.button1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Kontrolle";
			this.ShowInTaskbar = false;
			this.Text = "Stammdatenkontrolle";
			this.Load += new System.EventHandler(this.Kontrolle_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Handles both the button's Click and the list's DoubleClick. It returns with no action
		/// when nothing is selected or when the row has no tab, which is the case for the group
		/// rows such as "-WEA------".
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			if (listBox1.SelectedIndex == -1)
			{
				return;
			}
			string s = (string)listBox1.SelectedItem;
			if (s.IndexOf("\t") == -1)
			{
				return;
			}
			string[] arr = s.Split('\t');
			// With three fields the code is the middle one, so "002\tWe\tKosten Wärmeerzeuger"
			// yields "We". With two fields it is the first, so "G\tGebäudemaße, Container und
			// Fernwärme" yields "G".
			if (arr.Length == 3)
			{
				s = arr[1];
			}
			else
			{
				s = arr[0];
			}
			// A code with no case below falls through and nothing happens. Many codes go to
			// KontrolleWe as a string key, but some keys differ from the listed code.
			switch (s)
			{
			case "Sp":
				Alterel.Berichte.Berichte.Sp006();
				break;
			case "BHKW":
				Alterel.Berichte.Berichte.KontrolleWe("BHKW");
				break;
			// "E" and "WB" match only the rows that Kontrolle_Load appends when Shift is held.
			case "E":
				Alterel.Berichte.Berichte.KontrolleEinzelwerte();
				break;
			case "WB":
				Alterel.Berichte.Berichte.KontrolleWertebereiche();
				break;
			case "H/WH":
				Alterel.Berichte.Berichte.KontrolleWe("H/WH");
				break;
			case "L":
				Alterel.Berichte.Berichte.KontrolleL();
				break;
			case "We":
				Alterel.Berichte.Berichte.KontrolleWe("We");
				break;
			case "We-HPe":
				Alterel.Berichte.Berichte.KontrolleWe("We-HPe");
				break;
			case "F":
				Alterel.Berichte.Berichte.KontrolleWe("F");
				break;
			case "HZ1":
				Alterel.Berichte.Berichte.KontrolleWe("HZ1");
				break;
			case "HZ2":
				Alterel.Berichte.Berichte.KontrolleWe("HZ2");
				break;
			case "Lb1":
				Alterel.Berichte.Berichte.KontrolleWe("Lb1");
				break;
			case "Lb2":
				Alterel.Berichte.Berichte.KontrolleWe("Lb2");
				break;
			case "ZA1":
				// The list shows ZA1 to ZA3, but the keys handed to KontrolleWe are "ZA011",
				// "ZA012" and "ZA0133".
				Alterel.Berichte.Berichte.KontrolleWe("ZA011");
				break;
			case "ZA2":
				Alterel.Berichte.Berichte.KontrolleWe("ZA012");
				break;
			case "ZA3":
				Alterel.Berichte.Berichte.KontrolleWe("ZA0133");
				break;
			case "PN":
				Alterel.Berichte.Berichte.KontrolleWe("PN");
				break;
			case "KV":
				Alterel.Berichte.Berichte.KontrolleWe("KV");
				break;
			case "S":
				Alterel.Berichte.Berichte.KontrolleWe("S");
				break;
			case "PU":
				Alterel.Berichte.Berichte.KontrolleWe("PU");
				break;
			case "Dp":
				Alterel.Berichte.Berichte.KontrolleDp();
				break;
			case "GA":
				Alterel.Berichte.Berichte.KontrolleGA();
				break;
			case "H1/WEA":
				Alterel.Berichte.Berichte.KontrolleWe("H1WEA");
				break;
			case "H2/WEA":
				Alterel.Berichte.Berichte.KontrolleWe("H2WEA");
				break;
			case "PGA":
				Alterel.Berichte.Berichte.KontrolleWe("PGA");
				break;
			case "P":
				Alterel.Berichte.Berichte.KontrolleWe("P");
				break;
			case "KMR-DN1":
				Alterel.Berichte.Berichte.KontrolleKMRDN(1);
				break;
			case "KMR-DN2":
			// "DN" from row 014 and "KMR-DN2" from row 102 open the same report,
			// KontrolleKMRDN(2).
			case "DN":
				Alterel.Berichte.Berichte.KontrolleKMRDN(2);
				break;
			case "WV1":
				Alterel.Berichte.Berichte.KontrolleWe("WV1");
				break;
			case "WV2":
				Alterel.Berichte.Berichte.KontrolleWe("WV2");
				break;
			case "WVN/1":
				Alterel.Berichte.Berichte.KontrolleWVN(1);
				break;
			case "WVN/2":
				Alterel.Berichte.Berichte.KontrolleWVN(2);
				break;
			case "WVN/3":
				Alterel.Berichte.Berichte.KontrolleWVN(3);
				break;
			case "WVN/4":
				Alterel.Berichte.Berichte.KontrolleWVN(4);
				break;
			case "WVN/5":
				Alterel.Berichte.Berichte.KontrolleWe("WVN5");
				break;
			case "WBD":
				Alterel.Berichte.Berichte.KontrolleWe("WBD");
				break;
			case "DN-WSD":
				Alterel.Berichte.Berichte.KontrolleKMRDN(3);
				break;
			case "DN-HK":
				Alterel.Berichte.Berichte.KontrolleKMRDN(4);
				break;
			case "WSD":
				Alterel.Berichte.Berichte.KontrolleWe("WSD");
				break;
			case "HK":
				Alterel.Berichte.Berichte.KontrolleWe("HK");
				break;
			case "DN-Strahl-PU":
				Alterel.Berichte.Berichte.KontrolleDNStrahlPU();
				break;
			case "G":
				Alterel.Berichte.Berichte.KontrolleGebäudemaße();
				break;
			case "DpS":
				Alterel.Berichte.Berichte.KontrolleDatenpunkteSonstiges();
				break;
			case "VDI3808":
				Alterel.Berichte.Berichte.KontrolleWe("VDI3808");
				break;
			case "LG":
				Alterel.Berichte.Berichte.KontrolleLG();
				break;
			case "GT":
				Alterel.Berichte.Berichte.KontrolleGebäudetypen();
				break;
			case "TWWB":
				Alterel.Berichte.Berichte.KontrolleTWW();
				break;
			case "BAU":
				Alterel.Berichte.Berichte.KontrolleBau();
				break;
			case "Lb-HPe":
				Alterel.Berichte.Berichte.KontrolleHolzpelletslagerung();
				break;
			case "G11":
				Alterel.Berichte.Berichte.KontrolleGebäude2011();
				break;
			}
		}

		private void Kontrolle_Load(object sender, System.EventArgs e)
		{
			// Index 0 is the group row "-WEA------", so pressing Zeigen right after opening does
			// nothing until a data row is chosen.
			listBox1.SelectedIndex = 0;
			listBox1.Focus();
			this.ActiveControl = listBox1;
			// The test needs Shift alone, because Shift together with Ctrl does not equal
			// Keys.Shift. The two rows are added after "BAU", at the end of the list.
			if (ModifierKeys == Keys.Shift)
			{
				listBox1.Items.Add("E\tEinzelwerte");
				listBox1.Items.Add("WB\tWertebereiche");
			}
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

	}
}
