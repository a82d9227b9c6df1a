/// <summary>
/// 资源名称.
/// </summary>
public static class NamePathDefine
{
    /// <summary>
    /// It ends in an underscore, so it reads as a prefix that still needs a suffix to form a full
    /// name.
    /// </summary>
    public const string UI_ICON_SLOTS = "ui_icon_slots_";
    /// <summary>
    /// The spin and stop labels differ only in their trailing digit.
    /// </summary>
    public const string UI_SLOTS_SPIN_LABAL = "Slots_0";
    public const string UI_SLOTS_STOP_LABAL = "Slots_1";
    public const string UI_SLOTS_FREE_LABAL = "ui_btn_bg_slots_spin_02";
    public const string SLOTS_SCENE_LOADING = "slots_bg";
    public const string TEX_SCENE_LOADING = "tex_bg";
    public const string BJ_SCENE_LOADING = "bj_bg";
}

/// <summary>
/// 资源路径.
/// </summary>
public static class PathDefine
{
    /// <summary>
    /// Folder paths end with a slash, so a file name can be appended directly; the two entries
    /// without a slash name single assets.
    /// </summary>
    public const string GUI_PREFAB = "Prefab/GUI/";
    public const string UI_PREFAB = "Prefab/UI/";
    public const string UI_CONTROLS_PREFAB = "Prefab/UI/control/";
    public const string UI_SUBUI_PREFAB = "Prefab/UI/subUI/";
    public const string ICON_SLOTS_PREFAB = "Prefab/CasinoUI/Slots/slot_icon";
    public const string SLOTS_FILE_PATH = "Config/SlotsData/";
    public const string SLOTS_ROOM_CELL_PREFAB = "Prefab/CasinoUI/Slots/SlotsLittleRoomCellGUI";
    public const string SLOTS_ROOM_RULE_TEX = "Texture/UI/Slots/";
    public const string LOADING_BG_TEX = "Texture/UI/BG/";
}

/// <summary>
/// 场景名称.
/// </summary>
public static class SceneNameDefine
{
    /// <summary>
    /// MahJongScene refers to a scene named TestGame, so renaming that scene means changing this
    /// string.
    /// </summary>
    public const string LobbyScene = "LobbyGUI";
    public const string MahJongScene = "TestGame";
    public const string BJGameScene = "BJGame";
    public const string RFGameScene = "RunFastGame";
}
