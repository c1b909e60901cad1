// Stand-in for Volo.Abp.Features (not served): the feature definitions of every provider, with their
// default values only; no value stores, checkers or tenants.
using Stubs;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public class AbpFeaturesModule: AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDefinitionManager<FeatureDefinitionProvider, FeatureDefinitionManager>(
            (_, providers) => new FeatureDefinitionManager(providers));
    }
}

public abstract class FeatureDefinitionProvider: ITransientDependency
{
    public abstract void Define(IFeatureDefinitionContext context);
}

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
}

public class FeatureGroupDefinition(string name, LocalizableString displayName)
{
    public string Name { get; } = name;

    public LocalizableString DisplayName { get; } = displayName;

    public List<FeatureDefinition> Features { get; } = [];

    public FeatureDefinition AddFeature(
        string name,
        string defaultValue,
        LocalizableString displayName,
        LocalizableString description,
        IStringValueType valueType,
        bool isVisibleToClients)
    {
        var feature = new FeatureDefinition(
            name, defaultValue, displayName, description, valueType, isVisibleToClients, true);
        Features.Add(feature);
        // This stub fixes isAvailableToHost to true, whereas ABP's AddFeature takes it as an
        // argument that defaults to true.
        return feature;
    }
}

public class FeatureDefinition(
    string name,
    string defaultValue,
    LocalizableString displayName,
    LocalizableString description,
    IStringValueType valueType,
    bool isVisibleToClients,
    bool isAvailableToHost)
{
    public string Name { get; } = name;

    public string DefaultValue { get; } = defaultValue;

    public LocalizableString DisplayName { get; } = displayName;

    public LocalizableString Description { get; } = description;

    public IStringValueType ValueType { get; } = valueType;

    public bool IsVisibleToClients { get; } = isVisibleToClients;

    public bool IsAvailableToHost { get; } = isAvailableToHost;

    public FeatureDefinition Parent { get; private set; }

    public List<FeatureDefinition> Children { get; } = [];

    public FeatureDefinition CreateChild(
        string name,
        string defaultValue,
        LocalizableString displayName,
        LocalizableString description,
        IStringValueType valueType,
        bool isVisibleToClients,
        bool isAvailableToHost)
    {
        var child = new FeatureDefinition(
            name, defaultValue, displayName, description, valueType, isVisibleToClients, isAvailableToHost)
        {
            Parent = this
        };
        Children.Add(child);
        return child;
    }
}

/// <summary>
/// Runs every feature definition provider once and gives the features, children included, by name.
/// </summary>
public class FeatureDefinitionManager: IFeatureDefinitionContext
{
    private readonly List<FeatureGroupDefinition> _groups = [];

    public FeatureDefinitionManager(IEnumerable<FeatureDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    /// <summary>
    /// A group name that is already used is added again here, whereas ABP's definition context
    /// throws AbpException for a duplicate group name.
    /// </summary>
    FeatureGroupDefinition IFeatureDefinitionContext.AddGroup(string name, LocalizableString displayName)
    {
        var group = new FeatureGroupDefinition(name, displayName);
        _groups.Add(group);
        return group;
    }

    public FeatureDefinition Get(string name)
    {
        return _groups.SelectMany(group => group.Features).SelectMany(WithChildren).FirstOrDefault(feature => feature.Name == name)
               ?? throw new AbpException($"Undefined feature: {name}");
    }

    private static IEnumerable<FeatureDefinition> WithChildren(FeatureDefinition feature)
    {
        return feature.Children.SelectMany(WithChildren).Prepend(feature);
    }
}
