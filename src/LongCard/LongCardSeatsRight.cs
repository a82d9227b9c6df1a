namespace LongCard
{
    /// <summary>
    /// The right seat shows another player like the top seat.
    /// </summary>
    public class LongCardSeatsRight : LongCardSeatsTop
    {
    }
}
