// A stand-in for the interstitial-ad component that persona.adCheck and versus.adCheck find on
// the object tagged "interstitial". No ad network is reached: it prints that an ad was shown.
public class testGPGMenu : UnityEngine.MonoBehaviour
{
	public void bannerAction()
	{
		System.Console.WriteLine("interstitial ad shown");
	}
}
