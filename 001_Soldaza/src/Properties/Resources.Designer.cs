// PLACEHOLDER written by the lead so the library compiles; the RSZ helper replaces it.
namespace Soldaza.Properties
{
    internal static class Resources
    {
        internal static string request_token { get { return ""; } }
        internal static string request_presencereg { get { return ""; } }
        internal static string request_cancelreg { get { return ""; } }
    }
}
