// Stand-in for MahApps.Metro.IconPacks.PackIconModernKind (not served here): the members the repo uses.
namespace MahApps.Metro.IconPacks;

public enum PackIconModernKind
{
    Checkmark,
    Close
}
