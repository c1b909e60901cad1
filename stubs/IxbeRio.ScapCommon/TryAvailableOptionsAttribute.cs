// Stand-in for IxbeRio.ScapCommon.Attributes (not served): the options of a SCAP parameter enum.
namespace IxbeRio.ScapCommon.Attributes;

/// <summary>
/// On a SCAP parameter enum: its value that stands for trying each option, and the options, in the
/// order they are tried.
/// </summary>
[AttributeUsage(AttributeTargets.Enum)]
public class TryAvailableOptionsAttribute(object tryValue, params object[] options): Attribute
{
    public object TryValue { get; } = tryValue;

    public object[] Options { get; } = options;
}
