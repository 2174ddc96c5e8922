using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace OPC_DENEME
{
    /// <summary>
    /// Draws the wind direction dial shown in pictureBox_deg.
    /// </summary>
    static class Compass
    {
        /// <summary>
        /// Returns a new image of the given size: a dial marked N, E, S, W, a needle at degree
        /// (0 at north, clockwise) and a dot moved from the centre by pitch/maxPitch (up) and
        /// tilt/maxTilt (right).
        /// </summary>
        public static Image DrawCompass(double degree, double pitch, double maxPitch, double tilt, double maxTilt, Size size)
        {
            Bitmap image = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold))
            using (Pen needle = new Pen(Color.Red, 3F))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                float radius = Math.Min(size.Width, size.Height) / 2F - 2F;
                PointF centre = new PointF(size.Width / 2F, size.Height / 2F);
                g.DrawEllipse(Pens.Silver, centre.X - radius, centre.Y - radius, 2F * radius, 2F * radius);

                string[] marks = { "N", "E", "S", "W" };
                for (int i = 0; i < marks.Length; i++)
                {
                    PointF mark = OnDial(centre, radius - 10F, i * 90);
                    SizeF textSize = g.MeasureString(marks[i], font);
                    g.DrawString(marks[i], font, Brushes.White, mark.X - textSize.Width / 2F, mark.Y - textSize.Height / 2F);
                }

                g.DrawLine(needle, centre, OnDial(centre, radius - 22F, degree));
                float dotX = centre.X + (float)(tilt / maxTilt * radius);
                float dotY = centre.Y - (float)(pitch / maxPitch * radius);
                g.FillEllipse(Brushes.Yellow, dotX - 4F, dotY - 4F, 8F, 8F);
            }
            return image;
        }

        private static PointF OnDial(PointF centre, float radius, double degree)
        {
            double angle = degree * Math.PI / 180.0;
            return new PointF(centre.X + (float)(radius * Math.Sin(angle)), centre.Y - (float)(radius * Math.Cos(angle)));
        }
    }
}
