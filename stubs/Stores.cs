// Stand-in for the namespace Stores, which Play1Script imports and uses nothing from: the least
// that makes the import compile.
namespace Stores
{
    internal static class Declared
    {
    }
}
