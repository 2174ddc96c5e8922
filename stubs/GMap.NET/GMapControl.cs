// Stand-in for the GMap.NET map control, which no package registry here serves. It is a renderer
// stand-in with no map tiles: a blank control that paints each marker of its overlays, placed
// relative to the centre Position, with the marker's coordinates beside it.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
    }
}

namespace GMap.NET.WindowsForms
{
    public class GMapMarker
    {
        public GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }
    }

    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
        }

        public string Id { get; }
        public List<GMapMarker> Markers { get; } = new List<GMapMarker>();
    }

    public class GMapControl : UserControl
    {
        /// <summary>
        /// Pixels per degree used to place markers around the centre.
        /// </summary>
        private const double PixelsPerDegree = 2000;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public PointLatLng Position { get; set; }
        public List<GMapOverlay> Overlays { get; } = new List<GMapOverlay>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (GMapOverlay overlay in Overlays)
            {
                foreach (GMapMarker marker in overlay.Markers)
                {
                    float x = (float)(Width / 2 + (marker.Position.Lng - Position.Lng) * PixelsPerDegree);
                    float y = (float)(Height / 2 - (marker.Position.Lat - Position.Lat) * PixelsPerDegree);
                    e.Graphics.FillEllipse(Brushes.Red, x - 6, y - 6, 12, 12);
                    string text = string.Format(CultureInfo.InvariantCulture, "{0:F5}, {1:F5}", marker.Position.Lat, marker.Position.Lng);
                    e.Graphics.DrawString(text, Font, Brushes.Black, x + 8, y - 6);
                }
            }
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        red
    }

    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
        }
    }
}
