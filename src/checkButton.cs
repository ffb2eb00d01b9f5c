[System.Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.AudioSource))]
public class checkButton : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject versustotal;
	public UnityEngine.AudioClip successSound;
	public UnityEngine.AudioClip failSound;
	public virtual void thisButton()
	{
		// Uses the first Text found under this button, so the label must be the only or first Text
		// child.
		System.String n = ((global::UnityEngine.UI.Text)(object)((UnityEngine.Component)this).GetComponentInChildren(typeof(global::UnityEngine.UI.Text))).text;
		if (n == ((global::versus)(object)versustotal.GetComponent(typeof(global::versus))).byWho)
		{
			// Each question index keeps its own key, so a right answer always overwrites that
			// question's score with 90.
			UnityEngine.PlayerPrefs.SetInt(("spScore" + global::versus.nIdea), 90);
			UnityEngine.AudioSource.PlayClipAtPoint(successSound, UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			((global::versus)(object)versustotal.GetComponent(typeof(global::versus))).Balance();
		}
		// Re-reads byWho after Balance has run, so if Balance changes byWho, a correct answer can
		// also play the fail sound.
		if (n != ((global::versus)(object)versustotal.GetComponent(typeof(global::versus))).byWho) UnityEngine.AudioSource.PlayClipAtPoint(failSound, UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
		((global::versus)(object)versustotal.GetComponent(typeof(global::versus))).Next();
	}
	public virtual void Main()
	{
	}
}
