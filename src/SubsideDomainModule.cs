/*
 * Domain module that ABP starts after the two listed modules; it configures nothing itself.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Iot.Subside;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(SubsideDomainSharedModule)
)]
public class SubsideDomainModule : AbpModule
{

}
