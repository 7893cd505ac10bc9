// Plain stand-in for the game server's sign-in.
using System;

public class ServerCom
{
	public static event Action<SignInResponse> OnSignInEvent;

	public static void SignIn(SignInResponse response)
	{
		if (OnSignInEvent != null)
			OnSignInEvent(response);
	}
}
