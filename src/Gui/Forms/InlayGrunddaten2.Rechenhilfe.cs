using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alterel.Gui.Forms
{
    public partial class InlayGrunddaten2 : InlayDialogVorlage
    {
		#region vom Benutzer hinzugefügter Code

		private void updateMathTool(bool refresh)
		{
			bool flag = false;
			if (comboBoxAnzahl.Text != "")
			{
				int value = Convert.ToInt32(comboBoxAnzahl.Text);
				if (checkBoxBHKW.Checked) //BHKW / KWK
					value = value + 1;
				flag = value > 1;
				if (!flag)
				{
					A1.Visible = P1.Visible = false;
					A2.Checked = P1.Checked = false;
				}
				else
				{
					A1.Visible = P1.Visible = true;
				}
				if (!textBoxProzent2.Enabled || !flag)
				{
					A2.Visible = P2.Visible = false;
					A2.Checked = P2.Checked = false;
				}
				else
				{
					A2.Visible = P2.Visible = true;
				}
				if (!textBoxProzent3.Enabled || !flag)
				{
					A3.Visible = P3.Visible = false;
					A3.Checked = P3.Checked = false;
				}
				else
				{
					A3.Visible = P3.Visible = true;
				}
			}
			if (comboBoxAnzahlReg.Text != "")
			{
				int value = Convert.ToInt32(comboBoxAnzahlReg.Text);
				if (checkBoxBHKW.Checked) //BHKW / KWK
					value = value + 1;
				flag = value > 1;
				if (!flag)
				{
					AR1.Visible = PR1.Visible = false;
					AR2.Checked = PR1.Checked = false;
				}
				else
				{
					AR1.Visible = PR1.Visible = true;
				}
				if (!textBoxProzentReg2.Enabled || !flag)
				{
					AR2.Visible = PR2.Visible = false;
					AR2.Checked = PR2.Checked = false;
				}
				else
				{
					AR2.Visible = PR2.Visible = true;
				}
				if (!textBoxProzentReg3.Enabled || !flag)
				{
					AR3.Visible = PR3.Visible = false;
					AR3.Checked = PR3.Checked = false;
				}
				else
				{
					AR3.Visible = PR3.Visible = true;
				}
			}
			if (refresh) splitContainer1.Refresh();
		}

		private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
		{
			updateMathTool(false);
			Graphics graphics = e.Graphics;
			Pen pen = new Pen(Brushes.LightGreen, 3);
			float x = P1.Left + P1.Width/2;
			if (P1.Visible || P2.Visible || P3.Visible)
			{
				graphics.DrawLine(pen, x, (float) P1.Top, x, (float) buttonProzent.Top);
			}
			int x2 = 50;
			if (P1.Checked && P1.Visible)
			{
				float y = P1.Top + P1.Height/2;
				graphics.DrawLine(pen, x, y, x + (float) x2, y);
			}
			if (P2.Checked && P2.Visible)
			{
				float y2 = P2.Top + P2.Height/2;
				graphics.DrawLine(pen, x, y2, x + (float) x2, y2);
			}
			if (P3.Checked && P3.Visible)
			{
				float y3 = P3.Top + P3.Height/2;
				graphics.DrawLine(pen, x, y3, x + (float) x2, y3);
			}
			x = A1.Left + A1.Width/2;
			if (A1.Visible || A2.Visible || A3.Visible)
			{
				graphics.DrawLine(pen, x, (float) A1.Top, x, (float) buttonProzent.Top);
			}
			x2 = 50;
			if (A1.Checked && A1.Visible)
			{
				float y4 = A1.Top + A1.Height/2;
				graphics.DrawLine(pen, x, y4, x + (float) x2, y4);
			}
			if (A2.Checked && A2.Visible)
			{
				float y5 = A2.Top + A2.Height/2;
				graphics.DrawLine(pen, x, y5, x + (float) x2, y5);
			}
			if (A3.Checked && A3.Visible)
			{
				float y6 = A3.Top + A3.Height/2;
				graphics.DrawLine(pen, x, y6, x + (float) x2, y6);
			}
		}

		private void textBoxProzent1_TextChanged(object sender, System.EventArgs e)
		{
			splitContainer1.Refresh();
		}

		private void P1_CheckedChanged(object sender, System.EventArgs e)
		{
			splitContainer1.Refresh();
		}

		private void P2_CheckedChanged(object sender, System.EventArgs e)
		{
			splitContainer1.Refresh();
		}

		private void P3_CheckedChanged(object sender, System.EventArgs e)
		{
			splitContainer1.Refresh();
		}

		private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
		{
			updateMathTool(false);
			Graphics graphics = e.Graphics;
			Pen pen = new Pen(Brushes.LightGreen, 3);
			float x = PR1.Left + PR1.Width/2;
			if (PR1.Visible || PR2.Visible || PR3.Visible)
			{
				graphics.DrawLine(pen, x, (float) PR1.Top, x, (float) buttonProzent.Top);
			}
			int x2 = 50;
			if (PR1.Checked && PR1.Visible)
			{
				float y = PR1.Top + PR1.Height/2;
				graphics.DrawLine(pen, x, y, x + (float) x2, y);
			}
			if (PR2.Checked && PR2.Visible)
			{
				float y2 = PR2.Top + PR2.Height/2;
				graphics.DrawLine(pen, x, y2, x + (float) x2, y2);
			}
			if (PR3.Checked && PR3.Visible)
			{
				float y3 = PR3.Top + PR3.Height/2;
				graphics.DrawLine(pen, x, y3, x + (float) x2, y3);
			}
			x = AR1.Left + AR1.Width/2;
			if (AR1.Visible || AR2.Visible || AR3.Visible)
			{
				graphics.DrawLine(pen, x, (float) AR1.Top, x, (float) buttonProzent.Top);
			}
			x2 = 50;
			if (AR1.Checked && AR1.Visible)
			{
				float y4 = AR1.Top + AR1.Height/2;
				graphics.DrawLine(pen, x, y4, x + (float) x2, y4);
			}
			if (AR2.Checked && AR2.Visible)
			{
				float y5 = AR2.Top + AR2.Height/2;
				graphics.DrawLine(pen, x, y5, x + (float) x2, y5);
			}
			if (AR3.Checked && AR3.Visible)
			{
				float y6 = AR3.Top + AR3.Height/2;
				graphics.DrawLine(pen, x, y6, x + (float) x2, y6);
			}
		}

        #endregion
    }
}
