/*
 * Holds maximum lengths for the named file fields and builds the default sort clause, ascending by
 * AcType.
 */
namespace IxbeRio.ScapAirbus.Basis;

public static class AircraftDatabaseConsts
{
    private const string DefaultSorting = "{0}AcType asc";
    
    public const int OctopusFileMaxLength = 10;
    public const int NeuralFileMaxLength = 15;
    public const int LandingFailFileMaxLength = 20;
    public const int CpdfFileMaxLength = 25;
    public const int StatusFileMaxLength = 15;
    
    public static string GetDefaultSorting(bool withEntityName)
    {
        // With true the result is "AircraftDatabase.AcType asc"; with false it is "AcType asc".
        return string.Format(DefaultSorting, withEntityName ? "AircraftDatabase." : string.Empty);
    }
}
