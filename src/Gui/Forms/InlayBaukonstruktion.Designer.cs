namespace Alterel.Gui.Forms {
    using System;
    
    
    public partial class InlayBaukonstruktion : InlayDialogVorlage {
        
        private void InitializeComponentPart2()
        {
            this.label194.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBoxHPeGrundfläche.Fehlermeldung = null;
            this.textBoxHPeGrundfläche.Location = new System.Drawing.Point(242, 92);
            this.textBoxHPeGrundfläche.MaxValue = null;
            this.textBoxHPeGrundfläche.MinValue = null;
            this.textBoxHPeGrundfläche.Nachkommastellen = 2;
            this.textBoxHPeGrundfläche.Name = "textBoxHPeGrundfläche";
            this.textBoxHPeGrundfläche.Persistent = false;
            this.textBoxHPeGrundfläche.ReadOnly = true;
            this.textBoxHPeGrundfläche.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeGrundfläche.TabIndex = 73;
            this.textBoxHPeGrundfläche.TabStop = false;
            this.textBoxHPeGrundfläche.Testwert = null;
            this.textBoxHPeGrundfläche.Text = "0,00";
            this.textBoxHPeGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeGrundfläche.TextStandard = null;
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(186, 68);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(24, 20);
            this.label193.TabIndex = 69;
            this.label193.Text = "m";
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeHöheWEABU
            // 
            this.textBoxHPeHöheWEABU.Fehlermeldung = null;
            this.textBoxHPeHöheWEABU.Location = new System.Drawing.Point(435, 62);
            this.textBoxHPeHöheWEABU.MaxValue = "maxGebäudehöhe";
            this.textBoxHPeHöheWEABU.MinValue = "minGebäudehöhe";
            this.textBoxHPeHöheWEABU.Nachkommastellen = 2;
            this.textBoxHPeHöheWEABU.Name = "textBoxHPeHöheWEABU";
            this.textBoxHPeHöheWEABU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHöheWEABU.TabIndex = 57;
            this.textBoxHPeHöheWEABU.Testwert = null;
            this.textBoxHPeHöheWEABU.Text = "0,00";
            this.textBoxHPeHöheWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHöheWEABU.TextStandard = "0,00";
            this.textBoxHPeHöheWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(290, 68);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(24, 20);
            this.label192.TabIndex = 70;
            this.label192.Text = "m";
            this.label192.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeBreiteWEABU
            // 
            this.textBoxHPeBreiteWEABU.Fehlermeldung = null;
            this.textBoxHPeBreiteWEABU.Location = new System.Drawing.Point(242, 68);
            this.textBoxHPeBreiteWEABU.MaxValue = "maxGebäudebreite";
            this.textBoxHPeBreiteWEABU.MinValue = "minGebäudebreite";
            this.textBoxHPeBreiteWEABU.Nachkommastellen = 2;
            this.textBoxHPeBreiteWEABU.Name = "textBoxHPeBreiteWEABU";
            this.textBoxHPeBreiteWEABU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeBreiteWEABU.TabIndex = 56;
            this.textBoxHPeBreiteWEABU.Testwert = null;
            this.textBoxHPeBreiteWEABU.Text = "0,00";
            this.textBoxHPeBreiteWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeBreiteWEABU.TextStandard = "0,00";
            this.textBoxHPeBreiteWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label191
            // 
            this.label191.Location = new System.Drawing.Point(483, 62);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(24, 20);
            this.label191.TabIndex = 71;
            this.label191.Text = "m";
            this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLängeWEABU
            // 
            this.textBoxHPeLängeWEABU.Fehlermeldung = null;
            this.textBoxHPeLängeWEABU.Location = new System.Drawing.Point(138, 68);
            this.textBoxHPeLängeWEABU.MaxValue = "maxGebäudelänge";
            this.textBoxHPeLängeWEABU.MinValue = "minGebäudelänge";
            this.textBoxHPeLängeWEABU.Nachkommastellen = 2;
            this.textBoxHPeLängeWEABU.Name = "textBoxHPeLängeWEABU";
            this.textBoxHPeLängeWEABU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLängeWEABU.TabIndex = 55;
            this.textBoxHPeLängeWEABU.Testwert = null;
            this.textBoxHPeLängeWEABU.Text = "0,00";
            this.textBoxHPeLängeWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLängeWEABU.TextStandard = "0,00";
            this.textBoxHPeLängeWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(141, 92);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(100, 20);
            this.label190.TabIndex = 72;
            this.label190.Text = "Grundfläche A=";
            this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHöheWEAMPL
            // 
            this.textBoxHPeHöheWEAMPL.Fehlermeldung = null;
            this.textBoxHPeHöheWEAMPL.Location = new System.Drawing.Point(435, 38);
            this.textBoxHPeHöheWEAMPL.MaxValue = null;
            this.textBoxHPeHöheWEAMPL.MinValue = null;
            this.textBoxHPeHöheWEAMPL.Nachkommastellen = 2;
            this.textBoxHPeHöheWEAMPL.Name = "textBoxHPeHöheWEAMPL";
            this.textBoxHPeHöheWEAMPL.Persistent = false;
            this.textBoxHPeHöheWEAMPL.ReadOnly = true;
            this.textBoxHPeHöheWEAMPL.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHöheWEAMPL.TabIndex = 67;
            this.textBoxHPeHöheWEAMPL.TabStop = false;
            this.textBoxHPeHöheWEAMPL.Testwert = null;
            this.textBoxHPeHöheWEAMPL.Text = "0,00";
            this.textBoxHPeHöheWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHöheWEAMPL.TextStandard = null;
            // 
            // label189
            // 
            this.label189.Location = new System.Drawing.Point(290, 92);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(24, 20);
            this.label189.TabIndex = 74;
            this.label189.Text = "m²";
            this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeBreiteWEAMPL
            // 
            this.textBoxHPeBreiteWEAMPL.Fehlermeldung = null;
            this.textBoxHPeBreiteWEAMPL.Location = new System.Drawing.Point(253, 38);
            this.textBoxHPeBreiteWEAMPL.MaxValue = null;
            this.textBoxHPeBreiteWEAMPL.MinValue = null;
            this.textBoxHPeBreiteWEAMPL.Nachkommastellen = 2;
            this.textBoxHPeBreiteWEAMPL.Name = "textBoxHPeBreiteWEAMPL";
            this.textBoxHPeBreiteWEAMPL.Persistent = false;
            this.textBoxHPeBreiteWEAMPL.ReadOnly = true;
            this.textBoxHPeBreiteWEAMPL.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeBreiteWEAMPL.TabIndex = 65;
            this.textBoxHPeBreiteWEAMPL.TabStop = false;
            this.textBoxHPeBreiteWEAMPL.Testwert = null;
            this.textBoxHPeBreiteWEAMPL.Text = "0,00";
            this.textBoxHPeBreiteWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeBreiteWEAMPL.TextStandard = null;
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(363, 86);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(72, 20);
            this.label188.TabIndex = 75;
            this.label188.Text = "Volumen V=";
            this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeLängeWEAMPL
            // 
            this.textBoxHPeLängeWEAMPL.Fehlermeldung = null;
            this.textBoxHPeLängeWEAMPL.Location = new System.Drawing.Point(138, 44);
            this.textBoxHPeLängeWEAMPL.MaxValue = null;
            this.textBoxHPeLängeWEAMPL.MinValue = null;
            this.textBoxHPeLängeWEAMPL.Nachkommastellen = 2;
            this.textBoxHPeLängeWEAMPL.Name = "textBoxHPeLängeWEAMPL";
            this.textBoxHPeLängeWEAMPL.Persistent = false;
            this.textBoxHPeLängeWEAMPL.ReadOnly = true;
            this.textBoxHPeLängeWEAMPL.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLängeWEAMPL.TabIndex = 63;
            this.textBoxHPeLängeWEAMPL.TabStop = false;
            this.textBoxHPeLängeWEAMPL.Testwert = null;
            this.textBoxHPeLängeWEAMPL.Text = "0,00";
            this.textBoxHPeLängeWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLängeWEAMPL.TextStandard = null;
            // 
            // groupBoxHPeLager
            // 
            this.groupBoxHPeLager.Controls.Add(this.begründungstextLagermaßeHPe);
            this.groupBoxHPeLager.Controls.Add(this.label205);
            this.groupBoxHPeLager.Controls.Add(this.textBoxHPeLagerVolumen);
            this.groupBoxHPeLager.Controls.Add(this.label206);
            this.groupBoxHPeLager.Controls.Add(this.label207);
            this.groupBoxHPeLager.Controls.Add(this.textBoxHPeLagerGrundfläche);
            this.groupBoxHPeLager.Controls.Add(this.label208);
            this.groupBoxHPeLager.Controls.Add(this.label209);
            this.groupBoxHPeLager.Controls.Add(this.textBoxHPeLagerHöheBU);
            this.groupBoxHPeLager.Controls.Add(this.label210);
            this.groupBoxHPeLager.Controls.Add(this.textBoxHPeLagerBreiteBU);
            this.groupBoxHPeLager.Controls.Add(this.label211);
            this.groupBoxHPeLager.Controls.Add(this.textBoxHPeLagerLängeBU);
            this.groupBoxHPeLager.Controls.Add(this.label212);
            this.groupBoxHPeLager.Controls.Add(this.textBoxHPeLagerHöhe);
            this.groupBoxHPeLager.Controls.Add(this.label213);
            this.groupBoxHPeLager.Controls.Add(this.textBoxHPeLagerBreite);
            this.groupBoxHPeLager.Controls.Add(this.label214);
            this.groupBoxHPeLager.Controls.Add(this.textBoxHPeLagerLänge);
            this.groupBoxHPeLager.Controls.Add(this.label215);
            this.groupBoxHPeLager.Controls.Add(this.label216);
            this.groupBoxHPeLager.Location = new System.Drawing.Point(16, 191);
            this.groupBoxHPeLager.Name = "groupBoxHPeLager";
            this.groupBoxHPeLager.Size = new System.Drawing.Size(572, 102);
            this.groupBoxHPeLager.TabIndex = 2;
            this.groupBoxHPeLager.TabStop = false;
            this.groupBoxHPeLager.Text = "Raumabmessungen Pelletslager";
            // 
            // begründungstextLagermaßeHPe
            // 
            this.begründungstextLagermaßeHPe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextLagermaßeHPe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextLagermaßeHPe.Konext = "LagermaßeHPe";
            this.begründungstextLagermaßeHPe.Langtext = "Gebäudeabmessungen Pellets-Lager";
            this.begründungstextLagermaßeHPe.Location = new System.Drawing.Point(3, 68);
            this.begründungstextLagermaßeHPe.Name = "begründungstextLagermaßeHPe";
            this.begründungstextLagermaßeHPe.Size = new System.Drawing.Size(88, 20);
            this.begründungstextLagermaßeHPe.TabIndex = 98;
            this.begründungstextLagermaßeHPe.TabStop = false;
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(527, 68);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(24, 20);
            this.label205.TabIndex = 97;
            this.label205.Text = "m³";
            this.label205.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerVolumen
            // 
            this.textBoxHPeLagerVolumen.Fehlermeldung = null;
            this.textBoxHPeLagerVolumen.Location = new System.Drawing.Point(479, 68);
            this.textBoxHPeLagerVolumen.MaxValue = null;
            this.textBoxHPeLagerVolumen.MinValue = null;
            this.textBoxHPeLagerVolumen.Nachkommastellen = 2;
            this.textBoxHPeLagerVolumen.Name = "textBoxHPeLagerVolumen";
            this.textBoxHPeLagerVolumen.Persistent = false;
            this.textBoxHPeLagerVolumen.ReadOnly = true;
            this.textBoxHPeLagerVolumen.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerVolumen.TabIndex = 96;
            this.textBoxHPeLagerVolumen.TabStop = false;
            this.textBoxHPeLagerVolumen.Testwert = null;
            this.textBoxHPeLagerVolumen.Text = "0,00";
            this.textBoxHPeLagerVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerVolumen.TextStandard = null;
            // 
            // label206
            // 
            this.label206.Location = new System.Drawing.Point(400, 68);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(78, 20);
            this.label206.TabIndex = 95;
            this.label206.Text = "Volumen V=";
            this.label206.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label207
            // 
            this.label207.Location = new System.Drawing.Point(283, 68);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(24, 20);
            this.label207.TabIndex = 94;
            this.label207.Text = "m²";
            this.label207.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerGrundfläche
            // 
            this.textBoxHPeLagerGrundfläche.Fehlermeldung = null;
            this.textBoxHPeLagerGrundfläche.Location = new System.Drawing.Point(235, 68);
            this.textBoxHPeLagerGrundfläche.MaxValue = null;
            this.textBoxHPeLagerGrundfläche.MinValue = null;
            this.textBoxHPeLagerGrundfläche.Nachkommastellen = 2;
            this.textBoxHPeLagerGrundfläche.Name = "textBoxHPeLagerGrundfläche";
            this.textBoxHPeLagerGrundfläche.Persistent = false;
            this.textBoxHPeLagerGrundfläche.ReadOnly = true;
            this.textBoxHPeLagerGrundfläche.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerGrundfläche.TabIndex = 93;
            this.textBoxHPeLagerGrundfläche.TabStop = false;
            this.textBoxHPeLagerGrundfläche.Testwert = null;
            this.textBoxHPeLagerGrundfläche.Text = "0,00";
            this.textBoxHPeLagerGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerGrundfläche.TextStandard = null;
            // 
            // label208
            // 
            this.label208.Location = new System.Drawing.Point(134, 68);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(100, 20);
            this.label208.TabIndex = 92;
            this.label208.Text = "Grundfläche A=";
            this.label208.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label209
            // 
            this.label209.Location = new System.Drawing.Point(527, 44);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(24, 20);
            this.label209.TabIndex = 91;
            this.label209.Text = "m";
            this.label209.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerHöheBU
            // 
            this.textBoxHPeLagerHöheBU.Fehlermeldung = null;
            this.textBoxHPeLagerHöheBU.Location = new System.Drawing.Point(479, 44);
            this.textBoxHPeLagerHöheBU.MaxValue = "maxGebäudehöhe";
            this.textBoxHPeLagerHöheBU.MinValue = "minGebäudehöhe";
            this.textBoxHPeLagerHöheBU.Nachkommastellen = 2;
            this.textBoxHPeLagerHöheBU.Name = "textBoxHPeLagerHöheBU";
            this.textBoxHPeLagerHöheBU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerHöheBU.TabIndex = 80;
            this.textBoxHPeLagerHöheBU.Testwert = null;
            this.textBoxHPeLagerHöheBU.Text = "0,00";
            this.textBoxHPeLagerHöheBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerHöheBU.TextStandard = "0,00";
            // 
            // label210
            // 
            this.label210.Location = new System.Drawing.Point(283, 44);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(24, 20);
            this.label210.TabIndex = 90;
            this.label210.Text = "m";
            this.label210.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerBreiteBU
            // 
            this.textBoxHPeLagerBreiteBU.Fehlermeldung = null;
            this.textBoxHPeLagerBreiteBU.Location = new System.Drawing.Point(235, 44);
            this.textBoxHPeLagerBreiteBU.MaxValue = "maxGebäudebreite";
            this.textBoxHPeLagerBreiteBU.MinValue = "minGebäudebreite";
            this.textBoxHPeLagerBreiteBU.Nachkommastellen = 2;
            this.textBoxHPeLagerBreiteBU.Name = "textBoxHPeLagerBreiteBU";
            this.textBoxHPeLagerBreiteBU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerBreiteBU.TabIndex = 79;
            this.textBoxHPeLagerBreiteBU.Testwert = null;
            this.textBoxHPeLagerBreiteBU.Text = "0,00";
            this.textBoxHPeLagerBreiteBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerBreiteBU.TextStandard = "0,00";
            // 
            // label211
            // 
            this.label211.Location = new System.Drawing.Point(179, 44);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(24, 20);
            this.label211.TabIndex = 89;
            this.label211.Text = "m";
            this.label211.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerLängeBU
            // 
            this.textBoxHPeLagerLängeBU.Fehlermeldung = null;
            this.textBoxHPeLagerLängeBU.Location = new System.Drawing.Point(131, 44);
            this.textBoxHPeLagerLängeBU.MaxValue = "maxGebäudelänge";
            this.textBoxHPeLagerLängeBU.MinValue = "minGebäudelänge";
            this.textBoxHPeLagerLängeBU.Nachkommastellen = 2;
            this.textBoxHPeLagerLängeBU.Name = "textBoxHPeLagerLängeBU";
            this.textBoxHPeLagerLängeBU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerLängeBU.TabIndex = 78;
            this.textBoxHPeLagerLängeBU.Testwert = null;
            this.textBoxHPeLagerLängeBU.Text = "0,00";
            this.textBoxHPeLagerLängeBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerLängeBU.TextStandard = "0,00";
            // 
            // label212
            // 
            this.label212.Location = new System.Drawing.Point(527, 20);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(24, 20);
            this.label212.TabIndex = 88;
            this.label212.Text = "m";
            this.label212.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerHöhe
            // 
            this.textBoxHPeLagerHöhe.Fehlermeldung = null;
            this.textBoxHPeLagerHöhe.Location = new System.Drawing.Point(479, 20);
            this.textBoxHPeLagerHöhe.MaxValue = null;
            this.textBoxHPeLagerHöhe.MinValue = null;
            this.textBoxHPeLagerHöhe.Nachkommastellen = 2;
            this.textBoxHPeLagerHöhe.Name = "textBoxHPeLagerHöhe";
            this.textBoxHPeLagerHöhe.Persistent = false;
            this.textBoxHPeLagerHöhe.ReadOnly = true;
            this.textBoxHPeLagerHöhe.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerHöhe.TabIndex = 87;
            this.textBoxHPeLagerHöhe.TabStop = false;
            this.textBoxHPeLagerHöhe.Testwert = null;
            this.textBoxHPeLagerHöhe.Text = "0,00";
            this.textBoxHPeLagerHöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerHöhe.TextStandard = null;
            // 
            // label213
            // 
            this.label213.Location = new System.Drawing.Point(283, 20);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(24, 20);
            this.label213.TabIndex = 86;
            this.label213.Text = "m";
            this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerBreite
            // 
            this.textBoxHPeLagerBreite.Fehlermeldung = null;
            this.textBoxHPeLagerBreite.Location = new System.Drawing.Point(235, 20);
            this.textBoxHPeLagerBreite.MaxValue = null;
            this.textBoxHPeLagerBreite.MinValue = null;
            this.textBoxHPeLagerBreite.Nachkommastellen = 2;
            this.textBoxHPeLagerBreite.Name = "textBoxHPeLagerBreite";
            this.textBoxHPeLagerBreite.Persistent = false;
            this.textBoxHPeLagerBreite.ReadOnly = true;
            this.textBoxHPeLagerBreite.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerBreite.TabIndex = 85;
            this.textBoxHPeLagerBreite.TabStop = false;
            this.textBoxHPeLagerBreite.Testwert = null;
            this.textBoxHPeLagerBreite.Text = "0,00";
            this.textBoxHPeLagerBreite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerBreite.TextStandard = null;
            // 
            // label214
            // 
            this.label214.Location = new System.Drawing.Point(179, 20);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(24, 20);
            this.label214.TabIndex = 84;
            this.label214.Text = "m";
            this.label214.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerLänge
            // 
            this.textBoxHPeLagerLänge.Fehlermeldung = null;
            this.textBoxHPeLagerLänge.Location = new System.Drawing.Point(131, 20);
            this.textBoxHPeLagerLänge.MaxValue = null;
            this.textBoxHPeLagerLänge.MinValue = null;
            this.textBoxHPeLagerLänge.Nachkommastellen = 2;
            this.textBoxHPeLagerLänge.Name = "textBoxHPeLagerLänge";
            this.textBoxHPeLagerLänge.Persistent = false;
            this.textBoxHPeLagerLänge.ReadOnly = true;
            this.textBoxHPeLagerLänge.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerLänge.TabIndex = 83;
            this.textBoxHPeLagerLänge.TabStop = false;
            this.textBoxHPeLagerLänge.Testwert = null;
            this.textBoxHPeLagerLänge.Text = "0,00";
            this.textBoxHPeLagerLänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerLänge.TextStandard = null;
            // 
            // label215
            // 
            this.label215.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label215.Location = new System.Drawing.Point(3, 44);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(100, 23);
            this.label215.TabIndex = 82;
            this.label215.Text = "Bauunterlage";
            // 
            // label216
            // 
            this.label216.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label216.Location = new System.Drawing.Point(3, 20);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(100, 23);
            this.label216.TabIndex = 81;
            this.label216.Text = "Musterplanung";
            // 
            // groupBoxHPeAusführung
            // 
            this.groupBoxHPeAusführung.Controls.Add(this.radioButtonHPeHolz);
            this.groupBoxHPeAusführung.Controls.Add(this.radioButtonHPeStahl);
            this.groupBoxHPeAusführung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxHPeAusführung.Location = new System.Drawing.Point(632, 10);
            this.groupBoxHPeAusführung.Name = "groupBoxHPeAusführung";
            this.groupBoxHPeAusführung.Size = new System.Drawing.Size(89, 65);
            this.groupBoxHPeAusführung.TabIndex = 1;
            this.groupBoxHPeAusführung.TabStop = false;
            this.groupBoxHPeAusführung.Text = "Ausführung in";
            // 
            // radioButtonHPeHolz
            // 
            this.radioButtonHPeHolz.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonHPeHolz.Location = new System.Drawing.Point(8, 39);
            this.radioButtonHPeHolz.Name = "radioButtonHPeHolz";
            this.radioButtonHPeHolz.Size = new System.Drawing.Size(56, 24);
            this.radioButtonHPeHolz.TabIndex = 1;
            this.radioButtonHPeHolz.Text = "Holz";
            // 
            // radioButtonHPeStahl
            // 
            this.radioButtonHPeStahl.Checked = true;
            this.radioButtonHPeStahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonHPeStahl.Location = new System.Drawing.Point(8, 16);
            this.radioButtonHPeStahl.Name = "radioButtonHPeStahl";
            this.radioButtonHPeStahl.Size = new System.Drawing.Size(64, 24);
            this.radioButtonHPeStahl.TabIndex = 0;
            this.radioButtonHPeStahl.TabStop = true;
            this.radioButtonHPeStahl.Text = "Stahl";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label171);
            this.groupBox1.Controls.Add(this.textBoxHPeMehrkostenBHKW);
            this.groupBox1.Controls.Add(this.begründungstextKostenansätzeHPe);
            this.groupBox1.Controls.Add(this.label164);
            this.groupBox1.Controls.Add(this.label217);
            this.groupBox1.Controls.Add(this.label165);
            this.groupBox1.Controls.Add(this.textBoxHPeKG310HPe);
            this.groupBox1.Controls.Add(this.label218);
            this.groupBox1.Controls.Add(this.label219);
            this.groupBox1.Controls.Add(this.textBoxHPeLagerkonstruktion);
            this.groupBox1.Controls.Add(this.label220);
            this.groupBox1.Controls.Add(this.label221);
            this.groupBox1.Controls.Add(this.label172);
            this.groupBox1.Controls.Add(this.textBoxHPeKG440);
            this.groupBox1.Controls.Add(this.label173);
            this.groupBox1.Controls.Add(this.textBoxHPeKG410);
            this.groupBox1.Controls.Add(this.label174);
            this.groupBox1.Controls.Add(this.textBoxHPeKG310);
            this.groupBox1.Controls.Add(this.label175);
            this.groupBox1.Controls.Add(this.label176);
            this.groupBox1.Controls.Add(this.label177);
            this.groupBox1.Controls.Add(this.label178);
            this.groupBox1.Controls.Add(this.textBoxHPeElektroinstallation);
            this.groupBox1.Controls.Add(this.label179);
            this.groupBox1.Controls.Add(this.textBoxHPeAbwWasserinstallation);
            this.groupBox1.Controls.Add(this.label180);
            this.groupBox1.Controls.Add(this.textBoxHPeBaukonstruktion);
            this.groupBox1.Controls.Add(this.label181);
            this.groupBox1.Controls.Add(this.label182);
            this.groupBox1.Controls.Add(this.label183);
            this.groupBox1.Controls.Add(this.label184);
            this.groupBox1.Controls.Add(this.label185);
            this.groupBox1.Controls.Add(this.label186);
            this.groupBox1.Location = new System.Drawing.Point(16, 297);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 112);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kosten";
            // 
            // label171
            // 
            this.label171.Location = new System.Drawing.Point(454, 70);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(20, 20);
            this.label171.TabIndex = 75;
            this.label171.Text = "+";
            this.label171.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeMehrkostenBHKW
            // 
            this.textBoxHPeMehrkostenBHKW.Fehlermeldung = null;
            this.textBoxHPeMehrkostenBHKW.Location = new System.Drawing.Point(474, 71);
            this.textBoxHPeMehrkostenBHKW.MaxValue = "maxGebäudehöhe";
            this.textBoxHPeMehrkostenBHKW.MinValue = "minGebäudehöhe";
            this.textBoxHPeMehrkostenBHKW.Nachkommastellen = 0;
            this.textBoxHPeMehrkostenBHKW.Name = "textBoxHPeMehrkostenBHKW";
            this.textBoxHPeMehrkostenBHKW.ReadOnly = true;
            this.textBoxHPeMehrkostenBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeMehrkostenBHKW.TabIndex = 77;
            this.textBoxHPeMehrkostenBHKW.TabStop = false;
            this.textBoxHPeMehrkostenBHKW.Testwert = null;
            this.textBoxHPeMehrkostenBHKW.Text = "0";
            this.textBoxHPeMehrkostenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeMehrkostenBHKW.TextStandard = "0";
            // 
            // begründungstextKostenansätzeHPe
            // 
            this.begründungstextKostenansätzeHPe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextKostenansätzeHPe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextKostenansätzeHPe.Konext = "KostenansätzeHPe";
            this.begründungstextKostenansätzeHPe.Langtext = "Spezifische Kostenansätze";
            this.begründungstextKostenansätzeHPe.Location = new System.Drawing.Point(402, 15);
            this.begründungstextKostenansätzeHPe.Name = "begründungstextKostenansätzeHPe";
            this.begründungstextKostenansätzeHPe.Size = new System.Drawing.Size(96, 90);
            this.begründungstextKostenansätzeHPe.TabIndex = 8;
            this.begründungstextKostenansätzeHPe.TabStop = false;
            // 
            // label164
            // 
            this.label164.Location = new System.Drawing.Point(522, 70);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(24, 20);
            this.label164.TabIndex = 76;
            this.label164.Text = "€";
            this.label164.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label217
            // 
            this.label217.Location = new System.Drawing.Point(387, 39);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(24, 20);
            this.label217.TabIndex = 38;
            this.label217.Text = "€";
            this.label217.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label165
            // 
            this.label165.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label165.Location = new System.Drawing.Point(471, 35);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(65, 32);
            this.label165.TabIndex = 74;
            this.label165.Text = "Mehrkosten bei BHKW";
            this.label165.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxHPeKG310HPe
            // 
            this.textBoxHPeKG310HPe.Fehlermeldung = null;
            this.textBoxHPeKG310HPe.Location = new System.Drawing.Point(339, 39);
            this.textBoxHPeKG310HPe.MaxValue = null;
            this.textBoxHPeKG310HPe.MinValue = null;
            this.textBoxHPeKG310HPe.Nachkommastellen = 0;
            this.textBoxHPeKG310HPe.Name = "textBoxHPeKG310HPe";
            this.textBoxHPeKG310HPe.Persistent = false;
            this.textBoxHPeKG310HPe.ReadOnly = true;
            this.textBoxHPeKG310HPe.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeKG310HPe.TabIndex = 3;
            this.textBoxHPeKG310HPe.TabStop = false;
            this.textBoxHPeKG310HPe.Testwert = null;
            this.textBoxHPeKG310HPe.Text = "0";
            this.textBoxHPeKG310HPe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeKG310HPe.TextStandard = null;
            // 
            // label218
            // 
            this.label218.Location = new System.Drawing.Point(302, 39);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(37, 20);
            this.label218.TabIndex = 36;
            this.label218.Text = "x  V =";
            this.label218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(273, 39);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(32, 20);
            this.label219.TabIndex = 35;
            this.label219.Text = "€/m³";
            this.label219.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeLagerkonstruktion
            // 
            this.textBoxHPeLagerkonstruktion.Fehlermeldung = null;
            this.textBoxHPeLagerkonstruktion.Location = new System.Drawing.Point(225, 39);
            this.textBoxHPeLagerkonstruktion.MaxValue = null;
            this.textBoxHPeLagerkonstruktion.MinValue = null;
            this.textBoxHPeLagerkonstruktion.Nachkommastellen = 2;
            this.textBoxHPeLagerkonstruktion.Name = "textBoxHPeLagerkonstruktion";
            this.textBoxHPeLagerkonstruktion.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeLagerkonstruktion.TabIndex = 2;
            this.textBoxHPeLagerkonstruktion.Testwert = null;
            this.textBoxHPeLagerkonstruktion.Text = "0,00";
            this.textBoxHPeLagerkonstruktion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagerkonstruktion.TextStandard = null;
            this.textBoxHPeLagerkonstruktion.Validated += new System.EventHandler(this.textBoxHPeLagerkonstruktion_Validated);
            // 
            // label220
            // 
            this.label220.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label220.Location = new System.Drawing.Point(93, 39);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(88, 20);
            this.label220.TabIndex = 34;
            this.label220.Text = "Pellets-Lager";
            this.label220.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label221
            // 
            this.label221.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label221.Location = new System.Drawing.Point(3, 39);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(88, 20);
            this.label221.TabIndex = 33;
            this.label221.Text = "KG 310-360";
            this.label221.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label172
            // 
            this.label172.Location = new System.Drawing.Point(387, 87);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(24, 20);
            this.label172.TabIndex = 30;
            this.label172.Text = "€";
            this.label172.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeKG440
            // 
            this.textBoxHPeKG440.Fehlermeldung = null;
            this.textBoxHPeKG440.Location = new System.Drawing.Point(339, 87);
            this.textBoxHPeKG440.MaxValue = null;
            this.textBoxHPeKG440.MinValue = null;
            this.textBoxHPeKG440.Nachkommastellen = 0;
            this.textBoxHPeKG440.Name = "textBoxHPeKG440";
            this.textBoxHPeKG440.Persistent = false;
            this.textBoxHPeKG440.ReadOnly = true;
            this.textBoxHPeKG440.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeKG440.TabIndex = 7;
            this.textBoxHPeKG440.TabStop = false;
            this.textBoxHPeKG440.Testwert = null;
            this.textBoxHPeKG440.Text = "0";
            this.textBoxHPeKG440.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeKG440.TextStandard = null;
            // 
            // label173
            // 
            this.label173.Location = new System.Drawing.Point(387, 63);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(24, 20);
            this.label173.TabIndex = 28;
            this.label173.Text = "€";
            this.label173.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeKG410
            // 
            this.textBoxHPeKG410.Fehlermeldung = null;
            this.textBoxHPeKG410.Location = new System.Drawing.Point(339, 63);
            this.textBoxHPeKG410.MaxValue = null;
            this.textBoxHPeKG410.MinValue = null;
            this.textBoxHPeKG410.Nachkommastellen = 0;
            this.textBoxHPeKG410.Name = "textBoxHPeKG410";
            this.textBoxHPeKG410.Persistent = false;
            this.textBoxHPeKG410.ReadOnly = true;
            this.textBoxHPeKG410.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeKG410.TabIndex = 5;
            this.textBoxHPeKG410.TabStop = false;
            this.textBoxHPeKG410.Testwert = null;
            this.textBoxHPeKG410.Text = "0";
            this.textBoxHPeKG410.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeKG410.TextStandard = null;
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(387, 15);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(24, 20);
            this.label174.TabIndex = 26;
            this.label174.Text = "€";
            this.label174.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeKG310
            // 
            this.textBoxHPeKG310.Fehlermeldung = null;
            this.textBoxHPeKG310.Location = new System.Drawing.Point(339, 15);
            this.textBoxHPeKG310.MaxValue = null;
            this.textBoxHPeKG310.MinValue = null;
            this.textBoxHPeKG310.Nachkommastellen = 0;
            this.textBoxHPeKG310.Name = "textBoxHPeKG310";
            this.textBoxHPeKG310.Persistent = false;
            this.textBoxHPeKG310.ReadOnly = true;
            this.textBoxHPeKG310.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeKG310.TabIndex = 1;
            this.textBoxHPeKG310.TabStop = false;
            this.textBoxHPeKG310.Testwert = null;
            this.textBoxHPeKG310.Text = "0";
            this.textBoxHPeKG310.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeKG310.TextStandard = null;
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(302, 87);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(37, 20);
            this.label175.TabIndex = 24;
            this.label175.Text = "x  A =";
            this.label175.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(302, 63);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(37, 20);
            this.label176.TabIndex = 23;
            this.label176.Text = "x  A =";
            this.label176.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label177
            // 
            this.label177.Location = new System.Drawing.Point(302, 15);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(37, 20);
            this.label177.TabIndex = 22;
            this.label177.Text = "x  V =";
            this.label177.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(273, 87);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(32, 20);
            this.label178.TabIndex = 21;
            this.label178.Text = "€/m²";
            this.label178.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeElektroinstallation
            // 
            this.textBoxHPeElektroinstallation.Fehlermeldung = null;
            this.textBoxHPeElektroinstallation.Location = new System.Drawing.Point(225, 87);
            this.textBoxHPeElektroinstallation.MaxValue = null;
            this.textBoxHPeElektroinstallation.MinValue = null;
            this.textBoxHPeElektroinstallation.Nachkommastellen = 2;
            this.textBoxHPeElektroinstallation.Name = "textBoxHPeElektroinstallation";
            this.textBoxHPeElektroinstallation.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeElektroinstallation.TabIndex = 6;
            this.textBoxHPeElektroinstallation.Testwert = null;
            this.textBoxHPeElektroinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeElektroinstallation.TextStandard = "";
            this.textBoxHPeElektroinstallation.Validated += new System.EventHandler(this.textBoxHPeElektroinstallation_Validated);
            // 
            // label179
            // 
            this.label179.Location = new System.Drawing.Point(273, 63);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(32, 20);
            this.label179.TabIndex = 19;
            this.label179.Text = "€/m²";
            this.label179.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeAbwWasserinstallation
            // 
            this.textBoxHPeAbwWasserinstallation.Fehlermeldung = null;
            this.textBoxHPeAbwWasserinstallation.Location = new System.Drawing.Point(225, 63);
            this.textBoxHPeAbwWasserinstallation.MaxValue = null;
            this.textBoxHPeAbwWasserinstallation.MinValue = null;
            this.textBoxHPeAbwWasserinstallation.Nachkommastellen = 2;
            this.textBoxHPeAbwWasserinstallation.Name = "textBoxHPeAbwWasserinstallation";
            this.textBoxHPeAbwWasserinstallation.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeAbwWasserinstallation.TabIndex = 4;
            this.textBoxHPeAbwWasserinstallation.Testwert = null;
            this.textBoxHPeAbwWasserinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeAbwWasserinstallation.TextStandard = "";
            this.textBoxHPeAbwWasserinstallation.Validated += new System.EventHandler(this.textBoxHPeAbwWasserinstallation_Validated);
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(273, 15);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(32, 20);
            this.label180.TabIndex = 17;
            this.label180.Text = "€/m³";
            this.label180.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHPeBaukonstruktion
            // 
            this.textBoxHPeBaukonstruktion.Fehlermeldung = null;
            this.textBoxHPeBaukonstruktion.Location = new System.Drawing.Point(225, 15);
            this.textBoxHPeBaukonstruktion.MaxValue = null;
            this.textBoxHPeBaukonstruktion.MinValue = null;
            this.textBoxHPeBaukonstruktion.Nachkommastellen = 2;
            this.textBoxHPeBaukonstruktion.Name = "textBoxHPeBaukonstruktion";
            this.textBoxHPeBaukonstruktion.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeBaukonstruktion.TabIndex = 0;
            this.textBoxHPeBaukonstruktion.Testwert = null;
            this.textBoxHPeBaukonstruktion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeBaukonstruktion.TextStandard = null;
            this.textBoxHPeBaukonstruktion.Validated += new System.EventHandler(this.textBoxHPeBaukonstruktion_Validated);
            // 
            // label181
            // 
            this.label181.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label181.Location = new System.Drawing.Point(93, 87);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(128, 20);
            this.label181.TabIndex = 5;
            this.label181.Text = "Elektrotechnik";
            this.label181.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label182
            // 
            this.label182.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(93, 63);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(161, 20);
            this.label182.TabIndex = 4;
            this.label182.Text = "Abwasser-, Wasseranl.";
            this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label183
            // 
            this.label183.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label183.Location = new System.Drawing.Point(93, 15);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(126, 20);
            this.label183.TabIndex = 3;
            this.label183.Text = "Baukonstruktion";
            this.label183.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label184
            // 
            this.label184.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label184.Location = new System.Drawing.Point(3, 87);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(88, 20);
            this.label184.TabIndex = 2;
            this.label184.Text = "KG 443-446";
            this.label184.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label185
            // 
            this.label185.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label185.Location = new System.Drawing.Point(3, 63);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(88, 20);
            this.label185.TabIndex = 1;
            this.label185.Text = "KG 411/412";
            this.label185.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label186
            // 
            this.label186.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label186.Location = new System.Drawing.Point(3, 15);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(88, 20);
            this.label186.TabIndex = 0;
            this.label186.Text = "KG 310-360";
            this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageFW
            // 
            this.tabPageFW.Controls.Add(this.groupBoxFWWEA);
            this.tabPageFW.Controls.Add(this.alarmBalken4);
            this.tabPageFW.Controls.Add(this.groupBoxFWAusführung);
            this.tabPageFW.Controls.Add(this.groupBoxFWPreise);
            this.tabPageFW.Location = new System.Drawing.Point(4, 24);
            this.tabPageFW.Name = "tabPageFW";
            this.tabPageFW.Size = new System.Drawing.Size(761, 424);
            this.tabPageFW.TabIndex = 3;
            this.tabPageFW.Text = "Fernwärme";
            this.tabPageFW.UseVisualStyleBackColor = true;
            // 
            // groupBoxFWWEA
            // 
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWVolumenOhneBHKW);
            this.groupBoxFWWEA.Controls.Add(this.label157);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWVolumenBHKW);
            this.groupBoxFWWEA.Controls.Add(this.label158);
            this.groupBoxFWWEA.Controls.Add(this.label159);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWBreiteBHKWZuAb);
            this.groupBoxFWWEA.Controls.Add(this.label160);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWBreiteBHKW);
            this.groupBoxFWWEA.Controls.Add(this.label6);
            this.groupBoxFWWEA.Controls.Add(this.label340);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWBreiteZuAb);
            this.groupBoxFWWEA.Controls.Add(this.label4);
            this.groupBoxFWWEA.Controls.Add(this.label7);
            this.groupBoxFWWEA.Controls.Add(this.label5);
            this.groupBoxFWWEA.Controls.Add(this.label8);
            this.groupBoxFWWEA.Controls.Add(this.label19);
            this.groupBoxFWWEA.Controls.Add(this.label9);
            this.groupBoxFWWEA.Controls.Add(this.label140);
            this.groupBoxFWWEA.Controls.Add(this.label10);
            this.groupBoxFWWEA.Controls.Add(this.begründungstextGebäudemaßeFW);
            this.groupBoxFWWEA.Controls.Add(this.label11);
            this.groupBoxFWWEA.Controls.Add(this.label14);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWVolumen);
            this.groupBoxFWWEA.Controls.Add(this.label13);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWGrundfläche);
            this.groupBoxFWWEA.Controls.Add(this.label12);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWHöheZuAb);
            this.groupBoxFWWEA.Controls.Add(this.label15);
            this.groupBoxFWWEA.Controls.Add(this.label16);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWLängeZuAb);
            this.groupBoxFWWEA.Controls.Add(this.label18);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWHöhe);
            this.groupBoxFWWEA.Controls.Add(this.label17);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWBreite);
            this.groupBoxFWWEA.Controls.Add(this.textBoxFWLänge);
            this.groupBoxFWWEA.Location = new System.Drawing.Point(28, 19);
            this.groupBoxFWWEA.Name = "groupBoxFWWEA";
            this.groupBoxFWWEA.Size = new System.Drawing.Size(501, 172);
            this.groupBoxFWWEA.TabIndex = 0;
            this.groupBoxFWWEA.TabStop = false;
            this.groupBoxFWWEA.Text = "Raumabmessungen WEA-Gebäude";
            // 
            // textBoxFWVolumenOhneBHKW
            // 
            this.textBoxFWVolumenOhneBHKW.Fehlermeldung = null;
            this.textBoxFWVolumenOhneBHKW.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWVolumenOhneBHKW.Location = new System.Drawing.Point(439, 145);
            this.textBoxFWVolumenOhneBHKW.MaxValue = null;
            this.textBoxFWVolumenOhneBHKW.MinValue = null;
            this.textBoxFWVolumenOhneBHKW.Nachkommastellen = 2;
            this.textBoxFWVolumenOhneBHKW.Name = "textBoxFWVolumenOhneBHKW";
            this.textBoxFWVolumenOhneBHKW.Persistent = false;
            this.textBoxFWVolumenOhneBHKW.ReadOnly = true;
            this.textBoxFWVolumenOhneBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWVolumenOhneBHKW.TabIndex = 116;
            this.textBoxFWVolumenOhneBHKW.TabStop = false;
            this.textBoxFWVolumenOhneBHKW.Testwert = null;
            this.textBoxFWVolumenOhneBHKW.Text = "0,00";
            this.textBoxFWVolumenOhneBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWVolumenOhneBHKW.TextStandard = null;
            this.textBoxFWVolumenOhneBHKW.Visible = false;
            // 
            // label157
            // 
            this.label157.Location = new System.Drawing.Point(365, 103);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(24, 20);
            this.label157.TabIndex = 115;
            this.label157.Text = "m³";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label157.Visible = false;
            // 
            // textBoxFWVolumenBHKW
            // 
            this.textBoxFWVolumenBHKW.Fehlermeldung = null;
            this.textBoxFWVolumenBHKW.Location = new System.Drawing.Point(317, 103);
            this.textBoxFWVolumenBHKW.MaxValue = null;
            this.textBoxFWVolumenBHKW.MinValue = null;
            this.textBoxFWVolumenBHKW.Nachkommastellen = 2;
            this.textBoxFWVolumenBHKW.Name = "textBoxFWVolumenBHKW";
            this.textBoxFWVolumenBHKW.Persistent = false;
            this.textBoxFWVolumenBHKW.ReadOnly = true;
            this.textBoxFWVolumenBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWVolumenBHKW.TabIndex = 114;
            this.textBoxFWVolumenBHKW.TabStop = false;
            this.textBoxFWVolumenBHKW.Testwert = null;
            this.textBoxFWVolumenBHKW.Text = "0,00";
            this.textBoxFWVolumenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWVolumenBHKW.TextStandard = null;
            this.textBoxFWVolumenBHKW.Visible = false;
            // 
            // label158
            // 
            this.label158.Location = new System.Drawing.Point(297, 103);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(20, 20);
            this.label158.TabIndex = 113;
            this.label158.Text = "+";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label158.Visible = false;
            // 
            // label159
            // 
            this.label159.Location = new System.Drawing.Point(365, 79);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(24, 20);
            this.label159.TabIndex = 112;
            this.label159.Text = "m";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWBreiteBHKWZuAb
            // 
            this.textBoxFWBreiteBHKWZuAb.Fehlermeldung = null;
            this.textBoxFWBreiteBHKWZuAb.Location = new System.Drawing.Point(317, 79);
            this.textBoxFWBreiteBHKWZuAb.MaxValue = "maxGebäudebreiteBHKW";
            this.textBoxFWBreiteBHKWZuAb.MinValue = "minGebäudebreiteBHKW";
            this.textBoxFWBreiteBHKWZuAb.Nachkommastellen = 2;
            this.textBoxFWBreiteBHKWZuAb.Name = "textBoxFWBreiteBHKWZuAb";
            this.textBoxFWBreiteBHKWZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWBreiteBHKWZuAb.TabIndex = 109;
            this.textBoxFWBreiteBHKWZuAb.Testwert = null;
            this.textBoxFWBreiteBHKWZuAb.Text = "0,00";
            this.textBoxFWBreiteBHKWZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWBreiteBHKWZuAb.TextStandard = "0,00";
            this.textBoxFWBreiteBHKWZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(365, 55);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(24, 20);
            this.label160.TabIndex = 111;
            this.label160.Text = "m";
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWBreiteBHKW
            // 
            this.textBoxFWBreiteBHKW.Fehlermeldung = null;
            this.textBoxFWBreiteBHKW.Location = new System.Drawing.Point(317, 55);
            this.textBoxFWBreiteBHKW.MaxValue = null;
            this.textBoxFWBreiteBHKW.MinValue = null;
            this.textBoxFWBreiteBHKW.Nachkommastellen = 2;
            this.textBoxFWBreiteBHKW.Name = "textBoxFWBreiteBHKW";
            this.textBoxFWBreiteBHKW.Persistent = false;
            this.textBoxFWBreiteBHKW.ReadOnly = true;
            this.textBoxFWBreiteBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWBreiteBHKW.TabIndex = 110;
            this.textBoxFWBreiteBHKW.TabStop = false;
            this.textBoxFWBreiteBHKW.Testwert = null;
            this.textBoxFWBreiteBHKW.Text = "0,00";
            this.textBoxFWBreiteBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWBreiteBHKW.TextStandard = null;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label6.Location = new System.Drawing.Point(314, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 32);
            this.label6.TabIndex = 108;
            this.label6.Text = "Mehrbreite bei BHKW";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label340
            // 
            this.label340.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label340.Location = new System.Drawing.Point(-2, 31);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(100, 14);
            this.label340.TabIndex = 107;
            this.label340.Text = "WEA-Gebäude";
            // 
            // textBoxFWBreiteZuAb
            // 
            this.textBoxFWBreiteZuAb.Fehlermeldung = null;
            this.textBoxFWBreiteZuAb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWBreiteZuAb.Location = new System.Drawing.Point(230, 76);
            this.textBoxFWBreiteZuAb.MaxValue = "maxGebäudebreite";
            this.textBoxFWBreiteZuAb.MinValue = "minGebäudebreite";
            this.textBoxFWBreiteZuAb.Nachkommastellen = 2;
            this.textBoxFWBreiteZuAb.Name = "textBoxFWBreiteZuAb";
            this.textBoxFWBreiteZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWBreiteZuAb.TabIndex = 85;
            this.textBoxFWBreiteZuAb.Testwert = null;
            this.textBoxFWBreiteZuAb.Text = "0,00";
            this.textBoxFWBreiteZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWBreiteZuAb.TextStandard = "0,00";
            this.textBoxFWBreiteZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(-2, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 82;
            this.label4.Text = "Musterplanung *):";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label7.Location = new System.Drawing.Point(425, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 17);
            this.label7.TabIndex = 106;
            this.label7.Text = "Höhe";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(-2, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 84;
            this.label5.Text = "Bauunterlage:";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label8.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label8.Location = new System.Drawing.Point(238, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 17);
            this.label8.TabIndex = 105;
            this.label8.Text = "Breite";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(3, 131);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(451, 29);
            this.label19.TabIndex = 102;
            this.label19.Text = "*) Bei mehr als 2 Strängen sowie mehr als 1 BHKW-Modul ist der Raumbedarf zu übe" +
                "rprüfen (s. auch Hilfe) und bei Erfordernis zu ändern.";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(174, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 20);
            this.label9.TabIndex = 88;
            this.label9.Text = "m";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label140
            // 
            this.label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label140.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label140.Location = new System.Drawing.Point(123, 13);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(48, 32);
            this.label140.TabIndex = 104;
            this.label140.Text = "Tiefe";
            this.label140.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(278, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 20);
            this.label10.TabIndex = 90;
            this.label10.Text = "m";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextGebäudemaßeFW
            // 
            this.begründungstextGebäudemaßeFW.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextGebäudemaßeFW.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextGebäudemaßeFW.Konext = "GebäudemaßeFW";
            this.begründungstextGebäudemaßeFW.Langtext = "Gebäudeabmessungen";
            this.begründungstextGebäudemaßeFW.Location = new System.Drawing.Point(-2, 100);
            this.begründungstextGebäudemaßeFW.Name = "begründungstextGebäudemaßeFW";
            this.begründungstextGebäudemaßeFW.Size = new System.Drawing.Size(88, 20);
            this.begründungstextGebäudemaßeFW.TabIndex = 103;
            this.begründungstextGebäudemaßeFW.TabStop = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(476, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 20);
            this.label11.TabIndex = 92;
            this.label11.Text = "m";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(174, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 20);
            this.label14.TabIndex = 93;
            this.label14.Text = "m";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWVolumen
            // 
            this.textBoxFWVolumen.Fehlermeldung = null;
            this.textBoxFWVolumen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWVolumen.Location = new System.Drawing.Point(428, 108);
            this.textBoxFWVolumen.MaxValue = null;
            this.textBoxFWVolumen.MinValue = null;
            this.textBoxFWVolumen.Nachkommastellen = 2;
            this.textBoxFWVolumen.Name = "textBoxFWVolumen";
            this.textBoxFWVolumen.Persistent = false;
            this.textBoxFWVolumen.ReadOnly = true;
            this.textBoxFWVolumen.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWVolumen.TabIndex = 100;
            this.textBoxFWVolumen.TabStop = false;
            this.textBoxFWVolumen.Testwert = null;
            this.textBoxFWVolumen.Text = "0,00";
            this.textBoxFWVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }
}
