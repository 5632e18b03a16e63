// Stand-in for Xceed Zip for .NET, which no package registry serves. The players only construct
// Xceed.Zip.ZipEvents and import the namespace Xceed.FileSystem, so nothing else is written.
namespace Xceed.FileSystem
{
    // Only holds the namespace, which the players import.
    internal static class NamespaceHolder
    {
    }
}

namespace Xceed.Zip
{
    public class ZipEvents
    {
    }
}
