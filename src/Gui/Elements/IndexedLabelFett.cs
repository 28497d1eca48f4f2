/*
 * A bold label with a smaller index string placed after the end of its text and lowered to three
 * quarters of the text height. Unlike IndexedLabel, the two child labels stay visible and draw
 * themselves. Each setter and every Paint resizes the control to the bottom-right corner of the
 * index label, so the control can shrink as well as grow.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alterel.Gui.Elements
{
	/// <summary>
	/// Zusammenfassung für IndexedLabelFett.
	/// </summary>
	public class IndexedLabelFett : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Label labelTop;
		private Label labelIndex;
		private string labelText;
		private string indexText;

		[Browsable(true), 
		Category("Darstellung"), 
		Description("Label Text"),
		DefaultValue("label")]
		public string LabelText
		{
			get{ return labelText; }
			set
			{
				labelText = value; 
				labelTop.Text = labelText;
				// GenericTypographic measures without extra padding, so the index starts right
				// where the text ends.
				SizeF size = labelTop.CreateGraphics().MeasureString(labelTop.Text, labelTop.Font, 500, StringFormat.GenericTypographic);
				labelIndex.Left = (int)size.Width;
				// labelTop is AutoSize, so its height here is its own fitted height, not the
				// control's.
				labelIndex.Top = labelTop.Top + (int)(0.75 * labelTop.Height); 
				this.Width = labelIndex.Right;
				this.Height = labelIndex.Bottom;
			}
		}
		 
		[Browsable(true), 
		Category("Darstellung"), 
		Description("Label mit automatisch positioniertem Index"),
		DefaultValue("index")]
		public string IndexText
		{
			get{ return indexText; }
			set
			{
				indexText = value;
				labelIndex.Text = indexText;

				this.Width = labelIndex.Right;
				this.Height = labelIndex.Bottom;
			}
		}

		public IndexedLabelFett()
		{
			// Erforderlich für die Windows.Forms-Klassenbibliothek-Designerunterstützung
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelTop = new System.Windows.Forms.Label();
			this.labelIndex = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelTop
			// 
			this.labelTop.AutoSize = true;
			this.labelTop.Font = new Font("Microsoft Sans Serif",11,FontStyle.Bold,GraphicsUnit.Pixel,((Byte)(0)));
			this.labelTop.Name = "labelTop";
			this.labelTop.Size = new System.Drawing.Size(36, 13);
			this.labelTop.TabIndex = 0;
			this.labelTop.Text = "label1";
			// 
			// labelIndex
			// 
			this.labelIndex.AutoSize = true;
			this.labelIndex.Font = new Font("Microsoft Sans Serif",9,FontStyle.Bold,GraphicsUnit.Pixel,((Byte)(0)));
			this.labelIndex.Location = new System.Drawing.Point(64, 40);
			this.labelIndex.Name = "labelIndex";
			this.labelIndex.Size = new System.Drawing.Size(29, 11);
			this.labelIndex.TabIndex = 1;
			this.labelIndex.Text = "label1";
			this.Controls.AddRange(new System.Windows.Forms.Control[]{this.labelIndex, this.labelTop});
			this.Font = new Font("Microsoft Sans Serif",8.25f,((FontStyle.Bold)),GraphicsUnit.Point,((Byte)(0)));
			this.Name = "IndexedLabelFett";
			this.Size = new System.Drawing.Size(104, 56);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.IndexedLabel_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void IndexedLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Reapplies the fit on each repaint, so a change in the auto-sized index label is
			// picked up on the next paint.
			this.Width = labelIndex.Right;
			this.Height = labelIndex.Bottom;
		}
	}
}
