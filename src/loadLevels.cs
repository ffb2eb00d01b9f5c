/*
 * Public methods that each either switch to a scene named by a fixed string or open a fixed web
 * page, sharing no state and needing no call order.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class loadLevels : MonoBehaviour {
    /// <summary>
    /// Application.LoadLevel replaces the current scene, so the scene name must match one added to
    /// the build settings.
    /// </summary>
    public virtual void loadperson() { Application.LoadLevel("personality"); }
    public virtual void loadversus() { Application.LoadLevel("versus"); }
	public virtual void mainmenu() { Application.LoadLevel("mainmenu"); }
	/// <summary>
	/// Application.OpenURL hands the address to the platform's default handler.
	/// </summary>
	public virtual void march() { Application.OpenURL("https://twitter.com/SampleCreditOne"); }
	public virtual void dizzy() { Application.OpenURL("https://twitter.com/SampleCreditTwo"); }
	public virtual void mises() { Application.OpenURL("https://en.wikipedia.org/wiki/Ludwig_von_Mises#/media/File:Ludwig_von_Mises.jpg"); }
}
