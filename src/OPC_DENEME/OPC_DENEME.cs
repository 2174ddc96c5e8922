/*
 * Holds plain data classes: an auto-test record with its identity, current step and start/finish
 * flags, a one-field PLC state holder, and a static class of readings, position, date/time parts
 * and connection settings. Because SPDataModel is static, one copy of its values is shared by the
 * whole process, with no locking or change notification.
 */
namespace OPC_DENEME
{
    /// <summary>
    /// IsTestStarted and IsTestFinished are independent booleans, so nothing here stops both being
    /// true or both false at once.
    /// </summary>
    class AutoTestModel
    {
        public string TestNo { get; set; }
        public string TestFile { get; set; }
        public string TestOperator { get; set; }
        /// <summary>
        /// TestStepId is numeric while TestStep and TestStepValue are strings; no check ties the id
        /// to the step text.
        /// </summary>
        public int TestStepId { get; set; }

        public string TestStep { get; set; }

        public string TestStepValue { get; set; }

        public bool IsTestStarted { get; set; }
        public bool IsTestFinished { get; set; }
    }

    /// <summary>
    /// PLC states last read from the calibration rig.
    /// </summary>
    class PlcDataModel
    {
        /// <summary>
        /// A new instance reads false until set.
        /// </summary>
        public bool ServoEnableButtonStatus { get; set; }
    }

    public static class SPDataModel
    {
        public static double WindDirection { get; set; }
        public static string LatitudeDirection { get; set; }
        public static string LongitudeDirection { get; set; }
        public static string Company { get; set; }
        public static double WindSpeed { get; set; }
        public static double BitResult { get; set; }
        public static double Temperature { get; set; }
        public static double ExtTemperature { get; set; }
        public static double Humudity { get; set; }
        public static double Pressure { get; set; }
        public static double Heading { get; set; }
        public static double RealNorth { get; set; }
        public static double Roll { get; set; }
        public static double Pitch { get; set; }
        public static int NorthSouth { get; set; }
        public static int WestEast { get; set; }
        public static double Height { get; set; }
        /// <summary>
        /// Date and time are stored as separate ints, so a reader may see a mix of old and new
        /// parts if another thread updates them between reads.
        /// </summary>
        public static int Year { get; set; }
        public static int Month { get; set; }
        public static int Day { get; set; }
        public static int Hour { get; set; }
        public static int Minute { get; set; }
        public static int Second { get; set; }
        public static double Latitude { get; set; }
        public static double Longtitude { get; set; }
        /// <summary>
        /// ConnectionFlag is not linked to ConnectionType or BaudRate; setting one leaves the
        /// others unchanged.
        /// </summary>
        public static bool ConnectionFlag { get; set; }
        public static string ConnectionType { get; set; }
        public static string Project { get; set; }
        public static string BaudRate { get; set; }
    }
}
