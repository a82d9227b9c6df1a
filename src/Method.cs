/// <summary>
/// 剧本: 由 MethodPrototype 描述的一组执行单元 (MethodUnit) 的运行实例.
/// </summary>
public class Method
{
}
