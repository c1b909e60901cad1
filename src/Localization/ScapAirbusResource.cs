/*
 * Marker type for localization texts registered under the name ScapAirbus.
 */
using Volo.Abp.Localization;

namespace IxbeRio.ScapAirbus.Localization;

[LocalizationResourceName("ScapAirbus")]
public class ScapAirbusResource
{
}
