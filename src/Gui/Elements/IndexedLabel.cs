/*
 * A label that draws a text with a smaller index string set at its lower right, like a subscript.
 * The two child labels are hidden and serve only to measure and position the strings. Paint draws
 * both strings itself in textcolor, which EnabledChanged switches to gray while the control is
 * disabled. Setting IndexText reruns the LabelText layout, because the position of the index
 * depends on both strings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alterel.Gui.Elements
{
	/// <summary>
	/// Label mit automatisch positioniertem Index.
	/// </summary>
	public class IndexedLabel : System.Windows.Forms.UserControl
	{
		Color textcolor;
		private System.ComponentModel.Container components = null;
		private Label labelTop;
		private Label labelIndex;
		private string labelText;

		[Browsable(true), 
		Category("Darstellung"), 
		Description("Label Text"),
		DefaultValue("label")]
		 public string LabelText
		{
			get{ return labelText; }
			set
			{
				// Example: a measured text of 40.6 by 13.2 pixels gives labelTop 41 wide and 14
				// high. The index then starts at x 35 (41 minus 6) and y 10 (0.75 of 14,
				// truncated).
				labelTop.Font = new Font(labelTop.Font.FontFamily, this.Font.SizeInPoints); 		
				labelText = value; 
				if (labelText == null) return;
				// Text containing "Ф" switches to a fixed 12-pixel Times New Roman, replacing the
				// size taken from the control's Font.
				if (labelText.Contains("Ф"))
					labelTop.Font = new Font("Times New Roman",12f,FontStyle.Regular,GraphicsUnit.Pixel,((Byte)(0)));
				labelTop.Text = labelText;
				SizeF size = labelTop.CreateGraphics().MeasureString(labelTop.Text, labelTop.Font, 500, StringFormat.GenericDefault);
				labelTop.Width = (int)size.Width+1;
				labelIndex.Left = (int)size.Width+1;
				labelIndex.Left -= 6; 
				labelTop.Height = (int)size.Height +1; 

				labelIndex.Top = labelTop.Top + (int)(0.75 * labelTop.Height);
				// Index texts of the form "HL…N" move a further 16 pixels left and 3 pixels down;
				// Paint also fixes their height at 30.
				if (indexText.StartsWith("HL") && indexText.EndsWith("N"))
				{
					labelIndex.Left-=16;
					labelIndex.Top+=3;
				}
				// The width only ever grows here, so a shorter text leaves the control at its
				// earlier width.
				Width = Math.Max(labelIndex.Right, Width);
				Height = Math.Max(labelTop.Bottom, labelIndex.Bottom);
				labelTop.Height = Height;
				labelTop.Visible = false;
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
				labelTop.Font = new Font(labelTop.Font.FontFamily, this.Font.SizeInPoints);
				indexText = value;
				// Null becomes empty, so the StartsWith and EndsWith checks in LabelText and Paint
				// never see null.
				if (indexText == null) indexText = "";
				labelIndex.Text = indexText;
				Width = Math.Max(labelIndex.Right, Width);
				Height = Math.Max(labelIndex.Bottom, labelTop.Bottom);
				labelTop.Height = Height;
				LabelText = labelText;
				labelIndex.Visible = false;
			}
		}

		private string indexText = "";

		public IndexedLabel()
		{
			InitializeComponent();
			textcolor = SystemColors.WindowText;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		private void InitializeComponent()
		{
			this.labelTop = new System.Windows.Forms.Label();
			this.labelIndex = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelTop
			// 
			this.labelTop.BackColor = System.Drawing.Color.Transparent;
			this.labelTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelTop.Location = new System.Drawing.Point(0, 0);
			this.labelTop.Name = "labelTop";
			this.labelTop.Size = new System.Drawing.Size(38, 14);
			this.labelTop.TabIndex = 0;
			this.labelTop.Text = "label1";
			// 
			// labelIndex
			// 
			this.labelIndex.AutoSize = true;
			this.labelIndex.BackColor = System.Drawing.Color.Transparent;
			this.labelIndex.Font = new Font("Microsoft Sans Serif",9F,FontStyle.Regular,GraphicsUnit.Pixel,((Byte)(0)));
			this.labelIndex.Location = new System.Drawing.Point(64, 40);
			this.labelIndex.Name = "labelIndex";
			this.labelIndex.Size = new System.Drawing.Size(29, 12);
			this.labelIndex.TabIndex = 1;
			this.labelIndex.Text = "label1";
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.labelIndex);
			this.Controls.Add(this.labelTop);
			this.Name = "IndexedLabel";
			this.Size = new System.Drawing.Size(120, 80);
			this.Paint +=  new System.Windows.Forms.PaintEventHandler(this.IndexedLabel_Paint);
			this.EnabledChanged += new EventHandler(IndexedLabel_EnabledChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void IndexedLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Only a changed font is set: Mono repaints on every Font assignment, and the
			// transparent labels repaint this control, so an unconditional set never ends.
			Font f = new Font(labelTop.Font.FontFamily, this.Font.SizeInPoints);
			if (!f.Equals(labelTop.Font))
				labelTop.Font = f;

			Width = Math.Max(labelIndex.Right, Width);
			if (indexText != null)
			{
				if (indexText.StartsWith("HL") && indexText.EndsWith("N"))
				{
					Height =30;
				}
			}
			// The hidden labels only supply fonts and positions; both strings are drawn here with
			// the current text color.
			Brush b = new SolidBrush(textcolor);
			e.Graphics.DrawString(labelText, labelTop.Font, b, labelTop.Left, labelTop.Top);
			e.Graphics.DrawString(indexText, labelIndex.Font, b, labelIndex.Left, labelIndex.Top);
		}

		
		private void IndexedLabel_EnabledChanged(object sender, EventArgs e)
		{
			if (Enabled)
			{
				textcolor = SystemColors.WindowText;
			}
			else
			{
				textcolor = SystemColors.GrayText;
			}
			Invalidate();
		}

	}
}
