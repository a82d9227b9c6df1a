using UnityEngine;

/// <summary>
/// Tutorial step: Verify is polled with the frame time until it returns true, then Execute runs.
/// </summary>
public interface ITrigger
{
	//判断任务是否已经完成
	bool IsFinish { get; }
	//获取或设置 模版ID
	int PrototypeID { set; get; }
	
	//将数据载入ITrigger对象
	void Load( System.Xml.XmlNode date );
	//触发器的验证（调用Verify返回true则执行Execute，返回false则返回执行调用此函数）
	bool Verify( float ElapsedSeconds );
    //实现教学的具体方法
	void Execute( float ElapsedSeconds );
    //销毁教学
	void Destroy();
}
