/*
 * Defines a ScapAirbus feature group with an Excel feature defaulting to "true", and Import and
 * Export features beneath it, each a toggle that also defaults to "true". Every display text is
 * built by L from ScapAirbusResource.
 */
using IxbeRio.ScapAirbus.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace IxbeRio.ScapAirbus.Features;

internal class ScapAirbusFeatureDefinitionProvider: FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        var scapAirbusGroup = context
            .AddGroup(ScapAirbusFeatures.GroupName, L("Feature:ScapAirbus"));
        
        var excelGroup = scapAirbusGroup.AddFeature(
            ScapAirbusFeatures.Excel.ExcelGroup,
            "true",
            L("Feature:ExcelEnable"),
            L("Feature:ExcelEnableDescription"),
            null,
            true
        );
        
        // Children are created from excelGroup, so they sit under the Excel feature; both pass
        // true for client visibility and host availability.
        excelGroup.CreateChild(
            ScapAirbusFeatures.Excel.Import,
            "true",
            L("Feature:ImportEnable"),
            null,
            new ToggleStringValueType(),
            true,
            true
        );
        
        excelGroup.CreateChild(
            ScapAirbusFeatures.Excel.Export,
            "true",
            L("Feature:ExportEnable"),
            null,
            new ToggleStringValueType(),
            true,
            true
        );
    }

    private LocalizableString L(string name)
    {
        return LocalizableString.Create<ScapAirbusResource>(name);
    }
}
