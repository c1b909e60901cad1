/*
 * Registers the AirbusScapIn template, read from a single virtual file; the true argument marks it
 * inline localized rather than one file per culture.
 */
using IxbeRio.ZmvbMissia.Templates;
using Volo.Abp.TextTemplating;

namespace IxbeRio.ScapAirbus.Templates;

public class AirbusTemplateDefinitionProvider: TemplateDefinitionProvider
{
    public override void Define(ITemplateDefinitionContext context)
    {
        context.Add(
            new TemplateDefinition(AirbusTemplates.ScapIn)
                .WithZmvbMissiaScribanEngine()
                .WithVirtualFilePath("/Templates/ScapAirbus/ScapIn.tpl", true)
        );
    }
}
