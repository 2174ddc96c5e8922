/*
 * Holds one flag per request kind, a general GET_DATA plus eight per-reading flags; each is
 * independent and a new instance starts with every flag false.
 */
namespace WEATHER_STATION
{
    public class EthernetMessageModel
    {
        public bool GET_DATA { get; set; }
        public bool GET_WIND_SPEED_VAL { get; set; }
        public bool GET_WIND_ANGLE_VAL { get; set; }
        public bool GET_MAG_NORTH_VAL { get; set; }
        public bool GET_HUMIDITY_VAL { get; set; }
        public bool GET_PRESSURE_VAL { get; set; }
        public bool GET_TEMP_VAL { get; set; }
        public bool GET_GPS_VAL { get; set; }
        public bool GET_TILT_VAL { get; set; }
    }
}
