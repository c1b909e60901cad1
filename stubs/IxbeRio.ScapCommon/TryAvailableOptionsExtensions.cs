// Stand-in for IxbeRio.ScapCommon.Scap (not served): reading the options that a SCAP parameter
// value stands for.
using System.Reflection;
using IxbeRio.ScapCommon.Attributes;

namespace IxbeRio.ScapCommon.Scap;

public static class TryAvailableOptionsExtensions
{
    /// <summary>
    /// The options to try for a value: the listed options, in order, for the enum's try value; the
    /// value alone for any other value or an enum without [TryAvailableOptions].
    /// </summary>
    public static TEnum[] GetOptionsToTry<TEnum>(this TEnum value) where TEnum: struct, Enum
    {
        var attribute = typeof(TEnum).GetCustomAttribute<TryAvailableOptionsAttribute>();
        return attribute != null && attribute.TryValue.Equals(value) ? attribute.Options.Cast<TEnum>().ToArray() : [value];
    }
}
