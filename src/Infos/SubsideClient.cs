/*
 * Defines the multi-tenant, fully audited client entity that owns Subside nodes and holds its
 * name, code, remark, HeatBeatSecond interval and BaseDefaultValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Iot.Subside.Infos
{
    public class SubsideClient : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// Null marks host-side data; ABP's tenant filter reads this value to limit queries to the
        /// current tenant.
        /// </summary>
        public Guid? TenantId { get; set; }

        [MaxLength(SubsideDbProperties.MaxLength_Name)]
        public string Name { get; set; }

        [MaxLength(SubsideDbProperties.MaxLength_Code)]
        public string Code { get; set; }

        [MaxLength(SubsideDbProperties.MaxLength_Text)]
        public string Remark { get; set; }

        public int HeatBeatSecond { get; set; }

        public float BaseDefaultValue { get; set; }

        /// <summary>
        /// The parameterless constructor is protected so the ORM can build rows, while application
        /// code uses the full constructor.
        /// </summary>
        protected SubsideClient()
        {

        }

        public SubsideClient(Guid id, Guid? tenantId, string name, string code, string remark, int heatBeatSecond, float baseDefaultValue) : base(id)
        {
            TenantId = tenantId;
            Name = name;
            Code = code;
            Remark = remark;
            HeatBeatSecond = heatBeatSecond;
            BaseDefaultValue = baseDefaultValue;
        }

    }
}
