using System;

/// <summary>
/// 正在载入的场景: 场景文件名, 场景类型及参数.
/// </summary>
public class SceneData
{
    public string FileName;
    public Type SceneType;
    public object Parameter;
}
