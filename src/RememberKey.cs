/// <summary>
/// Collects string keys under which the client remembers login inputs, team hero numbers, camera
/// offset, skill layout, sound state, castle team and tutorial progress. Each value equals its
/// field name, which keeps the keys distinct.
/// </summary>
public class RememberKey //注意每一个 key 的值不要相同
{

    #region 登陆游戏关于输入框的记忆Key

    public const string NAME = "NAME";     //在场景中记住登陆账号的Key

    public const string PASSWORD = "PASSWORD"; //在场景中记住密码的Key

    public const string TOGGLECHECK = "TOGGLECHECK";  //在场景中记住单选按钮的Key

    public const string SEVER = "SEVER"; //在场景中记住最后登陆服务器的Key
    #endregion

    #region 游戏场景中静态数据
    public const string LEADER = "LEADER"; //在场景中记住登陆本地的队长英雄编号
    public const string MEMBERONE = "MEMBERONE"; //在场景中记住登陆本地的成员一英雄编号
    public const string MEMBERTWO = "MEMBERTWO"; //在场景中记住登陆本地的成员二英雄编号

    public const string FRIEND = "FRIEND"; //在场景中记住登陆本地的助战英雄编号

    public const string CAMERAOFFSET = "CAMERAOFFSET"; //摄像机偏移量

    public const string SKILLPOSITION = "SKILLPOSITION"; //技能摆放位值

    public const string SOUND = "SOUND"; //静音开关

    #endregion

    #region 城堡信息记忆

    /// <summary>
    /// The CASTLE prefix keeps these keys apart from LEADER, MEMBERONE and MEMBERTWO above.
    /// </summary>
    public const string CASTLELEADER = "CASTLELEADER";
    public const string CASTLEMEMBERONE = "CASTLEMEMBERONE";
    public const string CASTLEMEMBERTWO = "CASTLEMEMBERTWO";

    #endregion

    #region 总体功能记忆
    public const string TIROSTATE = "TIROSTATE";  //新手教程进度记忆
    #endregion

}
