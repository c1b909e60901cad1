// Stand-in for the IxbeRio.AircraftManagement manufacturer abstractions (not served): the module,
// which gathers the manufacturer enums of every provider.
using IxbeRio.AircraftManagement.Providers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Stubs;
using Volo.Abp.Modularity;

namespace IxbeRio.AircraftManagement;

public class AircraftManagementManufacturerAbstractionsModule: AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDefinitionManager<ManufactureredEnumDefinitionProvider, ManufactureredEnumDefinitionManager>(
            (serviceProvider, providers) => new ManufactureredEnumDefinitionManager(
                serviceProvider.GetRequiredService<IStringLocalizerFactory>(), providers));
    }
}
