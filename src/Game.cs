/*
 * Persistent MonoBehaviour singleton that starts the client and drives its per-frame loop. On the
 * first instance, Awake runs OnLoad, which starts analytics, loads the game state, audio, an
 * initial set of modules and the local database, then enters login; InitAllModulesData loads the
 * remaining modules when it is called. Update does nothing until mGameState reports Ready through
 * GameStateChangedHandler. After that it ticks the network, the registered IUpdate objects and the
 * current scene. CreateScene and the AsyncLoadScene coroutine swap scenes, and
 * CreateSceneAndOpenUI queues a UI to open once loading ends; the class also keeps a server clock
 * offset and signs strings with an RSA key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Security.Cryptography;
using System.Text;

public class Game : MonoBehaviour, IGame
{
    /// <summary>
    /// Fallback RSA key XML; the constructor uses it only when the LONGCARD_RSA_KEY environment
    /// variable is not set.
    /// </summary>
    private const string NANJING = "<RSAKeyValue>RSA_PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";
    /// <summary>
    /// Both offsets hold local time minus server time; CalculateService sets both, but
    /// GetServerTime reads only the seconds value.
    /// </summary>
    public long mServerOffsetTime = 0;//相对于服务器时间(毫秒)
    public long mServerOffsetSecTime = 0;//相对于服务器时间(秒)
    /// <summary>
    /// Optional prefab; when it is set, InitEnvironment instantiates it as a child of this object.
    /// </summary>
    public GameObject mBoradMessageGUI;
    #region Private Field

    /// <summary>
    /// 当前场景对象.
    /// </summary>
    private BaseScene mCurScene = new BaseScene();

    /// <summary>
    /// 当前对象的状态.
    /// </summary>
    private EnumObjectState mState = EnumObjectState.Initial;

    /// <summary>
    /// 需要Update的对象.
    /// </summary>
    private List<IUpdate> mUpdateObject = new List<IUpdate>();

    /// <summary>
    /// 游戏状态
    /// </summary>
    private IGameState mGameState = new GameState();

    bool IsPause = false;

    bool IsFocus = false;

    public Camera mCamrea;
    #endregion Private Field

    #region Public Property

    /// <summary>
    /// 当前场景对象属性.
    /// </summary>
    public BaseScene CurScene
    {
        get { return mCurScene; }
        set { mCurScene = value; }
    }
    #endregion Public Property

    #region Event Handler

    //Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // mState becomes Ready only in GameStateChangedHandler, so before that no network,
        // registered object or scene is ticked.
        if (this.mState != EnumObjectState.Ready)
        {
            return;
        }

        //更新网络
        Net.NetManager.GetInstance().OnUpdate();

        // Registered objects tick in list order, which RegisterUpdateObject keeps sorted by
        // ascending Order, and always before the current scene.
        IUpdate updateObject = null;
        for (int i = 0; i < this.mUpdateObject.Count; i++)
        {
            updateObject = this.mUpdateObject[i];

            updateObject.OnUpdate(Time.deltaTime);
        }
        if (this.mCurScene != null)
        {
            this.mCurScene.OnUpdate(Time.deltaTime);
        }
    }

    /// <summary>
    /// MonoBehaviour的初始化.
    /// </summary>
    void Awake()
    {
        // Only the first Game becomes the static instance and runs OnLoad, while every instance is
        // still kept alive across scene loads.
        if (Game.mInstance == null)
        {
            Game.mInstance = this;

            this.OnLoad();
        }
        DontDestroyOnLoad(this);
    }

    void OnEnable()
    {
        IsPause = false;
        IsFocus = false;
    }

    void OnApplicationQuit()
    {
        TalkingDataGA.OnEnd();
    }

    void OnApplicationPause(bool state)
    {
    }

    void OnApplicationFocus(bool state)
    {
        // On gaining focus, analytics restarts, and the base player data is sent again when
        // PlayerModule reports that it has player data. A missing PlayerModule returns here and
        // also skips the focus handling below.
        if (state)
        {
            TalkingDataGA.OnStart(TalkingDataAppID, GetAPPName());

            PlayerModule module = ModuleManager.Instance.GetModule<PlayerModule>();
            if(module == null){
                return;
            }
            if (module.getPlayerData == true)
            {
                PlayerData player = ModuleManager.Instance.GetModule<PlayerData>();
                TalkingDataManager.TDSaveMyBaseData(player);
            }
        }
        else
        {
            TalkingDataGA.OnEnd();
        }

        // If the player is inside a game, gaining focus restarts the UDP threads and sends both
        // the MJ and RF focus notifications; otherwise only the hall notification is sent.
        if (state)
        {
            GameDebug.Log(" OnApplicationFocus " + state);
            PlayerData player = ModuleManager.Instance.GetModule<PlayerData>();
            if(player == null){
                return;
            }
            //进入过游戏界面
            if (player.GameIn) {
                Net.UdpClient.GetInstance().CreateThreads();
                Notification notify = new Notification("MJ_GAME_FOCUS", this, null);
                notify.Send();
                Notification rfNotify = new Notification("RF_GAME_FOCUS", this, null);
                rfNotify.Send();
            } else {//都不在
                Notification notify = new Notification("MJ_HALL_FOCUS",this,null);
                notify.Send();
            }
           

        }
        else
        {
            // Losing focus stops the UDP threads only when a player exists and is inside a game.
            PlayerData player = ModuleManager.Instance.GetModule<PlayerData>();
            if(player == null){
                return;
            }
            if (!player.GameIn) {
                return;
            }
            GameDebug.Log(" OnApplicationFocus " + state);
            Net.UdpClient.GetInstance().CloseThreads();

        }
    }

    #endregion


    #region ITask Interface

    /// <summary>
    /// 由TaskManager调用.
    /// </summary>
    public void Run()
    {
        // Sets Loading before OnLoad runs; Ready is set later, and only by
        // GameStateChangedHandler.
        this.mState = EnumObjectState.Loading;
        this.OnLoad();
    }

    /// <summary>
    /// 由TaskManager调用.
    /// </summary>
    public void Exit()
    {
        // Disabled also makes Update return early, so nothing is ticked after Exit.
        this.mState = EnumObjectState.Disabled;
        this.OnRelease();
    }

    public void OnDestroy()
    {
        // Stops both the UDP and TCP client threads when this object is destroyed.
        Net.UdpClient.GetInstance().CloseThreads();
        Net.TcpClient.GetInstance().CloseThreads();
        
    }
    #endregion ITask Interface

    #region IManager Interface

    /// <summary>
    /// 注册Update需要管理的对象.
    /// <param name="UpdateObject">注册对象.</param>
    /// </summary>
    public void RegisterUpdateObject(IUpdate UpdateObject)
    {
        // Duplicate registrations are ignored. Each new add re-sorts the list by ascending Order;
        // for example, Orders 2 and 1 compare as 2 - 1 = 1, so the Order 1 object ticks first.
        if (!this.mUpdateObject.Contains(UpdateObject))
        {
            this.mUpdateObject.Add(UpdateObject);
            this.mUpdateObject.Sort(delegate(IUpdate x, IUpdate y)
            {
                return (int)x.Order - (int)y.Order;
            });
        }
    }

    /// <summary>
    /// 取消注册Update管理的对象.
    /// <param name="UpdateObject">取消注册对象.</param>
    /// </summary>
    public void UnRegisterUpdateObject(IUpdate UpdateObject)
    {
        // Unregistering an object that was never registered does nothing.
        if (this.mUpdateObject.Contains(UpdateObject))
        {
            this.mUpdateObject.Remove(UpdateObject);
        }
    }
    #endregion IManager Interface

    #region IGameState interface

    public IGameState GameState
    {
        get { return mGameState; }
        set { mGameState = value; }
    }
	#endregion IGameState interface

    #region Load EventHandler

    private void GameStateChangedHandler(object sender, EnumObjectState newState, EnumObjectState oldState)
    {
        // Reacts only to a change to Ready. It marks this object Ready, unsubscribes so it runs
        // once, then seeds the default state values.
        if (newState == EnumObjectState.Ready)
        {
            this.mState = EnumObjectState.Ready;

            this.mGameState.StateChanged -= GameStateChangedHandler;
            //Handle Ready
            InitValue();
        }
    }

    public string NanJingSIG(string dataToBeSigned)
    {
        // Signs the UTF-8 bytes with SHA-1 using the shared RSA key and returns the signature as
        // Base64.
        byte[] bytesToBeSigned = System.Text.Encoding.UTF8.GetBytes(dataToBeSigned); 
        byte[] rgbSignature = NANJING_RSA.SignData(bytesToBeSigned, "SHA1");
        return Convert.ToBase64String(rgbSignature);
    }

    public string GetAPPName()
    {
        return "CP_NT";
    }

    public void CalculateService(long ServiceTime)
    {
        // The offset is local minus server time: local 1000 and server 990 give 10 seconds and
        // 10000 ms, and GetServerTime then returns the current local time minus 10.
        mServerOffsetSecTime = Utilities.getTime()  - ServiceTime;
        mServerOffsetTime = mServerOffsetSecTime * 1000;
    }

    public long GetServerTime()
    {
        return Utilities.getTime()  - mServerOffsetSecTime;
    }
    #endregion Load EventHanlder
    #region Public Property

    /// <summary>
    /// ProtobufSerializer
    /// </summary>
    public static SolnoVia.ProtobufSerializer Serial
    {
        get
        {
            return mSerializer;
        }
    }

    /// <summary>
    /// AudioManager
    /// </summary>
    public AudioManager AudioManager
    {
        get
        {
            return global::AudioManager.Instance;
        }
    }

    /// <summary>
    /// Game instance.
    /// </summary>
    public static Game Instance
    {
        get { return Game.mInstance; }
    }

    /// <summary>
    /// 当前对象状态.
    /// </summary>
    public EnumObjectState State
    {
        get { return this.mState; }
        protected set { this.mState = value; }
    }

    /// <summary>
    /// Shared by every Game instance; each constructor loads its key into this same provider.
    /// </summary>
    private static RSACryptoServiceProvider NANJING_RSA = new RSACryptoServiceProvider();

    private static Game mInstance = null;

    private static SolnoVia.ProtobufSerializer mSerializer = new SolnoVia.ProtobufSerializer();

    private string TalkingDataAppID = string.Empty;
    #endregion Public Property

    /// <summary>
    /// Loads the RSA key from LONGCARD_RSA_KEY, or from NANJING when that variable is unset;
    /// FromXmlString throws if the XML is not a valid key.
    /// </summary>
    public Game()
    {
		((RSA)NANJING_RSA).FromXmlString(Environment.GetEnvironmentVariable("LONGCARD_RSA_KEY") ?? NANJING);
    }

    #region Load Scene
    /// <summary>
    /// 当前场景是否在加载中
    /// </summary>
    public bool IsLoading
    {
        get;
        private set;
    }
    /// <summary>
    /// 当前场景的名称，用于Debug输出
    /// </summary>
    public String CurrentSceneName
    {
        // Reads loadingSceneFile, so it throws a NullReferenceException until CreateScene has run
        // at least once.
        get { return loadingSceneFile.FileName; }
    }

    private SceneData loadingSceneFile;

    /// <summary>
    /// 正在读取的场景信息
    /// </summary>
    internal SceneData LoadingSceneFile
    {
        get { return loadingSceneFile; }
        private set { loadingSceneFile = value; }
    }

    internal BaseScene CreateSceneInstance(SceneData sceneData)
    {
        // Returns null when the data or its type is missing. Otherwise the type needs a public
        // parameterless constructor, and a type that does not derive from BaseScene also yields
        // null through the as cast.
        if (sceneData == null || sceneData.SceneType == null)
        {
            return null;
        }

        var scene = Activator.CreateInstance(sceneData.SceneType) as BaseScene;

        return scene;
    }

    /// <summary>
    /// 读取某个Section
    /// </summary>
    public void CreateScene(string fileName,Type sceneType,object parameter = null)
    {
        // A request made while a load is in progress is dropped, not queued.
        if (IsLoading)
            return;

        IsLoading = true;

        // 销毁这个场景
        if (this.CurScene != null)
        {
            // The old scene is released and its asset bundles are destroyed before the new level
            // starts loading.
            this.CurScene.Release();
            this.CurScene = null;
            ResourcesManager.Instance.DestroyAssetBundle();
        }

        SceneData scenedata = new SceneData();
        scenedata.FileName = fileName;
        scenedata.SceneType = sceneType;
        scenedata.Parameter = parameter;
        // AsyncLoadScene reads this stored data rather than the method arguments.
        loadingSceneFile = scenedata;

        StartCoroutine(AsyncLoadScene());
    }

    IEnumerator AsyncLoadScene()
    {
        // Waits one frame after LoadLevel, because the level switch completes at the end of the
        // frame, before the scene object is created and loaded.
        Application.LoadLevel(loadingSceneFile.FileName);
        yield return null;
        SceneData data = loadingSceneFile;

        // 读取新场景
        var scene = Game.Instance.CreateSceneInstance(Game.Instance.LoadingSceneFile);

        Game.Instance.CurScene = scene;

        scene.Load();
        scene.FileName = Game.Instance.LoadingSceneFile.FileName;

        IsLoading = false;
        // Opens any UI queued by CreateSceneAndOpenUI, then announces the new scene's file name.
        HandleLoadCompleted(data, EventArgs.Empty);
        new Notification(NotificationNames.GAMESCENE_CHANGECOMPLETE, this, scene.FileName).Send();
    }
    
    private void HandleLoadCompleted(object sender, EventArgs e)
    {
        SceneData data = sender as SceneData;
        Type type = data.GetType();

        IsLoading = false;
        GameDebug.Log("loading completed.");
        // A queued UI opens once through OpenMutexUIFromParams and is then cleared, so a later
        // scene load does not reopen it.
        if (enumUI != EnumUIType.none) {
            UIManager.GetInstance().OpenMutexUIFromParams(true, enumUI, uiParam);
            enumUI = EnumUIType.none;
        }
        
    }
    private object[] uiParam = null;
    private EnumUIType enumUI = EnumUIType.none;
    /// <summary>
    /// Stores the UI request first. If the named scene is already the loaded one, the UI opens
    /// immediately with OpenUI; otherwise it waits for HandleLoadCompleted. Passing EnumUIType.none
    /// for the current scene does nothing.
    /// </summary>
    public void CreateSceneAndOpenUI(string scene,System.Type sceneType, EnumUIType ui, params object[] uiParams) {
        enumUI = ui;
        uiParam = uiParams;
        if (Game.Instance.LoadingSceneFile != null && Game.Instance.LoadingSceneFile.FileName == scene) {
            if (enumUI == EnumUIType.none)
                return;
            UIManager.GetInstance().OpenUI(ui, uiParams);
            enumUI = EnumUIType.none;
        }
        else {
            Game.Instance.CreateScene(scene,sceneType, null);
        }
    }
    #endregion

    #region
    private void LoginComplete(Notification notify)
    {
    }

    private void InitEnvironment()
    {
        // Keeps the device screen from sleeping and caps the frame rate at 25.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.targetFrameRate = 25;

        if (null != mBoradMessageGUI)
        {
            var _messageObj = Instantiate(mBoradMessageGUI, Vector3.zero, Quaternion.identity) as GameObject;
            _messageObj.transform.parent = transform;
        }
    }

    #endregion
    #region Protected Method

    /// <summary>
    /// MonoBehaviour的初始化.
    /// </summary>
    protected virtual void OnLoad()
    {
        GameDebug.LogR("游戏启动啦！");
        this.TalkingDataAppID = "TALKINGDATA_APP_ID_PLACEHOLDER";
        TalkingDataGA.OnStart(this.TalkingDataAppID, GetAPPName());


       

        //初始化环境
        this.InitEnvironment();

        // Subscribes to StateChanged before calling Load so that a Ready change raised during Load
        // reaches GameStateChangedHandler.
        this.mGameState.StateChanged += this.GameStateChangedHandler;
        this.mGameState.Load();
        this.AudioManager.Load();

        // Only these modules load at startup; InitAllModulesData loads the rest later.
        this.LoadModulesData(typeof(NoticeModule));
        this.LoadModulesData(typeof(PlayerData));
        this.LoadModulesData(typeof(UpdateModule));
        this.LoadModulesData(typeof(LoginModule));
        this.LoadModulesData(typeof(DebugModule));
        //UnityDBCS
        db.UnityDBCS.GetInstance().OnCreateLocalDB();
        // Runs after the local database has been opened on the line above; reads the saved login
        // row and the bundle list into UnityDBCS.
        db.UnityDBCS.GetInstance().QueryLoginTable();//加载登录信息
        db.UnityDBCS.GetInstance().OnLoginBundlesTable();
        GameDebug.LogR("进入登录流程！");
        LoginModule module = ModuleManager.Instance.GetModule<LoginModule>();
        // Enters the START login state once the modules and local data above are loaded.
        module.ExecutingGameState(GameLoginState.START);
    }
    /// <summary>
    /// Creates and loads the remaining modules one after another in the listed order; OnLoad does
    /// not call it.
    /// </summary>
    public void InitAllModulesData()
    {
        //加载Gui系统
        this.LoadModulesData(typeof(LocationModule));
        this.LoadModulesData(typeof(LongCardModule));
        this.LoadModulesData(typeof(LongCard.LongCardShowDownModule));
        this.LoadModulesData(typeof(LongCard.LongCardRemind));
        this.LoadModulesData(typeof(MailModule));
        this.LoadModulesData(typeof(SyncData));
        this.LoadModulesData(typeof(PrintscreenMoudle));
        this.LoadModulesData(typeof(MissionModule));
        this.LoadModulesData(typeof(BackPackModule));
        this.LoadModulesData(typeof(ChatModule));
        this.LoadModulesData(typeof(OtherPlayerModule));
        this.LoadModulesData(typeof(ShareModule));
        this.LoadModulesData(typeof(SettingModule));
        this.LoadModulesData(typeof(SMSModule));
        this.LoadModulesData(typeof(PaoMaDengModule));
        this.LoadModulesData(typeof(DebugModule));
        this.LoadModulesData(typeof(GMModule));
        this.LoadModulesData(typeof(SignInModule));
        this.LoadModulesData(typeof(ShopModule));
        this.LoadModulesData(typeof(ShopCurrencyModule));
        
        //登陆完成
        this.LoadModulesData(typeof(BackstageTextureModule));
        this.LoadModulesData(typeof(PlayerModule));
        this.LoadModulesData(typeof(HallModule)); 

        //麻将模块
        this.LoadModulesData(typeof(HandleCommonError));
        this.LoadModulesData(typeof(MahJongModule));
        this.LoadModulesData(typeof(ShowDownModule));
        this.LoadModulesData(typeof(HeadPoolModule));
        this.LoadModulesData(typeof(PrivateRoomModule));
        this.LoadModulesData(typeof(MahJong.MahJongRemind));
        this.LoadModulesData(typeof(RecordModule));
        this.LoadModulesData(typeof(BackPackModule));
        this.LoadModulesData(typeof(ShopItemModule));
        this.LoadModulesData(typeof(SendThingsModule));
        this.LoadModulesData(typeof(MahJongRecordModule));

        //跑得快模块
        this.LoadModulesData(typeof(RunFastModule));
        this.LoadModulesData(typeof(RunFastShowDownModule));
        this.LoadModulesData(typeof(RunFastRemind));
        this.LoadModulesData(typeof(RunFastPrivateRoomModule));
    }

    private void LoadModulesData(Type type)
    {
        // The type needs a public parameterless constructor; a type that does not derive from
        // BaseObject makes data null, and Load then throws.
        var data = Activator.CreateInstance(type) as global::BaseObject;
        data.Load();
    }

    /// <summary>
    /// MonoBehaviour的Dispose.
    /// </summary>
    protected virtual void OnRelease()
    {
		
    }

    public void Print(string content)
    {
        MonoBehaviour.print(content);
    }

    public void Print(string format, params object[] arg)
    {
        // Formats with string.Format first, so a format string with mismatched placeholders throws
        // here.
        MonoBehaviour.print(string.Format(format, arg));
    }
    #endregion Protected Method

    #region Private Method

    private void InitValue(){
        // Each assignment goes through the GameState indexer, which raises GameStateDataChanged
        // with Add or Update.
        Instance.GameState[GameStateKey.VerSion] = 0.0f;
        Instance.GameState[GameStateKey.DataVersion] = -1;
        Instance.GameState[GameStateKey.ResDownLoadPath] = string.Empty;
        Instance.GameState[GameStateKey.IsUseLocalFile] = true;
    }
    #endregion Private Method
}
