// Stand-in for the ProgressCircle control library: a small control that draws the progress it is given.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgressCircle
{
}

namespace ProgressCircleControl
{
    public class ProgressCircle : Control
    {
        private int value;
        private int maximum = 100;

        public ProgressCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public int Value
        {
            get { return value; }
            set
            {
                this.value = Math.Max(0, Math.Min(value, maximum));
                Invalidate();
            }
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = Math.Max(1, value);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = Math.Min(Width, Height) - 4;
            if (size <= 0)
                return;
            Rectangle r = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Brush fill = new SolidBrush(ForeColor))
            using (Pen pen = new Pen(ForeColor))
            {
                if (value > 0)
                    e.Graphics.FillPie(fill, r, -90, 360f * value / maximum);
                e.Graphics.DrawEllipse(pen, r);
            }
        }
    }
}
