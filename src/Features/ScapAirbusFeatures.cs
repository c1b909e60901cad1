/*
 * Builds dotted feature names from GroupName, so Excel is "ScapAirbus.Excel" and Import
 * "ScapAirbus.Excel.Import".
 */
namespace IxbeRio.ScapAirbus.Features;

public class ScapAirbusFeatures
{
    public const string GroupName = "ScapAirbus";
    
    public class Excel
    {
        public const string ExcelGroup = GroupName + ".Excel";

        public const string Import = ExcelGroup + ".Import";
        public const string Export = ExcelGroup + ".Export";
    }
}
