/*
 * Declares an empty public class with no members in this namespace.
 */
namespace ZenbeVia
{
    public class Class1
    {
    }
}
