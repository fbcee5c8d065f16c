/*
 * Defines one measurement of a SubsideNode at RecordTime that stores BaseDefaultValue, BaseValue,
 * DefaultValue and Value side by side; unlike the info entities, it is neither audited nor
 * tenant-scoped.
 */
using Zalvotia.Iot.Subside.Infos;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Iot.Subside.Records
{
    public class SubsideRecord : Entity<Guid>
    {
        public Guid NodeId { get; set; }

        /// <summary>
        /// Binds the Node navigation to NodeId as its foreign key.
        /// </summary>
        [ForeignKey(nameof(NodeId))]
        public SubsideNode Node { get; set; }

        public DateTime RecordTime { get; set; }

        public float BaseDefaultValue { get; set; }

        public float BaseValue { get; set; }

        public float DefaultValue { get; set; }

        public float Value { get; set; }

        protected SubsideRecord()
        {

        }

        /// <summary>
        /// NodeId and node are assigned separately, so callers keep node.Id equal to nodeId.
        /// </summary>
        public SubsideRecord(Guid id, Guid nodeId, SubsideNode node, DateTime recordTime, float baseDefaultValue, float baseValue, float defaultValue, float value) : base(id)
        {
            NodeId = nodeId;
            Node = node;
            RecordTime = recordTime;
            BaseDefaultValue = baseDefaultValue;
            BaseValue = baseValue;
            DefaultValue = defaultValue;
            Value = value;
        }
    }
}
