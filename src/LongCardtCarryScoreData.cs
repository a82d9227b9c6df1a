/// <summary>
/// Holds scores and min/max limits for two carry score kinds.
/// </summary>
public class LongCardtCarryScoreData
{
    public int jinyuanzi_score;
    public int changkaitou_score;
    public int max_jinyuanzi;
    public int min_jinyuanzi;
    public int min_changkaitou;
}
