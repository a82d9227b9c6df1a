namespace LongCard
{
    /// <summary>
    /// The left seat shows another player like the top seat: the discard flies from the drawn
    /// card slot into the river.
    /// </summary>
    public class LongCardSeatsLeft : LongCardSeatsTop
    {
    }
}
