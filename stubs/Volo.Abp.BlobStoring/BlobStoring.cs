// Stand-in for Volo.Abp.BlobStoring (not served): the module and the container name attribute.
using Volo.Abp.Modularity;

namespace Volo.Abp.BlobStoring;

public class AbpBlobStoringModule: AbpModule
{
}

/// <summary>
/// Names the blob container that a container class stands for.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class BlobContainerNameAttribute(string name): Attribute
{
    public string Name { get; } = name;
}
