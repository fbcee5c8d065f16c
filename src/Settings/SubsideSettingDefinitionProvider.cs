/*
 * Registers no setting definitions, because Define adds nothing to the context.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Iot.Subside.Settings;

public class SubsideSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
