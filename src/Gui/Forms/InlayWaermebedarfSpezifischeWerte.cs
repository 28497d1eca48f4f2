/*
 * Estimates a house station's standard heat demand from tabulated specific values. The project's
 * Richtwert factors are copied into the DataTable dt and shown in a grid, where the user picks a
 * row and chooses area or volume as the basis. calc multiplies that row's W/m² or W/m³ factor by
 * the entered size and divides by 1000 to show kW. showHausstation has to run once the inlay sits
 * in an MdiProjekt parent form; it fills the header fields and calls loadHausstation, which builds
 * dt and restores the station's stored choices. On OK the selection, method and sizes go back to
 * the station, the table's factors replace the project's list, and the result is sent through
 * OnQN.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Summary description for InlayWärmebedarfSpezifischeWerte.
	/// </summary>
	public class InlayWärmebedarfSpezifischeWerte : InlayDialogVorlage
	{
		private Alterel.Gui.Elements.TextBoxNurZiffern textBoxWHNr;
		private System.Windows.Forms.TextBox textBoxGebBez;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxGebNr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGrid dataGridRichtwerte;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButtonFläche;
		private System.Windows.Forms.RadioButton radioButtonVolumen;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxGebäudefläche;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxGebäudevolumen;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private Alterel.Gui.Elements.IndexedLabel indexedLabel1;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxErgebnis;
		private System.Windows.Forms.Label label7;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Delegates
		/// <summary>
		/// Carries the computed heat demand in kW; buttonOk_Click raises it once, with the parsed
		/// result text.
		/// </summary>
		public delegate void QN(object sender, double dbl);
		public event QN OnQN;
		public void QNNotify(double value)
		{
			// With no subscriber the event field is null, and invoking it would throw.
			if (OnQN != null)
			{
				OnQN(this, value);
			}
		}
		#endregion

		/// <summary>
		/// The project passed in is stored as curProjekt and supplies the factor list, while the
		/// station records themselves are looked up through the parent form's project.
		/// </summary>
		public InlayWärmebedarfSpezifischeWerte(Projekt pr)
		{
			InitializeComponent();
			curProjekt = pr;
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxWHNr = new Alterel.Gui.Elements.TextBoxNurZiffern();
			this.textBoxGebBez = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxGebNr = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dataGridRichtwerte = new System.Windows.Forms.DataGrid();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButtonVolumen = new System.Windows.Forms.RadioButton();
			this.radioButtonFläche = new System.Windows.Forms.RadioButton();
			this.textBoxGebäudefläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxGebäudevolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxErgebnis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.indexedLabel1 = new Alterel.Gui.Elements.IndexedLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridRichtwerte)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(9, 450);
			this.buttonOk.Size = new System.Drawing.Size(88, 25);
			this.buttonOk.TabIndex = 4;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(105, 450);
			this.buttonAbbrechen.Size = new System.Drawing.Size(80, 25);
			this.buttonAbbrechen.TabIndex = 5;
			this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
			// 
			// textBoxWHNr
			// 
			this.textBoxWHNr.Expand = false;
			this.textBoxWHNr.Fehlermeldung = null;
			this.textBoxWHNr.Laenge = 0;
			this.textBoxWHNr.Location = new System.Drawing.Point(164, 28);
			this.textBoxWHNr.MaxValue = null;
			this.textBoxWHNr.MinValue = null;
			this.textBoxWHNr.Name = "textBoxWHNr";
			this.textBoxWHNr.ReadOnly = true;
			this.textBoxWHNr.Size = new System.Drawing.Size(24, 21);
			this.textBoxWHNr.Standard = null;
			this.textBoxWHNr.TabIndex = 15;
			this.textBoxWHNr.TabStop = false;
			this.textBoxWHNr.Text = "textBoxNurZiffern1";
			// 
			// textBoxGebBez
			// 
			this.textBoxGebBez.Location = new System.Drawing.Point(268, 28);
			this.textBoxGebBez.Name = "textBoxGebBez";
			this.textBoxGebBez.ReadOnly = true;
			this.textBoxGebBez.Size = new System.Drawing.Size(402, 21);
			this.textBoxGebBez.TabIndex = 14;
			this.textBoxGebBez.TabStop = false;
			this.textBoxGebBez.Text = "textBox1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(196, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 15);
			this.label2.TabIndex = 13;
			this.label2.Text = "Bezeichnung:";
			// 
			// textBoxGebNr
			// 
			this.textBoxGebNr.Location = new System.Drawing.Point(108, 28);
			this.textBoxGebNr.Name = "textBoxGebNr";
			this.textBoxGebNr.ReadOnly = true;
			this.textBoxGebNr.Size = new System.Drawing.Size(48, 21);
			this.textBoxGebNr.TabIndex = 12;
			this.textBoxGebNr.TabStop = false;
			this.textBoxGebNr.Text = "textBox1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 15);
			this.label1.TabIndex = 11;
			this.label1.Text = "Gebäude-/WH-Nr.:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dataGridRichtwerte);
			this.groupBox1.Location = new System.Drawing.Point(8, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(8);
			this.groupBox1.Size = new System.Drawing.Size(662, 224);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Wärmebedarfsfaktoren";
			// 
			// dataGridRichtwerte
			// 
			this.dataGridRichtwerte.DataMember = "";
			this.dataGridRichtwerte.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridRichtwerte.Location = new System.Drawing.Point(11, 24);
			this.dataGridRichtwerte.Name = "dataGridRichtwerte";
			this.dataGridRichtwerte.Size = new System.Drawing.Size(640, 189);
			this.dataGridRichtwerte.TabIndex = 0;
			this.dataGridRichtwerte.CurrentCellChanged += new System.EventHandler(this.dataGridRichtwerte_CurrentCellChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButtonVolumen);
			this.groupBox2.Controls.Add(this.radioButtonFläche);
			this.groupBox2.Location = new System.Drawing.Point(8, 288);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(136, 78);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Berechnungsmethode";
			// 
			// radioButtonVolumen
			// 
			this.radioButtonVolumen.AutoSize = true;
			this.radioButtonVolumen.Location = new System.Drawing.Point(8, 40);
			this.radioButtonVolumen.Name = "radioButtonVolumen";
			this.radioButtonVolumen.Size = new System.Drawing.Size(125, 19);
			this.radioButtonVolumen.TabIndex = 1;
			this.radioButtonVolumen.Text = "GebäudeVolumen";
			this.radioButtonVolumen.CheckedChanged += new System.EventHandler(this.radioButtonFläche_CheckedChanged);
			// 
			// radioButtonFläche
			// 
			this.radioButtonFläche.AutoSize = true;
			this.radioButtonFläche.Checked = true;
			this.radioButtonFläche.Location = new System.Drawing.Point(8, 16);
			this.radioButtonFläche.Name = "radioButtonFläche";
			this.radioButtonFläche.Size = new System.Drawing.Size(109, 19);
			this.radioButtonFläche.TabIndex = 0;
			this.radioButtonFläche.TabStop = true;
			this.radioButtonFläche.Text = "Gebäudefläche";
			this.radioButtonFläche.CheckedChanged += new System.EventHandler(this.radioButtonFläche_CheckedChanged);
			// 
			// textBoxGebäudefläche
			// 
			this.textBoxGebäudefläche.Fehlermeldung = null;
			this.textBoxGebäudefläche.Location = new System.Drawing.Point(310, 303);
			this.textBoxGebäudefläche.MaxValue = "9999";
			this.textBoxGebäudefläche.MinValue = "0";
			this.textBoxGebäudefläche.Nachkommastellen = 2;
			this.textBoxGebäudefläche.Name = "textBoxGebäudefläche";
			this.textBoxGebäudefläche.Size = new System.Drawing.Size(80, 21);
			this.textBoxGebäudefläche.TabIndex = 2;
			this.textBoxGebäudefläche.Testwert = null;
			this.textBoxGebäudefläche.Text = "0,00";
			this.textBoxGebäudefläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxGebäudefläche.TextStandard = "0,00";
			this.textBoxGebäudefläche.TextChanged += new System.EventHandler(this.textBoxGebäudefläche_TextChanged);
			this.textBoxGebäudefläche.Validated += new System.EventHandler(this.textBoxGebäudefläche_Validated);
			// 
			// textBoxGebäudevolumen
			// 
			this.textBoxGebäudevolumen.Fehlermeldung = null;
			this.textBoxGebäudevolumen.Location = new System.Drawing.Point(310, 327);
			this.textBoxGebäudevolumen.MaxValue = "9999";
			this.textBoxGebäudevolumen.MinValue = "0";
			this.textBoxGebäudevolumen.Nachkommastellen = 2;
			this.textBoxGebäudevolumen.Name = "textBoxGebäudevolumen";
			this.textBoxGebäudevolumen.Size = new System.Drawing.Size(80, 21);
			this.textBoxGebäudevolumen.TabIndex = 3;
			this.textBoxGebäudevolumen.Testwert = null;
			this.textBoxGebäudevolumen.Text = "0,00";
			this.textBoxGebäudevolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxGebäudevolumen.TextStandard = "0,00";
			this.textBoxGebäudevolumen.TextChanged += new System.EventHandler(this.textBoxGebäudevolumen_TextChanged);
			this.textBoxGebäudevolumen.Validated += new System.EventHandler(this.textBoxGebäudevolumen_Validated);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(390, 303);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(24, 20);
			this.label3.TabIndex = 20;
			this.label3.Text = "m²";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(390, 327);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 20);
			this.label4.TabIndex = 21;
			this.label4.Text = "m³";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(169, 303);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 20);
			this.label5.TabIndex = 22;
			this.label5.Text = "Gebäudefläche:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(169, 327);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(112, 20);
			this.label6.TabIndex = 23;
			this.label6.Text = "Gebäudevolumen:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(390, 351);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(24, 20);
			this.label8.TabIndex = 25;
			this.label8.Text = "kW";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxErgebnis
			// 
			this.textBoxErgebnis.Fehlermeldung = null;
			this.textBoxErgebnis.Location = new System.Drawing.Point(310, 351);
			this.textBoxErgebnis.MaxValue = null;
			this.textBoxErgebnis.MinValue = null;
			this.textBoxErgebnis.Nachkommastellen = 2;
			this.textBoxErgebnis.Name = "textBoxErgebnis";
			this.textBoxErgebnis.ReadOnly = true;
			this.textBoxErgebnis.Size = new System.Drawing.Size(80, 21);
			this.textBoxErgebnis.TabIndex = 24;
			this.textBoxErgebnis.TabStop = false;
			this.textBoxErgebnis.Testwert = null;
			this.textBoxErgebnis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxErgebnis.TextStandard = null;
			this.textBoxErgebnis.TextChanged += new System.EventHandler(this.textBoxErgebnis_TextChanged);
			// 
			// indexedLabel1
			// 
			this.indexedLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.indexedLabel1.IndexText = "N";
			this.indexedLabel1.LabelText = "Q";
			this.indexedLabel1.Location = new System.Drawing.Point(279, 355);
			this.indexedLabel1.Name = "indexedLabel1";
			this.indexedLabel1.Size = new System.Drawing.Size(25, 22);
			this.indexedLabel1.TabIndex = 26;
			this.indexedLabel1.TabStop = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(169, 354);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(141, 15);
			this.label7.TabIndex = 27;
			this.label7.Text = "Normwärmebedarf         :";
			// 
			// alarmBalken1
			// 
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point(89, 426);
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size(120, 18);
			this.alarmBalken1.TabIndex = 28;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.Text = "alarmBalken1";
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(590, 450);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 25);
			this.button1.TabIndex = 6;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// InlayWärmebedarfSpezifischeWerte
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.indexedLabel1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxErgebnis);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBoxGebäudevolumen);
			this.Controls.Add(this.textBoxGebäudefläche);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.textBoxWHNr);
			this.Controls.Add(this.textBoxGebBez);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxGebNr);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label7);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayWärmebedarfSpezifischeWerte";
			this.Load += new System.EventHandler(this.InlayWärmebedarfSpezifischeWerte_Load);
			this.Controls.SetChildIndex(this.label7, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.textBoxGebNr, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.textBoxGebBez, 0);
			this.Controls.SetChildIndex(this.textBoxWHNr, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.textBoxGebäudefläche, 0);
			this.Controls.SetChildIndex(this.textBoxGebäudevolumen, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.textBoxErgebnis, 0);
			this.Controls.SetChildIndex(this.label8, 0);
			this.Controls.SetChildIndex(this.indexedLabel1, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridRichtwerte)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		#region Private Members
		/// <summary>
		/// Built by loadHausstation and stays null until then; LongestField and buttonOk_Click both
		/// read it.
		/// </summary>
		private System.Data.DataTable dt;
		#endregion


		#region gui elemente

		/// <summary>
		/// Measures each cell of the named column in the grid's font and returns the widest, plus
		/// one space width as padding. Example: a widest cell of 87.3 px rounds up to 88, a space
		/// of 3.4 px rounds up to 4, so the result is 92. An empty table returns only the space
		/// width.
		/// </summary>
		private int LongestField(string ColumnName)
		{
			int Longest = 0;
			int RecordCount = dt.Rows.Count;
			string CellValue = "";
			int TestValue = 0;
			Graphics graphics = dataGridRichtwerte.CreateGraphics();
			int FontPixel = Convert.ToInt32(Math.Ceiling(graphics.MeasureString(" ", dataGridRichtwerte.Font).Width));
			for(int i=0;i < RecordCount;i++)
			{
				CellValue = dt.Rows[i][ColumnName].ToString();
				TestValue = Convert.ToInt32(Math.Ceiling(graphics.MeasureString(CellValue, dataGridRichtwerte.Font).Width));
				if(TestValue > Longest)
				{
					Longest = TestValue;
				}
			}
			return Longest + FontPixel;
		}

		public void loadHausstation(string gebnr, int whnr)
		{
			Hausstationen hsList = ((MdiProjekt)ParentForm).projekt.hausstationen;
			Hausstation h = hsList.getWH(gebnr,whnr);

			dt = new DataTable("Richtwerte");
			DataColumn dc1 = new DataColumn("Bewertung", typeof(string));
			dt.Columns.Add(dc1);
			dt.Columns.Add("Baujahr", typeof(string));
			dt.Columns.Add("W/m²", typeof(double));
			dt.Columns.Add("W/m³", typeof(double));

			DataGridTableStyle dts = new DataGridTableStyle();
			// The mapping name matches the table name, so the style applies to this table's view.
			// Because it is added only after binding, the grid generates column styles for the
			// columns, and the width assignments below index those by position.
			dts.MappingName = "Richtwerte";

			// An empty factor list triggers init on the station collection before its rows are
			// copied.
			if(curProjekt.hausstationen.richtwerte.Count == 0)
			{
				curProjekt.hausstationen.init();
			}

			foreach(Richtwert r in curProjekt.hausstationen.richtwerte)
			{
				DataRow dr = dt.NewRow();
				dr["Bewertung"]=r.bewertung;
				dr["Baujahr"]=r.baujahr;
				dr["W/m²"]=r.faktorm2;
				dr["W/m³"]=r.faktorm3;
				dt.Rows.Add(dr);
			}

			dataGridRichtwerte.DataSource = dt.DefaultView;
			dataGridRichtwerte.CaptionText = "Wärmebedarf(Richtwerte)";

			// The station's rating index is used directly as the grid row to select, which is the
			// index buttonOk_Click stores.
			dataGridRichtwerte.Select(h.bewertung);
			dataGridRichtwerte.CurrentCell = new DataGridCell(h.bewertung,-1);

			// Method 2 means volume and any other value means area, matching the 1 or 2 written on
			// OK. Checking a radio button raises CheckedChanged and so recalculates.
			if(h.berechnungsmethode==2)
			{
				radioButtonVolumen.Checked = true;
			}
			else radioButtonFläche.Checked = true;

			textBoxGebäudefläche.Text = h.gebäudefläche.ToString();
			textBoxGebäudevolumen.Text = h.gebäudevolumen.ToString();

			dataGridRichtwerte.TableStyles.Clear();
			dataGridRichtwerte.TableStyles.Add(dts);

			dataGridRichtwerte.TableStyles[0].GridColumnStyles[0].Width = this.LongestField("Bewertung");
			dataGridRichtwerte.TableStyles[0].GridColumnStyles[1].Width = this.LongestField("Baujahr");

			// Enables the input for the active method and recalculates, so the result shows the
			// loaded values at once.
			updateButtons();
			dataGridRichtwerte.Focus();
		}
		/// <summary>
		/// Searches the stations in order for a matching building and station number; if none
		/// matches, the designation box keeps its previous text.
		/// </summary>
		public void showHausstation(string gebnr, int whnr)
		{
			textBoxGebNr.Text = gebnr;
			textBoxWHNr.Text = whnr.ToString();
			Hausstationen listHausstationen = ((MdiProjekt)ParentForm).projekt.hausstationen;

			for(int i=0;i<listHausstationen.Count;i++)
			{
				Hausstation wh = (Hausstation)listHausstationen[i];
				if(wh.gebnr==gebnr && wh.whnr==whnr)
				{
					textBoxGebBez.Text = wh.gebbez;
					break;
				}
			}
			loadHausstation(gebnr,whnr);
		}

		/// <summary>
		/// Closes without writing anything back to the project.
		/// </summary>
		private void buttonAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.Dispose();
		}

		/// <summary>
		/// Reads column 2 (W/m²) or column 3 (W/m³) of the current grid row and multiplies it by
		/// the matching size. Any failure, such as no rows or non-numeric text, gives 0. Example:
		/// 120 W/m² × 150 m² = 18000 W, divided by 1000 gives 18 kW.
		/// </summary>
		private void calc()
		{
			double dw = 0;
			try
			{
				if(radioButtonFläche.Checked)
				{
					dw = Convert.ToDouble((dataGridRichtwerte[dataGridRichtwerte.CurrentCell.RowNumber,2]));
					dw = dw * Convert.ToDouble(textBoxGebäudefläche.Text);
				}
				else
				{
					dw = Convert.ToDouble((dataGridRichtwerte[dataGridRichtwerte.CurrentCell.RowNumber,3]));
					dw = dw * Convert.ToDouble(textBoxGebäudevolumen.Text);
				}
			}
			catch(Exception)
			{
				dw = 0;
			}
			dw = dw / 1000;
			textBoxErgebnis.Text = dw.ToString();
		}
		/// <summary>
		/// The inactive size box is both disabled and read-only. If neither radio button is
		/// checked, neither box changes, but calc still runs.
		/// </summary>
		private void updateButtons()
		{
			if(radioButtonFläche.Checked)
			{
				textBoxGebäudefläche.Enabled = true;
				textBoxGebäudefläche.ReadOnly = false;
				textBoxGebäudevolumen.Enabled = false;
				textBoxGebäudevolumen.ReadOnly = true;
			}
			if(radioButtonVolumen.Checked)
			{
				textBoxGebäudefläche.Enabled = false;
				textBoxGebäudefläche.ReadOnly = true;
				textBoxGebäudevolumen.Enabled = true;
				textBoxGebäudevolumen.ReadOnly = false;
			}
			calc();
		}

		/// <summary>
		/// Builds each size box's out-of-range message from that box's MinValue and MaxValue.
		/// </summary>
		private void InlayWärmebedarfSpezifischeWerte_Load(object sender, System.EventArgs e)
		{
			string s = "Wertebereich f. d. Gebäudefläche: {0:0.00} bis {1:#,##0.00}";
			s = string.Format(s,textBoxGebäudefläche.MinValue, textBoxGebäudefläche.MaxValue);
			textBoxGebäudefläche.Fehlermeldung = s;

			s = "Wertebereich f. d. Gebäudevolumen: {0:0.00} bis {1:#,##0.00}";
			s = string.Format(s,textBoxGebäudevolumen.MinValue, textBoxGebäudevolumen.MaxValue);
			textBoxGebäudevolumen.Fehlermeldung = s;
		}

		/// <summary>
		/// Both radio buttons share this handler, so one switch fires it twice, once for each
		/// button, and calc runs both times.
		/// </summary>
		private void radioButtonFläche_CheckedChanged(object sender, System.EventArgs e)
		{	
			updateButtons();
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			Projekt p = ((MdiProjekt)ParentForm).projekt;
			p.setModified();
			// Station numbers are parsed back from the read-only header boxes that showHausstation
			// filled.
			Hausstation h = p.hausstationen.getWH(textBoxGebNr.Text, Convert.ToInt16(textBoxWHNr.Text));
			// The table row index behind the selected view row is stored as the rating index;
			// loadHausstation selects that same row on reopening, so it only round-trips while the
			// table keeps its row order.
			int row = dataGridRichtwerte.CurrentCell.RowNumber;
			h.bewertung = row < dt.DefaultView.Count ? dt.Rows.IndexOf(dt.DefaultView[row].Row) : row;
			if(radioButtonFläche.Checked) h.berechnungsmethode = 1;
			else h.berechnungsmethode = 2;

			// Both sizes are stored whatever the method, parsed in the current culture.
			h.gebäudefläche = Convert.ToDouble(textBoxGebäudefläche.Text);
			h.gebäudevolumen = Convert.ToDouble(textBoxGebäudevolumen.Text);

			// Subscribers receive the displayed result before the factor list is rewritten.
			QNNotify(Convert.ToDouble(textBoxErgebnis.Text));

			// The project's factor list is rebuilt from the table rows, so values edited in the
			// grid are kept; a cell that cannot be converted, such as DBNull, is stored as 0.
			curProjekt.hausstationen.richtwerte.Clear();
			foreach(DataRow dr in dt.Rows)
			{
				Richtwert rw = new Richtwert();
				rw.bewertung =  dr["Bewertung"].ToString();
				rw.baujahr = dr["Baujahr"].ToString();
				try
				{
					rw.faktorm2 = Convert.ToDouble(dr["W/m²"]);
				}
				catch(Exception)
				{
					rw.faktorm2 = 0;
				}
				try
				{
					rw.faktorm3 = Convert.ToDouble(dr["W/m³"]);
				}
				catch(Exception)
				{
					rw.faktorm3 = 0;
				}
				curProjekt.hausstationen.richtwerte.Add(rw);
			}

			this.Dispose();
		}

		/// <summary>
		/// Leaving a size box after validation refreshes the result.
		/// </summary>
		private void textBoxGebäudefläche_Validated(object sender, System.EventArgs e)
		{
			calc();
		}

		private void textBoxGebäudevolumen_Validated(object sender, System.EventArgs e)
		{
			calc();
		}

		/// <summary>
		/// Selecting another factor row recalculates with that row's values.
		/// </summary>
		private void dataGridRichtwerte_CurrentCellChanged(object sender, System.EventArgs e)
		{
			calc();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Opens this dialog's topic in the help file whose path comes from Stammdaten.
			Help.ShowHelp(
				this,
				Stammdaten.getHelpPath(),
				HelpNavigator.Topic,
				"WH-Normwärmebedarf_spezWerte.htm");
		}

		private void textBoxErgebnis_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxGebäudevolumen_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxGebäudefläche_TextChanged(object sender, System.EventArgs e)
		{
		
		}


		#endregion
	}
}
