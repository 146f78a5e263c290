/*
 * Navigation settings on the partial Usefuls class: a settable URL for the navigation server, the
 * mesh folder and file extensions, and fixed log texts for navigator setup failures.
 */
namespace wManager.Wow.Helpers
{
    public static partial class Usefuls
    {
        /// <summary>
        /// The navigation server (here the stand-in in stubs/NavServer).
        /// </summary>
        public static string NavigatorUrlProvider { get; set; } = "http://127.0.0.1:47900/";
        /// <summary>
        /// The leading backslash means it is written to follow a folder path by plain
        /// concatenation.
        /// </summary>
        public const string MeshesFolder = @"\Data\Meshes";
        public const string ExtensionTileMeshAndJump = ".mmtile";
        public const string ExtensionNavigator = ".nav";
        public const string LogNavigatorNavMeshInitializationFailed = "Navigation mesh initialization failed.";
        /// <summary>
        /// Ends with ": " so the error text can follow it.
        /// </summary>
        public const string LogNavigatorErrorWhenInitializingPathFinder = "Navigator > Pather(): error when initializing the path finder: ";
    }
}
