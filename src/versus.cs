/*
 * Runs a quote quiz: Next picks a quote from idea, shows its text, school label and author, and
 * spreads one true author and two decoys from auth over three guess buttons, while checkA and
 * checkK judge the player's school choice against the quote's second field. Progress lives in
 * PlayerPrefs, with one spScore key per quote index and a spTotal key that Balance rebuilds by
 * summing all 117 per-quote keys. Balance then swaps the VersusGO sprite and plays a sound once
 * per score tier, and each call to checkA or checkK also counts toward adCheck's interstitial
 * call. Main must fill auth and idea before Start runs Next, since Next indexes both lists.
 * ResetButton wipes the saved prefs and the tier flags so the tiers can fire again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Feedback and tier sounds are played with AudioSource.PlayClipAtPoint at the position of the
/// MainCamera-tagged object, not through the AudioSource this attribute adds. FindGameObjectWithTag
/// returns null when no object carries that tag, so such a camera must exist or each of those calls
/// throws.
/// </summary>
[Serializable]
[RequireComponent (typeof(AudioSource))]
public class versus : MonoBehaviour {

	/// <summary>
	/// Text element showing "Your Score: N", where N is read back from the spTotal key; Balance and
	/// ResetButton both write it.
	/// </summary>
	public GameObject totalscoreText;
	/// <summary>
	/// Receives the quote text, field 0 of the idea entry, in Next.
	/// </summary>
	public GameObject quoteText;
	/// <summary>
	/// Receives the quote's author, field 2 of the idea entry, in Next.
	/// </summary>
	public GameObject byText;
	/// <summary>
	/// Receives the school label, field 1 of the idea entry; that same field decides right or wrong
	/// in checkA and checkK.
	/// </summary>
	public GameObject KvsA;
	/// <summary>
	/// Label that checkA and checkK set to the right or wrong message.
	/// </summary>
	public GameObject wrongright;
	/// <summary>
	/// Result panel; both the right and the wrong branch of checkA and checkK activate it.
	/// </summary>
	public GameObject success;
	/// <summary>
	/// Shown after a right answer and hidden after a wrong one.
	/// </summary>
	public GameObject successButtons;
	/// <summary>
	/// Toggled together with successButtons: active after a right answer, inactive after a wrong
	/// one.
	/// </summary>
	public GameObject bonus;
	public static int score = 3;
	public int globalNumber;
	/// <summary>
	/// Total compared in Next: loaded from spTotal in Start, then replaced by the fresh sum each
	/// time Balance runs.
	/// </summary>
	public int totalCount = 0;
	/// <summary>
	/// Index into idea of the quote on screen. It is static, so all instances of this class share
	/// it; checkA, checkK and the spScore key they write all use it.
	/// </summary>
	public static int nIdea;
	public static int show;
	public String nextIdea = "";
	public String byWho = "";
	public String kvsAs = "";
	/// <summary>
	/// Holds the last feedback message written to wrongright.
	/// </summary>
	public String wrongrights = "";
	/// <summary>
	/// Played on a right answer.
	/// </summary>
	public AudioClip successSound;
	/// <summary>
	/// Played on a wrong answer.
	/// </summary>
	public AudioClip failSound;
	/// <summary>
	/// Played by Balance when a new score tier is first reached.
	/// </summary>
	public AudioClip versusScoreUp;
	/// <summary>
	/// Object whose Image shows the tier sprite; GetComponentInChildren checks VersusGO itself
	/// before its children, so an Image on VersusGO takes precedence.
	/// </summary>
	public GameObject VersusGO;
	/// <summary>
	/// Base sprite, put back by ResetButton.
	/// </summary>
	public Sprite versusSprite;
	/// <summary>
	/// Tier sprite for totals 2500 to 4999.
	/// </summary>
	public Sprite versusSprite1;
	/// <summary>
	/// Tier sprite for totals 5000 to 7499.
	/// </summary>
	public Sprite versusSprite2;
	/// <summary>
	/// Tier sprite for totals 7500 to 9999.
	/// </summary>
	public Sprite versusSprite3;
	/// <summary>
	/// Tier sprite for totals of 10000 and above.
	/// </summary>
	public Sprite versusSprite4;

	/// <summary>
	/// The answer buttons. Next writes author names to the Text on each one's first child, and its
	/// loop reaches indexes 0 to 2, so the array needs at least three entries.
	/// </summary>
	public GameObject[] guess = new GameObject[3];

	/// <summary>
	/// Tier flags for Balance, one per threshold: 0 means the tier's sprite and sound have not
	/// fired in this instance, and Balance raises the flag to 1 when they do. They are not saved,
	/// so on a fresh load the first Balance call replays the tier the saved total is in.
	/// </summary>
	public int balanceValue = 0;
	public int balanceValue1 = 0;
	public int balanceValue2 = 0;
	public int balanceValue3 = 0;
	/// <summary>
	/// Activated by Balance when the total first reaches 10000; ResetButton does not deactivate it.
	/// </summary>
	public GameObject all;

	/// <summary>
	/// Answers counted since the last interstitial call. It is not saved, so it starts at 0 on each
	/// load.
	/// </summary>
	public int adNumber = 0;

	/// <summary>
	/// Unity calls this once before the first frame. Next runs first, so the first quote is chosen
	/// using the total saved by the previous session; Balance then rebuilds totalCount from the
	/// per-quote keys, applies the tier sprite and writes the score label.
	/// </summary>
	public void Start ()
	{

		// totalCount is loaded before Next runs, so its totalCount checks see the saved total.
		totalCount = PlayerPrefs.GetInt ("spTotal");
		Next ();

		// Every tier flag is 0 on a fresh instance, so a saved total already inside a tier swaps
		// the sprite and plays the tier sound at startup; for a total of 6000 that is
		// versusSprite2.
		Balance ();
	}

	/// <summary>
	/// Rebuilds the total from the per-quote keys, applies at most one tier per call, then saves
	/// and displays it. The four ranges do not overlap, so only one branch can match a given total,
	/// and its flag keeps that tier from replaying its sound on later calls while the total stays
	/// in that range.
	/// </summary>
	public void Balance ()
	{

		// Cleared before summing, because the field still holds the loaded or previous total.
		totalCount = 0;
		
		// Reads keys spScore0 to spScore116. A key never written reads as 0, so unanswered quotes
		// add nothing.
		for (int i = 0; i < 117; i++) {
			
			// Example: 30 quotes answered right at 45 each give 1350, below every tier, while 56
			// such answers give 2520 and reach the first tier.
			totalCount = totalCount + PlayerPrefs.GetInt ("spScore" + i);		
		}

		// Entering 2500 to 4999 for the first time shows versusSprite1 and plays versusScoreUp. If
		// the total later falls back below 2500, the sprite stays as it is, because no branch here
		// switches to a lower sprite.
		if (totalCount >= 2500 && totalCount < 5000 && balanceValue == 0) {
			VersusGO.GetComponentInChildren<Image>().sprite = versusSprite1;
			AudioSource.PlayClipAtPoint(versusScoreUp, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			balanceValue++;
				}
		// Each tier checks only its own flag, so climbing from tier one to tier two fires again
		// with versusSprite2 even though balanceValue is already 1.
		if (totalCount >= 5000 && totalCount < 7500 && balanceValue1 == 0) {
			VersusGO.GetComponentInChildren<Image>().sprite = versusSprite2;
			AudioSource.PlayClipAtPoint(versusScoreUp, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			balanceValue1++;
		}
		if (totalCount >= 7500 && totalCount < 10000 && balanceValue2 == 0) {
			VersusGO.GetComponentInChildren<Image>().sprite = versusSprite3;
			AudioSource.PlayClipAtPoint(versusScoreUp, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			balanceValue2++;		
			}
		// The top tier has no upper bound; besides the sprite and sound it also activates all.
		if (totalCount >= 10000 && balanceValue3 == 0) {	
			VersusGO.GetComponentInChildren<Image>().sprite = versusSprite4;
			AudioSource.PlayClipAtPoint(versusScoreUp, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			balanceValue3++;
			all.SetActive(true);		
			}
		

		
		// Overwrites the saved total, so the next Start loads this sum.
		PlayerPrefs.SetInt ("spTotal", totalCount);	

		// Reads back the key just written, so the label always matches the saved value.
		totalscoreText.GetComponent<Text> ().text = "Your Score: " + PlayerPrefs.GetInt ("spTotal") + " ";

	}

	/// <summary>
	/// Picks the next quote, fills the quote, author and school labels, and places the true author
	/// among decoys on the three guess buttons. It needs idea and auth filled by Main: with idea
	/// empty, Random.Range(0, 0) returns 0 and idea[0] throws.
	/// </summary>
	public void Next ()
	{

		// The integer overload of Random.Range excludes its upper bound, so nIdea runs from 0 to
		// idea.Count - 1.
		nIdea = UnityEngine.Random.Range (0, idea.Count);
		
		// 10530 is 117 × 90, the sum Balance gets when each of its 117 keys holds 90. At exactly
		// that total the reroll below is skipped and any quote may come up.
		if (totalCount != 10530) {
			// Rerolls while the picked quote's stored score is 90; a quote stored at 0 or 45 is
			// kept on the first draw.
			while (PlayerPrefs.GetInt ("spScore" + nIdea) == 90) {

				nIdea = UnityEngine.Random.Range (0, idea.Count);
				// From a total of 10500 on, the loop stops after one reroll, so the quote it lands
				// on may itself be stored at 90.
				if (totalCount >= 10500){
					break ;
				}
			}
		}

		// Candidate slot indexes for the true author.
		int[] numbers = {0, 1, 2};

		// idea entries are laid out as quote, school, author; field 1 also drives the right or
		// wrong check in checkA and checkK.
		nextIdea = idea [nIdea] [0];
		byWho = idea [nIdea] [2];
		kvsAs = idea [nIdea] [1];
		
		// A copy of the outer list, so RemoveAt below shrinks only the copy and auth keeps all its
		// names for later calls.
		List<List<String>> tempAuth = new List<List<String>> (auth);

		// numbers.Length is 3, so i and the slot it names run from 0 to 2.
		int i = UnityEngine.Random.Range (0, numbers.Length);
		int authorSlot = numbers [i];
		

		// Fills slots 0, 1 and 2 with distinct decoys. Each accepted name is removed from the copy
		// and cannot be drawn again, while the true author stays in the copy and a draw that hits
		// it only triggers a retry.
		for (int indx = 0; indx < 3; indx++) {
			// n is always a valid index into the shrinking copy; with the 26 names from Main, 23
			// remain after three removals, so a decoy is always available.
			int n = UnityEngine.Random.Range (0, tempAuth.Count);


			// String != compares by value, so a draw counts as the true author only when its
			// characters match the quote's author field exactly.
			if (tempAuth [n] [0] != byWho) {
				// GetChild(0) throws if the button has no children, so each guess button needs its
				// label as its first child.
				guess [indx].transform.GetChild (0).GetComponent<Text> ().text = tempAuth [n] [0];
				tempAuth.RemoveAt (n);
			} else {
				// A draw that hits the true author is made again for the same slot, so every
				// slot holds a decoy before the true author is written over one of them.
				indx--;
			}
		}
		
		// The correct author is written last, so it replaces whatever decoy was put in authorSlot
		// in the loop above.
		guess [authorSlot].transform.GetChild(0).GetComponent<Text>().text = byWho;
		
		
		// The three labels are set from the fields read above, after the buttons are filled.
		quoteText.GetComponent<Text> ().text = nextIdea;
		byText.GetComponent<Text> ().text = byWho;
		KvsA.GetComponent<Text> ().text = kvsAs;
		
	}

	/// <summary>
	/// Called after each answer. Once adNumber passes 20, on the 21st answer since the last reset,
	/// it calls bannerAction on the testGPGMenu component of the object tagged interstitial and
	/// restarts the count at 0.
	/// </summary>
	public void adCheck ()
	{
		if (adNumber > 20) {
			// FindGameObjectWithTag returns null when no object has the tag, so the interstitial
			// object must exist whenever the count reaches 21.
			GameObject.FindGameObjectWithTag("interstitial").GetComponent<testGPGMenu>().bannerAction();
			adNumber = 0;
		}

	}

	/// <summary>
	/// Author pool for the guess buttons. Each entry is a one-element list holding a name, which
	/// Next reads as [0]. Main fills it.
	/// </summary>
	public List<List<String>> auth = new List<List<String>> ();


	/// <summary>
	/// Handler for choosing Austrian. It compares the current quote's field 1 with the exact
	/// strings Austrian and Keynesian; a value matching neither leaves the feedback untouched but
	/// still runs Balance and counts toward the ad. A right answer stores 45 under the quote's
	/// spScore key, replacing any value already stored there, and a wrong one leaves the key alone.
	/// </summary>
	public void checkA ()
	{

		if (idea [nIdea] [1] == "Austrian") {

			wrongrights = "You are Right!";
			wrongright.GetComponent<Text> ().text = wrongrights;
			// Written before Balance runs below, so this call's total already includes it; a first
			// right answer on a quote raises the sum by 45.
			PlayerPrefs.SetInt ("spScore" + nIdea, 45);

			AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);

			// All three panels turn on for a right answer.
			success.SetActive (true);
			successButtons.SetActive (true);
			bonus.SetActive (true);

		}
		if (idea [nIdea] [1] == "Keynesian") {
			AudioSource.PlayClipAtPoint(failSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			wrongrights = "You are Wrong";
			wrongright.GetComponent<Text> ().text = wrongrights;

			// The result panel shows, but successButtons and bonus are turned off, so only the
			// wrong-answer feedback is visible.
			success.SetActive (true);
			successButtons.SetActive (false);
			bonus.SetActive (false);
		}
		

		// Recomputes the total after any score write, which may cross a tier threshold.
		Balance ();
		// Counted for right and wrong answers alike.
		adNumber++;
		adCheck ();

	}

	/// <summary>
	/// Mirror of checkA for choosing Keynesian: right when field 1 is Keynesian, wrong when it is
	/// Austrian, with the same 45 write, panel toggles, Balance call and ad count.
	/// </summary>
	public void checkK ()
	{
		
		if (idea [nIdea] [1] == "Keynesian") {
			
			
			wrongrights = "You are Right!";
			// Here the score is written before the feedback text and sound, which does not change
			// the outcome, since Balance runs only after both branches.
			PlayerPrefs.SetInt ("spScore" + nIdea, 45);
			AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			wrongright.GetComponent<Text> ().text = wrongrights;
			
			success.SetActive (true);
			successButtons.SetActive (true);
			bonus.SetActive (true);
			
		}
		if (idea [nIdea] [1] == "Austrian") {
			wrongrights = "You are Wrong";
			wrongright.GetComponent<Text> ().text = wrongrights;
			AudioSource.PlayClipAtPoint(failSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position, 1);
			
			
			success.SetActive (true);
			successButtons.SetActive (false);
			bonus.SetActive (false);
		}
		
		Balance ();

		adNumber++;
		adCheck ();
	}

	/// <summary>
	/// Quote table filled by Main. An entry's index is also the suffix of its save key, so
	/// reordering, inserting or removing entries makes saved scores belong to different quotes.
	/// </summary>
	public List<List<String>> idea = new List<List<String>> ();

	/// <summary>
	/// Clears progress. DeleteAll removes every PlayerPrefs key of the app, not only the quiz keys;
	/// the base sprite then comes back and the tier flags are cleared so each tier can fire again.
	/// </summary>
	public void ResetButton()
	{

		PlayerPrefs.DeleteAll();

		VersusGO.GetComponentInChildren<Image>().sprite = versusSprite;

		// Without these resets, reaching a tier again after the wipe would neither swap the sprite
		// nor play the sound.
		balanceValue = 0;
		balanceValue1 = 0;
		balanceValue2 = 0;
		balanceValue3 = 0;

		// spTotal no longer exists, so GetInt returns its default 0 and the label reads "Your
		// Score: 0 ". totalCount itself keeps its old value until the next Balance call.
		totalscoreText.GetComponent<Text> ().text = "Your Score: " + PlayerPrefs.GetInt ("spTotal") + " ";


	}

	/// <summary>
	/// Fills auth with 26 names and idea with 117 quotes. It appends without clearing, so each call
	/// adds another full copy; 117 is also the number of keys Balance sums, one per idea index.
	/// Next depends on both lists, so this must run before Start.
	/// </summary>
	public void Main ()
	{

		// Each name must match the author field of that author's quotes exactly, or Next could
		// place the true author as a decoy too.
		auth.Add (new List<String> (new String[]{"Ludwig von Mises"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Friedrich Hayek"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Murray N. Rothbard"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Ron Paul"}) as List<String>);
		auth.Add (new List<String> (new String[]{"JP Morgan"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Frédéric Bastiat"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Alexis de Tocqueville"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Carl Menger"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Eugen von Böhm-Bawerk"}) as List<String>);
		auth.Add (new List<String> (new String[]{"John Maynard Keynes"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Paul Krugman"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Hyman Minsky"}) as List<String>);
		auth.Add (new List<String> (new String[]{"John R. Hicks"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Robert Solow"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Michal Kalecki"}) as List<String>);
		auth.Add (new List<String> (new String[]{"James Tobin"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Joan Robinson"}) as List<String>);
		auth.Add (new List<String> (new String[]{"William Vickrey"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Paul Samuelson"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Franco Modigliani"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Ben Bernanke"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Gregory Mankiw"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Stanley Fischer"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Alan Greenspan"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Robert J. Shiller"}) as List<String>);
		auth.Add (new List<String> (new String[]{"Joseph Stiglitz"}) as List<String>);


		// Indexes start here at 0 and run to 116; the quote at index n keeps its score under
		// spScore followed by n.
		idea.Add (new List<String> (new String[]{"Labor cannot increase its share at the expense of capital.", "Austrian", "Eugen von Böhm-Bawerk"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It only becomes so as an exchange value arising from the interplay of the subjective valuations of all who take part in buying and selling.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The subjective valuation of one individual is not directly comparable with the subjective valuation of others.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Economics, as a branch of the more general theory of human action, deals with all human action, i.e., with man’s purposive aiming at the attainment of ends chosen, whatever these ends may be.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Under capitalism, material success depends on the appreciation of a man’s achievements on the part of the sovereign consumers. In this regard there is no difference between the services rendered by a manufacturer and those rendered by a producer, an actor or a playwright.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"There was no reason whatever to abandon the principle of free enterprise in the field of banking.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It is extremely difficult for our contemporaries to conceive of the conditions of free banking because they take government interference with banking for granted and as necessary. ", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"What is needed to prevent any further credit expansion is to place the banking business under the general rules of commercial and civil laws compelling every individual and firm to fulfill all obligations in full compliance with the terms of the contract. ", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Imprudent granting of credit is bound to prove just as ruinous to a bank as to any other merchant. ", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The bigness and the economic “power” of the railroad companies did not impede the emergence of the motor car and the airplane.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The big business enterprises are almost without exception corporations, precisely because they are too big for single individuals to own them entirely. The growth of business units has far outstripped the growth of individual fortunes.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Big business depends entirely on the patronage of those who buy its products: the biggest enterprises loses its power and its influence when it loses its customers.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Bureaucratic management is management of affairs which cannot be checked by economic calculation.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"A government enterprise can never be “commercialized” no matter how many external features of private enterprise are superimposed on it. ", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The public firm can nowhere maintain itself in free competition with the private firm; it is possible today only where it has a monopoly that excludes competition. Even that alone is evidence of its lesser economic productivity.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Credit expansion can bring about a temporary boom. But such a fictitious prosperity must end in a general depression of trade, a slump.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Economic calculation makes it possible for business to adjust production to the demands of the consumers.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"There are no means by which the general standard of living can be raised other than by accelerating the increase of capital as compared with population.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Capitalism or market economy is that system of social cooperation and division of labor that is based on private ownership of the means of production.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The development of capitalism consists in everyone having the right to serve the consumer better and/or more cheaply.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"In the capitalist society there is a place and bread for all. Its ability to expand provides sustenance for every worker. Permanent unemployment is not a feature of free capitalism.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Capitalism needs neither propaganda nor apostles. Its achievements speak for themselves. Capitalism delivers the goods.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"For society is nothing but collaboration.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Civilization is a product of leisure and the peace of mind that only the division of labour can make possible.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Economic affairs cannot be kept going by magistrates and policemen.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The main characteristic of collectivism is that it does not take notice of the individual’s will and moral self-determination.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Society does not exist apart from the thoughts and actions of people. It does not have “interests” and does not aim at anything. The same is valid for all other collectives.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"In regard to economic policy, socialism and communism are identical.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The sharper the competition, the better it serves its social function to improve economic production.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It is merely a metaphor to call competition competitive war, or simply, war. The function of battle is destruction; of competition, construction.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Corruption is a regular effect of interventionism.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"As a method of economic analysis econometrics is a childish play with figures that does not contribute anything to the elucidation of the problems of economic reality.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Economics is not about goods and services; it is about human choice and action. ", "Austrian", "Ludwig von Mises"}) as List<String>);		
		idea.Add (new List<String> (new String[]{"Every nation, whether rich or poor, powerful or feeble, can at any hour once again adopt the gold standard.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The excellence of the gold standard is to be seen in the fact that it renders the determination of the monetary unit’s purchasing power independent of the policies of governments and political parties.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"If one rejects laissez faire on account of man’s fallibility and moral weakness, one must for the same reason also reject every kind of government action.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Lenin’s ideal was to build a nation’s production effort according to the model of the post office", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Capital goods come into existance by saving. A part of the goods produced is withheld from immediate consumption and employed for processes the fruits of which will only mature at a later date.", "Austrian", "Ludwig von Mises"}) as List<String>);
		idea.Add (new List<String> (new String[]{"If we wish to preserve a free society, it is essential that we recognize that the desirability of a particular object is not sufficient justification for the use of coercion.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"We must face the fact that the preservation of individual freedom is incompatible with a full satisfaction of our views of distributive justice.", "Austrian", "Friedrich Hayek"}) as List<String>);		
		idea.Add (new List<String> (new String[]{"Freedom granted only when it is known beforehand that its effects will be beneficial is not freedom.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Perhaps the fact that we have seen millions voting themselves into complete dependence on a tyrant has made our generation understand that to choose one's government is not necessarily to secure freedom.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"From the fact that people are very different it follows that, if we treat them equally, the result must be inequality in their actual position, and that the only way to place them in an equal position would be to treat them differently.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The argument for liberty is not an argument against organization, which is one of the most powerful tools human reason can employ, but an argument against all exclusive, privileged, monopolistic organization, against the use of coercion to prevent others from doing better.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"I am certain, however, that nothing has done so much to destroy the juridical safeguards of individual freedom as the striving after this mirage of social justice.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The more the state 'plans' the more difficult planning becomes for the individual.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"While an equality of rights under a limited government is possible and an essential condition of individual freedom, a claim for equality of material position can be met only by a government with totalitarian powers.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The ultimate ends of the activities of reasonable beings are never economic. Money is one of the greatest instruments of freedom ever invented by man.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"To assume all the knowledge to be given to a single mind...is to disregard everything that is important and significant in the real world.", "Austrian", "Friedrich Hayek"}) as List<String>);	
		idea.Add (new List<String> (new String[]{"To act on behalf of a group seems to free people of many of the moral restraints which control their behaviour as individuals within the group.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"'Emergencies' have always been the pretext on which the safeguards of individual liberty have eroded.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Liberty not only means that the individual has both the opportunity and the burden of choice; it also means that he must bear the consequences of his actions....Liberty and responsibility are inseparable.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Unemployment or the loss of income which will always affect some in any society is certainly less degrading if it is the result of misfortune and not deliberately imposed by authority.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The fact that German anti-Semitism and anticapitalism spring from the same root is of great importance for the understanding of what has happened there, but this is rarely grasped by foreign observers.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"To combat the depression by a forced credit expansion is to attempt to cure the evil by the very means which brought it about; because we are suffering from a misdirection of production.", "Austrian", "Friedrich Hayek"}) as List<String>);
		idea.Add (new List<String> (new String[]{"If the natural tendencies of mankind are so bad that it is not safe to permit people to be free, how is it that the tendencies of these organizers are always good? Do not the legislators and their appointed agents also belong to the human race? Or do they believe that they themselves are made of a finer clay than the rest of mankind?", "Austrian", "Frédéric Bastiat"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Everyone wants to live at the expense of the State. They forget that the State lives at the expense of everyone.", "Austrian", "Frédéric Bastiat"}) as List<String>);
		idea.Add (new List<String> (new String[]{"...provides a way of looking at economics that takes into account the undpredictability of human action.", "Austrian", "Ron Paul"}) as List<String>);
		idea.Add (new List<String> (new String[]{"[It]...champions private property, free markets and sound money.", "Austrian", "Ron Paul"}) as List<String>);
		idea.Add (new List<String> (new String[]{"... places such a high value on the subjective element of economics and on the individual as the primary economic unit.", "Austrian", "Ron Paul"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Free markets tend to lead to abundance for all of its participants... violent intervention in the market and a hegemonic society tend to lead to general poverty.", "Austrian", "Murray N. Rothbard"}) as List<String>);
		idea.Add (new List<String> (new String[]{"No action can be virtuous unless it is freely chosen.", "Austrian", "Murray N. Rothbard"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It is in war that the State really comes into its own: swelling in power, in number, in pride, in absolute dominion over the economy and the society.", "Austrian", "Murray N. Rothbard"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It is easy to be conspicuously 'compassionate' if others are being forced to pay the cost.", "Austrian", "Murray N. Rothbard"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Exchange is the lifeblood, not only of our economy, but of civilization itself.", "Austrian", "Murray N. Rothbard"}) as List<String>);
		idea.Add (new List<String> (new String[]{"But if government manages to establish paper tickets or bank credit as money, as equivalent to gold grams or ounces, then the government, as dominant money-supplier, becomes free to create money costlessly and at will. As a result, this 'inflation' of the money supply destroys the value of the dollar or pound, drives up prices, cripples economic calculation, and hobbles and seriously damages the workings of the market economy.", "Austrian", "Murray N. Rothbard"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Money is not an invention of the state. It is not the product of a legislative act. The sanction of political authority is not necessary for its existence.", "Austrian", "Carl Menger"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It's not an endlessly expanding list of rights — the 'right' to education, the 'right' to health care, the 'right' to food and housing. That's not freedom, that's dependency.", "Austrian", "Alexis de Tocqueville"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Gold is money, everything else is credit.", "Austrian", "JP Morgan"}) as List<String>);
		// Keynesian entries start here; checkK counts these as right and checkA as wrong.
		idea.Add (new List<String> (new String[]{"A gold standard doesn't imply stability in the prices of the goods and services that people buy every day, it implies a stability in the price of gold itself.", "Keynesian", "Ben Bernanke"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Monetary policy cannot do much about long-run growth, all we can try to do is to try to smooth out periods where the economy is depressed because of lack of demand.", "Keynesian", "Ben Bernanke"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Achieving price stability is not only important in itself, it is also central to attaining the Federal Reserve's other mandate objectives of maximum sustainable employment and moderate long-term interest rates.", "Keynesian", "Ben Bernanke"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It takes about two and a half percent growth just to keep unemployment stable.", "Keynesian", "Ben Bernanke"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The lesson of history is that you do not get a sustained economic recovery as long as the financial system is in crisis.", "Keynesian", "Ben Bernanke"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The benefit of appointing a hawkish central banker is the increased inflation-fighting credibility that such an appointment brings.", "Keynesian", "Ben Bernanke"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Indeed, in general, healthy investment returns cannot be sustained in a weak economy, and of course it is difficult to save for retirement or other goals without the income from a job.", "Keynesian", "Ben Bernanke"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The more guidance a central bank can provide the public about how policy is likely to evolve the greater the chance that market participants will make appropriate inferences.", "Keynesian", "Ben Bernanke"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The management of society’s resources is important because resources are scarce. Scarcity means that society has limited resources and therefore cannot produce all the goods and services people wish to have.", "Keynesian", "Gregory Mankiw"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Market power and externalities are examples of a general phenomenon called market failure—the inability of some unregulated markets to allocate resources efficiently. When markets fail, public policy can potentially remedy the problem and increase economic efficiency. Microeconomists devote much effort to studying when market failure is likely and what sorts of policies are best at correcting market failures.", "Keynesian", "Gregory Mankiw"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The United States can pay any debt it has because we can always print money to do that. So there is zero probability of default.", "Keynesian", "Alan Greenspan"}) as List<String>);
		idea.Add (new List<String> (new String[]{"All the evidence suggests that the best way to grow is by integrating countries into the global economy. The policies we are supporting are policies that have been shown to work -- we have not been given any plausible alternatives.", "Keynesian", "Stanley Fischer"}) as List<String>);
		idea.Add (new List<String> (new String[]{"To understand the economy then is to comprehend how it is driven by the animal spirits. Just as Adam Smith’s invisible hand is the keynote of classical economics, Keynes’ animal spirits are the keynote to a different view of the economy — a view that explains the underlying instabilities of capitalism.", "Keynesian", "Robert J. Shiller"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Middle-class societies don't emerge automatically as an economy matures, they have to be CREATED through political action.", "Keynesian", "Paul Krugman"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The raw fact is that every successful example of economic development this past century ... has taken place via globalization.", "Keynesian", "Paul Krugman"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The great thing about fiscal policy is that it has a direct impact and doesn't require you to bind the hands of future policymakers.", "Keynesian", "Paul Krugman"}) as List<String>);
		idea.Add (new List<String> (new String[]{"We know that ... the market is subject to irrational optimism and pessimism, and is vindictive ... You're dealing with a crazy man ... Having got what he wants he will still kill you.", "Keynesian", "Joseph Stiglitz"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Long run is a misleading guide to current affairs. In the long run we are all dead.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{"If you owe your bank a hundred pounds, you have a problem. But if you owe a million, it has.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{"In truth, the gold standard is already a barbarous relic.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{" It is not a correct deduction from the principles of economics that enlightened self-interest always operates in the public interest. Nor is it true that self-interest generally is enlightened; more often individuals acting separately to promote their own ends are too ignorant or too weak to attain even these. Experience does not show that individuals, when they make up a social unit, are always less clear-sighted than when they act separately.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Markets can remain irrational longer than you can remain solvent.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It is not a correct deduction from the principles of economics that enlightened self-interest always operates in the public interest. Nor is it true that self-interest generally is enlightened; more often individuals acting separately to promote their own ends are too ignorant or too weak to attain even these. Experience does not show that individuals, when they make up a social unit, are always less clear-sighted than when they act separately.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Let us clear from the ground the metaphysical or general principles upon which, from time to time, laissez-faire has been founded. It is not true that individuals possess a prescriptive ‘natural liberty’ in their economic activities. There is no ‘compact’ conferring perpetual rights on those who Have or on those who Acquire. The world is not so governed from above that private and social interest always coincide.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{"For my part I think that capitalism, wisely managed, can probably be made more efficient for attaining economic ends than any alternative system yet in sight, but that in itself it is in many ways extremely objectionable.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It's very hard to get inflation in a depressed economy. But if you had a program of government spending plus an expansionary policy by the Fed, you could get that. So, if you think about using all of these things together, you could accomplish, you know, a great deal.", "Keynesian", "Paul Krugman"}) as List<String>);
		idea.Add (new List<String> (new String[]{"In short, the success of macroeconomic activism, in both theory and practice, has made it possible for free market microeconomics to survive--again both in theory and in practice.", "Keynesian", "Paul Krugman"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The purpose of income calculations in practical affairs is to give people an indication of the amount which they can consume without impoverishing themselves. Following out this idea, it would seem that we ought to define a man's income as the maximum value which he can consume during a week, and still expect to be as well off at the end of the week as he was at the beginning.", "Keynesian", "John R. Hicks"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Investment is a flighty bird which needs to be controlled.", "Keynesian", "John R. Hicks"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Is it important that the rent of land be retained as a source of government revenue. Some persons who could make excellent use of land would be unable to raise money for the purchase price. Collecting rent annually provides access to land for persons with limited access to credit.", "Keynesian", "Franco Modigliani"}) as List<String>);
		idea.Add (new List<String> (new String[]{"We know that advanced economies with stable governments that borrow in their own currency are capable of running up very high levels of debt without crisis.", "Keynesian", "Paul Krugman"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Debt is one person's liability, but another person's asset.", "Keynesian", "Paul Krugman"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Well-functioning markets have no innate tendency to promote excellence in any form. They offer no resistance to forces making for a descent into cultural barbarity or moral depravity.", "Keynesian", "Robert Solow"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Investors are worried that something is going to blow up tomorrow -- they just think it's a crazy world.", "Keynesian", "Robert Solow"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Globalization presumes sustained economic growth. Otherwise, the process loses its economic benefits and political support.", "Keynesian", "Paul Samuelson"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Generally speaking, changes in the prices of finished goods are 'cost determined' while changes in the prices of raw materials inclusive of primary foodstuffs are 'demand determined'.", "Keynesian", "Michal Kalecki"}) as List<String>);
		idea.Add (new List<String> (new String[]{"In a sense the budget deficit can be considered as an artificial export surplus.", "Keynesian", "Michal Kalecki"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It is the export surplus and the budget deficit which enable the capitalists to make profits over and above their own purchases of goods and services. The connection between 'external' profits and imperialism is obvious.", "Keynesian", "Michal Kalecki"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It should first be stated that a joint-stock company is not a 'brotherhood of shareholders' but is managed by a controlling group of big shareholders while the rest of the shareholders do not differ from holders of bonds with a flexible rate of interest.", "Keynesian", "Michal Kalecki"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It is indeed paradoxical that, while the apologists of capitalism usually consider the 'price mechanism' to be the great advantage of the capitalist system, price flexibility proves to be a characteristic feature of the socialist economy.", "Keynesian", "Michal Kalecki"}) as List<String>);
		idea.Add (new List<String> (new String[]{"Unless we understand what it is that leads to economic and financial instability, we cannot prescribe -make policy- to modify or eliminate it. Identifying a phenomenon is not enough; we need a theory that makes instability a normal result in our economy and gives us handles to control it.", "Keynesian", "Hyman Minsky"}) as List<String>);
		idea.Add (new List<String> (new String[]{"In a world of businessmen and financial intermediaries who aggressively seek profit, innovators will always outpace regulators; the authorities cannot prevent changes in the structure of portfolios from occurring. What they can do is keep the asset-equity ratio of banks within bounds by setting equity-absorption ratios for various types of assets. If the authorities constrain banks and are aware of the activities of fringe banks and other financial institutions, they are in a better position to attenuate the disruptive expansionary tendencies of our economy.", "Keynesian", "Hyman Minsky"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The miserable failures of capitalist economies in the Great Depression were root causes of worldwide social and political disasters.", "Keynesian", "James Tobin"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The great increase in longevity has produced a surge in the desire to accumulate assets for retirement. It has outpaced the ability of the private sector to produce assets, so we need a larger government debt.", "Keynesian", "William Vickrey"}) as List<String>);
		idea.Add (new List<String> (new String[]{"It is a popular error that bureaucracy is less flexible than private enterprise. It may be so in detail, but when large scale adaptations have to be made, central control is far more flexible. It may take two months to get an answer to a letter from a government department, but it takes twenty years for an industry under private enterprise to readjust itself to a fall in demand.", "Keynesian", "Joan Robinson"}) as List<String>);
		idea.Add (new List<String> (new String[]{"For although the amount of his own saving is unlikely to have any significant influence on his own income, the reactions of the amount of his consumption on the incomes of others makes it impossible for all individuals simultaneously to save any given sums.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		idea.Add (new List<String> (new String[]{"The right remedy for the trade cycle is not to be found in abolishing booms and thus keeping us permanently in a semi-slump; but in abolishing slumps and thus keeping us permanently in a quasi-boom.", "Keynesian", "John Maynard Keynes"}) as List<String>);
		// Last entry, index 116, the highest key Balance reads.
		idea.Add (new List<String> (new String[]{"Why is low inflation a problem? One answer is that it discourages borrowing and spending and encourages sitting on cash. Since our biggest economic problem is an overall lack of demand, falling inflation makes that problem worse.", "Keynesian", "Paul Krugman"}) as List<String>);
		
		
		
	}

	/// <summary>
	/// Application.Quit closes the player build; in the Unity editor the call is ignored.
	/// </summary>
	public void quitGame() {
		Application.Quit ();
	}
	
	
}
