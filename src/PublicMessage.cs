namespace DORTATEC.Integration
{
    /// <summary>
    /// The client's globals.
    /// </summary>
    public class PublicMessage
    {
        /// <summary>
        /// Opening the intercom window calls at once.
        /// </summary>
        public static bool IsAutoOpenIntercom;
        /// <summary>
        /// The intercom SDK is initialised.
        /// </summary>
        public static bool g_stbLBSDKInited;
        /// <summary>
        /// The intercom SDK's run level; -1 lets the intercom window really close.
        /// </summary>
        public static int g_stiRunMode;
    }
}
