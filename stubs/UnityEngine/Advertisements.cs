// Stands in for the Unity engine's ad service: only the members that the project calls, with no
// network. Once initialized an ad is ready, unless a test plays an offline device, and Show only
// counts the ad for the start to report.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;
        internal static int shown;
        internal static bool offline;

        public static void Initialize(string gameId, bool testMode = false) => initialized = true;
        public static bool IsReady() => initialized && !offline;
        public static void Show() => shown++;
    }
}
