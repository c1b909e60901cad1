/*
 * Checks static behaviour that needs no application: how SCAP parameter enums expand their try
 * value into options, the default sorting strings of the item constants classes, and the blob
 * container name. Every expectation is an exact value or order, so reordering options or renaming
 * a sorted column fails these tests.
 */
using System.Reflection;
using IxbeRio.ScapAirbus.Basis;
using IxbeRio.ScapAirbus.Containers;
using IxbeRio.ScapAirbus.Landing;
using IxbeRio.ScapAirbus.Scap;
using IxbeRio.ScapAirbus.Takeoff;
using IxbeRio.ScapCommon.Scap;
using Volo.Abp.BlobStoring;
using Xunit;

namespace IxbeRio.ScapAirbus;

public class ScapItemTests
{
    [Fact]
    public void Expands_TryAvailableOptions_to_the_listed_options_in_order()
    {
        // The try value expands to the options listed in the attribute, in that order, which is
        // the order in which they are tried.
        Assert.Equal([LandingConfiguration.ConfFull, LandingConfiguration.Conf3], LandingConfiguration.TryAvailableOptions.GetOptionsToTry());
        Assert.Equal(
            [TakeoffConfiguration.Conf3, TakeoffConfiguration.Conf2, TakeoffConfiguration.Conf1PlusF],
            TakeoffConfiguration.TryAvailableOptions.GetOptionsToTry());
        Assert.Equal(
            [AntiIcing.Off, AntiIcing.EngineAntiIcingOnly, AntiIcing.EngineAndWingAntiIcing, AntiIcing.AntiIcingValveStackOpen],
            AntiIcing.TryAvailableOptions.GetOptionsToTry());
    }

    [Fact]
    public void Keeps_any_other_value_alone()
    {
        // Any value other than the try value gives a one-element array holding just that value.
        Assert.Equal([AirConditioning.On], AirConditioning.On.GetOptionsToTry());
        Assert.Equal([AirportSelection.Destination], AirportSelection.Destination.GetOptionsToTry());
    }

    [Fact]
    public void Gives_default_sortings_and_the_blob_container_name()
    {
        // With true, each column is prefixed by the entity name for joined queries; with false,
        // the bare column names are used.
        Assert.Equal(
            "AdvancedAircraftScapItem.AcReg asc,AdvancedAircraftScapItem.ArrayName asc,AdvancedAircraftScapItem.Index asc",
            AdvancedAircraftScapItemConsts.GetDefaultSorting(true));
        Assert.Equal("AcReg asc,ArrayName asc,Index asc", AdvancedAircraftScapItemConsts.GetDefaultSorting(false));
        var byAcType = new Dictionary<string, Func<bool, string>>
        {
            ["AircraftDatabase"] = AircraftDatabaseConsts.GetDefaultSorting,
            ["Confl"] = ConflConsts.GetDefaultSorting,
            ["ConflSnapshot"] = ConflSnapshotConsts.GetDefaultSorting,
            ["Poptl"] = PoptlConsts.GetDefaultSorting,
            ["PoptlSnapshot"] = PoptlSnapshotConsts.GetDefaultSorting,
            ["Conf"] = ConfConsts.GetDefaultSorting,
            ["ConfSnapshot"] = ConfSnapshotConsts.GetDefaultSorting,
            ["Popt"] = PoptConsts.GetDefaultSorting,
            ["PoptSnapshot"] = PoptSnapshotConsts.GetDefaultSorting,
        };
        // Each of these classes sorts only by AcType ascending, prefixed by its own name when the
        // flag is true.
        Assert.All(byAcType, sorting =>
        {
            Assert.Equal($"{sorting.Key}.AcType asc", sorting.Value(true));
            Assert.Equal("AcType asc", sorting.Value(false));
        });

        // Checks the container name fixed by the attribute on ScapAirbusContainer.
        Assert.Equal("scap-airbus", typeof(ScapAirbusContainer).GetCustomAttribute<BlobContainerNameAttribute>()!.Name);
    }
}
