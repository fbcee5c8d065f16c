using Volo.Abp.Modularity;

namespace Zalvotia.Iot.Subside;

/// <summary>
/// Shared part of the module, which SubsideDomainModule depends on.
/// </summary>
public class SubsideDomainSharedModule : AbpModule
{

}
