namespace Alterel.Gui.Forms
{
	public partial class InlayBaukonstruktion
	{
		private void InitializeComponentPart7()
		{
			// 
			// textBoxHPeEGLagerVolumen
			// 
			this.textBoxHPeEGLagerVolumen.TabIndex = 96;
			this.textBoxHPeEGLagerVolumen.TabStop = false;
			this.textBoxHPeEGLagerVolumen.Testwert = null;
			this.textBoxHPeEGLagerVolumen.Text = "0,00";
			this.textBoxHPeEGLagerVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerVolumen.TextStandard = null;
			// 
			// label288
			// 
			this.label288.Location = new System.Drawing.Point(320, 73);
			this.label288.Name = "label288";
			this.label288.Size = new System.Drawing.Size(72, 20);
			this.label288.TabIndex = 95;
			this.label288.Text = "Volumen V=";
			this.label288.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label289
			// 
			this.label289.Location = new System.Drawing.Point(296, 73);
			this.label289.Name = "label289";
			this.label289.Size = new System.Drawing.Size(24, 20);
			this.label289.TabIndex = 94;
			this.label289.Text = "m²";
			this.label289.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGLagerGrundfläche
			// 
			this.textBoxHPeEGLagerGrundfläche.Fehlermeldung = null;
			this.textBoxHPeEGLagerGrundfläche.Location = new System.Drawing.Point(248, 73);
			this.textBoxHPeEGLagerGrundfläche.MaxValue = null;
			this.textBoxHPeEGLagerGrundfläche.MinValue = null;
			this.textBoxHPeEGLagerGrundfläche.Nachkommastellen = 2;
			this.textBoxHPeEGLagerGrundfläche.Name = "textBoxHPeEGLagerGrundfläche";
			this.textBoxHPeEGLagerGrundfläche.Persistent = false;
			this.textBoxHPeEGLagerGrundfläche.ReadOnly = true;
			this.textBoxHPeEGLagerGrundfläche.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGLagerGrundfläche.TabIndex = 93;
			this.textBoxHPeEGLagerGrundfläche.TabStop = false;
			this.textBoxHPeEGLagerGrundfläche.Testwert = null;
			this.textBoxHPeEGLagerGrundfläche.Text = "0,00";
			this.textBoxHPeEGLagerGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerGrundfläche.TextStandard = null;
			// 
			// label290
			// 
			this.label290.Location = new System.Drawing.Point(147, 73);
			this.label290.Name = "label290";
			this.label290.Size = new System.Drawing.Size(100, 20);
			this.label290.TabIndex = 92;
			this.label290.Text = "Grundfläche A=";
			this.label290.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label291
			// 
			this.label291.Location = new System.Drawing.Point(440, 49);
			this.label291.Name = "label291";
			this.label291.Size = new System.Drawing.Size(24, 20);
			this.label291.TabIndex = 91;
			this.label291.Text = "m";
			this.label291.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGLagerHöheBU
			// 
			this.textBoxHPeEGLagerHöheBU.Fehlermeldung = null;
			this.textBoxHPeEGLagerHöheBU.Location = new System.Drawing.Point(392, 49);
			this.textBoxHPeEGLagerHöheBU.MaxValue = "maxGebäudehöhe";
			this.textBoxHPeEGLagerHöheBU.MinValue = "minGebäudehöhe";
			this.textBoxHPeEGLagerHöheBU.Nachkommastellen = 2;
			this.textBoxHPeEGLagerHöheBU.Name = "textBoxHPeEGLagerHöheBU";
			this.textBoxHPeEGLagerHöheBU.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGLagerHöheBU.TabIndex = 80;
			this.textBoxHPeEGLagerHöheBU.Testwert = null;
			this.textBoxHPeEGLagerHöheBU.Text = "0,00";
			this.textBoxHPeEGLagerHöheBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerHöheBU.TextStandard = "0,00";
			// 
			// label292
			// 
			this.label292.Location = new System.Drawing.Point(296, 49);
			this.label292.Name = "label292";
			this.label292.Size = new System.Drawing.Size(24, 20);
			this.label292.TabIndex = 90;
			this.label292.Text = "m";
			this.label292.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGLagerBreiteBU
			// 
			this.textBoxHPeEGLagerBreiteBU.Fehlermeldung = null;
			this.textBoxHPeEGLagerBreiteBU.Location = new System.Drawing.Point(248, 49);
			this.textBoxHPeEGLagerBreiteBU.MaxValue = "maxGebäudebreite";
			this.textBoxHPeEGLagerBreiteBU.MinValue = "minGebäudebreite";
			this.textBoxHPeEGLagerBreiteBU.Nachkommastellen = 2;
			this.textBoxHPeEGLagerBreiteBU.Name = "textBoxHPeEGLagerBreiteBU";
			this.textBoxHPeEGLagerBreiteBU.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGLagerBreiteBU.TabIndex = 79;
			this.textBoxHPeEGLagerBreiteBU.Testwert = null;
			this.textBoxHPeEGLagerBreiteBU.Text = "0,00";
			this.textBoxHPeEGLagerBreiteBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerBreiteBU.TextStandard = "0,00";
			// 
			// label293
			// 
			this.label293.Location = new System.Drawing.Point(192, 49);
			this.label293.Name = "label293";
			this.label293.Size = new System.Drawing.Size(24, 20);
			this.label293.TabIndex = 89;
			this.label293.Text = "m";
			this.label293.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGLagerLängeBU
			// 
			this.textBoxHPeEGLagerLängeBU.Fehlermeldung = null;
			this.textBoxHPeEGLagerLängeBU.Location = new System.Drawing.Point(144, 49);
			this.textBoxHPeEGLagerLängeBU.MaxValue = "maxGebäudelänge";
			this.textBoxHPeEGLagerLängeBU.MinValue = "minGebäudelänge";
			this.textBoxHPeEGLagerLängeBU.Nachkommastellen = 2;
			this.textBoxHPeEGLagerLängeBU.Name = "textBoxHPeEGLagerLängeBU";
			this.textBoxHPeEGLagerLängeBU.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGLagerLängeBU.TabIndex = 78;
			this.textBoxHPeEGLagerLängeBU.Testwert = null;
			this.textBoxHPeEGLagerLängeBU.Text = "0,00";
			this.textBoxHPeEGLagerLängeBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerLängeBU.TextStandard = "0,00";
			// 
			// label294
			// 
			this.label294.Location = new System.Drawing.Point(440, 25);
			this.label294.Name = "label294";
			this.label294.Size = new System.Drawing.Size(24, 20);
			this.label294.TabIndex = 88;
			this.label294.Text = "m";
			this.label294.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGLagerHöhe
			// 
			this.textBoxHPeEGLagerHöhe.Fehlermeldung = null;
			this.textBoxHPeEGLagerHöhe.Location = new System.Drawing.Point(392, 25);
			this.textBoxHPeEGLagerHöhe.MaxValue = null;
			this.textBoxHPeEGLagerHöhe.MinValue = null;
			this.textBoxHPeEGLagerHöhe.Nachkommastellen = 2;
			this.textBoxHPeEGLagerHöhe.Name = "textBoxHPeEGLagerHöhe";
			this.textBoxHPeEGLagerHöhe.Persistent = false;
			this.textBoxHPeEGLagerHöhe.ReadOnly = true;
			this.textBoxHPeEGLagerHöhe.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGLagerHöhe.TabIndex = 87;
			this.textBoxHPeEGLagerHöhe.TabStop = false;
			this.textBoxHPeEGLagerHöhe.Testwert = null;
			this.textBoxHPeEGLagerHöhe.Text = "0,00";
			this.textBoxHPeEGLagerHöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerHöhe.TextStandard = null;
			// 
			// label295
			// 
			this.label295.Location = new System.Drawing.Point(296, 25);
			this.label295.Name = "label295";
			this.label295.Size = new System.Drawing.Size(24, 20);
			this.label295.TabIndex = 86;
			this.label295.Text = "m";
			this.label295.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGLagerBreite
			// 
			this.textBoxHPeEGLagerBreite.Fehlermeldung = null;
			this.textBoxHPeEGLagerBreite.Location = new System.Drawing.Point(248, 25);
			this.textBoxHPeEGLagerBreite.MaxValue = null;
			this.textBoxHPeEGLagerBreite.MinValue = null;
			this.textBoxHPeEGLagerBreite.Nachkommastellen = 2;
			this.textBoxHPeEGLagerBreite.Name = "textBoxHPeEGLagerBreite";
			this.textBoxHPeEGLagerBreite.Persistent = false;
			this.textBoxHPeEGLagerBreite.ReadOnly = true;
			this.textBoxHPeEGLagerBreite.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGLagerBreite.TabIndex = 85;
			this.textBoxHPeEGLagerBreite.TabStop = false;
			this.textBoxHPeEGLagerBreite.Testwert = null;
			this.textBoxHPeEGLagerBreite.Text = "0,00";
			this.textBoxHPeEGLagerBreite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerBreite.TextStandard = null;
			// 
			// label296
			// 
			this.label296.Location = new System.Drawing.Point(192, 25);
			this.label296.Name = "label296";
			this.label296.Size = new System.Drawing.Size(24, 20);
			this.label296.TabIndex = 84;
			this.label296.Text = "m";
			this.label296.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGLagerLänge
			// 
			this.textBoxHPeEGLagerLänge.Fehlermeldung = null;
			this.textBoxHPeEGLagerLänge.Location = new System.Drawing.Point(144, 25);
			this.textBoxHPeEGLagerLänge.MaxValue = null;
			this.textBoxHPeEGLagerLänge.MinValue = null;
			this.textBoxHPeEGLagerLänge.Nachkommastellen = 2;
			this.textBoxHPeEGLagerLänge.Name = "textBoxHPeEGLagerLänge";
			this.textBoxHPeEGLagerLänge.Persistent = false;
			this.textBoxHPeEGLagerLänge.ReadOnly = true;
			this.textBoxHPeEGLagerLänge.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGLagerLänge.TabIndex = 83;
			this.textBoxHPeEGLagerLänge.TabStop = false;
			this.textBoxHPeEGLagerLänge.Testwert = null;
			this.textBoxHPeEGLagerLänge.Text = "0,00";
			this.textBoxHPeEGLagerLänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerLänge.TextStandard = null;
			// 
			// label297
			// 
			this.label297.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label297.Location = new System.Drawing.Point(16, 49);
			this.label297.Name = "label297";
			this.label297.Size = new System.Drawing.Size(100, 23);
			this.label297.TabIndex = 82;
			this.label297.Text = "Bauunterlage";
			// 
			// label298
			// 
			this.label298.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label298.Location = new System.Drawing.Point(16, 25);
			this.label298.Name = "label298";
			this.label298.Size = new System.Drawing.Size(100, 23);
			this.label298.TabIndex = 81;
			this.label298.Text = "Musterplanung:";
			// 
			// groupBoxHPeEGAusführung
			// 
			this.groupBoxHPeEGAusführung.Controls.Add(this.radioButtonHPeEGHolz);
			this.groupBoxHPeEGAusführung.Controls.Add(this.radioButtonHPeEGStahl);
			this.groupBoxHPeEGAusführung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.groupBoxHPeEGAusführung.Location = new System.Drawing.Point(632, 10);
			this.groupBoxHPeEGAusführung.Name = "groupBoxHPeEGAusführung";
			this.groupBoxHPeEGAusführung.Size = new System.Drawing.Size(89, 65);
			this.groupBoxHPeEGAusführung.TabIndex = 1;
			this.groupBoxHPeEGAusführung.TabStop = false;
			this.groupBoxHPeEGAusführung.Text = "Ausführung in";
			// 
			// radioButtonHPeEGHolz
			// 
			this.radioButtonHPeEGHolz.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.radioButtonHPeEGHolz.Location = new System.Drawing.Point(8, 39);
			this.radioButtonHPeEGHolz.Name = "radioButtonHPeEGHolz";
			this.radioButtonHPeEGHolz.Size = new System.Drawing.Size(56, 24);
			this.radioButtonHPeEGHolz.TabIndex = 1;
			this.radioButtonHPeEGHolz.Text = "Holz";
			// 
			// radioButtonHPeEGStahl
			// 
			this.radioButtonHPeEGStahl.Checked = true;
			this.radioButtonHPeEGStahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.radioButtonHPeEGStahl.Location = new System.Drawing.Point(8, 16);
			this.radioButtonHPeEGStahl.Name = "radioButtonHPeEGStahl";
			this.radioButtonHPeEGStahl.Size = new System.Drawing.Size(64, 24);
			this.radioButtonHPeEGStahl.TabIndex = 0;
			this.radioButtonHPeEGStahl.TabStop = true;
			this.radioButtonHPeEGStahl.Text = "Stahl";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label286);
			this.groupBox10.Controls.Add(this.textBoxHPeEGMehrkostenBHKW);
			this.groupBox10.Controls.Add(this.begründungstextKostenansätzeHPeEG);
			this.groupBox10.Controls.Add(this.label279);
			this.groupBox10.Controls.Add(this.label300);
			this.groupBox10.Controls.Add(this.label280);
			this.groupBox10.Controls.Add(this.textBoxHPeEGKG310HPe);
			this.groupBox10.Controls.Add(this.label301);
			this.groupBox10.Controls.Add(this.label302);
			this.groupBox10.Controls.Add(this.textBoxHPeEGLagerkonstruktion);
			this.groupBox10.Controls.Add(this.label303);
			this.groupBox10.Controls.Add(this.label304);
			this.groupBox10.Controls.Add(this.label305);
			this.groupBox10.Controls.Add(this.textBoxHPeEGKG440);
			this.groupBox10.Controls.Add(this.label306);
			this.groupBox10.Controls.Add(this.textBoxHPeEGKG410);
			this.groupBox10.Controls.Add(this.label307);
			this.groupBox10.Controls.Add(this.textBoxHPeEGKG310);
			this.groupBox10.Controls.Add(this.label308);
			this.groupBox10.Controls.Add(this.label309);
			this.groupBox10.Controls.Add(this.label310);
			this.groupBox10.Controls.Add(this.label311);
			this.groupBox10.Controls.Add(this.textBoxHPeEGElektroinstallation);
			this.groupBox10.Controls.Add(this.label312);
			this.groupBox10.Controls.Add(this.textBoxHPeEGAbwWasserinstallation);
			this.groupBox10.Controls.Add(this.label313);
			this.groupBox10.Controls.Add(this.textBoxHPeEGBaukonstruktion);
			this.groupBox10.Controls.Add(this.label314);
			this.groupBox10.Controls.Add(this.label315);
			this.groupBox10.Controls.Add(this.label316);
			this.groupBox10.Controls.Add(this.label317);
			this.groupBox10.Controls.Add(this.label318);
			this.groupBox10.Controls.Add(this.label319);
			this.groupBox10.Location = new System.Drawing.Point(15, 264);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(587, 112);
			this.groupBox10.TabIndex = 3;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Kosten";
			// 
			// label286
			// 
			this.label286.Location = new System.Drawing.Point(481, 52);
			this.label286.Name = "label286";
			this.label286.Size = new System.Drawing.Size(20, 20);
			this.label286.TabIndex = 75;
			this.label286.Text = "+";
			this.label286.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxHPeEGMehrkostenBHKW
			// 
			this.textBoxHPeEGMehrkostenBHKW.Fehlermeldung = null;
			this.textBoxHPeEGMehrkostenBHKW.Location = new System.Drawing.Point(501, 53);
			this.textBoxHPeEGMehrkostenBHKW.MaxValue = "maxGebäudehöhe";
			this.textBoxHPeEGMehrkostenBHKW.MinValue = "minGebäudehöhe";
			this.textBoxHPeEGMehrkostenBHKW.Nachkommastellen = 0;
			this.textBoxHPeEGMehrkostenBHKW.Name = "textBoxHPeEGMehrkostenBHKW";
			this.textBoxHPeEGMehrkostenBHKW.Persistent = false;
			this.textBoxHPeEGMehrkostenBHKW.ReadOnly = true;
			this.textBoxHPeEGMehrkostenBHKW.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGMehrkostenBHKW.TabIndex = 77;
			this.textBoxHPeEGMehrkostenBHKW.TabStop = false;
			this.textBoxHPeEGMehrkostenBHKW.Testwert = null;
			this.textBoxHPeEGMehrkostenBHKW.Text = "0";
			this.textBoxHPeEGMehrkostenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGMehrkostenBHKW.TextStandard = "0";
			// 
			// begründungstextKostenansätzeHPeEG
			// 
			this.begründungstextKostenansätzeHPeEG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.begründungstextKostenansätzeHPeEG.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.begründungstextKostenansätzeHPeEG.Konext = "KostenansätzeHPeEG";
			this.begründungstextKostenansätzeHPeEG.Langtext = "Spezifische Kostenansätze";
			this.begründungstextKostenansätzeHPeEG.Location = new System.Drawing.Point(370, 16);
			this.begründungstextKostenansätzeHPeEG.Name = "begründungstextKostenansätzeHPeEG";
			this.begründungstextKostenansätzeHPeEG.Size = new System.Drawing.Size(96, 90);
			this.begründungstextKostenansätzeHPeEG.TabIndex = 8;
			this.begründungstextKostenansätzeHPeEG.TabStop = false;
			// 
			// label279
			// 
			this.label279.Location = new System.Drawing.Point(549, 52);
			this.label279.Name = "label279";
			this.label279.Size = new System.Drawing.Size(24, 20);
			this.label279.TabIndex = 76;
			this.label279.Text = "€";
			this.label279.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label300
			// 
			this.label300.Location = new System.Drawing.Point(354, 40);
			this.label300.Name = "label300";
			this.label300.Size = new System.Drawing.Size(24, 20);
			this.label300.TabIndex = 38;
			this.label300.Text = "€";
			this.label300.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label280
			// 
			this.label280.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label280.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.label280.Location = new System.Drawing.Point(498, 17);
			this.label280.Name = "label280";
			this.label280.Size = new System.Drawing.Size(65, 32);
			this.label280.TabIndex = 74;
			this.label280.Text = "Mehrkosten bei BHKW";
			this.label280.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// textBoxHPeEGKG310HPe
			// 
			this.textBoxHPeEGKG310HPe.Fehlermeldung = null;
			this.textBoxHPeEGKG310HPe.Location = new System.Drawing.Point(306, 40);
			this.textBoxHPeEGKG310HPe.MaxValue = null;
			this.textBoxHPeEGKG310HPe.MinValue = null;
			this.textBoxHPeEGKG310HPe.Nachkommastellen = 0;
			this.textBoxHPeEGKG310HPe.Name = "textBoxHPeEGKG310HPe";
			this.textBoxHPeEGKG310HPe.Persistent = false;
			this.textBoxHPeEGKG310HPe.ReadOnly = true;
			this.textBoxHPeEGKG310HPe.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGKG310HPe.TabIndex = 3;
			this.textBoxHPeEGKG310HPe.TabStop = false;
			this.textBoxHPeEGKG310HPe.Testwert = null;
			this.textBoxHPeEGKG310HPe.Text = "0";
			this.textBoxHPeEGKG310HPe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGKG310HPe.TextStandard = null;
			// 
			// label301
			// 
			this.label301.Location = new System.Drawing.Point(269, 40);
			this.label301.Name = "label301";
			this.label301.Size = new System.Drawing.Size(37, 20);
			this.label301.TabIndex = 36;
			this.label301.Text = "x  V =";
			this.label301.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label302
			// 
			this.label302.Location = new System.Drawing.Point(240, 40);
			this.label302.Name = "label302";
			this.label302.Size = new System.Drawing.Size(32, 20);
			this.label302.TabIndex = 35;
			this.label302.Text = "€/m³";
			this.label302.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGLagerkonstruktion
			// 
			this.textBoxHPeEGLagerkonstruktion.Fehlermeldung = null;
			this.textBoxHPeEGLagerkonstruktion.Location = new System.Drawing.Point(192, 40);
			this.textBoxHPeEGLagerkonstruktion.MaxValue = null;
			this.textBoxHPeEGLagerkonstruktion.MinValue = null;
			this.textBoxHPeEGLagerkonstruktion.Nachkommastellen = 2;
			this.textBoxHPeEGLagerkonstruktion.Name = "textBoxHPeEGLagerkonstruktion";
			this.textBoxHPeEGLagerkonstruktion.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGLagerkonstruktion.TabIndex = 2;
			this.textBoxHPeEGLagerkonstruktion.Testwert = null;
			this.textBoxHPeEGLagerkonstruktion.Text = "0,00";
			this.textBoxHPeEGLagerkonstruktion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGLagerkonstruktion.TextStandard = null;
			this.textBoxHPeEGLagerkonstruktion.Validated += new System.EventHandler(this.textBoxHPeEGLagerkonstruktion_Validated);
			// 
			// label303
			// 
			this.label303.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label303.Location = new System.Drawing.Point(79, 40);
			this.label303.Name = "label303";
			this.label303.Size = new System.Drawing.Size(88, 20);
			this.label303.TabIndex = 34;
			this.label303.Text = "Pellets-Lager";
			this.label303.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label304
			// 
			this.label304.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label304.Location = new System.Drawing.Point(3, 40);
			this.label304.Name = "label304";
			this.label304.Size = new System.Drawing.Size(70, 20);
			this.label304.TabIndex = 33;
			this.label304.Text = "KG 310-360";
			this.label304.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label305
			// 
			this.label305.Location = new System.Drawing.Point(354, 88);
			this.label305.Name = "label305";
			this.label305.Size = new System.Drawing.Size(24, 20);
			this.label305.TabIndex = 30;
			this.label305.Text = "€";
			this.label305.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGKG440
			// 
			this.textBoxHPeEGKG440.Fehlermeldung = null;
			this.textBoxHPeEGKG440.Location = new System.Drawing.Point(306, 88);
			this.textBoxHPeEGKG440.MaxValue = null;
			this.textBoxHPeEGKG440.MinValue = null;
			this.textBoxHPeEGKG440.Nachkommastellen = 0;
			this.textBoxHPeEGKG440.Name = "textBoxHPeEGKG440";
			this.textBoxHPeEGKG440.Persistent = false;
			this.textBoxHPeEGKG440.ReadOnly = true;
			this.textBoxHPeEGKG440.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGKG440.TabIndex = 7;
			this.textBoxHPeEGKG440.TabStop = false;
			this.textBoxHPeEGKG440.Testwert = null;
			this.textBoxHPeEGKG440.Text = "0";
			this.textBoxHPeEGKG440.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGKG440.TextStandard = null;
			// 
			// label306
			// 
			this.label306.Location = new System.Drawing.Point(354, 64);
			this.label306.Name = "label306";
			this.label306.Size = new System.Drawing.Size(24, 20);
			this.label306.TabIndex = 28;
			this.label306.Text = "€";
			this.label306.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGKG410
			// 
			this.textBoxHPeEGKG410.Fehlermeldung = null;
			this.textBoxHPeEGKG410.Location = new System.Drawing.Point(306, 64);
			this.textBoxHPeEGKG410.MaxValue = null;
			this.textBoxHPeEGKG410.MinValue = null;
			this.textBoxHPeEGKG410.Nachkommastellen = 0;
			this.textBoxHPeEGKG410.Name = "textBoxHPeEGKG410";
			this.textBoxHPeEGKG410.Persistent = false;
			this.textBoxHPeEGKG410.ReadOnly = true;
			this.textBoxHPeEGKG410.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGKG410.TabIndex = 5;
			this.textBoxHPeEGKG410.TabStop = false;
			this.textBoxHPeEGKG410.Testwert = null;
			this.textBoxHPeEGKG410.Text = "0";
			this.textBoxHPeEGKG410.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGKG410.TextStandard = null;
			// 
			// label307
			// 
			this.label307.Location = new System.Drawing.Point(354, 16);
			this.label307.Name = "label307";
			this.label307.Size = new System.Drawing.Size(24, 20);
			this.label307.TabIndex = 26;
			this.label307.Text = "€";
			this.label307.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGKG310
			// 
			this.textBoxHPeEGKG310.Fehlermeldung = null;
			this.textBoxHPeEGKG310.Location = new System.Drawing.Point(306, 16);
			this.textBoxHPeEGKG310.MaxValue = null;
			this.textBoxHPeEGKG310.MinValue = null;
			this.textBoxHPeEGKG310.Nachkommastellen = 0;
			this.textBoxHPeEGKG310.Name = "textBoxHPeEGKG310";
			this.textBoxHPeEGKG310.Persistent = false;
			this.textBoxHPeEGKG310.ReadOnly = true;
			this.textBoxHPeEGKG310.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGKG310.TabIndex = 1;
			this.textBoxHPeEGKG310.TabStop = false;
			this.textBoxHPeEGKG310.Testwert = null;
			this.textBoxHPeEGKG310.Text = "0";
			this.textBoxHPeEGKG310.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGKG310.TextStandard = null;
			// 
			// label308
			// 
			this.label308.Location = new System.Drawing.Point(269, 88);
			this.label308.Name = "label308";
			this.label308.Size = new System.Drawing.Size(37, 20);
			this.label308.TabIndex = 24;
			this.label308.Text = "x  A =";
			this.label308.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label309
			// 
			this.label309.Location = new System.Drawing.Point(269, 64);
			this.label309.Name = "label309";
			this.label309.Size = new System.Drawing.Size(37, 20);
			this.label309.TabIndex = 23;
			this.label309.Text = "x  A =";
			this.label309.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label310
			// 
			this.label310.Location = new System.Drawing.Point(269, 16);
			this.label310.Name = "label310";
			this.label310.Size = new System.Drawing.Size(37, 20);
			this.label310.TabIndex = 22;
			this.label310.Text = "x  V =";
			this.label310.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label311
			// 
			this.label311.Location = new System.Drawing.Point(240, 88);
			this.label311.Name = "label311";
			this.label311.Size = new System.Drawing.Size(32, 20);
			this.label311.TabIndex = 21;
			this.label311.Text = "€/m²";
			this.label311.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGElektroinstallation
			// 
			this.textBoxHPeEGElektroinstallation.Fehlermeldung = null;
			this.textBoxHPeEGElektroinstallation.Location = new System.Drawing.Point(192, 88);
			this.textBoxHPeEGElektroinstallation.MaxValue = null;
			this.textBoxHPeEGElektroinstallation.MinValue = null;
			this.textBoxHPeEGElektroinstallation.Nachkommastellen = 2;
			this.textBoxHPeEGElektroinstallation.Name = "textBoxHPeEGElektroinstallation";
			this.textBoxHPeEGElektroinstallation.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGElektroinstallation.TabIndex = 6;
			this.textBoxHPeEGElektroinstallation.Testwert = null;
			this.textBoxHPeEGElektroinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGElektroinstallation.TextStandard = "";
			this.textBoxHPeEGElektroinstallation.Validated += new System.EventHandler(this.textBoxHPeEGElektroinstallation_Validated);
			// 
			// label312
			// 
			this.label312.Location = new System.Drawing.Point(240, 64);
			this.label312.Name = "label312";
			this.label312.Size = new System.Drawing.Size(32, 20);
			this.label312.TabIndex = 19;
			this.label312.Text = "€/m²";
			this.label312.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGAbwWasserinstallation
			// 
			this.textBoxHPeEGAbwWasserinstallation.Fehlermeldung = null;
			this.textBoxHPeEGAbwWasserinstallation.Location = new System.Drawing.Point(192, 64);
			this.textBoxHPeEGAbwWasserinstallation.MaxValue = null;
			this.textBoxHPeEGAbwWasserinstallation.MinValue = null;
			this.textBoxHPeEGAbwWasserinstallation.Nachkommastellen = 2;
			this.textBoxHPeEGAbwWasserinstallation.Name = "textBoxHPeEGAbwWasserinstallation";
			this.textBoxHPeEGAbwWasserinstallation.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGAbwWasserinstallation.TabIndex = 4;
			this.textBoxHPeEGAbwWasserinstallation.Testwert = null;
			this.textBoxHPeEGAbwWasserinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGAbwWasserinstallation.TextStandard = "";
			this.textBoxHPeEGAbwWasserinstallation.Validated += new System.EventHandler(this.textBoxHPeEGAbwWasserinstallation_Validated);
			// 
			// label313
			// 
			this.label313.Location = new System.Drawing.Point(240, 16);
			this.label313.Name = "label313";
			this.label313.Size = new System.Drawing.Size(32, 20);
			this.label313.TabIndex = 17;
			this.label313.Text = "€/m³";
			this.label313.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeEGBaukonstruktion
			// 
			this.textBoxHPeEGBaukonstruktion.Fehlermeldung = null;
			this.textBoxHPeEGBaukonstruktion.Location = new System.Drawing.Point(192, 16);
			this.textBoxHPeEGBaukonstruktion.MaxValue = null;
			this.textBoxHPeEGBaukonstruktion.MinValue = null;
			this.textBoxHPeEGBaukonstruktion.Nachkommastellen = 2;
			this.textBoxHPeEGBaukonstruktion.Name = "textBoxHPeEGBaukonstruktion";
			this.textBoxHPeEGBaukonstruktion.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeEGBaukonstruktion.TabIndex = 0;
			this.textBoxHPeEGBaukonstruktion.Testwert = null;
			this.textBoxHPeEGBaukonstruktion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeEGBaukonstruktion.TextStandard = null;
			this.textBoxHPeEGBaukonstruktion.Validated += new System.EventHandler(this.textBoxNurKommazahl38_Validated);
			// 
			// label314
			// 
			this.label314.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label314.Location = new System.Drawing.Point(79, 88);
			this.label314.Name = "label314";
			this.label314.Size = new System.Drawing.Size(128, 20);
			this.label314.TabIndex = 5;
			this.label314.Text = "Elektrotechnik";
			this.label314.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label315
			// 
			this.label315.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label315.Location = new System.Drawing.Point(79, 64);
			this.label315.Name = "label315";
			this.label315.Size = new System.Drawing.Size(161, 20);
			this.label315.TabIndex = 4;
			this.label315.Text = "Abwasser-, Wasseranl.";
			this.label315.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label316
			// 
			this.label316.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label316.Location = new System.Drawing.Point(79, 16);
			this.label316.Name = "label316";
			this.label316.Size = new System.Drawing.Size(88, 20);
			this.label316.TabIndex = 3;
			this.label316.Text = "Baukonstruktion";
			this.label316.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label317
			// 
			this.label317.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label317.Location = new System.Drawing.Point(3, 88);
			this.label317.Name = "label317";
			this.label317.Size = new System.Drawing.Size(70, 20);
			this.label317.TabIndex = 2;
			this.label317.Text = "KG 443-446";
			this.label317.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label318
			// 
			this.label318.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label318.Location = new System.Drawing.Point(3, 64);
			this.label318.Name = "label318";
			this.label318.Size = new System.Drawing.Size(70, 20);
			this.label318.TabIndex = 1;
			this.label318.Text = "KG 411/412";
			this.label318.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label319
			// 
			this.label319.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label319.Location = new System.Drawing.Point(3, 16);
			this.label319.Name = "label319";
			this.label319.Size = new System.Drawing.Size(70, 20);
			this.label319.TabIndex = 0;
			this.label319.Text = "KG 310-360";
			this.label319.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// InlayBaukonstruktion
			// 
			this.Controls.Add(this.label162);
			this.Controls.Add(this.label163);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label134);
			this.Controls.Add(this.textBoxStränge);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxAnzahlBHKW);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxAnlagenleistung);
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.tabControlFWStahl);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Name = "InlayBaukonstruktion";
			this.Size = new System.Drawing.Size(806, 591);
			this.Load += new System.EventHandler(this.InlayBaukonstruktion_Load);
			this.Controls.SetChildIndex(this.tabControlFWStahl, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.textBoxAnlagenleistung, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.textBoxAnzahlBHKW, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.textBoxStränge, 0);
			this.Controls.SetChildIndex(this.label134, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.Controls.SetChildIndex(this.label163, 0);
			this.Controls.SetChildIndex(this.label162, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.tabPageHPe.ResumeLayout(false);
			this.groupBoxHPeWEA.ResumeLayout(false);
			this.groupBoxHPeWEA.PerformLayout();
			this.groupBoxHPeLager.ResumeLayout(false);
			this.groupBoxHPeLager.PerformLayout();
			this.groupBoxHPeAusführung.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPageFW.ResumeLayout(false);
			this.tabPageFW.PerformLayout();
			this.groupBoxFWWEA.ResumeLayout(false);
			this.groupBoxFWWEA.PerformLayout();
			this.groupBoxFWAusführung.ResumeLayout(false);
			this.groupBoxFWPreise.ResumeLayout(false);
			this.groupBoxFWPreise.PerformLayout();
			this.tabPageKo.ResumeLayout(false);
			this.tabPageKo.PerformLayout();
			this.groupBoxKOWEA.ResumeLayout(false);
			this.groupBoxKOWEA.PerformLayout();
			this.groupBoxKOPreise.ResumeLayout(false);
			this.groupBoxKOPreise.PerformLayout();
			this.groupBoxKOAusführung.ResumeLayout(false);
			this.tabPageEG.ResumeLayout(false);
			this.tabPageEG.PerformLayout();
			this.groupBoxEGWEA.ResumeLayout(false);
			this.groupBoxEGWEA.PerformLayout();
			this.groupBoxEGPreise.ResumeLayout(false);
			this.groupBoxEGPreise.PerformLayout();
			this.groupBoxEGAusführung.ResumeLayout(false);
			this.tabPageHEL.ResumeLayout(false);
			this.groupBoxHELWEA.ResumeLayout(false);
			this.groupBoxHELWEA.PerformLayout();
			this.groupBoxHELAusführung.ResumeLayout(false);
			this.groupBoxHELPreise.ResumeLayout(false);
			this.groupBoxHELPreise.PerformLayout();
			this.tabControlFWStahl.ResumeLayout(false);
			this.tabPageHPeHEL.ResumeLayout(false);
			this.groupBoxHPeHELWEA.ResumeLayout(false);
			this.groupBoxHPeHELWEA.PerformLayout();
			this.groupBoxHPeHELLager.ResumeLayout(false);
			this.groupBoxHPeHELLager.PerformLayout();
			this.groupBoxHPeHELAusführung.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPageHPeEG.ResumeLayout(false);
			this.groupBoxHPeEGWEA.ResumeLayout(false);
			this.groupBoxHPeEGWEA.PerformLayout();
			this.groupBoxHPeEGLager.ResumeLayout(false);
			this.groupBoxHPeEGLager.PerformLayout();
			this.groupBoxHPeEGAusführung.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
