#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion Using directives

namespace Alterel.Gui.Forms
{
    public partial class InlayBaukonstruktion : InlayDialogVorlage
    {
		#region InitializeComponent (im Designer pflegbar)
		private void InitializeComponentPart5() 
		{
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(24, 20);
            this.label133.TabIndex = 69;
            this.label133.Text = "m";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label112
            //
            this.label112.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(6, 123);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(451, 29);
            this.label112.TabIndex = 104;
            this.label112.Text = "*) Bei mehr als 2 Strängen sowie mehr als 1 BHKW-Modul ist der Raumbedarf zu über" +
                "prüfen (s. auch Hilfe) und bei Erfordernis zu ändern.";
            //
            //textBoxHELBreiteBHKW
            //
            this.textBoxHELBreiteBHKW.Fehlermeldung = null;
            this.textBoxHELBreiteBHKW.Location = new System.Drawing.Point(325, 47);
            this.textBoxHELBreiteBHKW.MaxValue = null;
            this.textBoxHELBreiteBHKW.MinValue = null;
            this.textBoxHELBreiteBHKW.Nachkommastellen = 2;
            this.textBoxHELBreiteBHKW.Name = "textBoxHELBreiteBHKW";
            this.textBoxHELBreiteBHKW.Persistent = false;
            this.textBoxHELBreiteBHKW.ReadOnly = true;
            this.textBoxHELBreiteBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELBreiteBHKW.TabIndex = 68;
            this.textBoxHELBreiteBHKW.TabStop = false;
            this.textBoxHELBreiteBHKW.Testwert = null;
            this.textBoxHELBreiteBHKW.Text = "0,00";
            this.textBoxHELBreiteBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELBreiteBHKW.TextStandard = null;
            //
            //label113
            //
            this.label113.Location = new System.Drawing.Point(527, 95);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(24, 20);
            this.label113.TabIndex = 103;
            this.label113.Text = "m³";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label129
            //
            this.label129.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label129.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label129.Location = new System.Drawing.Point(322, 8);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(65, 32);
            this.label129.TabIndex = 1;
            this.label129.Text = "Mehrbreite bei BHKW";
            this.label129.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //label124
            //
            this.label124.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(0)));
            this.label124.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label124.Location = new System.Drawing.Point(235, 23);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(48, 17);
            this.label124.TabIndex = 87;
            this.label124.Text = "Breite";
            this.label124.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //textBoxHELVolumen
            //
            this.textBoxHELVolumen.Fehlermeldung = null;
            this.textBoxHELVolumen.Location = new System.Drawing.Point(479, 95);
            this.textBoxHELVolumen.MaxValue = null;
            this.textBoxHELVolumen.MinValue = null;
            this.textBoxHELVolumen.Nachkommastellen = 2;
            this.textBoxHELVolumen.Name = "textBoxHELVolumen";
            this.textBoxHELVolumen.Persistent = false;
            this.textBoxHELVolumen.ReadOnly = true;
            this.textBoxHELVolumen.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELVolumen.TabIndex = 102;
            this.textBoxHELVolumen.TabStop = false;
            this.textBoxHELVolumen.Testwert = null;
            this.textBoxHELVolumen.Text = "0,00";
            this.textBoxHELVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELVolumen.TextStandard = null;
            //
            //label123
            //
            this.label123.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label123.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label123.Location = new System.Drawing.Point(476, 23);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(45, 17);
            this.label123.TabIndex = 88;
            this.label123.Text = "Höhe";
            this.label123.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //textBoxHELGrundfläche
            //
            this.textBoxHELGrundfläche.Fehlermeldung = null;
            this.textBoxHELGrundfläche.Location = new System.Drawing.Point(235, 95);
            this.textBoxHELGrundfläche.MaxValue = null;
            this.textBoxHELGrundfläche.MinValue = null;
            this.textBoxHELGrundfläche.Nachkommastellen = 2;
            this.textBoxHELGrundfläche.Name = "textBoxHELGrundfläche";
            this.textBoxHELGrundfläche.Persistent = false;
            this.textBoxHELGrundfläche.ReadOnly = true;
            this.textBoxHELGrundfläche.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELGrundfläche.TabIndex = 99;
            this.textBoxHELGrundfläche.TabStop = false;
            this.textBoxHELGrundfläche.Testwert = null;
            this.textBoxHELGrundfläche.Text = "0,00";
            this.textBoxHELGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELGrundfläche.TextStandard = null;
            //
            //label122
            //
            this.label122.Location = new System.Drawing.Point(179, 47);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(24, 20);
            this.label122.TabIndex = 90;
            this.label122.Text = "m";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELHöheZuAb
            //
            this.textBoxHELHöheZuAb.Fehlermeldung = null;
            this.textBoxHELHöheZuAb.Location = new System.Drawing.Point(479, 71);
            this.textBoxHELHöheZuAb.MaxValue = "maxGebäudehöhe";
            this.textBoxHELHöheZuAb.MinValue = "minGebäudehöhe";
            this.textBoxHELHöheZuAb.Nachkommastellen = 2;
            this.textBoxHELHöheZuAb.Name = "textBoxHELHöheZuAb";
            this.textBoxHELHöheZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELHöheZuAb.TabIndex = 3;
            this.textBoxHELHöheZuAb.Testwert = null;
            this.textBoxHELHöheZuAb.Text = "0,00";
            this.textBoxHELHöheZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELHöheZuAb.TextStandard = "0,00";
            this.textBoxHELHöheZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            //
            //label121
            //
            this.label121.Location = new System.Drawing.Point(283, 47);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(24, 20);
            this.label121.TabIndex = 92;
            this.label121.Text = "m";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELBreiteZuAb
            //
            this.textBoxHELBreiteZuAb.Fehlermeldung = null;
            this.textBoxHELBreiteZuAb.Location = new System.Drawing.Point(235, 71);
            this.textBoxHELBreiteZuAb.MaxValue = "maxGebäudebreite";
            this.textBoxHELBreiteZuAb.MinValue = "minGebäudebreite";
            this.textBoxHELBreiteZuAb.Nachkommastellen = 2;
            this.textBoxHELBreiteZuAb.Name = "textBoxHELBreiteZuAb";
            this.textBoxHELBreiteZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELBreiteZuAb.TabIndex = 1;
            this.textBoxHELBreiteZuAb.Testwert = null;
            this.textBoxHELBreiteZuAb.Text = "0,00";
            this.textBoxHELBreiteZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELBreiteZuAb.TextStandard = "0,00";
            this.textBoxHELBreiteZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            //
            //label120
            //
            this.label120.Location = new System.Drawing.Point(527, 47);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(24, 20);
            this.label120.TabIndex = 94;
            this.label120.Text = "m";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELLängeZuAb
            //
            this.textBoxHELLängeZuAb.Fehlermeldung = null;
            this.textBoxHELLängeZuAb.Location = new System.Drawing.Point(131, 71);
            this.textBoxHELLängeZuAb.MaxValue = "maxGebäudelänge";
            this.textBoxHELLängeZuAb.MinValue = "minGebäudelänge";
            this.textBoxHELLängeZuAb.Nachkommastellen = 2;
            this.textBoxHELLängeZuAb.Name = "textBoxHELLängeZuAb";
            this.textBoxHELLängeZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELLängeZuAb.TabIndex = 0;
            this.textBoxHELLängeZuAb.Testwert = null;
            this.textBoxHELLängeZuAb.Text = "0,00";
            this.textBoxHELLängeZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELLängeZuAb.TextStandard = "0,00";
            this.textBoxHELLängeZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            //
            //label119
            //
            this.label119.Location = new System.Drawing.Point(179, 71);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(24, 20);
            this.label119.TabIndex = 95;
            this.label119.Text = "m";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELHöhe
            //
            this.textBoxHELHöhe.Fehlermeldung = null;
            this.textBoxHELHöhe.Location = new System.Drawing.Point(479, 47);
            this.textBoxHELHöhe.MaxValue = null;
            this.textBoxHELHöhe.MinValue = null;
            this.textBoxHELHöhe.Nachkommastellen = 2;
            this.textBoxHELHöhe.Name = "textBoxHELHöhe";
            this.textBoxHELHöhe.Persistent = false;
            this.textBoxHELHöhe.ReadOnly = true;
            this.textBoxHELHöhe.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELHöhe.TabIndex = 93;
            this.textBoxHELHöhe.TabStop = false;
            this.textBoxHELHöhe.Testwert = null;
            this.textBoxHELHöhe.Text = "0,00";
            this.textBoxHELHöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELHöhe.TextStandard = null;
            //
            //label118
            //
            this.label118.Location = new System.Drawing.Point(283, 71);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(24, 20);
            this.label118.TabIndex = 96;
            this.label118.Text = "m";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELBreite
            //
            this.textBoxHELBreite.Fehlermeldung = null;
            this.textBoxHELBreite.Location = new System.Drawing.Point(235, 47);
            this.textBoxHELBreite.MaxValue = null;
            this.textBoxHELBreite.MinValue = null;
            this.textBoxHELBreite.Nachkommastellen = 2;
            this.textBoxHELBreite.Name = "textBoxHELBreite";
            this.textBoxHELBreite.Persistent = false;
            this.textBoxHELBreite.ReadOnly = true;
            this.textBoxHELBreite.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELBreite.TabIndex = 91;
            this.textBoxHELBreite.TabStop = false;
            this.textBoxHELBreite.Testwert = null;
            this.textBoxHELBreite.Text = "0,00";
            this.textBoxHELBreite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELBreite.TextStandard = null;
            //
            //label117
            //
            this.label117.Location = new System.Drawing.Point(527, 71);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(24, 20);
            this.label117.TabIndex = 97;
            this.label117.Text = "m";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELLänge
            //
            this.textBoxHELLänge.Fehlermeldung = null;
            this.textBoxHELLänge.Location = new System.Drawing.Point(131, 47);
            this.textBoxHELLänge.MaxValue = null;
            this.textBoxHELLänge.MinValue = null;
            this.textBoxHELLänge.Nachkommastellen = 2;
            this.textBoxHELLänge.Name = "textBoxHELLänge";
            this.textBoxHELLänge.Persistent = false;
            this.textBoxHELLänge.ReadOnly = true;
            this.textBoxHELLänge.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELLänge.TabIndex = 89;
            this.textBoxHELLänge.TabStop = false;
            this.textBoxHELLänge.Testwert = null;
            this.textBoxHELLänge.Text = "0,00";
            this.textBoxHELLänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELLänge.TextStandard = null;
            //
            //label116
            //
            this.label116.Location = new System.Drawing.Point(134, 95);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(100, 20);
            this.label116.TabIndex = 98;
            this.label116.Text = "Grundfläche A=";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label114
            //
            this.label114.Location = new System.Drawing.Point(400, 95);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(78, 20);
            this.label114.TabIndex = 101;
            this.label114.Text = "Volumen V=";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label115
            //
            this.label115.Location = new System.Drawing.Point(283, 95);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(24, 20);
            this.label115.TabIndex = 100;
            this.label115.Text = "m²";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //groupBoxHELAusführung
            //
            this.groupBoxHELAusführung.Controls.Add(this.radioButtonHELHolz);
            this.groupBoxHELAusführung.Controls.Add(this.radioButtonHELStahl);
            this.groupBoxHELAusführung.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxHELAusführung.Location = new System.Drawing.Point(613, 26);
            this.groupBoxHELAusführung.Name = "groupBoxHELAusführung";
            this.groupBoxHELAusführung.Size = new System.Drawing.Size(89, 65);
            this.groupBoxHELAusführung.TabIndex = 1;
            this.groupBoxHELAusführung.TabStop = false;
            this.groupBoxHELAusführung.Text = "Ausführung in";
            //
            //radioButtonHELHolz
            //
            this.radioButtonHELHolz.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonHELHolz.Location = new System.Drawing.Point(8, 39);
            this.radioButtonHELHolz.Name = "radioButtonHELHolz";
            this.radioButtonHELHolz.Size = new System.Drawing.Size(56, 24);
            this.radioButtonHELHolz.TabIndex = 1;
            this.radioButtonHELHolz.Text = "Holz";
            this.radioButtonHELHolz.CheckedChanged += new System.EventHandler(this.radioButtonHELHolz_CheckedChanged);
            //
            //radioButtonHELStahl
            //
            this.radioButtonHELStahl.Checked = true;
            this.radioButtonHELStahl.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonHELStahl.Location = new System.Drawing.Point(8, 16);
            this.radioButtonHELStahl.Name = "radioButtonHELStahl";
            this.radioButtonHELStahl.Size = new System.Drawing.Size(64, 24);
            this.radioButtonHELStahl.TabIndex = 0;
            this.radioButtonHELStahl.TabStop = true;
            this.radioButtonHELStahl.Text = "Stahl";
            this.radioButtonHELStahl.CheckedChanged += new System.EventHandler(this.radioButtonHELStahl_CheckedChanged);
            //
            //groupBoxHELPreise
            //
            this.groupBoxHELPreise.Controls.Add(this.label137);
            this.groupBoxHELPreise.Controls.Add(this.textBoxHELMehrkostenBHKW);
            this.groupBoxHELPreise.Controls.Add(this.begründungstextKostenansätzeHEL);
            this.groupBoxHELPreise.Controls.Add(this.label97);
            this.groupBoxHELPreise.Controls.Add(this.label135);
            this.groupBoxHELPreise.Controls.Add(this.textBoxHELKG440);
            this.groupBoxHELPreise.Controls.Add(this.label98);
            this.groupBoxHELPreise.Controls.Add(this.textBoxHELKG410);
            this.groupBoxHELPreise.Controls.Add(this.label99);
            this.groupBoxHELPreise.Controls.Add(this.textBoxHELKG300);
            this.groupBoxHELPreise.Controls.Add(this.label100);
            this.groupBoxHELPreise.Controls.Add(this.label101);
            this.groupBoxHELPreise.Controls.Add(this.label102);
            this.groupBoxHELPreise.Controls.Add(this.label103);
            this.groupBoxHELPreise.Controls.Add(this.textBoxHELElektroinstallation);
            this.groupBoxHELPreise.Controls.Add(this.label104);
            this.groupBoxHELPreise.Controls.Add(this.textBoxHELAbwWasserinstallation);
            this.groupBoxHELPreise.Controls.Add(this.label105);
            this.groupBoxHELPreise.Controls.Add(this.textBoxHELBaukonstruktion);
            this.groupBoxHELPreise.Controls.Add(this.label106);
            this.groupBoxHELPreise.Controls.Add(this.label107);
            this.groupBoxHELPreise.Controls.Add(this.label108);
            this.groupBoxHELPreise.Controls.Add(this.label109);
            this.groupBoxHELPreise.Controls.Add(this.label110);
            this.groupBoxHELPreise.Controls.Add(this.label111);
            this.groupBoxHELPreise.Controls.Add(this.label136);
            this.groupBoxHELPreise.Location = new System.Drawing.Point(16, 297);
            this.groupBoxHELPreise.Name = "groupBoxHELPreise";
            this.groupBoxHELPreise.Size = new System.Drawing.Size(572, 102);
            this.groupBoxHELPreise.TabIndex = 2;
            this.groupBoxHELPreise.TabStop = false;
            this.groupBoxHELPreise.Text = "Kosten";
            //
            //label137
            //
            this.label137.Location = new System.Drawing.Point(484, 63);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(20, 20);
            this.label137.TabIndex = 75;
            this.label137.Text = "+";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //textBoxHELMehrkostenBHKW
            //
            this.textBoxHELMehrkostenBHKW.Fehlermeldung = null;
            this.textBoxHELMehrkostenBHKW.Location = new System.Drawing.Point(504, 63);
            this.textBoxHELMehrkostenBHKW.MaxValue = "maxGebäudehöhe";
            this.textBoxHELMehrkostenBHKW.MinValue = "minGebäudehöhe";
            this.textBoxHELMehrkostenBHKW.Nachkommastellen = 0;
            this.textBoxHELMehrkostenBHKW.Name = "textBoxHELMehrkostenBHKW";
            this.textBoxHELMehrkostenBHKW.ReadOnly = true;
            this.textBoxHELMehrkostenBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELMehrkostenBHKW.TabIndex = 77;
            this.textBoxHELMehrkostenBHKW.TabStop = false;
            this.textBoxHELMehrkostenBHKW.Testwert = null;
            this.textBoxHELMehrkostenBHKW.Text = "0";
            this.textBoxHELMehrkostenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELMehrkostenBHKW.TextStandard = "0";
            //
            //begründungstextKostenansätzeHEL
            //
            this.begründungstextKostenansätzeHEL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextKostenansätzeHEL.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextKostenansätzeHEL.Konext = "KostenansätzeHEL";
            this.begründungstextKostenansätzeHEL.Langtext = "Spezifische Kostenansätze";
            this.begründungstextKostenansätzeHEL.Location = new System.Drawing.Point(402, 15);
            this.begründungstextKostenansätzeHEL.Name = "begründungstextKostenansätzeHEL";
            this.begründungstextKostenansätzeHEL.Size = new System.Drawing.Size(96, 64);
            this.begründungstextKostenansätzeHEL.TabIndex = 6;
            this.begründungstextKostenansätzeHEL.TabStop = false;
            //
            //label97
            //
            this.label97.Location = new System.Drawing.Point(387, 63);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(24, 20);
            this.label97.TabIndex = 30;
            this.label97.Text = "€";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label135
            //
            this.label135.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label135.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label135.Location = new System.Drawing.Point(501, 26);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(65, 32);
            this.label135.TabIndex = 74;
            this.label135.Text = "Mehrkosten bei BHKW";
            this.label135.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //textBoxHELKG440
            //
            this.textBoxHELKG440.Fehlermeldung = null;
            this.textBoxHELKG440.Location = new System.Drawing.Point(339, 63);
            this.textBoxHELKG440.MaxValue = null;
            this.textBoxHELKG440.MinValue = null;
            this.textBoxHELKG440.Nachkommastellen = 0;
            this.textBoxHELKG440.Name = "textBoxHELKG440";
            this.textBoxHELKG440.Persistent = false;
            this.textBoxHELKG440.ReadOnly = true;
            this.textBoxHELKG440.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELKG440.TabIndex = 5;
            this.textBoxHELKG440.TabStop = false;
            this.textBoxHELKG440.Testwert = null;
            this.textBoxHELKG440.Text = "0";
            this.textBoxHELKG440.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELKG440.TextStandard = null;
            //
            //label98
            //
            this.label98.Location = new System.Drawing.Point(387, 39);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(24, 20);
            this.label98.TabIndex = 28;
            this.label98.Text = "€";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELKG410
            //
            this.textBoxHELKG410.Fehlermeldung = null;
            this.textBoxHELKG410.Location = new System.Drawing.Point(339, 39);
            this.textBoxHELKG410.MaxValue = null;
            this.textBoxHELKG410.MinValue = null;
            this.textBoxHELKG410.Nachkommastellen = 0;
            this.textBoxHELKG410.Name = "textBoxHELKG410";
            this.textBoxHELKG410.Persistent = false;
            this.textBoxHELKG410.ReadOnly = true;
            this.textBoxHELKG410.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELKG410.TabIndex = 3;
            this.textBoxHELKG410.TabStop = false;
            this.textBoxHELKG410.Testwert = null;
            this.textBoxHELKG410.Text = "0";
            this.textBoxHELKG410.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELKG410.TextStandard = null;
            //
            //label99
            //
            this.label99.Location = new System.Drawing.Point(387, 15);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(24, 20);
            this.label99.TabIndex = 26;
            this.label99.Text = "€";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELKG300
            //
            this.textBoxHELKG300.Fehlermeldung = null;
            this.textBoxHELKG300.Location = new System.Drawing.Point(339, 15);
            this.textBoxHELKG300.MaxValue = null;
            this.textBoxHELKG300.MinValue = null;
            this.textBoxHELKG300.Nachkommastellen = 0;
            this.textBoxHELKG300.Name = "textBoxHELKG300";
            this.textBoxHELKG300.Persistent = false;
            this.textBoxHELKG300.ReadOnly = true;
            this.textBoxHELKG300.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELKG300.TabIndex = 1;
            this.textBoxHELKG300.TabStop = false;
            this.textBoxHELKG300.Testwert = null;
            this.textBoxHELKG300.Text = "0";
            this.textBoxHELKG300.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELKG300.TextStandard = null;
            //
            //label100
            //
            this.label100.Location = new System.Drawing.Point(302, 63);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(37, 20);
            this.label100.TabIndex = 24;
            this.label100.Text = "x  A =";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label101
            //
            this.label101.Location = new System.Drawing.Point(302, 39);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(37, 20);
            this.label101.TabIndex = 23;
            this.label101.Text = "x  A =";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label102
            //
            this.label102.Location = new System.Drawing.Point(302, 15);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(37, 20);
            this.label102.TabIndex = 22;
            this.label102.Text = "x  V =";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label103
            //
            this.label103.Location = new System.Drawing.Point(273, 63);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(32, 20);
            this.label103.TabIndex = 21;
            this.label103.Text = "€/m²";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELElektroinstallation
            //
            this.textBoxHELElektroinstallation.Fehlermeldung = null;
            this.textBoxHELElektroinstallation.Location = new System.Drawing.Point(225, 63);
            this.textBoxHELElektroinstallation.MaxValue = null;
            this.textBoxHELElektroinstallation.MinValue = null;
            this.textBoxHELElektroinstallation.Nachkommastellen = 2;
            this.textBoxHELElektroinstallation.Name = "textBoxHELElektroinstallation";
            this.textBoxHELElektroinstallation.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELElektroinstallation.TabIndex = 4;
            this.textBoxHELElektroinstallation.Testwert = null;
            this.textBoxHELElektroinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELElektroinstallation.TextStandard = "";
            this.textBoxHELElektroinstallation.Validated += new System.EventHandler(this.textBoxHELElektroinstallation_Validated);
            //
            //label104
            //
            this.label104.Location = new System.Drawing.Point(273, 39);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(32, 20);
            this.label104.TabIndex = 19;
            this.label104.Text = "€/m²";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELAbwWasserinstallation
            //
            this.textBoxHELAbwWasserinstallation.Fehlermeldung = null;
            this.textBoxHELAbwWasserinstallation.Location = new System.Drawing.Point(225, 39);
            this.textBoxHELAbwWasserinstallation.MaxValue = null;
            this.textBoxHELAbwWasserinstallation.MinValue = null;
            this.textBoxHELAbwWasserinstallation.Nachkommastellen = 2;
            this.textBoxHELAbwWasserinstallation.Name = "textBoxHELAbwWasserinstallation";
            this.textBoxHELAbwWasserinstallation.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELAbwWasserinstallation.TabIndex = 2;
            this.textBoxHELAbwWasserinstallation.Testwert = null;
            this.textBoxHELAbwWasserinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELAbwWasserinstallation.TextStandard = "";
            this.textBoxHELAbwWasserinstallation.Validated += new System.EventHandler(this.textBoxHELAbwWasserinstallation_Validated);
            //
            //label105
            //
            this.label105.Location = new System.Drawing.Point(273, 15);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(32, 20);
            this.label105.TabIndex = 17;
            this.label105.Text = "€/m³";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHELBaukonstruktion
            //
            this.textBoxHELBaukonstruktion.Fehlermeldung = null;
            this.textBoxHELBaukonstruktion.Location = new System.Drawing.Point(225, 15);
            this.textBoxHELBaukonstruktion.MaxValue = null;
            this.textBoxHELBaukonstruktion.MinValue = null;
            this.textBoxHELBaukonstruktion.Nachkommastellen = 2;
            this.textBoxHELBaukonstruktion.Name = "textBoxHELBaukonstruktion";
            this.textBoxHELBaukonstruktion.Size = new System.Drawing.Size(48, 21);
            this.textBoxHELBaukonstruktion.TabIndex = 0;
            this.textBoxHELBaukonstruktion.Testwert = null;
            this.textBoxHELBaukonstruktion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELBaukonstruktion.TextStandard = null;
            this.textBoxHELBaukonstruktion.Validated += new System.EventHandler(this.textBoxHELBaukonstruktion_Validated);
            //
            //label106
            //
            this.label106.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(93, 63);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(110, 20);
            this.label106.TabIndex = 5;
            this.label106.Text = "Elektrotechnik";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label107
            //
            this.label107.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(93, 39);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(161, 20);
            this.label107.TabIndex = 4;
            this.label107.Text = "Abwasser-, Wasseranl.";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label108
            //
            this.label108.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(93, 15);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(126, 20);
            this.label108.TabIndex = 3;
            this.label108.Text = "Baukonstruktion";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label109
            //
            this.label109.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(3, 63);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(88, 20);
            this.label109.TabIndex = 2;
            this.label109.Text = "KG 443-446";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label110
            //
            this.label110.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(3, 39);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(88, 20);
            this.label110.TabIndex = 1;
            this.label110.Text = "KG 411/412";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label111
            //
            this.label111.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(3, 15);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(88, 20);
            this.label111.TabIndex = 0;
            this.label111.Text = "KG 310-360";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label136
            //
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(552, 66);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(14, 15);
            this.label136.TabIndex = 76;
            this.label136.Text = "€";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //tabControlFWStahl
            //
            this.tabControlFWStahl.Controls.Add(this.tabPageHEL);
            this.tabControlFWStahl.Controls.Add(this.tabPageEG);
            this.tabControlFWStahl.Controls.Add(this.tabPageKo);
            this.tabControlFWStahl.Controls.Add(this.tabPageFW);
            this.tabControlFWStahl.Controls.Add(this.tabPageHPe);
            this.tabControlFWStahl.Controls.Add(this.tabPageHPeHEL);
            this.tabControlFWStahl.Controls.Add(this.tabPageHPeEG);
            this.tabControlFWStahl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlFWStahl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.tabControlFWStahl.Location = new System.Drawing.Point(17, 79);
            this.tabControlFWStahl.Name = "tabControlFWStahl";
            this.tabControlFWStahl.SelectedIndex = 0;
            this.tabControlFWStahl.Size = new System.Drawing.Size(769, 452);
            this.tabControlFWStahl.TabIndex = 0;
            this.tabControlFWStahl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlFWStahl_DrawItem);
            //
            //tabPageHPeHEL
            //
            this.tabPageHPeHEL.Controls.Add(this.groupBoxHPeHELWEA);
            this.tabPageHPeHEL.Controls.Add(this.groupBoxHPeHELLager);
            this.tabPageHPeHEL.Controls.Add(this.groupBoxHPeHELAusführung);
            this.tabPageHPeHEL.Controls.Add(this.groupBox8);
            this.tabPageHPeHEL.Location = new System.Drawing.Point(4, 24);
            this.tabPageHPeHEL.Name = "tabPageHPeHEL";
            this.tabPageHPeHEL.Size = new System.Drawing.Size(761, 424);
            this.tabPageHPeHEL.TabIndex = 6;
            this.tabPageHPeHEL.Text = "Holz-Pellets / Heizöl";
            this.tabPageHPeHEL.UseVisualStyleBackColor = true;
            //
            //groupBoxHPeHELWEA
            //
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELVolumenOhneBHKW);
            this.groupBoxHPeHELWEA.Controls.Add(this.label128);
            this.groupBoxHPeHELWEA.Controls.Add(this.label237);
            this.groupBoxHPeHELWEA.Controls.Add(this.label236);
            this.groupBoxHPeHELWEA.Controls.Add(this.label274);
            this.groupBoxHPeHELWEA.Controls.Add(this.label273);
            this.groupBoxHPeHELWEA.Controls.Add(this.label235);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELVolumenBHKW);
            this.groupBoxHPeHELWEA.Controls.Add(this.label234);
            this.groupBoxHPeHELWEA.Controls.Add(this.label233);
            this.groupBoxHPeHELWEA.Controls.Add(this.label275);
            this.groupBoxHPeHELWEA.Controls.Add(this.label222);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELBreiteBHKWZuAb);
            this.groupBoxHPeHELWEA.Controls.Add(this.label232);
            this.groupBoxHPeHELWEA.Controls.Add(this.label276);
            this.groupBoxHPeHELWEA.Controls.Add(this.begründungstextGebäudemaßeHPeHEL);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELBreiteBHKW);
            this.groupBoxHPeHELWEA.Controls.Add(this.label231);
            this.groupBoxHPeHELWEA.Controls.Add(this.label277);
            this.groupBoxHPeHELWEA.Controls.Add(this.label223);
            this.groupBoxHPeHELWEA.Controls.Add(this.label230);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELVolumen);
            this.groupBoxHPeHELWEA.Controls.Add(this.label229);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELGrundfläche);
            this.groupBoxHPeHELWEA.Controls.Add(this.label228);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELHöheWEABU);
            this.groupBoxHPeHELWEA.Controls.Add(this.label227);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELBreiteWEABU);
            this.groupBoxHPeHELWEA.Controls.Add(this.label226);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELLängeWEABU);
            this.groupBoxHPeHELWEA.Controls.Add(this.label225);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELHöheWEAMPL);
            this.groupBoxHPeHELWEA.Controls.Add(this.label224);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELBreiteWEAMPL);
            this.groupBoxHPeHELWEA.Controls.Add(this.textBoxHPeHELLängeWEAMPL);
            this.groupBoxHPeHELWEA.Location = new System.Drawing.Point(29, 19);
            this.groupBoxHPeHELWEA.Name = "groupBoxHPeHELWEA";
            this.groupBoxHPeHELWEA.Size = new System.Drawing.Size(523, 153);
            this.groupBoxHPeHELWEA.TabIndex = 0;
            this.groupBoxHPeHELWEA.TabStop = false;
            this.groupBoxHPeHELWEA.Text = "Raumabmessungen WEA-Gebäude";
            //
            //textBoxHPeHELVolumenOhneBHKW
            //
            this.textBoxHPeHELVolumenOhneBHKW.Fehlermeldung = null;
            this.textBoxHPeHELVolumenOhneBHKW.Location = new System.Drawing.Point(469, 126);
            this.textBoxHPeHELVolumenOhneBHKW.MaxValue = null;
            this.textBoxHPeHELVolumenOhneBHKW.MinValue = null;
            this.textBoxHPeHELVolumenOhneBHKW.Nachkommastellen = 2;
            this.textBoxHPeHELVolumenOhneBHKW.Name = "textBoxHPeHELVolumenOhneBHKW";
            this.textBoxHPeHELVolumenOhneBHKW.Persistent = false;
            this.textBoxHPeHELVolumenOhneBHKW.ReadOnly = true;
            this.textBoxHPeHELVolumenOhneBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELVolumenOhneBHKW.TabIndex = 112;
            this.textBoxHPeHELVolumenOhneBHKW.TabStop = false;
            this.textBoxHPeHELVolumenOhneBHKW.Testwert = null;
            this.textBoxHPeHELVolumenOhneBHKW.Text = "0,00";
            this.textBoxHPeHELVolumenOhneBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELVolumenOhneBHKW.TextStandard = null;
            this.textBoxHPeHELVolumenOhneBHKW.Visible = false;
            //
            //label128
            //
            this.label128.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(25, 123);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(451, 29);
            this.label128.TabIndex = 111;
            this.label128.Text = "*) Bei Einsatz eines Wärmespeichers, mehr als 2 Strängen sowie mehr als 1 BHKW-Mo" +
                "dul ist der Raumbedarf zu überprüfen (s. auch Hilfe) und bei Erfordernis zu ände" +
                "rn.";
            //
            //label237
            //
            this.label237.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label237.Location = new System.Drawing.Point(17, 39);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(100, 23);
            this.label237.TabIndex = 90;
            this.label237.Text = "Musterplanung *):";
            //
            //label236
            //
            this.label236.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.label236.Location = new System.Drawing.Point(17, 63);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(100, 23);
            this.label236.TabIndex = 91;
            this.label236.Text = "Bauunterlage";
            //
            //label274
            //
            this.label274.Location = new System.Drawing.Point(309, 100);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(20, 20);
            this.label274.TabIndex = 71;
            this.label274.Text = "+";
            this.label274.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label274.Visible = false;
            //
            //label273
            //
            this.label273.Location = new System.Drawing.Point(383, 101);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(24, 20);
            this.label273.TabIndex = 73;
            this.label273.Text = "m³";
            this.label273.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label273.Visible = false;
            //
            //label235
            //
            this.label235.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(0)));
            this.label235.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label235.Location = new System.Drawing.Point(142, 0);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(48, 32);
            this.label235.TabIndex = 92;
            this.label235.Text = "Tiefe";
            this.label235.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //textBoxHPeHELVolumenBHKW
            //
            this.textBoxHPeHELVolumenBHKW.Fehlermeldung = null;
            this.textBoxHPeHELVolumenBHKW.Location = new System.Drawing.Point(335, 101);
            this.textBoxHPeHELVolumenBHKW.MaxValue = null;
            this.textBoxHPeHELVolumenBHKW.MinValue = null;
            this.textBoxHPeHELVolumenBHKW.Nachkommastellen = 2;
            this.textBoxHPeHELVolumenBHKW.Name = "textBoxHPeHELVolumenBHKW";
            this.textBoxHPeHELVolumenBHKW.Persistent = false;
            this.textBoxHPeHELVolumenBHKW.ReadOnly = true;
            this.textBoxHPeHELVolumenBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELVolumenBHKW.TabIndex = 72;
            this.textBoxHPeHELVolumenBHKW.TabStop = false;
            this.textBoxHPeHELVolumenBHKW.Testwert = null;
            this.textBoxHPeHELVolumenBHKW.Text = "0,00";
            this.textBoxHPeHELVolumenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELVolumenBHKW.TextStandard = null;
            this.textBoxHPeHELVolumenBHKW.Visible = false;
            //
            //label234
            //
            this.label234.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(0)));
            this.label234.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label234.Location = new System.Drawing.Point(260, 28);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(48, 17);
            this.label234.TabIndex = 93;
            this.label234.Text = "Breite";
            this.label234.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //label233
            //
            this.label233.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label233.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label233.Location = new System.Drawing.Point(442, 27);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(45, 17);
            this.label233.TabIndex = 94;
            this.label233.Text = "Höhe";
            this.label233.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //label275
            //
            this.label275.Location = new System.Drawing.Point(383, 75);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(24, 20);
            this.label275.TabIndex = 70;
            this.label275.Text = "m";
            this.label275.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label222
            //
            this.label222.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(0)));
            this.label222.Location = new System.Drawing.Point(17, 18);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(100, 14);
            this.label222.TabIndex = 86;
            this.label222.Text = "WEA-Gebäude";
            //
            //textBoxHPeHELBreiteBHKWZuAb
            //
            this.textBoxHPeHELBreiteBHKWZuAb.Fehlermeldung = null;
            this.textBoxHPeHELBreiteBHKWZuAb.Location = new System.Drawing.Point(335, 75);
            this.textBoxHPeHELBreiteBHKWZuAb.MaxValue = "maxGebäudebreiteBHKW";
            this.textBoxHPeHELBreiteBHKWZuAb.MinValue = "minGebäudebreiteBHKW";
            this.textBoxHPeHELBreiteBHKWZuAb.Nachkommastellen = 2;
            this.textBoxHPeHELBreiteBHKWZuAb.Name = "textBoxHPeHELBreiteBHKWZuAb";
            this.textBoxHPeHELBreiteBHKWZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELBreiteBHKWZuAb.TabIndex = 67;
            this.textBoxHPeHELBreiteBHKWZuAb.Testwert = null;
            this.textBoxHPeHELBreiteBHKWZuAb.Text = "0,00";
            this.textBoxHPeHELBreiteBHKWZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELBreiteBHKWZuAb.TextStandard = "0,00";
            this.textBoxHPeHELBreiteBHKWZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            //
            //label232
            //
            this.label232.Location = new System.Drawing.Point(193, 39);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(24, 20);
            this.label232.TabIndex = 96;
            this.label232.Text = "m";
            this.label232.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label276
            //
            this.label276.Location = new System.Drawing.Point(383, 51);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(24, 20);
            this.label276.TabIndex = 69;
            this.label276.Text = "m";
            this.label276.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //begründungstextGebäudemaßeHPeHEL
            //
            this.begründungstextGebäudemaßeHPeHEL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextGebäudemaßeHPeHEL.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextGebäudemaßeHPeHEL.Konext = "GebäudemaßeHPeHEL";
            this.begründungstextGebäudemaßeHPeHEL.Langtext = "Gebäudeabmessungen";
            this.begründungstextGebäudemaßeHPeHEL.Location = new System.Drawing.Point(17, 87);
            this.begründungstextGebäudemaßeHPeHEL.Name = "begründungstextGebäudemaßeHPeHEL";
            this.begründungstextGebäudemaßeHPeHEL.Size = new System.Drawing.Size(88, 20);
            this.begründungstextGebäudemaßeHPeHEL.TabIndex = 110;
            this.begründungstextGebäudemaßeHPeHEL.TabStop = false;
            //
            //textBoxHPeHELBreiteBHKW
            //
            this.textBoxHPeHELBreiteBHKW.Fehlermeldung = null;
            this.textBoxHPeHELBreiteBHKW.Location = new System.Drawing.Point(335, 51);
            this.textBoxHPeHELBreiteBHKW.MaxValue = null;
            this.textBoxHPeHELBreiteBHKW.MinValue = null;
            this.textBoxHPeHELBreiteBHKW.Nachkommastellen = 2;
            this.textBoxHPeHELBreiteBHKW.Name = "textBoxHPeHELBreiteBHKW";
            this.textBoxHPeHELBreiteBHKW.Persistent = false;
            this.textBoxHPeHELBreiteBHKW.ReadOnly = true;
            this.textBoxHPeHELBreiteBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELBreiteBHKW.TabIndex = 68;
            this.textBoxHPeHELBreiteBHKW.TabStop = false;
            this.textBoxHPeHELBreiteBHKW.Testwert = null;
            this.textBoxHPeHELBreiteBHKW.Text = "0,00";
            this.textBoxHPeHELBreiteBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELBreiteBHKW.TextStandard = null;
            //
            //label231
            //
            this.label231.Location = new System.Drawing.Point(314, 43);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(24, 20);
            this.label231.TabIndex = 98;
            this.label231.Text = "m";
            this.label231.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label277
            //
            this.label277.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label277.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label277.Location = new System.Drawing.Point(332, 12);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(65, 32);
            this.label277.TabIndex = 66;
            this.label277.Text = "Mehrbreite bei BHKW";
            this.label277.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            //label223
            //
            this.label223.Location = new System.Drawing.Point(493, 99);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(24, 20);
            this.label223.TabIndex = 109;
            this.label223.Text = "m³";
            this.label223.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label230
            //
            this.label230.Location = new System.Drawing.Point(493, 51);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(24, 20);
            this.label230.TabIndex = 100;
            this.label230.Text = "m";
            this.label230.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHPeHELVolumen
            //
            this.textBoxHPeHELVolumen.Fehlermeldung = null;
            this.textBoxHPeHELVolumen.Location = new System.Drawing.Point(445, 99);
            this.textBoxHPeHELVolumen.MaxValue = null;
            this.textBoxHPeHELVolumen.MinValue = null;
            this.textBoxHPeHELVolumen.Nachkommastellen = 2;
            this.textBoxHPeHELVolumen.Name = "textBoxHPeHELVolumen";
            this.textBoxHPeHELVolumen.Persistent = false;
            this.textBoxHPeHELVolumen.ReadOnly = true;
            this.textBoxHPeHELVolumen.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELVolumen.TabIndex = 108;
            this.textBoxHPeHELVolumen.TabStop = false;
            this.textBoxHPeHELVolumen.Testwert = null;
            this.textBoxHPeHELVolumen.Text = "0,00";
            this.textBoxHPeHELVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELVolumen.TextStandard = null;
            //
            //label229
            //
            this.label229.Location = new System.Drawing.Point(193, 63);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(24, 20);
            this.label229.TabIndex = 101;
            this.label229.Text = "m";
            this.label229.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHPeHELGrundfläche
            //
            this.textBoxHPeHELGrundfläche.Fehlermeldung = null;
            this.textBoxHPeHELGrundfläche.Location = new System.Drawing.Point(249, 87);
            this.textBoxHPeHELGrundfläche.MaxValue = null;
            this.textBoxHPeHELGrundfläche.MinValue = null;
            this.textBoxHPeHELGrundfläche.Nachkommastellen = 2;
            this.textBoxHPeHELGrundfläche.Name = "textBoxHPeHELGrundfläche";
            this.textBoxHPeHELGrundfläche.Persistent = false;
            this.textBoxHPeHELGrundfläche.ReadOnly = true;
            this.textBoxHPeHELGrundfläche.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELGrundfläche.TabIndex = 105;
            this.textBoxHPeHELGrundfläche.TabStop = false;
            this.textBoxHPeHELGrundfläche.Testwert = null;
            this.textBoxHPeHELGrundfläche.Text = "0,00";
            this.textBoxHPeHELGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELGrundfläche.TextStandard = null;
            //
            //label228
            //
            this.label228.Location = new System.Drawing.Point(297, 63);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(24, 20);
            this.label228.TabIndex = 102;
            this.label228.Text = "m";
            this.label228.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHPeHELHöheWEABU
            //
            this.textBoxHPeHELHöheWEABU.Fehlermeldung = null;
            this.textBoxHPeHELHöheWEABU.Location = new System.Drawing.Point(445, 75);
            this.textBoxHPeHELHöheWEABU.MaxValue = "maxGebäudehöhe";
            this.textBoxHPeHELHöheWEABU.MinValue = "minGebäudehöhe";
            this.textBoxHPeHELHöheWEABU.Nachkommastellen = 2;
            this.textBoxHPeHELHöheWEABU.Name = "textBoxHPeHELHöheWEABU";
            this.textBoxHPeHELHöheWEABU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELHöheWEABU.TabIndex = 89;
            this.textBoxHPeHELHöheWEABU.Testwert = null;
            this.textBoxHPeHELHöheWEABU.Text = "0,00";
            this.textBoxHPeHELHöheWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELHöheWEABU.TextStandard = "0,00";
            this.textBoxHPeHELHöheWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            //
            //label227
            //
            this.label227.Location = new System.Drawing.Point(493, 75);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(24, 20);
            this.label227.TabIndex = 103;
            this.label227.Text = "m";
            this.label227.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHPeHELBreiteWEABU
            //
            this.textBoxHPeHELBreiteWEABU.Fehlermeldung = null;
            this.textBoxHPeHELBreiteWEABU.Location = new System.Drawing.Point(249, 63);
            this.textBoxHPeHELBreiteWEABU.MaxValue = "maxGebäudebreite";
            this.textBoxHPeHELBreiteWEABU.MinValue = "minGebäudebreite";
            this.textBoxHPeHELBreiteWEABU.Nachkommastellen = 2;
            this.textBoxHPeHELBreiteWEABU.Name = "textBoxHPeHELBreiteWEABU";
            this.textBoxHPeHELBreiteWEABU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELBreiteWEABU.TabIndex = 88;
            this.textBoxHPeHELBreiteWEABU.Testwert = null;
            this.textBoxHPeHELBreiteWEABU.Text = "0,00";
            this.textBoxHPeHELBreiteWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELBreiteWEABU.TextStandard = "0,00";
            this.textBoxHPeHELBreiteWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            //
            //label226
            //
            this.label226.Location = new System.Drawing.Point(148, 87);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(100, 20);
            this.label226.TabIndex = 104;
            this.label226.Text = "Grundfläche A=";
            this.label226.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //textBoxHPeHELLängeWEABU
            //
            this.textBoxHPeHELLängeWEABU.Fehlermeldung = null;
            this.textBoxHPeHELLängeWEABU.Location = new System.Drawing.Point(145, 63);
            this.textBoxHPeHELLängeWEABU.MaxValue = "maxGebäudelänge";
            this.textBoxHPeHELLängeWEABU.MinValue = "minGebäudelänge";
            this.textBoxHPeHELLängeWEABU.Nachkommastellen = 2;
            this.textBoxHPeHELLängeWEABU.Name = "textBoxHPeHELLängeWEABU";
            this.textBoxHPeHELLängeWEABU.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELLängeWEABU.TabIndex = 87;
            this.textBoxHPeHELLängeWEABU.Testwert = null;
            this.textBoxHPeHELLängeWEABU.Text = "0,00";
            this.textBoxHPeHELLängeWEABU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELLängeWEABU.TextStandard = "0,00";
            this.textBoxHPeHELLängeWEABU.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            //
            //label225
            //
            this.label225.Location = new System.Drawing.Point(297, 87);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(24, 20);
            this.label225.TabIndex = 106;
            this.label225.Text = "m²";
            this.label225.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHPeHELHöheWEAMPL
            //
            this.textBoxHPeHELHöheWEAMPL.Fehlermeldung = null;
            this.textBoxHPeHELHöheWEAMPL.Location = new System.Drawing.Point(445, 51);
            this.textBoxHPeHELHöheWEAMPL.MaxValue = null;
            this.textBoxHPeHELHöheWEAMPL.MinValue = null;
            this.textBoxHPeHELHöheWEAMPL.Nachkommastellen = 2;
            this.textBoxHPeHELHöheWEAMPL.Name = "textBoxHPeHELHöheWEAMPL";
            this.textBoxHPeHELHöheWEAMPL.Persistent = false;
            this.textBoxHPeHELHöheWEAMPL.ReadOnly = true;
            this.textBoxHPeHELHöheWEAMPL.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELHöheWEAMPL.TabIndex = 99;
            this.textBoxHPeHELHöheWEAMPL.TabStop = false;
            this.textBoxHPeHELHöheWEAMPL.Testwert = null;
            this.textBoxHPeHELHöheWEAMPL.Text = "0,00";
            this.textBoxHPeHELHöheWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELHöheWEAMPL.TextStandard = null;
            //
            //label224
            //
            this.label224.Location = new System.Drawing.Point(373, 99);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(72, 20);
            this.label224.TabIndex = 107;
            this.label224.Text = "Volumen V=";
            this.label224.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //textBoxHPeHELBreiteWEAMPL
            //
            this.textBoxHPeHELBreiteWEAMPL.Fehlermeldung = null;
            this.textBoxHPeHELBreiteWEAMPL.Location = new System.Drawing.Point(260, 52);
            this.textBoxHPeHELBreiteWEAMPL.MaxValue = null;
            this.textBoxHPeHELBreiteWEAMPL.MinValue = null;
            this.textBoxHPeHELBreiteWEAMPL.Nachkommastellen = 2;
            this.textBoxHPeHELBreiteWEAMPL.Name = "textBoxHPeHELBreiteWEAMPL";
            this.textBoxHPeHELBreiteWEAMPL.Persistent = false;
            this.textBoxHPeHELBreiteWEAMPL.ReadOnly = true;
            this.textBoxHPeHELBreiteWEAMPL.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELBreiteWEAMPL.TabIndex = 97;
            this.textBoxHPeHELBreiteWEAMPL.TabStop = false;
            this.textBoxHPeHELBreiteWEAMPL.Testwert = null;
            this.textBoxHPeHELBreiteWEAMPL.Text = "0,00";
            this.textBoxHPeHELBreiteWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELBreiteWEAMPL.TextStandard = null;
            //
            //textBoxHPeHELLängeWEAMPL
            //
            this.textBoxHPeHELLängeWEAMPL.Fehlermeldung = null;
            this.textBoxHPeHELLängeWEAMPL.Location = new System.Drawing.Point(145, 39);
            this.textBoxHPeHELLängeWEAMPL.MaxValue = null;
            this.textBoxHPeHELLängeWEAMPL.MinValue = null;
            this.textBoxHPeHELLängeWEAMPL.Nachkommastellen = 2;
            this.textBoxHPeHELLängeWEAMPL.Name = "textBoxHPeHELLängeWEAMPL";
            this.textBoxHPeHELLängeWEAMPL.Persistent = false;
            this.textBoxHPeHELLängeWEAMPL.ReadOnly = true;
            this.textBoxHPeHELLängeWEAMPL.Size = new System.Drawing.Size(48, 21);
            this.textBoxHPeHELLängeWEAMPL.TabIndex = 95;
            this.textBoxHPeHELLängeWEAMPL.TabStop = false;
            this.textBoxHPeHELLängeWEAMPL.Testwert = null;
            this.textBoxHPeHELLängeWEAMPL.Text = "0,00";
            this.textBoxHPeHELLängeWEAMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELLängeWEAMPL.TextStandard = null;
            //
            //groupBoxHPeHELLager
            //
            this.groupBoxHPeHELLager.Controls.Add(this.begründungstextLagermaßeHPeHEL);
            this.groupBoxHPeHELLager.Controls.Add(this.label258);
            this.groupBoxHPeHELLager.Controls.Add(this.textBoxHPeHELLagerVolumen);
            this.groupBoxHPeHELLager.Controls.Add(this.label259);
            this.groupBoxHPeHELLager.Controls.Add(this.label260);
            this.groupBoxHPeHELLager.Controls.Add(this.textBoxHPeHELLagerGrundfläche);
            this.groupBoxHPeHELLager.Controls.Add(this.label261);
            this.groupBoxHPeHELLager.Controls.Add(this.label262);
            this.groupBoxHPeHELLager.Controls.Add(this.textBoxHPeHELLagerHöheBU);
            this.groupBoxHPeHELLager.Controls.Add(this.label263);
            this.groupBoxHPeHELLager.Controls.Add(this.textBoxHPeHELLagerBreiteBU);
            this.groupBoxHPeHELLager.Controls.Add(this.label264);
            this.groupBoxHPeHELLager.Controls.Add(this.textBoxHPeHELLagerLängeBU);
            this.groupBoxHPeHELLager.Controls.Add(this.label265);
            this.groupBoxHPeHELLager.Controls.Add(this.textBoxHPeHELLagerHöhe);
            this.groupBoxHPeHELLager.Controls.Add(this.label266);
            this.groupBoxHPeHELLager.Controls.Add(this.textBoxHPeHELLagerBreite);
            this.groupBoxHPeHELLager.Controls.Add(this.label267);
            this.groupBoxHPeHELLager.Controls.Add(this.textBoxHPeHELLagerLänge);
            this.groupBoxHPeHELLager.Controls.Add(this.label268);
            this.groupBoxHPeHELLager.Controls.Add(this.label269);
            this.groupBoxHPeHELLager.Location = new System.Drawing.Point(26, 172);
            this.groupBoxHPeHELLager.Name = "groupBoxHPeHELLager";
            this.groupBoxHPeHELLager.Size = new System.Drawing.Size(496, 84);
            this.groupBoxHPeHELLager.TabIndex = 2;
            this.groupBoxHPeHELLager.TabStop = false;
            this.groupBoxHPeHELLager.Text = "Raumabmessungen Pelletslager";
            //
            //begründungstextLagermaßeHPeHEL
            //
            this.begründungstextLagermaßeHPeHEL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextLagermaßeHPeHEL.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextLagermaßeHPeHEL.Konext = "LagermaßeHPeHEL";
            this.begründungstextLagermaßeHPeHEL.Langtext = "Gebäudeabmessungen Pellets-Lager";
            this.begründungstextLagermaßeHPeHEL.Location = new System.Drawing.Point(24, 63);
            this.begründungstextLagermaßeHPeHEL.Name = "begründungstextLagermaßeHPeHEL";
            this.begründungstextLagermaßeHPeHEL.Size = new System.Drawing.Size(88, 20);
            this.begründungstextLagermaßeHPeHEL.TabIndex = 98;
            this.begründungstextLagermaßeHPeHEL.TabStop = false;
            //
            //label258
            //
            this.label258.Location = new System.Drawing.Point(448, 63);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(24, 20);
            this.label258.TabIndex = 97;
            this.label258.Text = "m³";
            this.label258.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //textBoxHPeHELLagerVolumen
            //
            this.textBoxHPeHELLagerVolumen.Fehlermeldung = null;
            this.textBoxHPeHELLagerVolumen.Location = new System.Drawing.Point(400, 63);
            this.textBoxHPeHELLagerVolumen.MaxValue = null;
            this.textBoxHPeHELLagerVolumen.MinValue = null;
            this.textBoxHPeHELLagerVolumen.Nachkommastellen = 2;
            this.textBoxHPeHELLagerVolumen.Name = "textBoxHPeHELLagerVolumen";
            this.textBoxHPeHELLagerVolumen.Persistent = false;
            this.textBoxHPeHELLagerVolumen.ReadOnly = true;
		}
		#endregion InitializeComponent (im Designer pflegbar)
    }
}
