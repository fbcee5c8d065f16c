/*
 * Starts the domain module under ABP and prints the loaded modules and the settings provider. It
 * then builds one client with two nodes and one record per node, and prints each record's values
 * reached through its node and client.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Iot.Subside;
using Zalvotia.Iot.Subside.Infos;
using Zalvotia.Iot.Subside.Records;
using Zalvotia.Iot.Subside.Settings;

// The application is disposed when the top-level statements end, and it must be initialized before
// any service is resolved below.
using var application = AbpApplicationFactory.Create<SubsideDomainModule>();
application.Initialize();

foreach (var module in application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules)
{
    Console.WriteLine($"module: {module.Type.Name}");
}
var provider = application.ServiceProvider.GetRequiredService<SubsideSettingDefinitionProvider>();
Console.WriteLine($"settings: {provider.GetType().Name} ({SubsideSettings.GroupName})");

var client = new SubsideClient(Guid.NewGuid(), null, args.Length > 0 ? args[0] : "Device", "D1", "", 60, 100f);
for (byte code = 1; code <= 2; code++)
{
    var node = new SubsideNode(Guid.NewGuid(), null, client.Id, client, code, $"Point {code}", "", code * 10f);
    // Arguments run base default, base, default, value, as the entity tests check. Point 1 gets
    // value 10 + 1.5 = 11.5, and point 2 gets 20 + 3 = 23.
    var record = new SubsideRecord(Guid.NewGuid(), node.Id, node, DateTime.UtcNow,
        client.BaseDefaultValue, client.BaseDefaultValue, node.DefaultValue, node.DefaultValue + code * 1.5f);
    Console.WriteLine($"{record.Node.Client.Name} / point {record.Node.Code}: value {record.Value}, default {record.DefaultValue}, base {record.BaseValue}, base default {record.BaseDefaultValue}");
}
