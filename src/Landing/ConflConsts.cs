/*
 * Builds the default sort clause by AcType ascending, giving "Confl.AcType asc" when
 * withEntityName is true.
 */
namespace IxbeRio.ScapAirbus.Landing;

public static class ConflConsts
{
    private const string DefaultSorting = "{0}AcType asc";
    
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "Confl." : string.Empty);
    }
}
