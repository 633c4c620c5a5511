// The cipher through which the program reads the procedure and parameter names it hides from a
// reader (BlowFish.Decrypt_CBC(cipherText, key)). Like the other hidden-string accessors, it is
// declared with the shape its callers use and gives back no hidden text: it answers an empty string.

namespace Briterel.Security.Cryptography
{
    public static class BlowFish
    {
        public static string Decrypt_CBC(string cipherText, string key) { return ""; }
    }
}
