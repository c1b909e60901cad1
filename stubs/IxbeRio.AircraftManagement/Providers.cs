// Stand-in for IxbeRio.AircraftManagement.Providers (not served): the providers of manufacturer
// enums and what gives a manufacturer's types with their display names.
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using IxbeRio.AircraftManagement.Fleet;
using Microsoft.Extensions.Localization;
using Volo.Abp.DependencyInjection;

namespace IxbeRio.AircraftManagement.Providers;

public abstract class ManufactureredEnumDefinitionProvider: ITransientDependency
{
    public abstract void Define(IManufactureredEnumDefinitionContext context);
}

public interface IManufactureredEnumDefinitionContext
{
    void AddDefinition(Type enumType, Type resourceType, Manufacturer manufacturer);
}

/// <summary>
/// Runs every provider once and gives, for a manufacturer, the values of its aircraft-type and
/// engine-type enums, each shown by its [Display] name localized by the enum's resource.
/// </summary>
public class ManufactureredEnumDefinitionManager: IManufactureredEnumDefinitionContext
{
    private readonly List<(Type EnumType, Type ResourceType, Manufacturer Manufacturer)> _definitions = [];
    private readonly IStringLocalizerFactory _stringLocalizerFactory;

    public ManufactureredEnumDefinitionManager(
        IStringLocalizerFactory stringLocalizerFactory,
        IEnumerable<ManufactureredEnumDefinitionProvider> providers)
    {
        _stringLocalizerFactory = stringLocalizerFactory;
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    void IManufactureredEnumDefinitionContext.AddDefinition(Type enumType, Type resourceType, Manufacturer manufacturer)
    {
        _definitions.Add((enumType, resourceType, manufacturer));
    }

    public Dictionary<Enum, string> GetAcTypes(Manufacturer manufacturer)
    {
        return GetValues<ManufacturerAcTypeAttribute>(manufacturer);
    }

    public Dictionary<Enum, string> GetEngineTypes(Manufacturer manufacturer)
    {
        return GetValues<ManufacturerEngineTypeAttribute>(manufacturer);
    }

    private Dictionary<Enum, string> GetValues<TMarker>(Manufacturer manufacturer) where TMarker: Attribute
    {
        var (enumType, resourceType, _) = _definitions.Single(definition =>
            definition.Manufacturer == manufacturer && definition.EnumType.IsDefined(typeof(TMarker)));
        var localizer = _stringLocalizerFactory.Create(resourceType);
        return Enum.GetValues(enumType).Cast<Enum>().ToDictionary(
            value => value,
            value => localizer[enumType.GetField(value.ToString()).GetCustomAttribute<DisplayAttribute>()?.Name ?? value.ToString()].Value);
    }
}
