// Stand-in for Volo.Abp.VirtualFileSystem (not served): embedded file sets read by virtual path.
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList: List<IFileProvider>
{
    /// <summary>
    /// Adds the files embedded in T's assembly, under the paths of its embedded-files manifest.
    /// </summary>
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}

/// <summary>
/// Reads a virtual path from the file sets: a file from the first that holds it, a folder from all.
/// </summary>
public class VirtualFileProvider(IOptions<AbpVirtualFileSystemOptions> options): ISingletonDependency
{
    public IFileInfo GetFileInfo(string path)
    {
        return options.Value.FileSets.Select(fileSet => fileSet.GetFileInfo(path)).FirstOrDefault(file => file.Exists)
               ?? new NotFoundFileInfo(path);
    }

    public IEnumerable<IFileInfo> GetDirectoryContents(string path)
    {
        return options.Value.FileSets.SelectMany(fileSet => fileSet.GetDirectoryContents(path));
    }
}
