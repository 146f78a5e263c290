/*
 * Static values for the supported client build and a version string joining two stored strings
 * around this assembly's revision number.
 */
namespace wManager
{
    public static class Information
    {
        public static string ForWow => BlackListSerializable.PeubujQiwim();

        public static int ForWowBuild => 5875;


        internal static int _doafe => 500;

        public static string Version => BlackListSerializable.TiwawejuiviVo() + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision + BlackListSerializable.WaimilaevioVouxiuxe();
    }
}
