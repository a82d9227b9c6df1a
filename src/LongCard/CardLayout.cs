/// <summary>
/// How a seat lays out its hand: alignment on each axis, direction and card size. Shared by the
/// RunFast and LongCard seats.
/// </summary>
public class CardLayout
{
	public enXCollocateMode mXCollocateMode = enXCollocateMode.enXLeft;
	public enYCollocateMode mYCollocateMode = enYCollocateMode.enYTop;
	public bool mbHorizontal = true;
	public float mCardWeight;
	public float mCardHeight;
}
