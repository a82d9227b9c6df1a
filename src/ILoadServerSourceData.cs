/*
 * Implementers load settings from a parsed JSON dictionary and can reset them.
 */
using System.Collections.Generic;

/// <summary>
/// 所有需要加载服务器配置文件的类需实现本接口
/// </summary>
public interface ILoadServerSourceData
{
    void LoadServerSource(Dictionary<string, object> jsonData);

    void ResetServerSource();
}
