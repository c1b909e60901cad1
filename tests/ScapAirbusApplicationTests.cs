/*
 * Each test gets a fresh ABP application started from ScapAirbusDomainSharedModule, because xUnit
 * builds a new instance of the class for every test, and Dispose shuts it down afterwards. Tests
 * resolve services from its container through Get and check them only through these services, as a
 * host sees them. They check module loading, localization fallbacks, error-code mappings, feature
 * definitions, template rendering and the manufacturer enums. Several assertions fix counts and
 * exact texts, so changing the module's definitions usually means changing a test too.
 */
using System.Globalization;
using System.Reflection;
using IxbeRio.AircraftManagement.Fleet;
using IxbeRio.AircraftManagement.Providers;
using IxbeRio.ScapAirbus.Basis;
using IxbeRio.ScapAirbus.Features;
using IxbeRio.ScapAirbus.Localization;
using IxbeRio.ScapAirbus.Templates;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Features;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.TextTemplating;
using Volo.Abp.Validation.StringValues;
using Xunit;

namespace IxbeRio.ScapAirbus;

/// <summary>
/// Each test starts an ABP application with ScapAirbusDomainSharedModule, as a host does.
/// </summary>
public class ScapAirbusApplicationTests: IDisposable
{
    private readonly IAbpApplicationWithInternalServiceProvider _application =
        AbpApplicationFactory.Create<ScapAirbusDomainSharedModule>();

    public ScapAirbusApplicationTests()
    {
        _application.Initialize();
    }

    public void Dispose()
    {
        _application.Dispose();
    }

    private T Get<T>() => _application.ServiceProvider.GetRequiredService<T>();

    /// <summary>
    /// The count of seven fixes the direct DependsOn list, so adding or dropping a depended module
    /// needs this number changed as well.
    /// </summary>
    [Fact]
    public void Starts_the_module_with_every_module_it_depends_on()
    {
        var loaded = _application.Modules.Select(module => module.Type).ToList();
        var dependedTypes = typeof(ScapAirbusDomainSharedModule).GetCustomAttribute<DependsOnAttribute>()!.DependedTypes;

        Assert.Contains(typeof(ScapAirbusDomainSharedModule), loaded);
        Assert.Equal(7, dependedTypes.Length);
        Assert.All(dependedTypes, type => Assert.Contains(type, loaded));
    }

    [Fact]
    public void Localizes_texts_from_the_default_culture_then_the_validation_base()
    {
        // With de-DE as the UI culture, the lookup tries de-DE, then de, then the resource's
        // default culture. The English texts below are expected only while no German text exists
        // for these keys.
        CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
        var localizer = Get<IStringLocalizer<ScapAirbusResource>>();

        Assert.Equal("Excel import", localizer["Feature:ImportEnable"].Value);
        // This key is expected to come from the validation resource as a base type of
        // ScapAirbusResource, and the overload with arguments formats {0} with "Name".
        Assert.Equal("The Name field is required.", localizer["The {0} field is required.", "Name"].Value);
        // A missing key comes back as its own name, flagged ResourceNotFound, rather than
        // throwing.
        var unknown = localizer["Feature:Unknown"];
        Assert.True(unknown.ResourceNotFound);
        Assert.Equal("Feature:Unknown", unknown.Value);
    }

    [Fact]
    public void Resolves_each_error_code_through_its_code_namespace()
    {
        var mappings = Get<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
        var stringLocalizerFactory = Get<IStringLocalizerFactory>();
        // The part of the code before the first ':' selects the resource from the mappings, and
        // the whole code is the text key inside that resource.
        LocalizedString Resolve(string code) => stringLocalizerFactory.Create(mappings[code.Split(':')[0]])[code];

        // Every public field of ScapAirbusErrorCodes is read as a static string; the count of four
        // must follow any code that is added or removed.
        var codes = typeof(ScapAirbusErrorCodes).GetFields().Select(field => (string)field.GetValue(null)!).ToList();
        Assert.Equal(4, codes.Count);
        Assert.All(codes, code => Assert.False(Resolve(code).ResourceNotFound, code));
        Assert.Equal("The calculation methods conflict.", Resolve(ScapAirbusErrorCodes.ConflictedScapItems).Value);
    }

    [Fact]
    public void Defines_the_excel_features_with_defaults_and_localized_names()
    {
        var features = Get<FeatureDefinitionManager>();
        var stringLocalizerFactory = Get<IStringLocalizerFactory>();
        // The Excel group name is itself a feature, the parent of Import and Export, so Get finds
        // it like any other feature.
        var excel = features.Get(ScapAirbusFeatures.Excel.ExcelGroup);

        Assert.Equal("true", excel.DefaultValue);
        // The parent has no value type, while its children are toggles.
        Assert.Null(excel.ValueType);
        Assert.True(excel.IsVisibleToClients);
        Assert.Equal("Excel import and export", excel.DisplayName.Localize(stringLocalizerFactory).Value);
        Assert.Equal([ScapAirbusFeatures.Excel.Import, ScapAirbusFeatures.Excel.Export], excel.Children.Select(child => child.Name));
        Assert.All(excel.Children, child =>
        {
            // Assert.Same shows that Get also searches child features and returns the same
            // instance that the parent holds.
            Assert.Same(child, features.Get(child.Name));
            Assert.Same(excel, child.Parent);
            Assert.Equal("true", child.DefaultValue);
            Assert.IsType<ToggleStringValueType>(child.ValueType);
            Assert.True(child.IsVisibleToClients && child.IsAvailableToHost);
        });
        Assert.Equal("Excel export", features.Get(ScapAirbusFeatures.Excel.Export).DisplayName.Localize(stringLocalizerFactory).Value);
        // A name that no group or child defines throws instead of giving null.
        Assert.Throws<AbpException>(() => features.Get("ScapAirbus.Excel.Print"));
    }

    [Fact]
    public async Task Renders_AirbusScapIn_one_line_per_array()
    {
        var renderer = Get<ITemplateRenderer>();
        var model = new
        {
            Arrays = new[] { new { Name = "POPT", Values = new[] { 1, 0, 3 } }, new { Name = "CONF", Values = new[] { 2 } } }
        };

        // The template writes one NAME=values line per array, with values joined by commas and
        // each line ending in "\n". For example, POPT with 1,0,3 gives "POPT=1,0,3".
        Assert.Equal("POPT=1,0,3\nCONF=2\n", await renderer.RenderAsync(AirbusTemplates.ScapIn, model));
        // A template name that no provider defines throws AbpException from the definition
        // manager.
        await Assert.ThrowsAsync<AbpException>(() => renderer.RenderAsync("AirbusScapOut", model));
    }

    [Fact]
    public void Gives_Airbus_aircraft_and_engine_types_by_display_name()
    {
        var enums = Get<ManufactureredEnumDefinitionManager>();
        var acTypes = enums.GetAcTypes(Manufacturer.Airbus);

        // The expected order follows the enum's values as Enum.GetValues returns them, and the
        // dictionary keeps that insertion order.
        Assert.Equal([AcType.A320_214, AcType.A320_271], acTypes.Keys.Cast<AcType>());
        // The values are the [Display] names localized by the enum's resource, not the member
        // names.
        Assert.Equal(["A320-214", "A320-271"], acTypes.Values);
        Assert.Equal(["CFM56-5B4", "PW1127G-JM"], enums.GetEngineTypes(Manufacturer.Airbus).Values);
    }
}
