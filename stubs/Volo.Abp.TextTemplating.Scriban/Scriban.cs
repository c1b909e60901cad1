// Stand-in for Volo.Abp.TextTemplating.Scriban (not served): the module and the Scriban engine,
// which hands on to the Scriban.Signed package.
using Scriban;
using Scriban.Runtime;
using Stubs;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.TextTemplating.Scriban;

public class AbpTextTemplatingScribanModule: AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // The text templating core that this module builds on.
        context.Services.AddDefinitionManager<TemplateDefinitionProvider, TemplateDefinitionManager>(
            (_, providers) => new TemplateDefinitionManager(providers));
    }
}

public class ScribanTemplateRenderingEngine: ITemplateRenderingEngine, ITransientDependency
{
    public const string EngineName = "Scriban";

    public string Name => EngineName;

    /// <summary>
    /// The template sees the model as "model", with its members in Scriban's snake_case names.
    /// </summary>
    public async Task<string> RenderAsync(string content, object model)
    {
        var globals = new ScriptObject();
        globals.SetValue("model", model, true);
        var templateContext = new TemplateContext();
        templateContext.PushGlobal(globals);
        return await Template.Parse(content).RenderAsync(templateContext);
    }
}
