/*
 * Names the key under which AirbusTemplateDefinitionProvider registers the ScapIn template.
 */
namespace IxbeRio.ScapAirbus.Templates;

public static class AirbusTemplates
{
    public const string ScapIn = "AirbusScapIn";
}
