/// <summary>
/// Names trigger event kinds as string constants, each value equal to its field name with a
/// Trigger_ prefix, covering player and hero growth, items, gathering, gems, duplicates, kills,
/// payments, arena and fights, item use, gifts and money totals.
/// </summary>
public class TriggerEventType
{
    public const string Trigger_PlayerUp = "Trigger_PlayerUp";
    public const string Trigger_HeroUp = "Trigger_HeroUp";
    public const string Trigger_GetItem = "Trigger_GetItem";
    public const string Trigger_GatherHero = "Trigger_GatherHero";
    public const string Trigger_GatherGuard = "Trigger_GatherGuard";
    public const string Trigger_EquipQuality = "Trigger_EquipQuality";

    public const string Trigger_GemLevel = "Trigger_GemLevel";

    public const string Trigger_GemNum = "Trigger_GemNum";
    public const string Trigger_PassDuplicate = "Trigger_PassDuplicate";


    public const string Trigger_KillEnemy = "Trigger_KillEnemy";

    public const string Trigger_FirstPay = "Trigger_FirstPay";
    public const string Trigger_TotalPay = "Trigger_TotalPay";

    /// <summary>
    /// Common, difficulty and plain duplicate triggers are three separate strings, so a handler
    /// matching one does not match the others.
    /// </summary>
    public const string Trigger_CommonDuplicate = "Trigger_CommonDuplicate";
    public const string Trigger_DifficultyDuplicate = "Trigger_DifficultyDuplicate";
    public const string Trigger_Duplicate = "Trigger_Duplicate";

    public const string Trigger_Arena = "Trigger_Arena";

    public const string Trigger_Fight = "Trigger_Fight";
    public const string Trigger_Attack = "Trigger_Attack";
    public const string Trigger_AttackWin = "Trigger_AttackWin";
    public const string Trigger_InviteFight = "Trigger_InviteFight";

    public const string Trigger_Drink = "Trigger_Drink";
    public const string Trigger_UseItem = "Trigger_UseItem";

    public const string Trigger_TotalOpenGift = "Trigger_TotalOpenGift";

    /// <summary>
    /// Money received and money spent are separate triggers, and RMB has only a received total
    /// here.
    /// </summary>
    public const string Trigger_TotalGetMoney = "Trigger_TotalGetMoney";
    public const string Trigger_TotalCostMoney = "Trigger_TotalCostMoney";

    public const string Trigger_TotalGetRMB = "Trigger_TotalGetRMB";
}
