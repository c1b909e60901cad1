// Stand-in for IxbeRio.ZmvbMissia.Templates (not served): its Scriban engine is the Scriban engine
// of the Volo.Abp.TextTemplating.Scriban stand-in.
using Volo.Abp.TextTemplating;
using Volo.Abp.TextTemplating.Scriban;

namespace IxbeRio.ZmvbMissia.Templates;

public static class TemplateDefinitionExtensions
{
    public static TemplateDefinition WithZmvbMissiaScribanEngine(this TemplateDefinition templateDefinition)
    {
        templateDefinition.RenderEngine = ScribanTemplateRenderingEngine.EngineName;
        return templateDefinition;
    }
}
