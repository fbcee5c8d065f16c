// Stand-in for Volo.Abp.Ddd.Domain, Volo.Abp.MultiTenancy and Volo.Abp.Settings, which NuGet here
// does not serve: only the types this module uses, built on the real Volo.Abp.Core.
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : AbpModule
    {

    }
}

namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity<TKey>
    {
        public virtual TKey Id { get; protected set; }

        protected Entity()
        {

        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    public abstract class FullAuditedEntity<TKey> : Volo.Abp.Domain.Entities.Entity<TKey>
    {
        protected FullAuditedEntity()
        {

        }

        protected FullAuditedEntity(TKey id) : base(id)
        {

        }
    }
}

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}

namespace Volo.Abp.Settings
{
    public interface ISettingDefinitionContext
    {

    }

    /// <summary>
    /// ITransientDependency lets the module system's conventional registration pick up every provider.
    /// </summary>
    public abstract class SettingDefinitionProvider : ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
