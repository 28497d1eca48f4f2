/*
 * Provides a Windows Forms control for one report section, with a heading, an editable rich-text
 * body and a collapsible read-only panel for reason texts. Each data constructor turns the body
 * into RTF and gathers reason texts from a Begründungen store. It keeps the parsed, unedited RTF
 * as `standard` and swaps in any saved edit as the body. It also numbers or dashes the heading
 * using the static `lastGroup`, which all instances share, so the order in which sections are
 * built changes their headings. The Load event fills the controls,
 * `speichern`/`speichernSonstiges` store the edit or clear it when it matches `standard`, and
 * `write`/`writeRTF` export the section as HTML or RTF.
 */
namespace Alterel.Berichte
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	using Alterel.Nongui;

	public class Textpaar : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Headings equal to this value get no number prefix and no "- " prefix, and they never
		/// turn the edit box Thistle.
		/// </summary>
		public static readonly string nameVorbemerkungen = "Vorbemerkungen";
		
		private System.ComponentModel.IContainer components;
		public string heading;
		public string body;
		public string reason;
		public string standard;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Drawing.Font standardFont=null;
		private Begründungen begründungen;
		public string begK;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		public System.Windows.Forms.RichTextBox textBox1;
		public System.Windows.Forms.TextBox textBox2;
		private Label label1;
		private CheckBox checkBoxZeigen;


		
		/// <summary>
		/// Shared by all instances: the three-character group of the last heading that still began
		/// with its number; a later heading starting with it loses its first four characters.
		/// </summary>
		public static string lastGroup="wimmel";

		/// <summary>
		/// text[0] is the heading and text[1] the body; text[1] is rewritten in the caller's array.
		/// beg is a reason key into begr, and abweichend marks a deviation.
		/// </summary>
		public Textpaar(String[] text,Nongui.Begründungen begr,string beg,bool abweichend)
		{
			// Line breaks become spaces and runs of spaces shrink to one, e.g. "a\r\n  b" becomes
			// "a   b" and the loop then reduces it to "a b".
			if (text[1]!=null)
				text[1] = text[1].Replace("\r\n", " ");
			
			if (text[1]!=null)
				while(text[1].Contains("  "))
					text[1]=text[1].Replace("  ",  " "); 
			
			string tx=text[1];
			if (tx==null)
				tx="";

			// Text without an "\rtf" marker gets UltimateBericht.rtfHead in front, and a closing
			// brace is added if one is missing.
			if (!tx.Contains("\\rtf"))
				tx=UltimateBericht.rtfHead+tx.Trim();
			if (!tx.EndsWith("}"))
				tx+="}";

			text[1]=tx;
			
			this.begründungen = begr;
			this.begK = beg;
			if (beg=="WVN_544_MH") beg = this.begründungen.holeBegründung("WVN_544_MH")+"\r\n"+this.begründungen.holeBegründung("WVN_544_ME");
			else if (beg!=null) beg = this.begründungen.holeBegründung(beg);

			if (begK!=null)
			{
				// For a key such as "X_421P_KV1", the texts under "X_421P_KV2" and "X_421P_KV3"
				// are appended, each on its own line.
				if (begK.EndsWith("421P_KV1"))
				{
					string bKV1K = begK;
					bKV1K = bKV1K.Substring(0, bKV1K.Length-1)+"2";
					if (!beg.EndsWith("\r\n"))
						beg+="\r\n";
					beg += begründungen.holeBegründung(bKV1K);
					bKV1K = bKV1K.Substring(0, bKV1K.Length-1)+"3";
					if (!beg.EndsWith("\r\n"))
						beg+="\r\n";
					beg += begründungen.holeBegründung(bKV1K);
				}
				// For "A_421_LZ", every suffix in the list is looked up as "A_" plus that suffix,
				// e.g. "A_421Z_1"; non-empty texts are appended in list order.
				if (begK.EndsWith("421_LZ"))
				{
					string [] begs1 = new string[] {"421Z","421Z_1","421Z_2","421Z_3","421Z_4","421Z_5","421Z_6","421M_Wä","421Z_7","421Z_8","421Z_9","421Z_10","421Z_11","421Z_12","421Z_13"};
					string bK = begK.Replace("421_LZ", "");
					foreach (string s in begs1)
					{
						string ergänzung = begründungen.holeBegründung(bK+s);
						if (ergänzung.Length>0)
						{
							if (!beg.EndsWith("\r\n")) beg+="\r\n";
							beg+=ergänzung;
						}
					}
				}
			}
			heading = text[0];
			body = text[1];

			this.reason = beg;
			
			
			// Standard (unbearbeitet) bestimmen
			RichTextBox rtb = new RichTextBox();
			try
			{
				rtb.Rtf=body;
			}
			catch(Exception)
			{
				rtb.Text=body;
			}
			standard=rtb.Rtf;

			if (beg!=null)
				beg=beg.Trim();
			// A deviation without any reason text stores the marker "*showMe*" so it still shows;
			// without a deviation, a leftover marker is cleared.
			if (beg=="" & abweichend)
			{
				beg="*showMe*";
				begr.setzeBegründung(this.begK, beg);
			}
			if (abweichend==false && begr.holeBegründung(this.begK)=="*showMe*")
				begr.setzeBegründung(this.begK, "");

			reason = beg;

			if (begK == "")
				begK = null;
			
			if (begK!="kopf" && begK!=null)
			{
				// A saved edit replaces the body, while `standard` stays the unedited text, so the
				// box then shows as changed. Keys ending in "son" are read with the "Berson_"
				// prefix.
				string ergänzung = begründungen.holeBegründung((begK.EndsWith("son")?"Berson_":"Ber_")+begK);
				if (ergänzung.Length>0)
					body = ergänzung;
				
				if (heading!=null && heading.Length>0)
				{
					// Nur wenn noch nicht mit einer Zahl beginnt, dann ersetze XXX_ durch XXX
					if (!Char.IsDigit(heading[1]) && heading != nameVorbemerkungen)
					{
						// Group code is the three characters after the first underscore. For the
						// listed codes, the code after the first underscore at or past index 5 is
						// used, e.g. "A_HEL_422_B" gives "HEL" and then "422".
						string pos = begK.Substring(begK.IndexOf("_")+1, 3);
						if (pos == "HEL" || pos == "KO_" || pos == "FW_" || pos == "FWD" || pos == "FWI" || pos == "EG_" || pos=="HPe" || pos=="HPeEG" || pos=="HPeHEL")
							pos = begK.Substring(begK.IndexOf("_", 5)+1, 3);
						if (begK.IndexOf("771") == -1 && begK.IndexOf("421M_HZ") == -1 && begK.IndexOf("421M_DH") == -1 && begK.IndexOf("421M_SW") == -1 && begK.IndexOf("421_LZ") == -1)
							heading = pos+" "+heading;
					}
					// Aber wenn schon mal gesetzt, dann schaffe es weg.
					if (heading.StartsWith(Textpaar.lastGroup))
					{
						if (heading!="421 Pumpentechnik") heading = heading.Substring(4);
					}
					// Ermittle, welche Überschrift zuletzt gesetzt wurde.
					if (Char.IsDigit(heading[1]))
						Textpaar.lastGroup = heading.Substring(0, 3);
					// Jede Überschrift ("421 ") ohne Unterpositon wir am Anfang mit einem "- " versehen.
					if (!Char.IsDigit(heading[1]) && heading[0] != '-' && heading != nameVorbemerkungen)
						heading = "- "+heading;
				}
			}

			InitializeComponent();

			if (this.heading=="421 Pumpentechnik")
				this.heading="- Wärmeerzeugungsanlagen - Pumpentechnik";
		}

		/// <summary>
		/// text[1] must be non-null here. A beg starting with "*" is literal reason text for a
		/// "kopf" section, or for a key taken from the text after "sonstiges". Any other non-empty
		/// beg adds one "WH(gebnr;whnr): text" line per station element whose group matches the
		/// key.
		/// </summary>
		public Textpaar(String[] text, Alterel.Nongui.Projekt pr, string beg, ArrayList begründungenWH)
		{
			while(text[1].Contains("  "))
				text[1]=text[1].Replace("  ",  " "); 
			string tx=text[1];
			string origText=tx;
			if (!tx.Contains("\\rtf"))
				tx=UltimateBericht.rtfHead+tx.Trim();
			if (!tx.EndsWith("}"))
				tx+="}";
			text[1]=tx;

			this.begründungen = pr.begründungen;
			this.begK = beg;
			string resultat = "";

			if (beg.StartsWith("*"))
			{
				resultat=beg.Substring(1);
				begK = "kopf"; 
				if (origText.StartsWith("sonstiges"))
				{
					begK=origText.Substring(9);
				}
			}
			else if (beg!="")
			{
				foreach (Alterel.Nongui.Hausstation h in pr.hausstationen)
				{
					foreach (BegründungselementWH el in begründungenWH)
					{
						if (el.wh == h)
						{
							string kgS = this.begK.Substring(this.begK.IndexOf("_")+1, 3);
							if (el.kg==kgS)
							{
								string erg = h.begründungen.holeBegründung(beg);
								if (erg.Length==0) erg="Abweichung von MPL";
								string erg2="WH("+h.gebnr+";"+h.whnr.ToString()+"): "+erg;
								resultat+="\r\n"+erg2;
							}
						}
					}
					// Trimming removes the leading line break of the first entry.
					resultat = resultat.Trim();
				}
			}
			heading = text[0];
			body = text[1];

			this.reason = resultat;
			if (text[0]=="422 Wärmeverteilnetze - Allgemein")
				this.reason = beg;
			
			// Standard (unbearbeitet) bestimmen
			RichTextBox rtb = new RichTextBox();
			try
			{
				rtb.Rtf=body;
			}
			catch(Exception)
			{
				rtb.Text=body;
			}
			standard=rtb.Rtf;

			if (this.begK!="kopf")
			{
				string ergänzung;
				// "sonstiges" sections start empty, so only a saved "BerSon_" text shows, and
				// empty `standard` means an empty box counts as unchanged.
				if (origText.StartsWith("sonstiges"))
				{
					ergänzung =  begründungen.holeBegründung("BerSon_" + begK);
					body = standard = "";
				}
				else
					ergänzung = begründungen.holeBegründung("Ber_"+begK);
				
				if (ergänzung.Length>0)
					body = ergänzung;
				
				// Nur wenn noch nicht mit einer Zahl beginnt, dann ersetze XXX_ durch XXX
				if (!Char.IsDigit(heading[1]))
				{
					// Substring throws for keys too short after the underscore; the heading then
					// stays unprefixed.
					try
					{
						string pos = begK.Substring(begK.IndexOf("_")+1, 3);
						if (pos != "WH(")
							heading = pos+" "+heading;
					}
					catch (Exception) {}
				}
				// Aber wenn schon mal gesetzt, dann schaffe es weg.
				if (heading.StartsWith(Textpaar.lastGroup))
					heading = heading.Substring(4);
				// Ermittle, welche Überschrift zuletzt gesetzt wurde.
				if (Char.IsDigit(heading[1]))
					Textpaar.lastGroup = heading.Substring(0, 3);
				// Jede Überschrift ("421 ") ohne Unterpositon wir am Anfang mit einem "- " versehen.
				if (!Char.IsDigit(heading[1]) && heading[0] != '-')
					heading = "- "+heading;
				
			}
			if (this.reason.Contains("*showMe*"))
				this.reason = this.reason.Replace("*showMe*", "Abweichung von Musterplanung");
			InitializeComponent();
		}

		/// <summary>
		/// Text equal to `standard` clears the stored edit so the default is used again; otherwise
		/// the RTF is stored under "Ber_" plus the key.
		/// </summary>
		public void speichern()
		{
			if (textBox1.Rtf.CompareTo(standard)==0)
			{
				begründungen.setzeBegründung("Ber_"+begK, "");
				return;
			}
			if (begK!=null)
				begründungen.setzeBegründung("Ber_"+begK, textBox1.Rtf);
		}
		/// <summary>
		/// Compares and stores plain Text rather than RTF.
		/// </summary>
		public void speichernSonstiges()
		{
			if (textBox1.Text.CompareTo(standard)==0)
			{
				begründungen.setzeBegründung("BerSon_"+begK, "");
				return;
			}
			begründungen.setzeBegründung("BerSon_"+begK, textBox1.Text);
		}

		public Textpaar()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Textpaar));
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.textBox1 = new System.Windows.Forms.RichTextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxZeigen = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenu1
			// 
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Down16.gif");
			this.imageList1.Images.SetKeyName(1, "Back16.gif");
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.splitContainer1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.checkBoxZeigen);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(5, 5);
			this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(596, 258);
			this.panel1.TabIndex = 2;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(2, 32);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.textBox1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.textBox2);
			this.splitContainer1.Size = new System.Drawing.Size(593, 225);
			this.splitContainer1.SplitterDistance = 391;
			this.splitContainer1.SplitterWidth = 8;
			this.splitContainer1.TabIndex = 7;
			// 
			// textBox1
			// 
			this.textBox1.ContextMenu = this.contextMenu1;
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(391, 225);
			this.textBox1.TabIndex = 3;
			this.textBox1.Text = "";
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// textBox2
			// 
			this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.textBox2.Location = new System.Drawing.Point(0, 0);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox2.Size = new System.Drawing.Size(194, 225);
			this.textBox2.TabIndex = 0;
			this.textBox2.TabStop = false;
			this.textBox2.Text = "textBox2";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(107, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(488, 24);
			this.label1.TabIndex = 5;
			this.label1.Text = "KG 384 ...";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxZeigen
			// 
			this.checkBoxZeigen.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxZeigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxZeigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.checkBoxZeigen.ImageIndex = 0;
			this.checkBoxZeigen.ImageList = this.imageList1;
			this.checkBoxZeigen.Location = new System.Drawing.Point(0, 0);
			this.checkBoxZeigen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.checkBoxZeigen.Name = "checkBoxZeigen";
			this.checkBoxZeigen.Size = new System.Drawing.Size(101, 24);
			this.checkBoxZeigen.TabIndex = 6;
			this.checkBoxZeigen.Text = "anzeigen";
			this.checkBoxZeigen.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.checkBoxZeigen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.checkBoxZeigen.CheckedChanged += new System.EventHandler(this.checkBoxZeigen_CheckedChanged);
			// 
			// Textpaar
			// 
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Name = "Textpaar";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Size = new System.Drawing.Size(606, 268);
			this.Load += new System.EventHandler(this.Textpaar_Load);
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void Textpaar_Load(object sender, System.EventArgs e)
		{
			this.standardFont = (Font)this.textBox1.Font.Clone();
			if (body==null)
				body = "";
			label1.Text=heading;

			// Ist die Standardbegründung hinterlegt, dann muss diese farbig hinterlegt werden. //
			RichTextBox rtb = new RichTextBox();
			try
			{
				rtb.Rtf=body;
				if (standard.Contains("highlight"))
					label1.BackColor=Color.FromArgb(255, 255, 0);
			}
			catch(Exception)
			{
				rtb.Text=body;
				if (standard.Contains("highlight"))
					label1.BackColor=Color.FromArgb(255, 255, 0);
			}
			// A different placeholder first means the next assignment changes the content and
			// raises TextChanged, which colours the box.
			textBox1.Text = "dodk";

			try
			{
				textBox1.Rtf=body;
			}
			catch (Exception)
			{
				textBox1.Text=body;
			}
			textBox2.Text = reason;
			if (textBox2.Text == "*showMe*")
				textBox2.Text="Abweichung von Musterplanung";
			else if (textBox2.Text.Contains("*showMe*"))
			{
				string erg2 = textBox2.Text;
				erg2 = erg2.Replace("*showMe*", "");
				erg2 = erg2.Trim();
				textBox2.Text = erg2;
			}
			// Starts collapsed. Setting Checked to true then fires the handler and expands the
			// control to 200; setting false from false fires nothing.
			this.Height = this.checkBoxZeigen.Height+this.checkBoxZeigen.Top+10;

			if (reason!=null)
			{
				// The panel expands when there is a reason or textBox2 is not visible, and also
				// when the reason is null.
				if (reason.Trim().Length>0 | textBox2.Visible==false)
				{
					this.checkBoxZeigen.Checked=true;
				}
				else
					this.checkBoxZeigen.Checked=false;
			} else
				this.checkBoxZeigen.Checked=true;
		}

		private void checkBoxZeigen_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxZeigen.ImageIndex = (checkBoxZeigen.Checked?1:0);
			checkBoxZeigen.Text = (checkBoxZeigen.Checked?"verstecken":"anzeigen");
			
			if (this.checkBoxZeigen.Checked==true)
			{
				this.Height = 200;
			} else
			{
				this.Height = checkBoxZeigen.Height+checkBoxZeigen.Top+10;
			}
			// Walks up the parents to the first FormBerichtsaufbereitung so it can relayout for
			// the new height; with no such ancestor nothing happens.
			Control c = this;
			do  
			{
				if (c is FormBerichtsaufbereitung)
				{
					((FormBerichtsaufbereitung)c).reposition();
					break;
				}
				c=c.Parent;
			} while (c !=null);
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			// White means unchanged, by plain text or by RTF, or the Vorbemerkungen section;
			// Thistle marks an edited body.
			if (this.textBox1.Text.CompareTo(standard)==0 || this.textBox1.Rtf == standard || this.heading == nameVorbemerkungen)
			{
				this.textBox1.BackColor=System.Drawing.Color.White;
			}
			else
			{
				this.textBox1.BackColor=System.Drawing.Color.Thistle;
			}
		}

		private void Standard_Clicked(Object Sender, EventArgs e)
		{
			try
			{
				textBox1.Rtf=standard;
			}
			catch (Exception)
			{
				textBox1.Text=standard;
			}
			// Re-reads `standard` from the box so later comparisons use the control's own RTF
			// output.
			standard=textBox1.Rtf;
		}

		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			// The menu is rebuilt on every popup, and the restore item is offered only while the
			// text differs from `standard`.
			MenuItem mis=new MenuItem("&Standard wieder herstellen", new EventHandler(Standard_Clicked));
			contextMenu1.MenuItems.Clear();
			if (textBox1.Text.CompareTo(standard)==0 || textBox1.Rtf.CompareTo(standard)==0)
				return;
			contextMenu1.MenuItems.Add(mis);
		}

		public void write(StreamWriter sw)
		{
			sw.WriteLine(Alterel.Nongui.Stammdaten.toHTML("<h2>"+heading+"</h2>"));
			sw.WriteLine(Alterel.Nongui.Stammdaten.toHTML("<p>"+textBox1.Text+"</p>"));
		}

		public void writeRTF(StreamWriter sw)
		{
			// Assigning Text replaces the copied body, so only a line break plus the heading at 10
			// pt remains.
			RichTextBox rtb=new RichTextBox();
			rtb.Rtf=textBox1.Rtf;
			Font f = new Font(rtb.Font.FontFamily, 10);
			rtb.Text="\r\n"+this.heading;
			rtb.Font=f;
			string s=rtb.Rtf;
			// The outer braces are removed from both documents so they can be written as fragments
			// inside a larger RTF group. \fs24 (12 pt, since sizes count half-points) becomes
			// \fs30 (15 pt).
			if (s.StartsWith("{")) s=s.Substring(1);
			if (s.Trim().EndsWith("}")) s=s.Trim().Substring(0, s.Trim().Length-1);
			sw.WriteLine(s.Replace(@"\fs24", @"\fs30")); 
			s=textBox1.Rtf;
			if (s.StartsWith("{")) s=s.Substring(1);
			if (s.Trim().EndsWith("}")) s=s.Trim().Substring(0, s.Trim().Length-1);
			sw.WriteLine(s);
		}
	}
}
