// Stand-in for PrinoVex's licence server, which this machine cannot reach.
// It knows no licence and refuses every key, so the program always runs as the demo.
namespace PrinoVex.Gadgets
{
    internal static class LicenseServer
    {
        internal static bool IsLicensed(string machineName)
        {
            return false;
        }

        internal static bool Activate(string licenceKey, string machineName)
        {
            return false;
        }
    }
}
