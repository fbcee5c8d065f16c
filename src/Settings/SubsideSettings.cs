/*
 * Holds the Subside settings group name as a constant.
 */
namespace Zalvotia.Iot.Subside.Settings;

public static class SubsideSettings
{
    public const string GroupName = "Subside";
}
