// Stands in for the runtime guard the build's protection tool adds to the resource class; the
// first commit does not hold it. It checks nothing.
namespace JalroNia.Properties
{
    internal static class RuntimeProtection
    {
        internal static class ModuleGuard
        {
            internal static void Initialize() { }
        }
    }
}
