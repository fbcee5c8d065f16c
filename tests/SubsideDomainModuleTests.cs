/*
 * Checks that creating and initializing the domain module loads both dependency modules and
 * registers the settings provider.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Iot.Subside.Settings;

namespace Zalvotia.Iot.Subside.Tests;

public class SubsideDomainModuleTests
{
    [Fact]
    public void Module_starts_with_its_dependencies_and_settings_provider()
    {
        using var application = AbpApplicationFactory.Create<SubsideDomainModule>();
        application.Initialize();

        var modules = application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules.Select(m => m.Type).ToList();
        Assert.Contains(typeof(AbpDddDomainModule), modules);
        Assert.Contains(typeof(SubsideDomainSharedModule), modules);
        // GetService returns null instead of throwing, so this assertion fails when the provider
        // was not registered.
        Assert.NotNull(application.ServiceProvider.GetService<SubsideSettingDefinitionProvider>());
    }
}
