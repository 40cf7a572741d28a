namespace Ku.util
{
    /// <summary>
    /// The program's settings, held in memory for the run.
    /// </summary>
    public static class Config
    {
        public static AppConfig appConfig = new AppConfig();

        /// <summary>
        /// "ENG" or "CHS".
        /// </summary>
        public static string lang = "ENG";
    }

    public class AppConfig
    {
        public string softname = "Radio Programmer";

        /// <summary>
        /// The COM port number, e.g. 3 for "COM3".
        /// </summary>
        public int port = 1;
    }
}
