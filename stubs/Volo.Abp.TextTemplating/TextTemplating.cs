// Stand-in for Volo.Abp.TextTemplating (not served): the template definitions of every provider,
// read from their virtual files and rendered by the engine that each definition names.
using Volo.Abp.DependencyInjection;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.TextTemplating;

public abstract class TemplateDefinitionProvider: ITransientDependency
{
    public abstract void Define(ITemplateDefinitionContext context);
}

public interface ITemplateDefinitionContext
{
    void Add(TemplateDefinition definition);
}

public class TemplateDefinition(string name)
{
    public string Name { get; } = name;

    public string VirtualFilePath { get; private set; }

    /// <summary>
    /// One file for all cultures; the only kind that this stand-in renders.
    /// </summary>
    public bool IsInlineLocalized { get; private set; }

    /// <summary>
    /// The name of the <see cref="ITemplateRenderingEngine"/> that renders the template.
    /// </summary>
    public string RenderEngine { get; set; }

    public TemplateDefinition WithVirtualFilePath(string virtualPath, bool isInlineLocalized)
    {
        VirtualFilePath = virtualPath;
        IsInlineLocalized = isInlineLocalized;
        return this;
    }
}

/// <summary>
/// Runs every template definition provider once and gives the definitions by name.
/// </summary>
public class TemplateDefinitionManager: ITemplateDefinitionContext
{
    private readonly Dictionary<string, TemplateDefinition> _definitions = [];

    public TemplateDefinitionManager(IEnumerable<TemplateDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    void ITemplateDefinitionContext.Add(TemplateDefinition definition)
    {
        _definitions[definition.Name] = definition;
    }

    public TemplateDefinition Get(string name)
    {
        return _definitions.TryGetValue(name, out var definition)
            ? definition
            : throw new AbpException($"Undefined template: {name}");
    }
}

public interface ITemplateRenderingEngine
{
    string Name { get; }

    Task<string> RenderAsync(string content, object model);
}

public interface ITemplateRenderer
{
    Task<string> RenderAsync(string templateName, object model = null);
}

public class TemplateRenderer(
    TemplateDefinitionManager templateDefinitionManager,
    VirtualFileProvider virtualFileProvider,
    IEnumerable<ITemplateRenderingEngine> renderingEngines): ITemplateRenderer, ITransientDependency
{
    public async Task<string> RenderAsync(string templateName, object model = null)
    {
        var definition = templateDefinitionManager.Get(templateName);
        using var reader = new StreamReader(virtualFileProvider.GetFileInfo(definition.VirtualFilePath).CreateReadStream());
        var content = await reader.ReadToEndAsync();
        return await renderingEngines.Single(engine => engine.Name == definition.RenderEngine).RenderAsync(content, model);
    }
}
