/*
 * Sets layout, captions, decimal places, min/max limits and Validated handlers for the
 * room-dimension and cost fields of two tab pages.
 */
namespace Alterel.Gui.Forms {

  using System;
  using System.Drawing;
  using System.Windows.Forms;

  public partial class InlayBaukonstruktion : InlayDialogVorlage {

    /// <summary>
    /// Read-only boxes get TabStop false, so tabbing skips them.
    /// </summary>
    private void InitializeComponentPart6() {
      // 
      // textBoxHPeHELLagerVolumen
      // 
      this.textBoxHPeHELLagerVolumen.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerVolumen.TabIndex = 96;
      this.textBoxHPeHELLagerVolumen.TabStop = false;
      this.textBoxHPeHELLagerVolumen.Testwert = null;
      this.textBoxHPeHELLagerVolumen.Text = "0,00";
      this.textBoxHPeHELLagerVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerVolumen.TextStandard = null;
      // 
      // label259
      // 
      this.label259.Location = new System.Drawing.Point(328, 63);
      this.label259.Name = "label259";
      this.label259.Size = new System.Drawing.Size(72, 20);
      this.label259.TabIndex = 95;
      this.label259.Text = "Volumen V=";
      this.label259.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label260
      // 
      this.label260.Location = new System.Drawing.Point(304, 63);
      this.label260.Name = "label260";
      this.label260.Size = new System.Drawing.Size(24, 20);
      this.label260.TabIndex = 94;
      this.label260.Text = "m²";
      this.label260.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELLagerGrundfläche
      // 
      this.textBoxHPeHELLagerGrundfläche.Fehlermeldung = null;
      this.textBoxHPeHELLagerGrundfläche.Location = new System.Drawing.Point(256, 63);
      this.textBoxHPeHELLagerGrundfläche.MaxValue = null;
      this.textBoxHPeHELLagerGrundfläche.MinValue = null;
      this.textBoxHPeHELLagerGrundfläche.Nachkommastellen = 2;
      this.textBoxHPeHELLagerGrundfläche.Name = "textBoxHPeHELLagerGrundfläche";
      this.textBoxHPeHELLagerGrundfläche.Persistent = false;
      this.textBoxHPeHELLagerGrundfläche.ReadOnly = true;
      this.textBoxHPeHELLagerGrundfläche.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerGrundfläche.TabIndex = 93;
      this.textBoxHPeHELLagerGrundfläche.TabStop = false;
      this.textBoxHPeHELLagerGrundfläche.Testwert = null;
      this.textBoxHPeHELLagerGrundfläche.Text = "0,00";
      this.textBoxHPeHELLagerGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerGrundfläche.TextStandard = null;
      // 
      // label261
      // 
      this.label261.Location = new System.Drawing.Point(155, 63);
      this.label261.Name = "label261";
      this.label261.Size = new System.Drawing.Size(100, 20);
      this.label261.TabIndex = 92;
      this.label261.Text = "Grundfläche A=";
      this.label261.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label262
      // 
      this.label262.Location = new System.Drawing.Point(448, 39);
      this.label262.Name = "label262";
      this.label262.Size = new System.Drawing.Size(24, 20);
      this.label262.TabIndex = 91;
      this.label262.Text = "m";
      this.label262.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELLagerHöheBU
      // 
      this.textBoxHPeHELLagerHöheBU.Fehlermeldung = null;
      this.textBoxHPeHELLagerHöheBU.Location = new System.Drawing.Point(400, 39);
      this.textBoxHPeHELLagerHöheBU.MaxValue = "maxGebäudehöhe";
      this.textBoxHPeHELLagerHöheBU.MinValue = "minGebäudehöhe";
      this.textBoxHPeHELLagerHöheBU.Nachkommastellen = 2;
      this.textBoxHPeHELLagerHöheBU.Name = "textBoxHPeHELLagerHöheBU";
      this.textBoxHPeHELLagerHöheBU.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerHöheBU.TabIndex = 80;
      this.textBoxHPeHELLagerHöheBU.Testwert = null;
      this.textBoxHPeHELLagerHöheBU.Text = "0,00";
      this.textBoxHPeHELLagerHöheBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerHöheBU.TextStandard = "0,00";
      // 
      // label263
      // 
      this.label263.Location = new System.Drawing.Point(304, 39);
      this.label263.Name = "label263";
      this.label263.Size = new System.Drawing.Size(24, 20);
      this.label263.TabIndex = 90;
      this.label263.Text = "m";
      this.label263.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELLagerBreiteBU
      // 
      this.textBoxHPeHELLagerBreiteBU.Fehlermeldung = null;
      this.textBoxHPeHELLagerBreiteBU.Location = new System.Drawing.Point(256, 39);
      this.textBoxHPeHELLagerBreiteBU.MaxValue = "maxGebäudebreite";
      this.textBoxHPeHELLagerBreiteBU.MinValue = "minGebäudebreite";
      this.textBoxHPeHELLagerBreiteBU.Nachkommastellen = 2;
      this.textBoxHPeHELLagerBreiteBU.Name = "textBoxHPeHELLagerBreiteBU";
      this.textBoxHPeHELLagerBreiteBU.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerBreiteBU.TabIndex = 79;
      this.textBoxHPeHELLagerBreiteBU.Testwert = null;
      this.textBoxHPeHELLagerBreiteBU.Text = "0,00";
      this.textBoxHPeHELLagerBreiteBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerBreiteBU.TextStandard = "0,00";
      // 
      // label264
      // 
      this.label264.Location = new System.Drawing.Point(200, 39);
      this.label264.Name = "label264";
      this.label264.Size = new System.Drawing.Size(24, 20);
      this.label264.TabIndex = 89;
      this.label264.Text = "m";
      this.label264.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELLagerLängeBU
      // 
      this.textBoxHPeHELLagerLängeBU.Fehlermeldung = null;
      this.textBoxHPeHELLagerLängeBU.Location = new System.Drawing.Point(152, 39);
      this.textBoxHPeHELLagerLängeBU.MaxValue = "maxGebäudelänge";
      this.textBoxHPeHELLagerLängeBU.MinValue = "minGebäudelänge";
      this.textBoxHPeHELLagerLängeBU.Nachkommastellen = 2;
      this.textBoxHPeHELLagerLängeBU.Name = "textBoxHPeHELLagerLängeBU";
      this.textBoxHPeHELLagerLängeBU.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerLängeBU.TabIndex = 78;
      this.textBoxHPeHELLagerLängeBU.Testwert = null;
      this.textBoxHPeHELLagerLängeBU.Text = "0,00";
      this.textBoxHPeHELLagerLängeBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerLängeBU.TextStandard = "0,00";
      // 
      // label265
      // 
      this.label265.Location = new System.Drawing.Point(448, 15);
      this.label265.Name = "label265";
      this.label265.Size = new System.Drawing.Size(24, 20);
      this.label265.TabIndex = 88;
      this.label265.Text = "m";
      this.label265.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELLagerHöhe
      // 
      this.textBoxHPeHELLagerHöhe.Fehlermeldung = null;
      this.textBoxHPeHELLagerHöhe.Location = new System.Drawing.Point(400, 15);
      this.textBoxHPeHELLagerHöhe.MaxValue = null;
      this.textBoxHPeHELLagerHöhe.MinValue = null;
      this.textBoxHPeHELLagerHöhe.Nachkommastellen = 2;
      this.textBoxHPeHELLagerHöhe.Name = "textBoxHPeHELLagerHöhe";
      this.textBoxHPeHELLagerHöhe.Persistent = false;
      this.textBoxHPeHELLagerHöhe.ReadOnly = true;
      this.textBoxHPeHELLagerHöhe.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerHöhe.TabIndex = 87;
      this.textBoxHPeHELLagerHöhe.TabStop = false;
      this.textBoxHPeHELLagerHöhe.Testwert = null;
      this.textBoxHPeHELLagerHöhe.Text = "0,00";
      this.textBoxHPeHELLagerHöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerHöhe.TextStandard = null;
      // 
      // label266
      // 
      this.label266.Location = new System.Drawing.Point(304, 15);
      this.label266.Name = "label266";
      this.label266.Size = new System.Drawing.Size(24, 20);
      this.label266.TabIndex = 86;
      this.label266.Text = "m";
      this.label266.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELLagerBreite
      // 
      this.textBoxHPeHELLagerBreite.Fehlermeldung = null;
      this.textBoxHPeHELLagerBreite.Location = new System.Drawing.Point(256, 15);
      this.textBoxHPeHELLagerBreite.MaxValue = null;
      this.textBoxHPeHELLagerBreite.MinValue = null;
      this.textBoxHPeHELLagerBreite.Nachkommastellen = 2;
      this.textBoxHPeHELLagerBreite.Name = "textBoxHPeHELLagerBreite";
      this.textBoxHPeHELLagerBreite.Persistent = false;
      this.textBoxHPeHELLagerBreite.ReadOnly = true;
      this.textBoxHPeHELLagerBreite.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerBreite.TabIndex = 85;
      this.textBoxHPeHELLagerBreite.TabStop = false;
      this.textBoxHPeHELLagerBreite.Testwert = null;
      this.textBoxHPeHELLagerBreite.Text = "0,00";
      this.textBoxHPeHELLagerBreite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerBreite.TextStandard = null;
      // 
      // label267
      // 
      this.label267.Location = new System.Drawing.Point(200, 15);
      this.label267.Name = "label267";
      this.label267.Size = new System.Drawing.Size(24, 20);
      this.label267.TabIndex = 84;
      this.label267.Text = "m";
      this.label267.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELLagerLänge
      // 
      this.textBoxHPeHELLagerLänge.Fehlermeldung = null;
      this.textBoxHPeHELLagerLänge.Location = new System.Drawing.Point(152, 15);
      this.textBoxHPeHELLagerLänge.MaxValue = null;
      this.textBoxHPeHELLagerLänge.MinValue = null;
      this.textBoxHPeHELLagerLänge.Nachkommastellen = 2;
      this.textBoxHPeHELLagerLänge.Name = "textBoxHPeHELLagerLänge";
      this.textBoxHPeHELLagerLänge.Persistent = false;
      this.textBoxHPeHELLagerLänge.ReadOnly = true;
      this.textBoxHPeHELLagerLänge.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerLänge.TabIndex = 83;
      this.textBoxHPeHELLagerLänge.TabStop = false;
      this.textBoxHPeHELLagerLänge.Testwert = null;
      this.textBoxHPeHELLagerLänge.Text = "0,00";
      this.textBoxHPeHELLagerLänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerLänge.TextStandard = null;
      // 
      // label268
      // 
      this.label268.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label268.Location = new System.Drawing.Point(24, 39);
      this.label268.Name = "label268";
      this.label268.Size = new System.Drawing.Size(100, 23);
      this.label268.TabIndex = 82;
      this.label268.Text = "Bauunterlage";
      // 
      // label269
      // 
      this.label269.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label269.Location = new System.Drawing.Point(24, 15);
      this.label269.Name = "label269";
      this.label269.Size = new System.Drawing.Size(100, 23);
      this.label269.TabIndex = 81;
      this.label269.Text = "Musterplanung:";
      // 
      // groupBoxHPeHELAusführung
      // 
      this.groupBoxHPeHELAusführung.Controls.Add(this.radioButtonHPeHELHolz);
      this.groupBoxHPeHELAusführung.Controls.Add(this.radioButtonHPeHELStahl);
      this.groupBoxHPeHELAusführung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.groupBoxHPeHELAusführung.Location = new System.Drawing.Point(632, 10);
      this.groupBoxHPeHELAusführung.Name = "groupBoxHPeHELAusführung";
      this.groupBoxHPeHELAusführung.Size = new System.Drawing.Size(89, 65);
      this.groupBoxHPeHELAusführung.TabIndex = 1;
      this.groupBoxHPeHELAusführung.TabStop = false;
      this.groupBoxHPeHELAusführung.Text = "Ausführung in";
      // 
      // radioButtonHPeHELHolz
      // 
      this.radioButtonHPeHELHolz.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.radioButtonHPeHELHolz.Location = new System.Drawing.Point(8, 39);
      this.radioButtonHPeHELHolz.Name = "radioButtonHPeHELHolz";
      this.radioButtonHPeHELHolz.Size = new System.Drawing.Size(56, 24);
      this.radioButtonHPeHELHolz.TabIndex = 1;
      this.radioButtonHPeHELHolz.Text = "Holz";
      // 
      // radioButtonHPeHELStahl
      // 
      this.radioButtonHPeHELStahl.Checked = true;
      this.radioButtonHPeHELStahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.radioButtonHPeHELStahl.Location = new System.Drawing.Point(8, 16);
      this.radioButtonHPeHELStahl.Name = "radioButtonHPeHELStahl";
      this.radioButtonHPeHELStahl.Size = new System.Drawing.Size(64, 24);
      this.radioButtonHPeHELStahl.TabIndex = 0;
      this.radioButtonHPeHELStahl.TabStop = true;
      this.radioButtonHPeHELStahl.Text = "Stahl";
      // 
      // groupBox8
      // 
      this.groupBox8.Controls.Add(this.label278);
      this.groupBox8.Controls.Add(this.textBoxHPeHELMehrkostenBHKW);
      this.groupBox8.Controls.Add(this.begründungstextKostenansätzeHPeHEL);
      this.groupBox8.Controls.Add(this.label271);
      this.groupBox8.Controls.Add(this.label238);
      this.groupBox8.Controls.Add(this.label272);
      this.groupBox8.Controls.Add(this.textBoxHPeHELKG310HPe);
      this.groupBox8.Controls.Add(this.label239);
      this.groupBox8.Controls.Add(this.label240);
      this.groupBox8.Controls.Add(this.textBoxHPeHELLagerkonstruktion);
      this.groupBox8.Controls.Add(this.label241);
      this.groupBox8.Controls.Add(this.label242);
      this.groupBox8.Controls.Add(this.label243);
      this.groupBox8.Controls.Add(this.textBoxHPeHELKG440);
      this.groupBox8.Controls.Add(this.label244);
      this.groupBox8.Controls.Add(this.textBoxHPeHELKG410);
      this.groupBox8.Controls.Add(this.label245);
      this.groupBox8.Controls.Add(this.textBoxHPeHELKG310);
      this.groupBox8.Controls.Add(this.label246);
      this.groupBox8.Controls.Add(this.label247);
      this.groupBox8.Controls.Add(this.label248);
      this.groupBox8.Controls.Add(this.label249);
      this.groupBox8.Controls.Add(this.textBoxHPeHELElektroinstallation);
      this.groupBox8.Controls.Add(this.label250);
      this.groupBox8.Controls.Add(this.textBoxHPeHELAbwWasserinstallation);
      this.groupBox8.Controls.Add(this.label251);
      this.groupBox8.Controls.Add(this.textBoxHPeHELBaukonstruktion);
      this.groupBox8.Controls.Add(this.label252);
      this.groupBox8.Controls.Add(this.label253);
      this.groupBox8.Controls.Add(this.label254);
      this.groupBox8.Controls.Add(this.label255);
      this.groupBox8.Controls.Add(this.label256);
      this.groupBox8.Controls.Add(this.label257);
      this.groupBox8.Location = new System.Drawing.Point(15, 256);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.Size = new System.Drawing.Size(561, 112);
      this.groupBox8.TabIndex = 3;
      this.groupBox8.TabStop = false;
      this.groupBox8.Text = "Kosten";
      // 
      // label278
      // 
      this.label278.Location = new System.Drawing.Point(455, 75);
      this.label278.Name = "label278";
      this.label278.Size = new System.Drawing.Size(20, 20);
      this.label278.TabIndex = 75;
      this.label278.Text = "+";
      this.label278.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxHPeHELMehrkostenBHKW
      // 
      this.textBoxHPeHELMehrkostenBHKW.Fehlermeldung = null;
      this.textBoxHPeHELMehrkostenBHKW.Location = new System.Drawing.Point(475, 76);
      this.textBoxHPeHELMehrkostenBHKW.MaxValue = "maxGebäudehöhe";
      this.textBoxHPeHELMehrkostenBHKW.MinValue = "minGebäudehöhe";
      this.textBoxHPeHELMehrkostenBHKW.Nachkommastellen = 0;
      this.textBoxHPeHELMehrkostenBHKW.Name = "textBoxHPeHELMehrkostenBHKW";
      this.textBoxHPeHELMehrkostenBHKW.Persistent = false;
      this.textBoxHPeHELMehrkostenBHKW.ReadOnly = true;
      this.textBoxHPeHELMehrkostenBHKW.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELMehrkostenBHKW.TabIndex = 77;
      this.textBoxHPeHELMehrkostenBHKW.TabStop = false;
      this.textBoxHPeHELMehrkostenBHKW.Testwert = null;
      this.textBoxHPeHELMehrkostenBHKW.Text = "0";
      this.textBoxHPeHELMehrkostenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELMehrkostenBHKW.TextStandard = "0";
      // 
      // begründungstextKostenansätzeHPeHEL
      // 
      this.begründungstextKostenansätzeHPeHEL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.begründungstextKostenansätzeHPeHEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.begründungstextKostenansätzeHPeHEL.Konext = "KostenansätzeHPeHEL";
      this.begründungstextKostenansätzeHPeHEL.Langtext = "Spezifische Kostenansätze";
      this.begründungstextKostenansätzeHPeHEL.Location = new System.Drawing.Point(370, 16);
      this.begründungstextKostenansätzeHPeHEL.Name = "begründungstextKostenansätzeHPeHEL";
      this.begründungstextKostenansätzeHPeHEL.Size = new System.Drawing.Size(96, 90);
      this.begründungstextKostenansätzeHPeHEL.TabIndex = 8;
      this.begründungstextKostenansätzeHPeHEL.TabStop = false;
      // 
      // label271
      // 
      this.label271.Location = new System.Drawing.Point(523, 75);
      this.label271.Name = "label271";
      this.label271.Size = new System.Drawing.Size(24, 20);
      this.label271.TabIndex = 76;
      this.label271.Text = "€";
      this.label271.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label238
      // 
      this.label238.Location = new System.Drawing.Point(354, 40);
      this.label238.Name = "label238";
      this.label238.Size = new System.Drawing.Size(24, 20);
      this.label238.TabIndex = 38;
      this.label238.Text = "€";
      this.label238.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label272
      // 
      this.label272.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label272.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.label272.Location = new System.Drawing.Point(472, 40);
      this.label272.Name = "label272";
      this.label272.Size = new System.Drawing.Size(65, 32);
      this.label272.TabIndex = 74;
      this.label272.Text = "Mehrkosten bei BHKW";
      this.label272.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // textBoxHPeHELKG310HPe
      // 
      this.textBoxHPeHELKG310HPe.Fehlermeldung = null;
      this.textBoxHPeHELKG310HPe.Location = new System.Drawing.Point(306, 40);
      this.textBoxHPeHELKG310HPe.MaxValue = null;
      this.textBoxHPeHELKG310HPe.MinValue = null;
      this.textBoxHPeHELKG310HPe.Nachkommastellen = 0;
      this.textBoxHPeHELKG310HPe.Name = "textBoxHPeHELKG310HPe";
      this.textBoxHPeHELKG310HPe.Persistent = false;
      this.textBoxHPeHELKG310HPe.ReadOnly = true;
      this.textBoxHPeHELKG310HPe.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELKG310HPe.TabIndex = 3;
      this.textBoxHPeHELKG310HPe.TabStop = false;
      this.textBoxHPeHELKG310HPe.Testwert = null;
      this.textBoxHPeHELKG310HPe.Text = "0";
      this.textBoxHPeHELKG310HPe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELKG310HPe.TextStandard = null;
      // 
      // label239
      // 
      this.label239.Location = new System.Drawing.Point(269, 40);
      this.label239.Name = "label239";
      this.label239.Size = new System.Drawing.Size(37, 20);
      this.label239.TabIndex = 36;
      this.label239.Text = "x  V =";
      this.label239.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label240
      // 
      this.label240.Location = new System.Drawing.Point(240, 40);
      this.label240.Name = "label240";
      this.label240.Size = new System.Drawing.Size(32, 20);
      this.label240.TabIndex = 35;
      this.label240.Text = "€/m³";
      this.label240.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELLagerkonstruktion
      // 
      this.textBoxHPeHELLagerkonstruktion.Fehlermeldung = null;
      this.textBoxHPeHELLagerkonstruktion.Location = new System.Drawing.Point(192, 40);
      this.textBoxHPeHELLagerkonstruktion.MaxValue = null;
      this.textBoxHPeHELLagerkonstruktion.MinValue = null;
      this.textBoxHPeHELLagerkonstruktion.Nachkommastellen = 2;
      this.textBoxHPeHELLagerkonstruktion.Name = "textBoxHPeHELLagerkonstruktion";
      this.textBoxHPeHELLagerkonstruktion.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELLagerkonstruktion.TabIndex = 2;
      this.textBoxHPeHELLagerkonstruktion.Testwert = null;
      this.textBoxHPeHELLagerkonstruktion.Text = "0,00";
      this.textBoxHPeHELLagerkonstruktion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELLagerkonstruktion.TextStandard = null;
      this.textBoxHPeHELLagerkonstruktion.Validated += new System.EventHandler(this.textBoxHPeHELLagerkonstruktion_Validated);
      // 
      // label241
      // 
      this.label241.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label241.Location = new System.Drawing.Point(79, 40);
      this.label241.Name = "label241";
      this.label241.Size = new System.Drawing.Size(88, 20);
      this.label241.TabIndex = 34;
      this.label241.Text = "Pellets-Lager";
      this.label241.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label242
      // 
      this.label242.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label242.Location = new System.Drawing.Point(3, 40);
      this.label242.Name = "label242";
      this.label242.Size = new System.Drawing.Size(70, 20);
      this.label242.TabIndex = 33;
      this.label242.Text = "KG 310-360";
      this.label242.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label243
      // 
      this.label243.Location = new System.Drawing.Point(354, 88);
      this.label243.Name = "label243";
      this.label243.Size = new System.Drawing.Size(24, 20);
      this.label243.TabIndex = 30;
      this.label243.Text = "€";
      this.label243.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELKG440
      // 
      this.textBoxHPeHELKG440.Fehlermeldung = null;
      this.textBoxHPeHELKG440.Location = new System.Drawing.Point(306, 88);
      this.textBoxHPeHELKG440.MaxValue = null;
      this.textBoxHPeHELKG440.MinValue = null;
      this.textBoxHPeHELKG440.Nachkommastellen = 0;
      this.textBoxHPeHELKG440.Name = "textBoxHPeHELKG440";
      this.textBoxHPeHELKG440.Persistent = false;
      this.textBoxHPeHELKG440.ReadOnly = true;
      this.textBoxHPeHELKG440.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELKG440.TabIndex = 7;
      this.textBoxHPeHELKG440.TabStop = false;
      this.textBoxHPeHELKG440.Testwert = null;
      this.textBoxHPeHELKG440.Text = "0";
      this.textBoxHPeHELKG440.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELKG440.TextStandard = null;
      // 
      // label244
      // 
      this.label244.Location = new System.Drawing.Point(354, 64);
      this.label244.Name = "label244";
      this.label244.Size = new System.Drawing.Size(24, 20);
      this.label244.TabIndex = 28;
      this.label244.Text = "€";
      this.label244.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELKG410
      // 
      this.textBoxHPeHELKG410.Fehlermeldung = null;
      this.textBoxHPeHELKG410.Location = new System.Drawing.Point(306, 64);
      this.textBoxHPeHELKG410.MaxValue = null;
      this.textBoxHPeHELKG410.MinValue = null;
      this.textBoxHPeHELKG410.Nachkommastellen = 0;
      this.textBoxHPeHELKG410.Name = "textBoxHPeHELKG410";
      this.textBoxHPeHELKG410.Persistent = false;
      this.textBoxHPeHELKG410.ReadOnly = true;
      this.textBoxHPeHELKG410.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELKG410.TabIndex = 5;
      this.textBoxHPeHELKG410.TabStop = false;
      this.textBoxHPeHELKG410.Testwert = null;
      this.textBoxHPeHELKG410.Text = "0";
      this.textBoxHPeHELKG410.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELKG410.TextStandard = null;
      // 
      // label245
      // 
      this.label245.Location = new System.Drawing.Point(354, 16);
      this.label245.Name = "label245";
      this.label245.Size = new System.Drawing.Size(24, 20);
      this.label245.TabIndex = 26;
      this.label245.Text = "€";
      this.label245.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELKG310
      // 
      this.textBoxHPeHELKG310.Fehlermeldung = null;
      this.textBoxHPeHELKG310.Location = new System.Drawing.Point(306, 16);
      this.textBoxHPeHELKG310.MaxValue = null;
      this.textBoxHPeHELKG310.MinValue = null;
      this.textBoxHPeHELKG310.Nachkommastellen = 0;
      this.textBoxHPeHELKG310.Name = "textBoxHPeHELKG310";
      this.textBoxHPeHELKG310.Persistent = false;
      this.textBoxHPeHELKG310.ReadOnly = true;
      this.textBoxHPeHELKG310.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELKG310.TabIndex = 1;
      this.textBoxHPeHELKG310.TabStop = false;
      this.textBoxHPeHELKG310.Testwert = null;
      this.textBoxHPeHELKG310.Text = "0";
      this.textBoxHPeHELKG310.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELKG310.TextStandard = null;
      // 
      // label246
      // 
      this.label246.Location = new System.Drawing.Point(269, 88);
      this.label246.Name = "label246";
      this.label246.Size = new System.Drawing.Size(37, 20);
      this.label246.TabIndex = 24;
      this.label246.Text = "x  A =";
      this.label246.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label247
      // 
      this.label247.Location = new System.Drawing.Point(269, 64);
      this.label247.Name = "label247";
      this.label247.Size = new System.Drawing.Size(37, 20);
      this.label247.TabIndex = 23;
      this.label247.Text = "x  A =";
      this.label247.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label248
      // 
      this.label248.Location = new System.Drawing.Point(269, 16);
      this.label248.Name = "label248";
      this.label248.Size = new System.Drawing.Size(37, 20);
      this.label248.TabIndex = 22;
      this.label248.Text = "x  V =";
      this.label248.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label249
      // 
      this.label249.Location = new System.Drawing.Point(240, 88);
      this.label249.Name = "label249";
      this.label249.Size = new System.Drawing.Size(32, 20);
      this.label249.TabIndex = 21;
      this.label249.Text = "€/m²";
      this.label249.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELElektroinstallation
      // 
      this.textBoxHPeHELElektroinstallation.Fehlermeldung = null;
      this.textBoxHPeHELElektroinstallation.Location = new System.Drawing.Point(192, 88);
      this.textBoxHPeHELElektroinstallation.MaxValue = null;
      this.textBoxHPeHELElektroinstallation.MinValue = null;
      this.textBoxHPeHELElektroinstallation.Nachkommastellen = 2;
      this.textBoxHPeHELElektroinstallation.Name = "textBoxHPeHELElektroinstallation";
      this.textBoxHPeHELElektroinstallation.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELElektroinstallation.TabIndex = 6;
      this.textBoxHPeHELElektroinstallation.Testwert = null;
      this.textBoxHPeHELElektroinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELElektroinstallation.TextStandard = "";
      this.textBoxHPeHELElektroinstallation.Validated += new System.EventHandler(this.textBoxHPeHELElektroinstallation_Validated);
      // 
      // label250
      // 
      this.label250.Location = new System.Drawing.Point(240, 64);
      this.label250.Name = "label250";
      this.label250.Size = new System.Drawing.Size(32, 20);
      this.label250.TabIndex = 19;
      this.label250.Text = "€/m²";
      this.label250.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELAbwWasserinstallation
      // 
      this.textBoxHPeHELAbwWasserinstallation.Fehlermeldung = null;
      this.textBoxHPeHELAbwWasserinstallation.Location = new System.Drawing.Point(192, 64);
      this.textBoxHPeHELAbwWasserinstallation.MaxValue = null;
      this.textBoxHPeHELAbwWasserinstallation.MinValue = null;
      this.textBoxHPeHELAbwWasserinstallation.Nachkommastellen = 2;
      this.textBoxHPeHELAbwWasserinstallation.Name = "textBoxHPeHELAbwWasserinstallation";
      this.textBoxHPeHELAbwWasserinstallation.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELAbwWasserinstallation.TabIndex = 4;
      this.textBoxHPeHELAbwWasserinstallation.Testwert = null;
      this.textBoxHPeHELAbwWasserinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELAbwWasserinstallation.TextStandard = "";
      this.textBoxHPeHELAbwWasserinstallation.Validated += new System.EventHandler(this.textBoxHPeHELAbwWasserinstallation_Validated);
      // 
      // label251
      // 
      this.label251.Location = new System.Drawing.Point(240, 16);
      this.label251.Name = "label251";
      this.label251.Size = new System.Drawing.Size(32, 20);
      this.label251.TabIndex = 17;
      this.label251.Text = "€/m³";
      this.label251.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeHELBaukonstruktion
      // 
      this.textBoxHPeHELBaukonstruktion.Fehlermeldung = null;
      this.textBoxHPeHELBaukonstruktion.Location = new System.Drawing.Point(192, 16);
      this.textBoxHPeHELBaukonstruktion.MaxValue = null;
      this.textBoxHPeHELBaukonstruktion.MinValue = null;
      this.textBoxHPeHELBaukonstruktion.Nachkommastellen = 2;
      this.textBoxHPeHELBaukonstruktion.Name = "textBoxHPeHELBaukonstruktion";
      this.textBoxHPeHELBaukonstruktion.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeHELBaukonstruktion.TabIndex = 0;
      this.textBoxHPeHELBaukonstruktion.Testwert = null;
      this.textBoxHPeHELBaukonstruktion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeHELBaukonstruktion.TextStandard = null;
      this.textBoxHPeHELBaukonstruktion.Validated += new System.EventHandler(this.textBoxHPeHELBaukonstruktion_Validated);
      // 
      // label252
      // 
      this.label252.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label252.Location = new System.Drawing.Point(79, 88);
      this.label252.Name = "label252";
      this.label252.Size = new System.Drawing.Size(128, 20);
      this.label252.TabIndex = 5;
      this.label252.Text = "Elektrotechnik";
      this.label252.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label253
      // 
      this.label253.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label253.Location = new System.Drawing.Point(79, 64);
      this.label253.Name = "label253";
      this.label253.Size = new System.Drawing.Size(161, 20);
      this.label253.TabIndex = 4;
      this.label253.Text = "Abwasser-, Wasseranl.";
      this.label253.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label254
      // 
      this.label254.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label254.Location = new System.Drawing.Point(79, 16);
      this.label254.Name = "label254";
      this.label254.Size = new System.Drawing.Size(88, 20);
      this.label254.TabIndex = 3;
      this.label254.Text = "Baukonstruktion";
      this.label254.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label255
      // 
      this.label255.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label255.Location = new System.Drawing.Point(3, 88);
      this.label255.Name = "label255";
      this.label255.Size = new System.Drawing.Size(70, 20);
      this.label255.TabIndex = 2;
      this.label255.Text = "KG 443-446";
      this.label255.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label256
      // 
      this.label256.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label256.Location = new System.Drawing.Point(3, 64);
      this.label256.Name = "label256";
      this.label256.Size = new System.Drawing.Size(70, 20);
      this.label256.TabIndex = 1;
      this.label256.Text = "KG 411/412";
      this.label256.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label257
      // 
      this.label257.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label257.Location = new System.Drawing.Point(3, 16);
      this.label257.Name = "label257";
      this.label257.Size = new System.Drawing.Size(70, 20);
      this.label257.TabIndex = 0;
      this.label257.Text = "KG 310-360";
      this.label257.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tabPageHPeEG
      // 
      this.tabPageHPeEG.Controls.Add(this.groupBoxHPeEGWEA);
      this.tabPageHPeEG.Controls.Add(this.groupBoxHPeEGLager);
      this.tabPageHPeEG.Controls.Add(this.groupBoxHPeEGAusführung);
      this.tabPageHPeEG.Controls.Add(this.groupBox10);
      this.tabPageHPeEG.Location = new System.Drawing.Point(4, 24);
      this.tabPageHPeEG.Name = "tabPageHPeEG";
      this.tabPageHPeEG.Size = new System.Drawing.Size(761, 424);
      this.tabPageHPeEG.TabIndex = 7;
      this.tabPageHPeEG.Text = "Holz-Pellets / Erdgas";
      this.tabPageHPeEG.UseVisualStyleBackColor = true;
      // 
      // groupBoxHPeEGWEA
      // 
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGVolumenOhneBHKW);
      this.groupBoxHPeEGWEA.Controls.Add(this.label336);
      this.groupBoxHPeEGWEA.Controls.Add(this.label320);
      this.groupBoxHPeEGWEA.Controls.Add(this.label335);
      this.groupBoxHPeEGWEA.Controls.Add(this.label281);
      this.groupBoxHPeEGWEA.Controls.Add(this.label334);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGVolumenBHKW);
      this.groupBoxHPeEGWEA.Controls.Add(this.label333);
      this.groupBoxHPeEGWEA.Controls.Add(this.label282);
      this.groupBoxHPeEGWEA.Controls.Add(this.label332);
      this.groupBoxHPeEGWEA.Controls.Add(this.label283);
      this.groupBoxHPeEGWEA.Controls.Add(this.label331);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGBreiteBHKWZuAb);
      this.groupBoxHPeEGWEA.Controls.Add(this.begründungstextGebäudemaßeHPeEG);
      this.groupBoxHPeEGWEA.Controls.Add(this.label284);
      this.groupBoxHPeEGWEA.Controls.Add(this.label330);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGBreiteBHKW);
      this.groupBoxHPeEGWEA.Controls.Add(this.label321);
      this.groupBoxHPeEGWEA.Controls.Add(this.label285);
      this.groupBoxHPeEGWEA.Controls.Add(this.label329);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGVolumen);
      this.groupBoxHPeEGWEA.Controls.Add(this.label328);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGGrundfläche);
      this.groupBoxHPeEGWEA.Controls.Add(this.label327);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGHöheWEABU);
      this.groupBoxHPeEGWEA.Controls.Add(this.label326);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGBreiteWEABU);
      this.groupBoxHPeEGWEA.Controls.Add(this.label325);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGLängeWEABU);
      this.groupBoxHPeEGWEA.Controls.Add(this.label324);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGHöheWEAMPL);
      this.groupBoxHPeEGWEA.Controls.Add(this.label323);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGBreiteWEAMPL);
      this.groupBoxHPeEGWEA.Controls.Add(this.label322);
      this.groupBoxHPeEGWEA.Controls.Add(this.textBoxHPeEGLängeWEAMPL);
      this.groupBoxHPeEGWEA.Location = new System.Drawing.Point(25, 13);
      this.groupBoxHPeEGWEA.Name = "groupBoxHPeEGWEA";
      this.groupBoxHPeEGWEA.Size = new System.Drawing.Size(589, 146);
      this.groupBoxHPeEGWEA.TabIndex = 0;
      this.groupBoxHPeEGWEA.TabStop = false;
      this.groupBoxHPeEGWEA.Text = "Raumabmessungen WEA-Gebäude";
      // 
      // textBoxHPeEGVolumenOhneBHKW
      // 
      this.textBoxHPeEGVolumenOhneBHKW.Fehlermeldung = null;
      this.textBoxHPeEGVolumenOhneBHKW.Location = new System.Drawing.Point(505, 114);
      this.textBoxHPeEGVolumenOhneBHKW.MaxValue = null;
      this.textBoxHPeEGVolumenOhneBHKW.MinValue = null;
      this.textBoxHPeEGVolumenOhneBHKW.Nachkommastellen = 2;
      this.textBoxHPeEGVolumenOhneBHKW.Name = "textBoxHPeEGVolumenOhneBHKW";
      this.textBoxHPeEGVolumenOhneBHKW.Persistent = false;
      this.textBoxHPeEGVolumenOhneBHKW.ReadOnly = true;
      this.textBoxHPeEGVolumenOhneBHKW.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGVolumenOhneBHKW.TabIndex = 112;
      this.textBoxHPeEGVolumenOhneBHKW.TabStop = false;
      this.textBoxHPeEGVolumenOhneBHKW.Testwert = null;
      this.textBoxHPeEGVolumenOhneBHKW.Text = "0,00";
      this.textBoxHPeEGVolumenOhneBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGVolumenOhneBHKW.TextStandard = null;
      this.textBoxHPeEGVolumenOhneBHKW.Visible = false;
      // 
      // label336
      // 
      this.label336.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label336.Location = new System.Drawing.Point(13, 106);
      this.label336.Name = "label336";
      this.label336.Size = new System.Drawing.Size(451, 29);
      this.label336.TabIndex = 111;
      this.label336.Text = "*) Bei Einsatz eines Wärmespeichers, mehr als 2 Strängen sowie mehr als 1 BHKW-Mo" +
    "dul ist der Raumbedarf zu überprüfen (s. auch Hilfe) und bei Erfordernis zu än" +
    "dern.";
      // 
      // label320
      // 
      this.label320.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label320.Location = new System.Drawing.Point(16, 14);
      this.label320.Name = "label320";
      this.label320.Size = new System.Drawing.Size(100, 14);
      this.label320.TabIndex = 110;
      this.label320.Text = "WEA-Gebäude";
      // 
      // label335
      // 
      this.label335.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label335.Location = new System.Drawing.Point(16, 35);
      this.label335.Name = "label335";
      this.label335.Size = new System.Drawing.Size(100, 23);
      this.label335.TabIndex = 89;
      this.label335.Text = "Musterplanung *):";
      // 
      // label281
      // 
      this.label281.Location = new System.Drawing.Point(395, 85);
      this.label281.Name = "label281";
      this.label281.Size = new System.Drawing.Size(24, 20);
      this.label281.TabIndex = 73;
      this.label281.Text = "m³";
      this.label281.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label281.Visible = false;
      // 
      // label334
      // 
      this.label334.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label334.Location = new System.Drawing.Point(16, 59);
      this.label334.Name = "label334";
      this.label334.Size = new System.Drawing.Size(100, 23);
      this.label334.TabIndex = 90;
      this.label334.Text = "Bauunterlage";
      // 
      // textBoxHPeEGVolumenBHKW
      // 
      this.textBoxHPeEGVolumenBHKW.Fehlermeldung = null;
      this.textBoxHPeEGVolumenBHKW.Location = new System.Drawing.Point(347, 85);
      this.textBoxHPeEGVolumenBHKW.MaxValue = null;
      this.textBoxHPeEGVolumenBHKW.MinValue = null;
      this.textBoxHPeEGVolumenBHKW.Nachkommastellen = 2;
      this.textBoxHPeEGVolumenBHKW.Name = "textBoxHPeEGVolumenBHKW";
      this.textBoxHPeEGVolumenBHKW.Persistent = false;
      this.textBoxHPeEGVolumenBHKW.ReadOnly = true;
      this.textBoxHPeEGVolumenBHKW.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGVolumenBHKW.TabIndex = 72;
      this.textBoxHPeEGVolumenBHKW.TabStop = false;
      this.textBoxHPeEGVolumenBHKW.Testwert = null;
      this.textBoxHPeEGVolumenBHKW.Text = "0,00";
      this.textBoxHPeEGVolumenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGVolumenBHKW.TextStandard = null;
      this.textBoxHPeEGVolumenBHKW.Visible = false;
      // 
      // label333
      // 
      this.label333.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label333.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.label333.Location = new System.Drawing.Point(141, 11);
      this.label333.Name = "label333";
      this.label333.Size = new System.Drawing.Size(48, 17);
      this.label333.TabIndex = 91;
      this.label333.Text = "Tiefe";
      this.label333.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // label282
      // 
      this.label282.Location = new System.Drawing.Point(327, 85);
      this.label282.Name = "label282";
      this.label282.Size = new System.Drawing.Size(20, 20);
      this.label282.TabIndex = 71;
      this.label282.Text = "+";
      this.label282.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.label282.Visible = false;
      // 
      // label332
      // 
      this.label332.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label332.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.label332.Location = new System.Drawing.Point(248, 11);
      this.label332.Name = "label332";
      this.label332.Size = new System.Drawing.Size(48, 17);
      this.label332.TabIndex = 92;
      this.label332.Text = "Breite";
      this.label332.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // label283
      // 
      this.label283.Location = new System.Drawing.Point(395, 59);
      this.label283.Name = "label283";
      this.label283.Size = new System.Drawing.Size(24, 20);
      this.label283.TabIndex = 70;
      this.label283.Text = "m";
      this.label283.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label331
      // 
      this.label331.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label331.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.label331.Location = new System.Drawing.Point(502, 11);
      this.label331.Name = "label331";
      this.label331.Size = new System.Drawing.Size(45, 17);
      this.label331.TabIndex = 93;
      this.label331.Text = "Höhe";
      this.label331.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // textBoxHPeEGBreiteBHKWZuAb
      // 
      this.textBoxHPeEGBreiteBHKWZuAb.Fehlermeldung = null;
      this.textBoxHPeEGBreiteBHKWZuAb.Location = new System.Drawing.Point(347, 59);
      this.textBoxHPeEGBreiteBHKWZuAb.MaxValue = "maxGebäudebreiteBHKW";
      this.textBoxHPeEGBreiteBHKWZuAb.MinValue = "minGebäudebreiteBHKW";
      this.textBoxHPeEGBreiteBHKWZuAb.Nachkommastellen = 2;
      this.textBoxHPeEGBreiteBHKWZuAb.Name = "textBoxHPeEGBreiteBHKWZuAb";
      this.textBoxHPeEGBreiteBHKWZuAb.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGBreiteBHKWZuAb.TabIndex = 2;
      this.textBoxHPeEGBreiteBHKWZuAb.Testwert = null;
      this.textBoxHPeEGBreiteBHKWZuAb.Text = "0,00";
      this.textBoxHPeEGBreiteBHKWZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGBreiteBHKWZuAb.TextStandard = "0,00";
      this.textBoxHPeEGBreiteBHKWZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
      // 
      // begründungstextGebäudemaßeHPeEG
      // 
      this.begründungstextGebäudemaßeHPeEG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.begründungstextGebäudemaßeHPeEG.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.begründungstextGebäudemaßeHPeEG.Konext = "GebäudemaßeHPeEG";
      this.begründungstextGebäudemaßeHPeEG.Langtext = "Gebäudeabmessungen";
      this.begründungstextGebäudemaßeHPeEG.Location = new System.Drawing.Point(16, 83);
      this.begründungstextGebäudemaßeHPeEG.Name = "begründungstextGebäudemaßeHPeEG";
      this.begründungstextGebäudemaßeHPeEG.Size = new System.Drawing.Size(88, 20);
      this.begründungstextGebäudemaßeHPeEG.TabIndex = 109;
      this.begründungstextGebäudemaßeHPeEG.TabStop = false;
      // 
      // label284
      // 
      this.label284.Location = new System.Drawing.Point(395, 35);
      this.label284.Name = "label284";
      this.label284.Size = new System.Drawing.Size(24, 20);
      this.label284.TabIndex = 69;
      this.label284.Text = "m";
      this.label284.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label330
      // 
      this.label330.Location = new System.Drawing.Point(192, 35);
      this.label330.Name = "label330";
      this.label330.Size = new System.Drawing.Size(24, 20);
      this.label330.TabIndex = 95;
      this.label330.Text = "m";
      this.label330.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeEGBreiteBHKW
      // 
      this.textBoxHPeEGBreiteBHKW.Fehlermeldung = null;
      this.textBoxHPeEGBreiteBHKW.Location = new System.Drawing.Point(347, 35);
      this.textBoxHPeEGBreiteBHKW.MaxValue = null;
      this.textBoxHPeEGBreiteBHKW.MinValue = null;
      this.textBoxHPeEGBreiteBHKW.Nachkommastellen = 2;
      this.textBoxHPeEGBreiteBHKW.Name = "textBoxHPeEGBreiteBHKW";
      this.textBoxHPeEGBreiteBHKW.Persistent = false;
      this.textBoxHPeEGBreiteBHKW.ReadOnly = true;
      this.textBoxHPeEGBreiteBHKW.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGBreiteBHKW.TabIndex = 68;
      this.textBoxHPeEGBreiteBHKW.TabStop = false;
      this.textBoxHPeEGBreiteBHKW.Testwert = null;
      this.textBoxHPeEGBreiteBHKW.Text = "0,00";
      this.textBoxHPeEGBreiteBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGBreiteBHKW.TextStandard = null;
      // 
      // label321
      // 
      this.label321.Location = new System.Drawing.Point(553, 83);
      this.label321.Name = "label321";
      this.label321.Size = new System.Drawing.Size(24, 20);
      this.label321.TabIndex = 108;
      this.label321.Text = "m³";
      this.label321.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label285
      // 
      this.label285.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label285.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.label285.Location = new System.Drawing.Point(344, -4);
      this.label285.Name = "label285";
      this.label285.Size = new System.Drawing.Size(65, 32);
      this.label285.TabIndex = 2;
      this.label285.Text = "Mehrbreite bei BHKW";
      this.label285.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // label329
      // 
      this.label329.Location = new System.Drawing.Point(296, 35);
      this.label329.Name = "label329";
      this.label329.Size = new System.Drawing.Size(24, 20);
      this.label329.TabIndex = 97;
      this.label329.Text = "m";
      this.label329.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeEGVolumen
      // 
      this.textBoxHPeEGVolumen.Fehlermeldung = null;
      this.textBoxHPeEGVolumen.Location = new System.Drawing.Point(505, 83);
      this.textBoxHPeEGVolumen.MaxValue = null;
      this.textBoxHPeEGVolumen.MinValue = null;
      this.textBoxHPeEGVolumen.Nachkommastellen = 2;
      this.textBoxHPeEGVolumen.Name = "textBoxHPeEGVolumen";
      this.textBoxHPeEGVolumen.Persistent = false;
      this.textBoxHPeEGVolumen.ReadOnly = true;
      this.textBoxHPeEGVolumen.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGVolumen.TabIndex = 107;
      this.textBoxHPeEGVolumen.TabStop = false;
      this.textBoxHPeEGVolumen.Testwert = null;
      this.textBoxHPeEGVolumen.Text = "0,00";
      this.textBoxHPeEGVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGVolumen.TextStandard = null;
      // 
      // label328
      // 
      this.label328.Location = new System.Drawing.Point(553, 35);
      this.label328.Name = "label328";
      this.label328.Size = new System.Drawing.Size(24, 20);
      this.label328.TabIndex = 99;
      this.label328.Text = "m";
      this.label328.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeEGGrundfläche
      // 
      this.textBoxHPeEGGrundfläche.Fehlermeldung = null;
      this.textBoxHPeEGGrundfläche.Location = new System.Drawing.Point(248, 83);
      this.textBoxHPeEGGrundfläche.MaxValue = null;
      this.textBoxHPeEGGrundfläche.MinValue = null;
      this.textBoxHPeEGGrundfläche.Nachkommastellen = 2;
      this.textBoxHPeEGGrundfläche.Name = "textBoxHPeEGGrundfläche";
      this.textBoxHPeEGGrundfläche.Persistent = false;
      this.textBoxHPeEGGrundfläche.ReadOnly = true;
      this.textBoxHPeEGGrundfläche.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGGrundfläche.TabIndex = 104;
      this.textBoxHPeEGGrundfläche.TabStop = false;
      this.textBoxHPeEGGrundfläche.Testwert = null;
      this.textBoxHPeEGGrundfläche.Text = "0,00";
      this.textBoxHPeEGGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGGrundfläche.TextStandard = null;
      // 
      // label327
      // 
      this.label327.Location = new System.Drawing.Point(192, 59);
      this.label327.Name = "label327";
      this.label327.Size = new System.Drawing.Size(24, 20);
      this.label327.TabIndex = 1;
      this.label327.Text = "m";
      this.label327.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeEGHöheWEABU
      // 
      this.textBoxHPeEGHöheWEABU.Fehlermeldung = null;
      this.textBoxHPeEGHöheWEABU.Location = new System.Drawing.Point(505, 59);
      this.textBoxHPeEGHöheWEABU.MaxValue = "maxGebäudehöhe";
      this.textBoxHPeEGHöheWEABU.MinValue = "minGebäudehöhe";
      this.textBoxHPeEGHöheWEABU.Nachkommastellen = 2;
      this.textBoxHPeEGHöheWEABU.Name = "textBoxHPeEGHöheWEABU";
      this.textBoxHPeEGHöheWEABU.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGHöheWEABU.TabIndex = 3;
      this.textBoxHPeEGHöheWEABU.Testwert = null;
      this.textBoxHPeEGHöheWEABU.Text = "0,00";
      this.textBoxHPeEGHöheWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGHöheWEABU.TextStandard = "0,00";
      this.textBoxHPeEGHöheWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
      // 
      // label326
      // 
      this.label326.Location = new System.Drawing.Point(296, 59);
      this.label326.Name = "label326";
      this.label326.Size = new System.Drawing.Size(24, 20);
      this.label326.TabIndex = 101;
      this.label326.Text = "m";
      this.label326.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeEGBreiteWEABU
      // 
      this.textBoxHPeEGBreiteWEABU.Fehlermeldung = null;
      this.textBoxHPeEGBreiteWEABU.Location = new System.Drawing.Point(248, 59);
      this.textBoxHPeEGBreiteWEABU.MaxValue = "maxGebäudebreite";
      this.textBoxHPeEGBreiteWEABU.MinValue = "minGebäudebreite";
      this.textBoxHPeEGBreiteWEABU.Nachkommastellen = 2;
      this.textBoxHPeEGBreiteWEABU.Name = "textBoxHPeEGBreiteWEABU";
      this.textBoxHPeEGBreiteWEABU.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGBreiteWEABU.TabIndex = 1;
      this.textBoxHPeEGBreiteWEABU.Testwert = null;
      this.textBoxHPeEGBreiteWEABU.Text = "0,00";
      this.textBoxHPeEGBreiteWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGBreiteWEABU.TextStandard = "0,00";
      this.textBoxHPeEGBreiteWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
      // 
      // label325
      // 
      this.label325.Location = new System.Drawing.Point(553, 59);
      this.label325.Name = "label325";
      this.label325.Size = new System.Drawing.Size(24, 20);
      this.label325.TabIndex = 102;
      this.label325.Text = "m";
      this.label325.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeEGLängeWEABU
      // 
      this.textBoxHPeEGLängeWEABU.Fehlermeldung = null;
      this.textBoxHPeEGLängeWEABU.Location = new System.Drawing.Point(144, 59);
      this.textBoxHPeEGLängeWEABU.MaxValue = "maxGebäudelänge";
      this.textBoxHPeEGLängeWEABU.MinValue = "minGebäudelänge";
      this.textBoxHPeEGLängeWEABU.Nachkommastellen = 2;
      this.textBoxHPeEGLängeWEABU.Name = "textBoxHPeEGLängeWEABU";
      this.textBoxHPeEGLängeWEABU.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGLängeWEABU.TabIndex = 0;
      this.textBoxHPeEGLängeWEABU.Testwert = null;
      this.textBoxHPeEGLängeWEABU.Text = "0,00";
      this.textBoxHPeEGLängeWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGLängeWEABU.TextStandard = "0,00";
      this.textBoxHPeEGLängeWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
      // 
      // label324
      // 
      this.label324.Location = new System.Drawing.Point(147, 83);
      this.label324.Name = "label324";
      this.label324.Size = new System.Drawing.Size(100, 20);
      this.label324.TabIndex = 4;
      this.label324.Text = "Grundfläche A=";
      this.label324.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxHPeEGHöheWEAMPL
      // 
      this.textBoxHPeEGHöheWEAMPL.Fehlermeldung = null;
      this.textBoxHPeEGHöheWEAMPL.Location = new System.Drawing.Point(505, 35);
      this.textBoxHPeEGHöheWEAMPL.MaxValue = null;
      this.textBoxHPeEGHöheWEAMPL.MinValue = null;
      this.textBoxHPeEGHöheWEAMPL.Nachkommastellen = 2;
      this.textBoxHPeEGHöheWEAMPL.Name = "textBoxHPeEGHöheWEAMPL";
      this.textBoxHPeEGHöheWEAMPL.Persistent = false;
      this.textBoxHPeEGHöheWEAMPL.ReadOnly = true;
      this.textBoxHPeEGHöheWEAMPL.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGHöheWEAMPL.TabIndex = 98;
      this.textBoxHPeEGHöheWEAMPL.TabStop = false;
      this.textBoxHPeEGHöheWEAMPL.Testwert = null;
      this.textBoxHPeEGHöheWEAMPL.Text = "0,00";
      this.textBoxHPeEGHöheWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGHöheWEAMPL.TextStandard = null;
      // 
      // label323
      // 
      this.label323.Location = new System.Drawing.Point(296, 83);
      this.label323.Name = "label323";
      this.label323.Size = new System.Drawing.Size(24, 20);
      this.label323.TabIndex = 105;
      this.label323.Text = "m²";
      this.label323.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeEGBreiteWEAMPL
      // 
      this.textBoxHPeEGBreiteWEAMPL.Fehlermeldung = null;
      this.textBoxHPeEGBreiteWEAMPL.Location = new System.Drawing.Point(248, 35);
      this.textBoxHPeEGBreiteWEAMPL.MaxValue = null;
      this.textBoxHPeEGBreiteWEAMPL.MinValue = null;
      this.textBoxHPeEGBreiteWEAMPL.Nachkommastellen = 2;
      this.textBoxHPeEGBreiteWEAMPL.Name = "textBoxHPeEGBreiteWEAMPL";
      this.textBoxHPeEGBreiteWEAMPL.Persistent = false;
      this.textBoxHPeEGBreiteWEAMPL.ReadOnly = true;
      this.textBoxHPeEGBreiteWEAMPL.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGBreiteWEAMPL.TabIndex = 96;
      this.textBoxHPeEGBreiteWEAMPL.TabStop = false;
      this.textBoxHPeEGBreiteWEAMPL.Testwert = null;
      this.textBoxHPeEGBreiteWEAMPL.Text = "0,00";
      this.textBoxHPeEGBreiteWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGBreiteWEAMPL.TextStandard = null;
      // 
      // label322
      // 
      this.label322.Location = new System.Drawing.Point(433, 83);
      this.label322.Name = "label322";
      this.label322.Size = new System.Drawing.Size(72, 20);
      this.label322.TabIndex = 106;
      this.label322.Text = "Volumen V=";
      this.label322.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxHPeEGLängeWEAMPL
      // 
      this.textBoxHPeEGLängeWEAMPL.Fehlermeldung = null;
      this.textBoxHPeEGLängeWEAMPL.Location = new System.Drawing.Point(144, 35);
      this.textBoxHPeEGLängeWEAMPL.MaxValue = null;
      this.textBoxHPeEGLängeWEAMPL.MinValue = null;
      this.textBoxHPeEGLängeWEAMPL.Nachkommastellen = 2;
      this.textBoxHPeEGLängeWEAMPL.Name = "textBoxHPeEGLängeWEAMPL";
      this.textBoxHPeEGLängeWEAMPL.Persistent = false;
      this.textBoxHPeEGLängeWEAMPL.ReadOnly = true;
      this.textBoxHPeEGLängeWEAMPL.Size = new System.Drawing.Size(48, 21);
      this.textBoxHPeEGLängeWEAMPL.TabIndex = 94;
      this.textBoxHPeEGLängeWEAMPL.TabStop = false;
      this.textBoxHPeEGLängeWEAMPL.Testwert = null;
      this.textBoxHPeEGLängeWEAMPL.Text = "0,00";
      this.textBoxHPeEGLängeWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxHPeEGLängeWEAMPL.TextStandard = null;
      // 
      // groupBoxHPeEGLager
      // 
      this.groupBoxHPeEGLager.Controls.Add(this.begründungstextLagermaßeHPeEG);
      this.groupBoxHPeEGLager.Controls.Add(this.label287);
      this.groupBoxHPeEGLager.Controls.Add(this.textBoxHPeEGLagerVolumen);
      this.groupBoxHPeEGLager.Controls.Add(this.label288);
      this.groupBoxHPeEGLager.Controls.Add(this.label289);
      this.groupBoxHPeEGLager.Controls.Add(this.textBoxHPeEGLagerGrundfläche);
      this.groupBoxHPeEGLager.Controls.Add(this.label290);
      this.groupBoxHPeEGLager.Controls.Add(this.label291);
      this.groupBoxHPeEGLager.Controls.Add(this.textBoxHPeEGLagerHöheBU);
      this.groupBoxHPeEGLager.Controls.Add(this.label292);
      this.groupBoxHPeEGLager.Controls.Add(this.textBoxHPeEGLagerBreiteBU);
      this.groupBoxHPeEGLager.Controls.Add(this.label293);
      this.groupBoxHPeEGLager.Controls.Add(this.textBoxHPeEGLagerLängeBU);
      this.groupBoxHPeEGLager.Controls.Add(this.label294);
      this.groupBoxHPeEGLager.Controls.Add(this.textBoxHPeEGLagerHöhe);
      this.groupBoxHPeEGLager.Controls.Add(this.label295);
      this.groupBoxHPeEGLager.Controls.Add(this.textBoxHPeEGLagerBreite);
      this.groupBoxHPeEGLager.Controls.Add(this.label296);
      this.groupBoxHPeEGLager.Controls.Add(this.textBoxHPeEGLagerLänge);
      this.groupBoxHPeEGLager.Controls.Add(this.label297);
      this.groupBoxHPeEGLager.Controls.Add(this.label298);
      this.groupBoxHPeEGLager.Location = new System.Drawing.Point(22, 159);
      this.groupBoxHPeEGLager.Name = "groupBoxHPeEGLager";
      this.groupBoxHPeEGLager.Size = new System.Drawing.Size(480, 105);
      this.groupBoxHPeEGLager.TabIndex = 2;
      this.groupBoxHPeEGLager.TabStop = false;
      this.groupBoxHPeEGLager.Text = "Raumabmessungen Pelletslager";
      // 
      // begründungstextLagermaßeHPeEG
      // 
      this.begründungstextLagermaßeHPeEG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.begründungstextLagermaßeHPeEG.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.begründungstextLagermaßeHPeEG.Konext = "LagermaßeHPeEG";
      this.begründungstextLagermaßeHPeEG.Langtext = "Gebäudeabmessungen Pellets-Lager";
      this.begründungstextLagermaßeHPeEG.Location = new System.Drawing.Point(16, 73);
      this.begründungstextLagermaßeHPeEG.Name = "begründungstextLagermaßeHPeEG";
      this.begründungstextLagermaßeHPeEG.Size = new System.Drawing.Size(88, 20);
      this.begründungstextLagermaßeHPeEG.TabIndex = 98;
      this.begründungstextLagermaßeHPeEG.TabStop = false;
      // 
      // label287
      // 
      this.label287.Location = new System.Drawing.Point(440, 73);
      this.label287.Name = "label287";
      this.label287.Size = new System.Drawing.Size(24, 20);
      this.label287.TabIndex = 97;
      this.label287.Text = "m³";
      this.label287.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxHPeEGLagerVolumen
      // 
      this.textBoxHPeEGLagerVolumen.Fehlermeldung = null;
      this.textBoxHPeEGLagerVolumen.Location = new System.Drawing.Point(392, 73);
      this.textBoxHPeEGLagerVolumen.MaxValue = null;
      this.textBoxHPeEGLagerVolumen.MinValue = null;
      this.textBoxHPeEGLagerVolumen.Nachkommastellen = 2;
      this.textBoxHPeEGLagerVolumen.Name = "textBoxHPeEGLagerVolumen";
      this.textBoxHPeEGLagerVolumen.Persistent = false;
      this.textBoxHPeEGLagerVolumen.ReadOnly = true;
      this.textBoxHPeEGLagerVolumen.Size = new System.Drawing.Size(48, 21);
    }
  }
}
