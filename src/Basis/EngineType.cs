using System.ComponentModel.DataAnnotations;
using IxbeRio.AircraftManagement.Fleet;

namespace IxbeRio.ScapAirbus.Basis;

/// <summary>
/// 发动机型号枚举
/// </summary>
[ManufacturerEngineType]
public enum EngineType
{
    /// <summary>
    /// CFM56-5B4
    /// </summary>
    [Display(Name = "CFM56-5B4")]
    Cfm56_5B4,

    /// <summary>
    /// PW1127G-JM
    /// </summary>
    [Display(Name = "PW1127G-JM")] 
    Pw1127G_Jm,
}
