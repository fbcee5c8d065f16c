/*
 * Builds the entities directly, without the module. It checks that a record keeps its four values
 * and links back to its node and client, and that validation caps the client's name and remark at
 * the database lengths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;
using Zalvotia.Iot.Subside.Infos;
using Zalvotia.Iot.Subside.Records;

namespace Zalvotia.Iot.Subside.Tests;

public class SubsideEntityTests
{
    [Fact]
    public void Record_keeps_its_values_and_leads_back_to_node_and_client()
    {
        var client = new SubsideClient(Guid.NewGuid(), null, "Pump", "P1", "", 30, 10f);
        var node = new SubsideNode(Guid.NewGuid(), null, client.Id, client, 1, "Level", "", 2.5f);
        var record = new SubsideRecord(Guid.NewGuid(), node.Id, node, DateTime.UtcNow,
            client.BaseDefaultValue, 11f, node.DefaultValue, 3.75f);

        // The 10f and 2.5f reach the record through client.BaseDefaultValue and node.DefaultValue,
        // so this also checks those constructor arguments.
        Assert.Equal(new[] { 10f, 11f, 2.5f, 3.75f },
            new[] { record.BaseDefaultValue, record.BaseValue, record.DefaultValue, record.Value });
        Assert.Null(client.TenantId);
        Assert.Same(client, record.Node.Client);
        Assert.Equal(client.Id, record.Node.ClientId);
        Assert.Equal(node.Id, record.NodeId);
    }

    [Fact]
    public void Client_name_and_remark_are_bounded_by_the_db_lengths()
    {
        var fits = new SubsideClient(Guid.NewGuid(), null, new string('n', SubsideDbProperties.MaxLength_Name),
            "C", new string('r', SubsideDbProperties.MaxLength_Text), 30, 0f);
        var tooLong = new SubsideClient(Guid.NewGuid(), null, new string('n', SubsideDbProperties.MaxLength_Name + 1),
            "C", new string('r', SubsideDbProperties.MaxLength_Text + 1), 30, 0f);

        // Passing true checks every validation attribute rather than only Required, so the length
        // limits take part.
        Assert.True(Validator.TryValidateObject(fits, new ValidationContext(fits), null, true));
        var results = new List<ValidationResult>();
        Assert.False(Validator.TryValidateObject(tooLong, new ValidationContext(tooLong), results, true));
        // Sorting makes the check independent of the order in which errors are reported.
        Assert.Equal(new[] { "Name", "Remark" }, results.SelectMany(r => r.MemberNames).OrderBy(n => n));
    }
}
