// Stand-in for Volo.Abp.Localization.ExceptionHandling (not served): the error-code namespace
// mappings that exception handling reads.
namespace Volo.Abp.Localization.ExceptionHandling;

public class AbpExceptionLocalizationOptions
{
    /// <summary>
    /// The part of an error code before ':' and the resource whose key is the whole code.
    /// </summary>
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

    public void MapCodeNamespace(string errorCodeNamespace, Type type)
    {
        ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}
