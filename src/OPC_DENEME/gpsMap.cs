using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace OPC_DENEME
{
    /// <summary>
    /// Map window centred on the station's last GPS position, with one marker there.
    /// </summary>
    public partial class gpsMap : Form
    {
        public gpsMap()
        {
            InitializeComponent();

            PointLatLng position = new PointLatLng(SPDataModel.Latitude, SPDataModel.Longtitude);
            gMapControl1.Position = position;
            GMapOverlay markers = new GMapOverlay("markers");
            markers.Markers.Add(new GMarkerGoogle(position, GMarkerGoogleType.red));
            gMapControl1.Overlays.Add(markers);
        }
    }
}
