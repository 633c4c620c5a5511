// The accessor through which the KOT pending-order form reads the column and grid names it hides
// from a reader. Like the other hidden-string accessors, it gives back no hidden text: every
// look-up answers an empty string.

namespace Briterel.Utility
{
    public static class TextResources
    {
        public static string Get(int key) { return ""; }
    }
}
