/*
 * Registers the AcType and EngineType enums under Manufacturer.Airbus, each paired with the
 * ScapAirbusResource type, through one AddDefinition call per enum on the supplied context.
 */
using IxbeRio.AircraftManagement.Fleet;
using IxbeRio.AircraftManagement.Providers;
using IxbeRio.ScapAirbus.Basis;
using IxbeRio.ScapAirbus.Localization;

namespace IxbeRio.ScapAirbus.AircraftTypeColumnDefinitions;

public class AirbusAircraftTypeColumnDefinitionProvider: ManufactureredEnumDefinitionProvider
{
    public override void Define(IManufactureredEnumDefinitionContext context)
    {
        context.AddDefinition(typeof(AcType), typeof(ScapAirbusResource), Manufacturer.Airbus);
        context.AddDefinition(typeof(EngineType), typeof(ScapAirbusResource), Manufacturer.Airbus);
    }
}
