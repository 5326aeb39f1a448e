/*
 * Holds fixed product name, version and build strings as compile-time constants, with no state.
 */
namespace ROServerService.lib
{
    public class SmartUpdaterInfo
    {
        public SmartUpdaterInfo()
        {
        }
        public const string ProductName = "Smart Business2Go";
        public const string ProductVersion = "2024.1";
        public const string ProductBuild = "0001";
    }

}
