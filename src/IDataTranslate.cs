/// <summary>
/// 数据转换.
/// </summary>
public interface IDataTranslate<T, V>
{
    /// <summary>
    /// Converts one value of type T into a value of type V.
    /// </summary>
    V DoTranslate(T data);
}
