/*
 * Defines a multi-tenant, fully audited node entity that belongs to one SubsideClient through
 * ClientId and carries a byte Code, a name, a remark and its own DefaultValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Iot.Subside.Infos
{
    public class SubsideNode : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        public Guid ClientId { get; set; }

        /// <summary>
        /// ForeignKey binds this navigation to ClientId, so both describe one relation and EF Core
        /// adds no second key column.
        /// </summary>
        [ForeignKey(nameof(ClientId))]
        public SubsideClient Client { get; set; }

        [MaxLength(SubsideDbProperties.MaxLength_Code)]
        public byte Code { get; set; }

        [MaxLength(SubsideDbProperties.MaxLength_Name)]
        public string Name { get; set; }

        [MaxLength(SubsideDbProperties.MaxLength_Text)]
        public string Remark { get; set; }

        public float DefaultValue { get; set; }

        protected SubsideNode()
        {

        }

        /// <summary>
        /// ClientId and Client are set separately and never compared, so pass a client whose Id
        /// equals clientId.
        /// </summary>
        public SubsideNode(Guid id, Guid? tenantId, Guid clientId, SubsideClient client, byte code, string name, string remark, float defaultValue) : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            Client = client;
            Code = code;
            Name = name;
            Remark = remark;
            DefaultValue = defaultValue;
        }
    }
}
