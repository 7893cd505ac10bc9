/// <summary>
/// Sign-in reply whose AdConfig holds three ad integers: first time, interval and cap.
/// </summary>
public class SignInResponse
{
	public AdConfig ad_config;
}

public class AdConfig
{
	public int ad_first_time, ad_interval, ad_cap;
}
