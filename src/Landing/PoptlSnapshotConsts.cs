/*
 * Builds the default AcType ascending sort clause, giving "PoptlSnapshot.AcType asc" when
 * withEntityName is true.
 */
namespace IxbeRio.ScapAirbus.Landing;

public static class PoptlSnapshotConsts
{
    private const string DefaultSorting = "{0}AcType asc";
    
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "PoptlSnapshot." : string.Empty);
    }
}
