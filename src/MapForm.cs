/*
 * Plots a GPS track as a scaled line with a red dot at one chosen entry. showTrack turns $GPRMC
 * sentences into one point per sentence, keeping NaN points for sentences without a valid fix so
 * that indexes still line up with position, then asks for a repaint. OnPaint fits the valid points
 * into the client area with 10-pixel margins and one scale for both axes, and OnResize repaints so
 * the fit follows the window size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SimplePlayer
{
    /// <summary>
    /// The GPS track of the open record or file, with a mark at the current position.
    /// No map tiles: the map server can't be had, so the track is drawn on its own.
    /// </summary>
    public class MapForm : Form
    {
        // longitude (X) and latitude (Y) in degrees, one a second; NaN where there is no fix
        private List<PointF> track = new List<PointF>();
        private int position = -1;

        public MapForm()
        {
            Text = "Map";
            BackColor = Color.White;
            DoubleBuffered = true;
            ClientSize = new Size(400, 300);
        }

        public void showTrack(List<string> gprmc, int position)
        {
            track = new List<PointF>();
            foreach (string sentence in gprmc)
            {
                string[] fields = sentence.Split(',');
                // Fields 3 to 6 are latitude, N/S, longitude and E/W, and "A" in field 2 marks a
                // valid fix; anything else becomes a NaN placeholder.
                if (fields.Length > 6 && fields[2] == "A")
                    track.Add(new PointF((float)degrees(fields[5], fields[6] == "W"), (float)degrees(fields[3], fields[4] == "S")));
                else
                    track.Add(new PointF(float.NaN, float.NaN));
            }
            this.position = position;
            Invalidate();
        }

        // ddmm.mmmm (or dddmm.mmmm) to degrees
        private static double degrees(string value, bool negative)
        {
            double number;
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return double.NaN;
            // For example, 4807.038 gives 48 + 7.038 / 60 = 48.1173 degrees.
            double result = Math.Floor(number / 100) + number % 100 / 60;
            return negative ? -result : result;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<PointF> fixes = track.FindAll(p => !float.IsNaN(p.X));
            if (fixes.Count == 0)
                return;
            float left = fixes[0].X, right = fixes[0].X, top = fixes[0].Y, bottom = fixes[0].Y;
            foreach (PointF p in fixes)
            {
                left = Math.Min(left, p.X); right = Math.Max(right, p.X);
                top = Math.Max(top, p.Y); bottom = Math.Min(bottom, p.Y);
            }
            // One scale for both axes keeps the shape, and the 1e-6 floor stops a division by zero
            // when all fixes share a coordinate.
            float scale = Math.Min((ClientSize.Width - 20) / Math.Max(right - left, 1e-6f), (ClientSize.Height - 20) / Math.Max(top - bottom, 1e-6f));
            Converter<PointF, PointF> toScreen = p => new PointF(10 + (p.X - left) * scale, 10 + (top - p.Y) * scale);
            PointF[] points = fixes.ConvertAll(toScreen).ToArray();
            if (points.Length > 1)
                e.Graphics.DrawLines(Pens.Blue, points);
            // position indexes the full track, NaN entries included, so no mark is drawn when that
            // second has no fix.
            if (position >= 0 && position < track.Count && !float.IsNaN(track[position].X))
            {
                PointF mark = toScreen(track[position]);
                e.Graphics.FillEllipse(Brushes.Red, mark.X - 5, mark.Y - 5, 10, 10);
            }
        }
    }
}
