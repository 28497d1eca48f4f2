/*
 * Builds and edits the explanatory report (Erläuterungsbericht) for one area of a project. On Load
 * the form derives a mode from curBereich and, where needed, asks for an energy carrier and
 * variant. It then walks the cost-group tree from Stammdaten, sums the cost per node and adds one
 * Textpaar editor per reportable cost group to endlosPanel, after a table-of-contents editor and
 * before a technical-data editor. The fields modus, energie, seite, bu and the static curWH must
 * be set before each tree walk, because summenbildungBU, berechneteBU and checkCoreKriterium read
 * them instead of taking parameters. reposition stacks the editors and drives the scroll bar. OK
 * writes every editor back into the project, and the print buttons pass this form and the project
 * to UltimateBericht and Berichte through static fields.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Berichte {
	/// <summary>
	/// One instance serves one area string, given to the constructor. Nothing is shown until Load
	/// has filled endlosPanel, and the form closes itself through the timer when the variant dialog
	/// inside Load is cancelled.
	/// </summary>
	public class FormBerichtsaufbereitung : System.Windows.Forms.Form {
		/// <summary>
		/// Set in Load when the variant dialog is cancelled. The timer, Activated and MouseMove
		/// handlers then close the form, and reposition disposes it instead of laying out controls.
		/// </summary>
		private bool kill;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;		

		/// <summary>
		/// Area key from the caller: "wh", "son", "wea", "wvn" or "ga". Load may rewrite "wea" to
		/// "rbhkw" or "bhkw". Nearly every branch in Load, both print handlers and the help handler
		/// switch on this string, so a new area needs a case in each of them.
		/// </summary>
		public string curBereich;
		public int oben = 0;
		public int links = 0;

		/// <summary>
		/// One collected cost group for the WH and Sonstiges reports. kg is the key and kgt the
		/// display text. bu holds the summed cost, and only bu[0] is used because both callers
		/// create it with length 1. begr holds the joined reasons. Equality depends on kg and kgt
		/// only, so ArrayList.IndexOf finds an earlier entry for the same group and the caller adds
		/// to it instead of listing the group twice.
		/// </summary>
		private class kgC:System.IComparable {
			public string kg;
			public string kgt;
			public double[] bu;
			public string begr;

			/// <summary>
			/// Orders by kg, then by kgt, using string.CompareTo. For example, ("421_", "B") sorts
			/// after ("412_", "Z") and before ("421_", "C"). The cast throws if obj is not a kgC.
			/// </summary>
			public int CompareTo(object obj) {
				int res = 0;
				kgC kgx;

				kgx = (kgC)obj;
				res = this.kg.CompareTo(kgx.kg);
				if (res == 0)
					res = this.kgt.CompareTo(kgx.kgt);
				return res;
			}

			/// <summary>
			/// proSeite is the number of cost slots in bu. Every caller in this form passes 1.
			/// </summary>
			public kgC(int proSeite) {
				bu = new double[proSeite];
			}

			/// <summary>
			/// Two entries count as equal when CompareTo returns 0, which is what lets
			/// addKostengruppen merge duplicate groups through ArrayList.IndexOf.
			/// </summary>
			public override bool Equals(object obj) {
				if (this.CompareTo(obj) == 0)
					return true;
				return false;
			}

			public override int GetHashCode() {
				return (kg.GetHashCode() ^ kgt.GetHashCode() ^ bu.Length.GetHashCode() ^ begr.GetHashCode());
			}
		}
		/// <summary>
		/// Designer controls. panelOben holds endlosPanel and the scroll bar, and panelKnöpfe holds
		/// the buttons below it.
		/// </summary>
		private System.Windows.Forms.Splitter splitter1;
		public System.Windows.Forms.Panel panelOben;
		private System.Windows.Forms.Panel panelKnöpfe;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		public System.Windows.Forms.Panel endlosPanel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonDrucken;
		private System.Timers.Timer timer1;
		private System.Windows.Forms.Button buttonBegründungen;
		private System.Windows.Forms.GroupBox groupBoxBegründungen;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.RadioButton radioButtonWHKG;
		private System.Windows.Forms.RadioButton radioButtonKGWH;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Project whose cost data, reasons and station lists the report reads. OK writes the
		/// edited texts back into it.
		/// </summary>
		private Projekt curProjekt;
		/// <summary>
		/// Each of these flags makes a block that several tree nodes share appear only once per
		/// form. The first matching node in textpaarErgänzen(MyNode) sets the flag and later nodes
		/// return early. They cover the measuring sockets for 544_MH and 544_ME, the heat generator
		/// for 421M_W1, the firing units for 421M_F*, and pump technology for 421P_*.
		/// </summary>
		private bool messdosenRaus = false;
		private bool wärmeerzeugerRaus = false;
		private bool feuerungsanlagenRaus = false;
		private bool kompaktverteilerRaus = false;
		/// <summary>
		/// Receives a BegründungselementWH for every deviation that textpaarErgänzen(kgC) finds
		/// during a "wh" Load. The list is also passed to the Textpaar constructors, and
		/// button1_Click sorts it and hands it to the WH reasons report.
		/// </summary>
		ArrayList begründungenWH = new ArrayList();
		/// <summary>
		/// Refilled from curProjekt.bauunterlage before each tree walk in Load. summenbildungBU
		/// reads WEA, WVN and GA costs from it.
		/// </summary>
		TextZahlContainer bu = null;
		/// <summary>
		/// Current tree mode, one of the constants below. Load switches it between tree walks in
		/// "son" mode, and summenbildungBU, berechneteBU and textpaarErgänzen read it, so it must
		/// match the tree currently being walked.
		/// </summary>
		int modus = 0;
		public Energie energie;
		/// <summary>
		/// Mode numbers passed to Stammdaten.getTree, expandTree and fillTreeMPL. The "wh" branch
		/// of Load also passes WH as the literal 2.
		/// </summary>
		const int WEA = 1;
		const int WH = 2;
		const int WVN = 3;
		const int GA = 4;
		const int BHKW = 5;
		/// <summary>
		/// Variant page returned by the variant dialog, or 1 for the rBHKW shortcut.
		/// checkCoreKriterium treats seite &gt; 1 as "bwt", Load turns it into a title suffix, and
		/// the print dialogs receive it.
		/// </summary>
		int seite;
		/// <summary>
		/// Print document that Load passes to the variant dialog and the print handlers pass to
		/// MyPrintDialog unchanged.
		/// </summary>
		public PrintDocument pd;
		
		/// <summary>
		/// Only stores the arguments. All content is built in the Load handler, so the public
		/// curBereich can still be changed between construction and showing.
		/// </summary>
		public FormBerichtsaufbereitung(Projekt pr, String bereich)	{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.curBereich = bereich;
			this.curProjekt = pr;
			// Resets Textpaar's static lastGroup before any Textpaar of this form is created.
			Textpaar.lastGroup = "wimmel";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Apart from ordinary layout, note the timer: it starts enabled with AutoReset false, a 10
		/// ms interval and SynchronizingObject set to the form. Its Elapsed handler therefore runs
		/// once on the UI thread shortly after creation, and this is the path that closes the form
		/// when Load sets kill.
		/// </summary>
		private void InitializeComponent()	{
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelOben = new System.Windows.Forms.Panel();
			this.endlosPanel = new System.Windows.Forms.Panel();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.panelKnöpfe = new System.Windows.Forms.Panel();
			this.groupBoxBegründungen = new System.Windows.Forms.GroupBox();
			this.radioButtonKGWH = new System.Windows.Forms.RadioButton();
			this.radioButtonWHKG = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.buttonDrucken = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.buttonBegründungen = new System.Windows.Forms.Button();
			this.timer1 = new System.Timers.Timer();
			this.panelOben.SuspendLayout();
			this.panelKnöpfe.SuspendLayout();
			this.groupBoxBegründungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 344);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// panelOben
			// 
			this.panelOben.BackColor = System.Drawing.Color.Yellow;
			this.panelOben.Controls.Add(this.endlosPanel);
			this.panelOben.Controls.Add(this.vScrollBar1);
			this.panelOben.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelOben.Location = new System.Drawing.Point(3, 0);
			this.panelOben.Name = "panelOben";
			this.panelOben.Size = new System.Drawing.Size(522, 240);
			this.panelOben.TabIndex = 2;
			// 
			// endlosPanel
			// 
			this.endlosPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.endlosPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.endlosPanel.Location = new System.Drawing.Point(0, 0);
			this.endlosPanel.Name = "endlosPanel";
			this.endlosPanel.Size = new System.Drawing.Size(509, 240);
			this.endlosPanel.TabIndex = 1;
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar1.Location = new System.Drawing.Point(509, 0);
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(13, 240);
			this.vScrollBar1.SmallChange = 10;
			this.vScrollBar1.TabIndex = 0;
			this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
			// 
			// panelKnöpfe
			// 
			this.panelKnöpfe.BackColor = System.Drawing.Color.Transparent;
			this.panelKnöpfe.Controls.Add(this.groupBoxBegründungen);
			this.panelKnöpfe.Controls.Add(this.buttonDrucken);
			this.panelKnöpfe.Controls.Add(this.buttonCancel);
			this.panelKnöpfe.Controls.Add(this.buttonOk);
			this.panelKnöpfe.Controls.Add(this.button2);
			this.panelKnöpfe.Controls.Add(this.buttonBegründungen);
			this.panelKnöpfe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelKnöpfe.Location = new System.Drawing.Point(3, 240);
			this.panelKnöpfe.Name = "panelKnöpfe";
			this.panelKnöpfe.Size = new System.Drawing.Size(522, 104);
			this.panelKnöpfe.TabIndex = 3;
			this.panelKnöpfe.Paint += new System.Windows.Forms.PaintEventHandler(this.panelKnöpfe_Paint);
			// 
			// groupBoxBegründungen
			// 
			this.groupBoxBegründungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxBegründungen.Controls.Add(this.radioButtonKGWH);
			this.groupBoxBegründungen.Controls.Add(this.radioButtonWHKG);
			this.groupBoxBegründungen.Controls.Add(this.button1);
			this.groupBoxBegründungen.Location = new System.Drawing.Point(231, 24);
			this.groupBoxBegründungen.Name = "groupBoxBegründungen";
			this.groupBoxBegründungen.Size = new System.Drawing.Size(286, 40);
			this.groupBoxBegründungen.TabIndex = 4;
			this.groupBoxBegründungen.TabStop = false;
			this.groupBoxBegründungen.Text = "Begründungen";
			// 
			// radioButtonKGWH
			// 
			this.radioButtonKGWH.Checked = true;
			this.radioButtonKGWH.Location = new System.Drawing.Point(104, 13);
			this.radioButtonKGWH.Name = "radioButtonKGWH";
			this.radioButtonKGWH.Size = new System.Drawing.Size(72, 24);
			this.radioButtonKGWH.TabIndex = 2;
			this.radioButtonKGWH.TabStop = true;
			this.radioButtonKGWH.Text = "KG, WH";
			// 
			// radioButtonWHKG
			// 
			this.radioButtonWHKG.Location = new System.Drawing.Point(184, 13);
			this.radioButtonWHKG.Name = "radioButtonWHKG";
			this.radioButtonWHKG.Size = new System.Drawing.Size(76, 24);
			this.radioButtonWHKG.TabIndex = 1;
			this.radioButtonWHKG.Text = "WH, KG";
			this.radioButtonWHKG.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.Control;
			this.button1.Location = new System.Drawing.Point(7, 14);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(89, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "Begründungen";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// buttonDrucken
			// 
			this.buttonDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonDrucken.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDrucken.Location = new System.Drawing.Point(8, 40);
			this.buttonDrucken.Name = "buttonDrucken";
			this.buttonDrucken.Size = new System.Drawing.Size(120, 23);
			this.buttonDrucken.TabIndex = 2;
			this.buttonDrucken.Text = "Erläuterungsbericht";
			this.buttonDrucken.UseVisualStyleBackColor = false;
			this.buttonDrucken.Click += new System.EventHandler(this.buttonDrucken_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(88, 72);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Abbrechen";
			this.buttonCancel.UseVisualStyleBackColor = false;
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonOk.BackColor = System.Drawing.SystemColors.Control;
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(8, 72);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = false;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.BackColor = System.Drawing.SystemColors.Control;
			this.button2.Location = new System.Drawing.Point(429, 72);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 24);
			this.button2.TabIndex = 21;
			this.button2.Text = "Hilfe";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// buttonBegründungen
			// 
			this.buttonBegründungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBegründungen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonBegründungen.Location = new System.Drawing.Point(405, 40);
			this.buttonBegründungen.Name = "buttonBegründungen";
			this.buttonBegründungen.Size = new System.Drawing.Size(104, 23);
			this.buttonBegründungen.TabIndex = 3;
			this.buttonBegründungen.Text = "Begründungstexte";
			this.buttonBegründungen.UseVisualStyleBackColor = false;
			this.buttonBegründungen.Click += new System.EventHandler(this.buttonBegründungen_Click);
			// 
			// timer1
			// 
			this.timer1.AutoReset = false;
			this.timer1.Enabled = true;
			this.timer1.Interval = 10;
			this.timer1.SynchronizingObject = this;
			this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
			// 
			// FormBerichtsaufbereitung
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(525, 344);
			this.Controls.Add(this.panelKnöpfe);
			this.Controls.Add(this.panelOben);
			this.Controls.Add(this.splitter1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Name = "FormBerichtsaufbereitung";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Berichtsaufbereitung";
			this.Load += new System.EventHandler(this.FormBerichtsaufbereitung_Load);
			this.Activated += new System.EventHandler(this.FormBerichtsaufbereitung_Activated);
			this.Resize += new System.EventHandler(this.FormBerichtsaufbereitung_Resize);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormBerichtsaufbereitung_MouseMove);
			this.panelOben.ResumeLayout(false);
			this.panelKnöpfe.ResumeLayout(false);
			this.groupBoxBegründungen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Stacks every control of endlosPanel top to bottom in Controls order and scrolls them by
		/// shifting Top rather than through AutoScroll. Example: heights 100, 150 and 80 give akt =
		/// 330. With a client height of 240 and LargeChange 10, the scroll bar's Maximum becomes
		/// 330 - 240 + 10 = 100, and a Value of 30 places the controls at -30, 70 and 220.
		/// </summary>
		public void reposition() {
			int akt = 0;
			int offset;

			// When Load has flagged the form for closing, layout is skipped and the form is
			// disposed instead.
			if (kill) {
				base.Dispose();
				return;
			}
			
			// The offset is minus the scroll position and never positive, so the first control
			// starts at or above the top edge of the panel.
			if (this.vScrollBar1.Value < 0) {
				offset = 0;
			} else {
				offset = this.vScrollBar1.Value * -1;
			}
			
			if (offset > 0)
				offset = 0;
			
			foreach (Control ci in this.endlosPanel.Controls) {
				ci.Top = akt + offset;
				akt += ci.Height;

				ci.Left = 0;
				// Each control spans the panel's client width minus the AutoScrollMargin width.
				// The scroll bar is docked in panelOben beside endlosPanel, not inside it, so it
				// is never covered.
				ci.Width = this.endlosPanel.ClientRectangle.Width- endlosPanel.AutoScrollMargin.Width;
			}

			this.vScrollBar1.Minimum = 0;
			// Maximum includes LargeChange because a WinForms scroll bar only reaches Maximum -
			// LargeChange + 1. When the content fits, the value is clamped at 0 and the bar is
			// disabled.
			this.vScrollBar1.Maximum = Math.Max(0, akt - this.endlosPanel.ClientRectangle.Height + this.vScrollBar1.LargeChange);
			if (this.vScrollBar1.Maximum <= 0)
				this.vScrollBar1.Enabled = false;
			else
				this.vScrollBar1.Enabled = true;

			if (((akt+offset) < endlosPanel.ClientRectangle.Height-vScrollBar1.LargeChange) && offset != 0) {
				offset += endlosPanel.ClientRectangle.Height-akt;
				reposition();
			}
		}

		/// <summary>
		/// Adds one fixed editor for the rBHKW report, and returns at once for any other area. The
		/// text comes from the "wea" block set under the same key. An editor is added only when the
		/// block has no criteria or its criteria pass for rBHKW. For 421_W, 443_E and 481_D, the
		/// editor is flagged when the project's BHKW cost getter gives different results for false
		/// and true.
		/// </summary>
		private void textpaarErgänzen(string kg, string bereich) {
			if (bereich != "rbhkw") return;
			bereich = "wea";
			string[] bst = Stammdaten.getTextbaustein(bereich, kg);
			if (bst[2] != null && !checkKriterien(bst[2], curProjekt, Energie.rBHKW)) return;
			bool bearbeitet = false;
			if (kg == "421_W" && curProjekt.holeBHKW421(false) != curProjekt.holeBHKW421(true))
				bearbeitet = true;
			if (kg == "443_E" && curProjekt.holeBHKW443(false) != curProjekt.holeBHKW443(true))
				bearbeitet = true;
			if (kg == "481_D" && curProjekt.holeBHKW481(false) != curProjekt.holeBHKW481(true))
				bearbeitet = true;
			Textpaar tp = new Textpaar(bst, curProjekt.begründungen, kg, bearbeitet);
			this.endlosPanel.Controls.Add(tp);
		}
		
		/// <summary>
		/// Adds the WH editors for one collected cost group. Groups whose base key is missing from
		/// the BereichWH text, or whose summed cost is 0, produce nothing. 422_ and 412_ get a lead
		/// editor followed by one editor per equipment type found across all stations, each
		/// carrying its joined reasons. Any other key gets a single editor. Every deviation found
		/// on the way is also recorded in begründungenWH for the separate reasons report.
		/// </summary>
		private void textpaarErgänzen(kgC kgc) {
			string a;
			bool bearbeitet = false;
			a = Stammdaten.getVorschlagstext("BereichWH");
			string kgBasis = kgc.kg;
			// Strips trailing digits to get the base key, so "421_3" becomes "421_" and "412_"
			// stays unchanged. The area-list lookup below uses this base.
			while (char.IsDigit(kgBasis[kgBasis.Length - 1]))
				kgBasis = kgBasis.Substring(0, kgBasis.Length - 1);
			if (a.IndexOf(kgBasis) == -1 && !bearbeitet)
					return;

			string[] bst = new string[2];
			// bu[0] is the group's summed cost from addKostengruppen. When Stammdaten has no text
			// block for the key, the group's own display text becomes the title and the body is
			// left empty.
			if (kgc.bu[0] != 0) {
				bst = Stammdaten.getTextbaustein("wh", kgc.kg);
				if (bst[0] == null) {
					bst[0] = kgc.kgt;
					bst[1] = "";
				}
				Textpaar tp;
				if (kgc.kg == "422_") {
					string begr = "";

					// A station contributes a Kompaktverteiler reason when it has a stored reason
					// or when its cost getter returns different values for true and false. Without
					// stored text, "Abweichung von MPL" is used. Example line for gebnr 12 and
					// whnr 3: "WH(12;3;Kompaktverteiler): Abweichung von MPL". The lines are
					// joined with CRLF.
					foreach (Hausstation hs in curProjekt.hausstationen) {
						string bgriff;
						bgriff = hs.begründungen.holeBegründung("WH_422_KV");
						if (bgriff.Length > 0 || hs.holeKostenVerteiler(true) != hs.holeKostenVerteiler(false)) {
							if (bgriff.Length == 0)
								bgriff = "Abweichung von MPL";
							begründungenWH.Add(new BegründungselementWH("422", hs, bgriff, Stammdaten.getKostengruppenbezeichnung("422_KV", 2)));
							bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Kompaktverteiler): " + bgriff;
							if (begr.Length > 0)
								begr += "\r\n";
							begr += bgriff;
						}
					}

					tp = new Textpaar(bst, curProjekt, begr, begründungenWH);
					this.endlosPanel.Controls.Add(tp);

					// Counters and reason lists for the 422 subtypes. Two transfer-station types
					// are matched by a substring of typWärmeübergabestation, and four
					// heating-circuit types by the prefix of baugruppeTyp. A counter rises for
					// every match even when there is no deviation, so the subtype editor appears
					// whenever the type exists, with or without reasons.
					int aWSA = 0;
					int aWSB = 0;
					int aHK = 0;
					int aHKB = 0;
					int aHKE = 0;
					int aHKS = 0;
					string grWSA = "";
					string grWSB = "";
					string grHK = "";
					string grHKB = "";
					string grHKE = "";
					string grHKS = "";
					
					foreach (Hausstation hs in curProjekt.hausstationen) {
						if (hs.typWärmeübergabestation.IndexOf("WSD-A") != -1) {
							aWSA++;
							string bgriff;
							bgriff = hs.begründungen.holeBegründung("WH_422_WS");
							if (bgriff.Length > 0 || hs.holeKostenWärmeübergabestation(true) != hs.holeKostenWärmeübergabestation(false)) {
								if (bgriff.Length == 0)
									bgriff = "Abweichung von MPL";
								begründungenWH.Add(new BegründungselementWH("422ws", hs, bgriff, Stammdaten.getKostengruppenbezeichnung("422_WS", 2)));
								bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";WDS-A): " + bgriff;
								if (grWSA.Length > 0)
									grWSA += "\r\n";
								grWSA += bgriff;
							}
						}
						if (hs.typWärmeübergabestation.IndexOf("WSD-B") != -1) {
							aWSB++;
							string bgriff;
							bgriff = hs.begründungen.holeBegründung("WH_422_WS");
							if (bgriff.Length > 0 || hs.holeKostenWärmeübergabestation(true) != hs.holeKostenWärmeübergabestation(false)) {
								if (bgriff.Length == 0)
									bgriff = "Abweichung von MPL";
								begründungenWH.Add(new BegründungselementWH("422ws", hs, bgriff, Stammdaten.getKostengruppenbezeichnung("422_WS", 2)));
								bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";WSD-B): " + bgriff;
								if (grWSB.Length > 0)
									grWSB += "\r\n";
								grWSB += bgriff;
							}
						}
						// Heating-circuit reasons are keyed by hk.nr, but the printed label uses
						// the circuit's 1-based position in heizkreise. The second circuit in the
						// list therefore shows "HK2" whatever its nr is.
						foreach (Heizkreis hk in hs.heizkreise) {
							if (hk.baugruppeTyp.StartsWith("HK ")) {
								aHK++;
								string bgriff;
								bgriff = hs.begründungen.holeBegründung("WH_422_HK" + hk.nr.ToString());
								if (bgriff.Length > 0 || hk.holeKostenHeizkreis(true, hs) != hk.holeKostenHeizkreis(false, hs)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("422hk", hs, bgriff, Stammdaten.getKostengruppenbezeichnung("422_HK" + hk.nr.ToString(), 2)));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";HK" + (hs.heizkreise.IndexOf(hk)+1).ToString() +  "): " + bgriff;
									if (grHK.Length > 0)
										grHK += "\r\n";
									grHK += bgriff;
								}
							}
							if (hk.baugruppeTyp.StartsWith("HKB ")) {
								aHKB++;
								string bgriff;
								bgriff = hs.begründungen.holeBegründung("WH_422_HK" + hk.nr.ToString());
								if (bgriff.Length > 0 || hk.holeKostenHeizkreis(true, hs) !=  hk.holeKostenHeizkreis(false, hs)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("422hk", hs, bgriff, Stammdaten.getKostengruppenbezeichnung("422_HK" + hk.nr.ToString(), 2)));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";HK" + (hs.heizkreise.IndexOf(hk)+1).ToString() + "): " + bgriff;
									if (grHKB.Length > 0)
										grHKB += "\r\n";
									grHKB += bgriff;
								}
							}
							if (hk.baugruppeTyp.StartsWith("HKE ")) {
								aHKE++;
								string bgriff;
								bgriff = hs.begründungen.holeBegründung("WH_422_HK" + hk.nr.ToString());
								if (bgriff.Length > 0 || hk.holeKostenHeizkreis(true, hs) !=  hk.holeKostenHeizkreis(false, hs)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("422hk", hs, bgriff, Stammdaten.getKostengruppenbezeichnung("422_HK" + hk.nr.ToString(), 2)));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";HK" + (hs.heizkreise.IndexOf(hk)+1).ToString() + "): " + bgriff;
									if (grHKE.Length > 0)
										grHKE += "\r\n";
									grHKE += bgriff;
								}
							}
							if (hk.baugruppeTyp.StartsWith("HKS ")) {
								aHKS++;
								string bgriff;
								bgriff = hs.begründungen.holeBegründung("WH_422_HK" + hk.nr.ToString());
								if (bgriff.Length > 0 || hk.holeKostenHeizkreis(true, hs) !=  hk.holeKostenHeizkreis(false, hs)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("422hk", hs, bgriff, Stammdaten.getKostengruppenbezeichnung("422_HK" + hk.nr.ToString(), 2)));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";HK" + (hs.heizkreise.IndexOf(hk)+1).ToString() + "): " + bgriff;
									if (grHKS.Length > 0)
										grHKS += "\r\n";
									grHKS += bgriff;
								}
							}
						}
					}
					// One editor per subtype present, using text blocks 422_1 to 422_6 in the
					// fixed order WSD-A, WSD-B, HK, HKB, HKE, HKS. If a block is missing, that
					// editor is left out, but its reasons remain in begründungenWH.
					if (aWSA > 0) {
						bst = Stammdaten.getTextbaustein("wh", "422_1");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_422_1", begründungenWH);
							tp.reason = grWSA;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aWSB > 0) {
						bst = Stammdaten.getTextbaustein("wh", "422_2");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_422_2", begründungenWH);
							tp.reason = grWSB;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aHK > 0) {
						bst = Stammdaten.getTextbaustein("wh", "422_3");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_422_3", begründungenWH);
							tp.reason = grHK;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aHKB > 0) {
						bst = Stammdaten.getTextbaustein("wh", "422_4");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_422_4", begründungenWH);
							tp.reason = grHKB;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aHKE > 0) {
						bst = Stammdaten.getTextbaustein("wh", "422_5");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_422_5", begründungenWH);
							tp.reason = grHKE;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aHKS > 0) {
						bst = Stammdaten.getTextbaustein("wh", "422_6");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_422_6", begründungenWH);
							tp.reason = grHKS;
							this.endlosPanel.Controls.Add(tp);
						}
					}
				} else if (kgc.kg == "412_") {
					// The lead 412_ text is wrapped as RTF. rtfHead is prefixed when there is no
					// \rtf marker, and a closing brace is appended when it is missing, so Textpaar
					// always receives a complete RTF document.
					if(!bst[1].Contains(@"\rtf"))
						bst[1] = UltimateBericht.rtfHead + bst[1].Trim();
					if(!bst[1].EndsWith("}"))
						bst[1] += "}";
					tp = new Textpaar(bst, curProjekt, "WH_" +  kgc.kg, begründungenWH);
					this.endlosPanel.Controls.Add(tp);

					int aMR = 0;
					int aWT = 0;
					int aDL = 0;
					int aSPS = 0;
					int aSPE = 0;
					string grMR = "";
					string grWT = "";
					string grDL = "";
					string grSPS = "";
					string grSPE = "";
			
					// Walks every TWW system of every station. systemauswahl 1 to 4 selects the
					// kind of system, and a system with shower areas also counts for mixing
					// control. Reasons are keyed by the system's Guid in "N" format, so each
					// system keeps its own text.
					foreach (Hausstation hs in curProjekt.hausstationen) {
						foreach (Hausstation.ParamTWWdirekteBestimmung pa in hs.TWWSysteme) {
							if (pa.duschbereiche != null && pa.duschbereiche.Count > 0) {
								aMR++;
								string bgriff;
								bgriff = hs.begründungen.holeBegründung("WH_412_MR" + pa.id.ToString("N"));
								if (bgriff.Length > 0 || hs.holeKostenMischregelung(true, pa.id) != hs.holeKostenMischregelung(false, pa.id)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("412", hs, pa, bgriff, "Mischregelung"));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Mischregelung): " + bgriff;
									bgriff = bgriff.Replace(";Mischregelung)", ";TWE " + (hs.TWWSysteme.IndexOf(pa)+1).ToString() +" Mischregelung)");
									if (grMR.Length > 0)
										grMR += "\r\n";
									grMR += bgriff;
								}
							}
							if (pa.systemauswahl == 1) {
								aWT++;
								string bgriff;
								bgriff = hs.begründungen.holeBegründung("WH_412_WT" + pa.id.ToString("N"));
								if (bgriff.Length > 0 || hs.holeKostenWärmetauscher(true, pa.id) !=  hs.holeKostenWärmetauscher(false, pa.id)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("412", hs, pa, bgriff, "Wärmetauscher"));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Wärmetauscher): " + bgriff;
									// The generic label is then rewritten with the system's
									// position and data. For example, "WH(12;3;Wärmetauscher): x"
									// becomes "WH(12;3;TWE 1 SLS-Wärmetauscher, 50 kW): x" for the
									// first system with leistung 50.
									bgriff = bgriff.Replace(";Wärmetauscher)", ";TWE " + (hs.TWWSysteme.IndexOf(pa)+1).ToString() + " SLS-Wärmetauscher, " + pa.leistung.ToString() + " kW)");
									if (grWT.Length > 0)
										grWT += "\r\n";
									grWT += bgriff;
								}

								// Kind 1 also reports storage deviations under its own SLS key.
								// Both lines go into grWT, so editor 412_1 carries exchanger and
								// storage reasons together.
								bgriff = hs.begründungen.holeBegründung("WH_412_SLS" + pa.id.ToString("N"));
								if (bgriff.Length > 0 || hs.holeKostenSpeicher(true, pa.id) !=  hs.holeKostenSpeicher(false, pa.id)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("412", hs, pa, bgriff, Stammdaten.getKostengruppenbezeichnung("412_SI", 2)));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Speicher): " + bgriff;
									bgriff = bgriff.Replace(";Speicher)", ";TWE " + (hs.TWWSysteme.IndexOf(pa)+1).ToString() + " SLS-Speicher, " + pa.gewähltesTWWVolumen + "l)");
									if (grWT.Length > 0)
										grWT += "\r\n";
									grWT += bgriff;
								}

							}
							if (pa.systemauswahl == 2) {
								aDL++;
								string bgriff;
								bgriff = hs.begründungen.holeBegründung("WH_412_DL" + pa.id.ToString("N"));
								if (bgriff.Length > 0 || hs.holeKostenWärmetauscher(true, pa.id) !=  hs.holeKostenWärmetauscher(false, pa.id)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("412", hs, pa, bgriff, Stammdaten.getKostengruppenbezeichnung("412_DL", 2)));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Durchlauferhitzer): " + bgriff;
									bgriff = bgriff.Replace(";Durchlauferhitzer)", ";TWE " + (hs.TWWSysteme.IndexOf(pa)+1).ToString() + " Elektr. Durchlauferhitzer, " + pa.leistung.ToString("0") + " kW)");
									if (grDL.Length > 0)
										grDL += "\r\n";
									grDL += bgriff;
								}
							}
							if (pa.systemauswahl == 3) {
								aSPS++;
								string bgriff;
								// Kind 3 reads its exchanger reason from the same WH_412_WT key as
								// kind 1 and its storage reason from its own SPS key. Its
								// exchanger line keeps the generic label, while the storage line
								// gets position, size and power.
								bgriff = hs.begründungen.holeBegründung("WH_412_WT" + pa.id.ToString("N"));
								if (bgriff.Length > 0 || hs.holeKostenWärmetauscher(true, pa.id) !=  hs.holeKostenWärmetauscher(false, pa.id)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("412", hs, pa, bgriff, Stammdaten.getKostengruppenbezeichnung("412_WT", 2)));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Wärmetauscher): " + bgriff;
									if (grSPS.Length > 0)
										grSPS += "\r\n";
									grSPS += bgriff;
								}
								bgriff = hs.begründungen.holeBegründung("WH_412_SPS" + pa.id.ToString("N"));
								if (bgriff.Length > 0 || hs.holeKostenSpeicher(true, pa.id) !=  hs.holeKostenSpeicher(false, pa.id)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("412", hs, pa, bgriff, Stammdaten.getKostengruppenbezeichnung("412_SI", 2)));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Speicher): " + bgriff;
									bgriff = bgriff.Replace(";Speicher)", ";TWE " + (hs.TWWSysteme.IndexOf(pa)+1).ToString() + " Speichersystem, " + pa.gewählteSpeichergröße + "l, " + pa.speicherleistung.ToString() + " kW)");
									if (grSPS.Length > 0)
										grSPS += "\r\n";
									grSPS += bgriff;
								}
							}
							if (pa.systemauswahl == 4) {
								aSPE++;
								string bgriff;
								bgriff = hs.begründungen.holeBegründung("WH_412_WT" + pa.id.ToString("N"));
								if (bgriff.Length > 0 || hs.holeKostenWärmetauscher(true, pa.id) !=  hs.holeKostenWärmetauscher(false, pa.id)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("412", hs, pa, bgriff, "Wärmetauscher"));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Wärmetauscher): " + bgriff;
									if (grSPE.Length > 0)
										grSPE += "\r\n";
									grSPE += bgriff;
								}
								bgriff = hs.begründungen.holeBegründung("WH_412_SPE" + pa.id.ToString("N"));
								if (bgriff.Length > 0 || hs.holeKostenSpeicher(true, pa.id) !=  hs.holeKostenSpeicher(false, pa.id)) {
									if (bgriff.Length == 0)
										bgriff = "Abweichung von MPL";	
									begründungenWH.Add(new BegründungselementWH("412", hs, pa, bgriff, Stammdaten.getKostengruppenbezeichnung("412_SI", 2) + ", elektrisch"));
									bgriff = "WH(" + hs.gebnr + ";" + hs.whnr.ToString() + ";Speicher): " + bgriff;
									bgriff = bgriff.Replace(";Speicher)", ";TWE " + (hs.TWWSysteme.IndexOf(pa)+1).ToString() + " Speichersystem,elektr., " + pa.gewählteSpeichergröße + "l)");
									if (grSPE.Length > 0)
										grSPE += "\r\n";
									grSPE += bgriff;
								}
							}
						}
					}
					// Editors follow the order 412_1 (kind 1), 412_2 (kind 3), 412_3 (kind 4),
					// 412_4 (kind 2) and 412_5 (mixing control), regardless of the order in which
					// systems were found.
					if (aWT > 0) {
						bst = Stammdaten.getTextbaustein("wh", "412_1");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_412_1", begründungenWH);
							tp.reason = grWT;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aSPS > 0) {
						bst = Stammdaten.getTextbaustein("wh", "412_2");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_412_2", begründungenWH);
							tp.reason = grSPS;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aSPE > 0) {
						bst = Stammdaten.getTextbaustein("wh", "412_3");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_412_3", begründungenWH);
							tp.reason = grSPE;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aDL > 0) {
						bst = Stammdaten.getTextbaustein("wh", "412_4");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_412_4", begründungenWH);
							tp.reason = grDL;
							this.endlosPanel.Controls.Add(tp);
						}
					}
					if (aMR > 0) {
						bst = Stammdaten.getTextbaustein("wh", "412_5");
						if (bst[0] != null) {
							tp = new Textpaar(bst, curProjekt, "WH_412_5", begründungenWH);
							tp.reason = grMR;
							this.endlosPanel.Controls.Add(tp);
						}
					}
				} else {
					// Any other group: every station with a WH cost for this key that is non-zero
					// and not NaN gets a reason entry, which defaults to "Abweichung von MPL". The
					// first three characters of the key form its group, so "431_" is filed as
					// "431".
					foreach (Hausstation hs in curProjekt.hausstationen) {
						double gkwe = hs.bauunterlage.holeKostenWH(kgc.kg);
						if (gkwe != 0 && !double.IsNaN(gkwe)) {
							string bgriff = hs.begründungen.holeBegründung("WH_" + kgc.kg);
							if (bgriff.Length == 0)
								bgriff = "Abweichung von MPL";	
							begründungenWH.Add(new BegründungselementWH(kgc.kg.Substring(0,3), hs, bgriff, Stammdaten.getKostengruppenbezeichnung(kgc.kg, 2)));
						}
					}
					tp = new Textpaar(bst, curProjekt, "WH_" + kgc.kg, begründungenWH);
					this.endlosPanel.Controls.Add(tp);
				}
			}
		}

	
		/// <summary>
		/// Merges several "wea" text blocks into one. The bodies of blocks whose criteria pass and
		/// which have a title are joined with CRLF, and the first such block supplies the title. A
		/// reason stored under WEA_&lt;energie&gt;_&lt;key&gt; is used when present; otherwise the
		/// reasons of the alternate keys in x[4], separated by ';', are used. Returns [title, body,
		/// null, reasons]. Example: for {"548_1", "548_2"} where only 548_2 passes, the result is
		/// 548_2's title and its body plus CRLF.
		/// </summary>
		private string[] combine(string[] bausteine) {
			string begriff;
			string[] bst = new string[4];
			bst[0] = "";
			bst[1] = "";
			begriff = "";
			
			foreach (string singlebst in bausteine) {
				string[] x = Stammdaten.getTextbaustein(energie, "wea", singlebst);
				if (checkKriterien(x[2], curProjekt, energie) && x[0] != null) {
					bst[1] += x[1] + "\r\n";
					if (bst[0].Length == 0)
						bst[0] = x[0];
				}
				string y = curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_" + singlebst);
				if (y.Length != 0)
					begriff += y + "\r\n";
				else {
					 if (x[4].Length > 0) {
						foreach (string str in x[4].Split(';')) {
							y = curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_" + str);
							if (y.Length != 0)
								begriff += y + "\r\n";
						}
					 }
				}
			}
			bst[3] = begriff.Trim();

			return bst;
		}

		/// <summary>
		/// Walks a WEA, WVN or GA cost-group subtree and adds editors for its reportable nodes. A
		/// node with children is only descended into, unless its key is marked bearbeitet for the
		/// current mode. In that case it gets its own editor and its children are visited
		/// afterwards. Nodes are filtered by the area's key list and by cost. Their text comes from
		/// Stammdaten, is adjusted by key-specific rules and wrapped as RTF, and the Textpaar's key
		/// is the mode prefix plus kg.
		/// </summary>
		private void textpaarErgänzen(MyNode mn) {
			Textpaar tp;
			bool bearbeitet = false;

			if (this.modus == WVN ) {
				if (mn.kg == "544_")
					bearbeitet = true;
				if (mn.kg == "421P_")
					bearbeitet = true;
			}
			if (this.modus == WEA ) {
				if (mn.kg == "421M")
					bearbeitet = true;
				if (mn.kg == "421L")
					bearbeitet = true;
				if (mn.kg == "421M_HZ")
					bearbeitet = true;
				if (mn.kg == "771_")
					bearbeitet = true;
			}

			// For district-heating carriers, 421M gets a 421M_W1 child at the front and a 421M_KV
			// child at the end. The ContainsKey check keeps them from being inserted a second
			// time. Their Text "Quatsch" exempts them from the zero-cost exit below.
			if (mn.kg == "421M") {
				if (this.energie == Energie.FWI || this.energie == Energie.FWD || this.energie == Energie.FW) {
					if (mn.Nodes.ContainsKey("421M_KV") == false) {
						mn.Nodes.Insert(0, new MyNode("421M_W1", "Quatsch"));
						mn.Nodes.Add(new MyNode("421M_KV", "Quatsch"));
					}
				}
			}

			if (mn.Nodes.Count > 0 && !bearbeitet) {
				foreach (MyNode mn2 in mn.Nodes) {
					this.textpaarErgänzen(mn2);
				}
			} else {
				string a;
				a = "";
				if (modus == GA)
					a = Stammdaten.getVorschlagstext("BereichGLT");
				if (modus == WVN)
					a = Stammdaten.getVorschlagstext("BereichWVN");
				if (modus == WEA)
					a = Stammdaten.getVorschlagstext("BereichWEA");
				string kgBasis = mn.kg;
				// Same digit stripping as in the WH overload. For example, "421M_W1" becomes
				// "421M_W", and the area list and the reason keys further down use this base.
				while (char.IsDigit(kgBasis[kgBasis.Length - 1]))
					kgBasis = kgBasis.Substring(0, kgBasis.Length - 1);
				if (a.IndexOf(kgBasis) == -1 && !bearbeitet)
					return;

				// Nodes with zero cost are skipped. The exceptions are 421_LZ, 421M_W1 when the
				// trimmed carrier is FW, 730_, 411_, and nodes whose Text is "Quatsch".
				double kost = summenbildungBU(mn);
				if (kost == 0 && mn.kg != "421_LZ") {
					if (Projekt.trimEnergie(this.energie) == Energie.FW && mn.kg == "421M_W1") {
					} else
						if (mn.Text != "Quatsch" && mn.kg != "730_" && mn.kg != "411_")
						return;
				}
				string[] bst;

				// Text blocks are used as [0] title, [1] body, [2] criteria string for
				// checkKriterien and [3] reasons. GA and WVN take their block straight from their
				// own set, while WEA takes it from the set for the current carrier.
				string[] htmlt = new string[4];
				if (modus == GA)
					htmlt = Stammdaten.getTextbaustein("ga", mn.kg);
				if (modus == WVN)
					htmlt = Stammdaten.getTextbaustein("wvn", mn.kg);
				if (modus == WEA) {
					htmlt = Stammdaten.getTextbaustein(energie, "wea", mn.kg);
				}

				if (modus == WEA) {
					// Number of heat generators for the carrier: AnzahlWE for fossil carriers,
					// AnzahlWEReg otherwise. The 421M_W1 branch uses it to decide whether the
					// second generator is described.
					int amount = curProjekt.AnzahlWE;
					if (!Projekt.IsEnergieFossil(this.energie))
						amount = curProjekt.AnzahlWEReg;

					// 730_ switches to the combined planning text only when planungskosten is
					// positive. Otherwise the plain 730_ block stays.
					if (mn.kg == "730_" && curProjekt.planungskosten > 0) {
						string[] b = this.combine(new string[] {"730_1", "730_2", "730_3", "730_4"});
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}

					// 548_ first receives the HEL storage blocks. For HPe, or for the key
					// 548_LHPE, the next branch overwrites them with 548_4, because the later
					// assignment wins.
					if (mn.kg == "548_LHEL" || mn.kg == "548_") {
						string[] b = this.combine(new string[]{"548_1", "548_2", "548_3"});
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}
					if (mn.kg == "548_LHPE" || (mn.kg == "548_" && this.energie == Energie.HPe)) {
						string[] b = this.combine(new string[]{"548_4"});
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}
					if (mn.kg == "220_") {
						string[] b = this.combine(new string[] {"220_", "220_1"});
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}
					// Every key starting with 421P_ produces one shared pump-technology editor. It
					// is built from 421P_, then either 421P_4 or 421P_5 depending on pumpeVorKV,
					// then 421P_6. Later 421P_ nodes return at once.
					if (mn.kg.StartsWith("421P_")) {
						if (this.kompaktverteilerRaus)
							return;
						this.kompaktverteilerRaus = true;
						htmlt = Stammdaten.getTextbaustein(energie, "wea", "421P_");
						htmlt[1] += "\r\n";
						if (curProjekt.pumpeVorKV) {
							bst = Stammdaten.getTextbaustein(energie, "wea", "421P_4");
							if (bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
						} else {
							bst = Stammdaten.getTextbaustein(energie, "wea", "421P_5");
							if (bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
						}
						bst = Stammdaten.getTextbaustein(energie, "wea", "421P_6");
						if (bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";
					}
					if (mn.kg == "421M_HZ") {
						string[] b = this.combine(new string[] { "421FW_", "421FW_1", "421FW_2" });
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}
					if (mn.kg == "421M_SA") {
						string[] b = this.combine(new string[]{"421M_SA", "421M_SA1", "421M_SA2", "421M_SA3", "421M_SA3a", "421M_SA3b", "421M_SA4", "421M_SA5", "421M_SA6", "421M_SA7", "421M_SA8"});
						htmlt[0] = b[0];
						htmlt[1] = b[1];
						htmlt[3] = b[3];	
					}
					// Bodies here may contain inline conditions of the form {criteria|text}. Each
					// match is split at '|', the braces are dropped, and the match is replaced by
					// the text when checkKriterien passes and removed otherwise. Example:
					// "{bhkw|mit BHKW}" becomes "mit BHKW" for a project with a BHKW and
					// disappears for one without.
					if (mn.kg == "421_LZ") {
						string[] b = this.combine(new string[] {"421Z", "421Z_1", "421Z_2", "421Z_3", "421Z_4", "421Z_5", "421Z_6", "421M_Wä", "421Z_7", "421Z_8", "421Z_9", "421Z_10", "421Z_11", "421Z_12", "421Z_13"});
						MatchCollection mc = Regex.Matches(b[1], @"\{.+\|.+\}");

						foreach (Match m in mc) {
							string cond = m.Value.Split('|')[0].Substring(1);
							string text = m.Value.Split('|')[1];
							text = text.Substring(0, text.Length - 1);

							if (checkKriterien(cond, curProjekt, energie)) {
								b[1] = b[1].Replace(m.Value, text);
							} else {
								b[1] = b[1].Replace(m.Value, "");
							}

						}

						htmlt[0] = b[0];
						htmlt[1] = b[1];
						htmlt[3] = b[3];	
					}

					if (mn.kg == "421M") {
						string[] b = this.combine(new string[]{"421M_", "421M_1", "421M_2", "421M_3", "421M_2bhkw2", "421M_2bhkw1", "421M_2bhkw0", "421M_4", "421M_4bhkw2", "421M_4bhkw1", "421M_4bhkw0", "421M_5", "421M_6", "421M_5bhkw2", "421M_5bhkw1", "421M_5bhkw0", "421M_6a", "421M_6abhkw2", "421M_6abhkw1", "421M_6abhkw0", "421M_6b", "421M_6bbhkw2", "421M_6bbhkw1", "421M_6bbhkw0", "421M_6c", "421M_6d", "421M_7", "421M_8"});
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}
					// Builds the single heat-generator editor. The 421M_W title gets its %NR%
					// replaced by the 1-based loop index, and the W0a to W4 blocks are appended
					// one by one when their criteria pass. Block order in the body follows the
					// order of the calls below.
					if (mn.kg == "421M_W1") {
						if (wärmeerzeugerRaus)
							return;
						wärmeerzeugerRaus = true;
						for (int i = 0; i < 1; i++) {
							htmlt = Stammdaten.getTextbaustein(energie, "wea", "421M_W");
							if (htmlt[0] != null)
								htmlt[0] = htmlt[0].Replace("%NR%", (i+1).ToString());
							
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W0a");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W0b");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W0c");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W0d");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";

							// The condensing-technology blocks depend on the power from
							// getLeistungWE compared with 1.2. Below it the W1 variant is added,
							// above it the W2 variant, and exactly 1.2 adds neither. BWTReg
							// replaces BWT for non-fossil carriers, and the second generator, with
							// its 'z' blocks, is checked only when amount is at least 2.
							if(curProjekt.getLeistungWE(0, energie, false) < 1.2) {
								bool bwt = curProjekt.wärmeerzeuger[0].BWT;

								if (!Projekt.IsEnergieFossil(this.energie))
									bwt = curProjekt.wärmeerzeuger[0].BWTReg;

								if (bwt) {
									bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W1e");
									if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
										htmlt[1] += bst[1] + "\r\n";
								}
							}

							if(curProjekt.getLeistungWE(0, energie, false) > 1.2) {
								bool bwt = curProjekt.wärmeerzeuger[0].BWT;

								if (!Projekt.IsEnergieFossil(this.energie))
									bwt = curProjekt.wärmeerzeuger[0].BWTReg;
							
								if (bwt) {
									bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W2e");
									if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
										htmlt[1] += bst[1] + "\r\n";
								}
							}

							if (amount > 1) {
								if(curProjekt.getLeistungWE(1, energie, false) < 1.2) {
									bool bwt = curProjekt.wärmeerzeuger[1].BWT;

									if (!Projekt.IsEnergieFossil(this.energie))
										bwt = curProjekt.wärmeerzeuger[1].BWTReg;

									if (bwt) {
										bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W1z");
										if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
											htmlt[1] += bst[1] + "\r\n";
									}
								}
								if(curProjekt.getLeistungWE(1, energie, false) > 1.2) {
									bool bwt = curProjekt.wärmeerzeuger[1].BWT;

									if (!Projekt.IsEnergieFossil(this.energie))
										bwt = curProjekt.wärmeerzeuger[1].BWTReg;

									if (bwt) {
										bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W2z");
									
										if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
											htmlt[1] += bst[1] + "\r\n";
									}
								}
							}
							// W2a is added when the total plant power is below 20.
							if(curProjekt.getGesamtanlagenleistung() < 20) {
								bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W2a");
								if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
									htmlt[1] += bst[1] + "\r\n";
							}
							// W2b is added when either the BHKW total or the pellet power reaches
							// the minGesamtanlagenleistung suggestion value.
							bool xx = (curProjekt.getBHKWGesamtleistung() >= Stammdaten.getVorschlagswert("minGesamtanlagenleistung"));
							if (!xx) {
								xx = (curProjekt.getLeistungPellets(energie) >= Stammdaten.getVorschlagswert("minGesamtanlagenleistung"));
							}
							if (xx) {
								bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W2b");
								if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
									htmlt[1] += bst[1] + "\r\n";
							}
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W3a");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W3b");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W3c");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							// A pellet power of at least 0.5 selects W3e, and anything lower
							// selects W3d. Exactly one of the two is always considered.
							if(curProjekt.getLeistungPellets(energie) >= 0.5) {
								bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W3e");
								if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
									htmlt[1] += bst[1] + "\r\n";
							}
							else {
								bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W3d");
								if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
									htmlt[1] += bst[1] + "\r\n";
							}
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W3g");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W3f");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_W4");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";

							// Same RTF wrapping as elsewhere: rtfHead is prefixed when \rtf is
							// absent and a closing brace is added when the body does not end with
							// one.
							if(htmlt[1] != null) {
								string rtf = htmlt[1];
								if(!rtf.Contains(@"\rtf"))
									rtf = UltimateBericht.rtfHead + rtf.Trim();
								if(!rtf.EndsWith("}"))
									rtf += "}";
								htmlt[1] = rtf;
							}
							// The editor is flagged when bauunterlage holds a value under
							// 421M_W<n> for this carrier, that is, when loadWEA does not return
							// NaN.
							double gkwe = curProjekt.bauunterlage.loadWEA("421M_W" + (i+1).ToString(), energie);
							tp = new Textpaar(htmlt, curProjekt.begründungen, "WEA_" + energie.ToString() + "_" + kgBasis + (i+1).ToString(), !double.IsNaN(gkwe));
							int anz = curProjekt.AnzahlWEReg;
							if (Projekt.IsEnergieFossil(this.energie))
								anz = curProjekt.AnzahlWE;
							string begriff = "";
							// Gathers the reasons of all generators into this one editor: first
							// WEA_<energie>_421M_W1..n, then 421M_F1..n. n is AnzahlWE for fossil
							// carriers and AnzahlWEReg otherwise. Example with HEL and two
							// generators: WEA_HEL_421M_W1, WEA_HEL_421M_W2, WEA_HEL_421M_F1,
							// WEA_HEL_421M_F2. Empty reasons are skipped.
							for (int w = 0; w < anz; w++) {
								string x = curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_" + kgBasis + (w+1).ToString());
								if (x.Length > 0) {
									begriff = begriff + x + "\r\n";
								}
							}
							for (int w = 0; w < anz; w++) {
								string x;

								x = curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_421M_F" + (w+1).ToString());
								if (x.Length > 0)
									begriff = begriff + x + "\r\n";
							}
							tp.reason = begriff.Trim();
							this.endlosPanel.Controls.Add(tp);
						}
						// Returning here skips the generic editor creation and any child visit for
						// 421M_W1.
						return;
					}

					if (mn.kg == "444_") {
						string[] b = this.combine(new string[]{"444_", "444_1", "444_2", "444_3"});
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}
					if (mn.kg == "421L") {
						string[] b = this.combine(new string[]{"421M_EV1", "421M_EV1a", "421M_EV2", "421M_EV3", "421M_EV4"});
						htmlt[0] = b[0];
						htmlt[1] = b[1];
						htmlt[3] = b[3];	
					}
					// The flue-gas text uses SW2 or SW2a depending on whether the total power is
					// at most minGesamtanlagenleistung. SW3 is appended above 0.3. At or below 0.3
					// the whole text is replaced by the SW2 block alone.
					if (mn.kg == "421M_SW") {
						htmlt = Stammdaten.getTextbaustein(energie, "wea", "421M_SW1");
						if (curProjekt.getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("minGesamtanlagenleistung")) {
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_SW2");
							if (bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
						} else {
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_SW2a");
							if (bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
						}
						if (curProjekt.getGesamtanlagenleistung() > 0.3) {
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_SW3");
							if (bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
						} else {
							htmlt = Stammdaten.getTextbaustein(energie, "wea", "421M_SW2");
						}

						double gkwe = Stammdaten.getInstance().getValue("ZA012", "HWmS", curProjekt.getGesamtanlagenleistung());
						if (seite > 1 && curProjekt.getGesamtanlagenleistung(false) <= Stammdaten.getVorschlagswert("hydraulischeWeicheAbGrößer"))
							gkwe = 0;
					}
					if (mn.kg == "421M_KV") {	
						string[] b = this.combine(new string[] { "421M_KV", "421M_KV1", "421M_KV2", "421M_KV3" });
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}
					// One firing-unit editor per fossil heat generator, created by the first
					// 421M_F* node. The title stays empty.
					if (mn.kg.StartsWith("421M_F")) {
						if (feuerungsanlagenRaus)
							return;
						feuerungsanlagenRaus = true;
						for (int i = 0; i < curProjekt.AnzahlWE; i++) {
							htmlt[0] = "";
							htmlt[1] = "";
							htmlt[0] = htmlt[0].Replace("%NR%", (i+1).ToString());
							// The generator's share of the total is compared with getMaxF4 to
							// choose F1 or F2. Example: prozent 60 and a total of 2.0 give 0.6 ×
							// 2.0 = 1.2, so F1 applies when getMaxF4 is below 1.2.
							if (curProjekt.wärmeerzeuger[i].prozent/100 * curProjekt.getGesamtanlagenleistung() > Stammdaten.getMaxF4()) {
								bst = Stammdaten.getTextbaustein(energie, "wea", "421M_F1");
								if (bst[0] != null)
									htmlt[1] += bst[1] + "\r\n";
							} else {
								bst = Stammdaten.getTextbaustein(energie, "wea", "421M_F2");
								if (bst[0] != null)
									htmlt[1] += bst[1] + "\r\n";
							}
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_F3");
							if (bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_F4");
							if (bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
							bst = Stammdaten.getTextbaustein(energie, "wea", "421M_F5");
							if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
								htmlt[1] += bst[1] + "\r\n";
				
							if(htmlt[1] != null) {
								string rtf = htmlt[1];
								if(!rtf.Contains(@"\rtf"))
									rtf = UltimateBericht.rtfHead + rtf.Trim();
								if(!rtf.EndsWith("}"))
									rtf += "}";
								htmlt[1] = rtf;
							}

							double gkwe = curProjekt.bauunterlage.loadWEA("421M_F" + (i+1).ToString(), energie);
							tp = new Textpaar(htmlt, curProjekt.begründungen, "WEA_" + energie.ToString() + "_" + kgBasis + (i+1).ToString(), !double.IsNaN(gkwe));
							// The RTF body is loaded into a temporary RichTextBox to get its plain
							// text. A generator whose blocks produce no visible text gets no
							// editor.
							System.Windows.Forms.RichTextBox rtt = new System.Windows.Forms.RichTextBox();
							rtt.Rtf = tp.body;
							if (rtt.Text.Length > 0)
								this.endlosPanel.Controls.Add(tp);
						}
						return;
					}
					if (mn.kg == "411_") {
						htmlt = Stammdaten.getTextbaustein(energie, "wea", "411_");
						bst = Stammdaten.getTextbaustein(energie, "wea", "411_A1");
						if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";
						bst = Stammdaten.getTextbaustein(energie, "wea", "411_A2");
						if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";
						bst = Stammdaten.getTextbaustein(energie, "wea", "411_A3");
						if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";
						bst = Stammdaten.getTextbaustein(energie, "wea", "411_A4");
						if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";
						bst = Stammdaten.getTextbaustein(energie, "wea", "411_A5");
						if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";
						bst = Stammdaten.getTextbaustein(energie, "wea", "411_A6");
						if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";
						bst = Stammdaten.getTextbaustein(energie, "wea", "411_A7");
						if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";
						bst = Stammdaten.getTextbaustein(energie, "wea", "411_A8");
						if (checkKriterien(bst[2], curProjekt, energie) && bst[0] != null)
							htmlt[1] += bst[1] + "\r\n";

						// When no 411_A block applied but the node has a cost, this fixed sentence
						// keeps the editor from being empty.
						if (htmlt[1] != null && htmlt[1].Length == 0 && kost > 0)
							htmlt[1] = "Die Ausführung ist objektspezifisch anzugeben.";
					}
					if (mn.kg == "310L_") {
						bool stahl = false;
						if (this.energie == Energie.HEL || this.energie == Energie.EG || this.energie == Energie.KO)
							stahl = this.curProjekt.stahl[this.energie];
						if (this.energie == Energie.FW || this.energie == Energie.FWI || this.energie == Energie.FWD)
							stahl = this.curProjekt.stahl[Energie.FW];

						string[] b = this.combine(new string[] { "310_G13", "310_G14", "310_G15", "310_G16", "310_G17", "310_G18", "310_G19" });
						htmlt[0] = b[0];
						htmlt[1] = b[1];
					}
					if (mn.kg == "310_" || mn.kg == "310W_") {	
						bool stahl = false;
						if (this.energie == Energie.HEL || this.energie == Energie.EG || this.energie == Energie.KO)
							stahl = curProjekt.stahl[energie];
						if (this.energie == Energie.FW || this.energie == Energie.FWI || this.energie == Energie.FWD)
							stahl = this.curProjekt.stahl[Energie.FW];

						string[] b = this.combine(new string[]{"310_G", 
							"310_Gfw",
							"310_GS1", 
							"310_GS1fw", 
							"310_GS2", 
							"310_GS2fw", 
							"310_GH1", 
							"310_GH1fw", 
							"310_GH2", 
							"310_GH2fw", 
							"310_GH3", 
							"310_GH3fw", 
							"310_GH4", 
							"310_GH4fw", 
							"310_G3",
							"310_G4",
							"310_G5",
							"310_G6O",
							"310_G6U",
							"310_G7",
							"310_G8a",
							"310_G8b",
							"310_G9",
							"310_G10",
							"310_G11",
							"310_G12"
							});

						htmlt[0] = b[0];
						htmlt[1] = b[1];
						// For KO, EG and HEL plants with several boilers and a total below
						// minGesamtanlagenleistung, the building body is cleared. The title stays,
						// and the visible-text check below then decides whether an editor appears.
						if (curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung") && curProjekt.isMehrkessel(energie)) {
							if (energie == Energie.KO || energie == Energie.EG || energie == Energie.HEL) {
								htmlt[1] = "";
							}
						}
					}
				}
		
				if(this.modus == WVN) {
					// The data-socket text only applies to LWL bus cable. The connection text is
					// chosen by bus cable type, Cu or LWL.
					if (mn.kg == "547_DM")
						if (curProjekt.wvn.buskabel != "LWL")
							return;
					if (mn.kg == "547_VE") {
						if (curProjekt.wvn.buskabel == "Cu")
							htmlt = Stammdaten.getTextbaustein("wvn", "547_VE1");
						if (curProjekt.wvn.buskabel == "LWL")
							htmlt = Stammdaten.getTextbaustein("wvn", "547_VE2");
					}
					// 544_MH and 544_ME produce one shared 544_MD editor, and only when at least
					// one of the five strands is active and has moisture monitoring.
					if (mn.kg == "544_MH" || mn.kg == "544_ME") {
						if (this.messdosenRaus)
							return;
						bool feuchteüberwacht = false;
						for (int i = 0; i < 5; i++)
							if (curProjekt.wvn.stränge[i].feuchteüberwachung && !curProjekt.wvn.stränge[i].inaktiv)
								feuchteüberwacht = true;
						if (feuchteüberwacht == false)
							return;
						htmlt = Stammdaten.getTextbaustein("wvn", "544_MD");
						this.messdosenRaus = true;
					}
					// The central unit needs both the flag and a positive count. DpStörmeldung 0
					// selects 544_ZG2, and any other value selects 544_ZG1.
					if (mn.kg == "544_ZG") {
						if (!curProjekt.wvn.zentralgerät)
							return;
						if (curProjekt.wvn.Zentralgeräte <= 0)
							return;

						if (curProjekt.wvn.DpStörmeldung == 0)
							htmlt = Stammdaten.getTextbaustein("wvn", "544_ZG2");
						else
							htmlt = Stammdaten.getTextbaustein("wvn", "544_ZG1");
					}
					// Trench lengths are summed over the sections of all active strands. TR1 is
					// added when there is length in soil, TR2 above soil, TR3 always, TR4 inside
					// buildings, then TR5 or TR6 for dämmreihe 1 or 2, and TR7 always.
					if (mn.kg == "544_TR") {
						double erdl = 0;
						double überErdl = 0;
						double gebl = 0;

						for (int i = 0; i < 5; i++) {
							if (!curProjekt.wvn.stränge[i].inaktiv) {
								foreach (WVNTeilstrecke ts in curProjekt.wvn.stränge[i].teilstrecken) {
									erdl += ts.getGesamtmeterImErdreich();
									überErdl += ts.getGesamtmeterÜberErdreich();
									gebl += ts.getGesamtmeterImGebäude();
								}
							}
						}

						htmlt[0] = "- Trassenkosten";
						if (erdl > 0) {
							bst = Stammdaten.getTextbaustein("wvn", "544_TR1");
							htmlt[1] += bst[1] + "\r\n";
						}
						if (überErdl > 0) {
							bst = Stammdaten.getTextbaustein("wvn", "544_TR2");
							htmlt[1] += bst[1] + "\r\n";
						}
						bst = Stammdaten.getTextbaustein("wvn", "544_TR3");
						htmlt[1] += bst[1] + "\r\n";
						if (gebl > 0) {
							bst = Stammdaten.getTextbaustein("wvn", "544_TR4");
							htmlt[1] += bst[1] + "\r\n";
						}
						if (curProjekt.wvn.dämmreihe == 1) {
							bst = Stammdaten.getTextbaustein("wvn", "544_TR5");
							htmlt[1] += bst[1] + "\r\n";
						}
						if (curProjekt.wvn.dämmreihe == 2) {
							bst = Stammdaten.getTextbaustein("wvn", "544_TR6");
							htmlt[1] += bst[1] + "\r\n";
						}
						bst = Stammdaten.getTextbaustein("wvn", "544_TR7");
						htmlt[1] += bst[1] + "\r\n";
					}
				}


				// Without a Stammdaten title, the node's Text is used, cut before the "[".
				// Substring(0, pos - 1) also drops the character in front of the bracket, so "-
				// Kessel [2]" becomes "- Kessel".
				if (htmlt[0] == null) {
					htmlt[0] = mn.Text;
					int pos = htmlt[0].IndexOf("[");
					if (pos != -1)
						htmlt[0] = htmlt[0].Substring(0, pos-1);
					htmlt[0] = htmlt[0].Trim();
				}

				string rtfText = htmlt[1];
				if(rtfText!=null) {
					if(!rtfText.Contains(@"\rtf"))
						rtfText = UltimateBericht.rtfHead + rtfText.Trim();
					if(!rtfText.EndsWith("}"))
						rtfText += "}";
					htmlt[1] = rtfText;
				}

				tp = null;
				if (modus == GA) {
					double gkwe = curProjekt.bauunterlage.loadGLT(mn.kg);
					tp = new Textpaar(htmlt, curProjekt.begründungen, "GLT_" + mn.kg, !double.IsNaN(gkwe));
				}
				if (modus == WVN) {
					double gkwe = curProjekt.bauunterlage.loadWVN(mn.kg);
					tp = new Textpaar(htmlt, curProjekt.begründungen, "WVN_" + mn.kg, !double.IsNaN(gkwe));
				}
				// WEA keys use FW for FWI and FWD, so direct and indirect district heating share
				// reasons and stored values.
				Energie tmpeng;
				tmpeng = this.energie;
				if (tmpeng == Energie.FWI || tmpeng == Energie.FWD)
					tmpeng = Energie.FW;
				if (modus == WEA) {
					double gkwe = curProjekt.bauunterlage.loadWEA(mn.kg, tmpeng);
					if (htmlt[1] != null) {
						string rtf = htmlt[1];
						if(!rtf.Contains(@"\rtf"))
							rtf = UltimateBericht.rtfHead + rtf.Trim();
						if(!rtf.EndsWith("}"))
							rtf += "}";
						htmlt[1] = rtf;
					}
					tp = new Textpaar(htmlt, curProjekt.begründungen, "WEA_" + tmpeng.ToString() + "_" + mn.kg, !double.IsNaN(gkwe));
					// A reasons text from combine becomes the editor's initial reason.
					if (htmlt[3] != null && htmlt[3].Length > 0)
						tp.reason = htmlt[3];
				}

				// The pump-technology editor collects the reasons of every active compact
				// distributor i (1 to 3): RN<i>, then VS<i><j> for each strand j. Pump reasons
				// come per strand as PU<i><j> without pumpeVorKV, or once as PU<i> with it. If
				// nothing is found but the pump cost getter differs for true and false, the editor
				// is rebuilt from title and body only, flagged true.
				if (tp.begK.EndsWith("421P_KV1")) {
					for (int i = 1; i <= 3; i++) {
						if (curProjekt.kompaktverteiler[i-1].inaktiv == false) {
							tp.reason += "\r\n" + curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_421P_RN" + i.ToString());
							for (int j = 1; j <= curProjekt.kompaktverteiler[i-1].anzahlVS; j++) {
								tp.reason += "\r\n" + curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_421P_VS" + i.ToString() + j.ToString());
								if (curProjekt.pumpeVorKV == false)
									tp.reason += "\r\n" + curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_421P_PU" + i.ToString() + j.ToString());
							}
							if (curProjekt.pumpeVorKV == true)
								tp.reason += "\r\n" + curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_421P_PU" + i.ToString());
						}
					}
					tp.reason = tp.reason.Trim();
					if (tp.reason.Length == 0 && curProjekt.holeKostenPumpentechnik(true, energie) != curProjekt.holeKostenPumpentechnik(false, energie))
						tp = new Textpaar(new string[] {htmlt[0], htmlt[1]}, curProjekt.begründungen, "WEA_" + tmpeng.ToString() + "_" + mn.kg, true);

				}

				// Only editors whose standard RTF has visible text are added. Keys ending in 99_
				// or 94_ are always added.
				System.Windows.Forms.RichTextBox rt = new System.Windows.Forms.RichTextBox();
				rt.Rtf = tp.standard;
				if (rt.Text.Length > 0 || tp.begK.EndsWith("99_") || tp.begK.EndsWith("94_"))
					this.endlosPanel.Controls.Add(tp);

				// After 421M, a 421_LZ node is inserted before 421M_DH, or at the end if there is
				// none, and 421M_HZ is moved right behind 421M_W1. Example: [W1, X, HZ, DH]
				// becomes [W1, X, HZ, LZ, DH] and then [W1, HZ, X, LZ, DH]. The children are then
				// visited in that order.
				if (mn.kg == "421M") {
					MyNode m = new MyNode("421_LZ", "- Liegenschaftszentrale");
					int idx = int.MinValue;
					for (int i = 0; i < mn.Nodes.Count; i++) {
						if (((MyNode)mn.Nodes[i]).kg == "421M_DH")
							idx = i;
					}
					if (idx == int.MinValue)
						mn.Nodes.Add(m);
					else {
						mn.Nodes.Insert(idx, m);
					}
					int ti = int.MinValue;
					int wi = int.MinValue;
					for (int i = 0; i < mn.Nodes.Count; i++) {
						if (((MyNode)mn.Nodes[i]).kg == "421M_W1")
							wi = i;
						if (((MyNode)mn.Nodes[i]).kg == "421M_HZ")
							ti = i;
						if (wi != int.MinValue && ti != int.MinValue) {
							MyNode fw = (MyNode)mn.Nodes[ti];
							mn.Nodes.Remove(fw);
							mn.Nodes.Insert(wi+1, fw);
							break;
						}
					}
				}
				foreach (MyNode m in mn.Nodes) {
					this.textpaarErgänzen(m);
				}
			}
		}

		/// <summary>
		/// An empty criteria string passes. Commas separate alternatives, '+' joins conditions that
		/// must all hold, and checkCoreKriterium evaluates each single condition. Example:
		/// "bhkw+stahl,container" passes when the project has a BHKW and steel construction, or
		/// when the container condition holds.
		/// </summary>
		private bool checkKriterien(string p, Projekt curProjekt, Energie energie) {
			if (p.Length == 0)
				return true;
			char[] kriterien = new char[]{','};
			char[] kumKriterien = new char[]{'+'};
			string[] tp = p.Split(kriterien);
			bool pa = false;

			foreach (string kriterium in tp) {
				bool tempPa;
				if (kriterium.Contains("+")) {
					string[] tempkum = kriterium.Split(kumKriterien);
					tempPa = true;
					foreach (string kriteriumkum in tempkum) {
						bool tempPa2 = this.checkCoreKriterium(kriteriumkum, curProjekt, energie);
						tempPa = tempPa && tempPa2;
						if (tempPa2 == false)
							break;
					}
					pa = pa | tempPa;
				} else {
					pa = pa || this.checkCoreKriterium(kriterium, curProjekt, energie);
				}
			}
			return pa;
		}

		/// <summary>
		/// Evaluates one named condition against the project for the trimmed carrier. Any name not
		/// listed below returns false, as does a listed count condition whose number does not
		/// match.
		/// </summary>
		private bool checkCoreKriterium(string bedingung, Projekt curProjekt, Energie energie) {
			energie = Projekt.trimEnergie(energie);
			// A leading '-' negates the rest, so "-stahl" passes for timber construction.
			if (bedingung.StartsWith("-"))
				return !this.checkCoreKriterium(bedingung.Substring(1), curProjekt, energie);
			if (bedingung == "wärmespeicher")
				return curProjekt.wärmespeicherWVN[energie];
			// The kosten conditions pass for every carrier except rBHKW. For rBHKW they pass only
			// when the matching BHKW cost is positive, and otherwise fall through to false.
			if (bedingung == "kosten443") {
				if (energie == Energie.rBHKW) {
					if (curProjekt.holeBHKW443(false) > 0)
						return true;
				} else
					return true;
			}
			if (bedingung == "kosten481") {
				if (energie == Energie.rBHKW) {
					if (curProjekt.holeBHKW481(false) > 0)
						return true;
				} else
					return true;
			}
			if (bedingung == "kosten310") {
				if (energie == Energie.rBHKW) {
					if (curProjekt.BHKWKG310 > 0)
						return true;
				} else
					return true;
			}
			if (bedingung == "kosten770") {
				if (energie == Energie.rBHKW) {
					if (curProjekt.holeBHKW770(false) > 0)
						return true;
				} else
					return true;
			}
			// When BHKWModule is NaN, the suggestion value minBHKWModule is used as the module
			// count.
			if (bedingung == "1bhkw") {
				double mbhkw = curProjekt.BHKWModule;
				if (double.IsNaN(mbhkw))
					mbhkw = Stammdaten.getVorschlagswert("minBHKWModule");
				return (curProjekt.BHKW && mbhkw == 1);
			}
			if (bedingung == "2bhkw") {
				double mbhkw = curProjekt.BHKWModule;
				if (double.IsNaN(mbhkw))
					mbhkw = Stammdaten.getVorschlagswert("minBHKWModule");
				return (curProjekt.BHKW && mbhkw == 2);
			}
			if (bedingung == "bhkw")
				return curProjekt.BHKW;
			if (bedingung == "stahl")
				return curProjekt.stahl[energie];
			if (bedingung == "holz")
				return (!curProjekt.stahl[energie]);
			// Passes when any of the carrier's heat generators, counted by AnzahlWEReg or
			// anzahlWE, has an electrostatic filter.
			if (bedingung == "elektrofilter") {
				int amount = curProjekt.AnzahlWEReg;
				if (Projekt.IsEnergieFossil(energie))
					amount = curProjekt.anzahlWE;
				for (int i = 0; i < amount; i++) {
					if (curProjekt.wärmeerzeuger[i].elektrofilteranlage)
						return true;
				}
				return false;
			}
			// The leading digit is compared with the generator count, so "2we" passes for a
			// two-generator plant.
			if (bedingung == "1we" || bedingung == "2we" || bedingung == "3we") {
				int anz = curProjekt.AnzahlWE;
				if (!Projekt.IsEnergieFossil(energie))
					anz = curProjekt.AnzahlWEReg;
				
				if (anz == Convert.ToInt32(bedingung.Substring(0,1)))
					return true;
			}
			if (bedingung == "1wt" || bedingung == "2wt" || bedingung == "3wt") {
				if (curProjekt.wtAnzahl == Convert.ToInt32(bedingung.Substring(0,1)))
					return true;
			}
			// For carriers other than HPe, the count starts at AnzahlWEReg and drops by one for
			// each generator without HPe. Example: two generators, the second without HPe, gives
			// 1, so "1hpe" passes.
			if (bedingung == "1hpe" || bedingung == "2hpe") {
				int anz = curProjekt.AnzahlWEReg;
				if (energie != Energie.HPe) {
					for (int i = 0; i < curProjekt.AnzahlWEReg; i++) {
						if (!curProjekt.wärmeerzeuger[i].HPe)
							anz--;
					}
				}
				if (anz == Convert.ToInt32(bedingung.Substring(0,1)))
					return true;
			}
			if (bedingung == "oberirdisch" && curProjekt.lagerartOberirdisch[energie])
				return true;
			if (bedingung == "unterirdisch" && !curProjekt.lagerartOberirdisch[energie])
				return true;
			if (bedingung == "schalldämmhaube" && curProjekt.wärmeerzeuger[0].schalldämmhaube)
				return true;
			if (bedingung == "abgasschalldämpfer" && curProjekt.abgasschalldämpfer)
				return true;
			if (bedingung == "vwlager" && curProjekt.lagerbauart[energie] == Lager.VWLager)
				return true;
			if (bedingung == "gewebetank" && curProjekt.lagerbauart[energie] == Lager.Gewebetank)
				return true;
			if (bedingung == "gfkhochsilo" && curProjekt.lagerbauart[energie] == Lager.GFKHochsilo)
				return true;
			if (bedingung == "bwt")
				return (seite > 1);
			if (bedingung == "wvnnutzbar")
				return (!curProjekt.wärmespeicherWVN[energie]);
			if (bedingung == "pt")
				return (curProjekt.getAnzahlKompaktverteiler() > 0);
			if (bedingung == "pumpevorkv")
				return (curProjekt.pumpeVorKV);
			// Adds anzahlVS over all active compact distributors. Two active distributors with 2
			// and 1 strands give 3, so "3strang" passes.
			if (bedingung == "1strang" || bedingung == "2strang" || bedingung == "3strang" || bedingung == "4strang" || bedingung == "5strang") {
				int x = 0;
				for (int i = 0; i < curProjekt.kompaktverteiler.Length; i++) {
					if(!curProjekt.kompaktverteiler[i].inaktiv)
						x += curProjekt.kompaktverteiler[i].anzahlVS;
				}
				if (x == Convert.ToInt32(bedingung.Substring(0,1))) {
					return true;
				}
			}
			// Parsed as (not multi-boiler and not HPe) or FWD, because && binds tighter than ||.
			if (bedingung == "container")
				if (!curProjekt.isMehrkessel(energie) && energie != Energie.HPe || energie == Energie.FWD)
					return true;
			return false;
		}

		/// <summary>
		/// Builds all editors for the chosen area. The order matters: mode and carrier are fixed
		/// first, then the cost groups are collected, then the table-of-contents editor and the
		/// Vorbemerkungen editor are added, then the cost-group editors, then technical data, and
		/// finally everything is laid out. A cancelled variant dialog sets kill and starts the
		/// timer, which closes the form.
		/// </summary>
		private void FormBerichtsaufbereitung_Load(object sender, System.EventArgs e) {
			Cursor alterCursor;
			alterCursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			// The general reasons button is hidden in "wh" mode, where the group box with button1
			// and the sort-order radio buttons takes its place.
			this.buttonBegründungen.Visible = (curBereich != "wh");
			this.buttonBegründungen.Enabled = (curBereich != "wh");
			this.button1.Visible = !this.buttonBegründungen.Visible;
			this.groupBoxBegründungen.Visible = (curBereich == "wh");
			this.groupBoxBegründungen.Enabled = (curBereich == "wh");
			
			TreeView myTree = new TreeView();
			ArrayList kgnames = new ArrayList();
			
			TreeNodeCollection allNodes = myTree.Nodes;
			
			// "son" collects cost groups from WH, WVN, GA and, for large enough plants, WEA. Only
			// groups that the regular area lists do not cover and whose cost differs from MPL are
			// kept.
			if (curBereich == "son") {
				bool nurWH = true;
				// Below minGesamtanlagenleistung, or with an undefined total power, the variant
				// dialog is skipped and the WEA part is left out.
				nurWH = curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung") || double.IsNaN(curProjekt.getGesamtanlagenleistung());
				SubformularBerichteVariantenauswahl af = new SubformularBerichteVariantenauswahl(curProjekt, 6, pd);
				if (nurWH == true) {
					af.DialogResult = DialogResult.OK;
				} else {
					af.ShowDialog(this);
					this.Cursor = Cursors.WaitCursor;
				}
				if (af.DialogResult == DialogResult.OK) {
					this.energie = af.energieträger;
					if (this.energie != Energie.NONE)
						this.Text += " -" + Projekt.WriteEnergie(this.energie);
				} else {
					// Cancelling closes the form through the timer rather than directly inside
					// Load.
					kill = true;
					this.timer1.Start();
					this.Cursor = alterCursor;
					return;
				}
				this.Cursor = Cursors.WaitCursor;
				Stammdaten.getTree(myTree, WH);
				curProjekt.expandTree(myTree, WH, null);
				curProjekt.fillTreeMPL((MyNode)myTree.Nodes[0], WH);
				this.modus = WH;
				int whi = 0;

				// Child i of the WH root is taken to belong to hausstationen[i]. curWH must be set
				// before the walk, because the cost sums and reasons read it.
				foreach (MyNode mn in myTree.Nodes[0].Nodes) {
					curWH = (Hausstation)curProjekt.hausstationen[whi];
					curWHI = whi;
					this.addKostengruppenSonstiges(kgnames, mn, WH);
					whi++;
				}

				modus = WVN;
				// Each mode works on its own copy of bauunterlage, built before the tree walk that
				// uses it.
				bu = new TextZahlContainer();
				bu.Clear();
				for (int i = 0; i < curProjekt.bauunterlage.Count; i++)
					bu.Add(curProjekt.bauunterlage[i]);
				myTree.Nodes.Clear();
				Stammdaten.getTree(myTree, modus);

				// The WVN tree is nested under new "KG" and "WVN" nodes holding clones of its
				// roots before expandTree and fillTreeMPL run on it.
				MyNode tmp = new MyNode("KG", "KG");
				tmp.Nodes.Add(new MyNode("WVN", "WVN"));
				foreach (MyNode mn in tmp.Nodes) {
					for (int i = 0; i < myTree.Nodes.Count; i++) {
						mn.Nodes.Add((MyNode)(((MyNode)myTree.Nodes[i]).Clone()));
					}
				}
				myTree.Nodes.Clear();
				myTree.Nodes.Add(tmp);
				curProjekt.expandTree(myTree, modus, null);
				for (int i = 0; i < myTree.Nodes.Count; i++)
					curProjekt.fillTreeMPL((MyNode)myTree.Nodes[i], modus);
				foreach (MyNode mn in myTree.Nodes) {
					this.addKostengruppenSonstiges(kgnames, mn, this.modus);
				}

				if (!nurWH) {
					modus = WEA;
					bu = new TextZahlContainer();
					bu.Clear();
					for (int i = 0; i < curProjekt.bauunterlage.Count; i++)
						bu.Add(curProjekt.bauunterlage[i]);
					myTree.Nodes.Clear();
					Stammdaten.getTree(myTree, modus);
					curProjekt.expandTree(myTree, modus, null);
					for (int i = 0; i < myTree.Nodes.Count; i++) 
						curProjekt.fillTreeMPL((MyNode)myTree.Nodes[i], modus);
					// The WEA tree has one child per carrier under its root, and only the child
					// named like the chosen carrier is collected.
					allNodes = allNodes[0].Nodes;
					for (int i = 0; i < allNodes.Count; i++) {
						if (allNodes[i].Text == Enum.GetName(typeof(Energie), this.energie)) {
							this.addKostengruppenSonstiges(kgnames, (MyNode)allNodes[i], modus);
							break;
						}
					}
				}

				modus = GA;
				bu = new TextZahlContainer();
				bu.Clear();
				for (int i = 0; i < curProjekt.bauunterlage.Count; i++)
					bu.Add(curProjekt.bauunterlage[i]);
				myTree.Nodes.Clear();
				Stammdaten.getTree(myTree, modus);

				// The GA tree is wrapped the same way, under "KG" and "GLT".
				tmp = new MyNode("KG", "KG");
				tmp.Nodes.Add(new MyNode("GLT", "GLT"));
				foreach (MyNode mn in tmp.Nodes) {
					for (int i = 0; i < myTree.Nodes.Count; i++) {
						mn.Nodes.Add((MyNode)(((MyNode)myTree.Nodes[i]).Clone()));
					}
				}
				myTree.Nodes.Clear();
				myTree.Nodes.Add(tmp);
				curProjekt.expandTree(myTree, modus, null);
				for (int i = 0; i < myTree.Nodes.Count; i++)
					curProjekt.fillTreeMPL((MyNode)myTree.Nodes[i], modus);
				foreach (MyNode mn in myTree.Nodes) {
					this.addKostengruppenSonstiges(kgnames, mn, GA);
				}
			}
				
			if (curBereich == "wh") {
				this.modus = WH;
				Stammdaten.getTree(myTree, WH);
				curProjekt.expandTree(myTree, WH, null);
				// Fills the MPL values of the WH tree. Each station's groups are then merged into
				// kgnames, with costs added for equal groups.
				curProjekt.fillTreeMPL((MyNode)myTree.Nodes[0], 2);
				int whi = 0;

				foreach (MyNode mn in myTree.Nodes[0].Nodes) {
					curWH = (Hausstation)curProjekt.hausstationen[whi];
					curWHI = whi;
					this.addKostengruppen(kgnames, mn);
					whi++;
				}
			}

			// Bubble sort of kgnames by kg only. Swapping copies all four fields between the two
			// entries, and the pass repeats until no swap occurs.
			if (this.curBereich == "wh" || this.curBereich == "son") {
				bool tausch;
				do {
					tausch = false;
					for (int i = 0; i < kgnames.Count - 1; i++) {
						if (((kgC)kgnames[i]).kg.CompareTo(((kgC)kgnames[i+1]).kg) > 0) {
							string tmp = ((kgC)kgnames[i]).kg;
							string tmpt = ((kgC)kgnames[i]).kgt;
							string tmpx = ((kgC)kgnames[i]).begr;
							double[] tmpigit = (double[])((kgC)kgnames[i]).bu.Clone();
							((kgC)kgnames[i]).kg = ((kgC)kgnames[i+1]).kg;
							((kgC)kgnames[i]).kgt = ((kgC)kgnames[i+1]).kgt;
							((kgC)kgnames[i]).begr = ((kgC)kgnames[i+1]).begr;
							((kgC)kgnames[i]).bu = (double[])((kgC)kgnames[i+1]).bu.Clone();
							((kgC)kgnames[i+1]).kg = tmp;
							((kgC)kgnames[i+1]).kgt = tmpt;
							((kgC)kgnames[i+1]).begr = tmpx;
							((kgC)kgnames[i+1]).bu = (double[])tmpigit.Clone();
							tausch = true;
						}
					}
				} while(tausch == true);
			}

			if (this.curBereich == "wea") {
				// A project with a BHKW that is neither fossil nor biomass skips the dialog and
				// becomes the rBHKW report on page 1.
				bool gebBHKW = (this.curProjekt.BHKW && (this.curProjekt.fossil == false) && (this.curProjekt.biomasse == false));
				modus = WEA;
				if (gebBHKW) {
					this.seite = 1;
					this.energie = Energie.rBHKW;
					this.curBereich = "rbhkw";
					this.modus = WEA;
				} else {
					SubformularBerichteVariantenauswahl af = new SubformularBerichteVariantenauswahl(curProjekt, 5, pd);
					af.ShowDialog(this);
					this.Cursor = Cursors.WaitCursor;
					if (af.DialogResult == DialogResult.OK) {
						this.seite = af.seite;
						this.energie = af.energieträger;
						// Choosing BHKW in the dialog switches to the fixed "bhkw" report.
						if (this.curBereich == "wea" && this.energie == Energie.BHKW) {
							this.curBereich = "bhkw";
							this.modus = BHKW;
						}
						// Plain FW becomes FWD or FWI depending on the connection type, so the
						// rest of the form never sees FW as the carrier.
						if (this.energie == Energie.FW)
							if (curProjekt.FWanschlussartDirekt)
								this.energie = Energie.FWD;
							else
								this.energie = Energie.FWI;
						if (this.energie == Energie.BHKW)
							this.Text += " BHKW";
						else
							this.Text += " " + Projekt.WriteEnergie(this.energie);
						// For non-district-heating carriers, pages 1, 2 and 3 add
						// "(konventionell)", "(1 Brennwerttechnik)" or "(2 Brennwerttechnik)" to
						// the title.
						if (this.seite == 1 && this.energie != Energie.FW && this.energie != Energie.FWD && this.energie != Energie.FWI)
							this.Text += " (konventionell)";
						if (this.seite == 2 && this.energie != Energie.FW && this.energie != Energie.FWD && this.energie != Energie.FWI)
							this.Text += " (1 Brennwerttechnik)";
						if (this.seite == 3 && this.energie != Energie.FW && this.energie != Energie.FWD && this.energie != Energie.FWI)
							this.Text += " (2 Brennwerttechnik)";
					} else {
						DialogResult = DialogResult.Cancel;
						kill = true;
						this.timer1.Start();
						this.Cursor = alterCursor;
						return;
					}
				}
			} 

			if (this.curBereich == "wvn") {
				this.modus = WVN;
			}
			if (this.curBereich == "ga") {
				this.modus = GA;
			}

			// Builds the RTF table of contents for the tree areas, starting from a fixed
			// introduction that also mentions technical data for WVN and WEA.
			if (this.curBereich == "wvn" || this.curBereich == "ga" || this.curBereich == "wea" || this.curBereich == "rbhkw") {
				string paragraph = "";
				if (modus == GA)
					paragraph = @"Der Erläuterungsbericht besteht aus den\line\b1- nach Kostengruppen (DIN 276) gegliederten Erläuterungen\b0\line wie folgt:\par\par ";
				if (modus == WVN || modus == WEA)
					paragraph = @"Der Erläuterungsbericht besteht aus den\line\b1- nach Kostengruppen (DIN 276) gegliederten Erläuterungen und\b0\line - den technischen Daten\line wie folgt:\par\par ";

				bu = new TextZahlContainer();
				bu.Clear();
				for (int i = 0; i < curProjekt.bauunterlage.Count; i++)
					bu.Add(curProjekt.bauunterlage[i]);
				Begründungen be = new Begründungen();
				be.Clear();
				for (int i = 0; i < curProjekt.begründungen.Count; i++)
					be.Add(curProjekt.begründungen[i]);
				myTree.Nodes.Clear();
				Stammdaten.getTree(myTree, modus);
				curProjekt.expandTree(myTree, modus, null);
				for (int i = 0; i < myTree.Nodes.Count; i++)
					curProjekt.fillTreeMPL((MyNode)myTree.Nodes[i], modus);

				string ess;
				ess = "";
				if (modus == WEA)
					ess = Stammdaten.getVorschlagstext("BereichWEA");
				if (modus == WVN)
					ess = Stammdaten.getVorschlagstext("BereichWVN");
				if(modus == GA)
					ess = Stammdaten.getVorschlagstext("BereichGLT");
				// For WEA, allNodes is narrowed to the carrier's subtree, with FWD and FWI matched
				// under "FW". For WVN and GA it becomes the children of the first root.
				if (modus == WEA && curBereich != "rbhkw") {
					allNodes = allNodes[0].Nodes;
					string ens = Enum.GetName(typeof(Energie), this.energie);
					if (ens.StartsWith("FW"))
						ens = "FW";
					for (int i = 0; i < allNodes.Count; i++) {
						if (allNodes[i].Text == ens) {
							allNodes = allNodes[i].Nodes;
							break;
						}
					}
				}

				if (modus == WVN) {
					allNodes = allNodes[0].Nodes;
				}
				if (modus == GA) {
					allNodes = allNodes[0].Nodes;
				}
	
				// A first-level leaf adds its own text. A second-level leaf adds its parent in
				// bold and itself indented once. A third-level node adds its bold grandparent, its
				// parent indented once and itself indented twice, ending with \par after the last
				// sibling and \line otherwise. IndexOf on the paragraph keeps headings from
				// repeating. Nodes with zero summed cost or with a key missing from the area list
				// are skipped.
				foreach (MyNode mn in allNodes) {
					if (this.summenbildungBU(mn) == 0)
						continue;
					if (mn.Nodes.Count == 0) {
						if (ess.IndexOf(mn.kg) == -1)
							continue;
						if (paragraph.IndexOf(mn.Text) == -1)
							paragraph += mn.Text + @"\line";
					}

					foreach (MyNode mn1 in mn.Nodes) {
						if (this.summenbildungBU(mn1) == 0)
							continue;
						if (mn1.Nodes.Count == 0) {
							if (ess.IndexOf(mn1.kg) == -1)
								continue;
							if (paragraph.IndexOf(mn.Text) == -1)
								paragraph += @"\b " + mn.Text + @"\b0\line";
							if (paragraph.IndexOf(mn1.Text) == -1)
								paragraph += "\t" + mn1.Text + @"\line";
						}

						foreach (MyNode mn2 in mn1.Nodes) {
							if (this.summenbildungBU(mn2) == 0)
								continue;
							if (ess.IndexOf(mn2.kg) == -1)
								continue;
					
							if (paragraph.IndexOf(mn.Text) == -1)
								paragraph += @"\b " + mn.Text + @"\b0\line";
							if (paragraph.IndexOf(mn1.Text) == -1)
								paragraph += "\t" + mn1.Text + @"\line";
							paragraph += "\t\t" + mn2.Text;
							if (mn2 == mn1.Nodes[mn1.Nodes.Count-1])
								paragraph += @"\par ";
							else
								paragraph += @"\line ";
						}
					}
				}

				// The rBHKW table of contents is fixed: 300/310 only when kosten310 passes,
				// 400/420/421 always, 440 with 443-446 when kosten443 passes, 480/481 when
				// kosten481 passes, and 700/770 when kosten770 passes.
				if (modus == WEA && curBereich == "rbhkw") {
					bool a3 = false;
					bool a5 = false;
					bool a6 = false;
					bool tmp1 = this.checkCoreKriterium("kosten310", curProjekt, Energie.rBHKW);

					a6 = this.checkCoreKriterium("kosten770", curProjekt, Energie.rBHKW);
					a5 = this.checkCoreKriterium("kosten443", curProjekt, Energie.rBHKW);
					a3 = this.checkCoreKriterium("kosten481", curProjekt, Energie.rBHKW);

					if (tmp1) {
						paragraph += @"{\b " + Stammdaten.getKostengruppenbezeichnung("300", 1) + @"}\line ";
						paragraph += "\t" + Stammdaten.getKostengruppenbezeichnung("310", 1) + @"\line ";
					}
					paragraph += @"{\b " + Stammdaten.getKostengruppenbezeichnung("400", 1) + @"}\line ";
					paragraph += "\t" + Stammdaten.getKostengruppenbezeichnung("420", 1) + @"\line ";
					paragraph += "\t\t421 Wärmeerzeugungsanlage" + @"\line ";
					if (a5) {	
						paragraph += "\t" + Stammdaten.getKostengruppenbezeichnung("440", 1) + @"\line ";
						paragraph += "\t\t443-446 Elektroinstallation" + @"\line ";
					}
					if (a3) {
						paragraph += "\t" + Stammdaten.getKostengruppenbezeichnung("480", 1) + @"\line ";
						paragraph += "\t\t" + Stammdaten.getKostengruppenbezeichnung("481", 1) + @"\line ";
					}
					if (a6) {
						paragraph += @"{\b " + Stammdaten.getKostengruppenbezeichnung("700", 1) + @"}\line ";
						paragraph += "\t770 Abnahme der BHKW-Anlage" + @"\line ";
					}
				}

				if (modus == WEA)
					paragraph += "\r\n" + @"\b Technische Daten zum Erläuterungsbericht WEA\b0 ";
				if (modus == WVN)
					paragraph += "\r\n" + @"\b Technische Daten zum Erläuterungsbericht WVN\b0 ";
				string[] htmlt = new string[2];

				htmlt[0] = "";
				if (modus == WEA)
					htmlt[0] = "Erläuterungsbericht Wärmeerzeugungsanlagen (WEA)";
				if (modus == GA)
					htmlt[0] = "Erläuterungsbericht Gebäudeautomation (GA) - Managementebene";
				if (modus == WVN)
					htmlt[0] = "Erläuterungsbericht Wärmeversorgungsnetze (WVN)";
				htmlt[1] = paragraph;
				if(htmlt[1]!=null) {
					string a = htmlt[1];
					if(!a.Contains(@"\rtf"))
						a = UltimateBericht.rtfHead + a.Trim();
					if(!a.EndsWith("}"))
						a += "}";
					htmlt[1] = a;
				}
				// The header editor is read-only and excluded from tab order. It is followed by an
				// editable Vorbemerkungen editor keyed by area.
				Textpaar kopf = new Textpaar(htmlt, curProjekt.begründungen, "kopf", false);
				kopf.textBox1.ReadOnly = true;
				kopf.textBox1.TabStop = false;
				this.endlosPanel.Controls.Add(kopf);

				{
					Textpaar tp = new Textpaar(new string [] {Textpaar.nameVorbemerkungen, ""}, curProjekt.begründungen, Textpaar.nameVorbemerkungen + curBereich, false);
					this.endlosPanel.Controls.Add(tp);
				}
			}

			// The WH and Sonstiges contents are built from the sorted kgnames instead of the tree.
			// In "wh" mode only keys from BereichWH are listed, and "son" lists every collected
			// group.
			if (this.curBereich == "wh" || this.curBereich == "son") {
				string paragraph = "";
				paragraph = @"Der Erläuterungsbericht besteht aus den\line\b1- nach Kostengruppen (DIN 276) gegliederten Erläuterungen\b0\line wie folgt:\line ";
				string ess = "";
				if (curBereich == "wh")
					ess = Stammdaten.getVorschlagstext("BereichWH");
				StringBuilder bisher = new StringBuilder("");
				foreach (kgC k in kgnames) {
					string kgBasis = k.kg;
					while (char.IsDigit(kgBasis[kgBasis.Length - 1]))
						kgBasis = kgBasis.Substring(0, kgBasis.Length - 1);
					if (this.curBereich == "wh") {
						if (ess.IndexOf(kgBasis) == -1)
							continue;
					}
					// Groups with zero cost are left out of the contents.
					if (k.bu[0] == 0)
						continue;
					// Headings come from the digit positions. "300_" is a top group and printed
					// bold. For "420_" its parent "400_" is printed bold once and the group
					// indented. For "412_" the parents "400_" and "410_" are printed once each and
					// the group indented twice. bisher remembers printed parents as "400_;" and so
					// on.
					if (kgBasis[1] == '0') {
						paragraph += @"\b " + k.kgt + @"\b0\line";
					} else if (kgBasis[2] == '0') {
						StringBuilder ttmp = new StringBuilder(kgBasis);
						ttmp = ttmp.Replace(kgBasis[1], '0', 1, 1);
						ttmp = ttmp.Replace(kgBasis[2], '0', 2, 1);
						if (bisher.ToString().IndexOf(ttmp.ToString() + ";") == -1) {
							paragraph += @"\b " + Stammdaten.getKostengruppenbezeichnung(ttmp.ToString(), 2) + @"\b0\line";
							bisher.Append(ttmp.ToString() + ";");
						}
						paragraph += "\t" + k.kgt + @"\line";
					} else {
						StringBuilder ttmp = new StringBuilder(kgBasis);
						ttmp = ttmp.Replace(kgBasis[1], '0', 1, 1);
						ttmp = ttmp.Replace(kgBasis[2], '0', 2, 1);
						if (bisher.ToString().IndexOf(ttmp.ToString() + ";") == -1) {
							paragraph += @"\b " + Stammdaten.getKostengruppenbezeichnung(ttmp.ToString(), 2) + @"\b0\line";
							bisher.Append(ttmp.ToString() + ";");
						}
						ttmp = new StringBuilder(kgBasis);
						ttmp = ttmp.Replace(kgBasis[2], '0', 2, 1);
						if (bisher.ToString().IndexOf(ttmp.ToString() + ";") == -1) {
							paragraph += "\t" + Stammdaten.getKostengruppenbezeichnung(ttmp.ToString(), 2) + @"\line";
							bisher.Append(ttmp.ToString() + ";");
						}
						paragraph += "\t\t" + k.kgt + @"\line";
					}
				}
							
				string[] htmlt = new string[2];
				htmlt[0] = "Erläuterungsbericht Wärmetechnische Hausstationen (WH)";
				if (curBereich == "son")
					htmlt[0] = "Erläuterungsbericht Sonstiges";
				htmlt[1] = paragraph;
				if(htmlt[1]!=null) {
					string a = htmlt[1];
					if(!a.Contains(@"\rtf"))
						a = UltimateBericht.rtfHead + a.Trim();
					if(!a.EndsWith("}"))
						a += "}";
					htmlt[1] = a;
				}

				Textpaar kopf = new Textpaar(htmlt, curProjekt.begründungen, "kopf", false);
				kopf.textBox1.ReadOnly = true;
				kopf.textBox1.TabStop = false;
				this.endlosPanel.Controls.Add(kopf);
				{
					Textpaar tp = new Textpaar(new string [] {Textpaar.nameVorbemerkungen, ""}, curProjekt.begründungen, Textpaar.nameVorbemerkungen + curBereich, false);
					this.endlosPanel.Controls.Add(tp);
				}
			}

			// The BHKW report gets five fixed editors from the "bhkw" set with their second text
			// box hidden, and no reasons button.
			if (this.curBereich == "bhkw") {
				buttonBegründungen.Visible = false;
				string[] all = new string[] {"310_", "421_", "443_", "481_", "770_"};
				foreach (string curKG in all) {
					{
						Textpaar tp = new Textpaar(Stammdaten.getTextbaustein("bhkw", curKG), curProjekt.begründungen, "BHKW_" + curKG, false);
						tp.textBox2.Visible = false;
						this.endlosPanel.Controls.Add(tp);
					}
				}
			}

			if (curBereich == "rbhkw") {
				this.textpaarErgänzen("310_G", curBereich);
				this.textpaarErgänzen("421_W", curBereich);
				this.textpaarErgänzen("443_E", curBereich);
				this.textpaarErgänzen("481_D", curBereich);
				this.textpaarErgänzen("770_A", curBereich);
			}

			// Walks each top-level node of the narrowed tree to add its editors.
			if (this.curBereich == "ga" || this.curBereich == "wvn" || this.curBereich == "wea") {
				foreach (MyNode mn in allNodes) {
					this.textpaarErgänzen(mn);
				}
			}

			if (this.curBereich == "wh") {
				foreach (kgC k in kgnames) {
					textpaarErgänzen(k);
				}
			}
			// Each collected Sonstiges group gets one editor, built from the group text,
			// "sonstiges" plus kg, and "*" followed by the joined reasons from every source.
			if (this.curBereich == "son") {
				foreach (kgC k in kgnames) {
					Textpaar tp = new Textpaar(new string [] {k.kgt, "sonstiges" + k.kg}, curProjekt, "*" + k.begr, null);
					this.endlosPanel.Controls.Add(tp);
				}
			}

			// The technical-data editor comes last, but only for WEA and WVN.
			technischeDaten(this.modus);
				
			// panelOben takes the client height minus 80 pixels, leaving that space for the docked
			// button panel. Resize applies the same rule.
			panelOben.Height = this.ClientRectangle.Height - 80;
			this.reposition();
			this.Cursor = alterCursor;
		}

		/// <summary>
		/// Collects the WH cost groups below mn into kg. 412_ and 422_ are treated as leaves so
		/// that their whole subtree is summed into one group. Other inner nodes are descended into.
		/// Only nodes whose Text starts with a digit are recorded, and equal groups have their
		/// costs added.
		/// </summary>
		void addKostengruppen(ArrayList kg, MyNode mn) {
			kgC k;

			foreach (MyNode kindknoten in mn.Nodes) {
				bool zusammenrechnen = false;
				if (kindknoten.kg == "412_")
					zusammenrechnen = true;
				if (kindknoten.kg == "422_")
					zusammenrechnen = true;
					
				// A child whose key extends "412_" ends the whole loop, so later siblings on this
				// level are not visited either.
				if (kindknoten.kg.StartsWith("412_") && kindknoten.kg.Length > "412_".Length)
					return;
				if (kindknoten.Nodes.Count > 0 && !zusammenrechnen)	
					this.addKostengruppen(kg, kindknoten);
				else {
					if (char.IsDigit(kindknoten.Text, 0)) {
						k = new kgC(1);
						k.kg = kindknoten.kg;
						k.kgt = kindknoten.Text;
						double g = (this.summenbildungBU(kindknoten));
						k.bu[0] = g;
						int idx;
						if ((idx = kg.IndexOf(k)) == -1) {
							kg.Add(k);
						} else {
							((kgC)kg[idx]).bu[0] += this.summenbildungBU(kindknoten);
						}
					}
				}
			}
		}

		/// <summary>
		/// Like addKostengruppen, but keeps only groups that the area's key list does not cover and
		/// whose summed cost differs from the node's MPL for the mode or carrier. Each entry's begr
		/// starts with its source, for example "WVN: " or "WH(gebnr;whnr): ", followed by the
		/// stored reason. Merged entries add their costs and join their reasons with CRLF.
		/// </summary>
		void addKostengruppenSonstiges(ArrayList kg, MyNode mn, int modus) {
			kgC k;

			foreach (MyNode kindknoten in mn.Nodes) {
				bool zusammenrechnen = false;
				if (kindknoten.kg == "412_")
					zusammenrechnen = true;
				if (kindknoten.kg == "422_")
					zusammenrechnen = true;
					
				if (kindknoten.kg.StartsWith("412_") && kindknoten.kg.Length > "412_".Length)
					return;
				if (kindknoten.Nodes.Count > 0 && !zusammenrechnen)	
					this.addKostengruppenSonstiges(kg, kindknoten, modus);
				else {
					double gkwe = (this.summenbildungBU(kindknoten));
					string a = "";
					if (modus == WEA)
						a = Stammdaten.getVorschlagstext("BereichWEA");
					if (modus == WH)
						a = Stammdaten.getVorschlagstext("BereichWH");
					if (modus == WVN)
						a = Stammdaten.getVorschlagstext("BereichWVN");
					if (modus == GA)
						a = Stammdaten.getVorschlagstext("BereichGLT");
					string kgBasis = kindknoten.kg;

					while (char.IsDigit(kgBasis[kgBasis.Length - 1]))
						kgBasis = kgBasis.Substring(0, kgBasis.Length - 1);
					if (a.IndexOf(kgBasis) == -1 && char.IsDigit(kindknoten.Text, 0)) {
						k = new kgC(1);
						k.kg = kindknoten.kg;
						k.kgt = kindknoten.Text;
						if (modus == WEA)
							k.begr = "WEA: " + curProjekt.begründungen.holeBegründung("WEA_" + energie.ToString() + "_" + kindknoten.kg);
						if (modus == WH)
							k.begr = "WH(" + curWH.gebnr + ";" + curWH.whnr.ToString() + "): " + curWH.begründungen.holeBegründung("WH_" + kindknoten.kg);
						if (modus == WVN)
							k.begr = "WVN: " + curProjekt.begründungen.holeBegründung("WVN_" + kindknoten.kg);
						if (modus == GA)
							k.begr = "GLT: " + curProjekt.begründungen.holeBegründung("GLT_" + kindknoten.kg);
						k.bu[0] = gkwe;
						// Costs equal to MPL are no deviation and are skipped. For WEA the MPL
						// field is chosen by carrier.
						if (modus == WH || modus == WVN || modus == GA) {
							if (gkwe == kindknoten.mpl)
								continue;
						}	
						if (modus == WEA) {
							if (energie == Energie.HEL && gkwe == kindknoten.mplHEL)
								continue;
							if (energie == Energie.EG && gkwe == kindknoten.mplEG)
								continue;
							if (energie == Energie.KO && gkwe == kindknoten.mplKO)
								continue;
							if (energie == Energie.FW && gkwe == kindknoten.mplFW)
								continue;
							if (energie == Energie.HPe && gkwe == kindknoten.mplHPe)
								continue;
							if (energie == Energie.HPeHEL && gkwe == kindknoten.mplHPeHEL)
								continue;
							if (energie == Energie.HPeEG && gkwe == kindknoten.mplHPeEG)
								continue;

						}
						int idx;
						if ((idx = kg.IndexOf(k)) == -1) {
							kg.Add(k);
						} else {
							((kgC)kg[idx]).bu[0] += gkwe;
							((kgC)kg[idx]).begr += "\r\n" + k.begr;
						}
					}
				} 
			}
		}

		/// <summary>
		/// Keeps the editor area sized to the window and re-stacks the editors.
		/// </summary>
		private void FormBerichtsaufbereitung_Resize(object sender, System.EventArgs e) {
			panelOben.Height = this.ClientRectangle.Height - 80;
			this.reposition();
		}

		private void vScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
			this.reposition();
		}

		/// <summary>
		/// Writes every editor back, through speichernSonstiges in "son" mode and through speichern
		/// otherwise, and then marks the project modified. The designer gives this button
		/// DialogResult.OK, so the form closes after the handler.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e) {
			foreach (Control ci in this.endlosPanel.Controls) {
				if (ci is Textpaar) {
					if (this.curBereich == "son")
						((Textpaar)ci).speichernSonstiges();
					else
						((Textpaar)ci).speichern();
				}
			}
			curProjekt.setModified();
		}

		/// <summary>
		/// Sums the cost of a node: a leaf gives one value and an inner node the recursive sum of
		/// its children. By mode, a leaf's value comes from the station's bauunterlage via curWH
		/// for WH, or from the copied container for WEA, WVN and GA, then from berechneteBU, and
		/// finally from the node's MPL value. A value that is still NaN counts as 0. Example: a WEA
		/// leaf under HEL with no stored and no calculated value returns mplHEL.
		/// </summary>
		private double summenbildungBU(MyNode e) {
			double s = 0;
			if (e.Nodes.Count == 0) {
				double gkwe = Double.NaN;
				if (this.modus == WH) {
					if (e.Nodes.Count == 0) {
						gkwe = curWH.bauunterlage.holeKostenWH(e.kg);
						if (double.IsNaN(gkwe)) {
							gkwe = e.mpl;
						}
						if (!Double.IsNaN(gkwe))
							s += gkwe;
					} else {
						foreach (MyNode m in e.Nodes) {
							s += this.summenbildungBU(m);
						}
					}
					return s;
				}
				if (this.modus == WEA) {
					// WEA first tries the exact carrier and then the result of Projekt.trimEnergie
					// before falling back to calculation and MPL.
					gkwe = bu.holeKostenWEA(e.kg, this.energie, curProjekt);
					if (double.IsNaN(gkwe))
						gkwe = bu.holeKostenWEA(e.kg, Projekt.trimEnergie(this.energie), curProjekt);
					if (double.IsNaN(gkwe)) {
						gkwe = this.berechneteBU(e.kg, this.energie);
						if (double.IsNaN(gkwe)) {
							if (this.energie == Energie.HEL)
								gkwe = e.mplHEL;
							if (this.energie == Energie.EG)
								gkwe = e.mplEG;
							if (this.energie == Energie.KO)
								gkwe = e.mplKO;
							if (this.energie == Energie.FW || this.energie == Energie.FWD || this.energie == Energie.FWI)
								gkwe = e.mplFW;
							if (this.energie == Energie.HPe)
								gkwe = e.mplHPe;
							if (this.energie == Energie.HPeHEL)
								gkwe = e.mplHPeHEL;
							if (this.energie == Energie.HPeEG)
								gkwe = e.mplHPeEG;
						}
					}
				}
				if (this.modus == WVN) {
					gkwe = bu.holeKostenWVN(e.kg);
					if (double.IsNaN(gkwe)) {
						gkwe = this.berechneteBU(e.kg, Energie.NONE);
						if (double.IsNaN(gkwe)) {
							gkwe = e.mpl;
						}
					}
				}
				if (this.modus == GA) {
					// GA key 481_ takes its cost from the project's external data points instead
					// of the container.
					if(e.kg == "481_") {
						gkwe = curProjekt.holeKostenFremddatenpunkte(Wert.BUein, false);
					} else 
						gkwe = bu.holeKostenGLT(e.kg);
					if (double.IsNaN(gkwe)) {
						gkwe = e.mpl;
					}
				}
            
				if (!double.IsNaN(gkwe))
					s += gkwe;
			} else {
				foreach (MyNode m in e.Nodes) {
					s += this.summenbildungBU(m);
				}
			}
			return s;
		}

		/// <summary>
		/// Calculates costs for the WEA keys the project can derive itself and for WVN 481_. Every
		/// other key, and every GA key, gives NaN, so summenbildungBU falls back to the MPL value.
		/// </summary>
		private double berechneteBU(string kg, Energie energielang) {
			if (modus == GA)
				return Double.NaN;
			double kost = double.NaN;
			if (modus == WEA) {
				if (kg != "220_" && kg != "548_" && kg != "444_" && kg != "411_" && kg != "310_" && kg != "310W_" && kg != "310L_" && kg != "481_" && !kg.StartsWith("421L_TS") && kg != "421L_L" && kg != "730_")
					return Double.NaN;
				if (kg.StartsWith("421L_TS")) {
					// The last character of the key is the 1-based conveyor number, so "421L_TS2"
					// asks for index 1.
					int tsnr = Convert.ToInt32(kg.Substring(kg.Length-1, 1));
					tsnr--;
					kost = curProjekt.holeKostenPelletsförderanlage(tsnr, energie, Wert.BUber);
				}
				if (kg == "421L_L") {
					if (energie == Energie.HPe)
						kost = curProjekt.holeKostenLagerbehälter(energie, false, "421");
					else
						kost = curProjekt.holeKostenLagerbehälter(energie, false, Energie.HPe, "421");
				}
				
				if (kg == "220_") {
					kost = curProjekt.holeKostenErschliessung(energie, false);
				}
				if (kg == "444_" && energie != Energie.rBHKW) {
					kost = curProjekt.holeKostenElektrotechnik(energie, false);
				}
				if (kg == "411_" && energie != Energie.rBHKW) {
					kost = curProjekt.holeKostenWasser(energie, false);
				}
				if (kg == "310_" && energie != Energie.rBHKW) {
					kost = curProjekt.holeKostenBaukonstruktion(energie, false);
					// For pellet carriers, 310_ also includes the storage building: HPe and HPeEG
					// with V-/W-Lager, HPeHEL with V-/W-Lager or Gewebetank.
					if (energie == Energie.HPe && curProjekt.lagerbauart[energie] == Lager.VWLager ||
						energie == Energie.HPeEG && curProjekt.lagerbauart[energie] == Lager.VWLager ||
						energie == Energie.HPeHEL && (curProjekt.lagerbauart[energie] == Lager.VWLager || curProjekt.lagerbauart[energie] == Lager.Gewebetank)) {
						kost += curProjekt.holeKostenBaukonstruktionLager(energie, false);
					}
				}
				if (kg == "310W_" && energie != Energie.rBHKW) {
					kost = curProjekt.holeKostenBaukonstruktion(energie, false);
				}
				// 310L_ is 0 unless a pellet carrier has a V-/W-Lager or a Gewebetank, in which
				// case it is the storage building cost.
				if (kg == "310L_") {
					kost = 0;
					if (energie == Energie.HPe && (curProjekt.lagerbauart[energie] == Lager.VWLager || curProjekt.lagerbauart[energie] == Lager.Gewebetank) ||
						energie == Energie.HPeEG && (curProjekt.lagerbauart[energie] == Lager.VWLager || curProjekt.lagerbauart[energie] == Lager.Gewebetank) ||
						energie == Energie.HPeHEL && (curProjekt.lagerbauart[energie] == Lager.VWLager || curProjekt.lagerbauart[energie] == Lager.Gewebetank)) {
						kost += curProjekt.holeKostenBaukonstruktionLager(energie, false);
					}
				}
				// For HPe the storage cost is the HPe container cost. For other carriers it is the
				// sum of the HEL part and the HPe part.
				if (kg == "548_") {
					kost = curProjekt.holeKostenLagerbehälter(energie, false, "548");
					if (energie == Energie.HPe) {
						kost = curProjekt.holeKostenLagerbehälter(Energie.HPe, true, "548");
					} else {
						double heli = curProjekt.holeKostenLagerbehälter(energie, true, Energie.HEL, "548");
						double ress = curProjekt.holeKostenLagerbehälter(energie, true, Energie.HPe, "548");
						kost = heli + ress;
					}
				}
				if (kg == "481_") {
					kost = curProjekt.holeKostenGA(energie, 1, false);
				}
				if (kg == "730_") {
					kost = curProjekt.holePlanungskostenWEA(energie, 1, false);
				}
				return kost;
			}
			if (modus == WVN) {
				if (kg == "481_") { // Störmelder
					kost = curProjekt.holeKostenStörmelder(Wert.BUber);
					return kost;
				}
				return Double.NaN;
			}
			return Double.NaN;
		}

		/// <summary>
		/// Closes the form as soon as it receives mouse input after Load flagged it.
		/// </summary>
		private void FormBerichtsaufbereitung_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (kill == true) {
				Close();
				return;
			}
		}

		/// <summary>
		/// Closes the form once it is activated after Load flagged it.
		/// </summary>
		private void FormBerichtsaufbereitung_Activated(object sender, System.EventArgs e) {
			if (kill == true) {
				Close();
				return;
			}
		}

		/// <summary>
		/// Names the report in both Berichte.curBericht and UltimateBericht.bericht, publishes
		/// project, carrier, page and this form through UltimateBericht's static fields, and opens
		/// the print dialog. "rbhkw" uses the WEA report.
		/// </summary>
		private void buttonDrucken_Click(object sender, System.EventArgs e) {
			if(curBereich == "wea")
				Berichte.curBericht = "ErläuterungsberichtWEA";
			if(curBereich == "rbhkw")
				Berichte.curBericht = "ErläuterungsberichtWEA";
			if(curBereich == "wh")
				Berichte.curBericht = "ErläuterungsberichtWH";
			if(curBereich == "son")
				Berichte.curBericht = "ErläuterungsberichtSonstiges";
			if(curBereich == "wvn")
				Berichte.curBericht = "ErläuterungsberichtWVN";
			if(curBereich == "ga")
				Berichte.curBericht = "ErläuterungsberichtGA";
			if (curBereich == "bhkw")
				Berichte.curBericht = "ErläuterungsberichtBHKW";

			MyPrintDialog ue = new MyPrintDialog(this.curProjekt, this.energie, this.seite);
			ue.Document = pd;
			ue.formular = this;
			UltimateBericht.curProjekt = this.curProjekt;
			UltimateBericht.energie = this.energie;
			UltimateBericht.seite = this.seite;
			if(curBereich == "wea")
				UltimateBericht.bericht = "ErläuterungsberichtWEA";
			if(curBereich == "rbhkw")
				UltimateBericht.bericht = "ErläuterungsberichtWEA";
			if(curBereich == "wh")
				UltimateBericht.bericht = "ErläuterungsberichtWH";
			if(curBereich == "wvn")
				UltimateBericht.bericht = "ErläuterungsberichtWVN";
			if(curBereich == "ga")
				UltimateBericht.bericht = "ErläuterungsberichtGA";
			if(curBereich == "son")
				UltimateBericht.bericht = "ErläuterungsberichtSonstiges";
			if (curBereich == "bhkw")
				UltimateBericht.bericht = "ErläuterungsberichtBHKW";

			UltimateBericht.formular = this;

			ue.ShowDialog();
		}

		/// <summary>
		/// Runs once, on the UI thread, shortly after creation. It closes the form when kill is set
		/// and otherwise stops itself. Load starts it again whenever it sets kill.
		/// </summary>
		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
			if (kill == true) {
				Close();
				return;
			}
			timer1.Stop();
		}

		/// <summary>
		/// Prints the reasons report for wea, son, wvn and ga. The button is hidden and disabled in
		/// "wh" mode.
		/// </summary>
		private void buttonBegründungen_Click(object sender, System.EventArgs e) {
			if(curBereich == "wea")
				Berichte.curBericht = "BegründungstexteWEA";
			if(curBereich == "son")
				Berichte.curBericht = "BegründungstexteSonstiges";
			if(curBereich == "wvn")
				Berichte.curBericht = "BegründungstexteWVN";
			if(curBereich == "ga")
				Berichte.curBericht = "BegründungstexteGA";
			MyPrintDialog ue = new MyPrintDialog(this.curProjekt, this.energie, this.seite);
			ue.Document = pd;
			ue.formular = this;
			UltimateBericht.curProjekt = this.curProjekt;
			UltimateBericht.energie = this.energie;
			UltimateBericht.seite = this.seite;
			if(curBereich == "wea")
				UltimateBericht.bericht = "BegründungstexteWEA";
			if(curBereich == "wvn")
				UltimateBericht.bericht = "BegründungstexteWVN";
			if(curBereich == "ga")
				UltimateBericht.bericht = "BegründungstexteGA";
			if(curBereich == "son")
				UltimateBericht.bericht = "BegründungstexteSonstiges";
			UltimateBericht.formular = this;
			ue.ShowDialog();
		}

		private void radioButton1_CheckedChanged(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Prints the WH reasons collected during Load. "KG, WH" sorts with the KGzuerst comparer,
		/// and "WH, KG" sorts with the elements' own ordering. The same sorted list and the chosen
		/// order go to both UltimateBericht and Berichte.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) {
			Berichte.curBericht = "BegründungstexteWH";
			MyPrintDialog ue = new MyPrintDialog(this.curProjekt, this.energie, this.seite);
			ue.kgZuerst = radioButtonKGWH.Checked;
			if (!ue.kgZuerst) {
				this.begründungenWH.Sort();
				begründungenWH.Sort();
			} else {
				begründungenWH.Sort(new KGzuerst());
				begründungenWH.Sort(new KGzuerst());
			}

			ue.Document = pd;
			ue.formular = this;
			UltimateBericht.curProjekt = this.curProjekt;
			UltimateBericht.energie = this.energie;
			UltimateBericht.seite = this.seite;
			UltimateBericht.kgZuerst = radioButtonKGWH.Checked;
			UltimateBericht.bericht = "BegründungstexteWH";
			UltimateBericht.formular = this;
			UltimateBericht.begründungenWH = this.begründungenWH;
			Berichte.begründungenWH = begründungenWH;
			ue.ShowDialog();
		}

		/// <summary>
		/// Current station and its index while Load walks the WH tree. summenbildungBU and
		/// addKostengruppenSonstiges read curWH. Being static, they are shared by every instance of
		/// this form.
		/// </summary>
		private static Hausstation curWH;
		private static int curWHI;
		private void panelKnöpfe_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
		}
		/// <summary>
		/// Adds a read-only editor with technical data for the WEA and WVN reports, and nothing for
		/// other modes. The body is RTF text assembled from \line and \par control words with tab
		/// indents.
		/// </summary>
		private void technischeDaten(int modus){
			if (modus == WEA || modus == WVN) {
				string[] htmlt = new string[2];
				if (modus == WVN) {
					htmlt[0] = "Technische Daten zum Erläuterungsbericht WVN";
					htmlt[1]  = "544 Wärmeversorgungsanlagen - Betriebsdaten des WVN";
					htmlt[1] += "\\line";
					// General WVN data first, then a block for each of the five strands that is
					// not inactive.
					htmlt[1] += "\tStranganzahl: "+Convert.ToString(curProjekt.wvn.getAnzahlStränge())+"\\line";
					htmlt[1] += "\tMittlere Erdüberdeckung: "+Convert.ToString(curProjekt.wvn.mittlereErdüberdeckung)+"m\\line";
					htmlt[1] += "\tBodenklasse: "+curProjekt.wvn.bodenklasse+"\\line";
					htmlt[1] += "\tKMR-Dämmreihe: "+Convert.ToString(curProjekt.wvn.dämmreihe)+"\\line";
					htmlt[1] += "\tMax. Betriebsdruck: 6bar\\par";
					for (int i = 0; i < 5; i++) {
						if (!curProjekt.wvn.stränge[i].inaktiv) {
								htmlt[1] += "\r\n544 Wärmeversorgungsanlagen\\par " +(" - Strang " + (i+1)).ToString() +"\\line";
								htmlt[1] += "\tMax. Vorlauftemp.: "+curProjekt.wvn.stränge[i].tvMax.ToString()+"°C\\line";
								htmlt[1] += "\tMax. Temperaturdiff.: "+curProjekt.wvn.stränge[i].dt.ToString()+"K\\line";
						}
		            }
				}

				if (modus == WEA) {
					htmlt[0] = "Technische Daten zum Erläuterungsbericht WEA";
					htmlt[1] = "";
					// rBHKW shows only module data. A missing BHKW power falls back to the total
					// plant power, and a missing module count to minBHKWModule.
					if (this.energie == Energie.rBHKW) {
						double bhkw = curProjekt.BHKWLeistung;
						if (double.IsNaN(bhkw))
							bhkw = curProjekt.getGesamtanlagenleistung();
						double anz = curProjekt.BHKWModule;
						if (double.IsNaN(anz))
							anz = Stammdaten.getVorschlagswert("minBHKWModule");
						// Power in MW times 1000 gives kW, so 0.25 prints as "250 kW".
						htmlt[1] = "Modul-Leistung therm.: " + (bhkw * 1000).ToString("#,##0") + " kW\\line ";
						htmlt[1] += "Anzahl der Module: " + anz.ToString("0") + " St\\par";
					} else {
						if(curProjekt.gebäudeWEAneu == true) {
							htmlt[1] = "310-360 Gebäude WEA\\line";
							double lg, bg, hg;
							// NaN building dimensions are printed as 0.00.
							curProjekt.getGebäudemaße2011(this.energie, out lg, out bg, out hg, Wert.BUein);
							if(double.IsNaN(lg)) lg = 0;
							if(double.IsNaN(bg)) bg = 0;
							if(double.IsNaN(hg)) hg = 0;
							if (this.energie == Energie.KO || this.energie == Energie.EG || this.energie == Energie.HEL || this.energie == Energie.FW || this.energie == Energie.FWD || this.energie == Energie.FWI || this.energie == Energie.HPe || this.energie == Energie.HPeHEL || this.energie == Energie.HPeEG) {
								if (curProjekt.stahl[Projekt.trimEnergie(this.energie)] == true)
									htmlt[1] += "\tBauart: Stahlbauweise\\line";
								else
									htmlt[1] += "\tBauart: Holzbauweise\\line";
								htmlt[1] += "\tGebäudeabmessungen:\\line";
								htmlt[1] += "\tLänge = " + lg.ToString("0.00") + " m\\line";
								// With a BHKW, and unless the carrier is FWD, the width grows by
								// the BHKW extension. It is computed from the table values in
								// millimetres divided by 1000, or taken from the stored
								// "BreiteBHKWZuAb". Example: 8.00 and 2.50 print "Breite = 8.00 m
								// + 2.50 m = 10.50 m".
								if (curProjekt.BHKW && this.energie != Energie.FWD) {    // Vergrößerung für den BHKW
									double[] hilf = Stammdaten.getGebäudemaße((curProjekt.getBHKWGesamtleistung() * 1000), "EGBHKW");
									double[] br = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(energie), "BHKW");
									double l2 = ((hilf[2] * br[0] + hilf[3] + hilf[4] * br[1]) / 1000);
									
									double x = curProjekt.get("BreiteBHKWZuAb", energie);
									if (!double.IsNaN(x))
										l2 = x;
									htmlt[1] += "\tBreite = " + bg.ToString("0.00") + " m + " + (l2).ToString("0.00") + " m = " + (bg + l2).ToString("0.00") + " m\\line";
								} else {
									htmlt[1] += "\tBreite = " + bg.ToString("0.00") + " m\\line";
								}
								htmlt[1] += "\tHöhe = " + hg.ToString("0.00") + " m\\par";
							}
							// Non-fossil carriers with a V-/W-Lager or Gewebetank get a second
							// building block for the biomass storage.
							if (!Projekt.IsEnergieFossil(this.energie) && checkKriterien("vwlager,gewebetank", curProjekt, this.energie)) {
								double l1b, b1b, h1b;
								curProjekt.getLagermaße(this.energie, out l1b, out b1b, out h1b, Wert.BUein);
								if (htmlt[1].Length > 0)
									htmlt[1] += "\\par ";
								htmlt[1] += "310-360 Gebäude Biomasse\\line";
								if (curProjekt.stahl[Projekt.trimEnergie(this.energie)] == true)
									htmlt[1] += "\tBauart: Stahlbauweise\\line";
								else
									htmlt[1] += "\tBauart: Holzbauweise\\line";
								htmlt[1] += "\tGebäudeabmessungen:\\line";
								htmlt[1] += "\tLänge = " + l1b.ToString("0.00") + " m\\line";
								htmlt[1] += "\tBreite = " + b1b.ToString("0.00") + " m\\line";
								htmlt[1] += "\tHöhe = " + h1b.ToString("0.00") + " m\\par";
							}
						}

						if (energie != Energie.FWD) {
							if (energie != Energie.FWI) {
								int amount = curProjekt.AnzahlWE;
								if (!Projekt.IsEnergieFossil(energie))
									amount = curProjekt.AnzahlWEReg;
								// One block per heat generator. The first three are labelled
								// Grundlast, Spitzenlast and Zusatz. Power is the generator's
								// share of the total, so 60 % of 2.0 MW prints "1.200 MW".
								// prozentReg replaces prozent for non-fossil carriers.
								for (int w = 0; w < amount; w++) {
									if (htmlt[1].Length > 0)
										htmlt[1] += "\\par ";
									htmlt[1] += "421 Wärmeerzeugungsanlagen - Wärmeerzeuger " + (w+1).ToString() + "\\line";
									if (w == 0)
										htmlt[1] += "\tEinsatz: Grundlast\\line";
									if (w == 1)
										htmlt[1] += "\tEinsatz: Spitzenlast\\line";
									if (w == 2)
										htmlt[1] += "\tEinsatz: Zusatz\\line";
									if (Projekt.IsEnergieFossil(this.energie))
										htmlt[1] += "\tLeistung: " + (curProjekt.wärmeerzeuger[w].prozent/100 * curProjekt.getGesamtanlagenleistung()).ToString("0.000") + " MW\\par";
									else
										htmlt[1] += "\tLeistung: " + (curProjekt.wärmeerzeuger[w].prozentReg/100 * curProjekt.getGesamtanlagenleistung()).ToString("0.000") + " MW\\par";
									// For HEL, generators at or below getMaxF4 are listed as
									// two-stage and larger ones as modulating.
									if (this.energie == Energie.HEL) {
										if (curProjekt.wärmeerzeuger[w].prozent/100 * curProjekt.getGesamtanlagenleistung() <= Stammdaten.getMaxF4()) {
											htmlt[1] += "\tFeuerungsanlage: Heizöl-EL zweistufig\\line";
										}
										else
											htmlt[1] += "\tFeuerungsanlage: Heizöl-EL modulierend\\line";
									}
									if (this.energie == Energie.EG)
										htmlt[1] += "\tErdgas modulierend\\line";
									if (this.energie == Energie.KO)
										htmlt[1] += "\tZweistofffeuerung modulierend\\par";
								}
							} else {
								if (htmlt[1].Length > 0)
									htmlt[1] += "\\par ";
								htmlt[1] += "421 Wärmeerzeugungsanlagen\\line ";
								int anz = curProjekt.wtAnzahl;
								// int.MinValue marks an unset exchanger count, and then the first
								// entry of the Stammdaten table for the total power is used.
								if (anz == int.MinValue) {
									anz = Stammdaten.getWärmetauscherAnzahlen(curProjekt.getGesamtanlagenleistung())[0];
								}
								htmlt[1] += "\tAnzahl der Wärmetauscher: " + anz.ToString() + "\\line";
								double weg = curProjekt.getWeLeistung(false);
								htmlt[1] += "\tLeistung: " + weg.ToString("#,##0.000") + " MW\\par";
							}
							if (curProjekt.BHKW == true) {
								if (htmlt[1].Length > 0)
									htmlt[1] += "\\par ";
								htmlt[1] += "421 Wärmeerzeugungsanlagen - BHKW \\line";
								double resqq = curProjekt.getBHKWGesamtleistung();
								htmlt[1] += "\tthermische Leistung: " + resqq.ToString("0.000") + " MW\\par";
							}

							// A stored "WVNgeplant" volume replaces the table value. Both values
							// are rounded to one decimal first.
							if (!Projekt.IsEnergieFossil(energie) && curProjekt.wärmespeicherWVN.Contains(energie) && curProjekt.wärmespeicherWVN[energie]) {
								double gsp = Stammdaten.getWärmespeichervolumen(curProjekt.getWärmespeichervolumen(energie));
								double mnf = curProjekt.get("WVNgeplant", energie);

								gsp = Math.Round(gsp, 1);
								mnf = Math.Round(mnf, 1);
								if (!double.IsNaN(mnf))
									gsp = mnf;

								htmlt[1] += "\r\n421 Wärmeerzeugungsanlagen - Wärmespeicher\\line";
								htmlt[1] += "\tSpeichervolumen: " + gsp.ToString("#,##0.0") + " m³\\par";
							}
							// Pellet storage details appear here for every storage type except the
							// GFK silo. The GFK silo is handled further down, outside the FWD
							// check.
							if (!Projekt.IsEnergieFossil(this.energie) && !(curProjekt.lagerbauart[this.energie] == Lager.GFKHochsilo)) {
								if (htmlt[1].Length > 0)
									htmlt[1] += "\\par ";
								htmlt[1] += "421 Energieträgerlager für Pellets:\\line";
								switch (curProjekt.lagerbauart[energie]) {
									case Lager.Gewebetank:
										htmlt[1] += "\tLagerart: Gewebetank\\line";
										break;
									case Lager.GFKHochsilo:
										htmlt[1] += "\tLagerart: GFKHochsilo\\line";
										break;
									case Lager.VWLager:
										htmlt[1] += "\tLagerart: V-/W-Lager\\line";
										break;						             
								}
								double temp;
								double lager1 = curProjekt.getLagerIntervall(energie, out temp, out temp, Energie.HPe);
								double lager = curProjekt.get("Dauerbetriebstage", energie);
								if (double.IsNaN(lager))
									lager = lager1;
								htmlt[1] += "\tDauerbetriebstage: " +  lager.ToString("0") + " Tage \\line";
								double lagermenge = curProjekt.getLagerkapazität(energie, false, Energie.HPe);
								htmlt[1] += "\tLagermenge: " + lagermenge.ToString("0.0") + " m³ \\par";
							}
							// With pumpeVorKV, each active distributor gets one block with its
							// share of the total power. Otherwise each strand gets one, with
							// distributor share × strand share × total. Example: 50 % × 40 % × 2.0
							// = "0.400MW".
							for (int ii = 0; ii < curProjekt.getAnzahlKompaktverteiler(); ii++) {
								if (curProjekt.kompaktverteiler[ii].inaktiv == false) {
									if (curProjekt.pumpeVorKV == true) {
										htmlt[1] += "\r\n421 Wärmeerzeugungsanlagen - Kompaktverteiler " + (ii+1).ToString() + "\\line";
										htmlt[1] += "\tBezeichnung: " + curProjekt.kompaktverteiler[ii].bezeichnung + "\\line";
										htmlt[1] += "\tLeistung: " + (curProjekt.kompaktverteiler[ii].prozent/100 * curProjekt.getGesamtanlagenleistung()).ToString("0.000") + " MW\\line";
										htmlt[1] += "\tTemperaturdifferenz: " + curProjekt.kompaktverteiler[ii].spreizung.ToString() + " K\\line";
										htmlt[1] += "\tFörderhöhe: " + curProjekt.kompaktverteiler[ii].förderhöhe.ToString("0") + " mWs\\line";
										htmlt[1] += "\tFördermenge: " + curProjekt.kompaktverteiler[ii].förderstrom.ToString("0.00") + " m³/h\\par";
									} else {
										for (int jj = 0; jj < curProjekt.kompaktverteiler[ii].anzahlVS; jj++) {
											htmlt[1] += "\r\n421 Wärmeerzeugungsanlagen - Kompaktverteiler " + (ii+1).ToString() + " / Verteilerstrang " + (jj+1).ToString() + "\\par";
											htmlt[1] += "\tLeistung: " + (curProjekt.kompaktverteiler[ii].prozent/100 * curProjekt.getGesamtanlagenleistung() * (curProjekt.kompaktverteiler[ii].verteilerstränge[jj].prozent/100)).ToString("0.000") + "MW\\par";
											htmlt[1] += "\tTemperaturdifferenz: " + curProjekt.kompaktverteiler[ii].verteilerstränge[jj].spreizung.ToString() + "K\\par";
											htmlt[1] += "\tFörderhöhe: " + curProjekt.kompaktverteiler[ii].verteilerstränge[jj].förderhöhe.ToString("0") + "mWs\\par";
											htmlt[1] += "\tFördermenge: " + curProjekt.kompaktverteiler[ii].verteilerstränge[jj].förderstrom.ToString("0.00") + "m³/h\\par";
										}
									}
								}
							}
							// Every carrier except FWI gets a chimney height.
							if (energie != Energie.FWI) {
								htmlt[1] += "\r\n421 Wärmeerzeugungsanlagen - Schornsteinanlage\\par";
								htmlt[1] += "\tHöhe: " + curProjekt.schornsteinhöhe.ToString("0") + "m\\par";
								htmlt[1] += "\r\n";
							}
							// The HEL capacity comes from HELvorgabe or the default, or from the
							// stored "Lagervorgabe" for HPeHEL. A manual capacity hides the
							// percentage, replaces the tank size and adds "(vorhanden)".
							if (energie == Energie.HEL || energie == Energie.HPeHEL) {
								htmlt[1] += "\r\n548 Nutzungsspezifische Anlagen - HEL-Lagerbehälter\\line";
								if (curProjekt.lagerartOberirdisch[energie]) {
									htmlt[1] += "\tAusführung: oberirdisch\\line";
								} else
									htmlt[1] += "\tAusführung: unterirdisch\\line";
								double lk = curProjekt.HELvorgabe;
								if (Double.IsNaN(lk))
									lk = curProjekt.getLagerVorgabe(Energie.HEL);
								if (this.energie == Energie.HPeHEL) {
									lk = curProjekt.get("Lagervorgabe", this.energie);
									if (double.IsNaN(lk)) {
										lk = curProjekt.getLagerVorgabe(Energie.HPeHEL, Energie.HEL);
									}
								}
								if (curProjekt.manuelleLagerkapazität[energie] != String.Empty)
									lk = Double.NaN;
								if (!Double.IsNaN(lk))
									htmlt[1] += "\tLagerkapazität: " + lk.ToString() + "%\\line";
								else
									htmlt[1] += "\tLagerkapazität: -\\line";
								string h = curProjekt.getLagerbehälter(energie);
								if (this.energie == Energie.HPeHEL)
									h = curProjekt.getLagerbehälter(energie, Energie.HEL);
								if (curProjekt.manuelleLagerkapazität[energie] != String.Empty)
									h = curProjekt.manuelleLagerkapazität[energie];
								// A trailing "m³" on the tank size is removed before the unit is
								// appended again, so it is not printed twice.
								if (h.EndsWith("m³"))
									h = h.Replace("m³", "");
								htmlt[1] += "\tLagerbehältervolumen: " + h + "m³";
								if (curProjekt.manuelleLagerkapazität[energie] != String.Empty)
									htmlt[1] += " (vorhanden)";
								htmlt[1] += "\\par";
							} 
							// KO uses the same layout with KO1vorgabe and \par line ends.
							if (energie == Energie.KO) {
								htmlt[1] += "\r\n548 Nutzungsspezifische Anlagen - HEL-Lagerbehälter" + "\\par";
								if (curProjekt.lagerartOberirdisch[energie]) {
									htmlt[1] += "\tAusführung: oberirdisch" + "\\par";
								} else
									htmlt[1] += "\tAusführung: unterirdisch" + "\\par";
								double lk = curProjekt.KO1vorgabe;
								if (Double.IsNaN(lk))
									lk = curProjekt.getLagerVorgabe(Energie.KO);
								if (curProjekt.manuelleLagerkapazität[energie] != String.Empty)
									lk = Double.NaN;
								if (!Double.IsNaN(lk)) {
									double qq = curProjekt.KO1vorgabe;
									if (Double.IsNaN(qq))
										qq = curProjekt.getLagerVorgabe(Energie.KO);
									htmlt[1] += "\tLagerkapazität: " + qq.ToString("0") + "%" + "\\par";
								}
								else
									htmlt[1] += "\tLagerkapazität: -" + "\\par";
								string h2 = curProjekt.getLagerbehälter(energie);
								if (curProjekt.manuelleLagerkapazität[energie] != String.Empty)
									h2 = curProjekt.manuelleLagerkapazität[energie];
								if (h2.EndsWith("m³"))
									h2 = h2.Replace("m³", "");
								htmlt[1] += "\tLagerbehältervolumen: " + h2 + "m³";
								if (curProjekt.manuelleLagerkapazität[energie] != String.Empty)
									htmlt[1] += " (vorhanden)";
								htmlt[1] += "\\par";
							}
						}

						// Same pellet storage block as above, written here for the GFK silo.
						if (Projekt.IsEnergieFossil(energie) == false && curProjekt.lagerbauart[energie] == Lager.GFKHochsilo){
							if (htmlt[1].Length > 0)
								htmlt[1] += "\\par ";
							htmlt[1] += "421 Energieträgerlager für Pellets:\\line";
							switch (curProjekt.lagerbauart[energie]) {
								case Lager.Gewebetank:
									htmlt[1] += "\tLagerart: Gewebetank\\line";
									break;
								case Lager.GFKHochsilo:
									htmlt[1] += "\tLagerart: GFKHochsilo\\line";
									break;
								case Lager.VWLager:
									htmlt[1] += "\tLagerart: V-/W-Lager\\line";
									break;						             
							}
							double temp;
							double lager1 = curProjekt.getLagerIntervall(energie, out temp, out temp, Energie.HPe);
							double lager = curProjekt.get("Dauerbetriebstage", energie);
							if (double.IsNaN(lager))
								lager = lager1;
							htmlt[1] += "\tDauerbetriebstage: " +  lager.ToString("0") + " Tage \\line";
							double lagermenge = curProjekt.getLagerkapazität(energie, false, Energie.HPe);
							htmlt[1] += "\tLagermenge: " + lagermenge.ToString("0.0") + " m³ \\par";
						}
					}	
				}

				// The technical-data editor is read-only and left out of the tab order.
				Textpaar tp = new Textpaar(htmlt, curProjekt, "*", null);
				tp.textBox1.ReadOnly = true;
				tp.textBox1.TabStop = false;
				this.endlosPanel.Controls.Add(tp);	
			}
		}

		/// <summary>
		/// Opens the help topic for the area. Other areas open nothing.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e) {
			if(curBereich == "wea")
				Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "Ber_BerichtsaufbereitungWEA.htm");
			if(curBereich == "wh")
				Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "Ber_BerichtsaufbereitungWH.htm");
			if(curBereich == "son")
				Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "Ber_BerichtsaufbereitungSon.htm");
			if(curBereich == "wvn")
				Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "Ber_BerichtsaufbereitungWVN.htm");
			if(curBereich == "ga")
				Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "Ber_BerichtsaufbereitungGA.htm");
		}
	}


}
