/*
 * Checks an answer button: its child Text label is compared with versus.byWho; a match saves score
 * 90, plays a success clip and calls Balance, otherwise a fail clip plays.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class checkButton : MonoBehaviour
{
	public GameObject versustotal;
	public AudioClip successSound;
	public AudioClip failSound;
	public virtual void thisButton()
	{
		string label = GetComponentInChildren<Text>().text;
		if (label == versustotal.GetComponent<versus>().byWho)
		{
			PlayerPrefs.SetInt("spScore" + versus.nIdea, 90);
			AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			versustotal.GetComponent<versus>().Balance();
		}
		if (label != versustotal.GetComponent<versus>().byWho) AudioSource.PlayClipAtPoint(failSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
		// Runs after either outcome, so every click moves on through Next.
		versustotal.GetComponent<versus>().Next();
	}
	public virtual void Main()
	{
	}
}
