/*
 * Opens the GPS map from the model's coordinates and checks that the map control and its single
 * marker sit on them, then that a second click disposes the map.
 */
using System.Linq;
using GMap.NET;
using GMap.NET.WindowsForms;
using OPC_DENEME;
using Xunit;

namespace WEATHER_STATION.Tests
{
    public class GpsMapTests : FormTests
    {
        public GpsMapTests(UiFixture ui) : base(ui)
        {
        }

        [Fact]
        public void GpsButton_OpensAMapCentredOnTheStation_SecondClickCloses()
        {
            // Set before the click so the opened map can be checked against these values.
            SPDataModel.Latitude = 39.92;
            SPDataModel.Longtitude = 32.85;

            Click("btnOpenGPS_Click");
            gpsMap map = Get<gpsMap>("gpsMap");
            Assert.True(ui.Ui(() => map.Visible));
            GMapControl control = map.Field<GMapControl>("gMapControl1");
            Assert.Equal(new PointLatLng(39.92, 32.85), control.Position);
            Assert.Equal(control.Position, control.Overlays.Single().Markers.Single().Position);

            Click("btnOpenGPS_Click");
            Assert.True(map.IsDisposed);
        }
    }
}
