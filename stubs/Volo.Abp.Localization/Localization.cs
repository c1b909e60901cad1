// Stand-in for Volo.Abp.Localization (not served): resources whose texts come from virtual JSON
// files, for the current UI culture, then the default culture, then the base resources.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute(string name): Attribute
{
    public string Name { get; } = name;
}

/// <summary>
/// A text key of a resource, localized when it is shown.
/// </summary>
public class LocalizableString(Type resourceType, string name)
{
    public Type ResourceType { get; } = resourceType;

    public string Name { get; } = name;

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(ResourceType)[Name];
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary: Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;

    public List<Type> BaseResourceTypes { get; } = [];

    /// <summary>
    /// Virtual folders of JSON files, one for each culture: {"culture": "en", "texts": {…}}.
    /// </summary>
    public List<string> VirtualJsonPaths { get; } = [];

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}

/// <summary>
/// Replaces the default factory, so that IStringLocalizer&lt;TResource&gt; reads the texts of a
/// registered resource.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(IStringLocalizerFactory))]
public class AbpStringLocalizerFactory(
    IOptions<AbpLocalizationOptions> options,
    VirtualFileProvider virtualFileProvider): IStringLocalizerFactory, ISingletonDependency
{
    private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

    public IStringLocalizer Create(Type resourceSource)
    {
        // A resource type that is not registered throws KeyNotFoundException in this stub, whereas
        // ABP's factory hands it to its inner factory.
        return _localizers.GetOrAdd(
            resourceSource,
            type => new JsonStringLocalizer(options.Value.Resources[type], virtualFileProvider, this));
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        // This stub always throws, whereas ABP's factory passes name-based creation on to the
        // inner ResourceManager-based factory.
        throw new NotSupportedException("Resources are created by type.");
    }
}

public class JsonStringLocalizer(
    LocalizationResource resource,
    VirtualFileProvider virtualFileProvider,
    IStringLocalizerFactory stringLocalizerFactory): IStringLocalizer
{
    private readonly Lazy<Dictionary<string, Dictionary<string, string>>> _textsByCulture = new(() => resource
        .VirtualJsonPaths
        .SelectMany(virtualFileProvider.GetDirectoryContents)
        .Where(file => file.Name.EndsWith(".json"))
        .Select(ReadFile)
        .GroupBy(file => file.Culture)
        .ToDictionary(files => files.Key, files => files.SelectMany(file => file.Texts).ToDictionary()));

    /// <summary>
    /// A key that no culture and no base resource has comes back as itself, with ResourceNotFound.
    /// </summary>
    public LocalizedString this[string name] =>
        FindText(name) is { } value ? new LocalizedString(name, value) : new LocalizedString(name, name, true);

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var text = this[name];
            return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound);
        }
    }

    /// <summary>
    /// includeParentCultures is ignored here, and base resources are left out, whereas ABP's
    /// localizer honours the flag and includes base resources.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        return GetCultureNames()
            .SelectMany(cultureName => _textsByCulture.Value.GetValueOrDefault(cultureName) ?? [])
            .DistinctBy(text => text.Key)
            .Select(text => new LocalizedString(text.Key, text.Value));
    }

    private string FindText(string name)
    {
        foreach (var cultureName in GetCultureNames())
        {
            if (_textsByCulture.Value.TryGetValue(cultureName, out var texts) && texts.TryGetValue(name, out var value))
            {
                return value;
            }
        }

        return resource.BaseResourceTypes
            .Select(type => stringLocalizerFactory.Create(type)[name])
            .FirstOrDefault(text => !text.ResourceNotFound)?.Value;
    }

    /// <summary>
    /// The current UI culture and its parents, then the resource's default culture.
    /// </summary>
    private IEnumerable<string> GetCultureNames()
    {
        for (var culture = CultureInfo.CurrentUICulture; culture.Name != string.Empty; culture = culture.Parent)
        {
            yield return culture.Name;
        }

        yield return resource.DefaultCultureName;
    }

    private static LocalizationFile ReadFile(IFileInfo file)
    {
        using var stream = file.CreateReadStream();
        return JsonSerializer.Deserialize<LocalizationFile>(stream, JsonSerializerOptions.Web);
    }

    private record LocalizationFile(string Culture, Dictionary<string, string> Texts);
}
