using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Inlay zur Festlegung der Druckverluststrecke eines Leitungsnetzstrangs: markiert wird,
	/// welche Teilstrecken in den Strangdruckverlust eingehen (WVNTeilstrecke.verlust).
	/// </summary>
	public class InlayDruckverlust : InlayDialogVorlage
	{
		public delegate void ListeGeändert(object sender);
		public event ListeGeändert OnListeGeändert;

		/// <summary>
		/// Nullbasierter Index des Strangs in tempWvn.stränge.
		/// </summary>
		private int strangIndex = -1;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView liste;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="InlayDruckverlust"/>.
		/// </summary>
		/// <param name="pr">Das zu bearbeitende Projekt.</param>
		/// <param name="strang">Nullbasierter Index des Strangs.</param>
		public InlayDruckverlust(Projekt pr, int strang)
		{
			curProjekt = pr;
			strangIndex = strang;

			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing )
			{
				if (components != null)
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.liste = new System.Windows.Forms.ListView();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.liste);
			this.groupBox1.Location = new System.Drawing.Point(9, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(976, 568);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Druckverluststrecke";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(960, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Markieren Sie die Teilstrecken, die in den Druckverlust des Strangs eingehen.";
			// 
			// liste
			// 
			this.liste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.liste.CheckBoxes = true;
			this.liste.FullRowSelect = true;
			this.liste.HideSelection = false;
			this.liste.Location = new System.Drawing.Point(8, 40);
			this.liste.Name = "liste";
			this.liste.Size = new System.Drawing.Size(960, 520);
			this.liste.TabIndex = 1;
			this.liste.View = System.Windows.Forms.View.Details;
			// 
			// InlayDruckverlust
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "InlayDruckverlust";
			this.Load += new System.EventHandler(this.InlayDruckverlust_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Zeigt die Teilstrecken des Strangs; angehakt sind die, die zur Druckverluststrecke gehören.
		/// </summary>
		private void InlayDruckverlust_Load(object sender, System.EventArgs e)
		{
			WVNStrang strang = curProjekt.tempWvn.stränge[strangIndex];
			groupBox1.Text = "Druckverluststrecke Strang " + (strangIndex + 1).ToString() + " " + strang.bez;

			liste.Columns.Add("TS-Nr.", 80, HorizontalAlignment.Left);
			liste.Columns.Add("Art", 50, HorizontalAlignment.Left);
			liste.Columns.Add("Gebäude/WH", 300, HorizontalAlignment.Left);
			liste.Columns.Add("Trassenmeter", 100, HorizontalAlignment.Right);
			liste.Columns.Add("DN", 60, HorizontalAlignment.Right);

			strang.teilstrecken.Sort();
			foreach (WVNTeilstrecke ts in strang.teilstrecken)
			{
				ListViewItem cur = new ListViewItem((strangIndex + 1).ToString() + " " + String.Format("{0:000}", ts.nr));
				cur.SubItems.Add(ts.art.Substring(0, 1));
				if (ts.hs != null)
					cur.SubItems.Add(ts.hs.gebnr + "-" + ts.hs.whnr.ToString() + " " + ts.hs.gebbez);
				else
					cur.SubItems.Add("");
				cur.SubItems.Add(ts.getTrassenmeter().ToString("#,##0.0"));
				cur.SubItems.Add(ts.getDN(strang).ToString("0"));
				cur.Checked = ts.verlust;
				cur.Tag = ts;
				liste.Items.Add(cur);
			}
		}

		/// <summary>
		/// Übernimmt die Markierungen in die Teilstrecken und meldet die geänderte Liste.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			foreach (ListViewItem cur in liste.Items)
				((WVNTeilstrecke)cur.Tag).verlust = cur.Checked;

			if (OnListeGeändert != null)
				OnListeGeändert(this);
			this.Dispose();
		}
	}
}
