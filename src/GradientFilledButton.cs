/*
 * A button whose face is a two-colour gradient painted through GradientFill.Fill, with its Text
 * drawn centred in its Font and ForeColor. Control raises Click when it is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnJumble2
{
    public class GradientFilledButton : Control
    {
        private Color m_startColor = Color.White;
        private Color m_endColor = Color.Black;
        private GradientFill.FillDirection m_fillDirection = GradientFill.FillDirection.TopToBottom;

        public Color StartColor
        {
            get { return m_startColor; }
            set { m_startColor = value; }
        }

        public Color EndColor
        {
            get { return m_endColor; }
            set { m_endColor = value; }
        }

        public GradientFill.FillDirection FillDirection
        {
            get { return m_fillDirection; }
            set { m_fillDirection = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            GradientFill.Fill(e.Graphics, this.ClientRectangle, m_startColor, m_endColor, m_fillDirection);

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(this.Text, this.Font, brush, this.ClientRectangle, format);
            }
            base.OnPaint(e);
        }
    }
}
