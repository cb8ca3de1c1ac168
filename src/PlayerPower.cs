/// <summary>
/// The powers that the game grants, false until the game sets them. TexAnimHandler.Awake copies
/// all seven into its Powers, in this order.
/// </summary>
public static class PlayerPower
{
	public static bool Fire;

	public static bool Beam;

	public static bool Eye;

	public static bool Life;

	public static bool Ufo;

	public static bool SlowMo;

	public static bool Skull;
}
