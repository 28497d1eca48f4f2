/*
 * Provides an editing panel in which planning values ("MPL") and overriding "BU" amounts are
 * compared and edited per cost group in a tree, in one of four modes set by the constructor's int.
 * On Load the project's bauunterlage and begründungen are copied into the local containers bu and
 * bt, the tree is built and pruned, and the list box is filled with energy carriers (mode 1) or
 * stations (mode 2). Choosing a list entry swaps the matching branch of completeTree into the
 * view, and choosing a node makes werteHolen fill the fields. Leaving the BU or explanation box
 * calls save, which stores or drops an override and recolours icons through updateImages. OK
 * copies bu back into the project and, for modes 1, 3 and 4, copies back a filtered bt; mode 2
 * edits each station's Temp lists instead.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// curProjekt, buttonOk and buttonAbbrechen are not declared here and come from
	/// InlayDialogVorlage; modes are 1 WEAen, 2 WHen, 3 WVNen and 4 Gebäudeautomation, as the
	/// comments in berechneteBU name them.
	/// </summary>
	public class InlayInfrastrukturWEA : InlayDialogVorlage
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Splitter splitter3;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.TreeView treeView;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.CheckBox checkBoxSperren;
		private System.Windows.Forms.Button buttonÜbertragen;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBU;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMPL;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox;
		private System.Windows.Forms.GroupBox listBoxLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxBegründung;
		/// <summary>
		/// Every handler branches on this value; the list box and its group boxes only exist while
		/// it is 1 or 2, because Load disposes them for 3 and 4.
		/// </summary>
		private int modus;
		/// <summary>
		/// Working copy of curProjekt.bauunterlage that all edits in modes 1, 3 and 4 go to; it
		/// reaches the project only when buttonOk_Click copies it back.
		/// </summary>
		private Alterel.Nongui.TextZahlContainer bu;
		/// <summary>
		/// Working copy of curProjekt.begründungen, holding explanation texts under keys such as
		/// "WEA_&lt;energy&gt;_&lt;kg&gt;", "WVN_&lt;kg&gt;" and "GLT_&lt;kg&gt;".
		/// </summary>
		private Alterel.Nongui.Begründungen bt;
		/// <summary>
		/// Clone of the first root node, taken after pruning and filling;
		/// listBox_SelectedIndexChanged and hasKnoten read the energy or station branches from it.
		/// </summary>
		private Alterel.Nongui.MyNode completeTree=null;
		/// <summary>
		/// String returned by Stammdaten.getTree; nodes whose kg occurs in it at a position above 0
		/// are expanded when the list selection changes.
		/// </summary>
		private string toOpen=null;
		/// <summary>
		/// Set to true while werteHolen sets checkBoxSperren, so that setting it from code does not
		/// lock or unlock entries in checkBox1_CheckedChanged.
		/// </summary>
		private bool ignore=false;
		/// <summary>
		/// Parameters of the node selected in mode 2, copied by übertragen so that findKnoten
		/// counts only nodes with the same four params for the kgs it treats specially.
		/// </summary>
		private string curParam1,curParam2,curParam3,curParam4;
		/// <summary>
		/// kg values collected by findKnoten; übertragen clears it before each station is searched.
		/// </summary>
		private ArrayList foundKnoten = new ArrayList();

		/// <summary>
		/// Project and mode are stored before InitializeComponent, so the Load handler that the
		/// designer code wires up can already use both.
		/// </summary>
		public InlayInfrastrukturWEA(Alterel.Nongui.Projekt projekt,int m)
		{
			curProjekt=projekt;
			modus=m;
			InitializeComponent();
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Disposes the designer's component container, which owns imageList1, and then the base
		/// inlay.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. textBoxBU saves through its Validated event, so save runs only after
		/// the TextBoxNurKommazahl check has passed, and textBoxBegründung saves on Leave;
		/// buttonÜbertragen is wired to button1_Click and the "Hilfe" button to button1_Click_1.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InlayInfrastrukturWEA));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.splitter3 = new System.Windows.Forms.Splitter();
			this.listBoxLabel = new System.Windows.Forms.GroupBox();
			this.listBox = new System.Windows.Forms.ListBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.treeView = new System.Windows.Forms.TreeView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxBegründung = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonÜbertragen = new System.Windows.Forms.Button();
			this.checkBoxSperren = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.listBoxLabel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(8, 573);
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(104, 573);
			this.buttonAbbrechen.TabIndex = 4;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.label2.Location = new System.Drawing.Point(480, 552);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(342, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "label2";
			this.label2.Visible = false;
			this.label2.Click += new System.EventHandler(this.label2_Click);

			// 
			// alarmBalken1
			// 
			this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point(260, 552);
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size(100, 18);
			this.alarmBalken1.TabIndex = 7;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.Text = "alarmBalken1";
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// splitter3
			// 
			this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter3.Enabled = false;
			this.splitter3.Location = new System.Drawing.Point(496, 116);
			this.splitter3.Name = "splitter3";
			this.splitter3.Size = new System.Drawing.Size(327, 12);
			this.splitter3.TabIndex = 2;
			this.splitter3.TabStop = false;
			this.splitter3.Visible = false;
			// 
			// listBoxLabel
			// 
			this.listBoxLabel.Controls.Add(this.listBox);
			this.listBoxLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.listBoxLabel.Location = new System.Drawing.Point(496, 0);
			this.listBoxLabel.Name = "listBoxLabel";
			this.listBoxLabel.Size = new System.Drawing.Size(327, 116);
			this.listBoxLabel.TabIndex = 1;
			this.listBoxLabel.TabStop = false;
			this.listBoxLabel.Text = "groupBox1";
			// 
			// listBox
			// 
			this.listBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listBox.Location = new System.Drawing.Point(8, 16);
			this.listBox.Name = "listBox";
			this.listBox.Size = new System.Drawing.Size(313, 95);
			this.listBox.TabIndex = 0;
			this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(476, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(20, 514);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// treeView
			// 
			this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView.HideSelection = false;
			this.treeView.ImageIndex = 4;
			this.treeView.ImageList = this.imageList1;
			this.treeView.Location = new System.Drawing.Point(3, 16);
			this.treeView.Name = "treeView";
			this.treeView.SelectedImageIndex = 0;
			this.treeView.Size = new System.Drawing.Size(470, 495);
			this.treeView.TabIndex = 0;
			this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right))));
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.splitter3);
			this.panel1.Controls.Add(this.listBoxLabel);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Location = new System.Drawing.Point(16, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(823, 514);
			this.panel1.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.textBoxBegründung);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.textBoxBU);
			this.panel2.Controls.Add(this.textBoxMPL);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.groupBox1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(496, 128);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(327, 386);
			this.panel2.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(0, 142);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "Begründungstext:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxBegründung
			// 
			this.textBoxBegründung.AcceptsReturn = true;
			this.textBoxBegründung.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.textBoxBegründung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.textBoxBegründung.Location = new System.Drawing.Point(0, 158);
			this.textBoxBegründung.Multiline = true;
			this.textBoxBegründung.Name = "textBoxBegründung";
			this.textBoxBegründung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxBegründung.Size = new System.Drawing.Size(327, 228);
			this.textBoxBegründung.TabIndex = 10;
			this.textBoxBegründung.Leave += new System.EventHandler(this.textBoxBegründung_Leave);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.Location = new System.Drawing.Point(319, 67);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(8, 20);
			this.label7.TabIndex = 9;
			this.label7.Text = "€";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.Location = new System.Drawing.Point(319, 43);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(8, 20);
			this.label6.TabIndex = 8;
			this.label6.Text = "€";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.Location = new System.Drawing.Point(151, 67);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 20);
			this.label4.TabIndex = 4;
			this.label4.Text = "Bauunterlage:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.Location = new System.Drawing.Point(151, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 20);
			this.label3.TabIndex = 3;
			this.label3.Text = "Musterplanung:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxBU
			// 
			this.textBoxBU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxBU.Name = "textBoxBU";
			this.textBoxBU.Size = new System.Drawing.Size(72, 20);
			this.textBoxBU.TabIndex = 2;
			this.textBoxBU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxBU.Testwert = null;
			this.textBoxBU.TextStandard = null;
			this.textBoxBU.Location = new System.Drawing.Point(247, 67);
			this.textBoxBU.Fehlermeldung = "343";
			this.textBoxBU.MaxValue = "maxBU";
			this.textBoxBU.MinValue="0";
			this.textBoxBU.Nachkommastellen=0;
			this.textBoxBU.Validated += new System.EventHandler(this.textBoxBU_Leave);
			// 
			// textBoxMPL
			// 
			this.textBoxMPL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxMPL.Name = "textBoxMPL";
			this.textBoxMPL.ReadOnly = true;
			this.textBoxMPL.Size = new System.Drawing.Size(72, 20);
			this.textBoxMPL.TabIndex = 1;
			this.textBoxMPL.TabStop = false;
			this.textBoxMPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxMPL.Testwert = null;
			this.textBoxMPL.TextStandard = null;
			this.textBoxMPL.Location = new System.Drawing.Point(247, 43);
			this.textBoxMPL.Fehlermeldung = null;
			this.textBoxMPL.MaxValue = null;
			this.textBoxMPL.MinValue = null;
			this.textBoxMPL.Nachkommastellen=0;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(322, 40);
			this.label1.TabIndex = 0;
			this.label1.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.buttonÜbertragen);
			this.groupBox1.Controls.Add(this.checkBoxSperren);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Location = new System.Drawing.Point(143, 91);
			this.groupBox1.Size = new System.Drawing.Size(184, 48);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kosten-/Textübertragung";
			// 
			// buttonÜbertragen
			// 
			this.buttonÜbertragen.Location = new System.Drawing.Point(16, 16);
			this.buttonÜbertragen.Name = "buttonÜbertragen";
			this.buttonÜbertragen.Size = new System.Drawing.Size(80, 24);
			this.buttonÜbertragen.TabIndex = 5;
			this.buttonÜbertragen.Text = "Übertragen";
			this.buttonÜbertragen.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkBoxSperren
			// 
			this.checkBoxSperren.CausesValidation = false;
			this.checkBoxSperren.Location = new System.Drawing.Point(104, 16);
			this.checkBoxSperren.Name = "checkBoxSperren";
			this.checkBoxSperren.Size = new System.Drawing.Size(63, 24);
			this.checkBoxSperren.TabIndex = 6;
			this.checkBoxSperren.Text = "sperren";
			this.checkBoxSperren.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.treeView);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Size = new System.Drawing.Size(476, 514);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Kostengruppen nach DIN 276";
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Name = "button1";
			this.button1.Location = new System.Drawing.Point(759, 573);
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 5;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// InlayInfrastrukturWEA
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayInfrastrukturWEA";
			this.Size = new System.Drawing.Size(847, 605);
			this.Load += new System.EventHandler(this.InlayInfrastrukturWEA_Load);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.listBoxLabel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Builds the working copies, the tree and the list box, in this order; the last steps
		/// select the first list entry, which raises listBox_SelectedIndexChanged and fills the
		/// view.
		/// </summary>
		private void InlayInfrastrukturWEA_Load(object sender, System.EventArgs e)
		{
			// label2 holds the kg of the selected node and every handler reads it as the current
			// key; it is shown only while a debugger is attached.
			if (System.Diagnostics.Debugger.IsAttached) label2.Visible=true;
			// The wait cursor stays until the last line of Load, which puts back the cursor saved
			// here.
			Cursor beforeLoadCursor=Cursor;
			Cursor=Cursors.WaitCursor;

			// Filling fresh containers means the dialog edits copies, and nothing from bu or bt
			// reaches curProjekt unless buttonOk_Click runs.
			bu = new Alterel.Nongui.TextZahlContainer();
			bu.Clear();
			for (int i=0;i<curProjekt.bauunterlage.Count;i++) bu.Add(curProjekt.bauunterlage[i]);
			bt=new Alterel.Nongui.Begründungen();
			bt.Clear();
			for (int i=0;i<curProjekt.begründungen.Count;i++) bt.Add(curProjekt.begründungen[i]);
			// Die WHen werden in ihren Temp-Listen bearbeitet; OK schreibt sie zurück (bauunterlageNachFest).
			if (modus==2) curProjekt.hausstationen.bauunterlageNachTemp();

			treeView.Nodes.Clear();
			// getTree fills the view for the mode and returns the toOpen list; expandTree then
			// gets the view and the working copy bu.
			toOpen=Alterel.Nongui.Stammdaten.getTree(treeView,modus);
			curProjekt.expandTree(treeView,modus,bu);

			// Removes energy branches under the first root that the project excludes, and the HPe
			// branch when total output is above the HPe maximum, so these match the list entries
			// added below.
			for (int i=0;i<treeView.Nodes[0].Nodes.Count;i++)	
			{
				Alterel.Nongui.MyNode mn=(Alterel.Nongui.MyNode)treeView.Nodes[0].Nodes[i];
				if(
			(mn.Text=="HPe" && 
					(curProjekt.getGesamtanlagenleistung()>Alterel.Nongui.Stammdaten.getMaxLeistungEnergieträger(Alterel.Nongui.Energie.HPe))) 
			  || (mn.Text=="HEL" && curProjekt.HELignore)
			  || (mn.Text=="EG" && curProjekt.EGignore)
			  || (mn.Text=="KO" && curProjekt.KOignore)
			  || (mn.Text=="HPe" && curProjekt.HPeIgnore)
			  || (mn.Text=="HPeHEL" && curProjekt.HPeHELignore)
			  || (mn.Text=="HPeEG" && curProjekt.HPeEGignore)
			  || (mn.Text=="FW" && curProjekt.FWignore)
			  ) 
				{
					mn.Remove();
					// Removing a node shifts the indices of the nodes after it, so the scan
					// restarts: the loop increment turns -1 into 0. Example: removing index 2 of 5
					// children starts again at 0 with 4.
					i=-1;
				}
			}

			// Planning values are filled only for the first root in mode 1, but for every root in
			// modes 3 and 4.
			if (modus==1) curProjekt.fillTreeMPL((Alterel.Nongui.MyNode)(treeView.Nodes[0]), modus);
			if (modus==3)
				for (int i=0;i<treeView.Nodes.Count;i++)
					curProjekt.fillTreeMPL((Alterel.Nongui.MyNode)(treeView.Nodes[i]), modus);
			if (modus==4)
				for (int i=0;i<treeView.Nodes.Count;i++)
					curProjekt.fillTreeMPL((Alterel.Nongui.MyNode)(treeView.Nodes[i]), modus);

			// The clone is taken after pruning and filling, so completeTree holds the same
			// branches and MPL values as the view at this point.
			completeTree=(Alterel.Nongui.MyNode)(((Alterel.Nongui.MyNode)(treeView.Nodes[0])).Clone());

			// Each display text added here has to match exactly the strings that summenbildungBU,
			// werteHolen, updateImages, hasKnoten and Projekt.ParseEnergie compare against.
			if (modus==1) 
			{
				listBoxLabel.Text="Energieträger";
				if (curProjekt.fossil) 
				{
					if (!curProjekt.HELignore) listBox.Items.Add("Heizöl-EL");
					if (!curProjekt.EGignore) listBox.Items.Add("Erdgas");
						// The combined oil/gas entry is offered only when total output is at least
						// the minGesamtanlagenleistung value from Stammdaten.
						if (!curProjekt.KOignore &&
							curProjekt.getGesamtanlagenleistung() 
                            >= Alterel.Nongui.Stammdaten.getVorschlagswert("minGesamtanlagenleistung")) 
							listBox.Items.Add("Erdgas/Heizöl-EL");
					if (!curProjekt.FWignore) 
					{
						if (curProjekt.FWanschlussartDirekt) listBox.Items.Add("Fernwärme direkt");
										else listBox.Items.Add("Fernwärme indirekt");
					}
				}
				if (curProjekt.biomasse) 
				{
					if (!curProjekt.HPeIgnore
						&& curProjekt.getGesamtanlagenleistung()<=Alterel.Nongui.Stammdaten.getMaxLeistungEnergieträger(Alterel.Nongui.Energie.HPe)
						) listBox.Items.Add("Holz-Pellets");
					// Both mixed pellet entries need AnzahlWEReg above 1, so a single registered
					// unit gets at most "Holz-Pellets".
					if (!curProjekt.HPeHELignore && curProjekt.AnzahlWEReg>1) listBox.Items.Add("Holz-Pellets/Heizöl-EL");
					if (!curProjekt.HPeEGignore && curProjekt.AnzahlWEReg>1) listBox.Items.Add("Holz-Pellets/Erdgas");
				}
				// SetSelected raises SelectedIndexChanged, which builds the tree for that carrier;
				// with no entries the tree keeps the full unfiltered view.
				if (listBox.Items.Count>0) listBox.SetSelected(0,true);
			}

			// Entries have the form "<gebnr>-<whnr> <gebbez>"; all mode 2 code reads station
			// numbers back by splitting at the first '-' and the first space.
			if (modus==2) 
			{
				listBoxLabel.Text="Gebäude/WH";
				foreach (Alterel.Nongui.Hausstation hs in curProjekt.hausstationen) listBox.Items.Add(hs.gebnr+"-"+hs.whnr+" "+hs.gebbez);
				// Needs at least one station, because SetSelected(0) on an empty list throws.
				listBox.SetSelected(0,true);
				treeView.SelectedNode=treeView.Nodes[0];
				listBox.SetSelected(0,true);
			}
			// From here on modes 3 and 4 must not touch listBox, listBoxLabel or groupBox1; the
			// mode 3 and 4 branches below use bu and bt directly instead.
			if (modus>=3) 
			{
				listBox.Dispose();
				listBoxLabel.Dispose();
				groupBox1.Dispose();
				treeView.SelectedNode=treeView.Nodes[0];
			}

			// Computes status icons bottom-up for every root before the first paint.
			foreach (TreeNode tn in treeView.Nodes) updateImages((Alterel.Nongui.MyNode)tn);
			treeView.Update();

			// Puts the real upper bound into the error message; "#,##0" adds thousands separators
			// and drops decimals.
			textBoxBU.Fehlermeldung="Wertebereich für Bauunterlage: 0 bis "+Alterel.Nongui.Stammdaten.getVorschlagswert("maxBU").ToString("#,##0");
			Cursor=beforeLoadCursor;
		}

		/// <summary>
		/// Leaves get editable BU and, in modes 1 and 2, the lock and transfer controls; group
		/// nodes get read-only fields whose BU is the sum of their leaves.
		/// </summary>
		private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			Alterel.Nongui.MyNode tn=(Alterel.Nongui.MyNode)e.Node;
			if (tn==null) return;
			treeView.Focus();
			string[] path=tn.FullPath.Split();
			// Image slot 0 is the tree's SelectedImageIndex, so copying the node's own icon into
			// it keeps the status icon visible while the node is selected.
			imageList1.Images[0]=imageList1.Images[e.Node.ImageIndex];
			treeView.Update();

			label1.Text=e.Node.Text;
			label2.Text=((Alterel.Nongui.MyNode)(e.Node)).kg;

      if (e.Node.Nodes.Count==0)
      {
				textBoxBU.ReadOnly=false;
				textBoxBU.TabStop=true;
				if (modus==1 || modus==2) checkBoxSperren.Enabled=true;
				if (modus==1 || modus==2) buttonÜbertragen.Enabled=true;
				label2.Text=((Alterel.Nongui.MyNode)(e.Node)).kg;
				werteHolen();
			} 
      else 
      {
				textBoxBU.ReadOnly=true;
				textBoxBU.TabStop=false;
				textBoxBegründung.Enabled=false;
				checkBoxSperren.Enabled=false;
				buttonÜbertragen.Enabled=false;
				werteHolen();
				// werteHolen first fills the group from the node itself; this line then replaces
				// its BU with the recursive sum of the leaves.
				textBoxBU.Text=summenbildungBU((Alterel.Nongui.MyNode)(e.Node)).ToString();
			}
		}

		/// <summary>
		/// Returns NaN for "no value". A leaf takes its stored override, else berechneteBU, else
		/// the node's MPL for the mode or carrier; a group adds up its non-NaN children. Example:
		/// leaves 100, NaN and 50 give 150; only NaN leaves give NaN.
		/// </summary>
		private double summenbildungBU(Alterel.Nongui.MyNode e)
		{
			double BU=double.NaN;
			if (e.Nodes.Count==0) 
			{
				double temp=double.NaN;
				if (modus==1)	
				{
					string[] energien;
					energien = Enum.GetNames(typeof(Alterel.Nongui.Energie));
					Alterel.Nongui.Energie energie;
					string temps=listBox.SelectedItem.ToString();
					// The list text is parsed with Enum.Parse when it is an Energie name, and
					// otherwise with Projekt.ParseEnergie on the display text.
					if (Array.IndexOf(energien,temps)!=-1)
					{
						energie = (Alterel.Nongui.Energie)Enum.Parse(typeof(Alterel.Nongui.Energie),listBox.SelectedItem.ToString(),true);
					}
					else 
						energie=Alterel.Nongui.Projekt.ParseEnergie(temps);

					temp=bu.holeKostenWEA(e.kg, energie,curProjekt);

					if (double.IsNaN(temp))	
					{
						temp=berechneteBU(e.kg,listBox.SelectedItem.ToString());
						if (double.IsNaN(temp))	
						{
							// Order matters for the prefix tests: "Holz-Pellets" is an exact
							// match, while "Holz-Pellets/H" and "Holz-Pellets/E" select the mixed
							// values.
							if (listBox.SelectedItem.ToString().StartsWith("Heizöl")) temp=e.mplHEL;
							if (listBox.SelectedItem.ToString()=="Erdgas") temp=e.mplEG;
							if (listBox.SelectedItem.ToString().StartsWith("Erdgas/Heiz")) temp=e.mplKO;
							if (listBox.SelectedItem.ToString().StartsWith("Fern")) temp=e.mplFW;
							if (listBox.SelectedItem.ToString()=="Holz-Pellets") temp=e.mplHPe;
							if (listBox.SelectedItem.ToString().StartsWith("Holz-Pellets/H")) temp=e.mplHPeHEL;
							if (listBox.SelectedItem.ToString().StartsWith("Holz-Pellets/E")) temp=e.mplHPeEG;
						}
					}
				}
				if (modus==2) 
				{
					// Station parsing: for "12-3 Haus" i1=2 and i2=4, so temps is "12" and temps2
					// is Substring(3,2)="3 ", which Convert.ToInt16 reads as 3 because trailing
					// blanks are allowed.
					string dummy=listBox.SelectedItem.ToString();
					int i1=dummy.IndexOf("-");	
					int i2=dummy.IndexOf(" ");
					string temps=dummy.Substring(0,i1);
					string temps2=dummy.Substring(i1+1,i2-i1);
					temp=curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2)).bauunterlageTemp.holeKostenWH(e.kg);
					if (double.IsNaN(temp))	
					{
						temp=berechneteBU(e.kg,listBox.SelectedItem.ToString());
						if (double.IsNaN(temp))	temp=e.mpl;
					}
				}
				if (modus==3) 
				{
					temp=bu.holeKostenWVN(e.kg);
					if (double.IsNaN(temp))	
					{
						temp=berechneteBU(e.kg,"dummy");
						if (double.IsNaN(temp))	temp=e.mpl;
					}
				}
				if (modus==4) 
				{
					temp=bu.holeKostenGLT(e.kg);
					if (double.IsNaN(temp))	
					{
						temp=berechneteBU(e.kg,"dummy");
						if (double.IsNaN(temp))	temp=e.mpl;
					}
				}

				// At a leaf BU is still NaN here, so a non-NaN temp becomes the result as it is.
				if (!double.IsNaN(temp))	
				{
					if (!double.IsNaN(BU)) BU+=temp;
					else BU=temp;
				}
			} else 
			{
				foreach (Alterel.Nongui.MyNode mn in e.Nodes) 
				{
					double temp=summenbildungBU(mn);
					if (!double.IsNaN(temp))	
					{
						if (double.IsNaN(BU)) BU=temp;
						else BU+=temp;
					}
				}
			}
			return BU;
		}

		/// <summary>
		/// Fills MPL, BU, TextStandard, explanation text and lock state for the selected node and,
		/// in modes 1 and 2, the selected list entry; save later compares against the values set
		/// here.
		/// </summary>
		private void werteHolen()
		{
			// kg "730_" is computed (see berechneteBU), so its BU box is disabled for every mode.
			textBoxBU.Enabled = !label2.Text.Equals("730_");

			Alterel.Nongui.MyNode selMyNode=(Alterel.Nongui.MyNode)treeView.SelectedNode;

			if (modus==1) 
			{
				try 
				{
					// 1234 marks "no fossil carrier matched", so the pellet texts are tried only
					// in that case; any exception here leaves textBoxMPL as it was.
					double planungskosten=1234;
					if (listBox.SelectedItem.ToString().StartsWith("Heizöl")) planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mplHEL;
					if (listBox.SelectedItem.ToString()=="Erdgas") planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mplEG;
					if (listBox.SelectedItem.ToString().StartsWith("Erdgas/H")) planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mplKO;
					if (listBox.SelectedItem.ToString().StartsWith("Fern")) planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mplFW;
					if (planungskosten==1234) 
					{
						if (listBox.SelectedItem.ToString()=="Holz-Pellets") planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mplHPe;
						if (listBox.SelectedItem.ToString().StartsWith("Holz-Pellets/Heizöl")) planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mplHPeHEL;
						if (listBox.SelectedItem.ToString().StartsWith("Holz-Pellets/Erdg")) planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mplHPeEG;
					}
					textBoxMPL.Text=planungskosten.ToString();
				} 
        catch (Exception) {}

				Alterel.Nongui.Energie energie = Alterel.Nongui.Projekt.ParseEnergie(listBox.SelectedItem.ToString());
				// temp is the stored override and temp2 the computed value. With no override, BU
				// shows the computed value, or the MPL if none exists, and the explanation can be
				// edited only when MPL is "0".
				double temp=bu.loadWEA(label2.Text, energie);
				double temp2=berechneteBU(label2.Text,listBox.SelectedItem.ToString());
				if (double.IsNaN(temp))
				{
					if (!double.IsNaN(temp2)) textBoxBU.Text=temp2.ToString();
										 else textBoxBU.Text=textBoxMPL.Text;

					textBoxBegründung.Enabled=false;
					if (textBoxMPL.Text=="0") textBoxBegründung.Enabled=true;

				} 
				else 
				{
					textBoxBU.Text=temp.ToString();
					textBoxBegründung.Enabled=true;
				}
				// TextStandard is the computed value or, if none exists, the MPL text.
				if (!double.IsNaN(temp2)) textBoxBU.TextStandard=temp2.ToString();
									else textBoxBU.TextStandard=textBoxMPL.Text;

				// Same key format as save(Energie) and updateImages: "WEA_", the trimmed energy,
				// "_" and the kg.
				string schl=("WEA_"+Alterel.Nongui.Projekt.trimEnergie(Alterel.Nongui.Projekt.ParseEnergie(listBox.SelectedItem.ToString())).ToString()+"_"+label2.Text);
				textBoxBegründung.Text=(bt.holeBegründung(schl)).Trim();
				// "*showMe*" is stored when an override has no text; it is hidden from the user
				// here, and updateImages counts it as empty.
				if (textBoxBegründung.Text=="*showMe*") textBoxBegründung.Text="";

				ignore=true;
				if (bu.isGesperrtWEA(label2.Text, energie)) checkBoxSperren.Checked=true;
													  else checkBoxSperren.Checked=false;
				ignore=false;
			}

			// Same scheme as mode 1, but against the station's bauunterlageTemp and
			// begründungenTemp under "WH_<kg>" keys.
			if (modus==2) 
			{
				try 
				{
					double tempMpl=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mpl;
					textBoxMPL.Text=tempMpl.ToString();
				} 
        catch (Exception) {}

				string dummy=listBox.SelectedItem.ToString();
				int i1=dummy.IndexOf("-");	
				int i2=dummy.IndexOf(" ");
				string temps=dummy.Substring(0,i1);
				string temps2=dummy.Substring(i1+1,i2-i1);
				Alterel.Nongui.Hausstation hs=curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2));
				double temp=hs.bauunterlageTemp.loadWH(label2.Text);
				double temp2=berechneteBU(label2.Text,listBox.SelectedItem.ToString());

				if (double.IsNaN(temp))
				{
					if (!double.IsNaN(temp2)) textBoxBU.Text=temp2.ToString();
										 else textBoxBU.Text=textBoxMPL.Text;

					textBoxBegründung.Enabled=false;
					if (textBoxMPL.Text=="0") textBoxBegründung.Enabled=true;

				} else 
				{
					textBoxBU.Text=temp.ToString();
					textBoxBegründung.Enabled=true;
				}
				if (!double.IsNaN(temp2)) textBoxBU.TextStandard=temp2.ToString();
									else textBoxBU.TextStandard=textBoxMPL.Text;
				textBoxBegründung.Text=(hs.begründungenTemp.holeBegründung("WH_"+label2.Text)).Trim();
				if (textBoxBegründung.Text=="*showMe*") textBoxBegründung.Text="";

				ignore=true;
				if (hs.bauunterlageTemp.isGesperrtWH(label2.Text)) checkBoxSperren.Checked=true;
															  else checkBoxSperren.Checked=false;
				ignore=false;
			}

			if (modus==3) 
			{
				double planungskosten=77.77;
				planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mpl;
				textBoxMPL.Text=planungskosten.ToString();
				double temp=bu.loadWVN(label2.Text);
				double temp2=berechneteBU(label2.Text,"");
				// Unlike modes 1 and 2, the explanation stays enabled when an override exists; it
				// is switched off only when there is none and MPL is not "0".
				textBoxBegründung.Enabled=true;
				if (double.IsNaN(temp)) 
				{
					if (!double.IsNaN(temp2)) textBoxBU.Text=temp2.ToString();
										 else textBoxBU.Text=textBoxMPL.Text;
					textBoxBegründung.Enabled=false;
					if (textBoxMPL.Text=="0") textBoxBegründung.Enabled=true;

				} else textBoxBU.Text=temp.ToString();
				if (!double.IsNaN(temp2)) textBoxBU.TextStandard=temp2.ToString();
									else textBoxBU.TextStandard=textBoxMPL.Text;
				textBoxBegründung.Text=(bt.holeBegründung("WVN_"+label2.Text)).Trim();
				if (textBoxBegründung.Text=="*showMe*") textBoxBegründung.Text="";
			}
			if (modus==4) 
			{
				double planungskosten=77.77;
				planungskosten=((Alterel.Nongui.MyNode)(treeView.SelectedNode)).mpl;
				textBoxMPL.Text=planungskosten.ToString();
				double temp=bu.loadGLT(label2.Text);
				double temp2=berechneteBU(label2.Text,"");
				textBoxBegründung.Enabled=true;
				if (double.IsNaN(temp))	
				{
					if (!double.IsNaN(temp2)) textBoxBU.Text=temp2.ToString();
										 else textBoxBU.Text=textBoxMPL.Text;
					textBoxBegründung.Enabled=false;
					if (textBoxMPL.Text=="0") textBoxBegründung.Enabled=true;
				} 
				else textBoxBU.Text=temp.ToString();
				
				if (!double.IsNaN(temp2)) textBoxBU.TextStandard=temp2.ToString();
									else textBoxBU.TextStandard=textBoxMPL.Text;
				textBoxBegründung.Text=(bt.holeBegründung("GLT_"+label2.Text)).Trim();
				// In mode 4 a nonzero computed value also enables the explanation, even without a
				// stored override.
				if (double.IsNaN(temp) && temp2!=0 && !double.IsNaN(temp2)) 
					textBoxBegründung.Enabled=true;
				if (textBoxBegründung.Text=="*showMe*") textBoxBegründung.Text="";
			}
			// For group nodes the explanation is never editable, whatever the mode branch set.
			if (selMyNode.GetNodeCount(false)>0) textBoxBegründung.Enabled=false;	

		}

		/// <summary>
		/// Gives the computed BU for the few kgs that have a formula and NaN for all others. In
		/// mode 2 the second argument is the station list text, not an energy.
		/// </summary>
		private double berechneteBU(string kg, string energielang)
		{
			Alterel.Nongui.Energie energie;
			double d=double.NaN;
			if (modus==4)	// Gebäudeautomation
			{
				if (kg=="730_") 
				{
					return curProjekt.holePlanungskostenME(false,bu);
				} 
        else if (kg=="481_") 
        {
          return curProjekt.holeKostenFremddatenpunkte(
            Alterel.Nongui.Wert.BUber, true);
        }
        return (double.NaN);
			}

			if (modus==2)	// WHen
			{
				string dummy=energielang;
				int i1=dummy.IndexOf("-");	
				int i2=dummy.IndexOf(" ");
				string temps=dummy.Substring(0,i1);
				string temps2=dummy.Substring(i1+1,i2-i1);
				Alterel.Nongui.Hausstation hs=curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2));
				if (kg=="481_") 
				{
					// The station's stored 481_ value in hs.bauunterlage is taken out during the
					// calculation and then saved back, so holeKostenDatenpunkte works without it.
					double temp2=hs.bauunterlage.loadWH(kg);
					if(!double.IsNaN(temp2)) hs.bauunterlage.dropWH(kg);
					d=hs.holeKostenDatenpunkte(false,curProjekt);
					if(!double.IsNaN(temp2)) hs.bauunterlage.saveWH(kg, temp2);
				}
				if (kg=="730_") 
				{
					d=hs.holePlanungskosten(false, hs.bauunterlage);
				}

				return d;
			}

			if (modus==3)	// WVNen
			{
				if (kg=="481_") 
				{
					return curProjekt.holeKostenStörmelder(Alterel.Nongui.Wert.BUber);
				}
				if (kg=="730_") 
				{
					return curProjekt.holePlanungskostenWVN(false, bu);
				}
				return (double.NaN);
			}

			// WEAen
			if (kg!="548_" && kg!="444_" && kg!="411_" && kg!="310_" && kg!="310W_" && kg!="310L_" && 
				kg!="481_" && !kg.StartsWith("421L_TS") && !kg.StartsWith("421M_E") && kg!="421L_L"  && kg!="730_") 
				return (double.NaN);

			// hack, due to changed bu structure
			energie = Alterel.Nongui.Projekt.ParseEnergie(energielang);
			// The project's stored value for this kg is taken out before the cost calls and saved
			// back at the end; the two steps must stay paired, because an exception in between
			// leaves it removed.
			double bauunterlageTemp = curProjekt.bauunterlage.loadWEA(kg,energie);
			if (!double.IsNaN(bauunterlageTemp)) 
				curProjekt.bauunterlage.dropWEA(kg, Alterel.Nongui.Projekt.ParseEnergie(listBox.SelectedItem.ToString()));
			
			if (kg.StartsWith("421M_E")) 
			{
				// The last character of the kg is a one-based digit made zero-based: "421M_E2"
				// gives index 1. Only a single digit is read.
				int temp=Convert.ToInt32(kg.Substring(kg.Length-1,1));
				temp--;
				d=curProjekt.holeKostenElektrofilteranlage(temp,false,energie);
			}
			if (kg.StartsWith("421L_TS")) 
			{
        int temp=Convert.ToInt32(kg.Substring(kg.Length-1,1));
				temp--;
				d=curProjekt.holeKostenPelletsförderanlage(temp,energie,Alterel.Nongui.Wert.BUber);
			}
			if (kg=="421L_L") 
			{
				// Pure pellets use the plain overload; other carriers pass HPe as an extra energy
				// argument.
				if (energie==Alterel.Nongui.Energie.HPe) 
					d=curProjekt.holeKostenLagerbehälter(energie, false, "421");
				else 
					d=curProjekt.holeKostenLagerbehälter(energie, false, Alterel.Nongui.Energie.HPe, "421");
			}

			if (kg=="220_") d=curProjekt.holeKostenErschliessung(energie,false);
			
			if (kg=="444_") d=curProjekt.holeKostenElektrotechnikInklBHKW(energie,false);
			if (kg=="411_") d=curProjekt.holeKostenWasserInklBHKW(energie,false);
			
			if (kg=="310_") 
			{
				d=curProjekt.holeKostenBaukonstruktion(energie,false);
				// Storage construction cost is added to 310_ for HPe and HPeEG with VWLager, and
				// for HPeHEL with VWLager or Gewebetank.
				if (
					(energie==Alterel.Nongui.Energie.HPe && 
					(curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.VWLager)) ||
					(energie==Alterel.Nongui.Energie.HPeEG && curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.VWLager) ||
					(energie==Alterel.Nongui.Energie.HPeHEL && (curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.VWLager ||
									curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.Gewebetank))
					)
					d+=curProjekt.holeKostenBaukonstruktionLager(energie,false);
			}
			if (kg=="310W_") 
			{
				d=curProjekt.holeKostenBaukonstruktion(energie,false);
			}
			// 310L_ is the storage share alone: 0 unless the carrier is pellet-based and the
			// storage is VWLager or Gewebetank.
			if (kg=="310L_") 
			{
				d=0;
				if (
					(energie==Alterel.Nongui.Energie.HPe && 
					(curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.VWLager || curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.Gewebetank)) ||
					(energie==Alterel.Nongui.Energie.HPeEG && (curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.VWLager || curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.Gewebetank) ) ||
					(energie==Alterel.Nongui.Energie.HPeHEL && (curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.VWLager || curProjekt.lagerbauart[energie]==Alterel.Nongui.Lager.Gewebetank))
					)
					d+=curProjekt.holeKostenBaukonstruktionLager(energie,false);
			}
			
			if (kg=="548_") 
			{
				d=curProjekt.holeKostenLagerbehälter(energie,false,"548");
				if (energie==Alterel.Nongui.Energie.HPe) 
				{
					d=curProjekt.holeKostenLagerbehälter(Alterel.Nongui.Energie.HPe,true,"548");
				} 
				else 
				{
					// For non-pellet carriers the 548 value is the sum of an oil container share
					// and a pellet container share.
					double dkl_heizoel=curProjekt.holeKostenLagerbehälter(energie,true,Alterel.Nongui.Energie.HEL,"548");
					double dkl_holz=curProjekt.holeKostenLagerbehälter(energie,true,Alterel.Nongui.Energie.HPe,"548");
					d=dkl_heizoel+dkl_holz;
				}
			}
			// 481_ is the GA cost for one unit plus the GA pump cost.
			if (kg=="481_") 
			{
				d=curProjekt.holeKostenGA(energie, 1, false);
				d+=curProjekt.holeKostenGAPumpen(false,energie);
			}

			if (kg=="730_") d=curProjekt.holePlanungskostenWEA(energie,1, Alterel.Nongui.Wert.BUein, bu);

			// hack, due to changed bu structure
			if (!double.IsNaN(bauunterlageTemp))
				curProjekt.bauunterlage.saveWEA(kg,Alterel.Nongui.Projekt.ParseEnergie(listBox.SelectedItem.ToString()),bauunterlageTemp);

			return d;
		}

		/// <summary>
		/// Sends the current field values to the overload for the mode: Energie.NONE for modes 3
		/// and 4, the station text for mode 2, and the parsed carrier for mode 1.
		/// </summary>
		private void save()
		{

			if (modus>2) save(Alterel.Nongui.Energie.NONE);
			else if (modus==2) save(listBox.SelectedItem.ToString());
			else save(Alterel.Nongui.Projekt.ParseEnergie(listBox.SelectedItem.ToString()));

		}

		/// <summary>
		/// Decides whether the entered BU differs enough to be kept as an override; if not, the
		/// override is dropped so that the computed value or the MPL applies again.
		/// </summary>
		private void save(Alterel.Nongui.Energie energie)
		{
			bool deleteMe=false;

			if (modus==1) 
			{
				double temp2=berechneteBU(label2.Text,listBox.SelectedItem.ToString());
				if (double.IsNaN(temp2)) 
				{ // nich ganz so toll
					// Unparsable text leaves -1. Without a computed value the override is dropped
					// when BU equals MPL and MPL is not 0; with MPL 0 any entry is kept.
					double t1=-1,t2=-1;
					try{t1=Convert.ToDouble(textBoxBU.Text);}catch (Exception) {}
					try{t2=Convert.ToDouble(textBoxMPL.Text);}catch (Exception) {}
					if (t1==t2 && t2!=0) deleteMe=true;
					if (double.IsNaN(t1) && double.IsNaN(t2)) deleteMe=true;
				} 
				else 
				{
					double t2=-1;
					try{t2=Convert.ToDouble(textBoxMPL.Text);}catch (Exception) {}
					// With a computed value, anything within 1 of it counts as unchanged. Example:
					// computed 1000.4 and entered 1000 give a difference of 0.4, so the override
					// is dropped.
					if (Math.Abs(Convert.ToDouble(textBoxBU.Text)-temp2)<1 && t2!=0) deleteMe=true;
				}
				string schl=("WEA_"+Alterel.Nongui.Projekt.trimEnergie(energie).ToString()+"_"+label2.Text);
				if (deleteMe) 
				{
					bu.dropWEA(label2.Text,energie);
					textBoxBegründung.Enabled=false;
					if (textBoxMPL.Text=="0") textBoxBegründung.Enabled=true;
					// Dropping also clears the explanation; keeping with an empty text stores
					// "*showMe*", so the key still exists.
					bt.setzeBegründung(schl,"");
				} 
				else 
				{
					bu.saveWEA(label2.Text,energie,Convert.ToDouble(textBoxBU.Text));
					if (textBoxBegründung.Text.Trim().Length>0) 
                        bt.setzeBegründung(schl,textBoxBegründung.Text);
					else bt.setzeBegründung(schl,"*showMe*");
					textBoxBegründung.Enabled=true;
				}
			}
			if (modus==2) throw new Exception("save(Energie) ist nicht für Modus 2 vorgesehen");
			if (modus==3) 
			{
				deleteMe=false;
				// Mode 3 compares against TextStandard; within 1 the box snaps back to that value
				// and the override and explanation are dropped.
				if (Math.Abs(Convert.ToDouble(textBoxBU.Text)-Convert.ToDouble(textBoxBU.TextStandard))<1) deleteMe=true;
				if (deleteMe) textBoxBU.Text=textBoxBU.TextStandard;
				if (deleteMe) 
				{
					bu.dropWVN(label2.Text);
					textBoxBegründung.Enabled=false;
					if (textBoxMPL.Text=="0") textBoxBegründung.Enabled=true;
					bt.setzeBegründung("WVN_"+label2.Text,"");
				} 
				else 
				{
					bu.saveWVN(label2.Text,Convert.ToDouble(textBoxBU.Text));
					if (textBoxBegründung.Text.Trim().Length>0) bt.setzeBegründung("WVN_"+label2.Text, textBoxBegründung.Text.Trim());
																else bt.setzeBegründung("WVN_"+label2.Text, "*showMe*");
					textBoxBegründung.Enabled=true;
				}
			}
			if (modus==4) 
			{
				deleteMe=false;
				// Mode 4 drops only when BU is within 1 of both TextStandard and MPL. Example: BU
				// 500, TextStandard 500 and MPL 600 keep the override. Dropping here leaves the
				// GLT explanation in bt.
				if (Math.Abs(Convert.ToDouble(textBoxBU.Text)-Convert.ToDouble(textBoxBU.TextStandard))<1) deleteMe=true;
				if (Math.Abs(Convert.ToDouble(textBoxBU.Text)-Convert.ToDouble(textBoxMPL.Text))>=1) deleteMe=false;
				if (deleteMe) 
				{
					bu.dropGLT(label2.Text);
					textBoxBegründung.Enabled=false;
					if (textBoxMPL.Text=="0") textBoxBegründung.Enabled=true;
				} 
				else 
				{
					bu.saveGLT(label2.Text,Convert.ToDouble(textBoxBU.Text));
					if (textBoxBegründung.Text.Trim().Length>0) bt.setzeBegründung("GLT_"+label2.Text, textBoxBegründung.Text.Trim());
																else bt.setzeBegründung("GLT_"+label2.Text, "*showMe*");
					textBoxBegründung.Enabled=true;
				}
			}
			// Icons are recomputed after every save, because the override just stored or dropped
			// changes the leaf's status.
			foreach (TreeNode tn in treeView.Nodes) updateImages((Alterel.Nongui.MyNode)tn);
			treeView.Update();
		}
		
		/// <summary>
		/// Mode 2 counterpart of save(Energie): the override is dropped when BU equals MPL and MPL
		/// is not 0, and otherwise stored with its explanation in the selected station's Temp
		/// lists.
		/// </summary>
		private void save(string haus)
		{
			bool deleteMe=false;
			if (modus!=2) throw new Exception("save(string) ist nur für den Modus 2 vorgesehen");
			if (modus==2) 
			{
				deleteMe=false;
				double t1=-1,t2=-1;
				try{t1=Convert.ToDouble(textBoxBU.Text);}catch (Exception) {}
				try{t2=Convert.ToDouble(textBoxMPL.Text);}catch (Exception){}
				if (t1==t2 && t2!=0) deleteMe=true;
				if (double.IsNaN(t1) && double.IsNaN(t2)) deleteMe=true;
				string dummy=haus;
				int i1=dummy.IndexOf("-");	
				int i2=dummy.IndexOf(" ");
				string temps=dummy.Substring(0,i1);
				string temps2=dummy.Substring(i1+1,i2-i1);
				Alterel.Nongui.Hausstation hs=curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2));
				if (deleteMe) 
				{
					hs.bauunterlageTemp.dropWH(label2.Text);
					textBoxBegründung.Enabled=false;
					if (textBoxMPL.Text=="0") textBoxBegründung.Enabled=true;
				} 
				else 
				{
					hs.bauunterlageTemp.saveWH(label2.Text,Convert.ToDouble(textBoxBU.Text));
					if (textBoxBegründung.Text.Trim().Length>0) hs.begründungenTemp.setzeBegründung("WH_"+label2.Text, textBoxBegründung.Text);
																				  else hs.begründungenTemp.setzeBegründung("WH_"+label2.Text, "*showMe*");
					textBoxBegründung.Enabled=true;
				}
			}
			foreach (TreeNode tn in treeView.Nodes) updateImages((Alterel.Nongui.MyNode)tn);
			treeView.Update();
		}

		/// <summary>
		/// Clears the project's bauunterlage before refilling it from bu; in mode 2,
		/// bauunterlageNachFest runs between the two steps.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{

			curProjekt.bauunterlage.Clear();
			if (modus==2) curProjekt.hausstationen.bauunterlageNachFest();

			for (int i=0;i<bu.Count;i++) curProjekt.bauunterlage.Add(bu[i]);
			curProjekt.setModified();
			switch (modus)
			{
				case (1):
				case (3):
				case (4):
				// Explanations with a different mode prefix are copied as they are; those with
				// this mode's lower-case prefix are kept only if some bauunterlage entry has the
				// same name ignoring case, and the others are written to the console.
				curProjekt.begründungen.Clear();
				for (int i=0;i<bt.Count;i++) 
				{
					string temp="GLT_";
					if (modus==3) temp="WVN_";
					if (modus==1) temp="WEA_";
					if(!((Alterel.Nongui.Begründung)(bt[i])).schlüssel.StartsWith(temp.ToLower())) 
					{     
						curProjekt.begründungen.Add(((Alterel.Nongui.Begründung)(bt[i])));
					} 
					else 
					{
						bool dontsave=true;
						for (int k=0;k<curProjekt.bauunterlage.Count;k++)
						{
							string schlkeypair=((Alterel.Nongui.Preisfaktor)curProjekt.bauunterlage[k]).name;
							if(schlkeypair.ToUpper()==
								((Alterel.Nongui.Begründung)(bt[i])).schlüssel.ToUpper())
							{ 
								curProjekt.begründungen.Add(((Alterel.Nongui.Begründung)(bt[i])));
								dontsave=false;
							}
						}
						if (dontsave) 
						{  System.Console.WriteLine("went unsaved: "+((Alterel.Nongui.Begründung)(bt[i])).schlüssel); }
					}
				}
				break;
			}
			
			// Dispose closes the inlay after the write-back; nothing of the dialog's state is used
			// afterwards.
			Dispose();
		}


		/// <summary>
		/// Runs on textBoxBU's Validated event, so an out-of-range value rejected by
		/// TextBoxNurKommazahl never reaches save.
		/// </summary>
		private void textBoxBU_Leave(object sender, System.EventArgs e)
		{
			save();
		}

		/// <summary>
		/// Locks or unlocks the current kg for the selected carrier (mode 1) or the selected
		/// station's Temp list (mode 2); übertragen skips locked entries.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (modus==1 && !ignore) 
			{
				if (checkBoxSperren.Checked) 
                    bu.sperreWEA(label2.Text, 
                        Alterel.Nongui.Projekt.ParseEnergie(listBox.SelectedItem.ToString()));
				else 
                    bu.öffneWEA(label2.Text, 
                        Alterel.Nongui.Projekt.ParseEnergie(listBox.SelectedItem.ToString()));
			}
			
			if (modus==2 && !ignore) 
			{
				string dummy=listBox.SelectedItem.ToString();
				int i1=dummy.IndexOf("-");	
				int i2=dummy.IndexOf(" ");
				string temps=dummy.Substring(0,i1);
				string temps2=dummy.Substring(i1+1,i2-i1);
				Alterel.Nongui.Hausstation hs=curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2));
				if (checkBoxSperren.Checked) 
                    hs.bauunterlageTemp.sperreWH(label2.Text);
				else 
                    hs.bauunterlageTemp.öffneWH(label2.Text);
			}
		}

		/// <summary>
		/// Keeps the kg of the old selection, rebuilds the view from completeTree for the new list
		/// entry, selects the same kg again if it exists, and then refreshes fields and icons.
		/// </summary>
		private void listBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string selectedNode="";
			selectedNode=label2.Text;

			if (modus==1) 
			{
				string searchString="";
				// Maps the display text to the Text of a root child in completeTree; the mixed
				// pellet tests run last and override "HPe".
				if (listBox.Text.StartsWith("Hei")) searchString="HEL";
				if (listBox.Text=="Erdgas") searchString="EG";
				if (listBox.Text.StartsWith("Erdgas/")) searchString="KO";
				if (listBox.Text.StartsWith("Fer")) searchString="FW";
				if (listBox.Text.StartsWith("Holz")) 
				{
					searchString="HPe";
					if (listBox.Text.Contains("Erdgas")) searchString="HPeEG";
					if (listBox.Text.Contains("Heizöl")) searchString="HPeHEL";
				}
				treeView.BeginUpdate();
				treeView.Nodes.Clear();
				// Only the first child whose Text matches is added; selecting Nodes[0] then throws
				// if no branch matched.
				foreach (Alterel.Nongui.MyNode node in completeTree.Nodes)
					if (node.Text==searchString) 
					{
						treeView.Nodes.Add(node);
						break;
					}
				treeView.SelectedNode=treeView.Nodes[0];
				treeView.EndUpdate();
			}

			if (modus==2) 
			{
				string searchString="";
				searchString=listBox.Text;
				treeView.Nodes.Clear();
				treeView.BeginUpdate();
				foreach (Alterel.Nongui.MyNode node in completeTree.Nodes)
					if (node.Text==searchString) 
					{
						treeView.Nodes.Add(node);
						break;
					}
				treeView.SelectedNode=treeView.Nodes[0];
				treeView.EndUpdate();
			}

			// Expands nodes down to the fourth level whose kg occurs in toOpen; a kg found at
			// position 0 is not counted, because the test is > 0.
			foreach (Alterel.Nongui.MyNode tn in treeView.Nodes) 
			{
				tn.EnsureVisible();
				foreach (Alterel.Nongui.MyNode tn2 in tn.Nodes) 
				{
					if (toOpen.IndexOf(tn2.kg)>0) tn2.EnsureVisible();
					foreach (Alterel.Nongui.MyNode tn3 in tn2.Nodes) 
					{
						if (toOpen.IndexOf(tn3.kg)>0) tn3.EnsureVisible();
						foreach (Alterel.Nongui.MyNode tn4 in tn3.Nodes) 
						{
							if (toOpen.IndexOf(tn4.kg)>0) tn4.EnsureVisible();
						}
					}
				}
			}
			// Searches six levels for the kg selected before the switch; if it occurs more than
			// once, the last match found becomes the selection.
			foreach (Alterel.Nongui.MyNode tn in treeView.Nodes) 
			{
				tn.EnsureVisible();
				if (tn.kg==selectedNode) 
				{
					treeView.SelectedNode=tn;
				}
				foreach (Alterel.Nongui.MyNode tn2 in tn.Nodes) 
				{
					if (tn2.kg==selectedNode) 
					{
						tn2.EnsureVisible();
						treeView.SelectedNode=tn2;
					}
					foreach (Alterel.Nongui.MyNode tn3 in tn2.Nodes) 
					{
						if (tn3.kg==selectedNode) 
						{
							tn3.EnsureVisible();
							treeView.SelectedNode=tn3;
						}
						foreach (Alterel.Nongui.MyNode tn4 in tn3.Nodes) 
						{
							if (tn4.kg==selectedNode) 
							{
								tn4.EnsureVisible();
								treeView.SelectedNode=tn4;
							}
							foreach (Alterel.Nongui.MyNode tn5 in tn4.Nodes) 
							{
								if (tn5.kg==selectedNode) 
								{
									tn5.EnsureVisible();
									treeView.SelectedNode=tn5;
								}
								foreach (Alterel.Nongui.MyNode tn6 in tn5.Nodes) 
								{
									if (tn6.kg==selectedNode) 
									{
										tn6.EnsureVisible();
										treeView.SelectedNode=tn6;
									}
								}
							}
						}
					}
				}
			}
			werteHolen();
			try
			{
				treeView.SelectedNode.EnsureVisible();

			} catch (Exception) {}

			// BU is replaced by the recursive sum, which for a leaf gives its single value by the
			// same rules.
			textBoxBU.Text=summenbildungBU((Alterel.Nongui.MyNode)treeView.SelectedNode).ToString();

			foreach (TreeNode tn in treeView.Nodes) updateImages((Alterel.Nongui.MyNode)tn);
		}

		/// <summary>
		/// Maps a carrier display text to its short code and searches the completeTree root
		/// children whose kg equals that code; mode 2 passes station texts, which these mappings
		/// leave unchanged.
		/// </summary>
		private bool hasKnoten(string kg, string energie)
		{
			if (energie.StartsWith("Hei")) energie="HEL";
			if (energie=="Erdgas") energie="EG";
			if (energie.StartsWith("Erdgas/H")) energie="KO";
			if (energie.StartsWith("Fer")) energie="FW";
			if (energie=="Holz-Pellets") energie="HPe";
			if (energie=="Holz-Pellets/Heizöl-EL") energie="HPeHEL";
			if (energie=="Holz-Pellets/Erdgas") energie="HPeEG";

			bool temp=false;
			foreach (Alterel.Nongui.MyNode tn in completeTree.Nodes)
				if (tn.kg==energie)
					temp|=findKnoten(tn,kg);
			return temp;
		}

		/// <summary>
		/// Depth-first search that stops descending at a match and records the matched kg in
		/// foundKnoten. For "412_SI", "412_WT", "422_WS" and any "422_HK…" all four params must
		/// equal curParam1-4, and any 422_HK kg matches any other.
		/// </summary>
		private bool findKnoten(Alterel.Nongui.MyNode mn, string kg)
		{
			bool retval=true;
			if (kg=="412_SI" || kg=="412_WT" || kg=="422_WS" || kg.StartsWith("422_HK")) 
			{
				if ((mn.kg==kg || (kg.StartsWith("422_HK") && mn.kg.StartsWith("422_HK"))) 
					&& mn.param1==curParam1 && mn.param2==curParam2 && mn.param3==curParam3 && mn.param4==curParam4) 
				{
					foundKnoten.Add(mn.kg);
					return true;
				}
			} 
			else  
				if (mn.kg==kg) 
			{
				foundKnoten.Add(mn.kg);
				return true;
			}
			bool temp=false;
			foreach (Alterel.Nongui.MyNode mna in mn.Nodes) 
				if (findKnoten(mna,kg)) temp|=retval;
			return temp;

		}

		/// <summary>
		/// Works in two ways. With liste null it returns the list entries whose tree contains the
		/// current kg unlocked (candidates). Otherwise it applies the current BU and explanation to
		/// each entry in liste, skipping locked ones.
		/// </summary>
		private ArrayList übertragen(ArrayList liste)
		{
			ArrayList retval=new ArrayList();
			if (modus==1) 
			{
				foreach (object enrg in listBox.Items) 
				{
					if (hasKnoten(label2.Text,enrg.ToString())) 
					{
						if (liste!=null) 
						{
							Alterel.Nongui.Energie energietemp = Alterel.Nongui.Projekt.ParseEnergie(enrg.ToString());
							// save(energietemp) stores the current box values under that carrier,
							// so the same BU and explanation are copied to it.
							if (liste.Contains(enrg.ToString()) && !bu.isGesperrtWEA(label2.Text, energietemp)) save(energietemp);
						} else 
						{
							Alterel.Nongui.Energie energietemp = Alterel.Nongui.Projekt.ParseEnergie(enrg.ToString());
							if (!bu.isGesperrtWEA(label2.Text, energietemp)) retval.Add(enrg.ToString());
						}
					}
				}
			}
			if (modus==2) 
			{
				// The selected node's params must be set before hasKnoten, because findKnoten
				// compares against them.
				curParam1=((Alterel.Nongui.MyNode)treeView.SelectedNode).param1;
				curParam2=((Alterel.Nongui.MyNode)treeView.SelectedNode).param2;
				curParam3=((Alterel.Nongui.MyNode)treeView.SelectedNode).param3;
				curParam4=((Alterel.Nongui.MyNode)treeView.SelectedNode).param4;
				foreach (object enrg in listBox.Items) 
				{
					foundKnoten.Clear();
					if (hasKnoten(label2.Text,enrg.ToString())) 
					{
						string dummy=enrg.ToString();
						int i1=dummy.IndexOf("-");	
						int i2=dummy.IndexOf(" ");
						string temps=dummy.Substring(0,i1);
						string temps2=dummy.Substring(i1+1,i2-i1);
            Alterel.Nongui.Hausstation hstemp = curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2));
						if (liste!=null) 
						{	
							for (int i=0;i<foundKnoten.Count;i++) 
							{
								if (liste.Contains(enrg.ToString()) && 
									!hstemp.bauunterlageTemp.isGesperrtWH(foundKnoten[i].ToString())) 
									if (textBoxBU.Text==textBoxMPL.Text)
									{
										hstemp.bauunterlageTemp.dropWH(foundKnoten[i].ToString());
									}
									else 
									{
										hstemp.bauunterlageTemp.saveWH(foundKnoten[i].ToString(),Convert.ToDouble(textBoxBU.Text));
										hstemp.begründungenTemp.setzeBegründung("WH_"+foundKnoten[i].ToString(),textBoxBegründung.Text);
									}
							}
						} else 
						{
							for (int i=0;i<foundKnoten.Count;i++) 
							{
								// An entry is added once per unlocked found node, so a station can
								// appear more than once among the candidates.
								if (!hstemp.bauunterlageTemp.isGesperrtWH(foundKnoten[i].ToString())) 
									retval.Add(enrg.ToString());
							}
						}
					}
				}
			}
			return retval;

		}

		/// <summary>
		/// Returns true when the node's icon index is 6; for a node with children the result comes
		/// from its first child alone, checked the same way.
		/// </summary>
		private bool isRed(Alterel.Nongui.MyNode parent)
		{
			if (parent.ImageIndex==6) return true;
			if (parent.Nodes.Count==0) return false;
			foreach (Alterel.Nongui.MyNode B in parent.Nodes) return isRed(B);
			return false;
		}

		/// <summary>
		/// Offers copying the current BU and explanation to other carriers (mode 1) or stations
		/// (mode 2). The question defaults to No, and the current entry is removed from the
		/// candidates before SubformularBetroffene shows them.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			ArrayList hsten=übertragen(null);

			if (hsten.Count>0) 
			{
				string was="Baugruppe";
				// kgs ending in "_" are called "Kostengruppe", all others "Baugruppe".
				if (label2.Text.EndsWith("_")) 
                    was="Kostengruppe";
				DialogResult result=System.Windows.Forms.DialogResult.Cancel;
				if (modus==2) 
				{
					result=MessageBox.Show(this,"Wollen Sie wirklich die BU-Kosten und den Erläuterungstext der "+was+" [" + label1.Text + "] auf identische "+was+"n übertragen? Bei <Ja> sind in der nachfolgenden Übertragungsliste die Gebäude/WHen zu selektieren, auf denen die Übertragung stattfinden soll.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				}
				if (modus==1) 
				{
					result=MessageBox.Show(this,"Wollen Sie wirklich die BU-Kosten und den Erläuterungstext der "+was+" [" + label1.Text + "] auf identische "+was+"n übertragen? Bei <Ja> sind in der nachfolgenden Übertragungsliste die Energieträger zu selektieren, auf denen die Übertragung stattfinden soll.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				}
				if (result==DialogResult.Yes) 
				{
					hsten.Remove(listBox.SelectedItem);
					SubformularBetroffene sbha=new SubformularBetroffene(hsten);
					sbha.ShowDialog(this);
					if (sbha.DialogResult==DialogResult.OK) 
					{
						hsten=sbha.liste;
						übertragen(hsten);
					}
				}
			}
		}


		/// <summary>
		/// Sets and returns a node's icon index. Groups take the highest index among their
		/// children, so one leaf at 6 marks all its ancestors. Leaves compare MPL with BU: 200 vs
		/// 250 gives 3, 200 vs 200 gives 2, 0 vs 0 gives 1.
		/// </summary>
		private int updateImages(Alterel.Nongui.MyNode mn)
		{
			int retval=mn.ImageIndex;
			if (mn.Nodes.Count>0) 
			{
				int ii=-1;
				foreach (Alterel.Nongui.MyNode mnt in mn.Nodes) ii=Math.Max(ii, updateImages(mnt));
				mn.ImageIndex=ii;
			} 
			else 
			{
				double mpl=0;
				double bu=0;
				bool planungskostenMöglich=false;
				if (modus==1 && listBox.SelectedItem!=null) 
				{
					if (listBox.SelectedItem.ToString().StartsWith("Heizöl")) mpl=mn.mplHEL;
					if (listBox.SelectedItem.ToString()=="Erdgas") mpl=mn.mplEG;
					if (listBox.SelectedItem.ToString().StartsWith("Erdgas/H")) mpl=mn.mplKO;
					if (listBox.SelectedItem.ToString().StartsWith("Fern")) mpl=mn.mplFW;
					if (listBox.SelectedItem.ToString()=="Holz-Pellets") mpl=mn.mplHPe;
					if (listBox.SelectedItem.ToString().StartsWith("Holz-Pellets/H")) mpl=mn.mplHPeHEL;
					if (listBox.SelectedItem.ToString().StartsWith("Holz-Pellets/E")) mpl=mn.mplHPeEG;
					bu=summenbildungBU(mn);
					if (listBox.SelectedItem.ToString().StartsWith("Heizöl")) planungskostenMöglich=mn.mplHELPossible;
					if (listBox.SelectedItem.ToString()=="Erdgas") planungskostenMöglich=mn.mplEGPossible;
					if (listBox.SelectedItem.ToString().StartsWith("Erdgas/H")) planungskostenMöglich=mn.mplKOPossible;
					if (listBox.SelectedItem.ToString().StartsWith("Fern")) planungskostenMöglich=mn.mplFWPossible;
					if (listBox.SelectedItem.ToString()=="Holz-Pellets") planungskostenMöglich=mn.mplHPePossible;
					if (listBox.SelectedItem.ToString().StartsWith("Holz-Pellets/H")) planungskostenMöglich=mn.mplHPeHELPossible;
					if (listBox.SelectedItem.ToString().StartsWith("Holz-Pellets/E")) planungskostenMöglich=mn.mplHPeEGPossible;
				}
				if (modus==2 || modus==4 || modus==3) 
				{
					mpl=mn.mpl;
					bu=summenbildungBU(mn);
					planungskostenMöglich=mn.mplPossible;
				}

				// NaN never equals NaN, so MPL and BU both NaN reach the else branch and give 1
				// because MPL is NaN.
				if (mpl!=bu) 
				{
					if (!double.IsNaN(mpl) || !double.IsNaN(bu)) mn.ImageIndex=3;
					else 
                    {
						if (mpl==0 || double.IsNaN(mpl)) mn.ImageIndex=1;
												    else mn.ImageIndex=2;
					}
				} 
				else 
				{
					if (mpl==0 || double.IsNaN(mpl)) mn.ImageIndex=1;
											    else mn.ImageIndex=2;
				}
				// kgs ending in "99_" or "94_" never keep index 1.
				if ((mn.kg.EndsWith("99_")) || (mn.kg.EndsWith("94_"))) if (mn.ImageIndex==1) mn.ImageIndex=2;

				// A leaf at 1 whose planning value is possible, other than 730_, becomes 6 when it
				// has no explanation (counting "*showMe*" as none) and 3 when it has one.
				if (mn.ImageIndex==1 & planungskostenMöglich && mn.kg!="730_") 
				{
					string schl="NOTHING";
					string begründung="";
					if(modus==1) schl="WEA_"+Alterel.Nongui.TextZahlContainer.trimEnergie(listBox.SelectedItem.ToString()).ToString()+"_"+mn.kg;
					else if(modus==3) schl="WVN_"+mn.kg;
						 else if(modus==4) schl="GLT_"+mn.kg;
					if (modus==2) 
					{
						string dummy=listBox.SelectedItem.ToString();
						int i1=dummy.IndexOf("-");	
						int i2=dummy.IndexOf(" ");
						string temps=dummy.Substring(0,i1);
						string temps2=dummy.Substring(i1+1,i2-i1);
						begründung=curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2)).begründungenTemp.holeBegründung("WH_"+mn.kg);
					} 
          else 
          {
						begründung=(bt.holeBegründung(schl)).Trim();
					}
					begründung = begründung.Replace("*showMe*","");
					int bildIndex=6;
					if(begründung.Length == 0)
					{
						bildIndex=6;
					}
					else
					{
						bildIndex=3;
					}
					mn.ImageIndex=bildIndex;
				}
				// A leaf with no BU at all shows 2 unless it was marked 6.
				if (double.IsNaN(bu) && mn.ImageIndex!=6) mn.ImageIndex=2;
			}
			// Re-selecting a node whose icon changed raises AfterSelect again, which copies the
			// new icon into slot 0.
			if (mn==treeView.SelectedNode && retval!=mn.ImageIndex) 
            {
				TreeNode tn=treeView.SelectedNode;
				treeView.SelectedNode=null;
				treeView.SelectedNode=tn;
			}
			if (modus==2 && mn.ImageIndex==6) 
			{	
				string dummy=listBox.SelectedItem.ToString();
				int i1=dummy.IndexOf("-");	
				int i2=dummy.IndexOf(" ");
				string temps=dummy.Substring(0,i1);
				string temps2=dummy.Substring(i1+1,i2-i1);
				// In mode 2, index 6 becomes 0 when the station's sanierungsumfang starts with
				// "weit", ignoring case.
				if (curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2)).sanierungsumfang.ToLower().StartsWith("weit")) mn.ImageIndex=0;
			}

			return mn.ImageIndex;
		}

		/// <summary>
		/// Writes the explanation under the same keys that werteHolen reads: into bt for modes 1, 3
		/// and 4, and into the station's begründungenTemp for mode 2.
		/// </summary>
		private void textBoxBegründung_TextChanged(object sender, System.EventArgs e)
		{
			switch(modus) 
			{
				case (1):{string schl="WEA_"+Alterel.Nongui.Projekt.trimEnergie(Alterel.Nongui.Projekt.ParseEnergie(listBox.SelectedItem.ToString())).ToString()+"_"+label2.Text;
					bt.setzeBegründung(schl,textBoxBegründung.Text);break;}
				case (2):
				{string dummy=listBox.SelectedItem.ToString();
					int i1=dummy.IndexOf("-");	
					int i2=dummy.IndexOf(" ");
					string temps=dummy.Substring(0,i1);
					string temps2=dummy.Substring(i1+1,i2-i1);
					curProjekt.hausstationen.getWH(temps, Convert.ToInt16(temps2)).begründungenTemp.setzeBegründung("WH_"+label2.Text, textBoxBegründung.Text);break;}
				case (3):
					bt.setzeBegründung("WVN_"+label2.Text, textBoxBegründung.Text);break;
				case (4):
					bt.setzeBegründung("GLT_"+label2.Text, textBoxBegründung.Text);break;
			}
			
		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
			// Opens the help topic for the mode; other mode values open nothing.
			if (modus==1) Help.ShowHelp(this,Alterel.Nongui.Stammdaten.getHelpPath(), HelpNavigator.Topic,"WEA-Infrastruktur.htm");
			if (modus==2) Help.ShowHelp(this,Alterel.Nongui.Stammdaten.getHelpPath(), HelpNavigator.Topic,"WH-Infrastruktur.htm");
			if (modus==3) Help.ShowHelp(this,Alterel.Nongui.Stammdaten.getHelpPath(), HelpNavigator.Topic,"WVN-Infrastruktur.htm");
			if (modus==4) Help.ShowHelp(this,Alterel.Nongui.Stammdaten.getHelpPath(), HelpNavigator.Topic,"GA-Infrastruktur.htm");
		}

		private void label2_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Leaving the explanation box saves as well, so a text typed without changing BU is stored
		/// through the same keep-or-drop rules.
		/// </summary>
		private void textBoxBegründung_Leave(object sender, System.EventArgs e)
		{
			save();
		}
	}
}
