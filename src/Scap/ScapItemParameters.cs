/*
 * Declares the option sets for Airbus takeoff and landing calculation inputs as enums. Several
 * carry a TryAvailableOptions attribute that names a sentinel member first and then the concrete
 * members it stands for. Many members take explicit values, so the numbers often have gaps, and
 * any implicit member after an explicit one counts on from it. Read the integer behind each name
 * before you reorder or insert members. Display attributes give some members a label that differs
 * from the member name.
 */
using System.ComponentModel.DataAnnotations;
using IxbeRio.ScapCommon.Attributes;
using IxbeRio.ScapCommon.Scap;

namespace IxbeRio.ScapAirbus.Scap;

/// <summary>
/// Destination is the only member; it is 0 and so also the default value.
/// </summary>
public enum AirportSelection
{
    Destination,
}

/// <summary>
/// No is 0, so an unset value is No; the four engine members follow as 1 to 4.
/// </summary>
public enum OneEngineOutFerryFlight
{
    No,
    OuterEngine1,
    OuterEngine2,
    InnerEngine1,
    InnerEngine2
}

#region Enums in the .dll file

/// <summary>
/// The sentinel is -99 and the members after it count on from it, so ConfFull is -98 and Conf3 is
/// -97; 0 matches no member, so a default value of this type is undeclared.
/// </summary>
[TryAvailableOptions(LandingConfiguration.TryAvailableOptions, LandingConfiguration.ConfFull, LandingConfiguration.Conf3)]
public enum LandingConfiguration
{
    TryAvailableOptions = -99,

    [Display(Name = "CONF FULL")]
    ConfFull,

    [Display(Name = "CONF 3")]
    Conf3
}

/// <summary>
/// Same layout as LandingConfiguration: Conf3 is -98, Conf2 -97 and Conf1PlusF -96, and the
/// attribute lists them in that order after the sentinel.
/// </summary>
[TryAvailableOptions(TakeoffConfiguration.TryAvailableOptions, TakeoffConfiguration.Conf3, TakeoffConfiguration.Conf2, TakeoffConfiguration.Conf1PlusF)]
public enum TakeoffConfiguration
{
    TryAvailableOptions = -99,

    [Display(Name = "CONF 3")]
    Conf3,

    [Display(Name = "CONF 2")]
    Conf2,

    [Display(Name = "CONF 1+F")]
    Conf1PlusF
}

/// <summary>
/// Has the same values and attribute order as TakeoffConfiguration, but is a separate type, so the
/// two do not convert implicitly.
/// </summary>
[TryAvailableOptions(ApproachConfiguration.TryAvailableOptions, ApproachConfiguration.Conf3, ApproachConfiguration.Conf2, ApproachConfiguration.Conf1PlusF)]
public enum ApproachConfiguration
{
    TryAvailableOptions = -99,

    [Display(Name = "CONF 3")]
    Conf3,

    [Display(Name = "CONF 2")]
    Conf2,
    
    [Display(Name = "CONF 1+F")]
    Conf1PlusF,
}

/// <summary>
/// 空调
/// </summary>
[TryAvailableOptions(AirConditioning.TryAvailableOptions, AirConditioning.On, AirConditioning.Off)]
public enum AirConditioning
{
    TryAvailableOptions = -99,
    
    /// <summary>
    /// On and Off start at 1, so 0, the default of this type, is not a member.
    /// </summary>
    On = 1,

    Off = 2,
}

/// <summary>
/// 防冰
/// </summary>
[TryAvailableOptions(AntiIcing.TryAvailableOptions, AntiIcing.Off, AntiIcing.EngineAntiIcingOnly, AntiIcing.EngineAndWingAntiIcing, AntiIcing.AntiIcingValveStackOpen)]
public enum AntiIcing
{
    /// <summary>
    /// The concrete values skip 2: Off is 0, engine only 1, engine and wing 3, valve stack open 4;
    /// the attribute lists all four after this sentinel.
    /// </summary>
    TryAvailableOptions = -99,
    
    /// <summary>
    /// 关
    /// </summary>
    Off = 0,

    /// <summary>
    /// 发动机防冰
    /// </summary>
    EngineAntiIcingOnly = 1,

    /// <summary>
    /// 发动机＋机翼防冰
    /// </summary>
    EngineAndWingAntiIcing = 3,

    /// <summary>
    /// Anti-Icing valve stack open
    /// </summary>
    AntiIcingValveStackOpen = 4,
}

/// <summary>
/// 残余结冰
/// </summary>
public enum ResidualIceAccretion
{
    /// <summary>
    /// No is 0 and Yes 1, as in the other No/Yes enums in this file.
    /// </summary>
    No,

    Yes
}

/// <summary>
/// Value 4 is skipped, so OneReverserNotInstalled is 5; the attribute names the five concrete
/// members after the sentinel.
/// </summary>
[TryAvailableOptions(ThrustReverseCredit.TryAvailableOptions, ThrustReverseCredit.NoReverseOperative, ThrustReverseCredit.AllReversersOperative, ThrustReverseCredit.OneReverserInoperative, ThrustReverseCredit.TwoReversersInoperative, ThrustReverseCredit.OneReverserNotInstalled)]
public enum ThrustReverseCredit
{
    TryAvailableOptions = -99,
    
    NoReverseOperative = 0,

    AllReversersOperative = 1,

    OneReverserInoperative = 2,

    TwoReversersInoperative = 3,

    OneReverserNotInstalled = 5,
}

public enum DryCheckDeactivation
{
    No,

    Yes
}

public enum FlightPathFlag
{
    NoTurn,

    SelectedTurnRadius,

    SelectedBankAngle
}

public enum EndOfTurnFlag
{
    Heading,

    Distance
}

public enum StartOfTurnFlag
{
    Distance,

    Height,

    AltitudeAboveBeginOfTora
}

/// <summary>
/// Dry through Ice take 0 to 7 implicitly; SlipperyWet and Rcr are pinned to 10 and 12, leaving 8,
/// 9 and 11 unused.
/// </summary>
public enum SurfaceContaminationCondition
{
    Dry,

    Wet,

    StandingWater,

    Slush,

    CompactedSnow,

    DrySnow,

    WetSnow,

    Ice,

    SlipperyWet = 10,

    Rcr = 12
}

/// <summary>
/// Values are explicit and out of order: Fifteen is 15, ThirteenFive 35, Standard -98; 0 matches no
/// member.
/// </summary>
public enum RunwayEndScreenHeightInFeet
{
    Fifteen = 15,

    ThirteenFive = 35,

    Standard = -98
}

/// <summary>
/// NotApplicable is -1 and shown as 9E20; the Kruger members count on from it, so
/// OneKrugerInoperative is 0, the default, and TwoKrugerInoperative is 1.
/// </summary>
public enum TakeoffKruger
{
    [Display(Name = "9E20")]
    NotApplicable = -1,

    OneKrugerInoperative,

    TwoKrugerInoperative
}

/// <summary>
/// Unlike TakeoffKruger there is no -1 member: AllKrugerOperative is 0, so OneKrugerInoperative is
/// 1 here but 0 there.
/// </summary>
public enum LandingKruger
{
    AllKrugerOperative,

    OneKrugerInoperative,

    TwoKrugerInoperative
}

public enum MainGearAntiSkid
{
    On,

    PartiallyOff,

    TotallyOff
}

/// <summary>
/// Armed is 0 and Inoperative 2; the pair members continue as 3 and 4, so 1 is unused.
/// </summary>
public enum GroundSpoilers
{
    Armed,

    Inoperative = 2,

    OnePairInoperative,

    TwoPairInoperative
}

public enum MainGearTachometerFailure
{
    Normal,

    OneTachometerInoperative,

    TwoTachometersInoperative,

    ThreeTachometersInoperative
}

/// <summary>
/// Value 2 is skipped: TwoBrakesInoperative is 3, ThreeBrakesInoperative 4 and
/// FourBrakesInoperative 5, while in CentralOrBodyGearBrakesConfiguration the same names are 2, 3
/// and 4.
/// </summary>
public enum MainOrWingGearBrakesConfiguration
{
    AllBrakesOperating,

    OneBrakeInoperative,

    TwoBrakesInoperative = 3,

    ThreeBrakesInoperative,

    FourBrakesInoperative
}

public enum CentralOrBodyGearBrakesConfiguration
{
    AllBrakesOperating,

    OneBrakeInoperative,

    TwoBrakesInoperative,

    ThreeBrakesInoperative,

    FourBrakesInoperative
}

public enum RudderActuator
{
    AllRudderActuatorsOperative,

    OneRudderActuatorInoperative
}

public enum Dfs
{
    Operative,

    Inoperative
}

public enum TakeoffCalculationOption
{
    FullOutput,

    ShortOutput,

    VeryShortOutput,

    FullOutputExceptObstacleLimitedWeight,

    FullOutputExceptLimitedWeight,

    FullOutputPlusAccSegCalculation
}

/// <summary>
/// Values run from 1 to 9, so 0 is not a member; several Display names differ from the member
/// names, such as Dgac shown as DGA and Faa as FAR.
/// </summary>
public enum CertificationBasis
{
    [Display(Name = "EASA")]
    JaaEasa = 1,

    [Display(Name = "DGA")]
    Dgac = 2,

    [Display(Name = "CAA")]
    Caa = 3,

    [Display(Name = "RLD")]
    Rld = 4,

    [Display(Name = "LBA")]
    Lba = 5,

    [Display(Name = "FAR")]
    Faa = 6,

    [Display(Name = "DOT")]
    DotCanada = 7,

    [Display(Name = "ACAA")]
    Acaa = 8,

    [Display(Name = "MIL")]
    Mil = 9
}

public enum PrimaryTakeoffThrustSettingParameterFlag
{
    Epr,

    N1Percent,

    ThrustSettingParameter,

    Tpr
}

/// <summary>
/// Normal is 0 and DerateInN1Mode 10; no value in between is declared.
/// </summary>
public enum PowerManagementSystem
{
    Normal,

    DerateInN1Mode = 10
}

public enum ApproachCategoryChoice
{
    NormalApproach,

    SteepApproach
}

public enum BrakeEnergyChoice
{
    Normal
}

public enum TemperatureEnvelope
{
    WithinCertifiedActualTemperatureRange,

    WithinCertifiedAssumedTemperatureRange
}

public enum V2VsChoice
{
    Optimum,

    Fixed,

    FixedThatConsiderVmuLimitation,

    FixedThatConsiderVmuLimitationWithoutWarning
}

public enum V2VsRangeChoice
{
    FullRange,

    ReducedRange
}

/// <summary>
/// BalancedV1Plus is pinned to 5, so the members after it are 6, 7, 8 and 9, and 2 to 4 are unused.
/// </summary>
public enum V1VrChoice
{
    Optimum,

    FixedV1Vr,

    BalancedV1Plus = 5,

    BalancedV1PlusMinusVmcg,

    FixedV1
    ,
    OptimumWithIntermediateV1,

    ImprovedV1
}

public enum V1VrRangeChoice
{
    FullAfmRange,

    ReduceRange
}

public enum AutoFlightFmgcReducedVapp
{
    No,

    Yes
}

/// <summary>
/// 襟翼/缝翼操作
/// </summary>
public enum SlatFlapChoice
{
    /// <summary>
    /// 优化
    /// </summary>
    Optimum,

    /// <summary>
    /// α值
    /// </summary>
    AlphaValue = 4
}

public enum TakeoffAutoBrakes
{
    Off,

    On
}

public enum ReversersActivationAfterV1AdditionalDelay
{
    ZeroSecond,

    OneSecond
}

public enum ReversersActivationAfterV1AdditionalDelayFlag
{
    CertifiedDelay,

    AdditionalDelayToCertifiedValue
}

public enum AutoThrust
{
    No,

    Yes
}

/// <summary>
/// As in TakeoffKruger, NotApplicable is -1 and shown as 9E20, which makes Normal 0 and
/// Conservative 1.
/// </summary>
public enum AquaPlaningEffectOnDrag
{
    [Display(Name = "9E20")]
    NotApplicable = -1,

    Normal,

    Conservative
}

/// <summary>
/// NoDerating is 0, D1 to D9 take 1 to 9, and BumpOrUto is 10.
/// </summary>
public enum DeratedTakeoffThrustLevel
{
    NoDerating,

    D1,

    D2,

    D3,

    D4,

    D5,

    D6,

    D7,

    D8,

    D9,

    BumpOrUto
}

public enum StartTakeoffProcedure
{
    Normal,

    RunwayAndStabilizedShoulderWidthLessThan58M
}

/// <summary>
/// Carries the same three numbers as RunwayEndScreenHeightInFeet, so a cast through int maps each
/// member to the one of the same name.
/// </summary>
public enum ObstacleClearanceInFeet
{
    Fifteen = 15,

    ThirteenFive = 35,

    Standard = -98
}

public enum RefuelingPodConfiguration
{
    NoneOrRemoved,

    InstalledAndHosesStowed
}

public enum AecgComputationOption
{
    Normal,

    NormalAndAecgIfAvailable,

    NormalAndAecg
}

public enum ExtendedSecondSegmentFlag
{
    No,

    Yes
}

public enum ExtendedFinalSegmentObstacleClearanceMarginLimitationMethod
{
    None,

    SingleFixedValue,

    MultipleFixValues
}

public enum FinalSegmentObstacleClearanceFlightPathCalculations
{
    No,

    Yes
}

public enum FlapSlatSystemEnhancements
{
    Operative,

    Inoperative
}

public enum EngineDrivenPump
{
    Operative,

    OneYellowEngineDrivenPumpInoperative,

    OneGreenEngineDrivenPumpInoperative
}

public enum FourthSegmentCalculation
{
    No,

    Yes
}

public enum FourthSegmentGrossNetSaturationOption
{
    No,

    FixedValue,

    MinObstacleClearance
}

/// <summary>
/// FullOptimization is 0 and MultiplicationFactorToVs 2; 1 is unused.
/// </summary>
public enum ApproachClimbSpeedFlag
{
    FullOptimization,

    MultiplicationFactorToVs = 2
}

/// <summary>
/// Explicit values are 0, 1, 3 and 4; 2 is unused.
/// </summary>
public enum ApproachClimbGrossGradientFlag
{
    Normal,

    SelectedAirGradientValue = 1,

    AverageGradientValue = 3,

    CheckObstacles = 4
}

public enum LowestLimitOrFixedGrossLevelOffHeightType
{
    GeometricHeight,

    PressureAltitudeRelativeToAirportPressureAltitude
}

public enum FixedGrossLevelOffHeightFlag
{
    MaxAndMin,

    FixedHeight
}

public enum LandingCalculationOption
{
    LandingLimitWeights,

    LandingDistances
}

public enum LandingDistanceCalculationMode
{
    AtDispatch,

    InFlight
}

/// <summary>
/// ManualLandingAndTouchDownBox is pinned to 5, so 4 is unused.
/// </summary>
public enum LandingCategoryChoice
{
    AutoLand,

    ManualLanding,

    Category2,

    AutoLandAndCategory2,

    ManualLandingAndTouchDownBox = 5
}

public enum LandingGearPositionAfterFirstSegment
{
    Retracted,

    Extended,
}

public enum LandingGearPositionForApproachLandingAndGoAround
{
    Normal,

    Extended,

    NlgExtended,

    ALlMlgExtended
}

/// <summary>
/// The declared order differs from the numbers: Extended is 0 and therefore the default, and
/// Retracted is 1.
/// </summary>
public enum MainFuselageLandingGearPositionForLanding
{
    Retracted = 1,
    
    Extended = 0,
}

public enum EngineStatusForClimbLimit
{
    Normal,
}

public enum ThresholdSpeedFlag
{
    Normal,

    AdditiveIncrementValueToVref,

    MultiplicationFactorToVs,

    FmsSpeedWithPossiblyAdditiveIncrementValue
}

public enum HorizontalDistanceFrom50FeetAboveThresholdToTouchdownFlag
{
    Normal,

    SelectedValue
}

public enum LandingClimbSpeedFlag
{
    Normal,
}

public enum LandingClimbGrossGradientFlag
{
    Normal,

    SelectedGradientValue
}

public enum LandingAutoBrakes
{
    Off,

    SelectedSetting,

    Maximum
}
#endregion

#region Enums defined by us

/// <summary>
/// Normal is 0, Grooved 2 and Unpaved 8; 1 and 3 to 7 are not members.
/// </summary>
public enum AirbusRunwaySurface
{
    Normal,
    Grooved = 2,
    Unpaved = 8
}

public enum ABrkLowType2
{
    No,
    Yes
}

public enum LandingSelectedMaxComputationalWeightFlag
{
    DefaultMaxWeight,
    SelectedValue
}

public enum TakeoffSelectedMaxComputationalWeightFlag
{
    AircraftFileValue,

    SelectedValue,
    SelectedValueButAircraftFileValueForRunwayAndObstacleWeights,
    SelectedValueConsideringV2VsUpperLimitation
}

/// <summary>
/// Follows the same -1 NotApplicable pattern, shown as 9E20, so the two calculation members are 0
/// and 1.
/// </summary>
public enum DividedClimbRunwayLimitedWeightFlag
{
    [Display(Name = "9E20")]
    NotApplicable = -1,

    CalculateASingleMaxAllowableTakeoffWeight, 

    CalculateARunwayLimitedWeight
}


public enum OperationalLandingDistanceFactorIncrementOption
{
    ApplyToBoth,

    ApplyMaxOfBoth
}

/// <summary>
/// GroundIdleOperating is 0, and the failure members count up from 1.
/// </summary>
public enum GroundIdleState
{
    GroundIdleOperating,

    AllEnginesGroundIdleFailed,

    OneEngineGroundIdleFailed,

    TwoEnginesGroundIdleFailed,

    ThreeEnginesGroundIdleFailed
}

/// <summary>
/// ReverserIdle is pinned to 2, so 1 is unused.
/// </summary>
public enum ReverseThrustLevelSelection
{
    NormalMaximum,

    ReverserIdle = 2
}

public enum TireProfile
{
    Normal
}

public enum DeratedGoAroundThrustLevel
{
    NoBump,

    Bump
}

public enum SpeedOptimizationForGoAroundCheckObstacleOption
{
    /// <summary>
    /// Disabled
    /// </summary>
    Disabled,

    /// <summary>
    /// Enabled
    /// </summary>
    Enabled
}

public enum ComputationMode
{
    /// <summary>
    /// 多项式
    /// </summary>
    Polynomial,

    /// <summary>
    /// 基于物理定律
    /// </summary>
    FirstPrinciple
}

public enum ObstacleSelectionFlagInCaseOfTurn
{
    /// <summary>
    /// 按用户选定
    /// </summary>
    ByUser,

    /// <summary>
    /// 按模块选定
    /// </summary>
    ByModule
}

/// <summary>
/// Its single member, Extended, is 0, the same number as Extended in
/// MainFuselageLandingGearPositionForLanding.
/// </summary>
public enum MainFuselageLandingGearPositionBeforeTakeoff
{
    Extended = 0,
}

public enum LandingProcedure
{
    Normal,

    Overweight
}

/// <summary>
/// MinimumEngine is 0 and so is the default for an unset value.
/// </summary>
public enum PoptEngineType
{
    MinimumEngine,

    AverageEngine
}

#endregion
