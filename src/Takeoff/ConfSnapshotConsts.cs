/*
 * Builds the default AcType ascending sort clause, giving "ConfSnapshot.AcType asc" when
 * withEntityName is true.
 */
namespace IxbeRio.ScapAirbus.Takeoff;

public static class ConfSnapshotConsts
{
    private const string DefaultSorting = "{0}AcType asc";
    
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "ConfSnapshot." : string.Empty);
    }
}
