namespace Alterel.Gui.Forms
{
    partial class InlayAuswahl
    {
        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonLiegenschaft = new System.Windows.Forms.Button();
            this.buttonGrunddaten = new System.Windows.Forms.Button();
            this.buttonEnergieträger = new System.Windows.Forms.Button();
            this.buttonBaukonstruktion = new System.Windows.Forms.Button();
            this.buttonKostenWEA = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonBerechnungsprotokollWEA = new System.Windows.Forms.Button();
            this.buttonAuswerteblattWEA = new System.Windows.Forms.Button();
            this.buttonErläuterungsberichtWEA = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonWärmebedarf = new System.Windows.Forms.Button();
            this.buttonÜbergabestationen = new System.Windows.Forms.Button();
            this.buttonKostenWH = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonWHÜbersicht = new System.Windows.Forms.Button();
            this.buttonBerechnungsprotokollWH = new System.Windows.Forms.Button();
            this.buttonTWWMischregelung = new System.Windows.Forms.Button();
            this.buttonZdGWH = new System.Windows.Forms.Button();
            this.buttonAuswerteblattWH = new System.Windows.Forms.Button();
            this.buttonErläuterungsberichtWH = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonNetzdaten = new System.Windows.Forms.Button();
            this.buttonVerteilerstränge1 = new System.Windows.Forms.Button();
            this.buttonVerteilerstränge2 = new System.Windows.Forms.Button();
            this.buttonVerteilerstränge3 = new System.Windows.Forms.Button();
            this.buttonKostenWVN = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonBerechnungsprotokollWVN = new System.Windows.Forms.Button();
            this.buttonAuswerteblattWVN = new System.Windows.Forms.Button();
            this.buttonErläuterungsberichtWVN = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonKostenGA = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonDatenpunktanzahl = new System.Windows.Forms.Button();
            this.buttonAuswerteblattME = new System.Windows.Forms.Button();
            this.buttonErläuterungsberichtGA = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.buttonPreisfaktoren = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonZdvK = new System.Windows.Forms.Button();
            this.buttonZdGGesamt = new System.Windows.Forms.Button();
            this.buttonKostenkontrollblätter = new System.Windows.Forms.Button();
            this.buttonBerichtPreisfaktoren = new System.Windows.Forms.Button();
            this.buttonSonstigeBegründungstexte = new System.Windows.Forms.Button();
            this.buttonErläuterungsberichtSonstiges = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(6, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(982, 606);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(974, 580);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Wärmeerzeugungsanlage (WEA)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonKostenWEA);
            this.groupBox1.Controls.Add(this.buttonBaukonstruktion);
            this.groupBox1.Controls.Add(this.buttonEnergieträger);
            this.groupBox1.Controls.Add(this.buttonGrunddaten);
            this.groupBox1.Controls.Add(this.buttonLiegenschaft);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dateneingabe";
            // 
            // buttonLiegenschaft
            // 
            this.buttonLiegenschaft.Location = new System.Drawing.Point(16, 24);
            this.buttonLiegenschaft.Name = "buttonLiegenschaft";
            this.buttonLiegenschaft.Size = new System.Drawing.Size(418, 30);
            this.buttonLiegenschaft.TabIndex = 0;
            this.buttonLiegenschaft.Text = "Wärmebedarf der Liegenschaft";
            this.buttonLiegenschaft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLiegenschaft.UseVisualStyleBackColor = true;
            this.buttonLiegenschaft.Click += new System.EventHandler(this.buttonLiegenschaft_Click);
            // 
            // buttonGrunddaten
            // 
            this.buttonGrunddaten.Location = new System.Drawing.Point(16, 62);
            this.buttonGrunddaten.Name = "buttonGrunddaten";
            this.buttonGrunddaten.Size = new System.Drawing.Size(418, 30);
            this.buttonGrunddaten.TabIndex = 1;
            this.buttonGrunddaten.Text = "Grunddaten";
            this.buttonGrunddaten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGrunddaten.UseVisualStyleBackColor = true;
            this.buttonGrunddaten.Click += new System.EventHandler(this.buttonGrunddaten_Click);
            // 
            // buttonEnergieträger
            // 
            this.buttonEnergieträger.Location = new System.Drawing.Point(16, 100);
            this.buttonEnergieträger.Name = "buttonEnergieträger";
            this.buttonEnergieträger.Size = new System.Drawing.Size(418, 30);
            this.buttonEnergieträger.TabIndex = 2;
            this.buttonEnergieträger.Text = "Energieträger";
            this.buttonEnergieträger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnergieträger.UseVisualStyleBackColor = true;
            this.buttonEnergieträger.Click += new System.EventHandler(this.buttonEnergieträger_Click);
            // 
            // buttonBaukonstruktion
            // 
            this.buttonBaukonstruktion.Location = new System.Drawing.Point(16, 138);
            this.buttonBaukonstruktion.Name = "buttonBaukonstruktion";
            this.buttonBaukonstruktion.Size = new System.Drawing.Size(418, 30);
            this.buttonBaukonstruktion.TabIndex = 3;
            this.buttonBaukonstruktion.Text = "Baukonstruktion";
            this.buttonBaukonstruktion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBaukonstruktion.UseVisualStyleBackColor = true;
            this.buttonBaukonstruktion.Click += new System.EventHandler(this.buttonBaukonstruktion_Click);
            // 
            // buttonKostenWEA
            // 
            this.buttonKostenWEA.Location = new System.Drawing.Point(16, 176);
            this.buttonKostenWEA.Name = "buttonKostenWEA";
            this.buttonKostenWEA.Size = new System.Drawing.Size(418, 30);
            this.buttonKostenWEA.TabIndex = 4;
            this.buttonKostenWEA.Text = "Kosten WEA (Kostengruppen)";
            this.buttonKostenWEA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonKostenWEA.UseVisualStyleBackColor = true;
            this.buttonKostenWEA.Click += new System.EventHandler(this.buttonKostenWEA_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonErläuterungsberichtWEA);
            this.groupBox2.Controls.Add(this.buttonAuswerteblattWEA);
            this.groupBox2.Controls.Add(this.buttonBerechnungsprotokollWEA);
            this.groupBox2.Location = new System.Drawing.Point(482, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 180);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Berichte";
            // 
            // buttonBerechnungsprotokollWEA
            // 
            this.buttonBerechnungsprotokollWEA.Location = new System.Drawing.Point(16, 24);
            this.buttonBerechnungsprotokollWEA.Name = "buttonBerechnungsprotokollWEA";
            this.buttonBerechnungsprotokollWEA.Size = new System.Drawing.Size(418, 30);
            this.buttonBerechnungsprotokollWEA.TabIndex = 0;
            this.buttonBerechnungsprotokollWEA.Text = "Berechnungsprotokoll WEA...";
            this.buttonBerechnungsprotokollWEA.Click += new System.EventHandler(this.buttonBerechnungsprotokollWEA_Click);
            this.buttonBerechnungsprotokollWEA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBerechnungsprotokollWEA.UseVisualStyleBackColor = true;
            // 
            // buttonAuswerteblattWEA
            // 
            this.buttonAuswerteblattWEA.Location = new System.Drawing.Point(16, 62);
            this.buttonAuswerteblattWEA.Name = "buttonAuswerteblattWEA";
            this.buttonAuswerteblattWEA.Size = new System.Drawing.Size(418, 30);
            this.buttonAuswerteblattWEA.TabIndex = 1;
            this.buttonAuswerteblattWEA.Text = "Auswerteblatt WEA...";
            this.buttonAuswerteblattWEA.Click += new System.EventHandler(this.buttonAuswerteblattWEA_Click);
            this.buttonAuswerteblattWEA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAuswerteblattWEA.UseVisualStyleBackColor = true;
            // 
            // buttonErläuterungsberichtWEA
            // 
            this.buttonErläuterungsberichtWEA.Location = new System.Drawing.Point(16, 100);
            this.buttonErläuterungsberichtWEA.Name = "buttonErläuterungsberichtWEA";
            this.buttonErläuterungsberichtWEA.Size = new System.Drawing.Size(418, 30);
            this.buttonErläuterungsberichtWEA.TabIndex = 2;
            this.buttonErläuterungsberichtWEA.Text = "Erläuterungsbericht WEA...";
            this.buttonErläuterungsberichtWEA.Click += new System.EventHandler(this.buttonErläuterungsberichtWEA_Click);
            this.buttonErläuterungsberichtWEA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonErläuterungsberichtWEA.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(974, 580);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Hausstationen (WH)";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonKostenWH);
            this.groupBox3.Controls.Add(this.buttonÜbergabestationen);
            this.groupBox3.Controls.Add(this.buttonWärmebedarf);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(450, 142);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dateneingabe";
            // 
            // buttonWärmebedarf
            // 
            this.buttonWärmebedarf.Location = new System.Drawing.Point(16, 24);
            this.buttonWärmebedarf.Name = "buttonWärmebedarf";
            this.buttonWärmebedarf.Size = new System.Drawing.Size(418, 30);
            this.buttonWärmebedarf.TabIndex = 0;
            this.buttonWärmebedarf.Text = "Gebäude und Wärmebedarf";
            this.buttonWärmebedarf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWärmebedarf.UseVisualStyleBackColor = true;
            this.buttonWärmebedarf.Click += new System.EventHandler(this.buttonWärmebedarf_Click);
            // 
            // buttonÜbergabestationen
            // 
            this.buttonÜbergabestationen.Location = new System.Drawing.Point(16, 62);
            this.buttonÜbergabestationen.Name = "buttonÜbergabestationen";
            this.buttonÜbergabestationen.Size = new System.Drawing.Size(418, 30);
            this.buttonÜbergabestationen.TabIndex = 1;
            this.buttonÜbergabestationen.Text = "Wärmeübergabestationen";
            this.buttonÜbergabestationen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonÜbergabestationen.UseVisualStyleBackColor = true;
            this.buttonÜbergabestationen.Click += new System.EventHandler(this.buttonÜbergabestationen_Click);
            // 
            // buttonKostenWH
            // 
            this.buttonKostenWH.Location = new System.Drawing.Point(16, 100);
            this.buttonKostenWH.Name = "buttonKostenWH";
            this.buttonKostenWH.Size = new System.Drawing.Size(418, 30);
            this.buttonKostenWH.TabIndex = 2;
            this.buttonKostenWH.Text = "Kosten WH (Kostengruppen)";
            this.buttonKostenWH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonKostenWH.UseVisualStyleBackColor = true;
            this.buttonKostenWH.Click += new System.EventHandler(this.buttonKostenWH_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonErläuterungsberichtWH);
            this.groupBox4.Controls.Add(this.buttonAuswerteblattWH);
            this.groupBox4.Controls.Add(this.buttonZdGWH);
            this.groupBox4.Controls.Add(this.buttonTWWMischregelung);
            this.groupBox4.Controls.Add(this.buttonBerechnungsprotokollWH);
            this.groupBox4.Controls.Add(this.buttonWHÜbersicht);
            this.groupBox4.Location = new System.Drawing.Point(482, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(450, 256);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Berichte";
            // 
            // buttonWHÜbersicht
            // 
            this.buttonWHÜbersicht.Location = new System.Drawing.Point(16, 24);
            this.buttonWHÜbersicht.Name = "buttonWHÜbersicht";
            this.buttonWHÜbersicht.Size = new System.Drawing.Size(418, 30);
            this.buttonWHÜbersicht.TabIndex = 0;
            this.buttonWHÜbersicht.Text = "WH-Übersicht...";
            this.buttonWHÜbersicht.Click += new System.EventHandler(this.buttonWHÜbersicht_Click);
            this.buttonWHÜbersicht.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWHÜbersicht.UseVisualStyleBackColor = true;
            // 
            // buttonBerechnungsprotokollWH
            // 
            this.buttonBerechnungsprotokollWH.Location = new System.Drawing.Point(16, 62);
            this.buttonBerechnungsprotokollWH.Name = "buttonBerechnungsprotokollWH";
            this.buttonBerechnungsprotokollWH.Size = new System.Drawing.Size(418, 30);
            this.buttonBerechnungsprotokollWH.TabIndex = 1;
            this.buttonBerechnungsprotokollWH.Text = "Berechnungsprotokoll WH...";
            this.buttonBerechnungsprotokollWH.Click += new System.EventHandler(this.buttonBerechnungsprotokollWH_Click);
            this.buttonBerechnungsprotokollWH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBerechnungsprotokollWH.UseVisualStyleBackColor = true;
            // 
            // buttonTWWMischregelung
            // 
            this.buttonTWWMischregelung.Location = new System.Drawing.Point(16, 100);
            this.buttonTWWMischregelung.Name = "buttonTWWMischregelung";
            this.buttonTWWMischregelung.Size = new System.Drawing.Size(418, 30);
            this.buttonTWWMischregelung.TabIndex = 2;
            this.buttonTWWMischregelung.Text = "TWW-Mischregelung...";
            this.buttonTWWMischregelung.Click += new System.EventHandler(this.buttonTWWMischregelung_Click);
            this.buttonTWWMischregelung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTWWMischregelung.UseVisualStyleBackColor = true;
            // 
            // buttonZdGWH
            // 
            this.buttonZdGWH.Location = new System.Drawing.Point(16, 138);
            this.buttonZdGWH.Name = "buttonZdGWH";
            this.buttonZdGWH.Size = new System.Drawing.Size(418, 30);
            this.buttonZdGWH.TabIndex = 3;
            this.buttonZdGWH.Text = "Zusammenstellung der Gesamtbaumaßnahme (ZdG) - WH...";
            this.buttonZdGWH.Click += new System.EventHandler(this.buttonZdGWH_Click);
            this.buttonZdGWH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZdGWH.UseVisualStyleBackColor = true;
            // 
            // buttonAuswerteblattWH
            // 
            this.buttonAuswerteblattWH.Location = new System.Drawing.Point(16, 176);
            this.buttonAuswerteblattWH.Name = "buttonAuswerteblattWH";
            this.buttonAuswerteblattWH.Size = new System.Drawing.Size(418, 30);
            this.buttonAuswerteblattWH.TabIndex = 4;
            this.buttonAuswerteblattWH.Text = "Auswerteblatt WH...";
            this.buttonAuswerteblattWH.Click += new System.EventHandler(this.buttonAuswerteblattWH_Click);
            this.buttonAuswerteblattWH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAuswerteblattWH.UseVisualStyleBackColor = true;
            // 
            // buttonErläuterungsberichtWH
            // 
            this.buttonErläuterungsberichtWH.Location = new System.Drawing.Point(16, 214);
            this.buttonErläuterungsberichtWH.Name = "buttonErläuterungsberichtWH";
            this.buttonErläuterungsberichtWH.Size = new System.Drawing.Size(418, 30);
            this.buttonErläuterungsberichtWH.TabIndex = 5;
            this.buttonErläuterungsberichtWH.Text = "Erläuterungsbericht WH...";
            this.buttonErläuterungsberichtWH.Click += new System.EventHandler(this.buttonErläuterungsberichtWH_Click);
            this.buttonErläuterungsberichtWH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonErläuterungsberichtWH.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(974, 580);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Wärmeverteilnetz (WVN)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonKostenWVN);
            this.groupBox5.Controls.Add(this.buttonVerteilerstränge3);
            this.groupBox5.Controls.Add(this.buttonVerteilerstränge2);
            this.groupBox5.Controls.Add(this.buttonVerteilerstränge1);
            this.groupBox5.Controls.Add(this.buttonNetzdaten);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(450, 218);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Dateneingabe";
            // 
            // buttonNetzdaten
            // 
            this.buttonNetzdaten.Location = new System.Drawing.Point(16, 24);
            this.buttonNetzdaten.Name = "buttonNetzdaten";
            this.buttonNetzdaten.Size = new System.Drawing.Size(418, 30);
            this.buttonNetzdaten.TabIndex = 0;
            this.buttonNetzdaten.Text = "Netzdaten";
            this.buttonNetzdaten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNetzdaten.UseVisualStyleBackColor = true;
            this.buttonNetzdaten.Click += new System.EventHandler(this.buttonNetzdaten_Click);
            // 
            // buttonVerteilerstränge1
            // 
            this.buttonVerteilerstränge1.Location = new System.Drawing.Point(16, 62);
            this.buttonVerteilerstränge1.Name = "buttonVerteilerstränge1";
            this.buttonVerteilerstränge1.Size = new System.Drawing.Size(418, 30);
            this.buttonVerteilerstränge1.TabIndex = 1;
            this.buttonVerteilerstränge1.Text = "Verteilerstränge Kompaktverteiler 1...";
            this.buttonVerteilerstränge1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVerteilerstränge1.UseVisualStyleBackColor = true;
            this.buttonVerteilerstränge1.Click += new System.EventHandler(this.buttonVerteilerstränge1_Click);
            // 
            // buttonVerteilerstränge2
            // 
            this.buttonVerteilerstränge2.Location = new System.Drawing.Point(16, 100);
            this.buttonVerteilerstränge2.Name = "buttonVerteilerstränge2";
            this.buttonVerteilerstränge2.Size = new System.Drawing.Size(418, 30);
            this.buttonVerteilerstränge2.TabIndex = 2;
            this.buttonVerteilerstränge2.Text = "Verteilerstränge Kompaktverteiler 2...";
            this.buttonVerteilerstränge2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVerteilerstränge2.UseVisualStyleBackColor = true;
            this.buttonVerteilerstränge2.Click += new System.EventHandler(this.buttonVerteilerstränge2_Click);
            // 
            // buttonVerteilerstränge3
            // 
            this.buttonVerteilerstränge3.Location = new System.Drawing.Point(16, 138);
            this.buttonVerteilerstränge3.Name = "buttonVerteilerstränge3";
            this.buttonVerteilerstränge3.Size = new System.Drawing.Size(418, 30);
            this.buttonVerteilerstränge3.TabIndex = 3;
            this.buttonVerteilerstränge3.Text = "Verteilerstränge Kompaktverteiler 3...";
            this.buttonVerteilerstränge3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVerteilerstränge3.UseVisualStyleBackColor = true;
            this.buttonVerteilerstränge3.Click += new System.EventHandler(this.buttonVerteilerstränge3_Click);
            // 
            // buttonKostenWVN
            // 
            this.buttonKostenWVN.Location = new System.Drawing.Point(16, 176);
            this.buttonKostenWVN.Name = "buttonKostenWVN";
            this.buttonKostenWVN.Size = new System.Drawing.Size(418, 30);
            this.buttonKostenWVN.TabIndex = 4;
            this.buttonKostenWVN.Text = "Kosten WVN (Kostengruppen)";
            this.buttonKostenWVN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonKostenWVN.UseVisualStyleBackColor = true;
            this.buttonKostenWVN.Click += new System.EventHandler(this.buttonKostenWVN_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonErläuterungsberichtWVN);
            this.groupBox6.Controls.Add(this.buttonAuswerteblattWVN);
            this.groupBox6.Controls.Add(this.buttonBerechnungsprotokollWVN);
            this.groupBox6.Location = new System.Drawing.Point(482, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(450, 142);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Berichte";
            // 
            // buttonBerechnungsprotokollWVN
            // 
            this.buttonBerechnungsprotokollWVN.Location = new System.Drawing.Point(16, 24);
            this.buttonBerechnungsprotokollWVN.Name = "buttonBerechnungsprotokollWVN";
            this.buttonBerechnungsprotokollWVN.Size = new System.Drawing.Size(418, 30);
            this.buttonBerechnungsprotokollWVN.TabIndex = 0;
            this.buttonBerechnungsprotokollWVN.Text = "Berechnungsprotokoll WVN...";
            this.buttonBerechnungsprotokollWVN.Click += new System.EventHandler(this.buttonBerechnungsprotokollWVN_Click);
            this.buttonBerechnungsprotokollWVN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBerechnungsprotokollWVN.UseVisualStyleBackColor = true;
            // 
            // buttonAuswerteblattWVN
            // 
            this.buttonAuswerteblattWVN.Location = new System.Drawing.Point(16, 62);
            this.buttonAuswerteblattWVN.Name = "buttonAuswerteblattWVN";
            this.buttonAuswerteblattWVN.Size = new System.Drawing.Size(418, 30);
            this.buttonAuswerteblattWVN.TabIndex = 1;
            this.buttonAuswerteblattWVN.Text = "Auswerteblatt WVN...";
            this.buttonAuswerteblattWVN.Click += new System.EventHandler(this.buttonAuswerteblattWVN_Click);
            this.buttonAuswerteblattWVN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAuswerteblattWVN.UseVisualStyleBackColor = true;
            // 
            // buttonErläuterungsberichtWVN
            // 
            this.buttonErläuterungsberichtWVN.Location = new System.Drawing.Point(16, 100);
            this.buttonErläuterungsberichtWVN.Name = "buttonErläuterungsberichtWVN";
            this.buttonErläuterungsberichtWVN.Size = new System.Drawing.Size(418, 30);
            this.buttonErläuterungsberichtWVN.TabIndex = 2;
            this.buttonErläuterungsberichtWVN.Text = "Erläuterungsbericht WVN...";
            this.buttonErläuterungsberichtWVN.Click += new System.EventHandler(this.buttonErläuterungsberichtWVN_Click);
            this.buttonErläuterungsberichtWVN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonErläuterungsberichtWVN.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(974, 580);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Gebäudeautomation (GA)";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonKostenGA);
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(450, 66);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Dateneingabe";
            // 
            // buttonKostenGA
            // 
            this.buttonKostenGA.Location = new System.Drawing.Point(16, 24);
            this.buttonKostenGA.Name = "buttonKostenGA";
            this.buttonKostenGA.Size = new System.Drawing.Size(418, 30);
            this.buttonKostenGA.TabIndex = 0;
            this.buttonKostenGA.Text = "Kosten GA (Kostengruppen)";
            this.buttonKostenGA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonKostenGA.UseVisualStyleBackColor = true;
            this.buttonKostenGA.Click += new System.EventHandler(this.buttonKostenGA_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonErläuterungsberichtGA);
            this.groupBox8.Controls.Add(this.buttonAuswerteblattME);
            this.groupBox8.Controls.Add(this.buttonDatenpunktanzahl);
            this.groupBox8.Location = new System.Drawing.Point(482, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(450, 142);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Berichte";
            // 
            // buttonDatenpunktanzahl
            // 
            this.buttonDatenpunktanzahl.Location = new System.Drawing.Point(16, 24);
            this.buttonDatenpunktanzahl.Name = "buttonDatenpunktanzahl";
            this.buttonDatenpunktanzahl.Size = new System.Drawing.Size(418, 30);
            this.buttonDatenpunktanzahl.TabIndex = 0;
            this.buttonDatenpunktanzahl.Text = "Datenpunktanzahl...";
            this.buttonDatenpunktanzahl.Click += new System.EventHandler(this.buttonDatenpunktanzahl_Click);
            this.buttonDatenpunktanzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDatenpunktanzahl.UseVisualStyleBackColor = true;
            // 
            // buttonAuswerteblattME
            // 
            this.buttonAuswerteblattME.Location = new System.Drawing.Point(16, 62);
            this.buttonAuswerteblattME.Name = "buttonAuswerteblattME";
            this.buttonAuswerteblattME.Size = new System.Drawing.Size(418, 30);
            this.buttonAuswerteblattME.TabIndex = 1;
            this.buttonAuswerteblattME.Text = "Auswerteblatt GA - Managementebene...";
            this.buttonAuswerteblattME.Click += new System.EventHandler(this.buttonAuswerteblattME_Click);
            this.buttonAuswerteblattME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAuswerteblattME.UseVisualStyleBackColor = true;
            // 
            // buttonErläuterungsberichtGA
            // 
            this.buttonErläuterungsberichtGA.Location = new System.Drawing.Point(16, 100);
            this.buttonErläuterungsberichtGA.Name = "buttonErläuterungsberichtGA";
            this.buttonErläuterungsberichtGA.Size = new System.Drawing.Size(418, 30);
            this.buttonErläuterungsberichtGA.TabIndex = 2;
            this.buttonErläuterungsberichtGA.Text = "Erläuterungsbericht GA...";
            this.buttonErläuterungsberichtGA.Click += new System.EventHandler(this.buttonErläuterungsberichtGA_Click);
            this.buttonErläuterungsberichtGA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonErläuterungsberichtGA.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(974, 580);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Sonstiges und Gesamtberichte";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.buttonPreisfaktoren);
            this.groupBox9.Location = new System.Drawing.Point(12, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(450, 66);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Dateneingabe";
            // 
            // buttonPreisfaktoren
            // 
            this.buttonPreisfaktoren.Location = new System.Drawing.Point(16, 24);
            this.buttonPreisfaktoren.Name = "buttonPreisfaktoren";
            this.buttonPreisfaktoren.Size = new System.Drawing.Size(418, 30);
            this.buttonPreisfaktoren.TabIndex = 0;
            this.buttonPreisfaktoren.Text = "Preisfaktoren";
            this.buttonPreisfaktoren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPreisfaktoren.UseVisualStyleBackColor = true;
            this.buttonPreisfaktoren.Click += new System.EventHandler(this.buttonPreisfaktoren_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonErläuterungsberichtSonstiges);
            this.groupBox10.Controls.Add(this.buttonSonstigeBegründungstexte);
            this.groupBox10.Controls.Add(this.buttonBerichtPreisfaktoren);
            this.groupBox10.Controls.Add(this.buttonKostenkontrollblätter);
            this.groupBox10.Controls.Add(this.buttonZdGGesamt);
            this.groupBox10.Controls.Add(this.buttonZdvK);
            this.groupBox10.Location = new System.Drawing.Point(482, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(450, 256);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Berichte";
            // 
            // buttonZdvK
            // 
            this.buttonZdvK.Location = new System.Drawing.Point(16, 24);
            this.buttonZdvK.Name = "buttonZdvK";
            this.buttonZdvK.Size = new System.Drawing.Size(418, 30);
            this.buttonZdvK.TabIndex = 0;
            this.buttonZdvK.Text = "Zusammenstellung der vergleichbaren Kosten (ZdvK)...";
            this.buttonZdvK.Click += new System.EventHandler(this.buttonZdvK_Click);
            this.buttonZdvK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZdvK.UseVisualStyleBackColor = true;
            // 
            // buttonZdGGesamt
            // 
            this.buttonZdGGesamt.Location = new System.Drawing.Point(16, 62);
            this.buttonZdGGesamt.Name = "buttonZdGGesamt";
            this.buttonZdGGesamt.Size = new System.Drawing.Size(418, 30);
            this.buttonZdGGesamt.TabIndex = 1;
            this.buttonZdGGesamt.Text = "Zusammenstellung der Gesamtbaumaßnahme (ZdG) - Gesamt...";
            this.buttonZdGGesamt.Click += new System.EventHandler(this.buttonZdGGesamt_Click);
            this.buttonZdGGesamt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZdGGesamt.UseVisualStyleBackColor = true;
            // 
            // buttonKostenkontrollblätter
            // 
            this.buttonKostenkontrollblätter.Location = new System.Drawing.Point(16, 100);
            this.buttonKostenkontrollblätter.Name = "buttonKostenkontrollblätter";
            this.buttonKostenkontrollblätter.Size = new System.Drawing.Size(418, 30);
            this.buttonKostenkontrollblätter.TabIndex = 2;
            this.buttonKostenkontrollblätter.Text = "Kostenkontrollblätter...";
            this.buttonKostenkontrollblätter.Click += new System.EventHandler(this.buttonKostenkontrollblätter_Click);
            this.buttonKostenkontrollblätter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonKostenkontrollblätter.UseVisualStyleBackColor = true;
            // 
            // buttonBerichtPreisfaktoren
            // 
            this.buttonBerichtPreisfaktoren.Location = new System.Drawing.Point(16, 138);
            this.buttonBerichtPreisfaktoren.Name = "buttonBerichtPreisfaktoren";
            this.buttonBerichtPreisfaktoren.Size = new System.Drawing.Size(418, 30);
            this.buttonBerichtPreisfaktoren.TabIndex = 3;
            this.buttonBerichtPreisfaktoren.Text = "Preisfaktoren...";
            this.buttonBerichtPreisfaktoren.Click += new System.EventHandler(this.buttonBerichtPreisfaktoren_Click);
            this.buttonBerichtPreisfaktoren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBerichtPreisfaktoren.UseVisualStyleBackColor = true;
            // 
            // buttonSonstigeBegründungstexte
            // 
            this.buttonSonstigeBegründungstexte.Location = new System.Drawing.Point(16, 176);
            this.buttonSonstigeBegründungstexte.Name = "buttonSonstigeBegründungstexte";
            this.buttonSonstigeBegründungstexte.Size = new System.Drawing.Size(418, 30);
            this.buttonSonstigeBegründungstexte.TabIndex = 4;
            this.buttonSonstigeBegründungstexte.Text = "Sonstige Begründungstexte...";
            this.buttonSonstigeBegründungstexte.Click += new System.EventHandler(this.buttonSonstigeBegründungstexte_Click);
            this.buttonSonstigeBegründungstexte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSonstigeBegründungstexte.UseVisualStyleBackColor = true;
            // 
            // buttonErläuterungsberichtSonstiges
            // 
            this.buttonErläuterungsberichtSonstiges.Location = new System.Drawing.Point(16, 214);
            this.buttonErläuterungsberichtSonstiges.Name = "buttonErläuterungsberichtSonstiges";
            this.buttonErläuterungsberichtSonstiges.Size = new System.Drawing.Size(418, 30);
            this.buttonErläuterungsberichtSonstiges.TabIndex = 5;
            this.buttonErläuterungsberichtSonstiges.Text = "Erläuterungsbericht Sonstiges...";
            this.buttonErläuterungsberichtSonstiges.Click += new System.EventHandler(this.buttonErläuterungsberichtSonstiges_Click);
            this.buttonErläuterungsberichtSonstiges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonErläuterungsberichtSonstiges.UseVisualStyleBackColor = true;
            // 
            // InlayAuswahl
            // 
            this.AllowSave = true;
            this.Controls.Add(this.tabControl1);
            this.Name = "InlayAuswahl";
            this.Load += new System.EventHandler(this.InlayAuswahl_Load);
            this.EnabledChanged += new System.EventHandler(this.InlayAuswahl_EnabledChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button buttonLiegenschaft;
        private System.Windows.Forms.Button buttonGrunddaten;
        private System.Windows.Forms.Button buttonEnergieträger;
        private System.Windows.Forms.Button buttonBaukonstruktion;
        private System.Windows.Forms.Button buttonKostenWEA;
        private System.Windows.Forms.Button buttonBerechnungsprotokollWEA;
        private System.Windows.Forms.Button buttonAuswerteblattWEA;
        private System.Windows.Forms.Button buttonErläuterungsberichtWEA;
        private System.Windows.Forms.Button buttonWärmebedarf;
        private System.Windows.Forms.Button buttonÜbergabestationen;
        private System.Windows.Forms.Button buttonKostenWH;
        private System.Windows.Forms.Button buttonWHÜbersicht;
        private System.Windows.Forms.Button buttonBerechnungsprotokollWH;
        private System.Windows.Forms.Button buttonTWWMischregelung;
        private System.Windows.Forms.Button buttonZdGWH;
        private System.Windows.Forms.Button buttonAuswerteblattWH;
        private System.Windows.Forms.Button buttonErläuterungsberichtWH;
        private System.Windows.Forms.Button buttonNetzdaten;
        private System.Windows.Forms.Button buttonVerteilerstränge1;
        private System.Windows.Forms.Button buttonVerteilerstränge2;
        private System.Windows.Forms.Button buttonVerteilerstränge3;
        private System.Windows.Forms.Button buttonKostenWVN;
        private System.Windows.Forms.Button buttonBerechnungsprotokollWVN;
        private System.Windows.Forms.Button buttonAuswerteblattWVN;
        private System.Windows.Forms.Button buttonErläuterungsberichtWVN;
        private System.Windows.Forms.Button buttonKostenGA;
        private System.Windows.Forms.Button buttonDatenpunktanzahl;
        private System.Windows.Forms.Button buttonAuswerteblattME;
        private System.Windows.Forms.Button buttonErläuterungsberichtGA;
        private System.Windows.Forms.Button buttonPreisfaktoren;
        private System.Windows.Forms.Button buttonZdvK;
        private System.Windows.Forms.Button buttonZdGGesamt;
        private System.Windows.Forms.Button buttonKostenkontrollblätter;
        private System.Windows.Forms.Button buttonBerichtPreisfaktoren;
        private System.Windows.Forms.Button buttonSonstigeBegründungstexte;
        private System.Windows.Forms.Button buttonErläuterungsberichtSonstiges;
    }
}
