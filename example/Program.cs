// The host's part: starts an ABP application with ScapAirbusDomainSharedModule and renders the
// AirbusScapIn template for the arrays given as arguments, e.g. POPT=1,0,3 CONF=2.
using IxbeRio.ScapAirbus;
using IxbeRio.ScapAirbus.Templates;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.TextTemplating;

if (args.Length == 0)
{
    Console.WriteLine("Usage: dotnet run --project example -- NAME=VALUE,VALUE… (e.g. POPT=1,0,3 CONF=2)");
    return;
}

using var application = AbpApplicationFactory.Create<ScapAirbusDomainSharedModule>();
application.Initialize();

var arrays = args
    .Select(argument => argument.Split('='))
    .Select(parts => new { Name = parts[0], Values = parts[1].Split(',') });
var renderer = application.ServiceProvider.GetRequiredService<ITemplateRenderer>();
Console.Write(await renderer.RenderAsync(AirbusTemplates.ScapIn, new { Arrays = arrays }));
