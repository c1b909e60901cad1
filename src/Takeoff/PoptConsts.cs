/*
 * Builds the default sort clause by AcType ascending, giving "Popt.AcType asc" when withEntityName
 * is true.
 */
namespace IxbeRio.ScapAirbus.Takeoff;

public static class PoptConsts
{
    private const string DefaultSorting = "{0}AcType asc";
    
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "Popt." : string.Empty);
    }
}
