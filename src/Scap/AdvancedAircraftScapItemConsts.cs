/*
 * Holds field length limits and a default sort by AcReg, ArrayName, then Index, all ascending;
 * with true, each column gets the "AdvancedAircraftScapItem." prefix.
 */
namespace IxbeRio.ScapAirbus.Scap;

public static class AdvancedAircraftScapItemConsts
{
    private const string DefaultSorting = "{0}AcReg asc,{0}ArrayName asc,{0}Index asc";
    
    public const int AcRegMaxLength = 10;
    public const int RemarkMaxLength = 1024;
    
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "AdvancedAircraftScapItem." : string.Empty);
    }
}
