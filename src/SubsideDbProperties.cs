/*
 * Database constants: the connection string name, the column length limits used in MaxLength
 * attributes, and a settable table prefix and schema.
 */
namespace Zalvotia.Iot.Subside;

public static class SubsideDbProperties
{
    public const string ConnectionStringName = "Subside";

    public const int MaxLength_Name = 128;
    public const int MaxLength_Code = 64;
    public const int MaxLength_Text = 256;

    public static string DbTablePrefix { get; set; } = "Iot";

    public static string DbSchema { get; set; } = null;
}
