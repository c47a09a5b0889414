/// <summary>
/// Holds a process-wide sign-in flag that outlives each run until reset.
/// </summary>
public class GameVars
{
	public static bool isLoggedIn = false;
}
