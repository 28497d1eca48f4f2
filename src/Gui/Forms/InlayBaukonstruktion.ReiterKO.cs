using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alterel.Gui.Forms
{
	public partial class InlayBaukonstruktion : Alterel.Gui.Forms.InlayDialogVorlage
	{
        private void InitializeComponentPart3()
        {
            this.textBoxFWVolumen.TextStandard = null;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(278, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 20);
            this.label13.TabIndex = 94;
            this.label13.Text = "m";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWGrundfläche
            // 
            this.textBoxFWGrundfläche.Fehlermeldung = null;
            this.textBoxFWGrundfläche.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWGrundfläche.Location = new System.Drawing.Point(230, 100);
            this.textBoxFWGrundfläche.MaxValue = null;
            this.textBoxFWGrundfläche.MinValue = null;
            this.textBoxFWGrundfläche.Nachkommastellen = 2;
            this.textBoxFWGrundfläche.Name = "textBoxFWGrundfläche";
            this.textBoxFWGrundfläche.Persistent = false;
            this.textBoxFWGrundfläche.ReadOnly = true;
            this.textBoxFWGrundfläche.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWGrundfläche.TabIndex = 97;
            this.textBoxFWGrundfläche.TabStop = false;
            this.textBoxFWGrundfläche.Testwert = null;
            this.textBoxFWGrundfläche.Text = "0,00";
            this.textBoxFWGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWGrundfläche.TextStandard = null;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(476, 84);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 20);
            this.label12.TabIndex = 95;
            this.label12.Text = "m";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWHöheZuAb
            // 
            this.textBoxFWHöheZuAb.Fehlermeldung = null;
            this.textBoxFWHöheZuAb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWHöheZuAb.Location = new System.Drawing.Point(428, 84);
            this.textBoxFWHöheZuAb.MaxValue = "maxGebäudehöhe";
            this.textBoxFWHöheZuAb.MinValue = "minGebäudehöhe";
            this.textBoxFWHöheZuAb.Nachkommastellen = 2;
            this.textBoxFWHöheZuAb.Name = "textBoxFWHöheZuAb";
            this.textBoxFWHöheZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWHöheZuAb.TabIndex = 86;
            this.textBoxFWHöheZuAb.Testwert = null;
            this.textBoxFWHöheZuAb.Text = "0,00";
            this.textBoxFWHöheZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWHöheZuAb.TextStandard = "0,00";
            this.textBoxFWHöheZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(129, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 20);
            this.label15.TabIndex = 96;
            this.label15.Text = "Grundfläche A=";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(278, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 20);
            this.label16.TabIndex = 98;
            this.label16.Text = "m²";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWLängeZuAb
            // 
            this.textBoxFWLängeZuAb.Fehlermeldung = null;
            this.textBoxFWLängeZuAb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWLängeZuAb.Location = new System.Drawing.Point(126, 76);
            this.textBoxFWLängeZuAb.MaxValue = "maxGebäudelänge";
            this.textBoxFWLängeZuAb.MinValue = "minGebäudelänge";
            this.textBoxFWLängeZuAb.Nachkommastellen = 2;
            this.textBoxFWLängeZuAb.Name = "textBoxFWLängeZuAb";
            this.textBoxFWLängeZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWLängeZuAb.TabIndex = 83;
            this.textBoxFWLängeZuAb.Testwert = null;
            this.textBoxFWLängeZuAb.Text = "0,00";
            this.textBoxFWLängeZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWLängeZuAb.TextStandard = "0,00";
            this.textBoxFWLängeZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(356, 108);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 20);
            this.label18.TabIndex = 99;
            this.label18.Text = "Volumen V=";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWHöhe
            // 
            this.textBoxFWHöhe.Fehlermeldung = null;
            this.textBoxFWHöhe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWHöhe.Location = new System.Drawing.Point(428, 60);
            this.textBoxFWHöhe.MaxValue = null;
            this.textBoxFWHöhe.MinValue = null;
            this.textBoxFWHöhe.Nachkommastellen = 2;
            this.textBoxFWHöhe.Name = "textBoxFWHöhe";
            this.textBoxFWHöhe.Persistent = false;
            this.textBoxFWHöhe.ReadOnly = true;
            this.textBoxFWHöhe.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWHöhe.TabIndex = 91;
            this.textBoxFWHöhe.TabStop = false;
            this.textBoxFWHöhe.Testwert = null;
            this.textBoxFWHöhe.Text = "0,00";
            this.textBoxFWHöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWHöhe.TextStandard = null;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(476, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 20);
            this.label17.TabIndex = 101;
            this.label17.Text = "m³";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWBreite
            // 
            this.textBoxFWBreite.Fehlermeldung = null;
            this.textBoxFWBreite.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWBreite.Location = new System.Drawing.Point(238, 60);
            this.textBoxFWBreite.MaxValue = null;
            this.textBoxFWBreite.MinValue = null;
            this.textBoxFWBreite.Nachkommastellen = 2;
            this.textBoxFWBreite.Name = "textBoxFWBreite";
            this.textBoxFWBreite.Persistent = false;
            this.textBoxFWBreite.ReadOnly = true;
            this.textBoxFWBreite.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWBreite.TabIndex = 89;
            this.textBoxFWBreite.TabStop = false;
            this.textBoxFWBreite.Testwert = null;
            this.textBoxFWBreite.Text = "0,00";
            this.textBoxFWBreite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWBreite.TextStandard = null;
            // 
            // textBoxFWLänge
            // 
            this.textBoxFWLänge.Fehlermeldung = null;
            this.textBoxFWLänge.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWLänge.Location = new System.Drawing.Point(126, 52);
            this.textBoxFWLänge.MaxValue = null;
            this.textBoxFWLänge.MinValue = null;
            this.textBoxFWLänge.Nachkommastellen = 2;
            this.textBoxFWLänge.Name = "textBoxFWLänge";
            this.textBoxFWLänge.Persistent = false;
            this.textBoxFWLänge.ReadOnly = true;
            this.textBoxFWLänge.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWLänge.TabIndex = 87;
            this.textBoxFWLänge.TabStop = false;
            this.textBoxFWLänge.Testwert = null;
            this.textBoxFWLänge.Text = "0,00";
            this.textBoxFWLänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWLänge.TextStandard = null;
            // 
            // alarmBalken4
            // 
            this.alarmBalken4.BackColor = System.Drawing.Color.Red;
            this.alarmBalken4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.alarmBalken4.CausesValidation = false;
            this.alarmBalken4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.alarmBalken4.ForeColor = System.Drawing.Color.White;
            this.alarmBalken4.Location = new System.Drawing.Point(232, 292);
            this.alarmBalken4.Name = "alarmBalken4";
            this.alarmBalken4.ReadOnly = true;
            this.alarmBalken4.Size = new System.Drawing.Size(100, 16);
            this.alarmBalken4.TabIndex = 28;
            this.alarmBalken4.TabStop = false;
            this.alarmBalken4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alarmBalken4.Visible = false;
            // 
            // groupBoxFWAusführung
            // 
            this.groupBoxFWAusführung.Controls.Add(this.radioButtonFWHolz);
            this.groupBoxFWAusführung.Controls.Add(this.radioButtonFWStahl);
            this.groupBoxFWAusführung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxFWAusführung.Location = new System.Drawing.Point(632, 10);
            this.groupBoxFWAusführung.Name = "groupBoxFWAusführung";
            this.groupBoxFWAusführung.Size = new System.Drawing.Size(89, 65);
            this.groupBoxFWAusführung.TabIndex = 1;
            this.groupBoxFWAusführung.TabStop = false;
            this.groupBoxFWAusführung.Text = "Ausführung in";
            // 
            // radioButtonFWHolz
            // 
            this.radioButtonFWHolz.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonFWHolz.Location = new System.Drawing.Point(8, 39);
            this.radioButtonFWHolz.Name = "radioButtonFWHolz";
            this.radioButtonFWHolz.Size = new System.Drawing.Size(56, 24);
            this.radioButtonFWHolz.TabIndex = 1;
            this.radioButtonFWHolz.Text = "Holz";
            this.radioButtonFWHolz.CheckedChanged += new System.EventHandler(this.radioButtonFWHolz_CheckedChanged);
            // 
            // radioButtonFWStahl
            // 
            this.radioButtonFWStahl.Checked = true;
            this.radioButtonFWStahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonFWStahl.Location = new System.Drawing.Point(8, 16);
            this.radioButtonFWStahl.Name = "radioButtonFWStahl";
            this.radioButtonFWStahl.Size = new System.Drawing.Size(64, 24);
            this.radioButtonFWStahl.TabIndex = 0;
            this.radioButtonFWStahl.TabStop = true;
            this.radioButtonFWStahl.Text = "Stahl";
            this.radioButtonFWStahl.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBoxFWPreise
            // 
            this.groupBoxFWPreise.Controls.Add(this.label161);
            this.groupBoxFWPreise.Controls.Add(this.textBoxFWMehrkostenBHKW);
            this.groupBoxFWPreise.Controls.Add(this.begründungstextKostenansätzeFW);
            this.groupBoxFWPreise.Controls.Add(this.label155);
            this.groupBoxFWPreise.Controls.Add(this.label34);
            this.groupBoxFWPreise.Controls.Add(this.label156);
            this.groupBoxFWPreise.Controls.Add(this.textBoxFWKG440);
            this.groupBoxFWPreise.Controls.Add(this.label33);
            this.groupBoxFWPreise.Controls.Add(this.textBoxFWKG410);
            this.groupBoxFWPreise.Controls.Add(this.label32);
            this.groupBoxFWPreise.Controls.Add(this.textBoxFWKG300);
            this.groupBoxFWPreise.Controls.Add(this.label31);
            this.groupBoxFWPreise.Controls.Add(this.label30);
            this.groupBoxFWPreise.Controls.Add(this.label29);
            this.groupBoxFWPreise.Controls.Add(this.label28);
            this.groupBoxFWPreise.Controls.Add(this.textBoxFWElektroinstallation);
            this.groupBoxFWPreise.Controls.Add(this.label27);
            this.groupBoxFWPreise.Controls.Add(this.textBoxFWAbwWasserinstallation);
            this.groupBoxFWPreise.Controls.Add(this.label26);
            this.groupBoxFWPreise.Controls.Add(this.textBoxFWBaukonstruktion);
            this.groupBoxFWPreise.Controls.Add(this.label75);
            this.groupBoxFWPreise.Controls.Add(this.label76);
            this.groupBoxFWPreise.Controls.Add(this.label77);
            this.groupBoxFWPreise.Controls.Add(this.label78);
            this.groupBoxFWPreise.Controls.Add(this.label79);
            this.groupBoxFWPreise.Controls.Add(this.label80);
            this.groupBoxFWPreise.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxFWPreise.Location = new System.Drawing.Point(16, 196);
            this.groupBoxFWPreise.Name = "groupBoxFWPreise";
            this.groupBoxFWPreise.Size = new System.Drawing.Size(535, 88);
            this.groupBoxFWPreise.TabIndex = 2;
            this.groupBoxFWPreise.TabStop = false;
            this.groupBoxFWPreise.Text = "Kosten";
            // 
            // label161
            // 
            this.label161.Location = new System.Drawing.Point(431, 62);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(20, 20);
            this.label161.TabIndex = 97;
            this.label161.Text = "+";
            this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWMehrkostenBHKW
            // 
            this.textBoxFWMehrkostenBHKW.Fehlermeldung = null;
            this.textBoxFWMehrkostenBHKW.Location = new System.Drawing.Point(451, 63);
            this.textBoxFWMehrkostenBHKW.MaxValue = "maxGebäudehöhe";
            this.textBoxFWMehrkostenBHKW.MinValue = "minGebäudehöhe";
            this.textBoxFWMehrkostenBHKW.Nachkommastellen = 0;
            this.textBoxFWMehrkostenBHKW.Name = "textBoxFWMehrkostenBHKW";
            this.textBoxFWMehrkostenBHKW.ReadOnly = true;
            this.textBoxFWMehrkostenBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWMehrkostenBHKW.TabIndex = 99;
            this.textBoxFWMehrkostenBHKW.Testwert = null;
            this.textBoxFWMehrkostenBHKW.Text = "0";
            this.textBoxFWMehrkostenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWMehrkostenBHKW.TextStandard = "0";
            // 
            // begründungstextKostenansätzeFW
            // 
            this.begründungstextKostenansätzeFW.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextKostenansätzeFW.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextKostenansätzeFW.Konext = "KostenansätzeFW";
            this.begründungstextKostenansätzeFW.Langtext = "Spezifische Kostenansätze";
            this.begründungstextKostenansätzeFW.Location = new System.Drawing.Point(370, 16);
            this.begründungstextKostenansätzeFW.Name = "begründungstextKostenansätzeFW";
            this.begründungstextKostenansätzeFW.Size = new System.Drawing.Size(96, 64);
            this.begründungstextKostenansätzeFW.TabIndex = 31;
            this.begründungstextKostenansätzeFW.TabStop = false;
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(499, 62);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(24, 20);
            this.label155.TabIndex = 98;
            this.label155.Text = "€";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label34.Location = new System.Drawing.Point(354, 64);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(24, 20);
            this.label34.TabIndex = 30;
            this.label34.Text = "€";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label156
            // 
            this.label156.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label156.Location = new System.Drawing.Point(448, 27);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(65, 32);
            this.label156.TabIndex = 96;
            this.label156.Text = "Mehrkosten bei BHKW";
            this.label156.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxFWKG440
            // 
            this.textBoxFWKG440.Fehlermeldung = null;
            this.textBoxFWKG440.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWKG440.Location = new System.Drawing.Point(306, 64);
            this.textBoxFWKG440.MaxValue = null;
            this.textBoxFWKG440.MinValue = null;
            this.textBoxFWKG440.Nachkommastellen = 0;
            this.textBoxFWKG440.Name = "textBoxFWKG440";
            this.textBoxFWKG440.Persistent = false;
            this.textBoxFWKG440.ReadOnly = true;
            this.textBoxFWKG440.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWKG440.TabIndex = 29;
            this.textBoxFWKG440.TabStop = false;
            this.textBoxFWKG440.Testwert = null;
            this.textBoxFWKG440.Text = "0";
            this.textBoxFWKG440.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWKG440.TextStandard = null;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label33.Location = new System.Drawing.Point(354, 40);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(24, 20);
            this.label33.TabIndex = 28;
            this.label33.Text = "€";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWKG410
            // 
            this.textBoxFWKG410.Fehlermeldung = null;
            this.textBoxFWKG410.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWKG410.Location = new System.Drawing.Point(306, 40);
            this.textBoxFWKG410.MaxValue = null;
            this.textBoxFWKG410.MinValue = null;
            this.textBoxFWKG410.Nachkommastellen = 0;
            this.textBoxFWKG410.Name = "textBoxFWKG410";
            this.textBoxFWKG410.Persistent = false;
            this.textBoxFWKG410.ReadOnly = true;
            this.textBoxFWKG410.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWKG410.TabIndex = 27;
            this.textBoxFWKG410.TabStop = false;
            this.textBoxFWKG410.Testwert = null;
            this.textBoxFWKG410.Text = "0";
            this.textBoxFWKG410.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWKG410.TextStandard = null;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label32.Location = new System.Drawing.Point(354, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(24, 20);
            this.label32.TabIndex = 26;
            this.label32.Text = "€";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWKG300
            // 
            this.textBoxFWKG300.Fehlermeldung = null;
            this.textBoxFWKG300.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWKG300.Location = new System.Drawing.Point(306, 16);
            this.textBoxFWKG300.MaxValue = null;
            this.textBoxFWKG300.MinValue = null;
            this.textBoxFWKG300.Nachkommastellen = 0;
            this.textBoxFWKG300.Name = "textBoxFWKG300";
            this.textBoxFWKG300.Persistent = false;
            this.textBoxFWKG300.ReadOnly = true;
            this.textBoxFWKG300.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWKG300.TabIndex = 25;
            this.textBoxFWKG300.TabStop = false;
            this.textBoxFWKG300.Testwert = null;
            this.textBoxFWKG300.Text = "0";
            this.textBoxFWKG300.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWKG300.TextStandard = null;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(269, 64);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 20);
            this.label31.TabIndex = 24;
            this.label31.Text = "x  A =";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(269, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 20);
            this.label30.TabIndex = 23;
            this.label30.Text = "x  A =";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(269, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(37, 20);
            this.label29.TabIndex = 22;
            this.label29.Text = "x  V =";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(240, 64);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 20);
            this.label28.TabIndex = 21;
            this.label28.Text = "€/m²";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWElektroinstallation
            // 
            this.textBoxFWElektroinstallation.Fehlermeldung = null;
            this.textBoxFWElektroinstallation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWElektroinstallation.Location = new System.Drawing.Point(192, 64);
            this.textBoxFWElektroinstallation.MaxValue = null;
            this.textBoxFWElektroinstallation.MinValue = null;
            this.textBoxFWElektroinstallation.Nachkommastellen = 2;
            this.textBoxFWElektroinstallation.Name = "textBoxFWElektroinstallation";
            this.textBoxFWElektroinstallation.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWElektroinstallation.TabIndex = 20;
            this.textBoxFWElektroinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWElektroinstallation.Testwert = null;
            this.textBoxFWElektroinstallation.TextStandard = "";
            this.textBoxFWElektroinstallation.Validated += new System.EventHandler(this.textBoxFWElektroinstallation_Validated);
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(240, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 20);
            this.label27.TabIndex = 19;
            this.label27.Text = "€/m²";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWAbwWasserinstallation
            // 
            this.textBoxFWAbwWasserinstallation.Fehlermeldung = null;
            this.textBoxFWAbwWasserinstallation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWAbwWasserinstallation.Location = new System.Drawing.Point(192, 40);
            this.textBoxFWAbwWasserinstallation.MaxValue = null;
            this.textBoxFWAbwWasserinstallation.MinValue = null;
            this.textBoxFWAbwWasserinstallation.Nachkommastellen = 2;
            this.textBoxFWAbwWasserinstallation.Name = "textBoxFWAbwWasserinstallation";
            this.textBoxFWAbwWasserinstallation.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWAbwWasserinstallation.TabIndex = 18;
            this.textBoxFWAbwWasserinstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWAbwWasserinstallation.Testwert = null;
            this.textBoxFWAbwWasserinstallation.TextStandard = "";
            this.textBoxFWAbwWasserinstallation.Validated += new System.EventHandler(this.textBoxFWAbwWasserinstallation_Validated);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(240, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 20);
            this.label26.TabIndex = 17;
            this.label26.Text = "€/m³";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFWBaukonstruktion
            // 
            this.textBoxFWBaukonstruktion.Fehlermeldung = null;
            this.textBoxFWBaukonstruktion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxFWBaukonstruktion.Location = new System.Drawing.Point(192, 16);
            this.textBoxFWBaukonstruktion.MaxValue = null;
            this.textBoxFWBaukonstruktion.MinValue = null;
            this.textBoxFWBaukonstruktion.Nachkommastellen = 2;
            this.textBoxFWBaukonstruktion.Name = "textBoxFWBaukonstruktion";
            this.textBoxFWBaukonstruktion.Size = new System.Drawing.Size(48, 21);
            this.textBoxFWBaukonstruktion.TabIndex = 0;
            this.textBoxFWBaukonstruktion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWBaukonstruktion.Testwert = null;
            this.textBoxFWBaukonstruktion.TextStandard = null;
            this.textBoxFWBaukonstruktion.Validated += new System.EventHandler(this.textBoxFWBaukonstruktion_Validated);
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(79, 64);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(128, 20);
            this.label75.TabIndex = 37;
            this.label75.Text = "Elektrotechnik";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label76
            // 
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(79, 40);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(160, 20);
            this.label76.TabIndex = 36;
            this.label76.Text = "Abwasser-, Wasseranl.";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label77
            // 
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(79, 16);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(88, 20);
            this.label77.TabIndex = 35;
            this.label77.Text = "Baukonstruktion";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label78
            // 
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(3, 64);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(70, 20);
            this.label78.TabIndex = 34;
            this.label78.Text = "KG 443-446";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label79
            // 
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(3, 40);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(70, 20);
            this.label79.TabIndex = 33;
            this.label79.Text = "KG 411/412";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label80
            // 
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(3, 16);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(70, 20);
            this.label80.TabIndex = 32;
            this.label80.Text = "KG 310-360";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageKo
            // 
            this.tabPageKo.Controls.Add(this.groupBoxKOWEA);
            this.tabPageKo.Controls.Add(this.alarmBalken3);
            this.tabPageKo.Controls.Add(this.groupBoxKOPreise);
            this.tabPageKo.Controls.Add(this.groupBoxKOAusführung);
            this.tabPageKo.Location = new System.Drawing.Point(4, 24);
            this.tabPageKo.Name = "tabPageKo";
            this.tabPageKo.Size = new System.Drawing.Size(761, 424);
            this.tabPageKo.TabIndex = 2;
            this.tabPageKo.Text = "Bivalent";
            this.tabPageKo.UseVisualStyleBackColor = true;
            // 
            // groupBoxKOWEA
            // 
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOVolumenOhneBHKW);
            this.groupBoxKOWEA.Controls.Add(this.label339);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOLängeZuAb);
            this.groupBoxKOWEA.Controls.Add(this.label50);
            this.groupBoxKOWEA.Controls.Add(this.label149);
            this.groupBoxKOWEA.Controls.Add(this.label62);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOVolumenBHKW);
            this.groupBoxKOWEA.Controls.Add(this.label65);
            this.groupBoxKOWEA.Controls.Add(this.label150);
            this.groupBoxKOWEA.Controls.Add(this.label63);
            this.groupBoxKOWEA.Controls.Add(this.label151);
            this.groupBoxKOWEA.Controls.Add(this.label64);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOBreiteBHKWZuAb);
            this.groupBoxKOWEA.Controls.Add(this.label139);
            this.groupBoxKOWEA.Controls.Add(this.label152);
            this.groupBoxKOWEA.Controls.Add(this.label60);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOBreiteBHKW);
            this.groupBoxKOWEA.Controls.Add(this.begründungstextGebäudemaßeKO);
            this.groupBoxKOWEA.Controls.Add(this.label59);
            this.groupBoxKOWEA.Controls.Add(this.label154);
            this.groupBoxKOWEA.Controls.Add(this.label58);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOVolumen);
            this.groupBoxKOWEA.Controls.Add(this.label57);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOGrundfläche);
            this.groupBoxKOWEA.Controls.Add(this.label56);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOHöheZuAb);
            this.groupBoxKOWEA.Controls.Add(this.label55);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOBreiteZuAb);
            this.groupBoxKOWEA.Controls.Add(this.label54);
            this.groupBoxKOWEA.Controls.Add(this.label53);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOHöhe);
            this.groupBoxKOWEA.Controls.Add(this.label52);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOBreite);
            this.groupBoxKOWEA.Controls.Add(this.label51);
            this.groupBoxKOWEA.Controls.Add(this.textBoxKOLänge);
            this.groupBoxKOWEA.Location = new System.Drawing.Point(28, 18);
            this.groupBoxKOWEA.Name = "groupBoxKOWEA";
            this.groupBoxKOWEA.Size = new System.Drawing.Size(549, 173);
            this.groupBoxKOWEA.TabIndex = 0;
            this.groupBoxKOWEA.TabStop = false;
            this.groupBoxKOWEA.Text = "Raumabmessungen WEA-Gebäude";
            // 
            // textBoxKOVolumenOhneBHKW
            // 
            this.textBoxKOVolumenOhneBHKW.Fehlermeldung = null;
            this.textBoxKOVolumenOhneBHKW.Location = new System.Drawing.Point(481, 146);
            this.textBoxKOVolumenOhneBHKW.MaxValue = null;
            this.textBoxKOVolumenOhneBHKW.MinValue = null;
            this.textBoxKOVolumenOhneBHKW.Nachkommastellen = 2;
            this.textBoxKOVolumenOhneBHKW.Name = "textBoxKOVolumenOhneBHKW";
            this.textBoxKOVolumenOhneBHKW.Persistent = false;
            this.textBoxKOVolumenOhneBHKW.ReadOnly = true;
            this.textBoxKOVolumenOhneBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOVolumenOhneBHKW.TabIndex = 108;
            this.textBoxKOVolumenOhneBHKW.TabStop = false;
            this.textBoxKOVolumenOhneBHKW.Testwert = null;
            this.textBoxKOVolumenOhneBHKW.Text = "textBoxNurKommazahl21";
            this.textBoxKOVolumenOhneBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOVolumenOhneBHKW.TextStandard = null;
            this.textBoxKOVolumenOhneBHKW.Visible = false;
            // 
            // label339
            // 
            this.label339.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label339.Location = new System.Drawing.Point(-2, 21);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(100, 14);
            this.label339.TabIndex = 107;
            this.label339.Text = "WEA-Gebäude";
            // 
            // textBoxKOLängeZuAb
            // 
            this.textBoxKOLängeZuAb.Fehlermeldung = null;
            this.textBoxKOLängeZuAb.Location = new System.Drawing.Point(146, 84);
            this.textBoxKOLängeZuAb.MaxValue = "maxGebäudelänge";
            this.textBoxKOLängeZuAb.MinValue = "minGebäudelänge";
            this.textBoxKOLängeZuAb.Nachkommastellen = 2;
            this.textBoxKOLängeZuAb.Name = "textBoxKOLängeZuAb";
            this.textBoxKOLängeZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOLängeZuAb.TabIndex = 82;
            this.textBoxKOLängeZuAb.Testwert = null;
            this.textBoxKOLängeZuAb.Text = "0,00";
            this.textBoxKOLängeZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOLängeZuAb.TextStandard = "0,00";
            this.textBoxKOLängeZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(4, 122);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(451, 29);
            this.label50.TabIndex = 102;
            this.label50.Text = "*) Bei mehr als 2 Strängen sowie mehr als 1 BHKW-Modul ist der Raumbedarf zu übe" +
    "rprüfen (s. auch Hilfe) und bei Erfordernis zu ändern.";
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(397, 99);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(24, 20);
            this.label149.TabIndex = 95;
            this.label149.Text = "m³";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label149.Visible = false;
            // 
            // label62
            // 
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label62.Location = new System.Drawing.Point(478, 27);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(45, 17);
            this.label62.TabIndex = 106;
            this.label62.Text = "Höhe";
            this.label62.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxKOVolumenBHKW
            // 
            this.textBoxKOVolumenBHKW.Fehlermeldung = null;
            this.textBoxKOVolumenBHKW.Location = new System.Drawing.Point(349, 99);
            this.textBoxKOVolumenBHKW.MaxValue = null;
            this.textBoxKOVolumenBHKW.MinValue = null;
            this.textBoxKOVolumenBHKW.Nachkommastellen = 2;
            this.textBoxKOVolumenBHKW.Name = "textBoxKOVolumenBHKW";
            this.textBoxKOVolumenBHKW.Persistent = false;
            this.textBoxKOVolumenBHKW.ReadOnly = true;
            this.textBoxKOVolumenBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOVolumenBHKW.TabIndex = 94;
            this.textBoxKOVolumenBHKW.TabStop = false;
            this.textBoxKOVolumenBHKW.Testwert = null;
            this.textBoxKOVolumenBHKW.Text = "0,00";
            this.textBoxKOVolumenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOVolumenBHKW.TextStandard = null;
            this.textBoxKOVolumenBHKW.Visible = false;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(18, 60);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(100, 23);
            this.label65.TabIndex = 85;
            this.label65.Text = "Musterplanung *):";
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(329, 99);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(20, 20);
            this.label150.TabIndex = 93;
            this.label150.Text = "+";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label150.Visible = false;
            // 
            // label63
            // 
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label63.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label63.Location = new System.Drawing.Point(239, 27);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(48, 17);
            this.label63.TabIndex = 105;
            this.label63.Text = "Breite";
            this.label63.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(397, 75);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(24, 20);
            this.label151.TabIndex = 92;
            this.label151.Text = "m";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(18, 84);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(100, 23);
            this.label64.TabIndex = 86;
            this.label64.Text = "Bauunterlage:";
            // 
            // textBoxKOBreiteBHKWZuAb
            // 
            this.textBoxKOBreiteBHKWZuAb.Fehlermeldung = null;
            this.textBoxKOBreiteBHKWZuAb.Location = new System.Drawing.Point(349, 75);
            this.textBoxKOBreiteBHKWZuAb.MaxValue = "maxGebäudebreiteBHKW";
            this.textBoxKOBreiteBHKWZuAb.MinValue = "minGebäudebreiteBHKW";
            this.textBoxKOBreiteBHKWZuAb.Nachkommastellen = 2;
            this.textBoxKOBreiteBHKWZuAb.Name = "textBoxKOBreiteBHKWZuAb";
            this.textBoxKOBreiteBHKWZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOBreiteBHKWZuAb.TabIndex = 89;
            this.textBoxKOBreiteBHKWZuAb.Testwert = null;
            this.textBoxKOBreiteBHKWZuAb.Text = "0,00";
            this.textBoxKOBreiteBHKWZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOBreiteBHKWZuAb.TextStandard = "0,00";
            this.textBoxKOBreiteBHKWZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label139
            // 
            this.label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label139.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label139.Location = new System.Drawing.Point(143, 21);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(48, 32);
            this.label139.TabIndex = 104;
            this.label139.Text = "Tiefe";
            this.label139.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(397, 51);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(24, 20);
            this.label152.TabIndex = 91;
            this.label152.Text = "m";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(194, 60);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(24, 20);
            this.label60.TabIndex = 88;
            this.label60.Text = "m";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxKOBreiteBHKW
            // 
            this.textBoxKOBreiteBHKW.Fehlermeldung = null;
            this.textBoxKOBreiteBHKW.Location = new System.Drawing.Point(349, 51);
            this.textBoxKOBreiteBHKW.MaxValue = null;
            this.textBoxKOBreiteBHKW.MinValue = null;
            this.textBoxKOBreiteBHKW.Nachkommastellen = 2;
            this.textBoxKOBreiteBHKW.Name = "textBoxKOBreiteBHKW";
            this.textBoxKOBreiteBHKW.Persistent = false;
            this.textBoxKOBreiteBHKW.ReadOnly = true;
            this.textBoxKOBreiteBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOBreiteBHKW.TabIndex = 90;
            this.textBoxKOBreiteBHKW.TabStop = false;
            this.textBoxKOBreiteBHKW.Testwert = null;
            this.textBoxKOBreiteBHKW.Text = "0,00";
            this.textBoxKOBreiteBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOBreiteBHKW.TextStandard = null;
            // 
            // begründungstextGebäudemaßeKO
            // 
            this.begründungstextGebäudemaßeKO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextGebäudemaßeKO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextGebäudemaßeKO.Konext = "GebäudemaßeKO";
            this.begründungstextGebäudemaßeKO.Langtext = "Gebäudeabmessungen";
            this.begründungstextGebäudemaßeKO.Location = new System.Drawing.Point(18, 108);
            this.begründungstextGebäudemaßeKO.Name = "begründungstextGebäudemaßeKO";
            this.begründungstextGebäudemaßeKO.Size = new System.Drawing.Size(88, 20);
            this.begründungstextGebäudemaßeKO.TabIndex = 103;
            this.begründungstextGebäudemaßeKO.TabStop = false;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(298, 60);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(24, 20);
            this.label59.TabIndex = 90;
            this.label59.Text = "m";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label154
            // 
            this.label154.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label154.Location = new System.Drawing.Point(346, 12);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(65, 32);
            this.label154.TabIndex = 88;
            this.label154.Text = "Mehrbreite bei BHKW";
            this.label154.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(529, 51);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(24, 20);
            this.label58.TabIndex = 92;
            this.label58.Text = "m";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxKOVolumen
            // 
            this.textBoxKOVolumen.Fehlermeldung = null;
            this.textBoxKOVolumen.Location = new System.Drawing.Point(481, 99);
            this.textBoxKOVolumen.MaxValue = null;
            this.textBoxKOVolumen.MinValue = null;
            this.textBoxKOVolumen.Nachkommastellen = 2;
            this.textBoxKOVolumen.Name = "textBoxKOVolumen";
            this.textBoxKOVolumen.Persistent = false;
            this.textBoxKOVolumen.ReadOnly = true;
            this.textBoxKOVolumen.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOVolumen.TabIndex = 100;
            this.textBoxKOVolumen.TabStop = false;
            this.textBoxKOVolumen.Testwert = null;
            this.textBoxKOVolumen.Text = "textBoxNurKommazahl21";
            this.textBoxKOVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOVolumen.TextStandard = null;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(194, 84);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(24, 20);
            this.label57.TabIndex = 93;
            this.label57.Text = "m";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxKOGrundfläche
            // 
            this.textBoxKOGrundfläche.Fehlermeldung = null;
            this.textBoxKOGrundfläche.Location = new System.Drawing.Point(250, 108);
            this.textBoxKOGrundfläche.MaxValue = null;
            this.textBoxKOGrundfläche.MinValue = null;
            this.textBoxKOGrundfläche.Nachkommastellen = 2;
            this.textBoxKOGrundfläche.Name = "textBoxKOGrundfläche";
            this.textBoxKOGrundfläche.Persistent = false;
            this.textBoxKOGrundfläche.ReadOnly = true;
            this.textBoxKOGrundfläche.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOGrundfläche.TabIndex = 97;
            this.textBoxKOGrundfläche.TabStop = false;
            this.textBoxKOGrundfläche.Testwert = null;
            this.textBoxKOGrundfläche.Text = "textBoxNurKommazahl22";
            this.textBoxKOGrundfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOGrundfläche.TextStandard = null;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(298, 84);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(24, 20);
            this.label56.TabIndex = 94;
            this.label56.Text = "m";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxKOHöheZuAb
            // 
            this.textBoxKOHöheZuAb.Fehlermeldung = null;
            this.textBoxKOHöheZuAb.Location = new System.Drawing.Point(481, 75);
            this.textBoxKOHöheZuAb.MaxValue = "maxGebäudehöhe";
            this.textBoxKOHöheZuAb.MinValue = "minGebäudehöhe";
            this.textBoxKOHöheZuAb.Nachkommastellen = 2;
            this.textBoxKOHöheZuAb.Name = "textBoxKOHöheZuAb";
            this.textBoxKOHöheZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOHöheZuAb.TabIndex = 84;
            this.textBoxKOHöheZuAb.Testwert = null;
            this.textBoxKOHöheZuAb.Text = "0,00";
            this.textBoxKOHöheZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOHöheZuAb.TextStandard = "0,00";
            this.textBoxKOHöheZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(529, 75);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(24, 20);
            this.label55.TabIndex = 95;
            this.label55.Text = "m";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxKOBreiteZuAb
            // 
            this.textBoxKOBreiteZuAb.Fehlermeldung = null;
            this.textBoxKOBreiteZuAb.Location = new System.Drawing.Point(250, 84);
            this.textBoxKOBreiteZuAb.MaxValue = "maxGebäudebreite";
            this.textBoxKOBreiteZuAb.MinValue = "minGebäudebreite";
            this.textBoxKOBreiteZuAb.Nachkommastellen = 2;
            this.textBoxKOBreiteZuAb.Name = "textBoxKOBreiteZuAb";
            this.textBoxKOBreiteZuAb.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOBreiteZuAb.TabIndex = 83;
            this.textBoxKOBreiteZuAb.Testwert = null;
            this.textBoxKOBreiteZuAb.Text = "0,00";
            this.textBoxKOBreiteZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOBreiteZuAb.TextStandard = "0,00";
            this.textBoxKOBreiteZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(149, 108);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(100, 20);
            this.label54.TabIndex = 96;
            this.label54.Text = "Grundfläche A=";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(298, 108);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(24, 20);
            this.label53.TabIndex = 98;
            this.label53.Text = "m²";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxKOHöhe
            // 
            this.textBoxKOHöhe.Fehlermeldung = null;
            this.textBoxKOHöhe.Location = new System.Drawing.Point(481, 51);
            this.textBoxKOHöhe.MaxValue = null;
            this.textBoxKOHöhe.MinValue = null;
            this.textBoxKOHöhe.Nachkommastellen = 2;
            this.textBoxKOHöhe.Name = "textBoxKOHöhe";
            this.textBoxKOHöhe.Persistent = false;
            this.textBoxKOHöhe.ReadOnly = true;
            this.textBoxKOHöhe.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOHöhe.TabIndex = 91;
            this.textBoxKOHöhe.TabStop = false;
            this.textBoxKOHöhe.Testwert = null;
            this.textBoxKOHöhe.Text = "textBoxNurKommazahl26";
            this.textBoxKOHöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOHöhe.TextStandard = null;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(409, 99);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(72, 20);
            this.label52.TabIndex = 99;
            this.label52.Text = "Volumen V=";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKOBreite
            // 
            this.textBoxKOBreite.Fehlermeldung = null;
            this.textBoxKOBreite.Location = new System.Drawing.Point(239, 51);
            this.textBoxKOBreite.MaxValue = null;
            this.textBoxKOBreite.MinValue = null;
            this.textBoxKOBreite.Nachkommastellen = 2;
            this.textBoxKOBreite.Name = "textBoxKOBreite";
            this.textBoxKOBreite.Persistent = false;
            this.textBoxKOBreite.ReadOnly = true;
            this.textBoxKOBreite.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOBreite.TabIndex = 89;
            this.textBoxKOBreite.TabStop = false;
            this.textBoxKOBreite.Testwert = null;
            this.textBoxKOBreite.Text = "textBoxNurKommazahl27";
            this.textBoxKOBreite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOBreite.TextStandard = null;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(529, 99);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(24, 20);
            this.label51.TabIndex = 101;
            this.label51.Text = "m³";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxKOLänge
            // 
            this.textBoxKOLänge.Fehlermeldung = null;
            this.textBoxKOLänge.Location = new System.Drawing.Point(146, 60);
            this.textBoxKOLänge.MaxValue = null;
            this.textBoxKOLänge.MinValue = null;
            this.textBoxKOLänge.Nachkommastellen = 2;
            this.textBoxKOLänge.Name = "textBoxKOLänge";
            this.textBoxKOLänge.Persistent = false;
            this.textBoxKOLänge.ReadOnly = true;
            this.textBoxKOLänge.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOLänge.TabIndex = 87;
            this.textBoxKOLänge.TabStop = false;
            this.textBoxKOLänge.Testwert = null;
            this.textBoxKOLänge.Text = "textBoxNurKommazahl28";
            this.textBoxKOLänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOLänge.TextStandard = null;
            // 
            // alarmBalken3
            // 
            this.alarmBalken3.BackColor = System.Drawing.Color.Red;
            this.alarmBalken3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.alarmBalken3.CausesValidation = false;
            this.alarmBalken3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.alarmBalken3.ForeColor = System.Drawing.Color.White;
            this.alarmBalken3.Location = new System.Drawing.Point(232, 292);
            this.alarmBalken3.Name = "alarmBalken3";
            this.alarmBalken3.ReadOnly = true;
            this.alarmBalken3.Size = new System.Drawing.Size(100, 16);
            this.alarmBalken3.TabIndex = 52;
            this.alarmBalken3.TabStop = false;
            this.alarmBalken3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alarmBalken3.Visible = false;
            // 
            // groupBoxKOPreise
            // 
            this.groupBoxKOPreise.Controls.Add(this.label153);
            this.groupBoxKOPreise.Controls.Add(this.textBoxKOMehrkostenBHKW);
            this.groupBoxKOPreise.Controls.Add(this.label44);
            this.groupBoxKOPreise.Controls.Add(this.label61);
            this.groupBoxKOPreise.Controls.Add(this.label46);
            this.groupBoxKOPreise.Controls.Add(this.label148);
            this.groupBoxKOPreise.Controls.Add(this.label47);
            this.groupBoxKOPreise.Controls.Add(this.label48);
            this.groupBoxKOPreise.Controls.Add(this.label49);
            this.groupBoxKOPreise.Controls.Add(this.begründungstextKostenansätzeKO);
            this.groupBoxKOPreise.Controls.Add(this.label35);
            this.groupBoxKOPreise.Controls.Add(this.textBoxKOKG440);
            this.groupBoxKOPreise.Controls.Add(this.label36);
            this.groupBoxKOPreise.Controls.Add(this.textBoxKOKG410);
            this.groupBoxKOPreise.Controls.Add(this.label37);
            this.groupBoxKOPreise.Controls.Add(this.textBoxKOKG300);
            this.groupBoxKOPreise.Controls.Add(this.label38);
            this.groupBoxKOPreise.Controls.Add(this.label39);
            this.groupBoxKOPreise.Controls.Add(this.label40);
            this.groupBoxKOPreise.Controls.Add(this.label41);
            this.groupBoxKOPreise.Controls.Add(this.textBoxKOElektroinstallation);
            this.groupBoxKOPreise.Controls.Add(this.label42);
            this.groupBoxKOPreise.Controls.Add(this.textBoxKOAbwWasserinstallation);
            this.groupBoxKOPreise.Controls.Add(this.label43);
            this.groupBoxKOPreise.Controls.Add(this.textBoxKOBaukonstruktion);
            this.groupBoxKOPreise.Controls.Add(this.label45);
            this.groupBoxKOPreise.Location = new System.Drawing.Point(16, 196);
            this.groupBoxKOPreise.Name = "groupBoxKOPreise";
            this.groupBoxKOPreise.Size = new System.Drawing.Size(561, 88);
            this.groupBoxKOPreise.TabIndex = 2;
            this.groupBoxKOPreise.TabStop = false;
            this.groupBoxKOPreise.Text = "Kosten";
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(473, 52);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(20, 20);
            this.label153.TabIndex = 97;
            this.label153.Text = "+";
            this.label153.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKOMehrkostenBHKW
            // 
            this.textBoxKOMehrkostenBHKW.Fehlermeldung = null;
            this.textBoxKOMehrkostenBHKW.Location = new System.Drawing.Point(493, 53);
            this.textBoxKOMehrkostenBHKW.MaxValue = "maxGebäudehöhe";
            this.textBoxKOMehrkostenBHKW.MinValue = "minGebäudehöhe";
            this.textBoxKOMehrkostenBHKW.Nachkommastellen = 0;
            this.textBoxKOMehrkostenBHKW.Name = "textBoxKOMehrkostenBHKW";
            this.textBoxKOMehrkostenBHKW.ReadOnly = true;
            this.textBoxKOMehrkostenBHKW.Size = new System.Drawing.Size(48, 21);
            this.textBoxKOMehrkostenBHKW.TabIndex = 99;
            this.textBoxKOMehrkostenBHKW.Testwert = null;
            this.textBoxKOMehrkostenBHKW.Text = "0";
            this.textBoxKOMehrkostenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOMehrkostenBHKW.TextStandard = "0";
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(79, 64);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(102, 20);
            this.label44.TabIndex = 37;
            this.label44.Text = "Elektrotechnik";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(541, 52);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(24, 20);
            this.label61.TabIndex = 98;
            this.label61.Text = "€";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(79, 16);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(88, 20);
            this.label46.TabIndex = 35;
            this.label46.Text = "Baukonstruktion";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label148
            // 
            this.label148.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label148.Location = new System.Drawing.Point(490, 17);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(65, 32);
            this.label148.TabIndex = 96;
            this.label148.Text = "Mehrkosten bei BHKW";
            this.label148.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(3, 64);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(83, 20);
            this.label47.TabIndex = 34;
            this.label47.Text = "KG 443-446";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(3, 40);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(83, 20);
            this.label48.TabIndex = 33;
            this.label48.Text = "KG 411/412";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(3, 16);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(83, 20);
            this.label49.TabIndex = 32;
            this.label49.Text = "KG 310-360";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // begründungstextKostenansätzeKO
            // 
            this.begründungstextKostenansätzeKO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextKostenansätzeKO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextKostenansätzeKO.Konext = "KostenansätzeKO";
            this.begründungstextKostenansätzeKO.Langtext = "Spezifische Kostenansätze";
            this.begründungstextKostenansätzeKO.Location = new System.Drawing.Point(370, 16);
            this.begründungstextKostenansätzeKO.Name = "begründungstextKostenansätzeKO";
        }
    }
}
