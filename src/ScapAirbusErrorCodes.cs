namespace IxbeRio.ScapAirbus;

/// <summary>
/// Codes follow the pattern "ScapAirbus:NNNNNN" so that the exception localization mapping can
/// resolve them to texts.
/// </summary>
public static class ScapAirbusErrorCodes
{
    /// <summary>
    /// 没有选择机型和引擎。
    /// </summary>
    public const string AircraftDatabasesNotExist = "ScapAirbus:010001";

    /// <summary>
    /// 集合至少需要设置一个值
    /// </summary>
    public const string CollectionShouldNotBeEmpty = "ScapAirbus:010003";

    /// <summary>
    /// 计算方式冲突
    /// </summary>
    public const string ConflictedScapItems = "ScapAirbus:010005";

    /// <summary>
    /// 机型不存在或不是空客机型    
    /// </summary>
    public const string AircraftTypeNotExistOrIsNotAirbusType = "ScapAirbus:010010";
}
