// Stand-in for IxbeRio.AircraftManagement.Fleet (not served): manufacturers and the markers that
// tell a manufacturer's aircraft-type enum from its engine-type enum.
namespace IxbeRio.AircraftManagement.Fleet;

public enum Manufacturer
{
    Airbus,
}

/// <summary>
/// Marks a manufacturer's aircraft-type enum.
/// </summary>
[AttributeUsage(AttributeTargets.Enum)]
public class ManufacturerAcTypeAttribute: Attribute
{
}

/// <summary>
/// Marks a manufacturer's engine-type enum.
/// </summary>
[AttributeUsage(AttributeTargets.Enum)]
public class ManufacturerEngineTypeAttribute: Attribute
{
}
