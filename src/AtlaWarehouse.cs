/// <summary>
/// Holds a single string constant, ICON, whose value is RoleIcon.
/// </summary>
public class AtlaWarehouse
{
    public const string ICON = "RoleIcon";
}
