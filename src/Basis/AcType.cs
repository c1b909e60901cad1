using System.ComponentModel.DataAnnotations;
using IxbeRio.AircraftManagement.Fleet;

namespace IxbeRio.ScapAirbus.Basis;

/// <summary>
/// 机型枚举
/// </summary>
[ManufacturerAcType]
public enum AcType
{
    /// <summary>
    /// A320-214
    /// </summary>
    [Display(Name = "A320-214")]
    A320_214,

    /// <summary>
    /// A320-271
    /// </summary>
    [Display(Name = "A320-271")]
    A320_271,
}
