// Stand-in for Volo.Abp.Validation.StringValues (not served): the value types of string values,
// such as feature values; they name the type and validate nothing here.
namespace Volo.Abp.Validation.StringValues;

public interface IStringValueType
{
}

/// <summary>
/// A "true" or "false" value.
/// </summary>
public class ToggleStringValueType: IStringValueType
{
}
