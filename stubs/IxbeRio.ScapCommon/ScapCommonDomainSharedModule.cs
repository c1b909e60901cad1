// Stand-in for the IxbeRio.ScapCommon shared module (not served): the module alone.
using Volo.Abp.Modularity;

namespace IxbeRio.ScapCommon;

public class ScapCommonDomainSharedModule: AbpModule
{
}
