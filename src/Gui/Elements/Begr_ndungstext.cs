/*
 * A user control that stands for a justification text stored under a context key (kontext). Its
 * label opens an edit dialog, and a hidden, disabled check box records whether a non-empty text is
 * stored for that key. The text store is not held by the control. Each access finds it by walking
 * up the parent chain and taking the current heating circuit, house station or project of the
 * first ancestor that has a matching "cur" member. Setting the key, loading the control and
 * closing the dialog all refresh the check box. cleanup clears the stored text while the control
 * is disabled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;

using Alterel.Nongui;
using Alterel.Gui.Forms;
using Alterel.Berichte;

namespace Alterel.Gui.Elements
{
	/// <summary>
	/// Zusammenfassung für Begründungstext.
	/// </summary>
	public partial class Begründungstext : System.Windows.Forms.UserControl 
	{
		public System.Windows.Forms.Label labelBegründung;
		/// <summary>
		/// Key under which this control reads and writes its text in the Begründungen store; every
		/// access passes it unchanged.
		/// </summary>
		protected string kontext;
		private System.Windows.Forms.CheckBox checkBoxBegründung;
		
		/// <summary>
		/// Long text passed to the edit dialog as its second argument; this class does nothing else
		/// with it.
		/// </summary>
		protected string langtext;
	
		public Begründungstext() 
		{
			// Erforderlich für die Windows.Forms-Klassenbibliothek-Designerunterstützung
			InitializeComponent();
			// Rebuilds the label font from its family and the control's point size, so the label
			// follows the control's Font; Paint does the same on every repaint.
			labelBegründung.Font = new Font(labelBegründung.Font.FontFamily, this.Font.SizeInPoints); 		
		}

		[Browsable(true),		 
		Category("Begründungstext"),
		Description("Interner Kurzidentifikator für den Begründungstext"),
		DefaultValue("")]		 
		public string Konext{
			get{ return kontext;}
			set{
				kontext = value;
				// A new key can point at a different stored text, so the check box is refreshed at
				// once.
				häkchenAktualisieren();
				}
		}
		
		[Browsable(true),		 
		Category("Begründungstext"),
		Description("Langtext zur Anzeige im Eingabeformular"),
		DefaultValue("")]		 
		public string Langtext{
			get{ return langtext;}
			set{
				langtext = value;
			}
		}

		public void setBegründung(string text)
		{
			Begründungen b = getBegründungen();
			if (b == null) return;
			b.setzeBegründung(kontext,text);
		}
	
		public string getBegründung()
		{
			Begründungen b = getBegründungen();
			// Without a reachable store the caller gets the same empty string as when nothing is
			// stored.
			if (b == null) return "";
			string s = b.holeBegründung(kontext);
			if (s.Length >0) return s;
			return "";
		}

		public void häkchenAktualisieren()
		{
			Begründungen b = getBegründungen();
			string s;
			// Without a store the check box keeps its previous state; otherwise it is checked
			// exactly when the stored text is non-empty.
			if (b != null)
				s = b.holeBegründung(kontext);
			else
				return;

			if (s.Length>0)
			{
				checkBoxBegründung.Checked = true;
			}
			else
			{
				checkBoxBegründung.Checked = false;
			}
		}

		private void labelAnzahlBegründung_Click(object sender, System.EventArgs e)
		{
			Alterel.Nongui.Begründungen b = getBegründungen();
			if (b == null) return;
			
			// The dialog starts with the text currently stored for the key.
			SubformularBegründung s = new SubformularBegründung(b.holeBegründung(kontext), langtext);
			s.ShowDialog(this);
			if (s.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				b.setzeBegründung(kontext,s.textBoxBegründung.Text);
			}			
			// The refresh runs for OK and for cancel alike, so the box always matches the store
			// afterwards.
			häkchenAktualisieren();
		}

		private Alterel.Nongui.Begründungen getBegründungen()
		{
			// Walks from this control up through its Parent chain. At each level it looks for
			// public members whose names start with "cur" and sets a level: 3 for curHeizkreis, 2
			// for curHausstation, 1 for curProjekt. The first ancestor with any such member is
			// then cast to its known form type, and the begründungen of its current object is
			// returned. Null is returned when the top of the chain is reached without a match.
			Control c = this;
			int i = 0;

			while (true)
			{
				if (c == null)
				{
					return null;
				}
				foreach (MemberInfo m in c.GetType().GetMember("cur*"))
				{
					// Within one control, the first member in GetMember order that matches one of
					// the three names decides the level.
					if (m.Name == "curHeizkreis"){i = 3;}
					if (i>0){break;}
					if (m.Name == "curHausstation"){i = 2;}
					if (i>0){break;}
					if (m.Name == "curProjekt" && m != null){i = 1;}
					if (i>0){break;}
				}
				if (i>0){break;}
				c = c.Parent;
			}
			// Level 2 yields a store only for the two listed inlay types, and only while their
			// curHausstation is set; any other type returns null.
			if (i==2)
			{
				if ((c.GetType() == typeof(Alterel.Gui.Forms.InlayWärmeübergabestation)) && (c as Alterel.Gui.Forms.InlayWärmeübergabestation).curHausstation != null)
				{
					return (c as Alterel.Gui.Forms.InlayWärmeübergabestation).curHausstation.begründungen;
				}
				if ((c.GetType() == typeof(Alterel.Gui.Forms.InlayQTWWBestimmung)) && (c as Alterel.Gui.Forms.InlayQTWWBestimmung).curHausstation != null)
				{
					return (c as Alterel.Gui.Forms.InlayQTWWBestimmung).curHausstation.begründungen;
				}
				return null;
			}
			if (i==3)
			{
				return (c as Alterel.Gui.Forms.InlayHKBearbeiten).curHeizkreis.begründungen;
			}
			else
			{
				if (c == null)
				{
					return null;
				}
				// Level 1: sub-forms are read through SubformularVorlage, everything else through
				// InlayVorlage, and a missing project gives null.
				if (c is SubformularVorlage)
				{
					if (((SubformularVorlage)c).curProjekt == null)
					{
						return null;
					}
					return(((SubformularVorlage)c).curProjekt.begründungen);
				}
				if (((Alterel.Gui.Forms.InlayVorlage)c).curProjekt == null)
				{
					return null;
				}
				return(((Alterel.Gui.Forms.InlayVorlage)c).curProjekt.begründungen);
			}
		}

		public void cleanup()
		{
			// Clears the stored text only while the control is disabled, so entries that no longer
			// apply leave no text behind.
			if (!this.Enabled)
			{
				Begründungen b = getBegründungen();
				if (b != null)
				{
					b.setzeBegründung(kontext,"");
				}
			}
		}
		private void Begründungstext_Load(object sender, System.EventArgs e)
		{
			häkchenAktualisieren();
		}

		private void Begründungstext_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			labelBegründung.Font = new Font(labelBegründung.Font.FontFamily, this.Font.SizeInPoints); 		

			// Only controls taller than 20 pixels get a one-pixel vertical line along their left
			// edge, drawn in gray while disabled.
			if (this.Height >20)
			{
				Pen p = new Pen(SystemColors.ControlText, 1);
				if (!this.Enabled)
				{
					p = new Pen(SystemColors.GrayText, 1);
				}

				e.Graphics.DrawLine(p, 0, 0, 0, this.Height);
			}
		}
	}
}
