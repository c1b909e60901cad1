/*
 * Builds the default AcType ascending sort clause, giving "PoptSnapshot.AcType asc" when
 * withEntityName is true.
 */
namespace IxbeRio.ScapAirbus.Takeoff;

public static class PoptSnapshotConsts
{
    private const string DefaultSorting = "{0}AcType asc";
    
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "PoptSnapshot." : string.Empty);
    }
}
