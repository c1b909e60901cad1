// Stand-in for the IxbeRio.EntitySnapshot shared module (not served): the module alone.
using Volo.Abp.Modularity;

namespace IxbeRio.EntitySnapshot;

public class EntitySnapshotSharedModule: AbpModule
{
}
