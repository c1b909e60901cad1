/*
 * Sets up the module at startup. It adds this assembly's embedded files to the virtual file system
 * and registers ScapAirbusResource with English as the default culture, validation texts as its
 * base, and JSON texts under /Localization/ScapAirbus. It also routes ScapAirbus error codes to
 * that resource.
 */
using IxbeRio.AircraftManagement;
using IxbeRio.EntitySnapshot;
using IxbeRio.ScapAirbus.Localization;
using IxbeRio.ScapCommon;
using Volo.Abp.BlobStoring;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.TextTemplating.Scriban;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace IxbeRio.ScapAirbus;

/// <summary>
/// DependsOn makes ABP configure these modules before this one.
/// </summary>
[DependsOn(
    typeof(AbpBlobStoringModule),
    typeof(AbpValidationModule),
    typeof(AbpFeaturesModule),
    typeof(AbpTextTemplatingScribanModule),
    typeof(ScapCommonDomainSharedModule),
    typeof(EntitySnapshotSharedModule),
    typeof(AircraftManagementManufacturerAbstractionsModule)
)]
public class ScapAirbusDomainSharedModule: AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ScapAirbusDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // The JSON path is resolved in the virtual file system, which the embedded file set
            // above fills.
            options.Resources
                .Add<ScapAirbusResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/ScapAirbus");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Codes such as "ScapAirbus:010001" take their message text from ScapAirbusResource.
            options.MapCodeNamespace("ScapAirbus", typeof(ScapAirbusResource));
        });
    }
}
