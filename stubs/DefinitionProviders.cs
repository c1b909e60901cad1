// Part of the stand-ins (see README.md): what the stubbed ABP definition managers share.
using Microsoft.Extensions.DependencyInjection;

namespace Stubs;

internal static class DefinitionProviders
{
    /// <summary>
    /// Collects every TProvider class that ABP's conventional registration exposes and adds the
    /// singleton that <paramref name="create"/> makes of them. Called in PreConfigureServices, before
    /// the module assemblies are registered.
    /// </summary>
    public static void AddDefinitionManager<TProvider, TManager>(
        this IServiceCollection services,
        Func<IServiceProvider, IEnumerable<TProvider>, TManager> create)
        where TManager: class
    {
        var providerTypes = new List<Type>();
        services.OnExposing(context =>
        {
            if (typeof(TProvider).IsAssignableFrom(context.ImplementationType))
            {
                providerTypes.Add(context.ImplementationType);
            }
        });
        services.AddSingleton(serviceProvider => create(
            serviceProvider,
            providerTypes.Distinct().Select(serviceProvider.GetRequiredService).Cast<TProvider>().ToList()));
    }
}
