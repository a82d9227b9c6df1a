/*
 * Exposes client settings as properties that read and write the setting table returned by
 * db.UnityDBCS, with no copy kept in this module. Setters only assign to that table object. Saving
 * is a separate call to SaveSettingState, which stamps the table with the player's PID before
 * asking the database to save. TABTPYE is plain module state and is not part of the table.
 */
using SolnoVia;

public class SettingModule : BaseObject {
    public PlayerData mPlayerData;

    public SettingModule() {
        AutoRegisterToModuleManager = true;
    }
    protected override void OnLoad() {
        // SaveSettingState reads PID from this reference, so saving requires OnLoad to have run
        // first.
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        base.OnLoad();
    }

    protected override void OnRelease() {
        base.OnRelease();
    }

    #region 本地设置
    public float MusicVolum {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().MusicVolum;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().MusicVolum = value;
        }
    }


    public float SoundVolum {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().SoundVolum;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().SoundVolum = value;
        }
    }

    /// <summary>
    /// Backed by the Sound column, while SoundEffictSettingState below uses EffectSound, so music
    /// and effects are stored separately.
    /// </summary>
    public bool MusicSettingState {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().Sound;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().Sound = value;
        }
    }

    public bool SoundEffictSettingState {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().EffectSound;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().EffectSound = value;
        }
    }

    public int LanguageType {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().LanguageType;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().LanguageType = value;
        }
    }

    public bool PaoMaDengSettingState {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().PaoMaDeng;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().PaoMaDeng = value;
        }
    }

    public bool SpeakSettingState {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().Speak;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().Speak = value;
        }
    }

    public bool ShakeSettingState {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().Shake;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().Shake = value;
        }
    }

    /// <summary>
    /// Reads and writes the MaskFriendApply column directly, with no inversion here.
    /// </summary>
    public bool FriendApplySettingState {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().MaskFriendApply;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().MaskFriendApply = value;
        }
    }

    public ulong RoomID {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().RoomID;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().RoomID = value;
        }
    }

    public string RoomTypeSettingState {
        get {
            return db.UnityDBCS.GetInstance().GetSetingTable().RoomType;
        }
        set {
            db.UnityDBCS.GetInstance().GetSetingTable().RoomType = value;
        }
    }

    public void SaveSettingState() {
        // The ID is set just before saving, so the table is stored under whoever is the current
        // player at save time.
        db.UnityDBCS.GetInstance().GetSetingTable().ID = mPlayerData.PID;
        db.UnityDBCS.GetInstance().OnSaveSettingTable();
    }
    /// <summary>
    /// Held only in memory by this module, so it resets when the module is recreated and
    /// SaveSettingState does not store it.
    /// </summary>
    private EnumGameHelpTab enumTabTpye;


    public EnumGameHelpTab TABTPYE {
        get {
            return enumTabTpye;
        }
        set {
            enumTabTpye = value;
        }
    }

    #endregion
}
