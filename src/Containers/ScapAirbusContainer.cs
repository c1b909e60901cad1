/*
 * Typed handle for the blob container named scap-airbus.
 */
using Volo.Abp.BlobStoring;

namespace IxbeRio.ScapAirbus.Containers;

[BlobContainerName("scap-airbus")]
public class ScapAirbusContainer
{
}
