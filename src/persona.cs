/*
 * Runs a quote quiz that shows one entry of idea, records the player's Agree or disAgree answer,
 * and keeps a score for two schools that is saved in PlayerPrefs. Main must fill idea before NextP
 * can pick a quote. NextP uses balanceP's sum of the per-quote spPerson keys to keep redrawing
 * until it lands on a quote that has not been answered yet. Agree and disAgree mark the current
 * index as answered, credit the quote's school or the opposite one, move the plup marker and
 * refresh its labels, then call meCheck for award pop-ups and adCheck for the periodic ad call.
 * Start rebuilds the marker and labels from the saved meA and meK scores, and ResetPersona clears
 * those keys, the 117 answer keys and the award flags.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

[System.Serializable]
[RequireComponent (typeof (AudioSource))]
public class persona : MonoBehaviour
{
	/// <summary>
	/// Its Text component receives idea[nIdea][0] each time NextP picks a quote.
	/// </summary>
	public GameObject quoteText;
	public GameObject success;
	public int globalNumber;
	public int totalCount;
	/// <summary>
	/// Copy of the text most recently shown by NextP; it is overwritten on every draw.
	/// </summary>
	public string nextIdea="";
	public AudioClip successSound;
	public AudioClip failSound;
	/// <summary>
	/// Answers given since the last ad call, counted in memory only. Agree and disAgree raise it
	/// before calling adCheck, which resets it to 0 once it passes 20.
	/// </summary>
	public int adNumber;
	/// <summary>
	/// Index into idea of the quote on screen. Agree and disAgree use it both as the suffix of the
	/// spPerson key and to read the quote's school label, so it must stay on the shown quote until
	/// the answer is handled.
	/// </summary>
	public int nIdea;
	[System.NonSerialized]
	public static int show=0;
	public int totalP;
	//the final plup
	public int meAustrian;
	/// <summary>
	/// Running Keynesian score, persisted under meK. It moves the marker left and drives the
	/// Keynesian award tiers.
	/// </summary>
	public int meKeynesian;
	/// <summary>
	/// On-screen marker whose x position shows the balance between the two scores, 2 units per
	/// point in either direction.
	/// </summary>
	public GameObject plup;
	public GameObject plupAustrian;
	public GameObject plupKeynesian;
	public GameObject youArewin;
	public GameObject youAreText;
	public GameObject youareAward;
	/// <summary>
	/// One-shot flags, one per award tier in meCheck: awardv, awardv2 and awardv4 are the Austrian
	/// tiers, and awardv1, awardv3 and awardv5 are the Keynesian tiers. A nonzero value means that
	/// pop-up has already been shown. They are not written to PlayerPrefs, so they start from their
	/// serialized values on each load.
	/// </summary>
	public int awardv=0;
	public int awardv1=0;
	public int awardv2=0;
	public int awardv3=0;
	public int awardv4=0;
	public int awardv5=0;
	/// <summary>
	/// Image component that meCheck points at one of the award sprites whenever it shows a pop-up.
	/// </summary>
	public GameObject awardImage;
	/// <summary>
	/// Austrian tiers use sprites 0, 1 and 2 for Bronze, Silver and Gold. Every Keynesian tier uses
	/// awardSprite3.
	/// </summary>
	public Sprite awardSprite0;
	public Sprite awardSprite1;
	public Sprite awardSprite2;
	public Sprite awardSprite3;
	/// <summary>
	/// Marker start x, cast to int, which drops the fractional part toward zero (3.7 becomes 3,
	/// -3.7 becomes -3). Start's position formula and ResetPersona both build on this truncated
	/// value.
	/// </summary>
	public int plupos;
	
	/// <summary>
	/// Each inner list is quote text at [0], school label at [1] and author at [2]. NextP shows
	/// [0], and Agree and disAgree compare [1] with "Austrian" and "Keynesian". The list starts
	/// empty and only Main adds to it.
	/// </summary>
	public List<List<string>> idea = new List<List<string>>();
	
	/// <summary>
	/// Restores the saved session: it draws a quote, captures the marker's start x, then reloads
	/// both scores and places the marker to match them.
	/// </summary>
	public void Start () {
		
		// This runs before totalCount is loaded from spTotal further down, so the break check
		// inside this first draw sees totalCount's serialized value. It also needs idea to be
		// filled already, or indexing idea fails.
		NextP();
		
		//plup start position
		
		plupos=(int)plup.transform.position.x;

		//hold on to previous score


		meAustrian=PlayerPrefs.GetInt("meA");
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install or a state right
		// after ResetPersona starts both scores at 0.
		meKeynesian=PlayerPrefs.GetInt("meK");
		
		// Labels are set from the loaded scores so they match what Agree and disAgree would have
		// displayed before the restart.
		plupKeynesian.GetComponent<Text>().text="Keynesian: " + meKeynesian;
		plupAustrian.GetComponent<Text>().text="Austrian: " + meAustrian;

		// Every point up to 99 moves the marker 2 units, as Agree and disAgree stop moving it at
		// 100: Keynesian points push it left and Austrian points push it right. For example, a
		// start x of 0 with 3 Keynesian and 5 Austrian points gives 0 - 6 + 10 = 4.
		Vector3 pos = plup.transform.position;
		pos.x = plupos + (2 * System.Math.Min(meKeynesian, 99) * -1) + (2 * System.Math.Min(meAustrian, 99));
		plup.transform.position = pos;
	
		// spTotal is only read in this class. NextP uses it as a cutoff that stops the redraw loop
		// early.
		totalCount = PlayerPrefs.GetInt("spTotal");
		
	}
	
	/// <summary>
	/// Stores in totalP the sum of the 117 spPerson keys. Agree and disAgree only write 50,
	/// ResetPersona deletes the keys, and missing keys read as 0, so totalP is 50 times the number
	/// of answered quotes. For example, 3 answered quotes give 150.
	/// </summary>
	public void balanceP()
	{
		// Must be reset first, because totalP is a field that keeps its value between calls and
		// the loop only adds to it.
		totalP=0;
		// Covers indices 0 to 116. The 5850 check in NextP is 117 * 50 and depends on this count.
		for(int i=0;i<117;i++)
			totalP += PlayerPrefs.GetInt ("spPerson"+i);
		
	}
		
	/// <summary>
	/// Picks the next quote and shows it. It favours quotes whose spPerson key is not yet 50, and
	/// shows a repeat only once every quote is answered or spTotal has reached the cutoff.
	/// </summary>
	public void NextP()
	{

		// Refreshes totalP so the loop condition below reflects every answer saved so far,
		// including the one just given.
		balanceP();
		
		// Random.Range with int arguments excludes the upper bound, so with 117 entries this
		// yields 0 to 116. This matches the key range that balanceP sums.
		nIdea = Random.Range(0,idea.Count);
		
		// balanceP sums 117 keys that hold 0 or 50 each, so 5850 (117 * 50) means every one of
		// them has been answered; only then is the retry loop skipped and a seen quote may be
		// shown again.
		if(totalP != 5850)
			while(PlayerPrefs.GetInt ("spPerson"+nIdea) == 50)
			{
				// Each retry is an independent draw, so the number of attempts grows as fewer
				// quotes remain unanswered. With 116 of 117 answered, each draw has a 1 in 117
				// chance of hitting the remaining one.
				nIdea = Random.Range(0,idea.Count);
				
				// When spTotal is 5850 or more, the loop stops after the first redraw, even if
				// that index is already answered. nIdea is then a quote that may already have been
				// seen.
				if(totalCount >= 5850)
				{
					break;
				}
			}
		
		// Index 0 is the quote text. The school label at index 1 stays hidden until the player
		// answers.
		nextIdea = idea[nIdea][0];
		// Only the Text component is updated, and the author at index 2 is not displayed here.
		quoteText.GetComponent<Text>().text=nextIdea;

	}
	
	/// <summary>
	/// Fires the ad call once every 21 answers. adNumber reaches 21 after the 21st Agree or
	/// disAgree, passes the greater-than-20 test, and is reset to 0 so the next call comes 21
	/// answers later.
	/// </summary>
	public void adCheck(){
		if(adNumber>20){
			// This needs an active object tagged interstitial that carries a testGPGMenu
			// component. Its bannerAction decides what is actually shown.
			GameObject.FindGameObjectWithTag("interstitial").GetComponent<testGPGMenu>().bannerAction();
			// The counter is reset only after bannerAction returns. If that call throws, the
			// counter stays above 20 and the next answer tries again.
			adNumber=0;
		}
	}
	
	/// <summary>
	/// Handles an agree answer: it credits the school named in idea[nIdea][1], moves the marker
	/// toward that side, and plays the success clip. It does not draw a new quote, so calling it
	/// again on the same quote credits the same school a second time.
	/// </summary>
	public void Agree(){
		// The key is marked before the label is checked, so a quote whose label is neither school
		// still counts as answered for balanceP even though no score changes.
		PlayerPrefs.SetInt("spPerson"+nIdea,50);
		
		// The label is matched by exact, case-sensitive string comparison with the values used in
		// Main.
		if(idea[nIdea][1]=="Austrian")
		{
			meAustrian++;
			// The score is saved on every point, so a restart keeps it even without a clean
			// shutdown.
			PlayerPrefs.SetInt("meA",meAustrian);
			// The marker moves only while the new score is 99 or less. Going from 99 to 100 leaves
			// it in place, which matches the cap of 99 in Start's position formula. Saved and live
			// positions therefore agree even beyond 100 points.
			if(meAustrian < 100)
			{
				Vector3 pos = plup.transform.position;
				pos.x += 2;
				plup.transform.position = pos;
			}
	
		// The label update and the sound sit inside the Austrian branch, so an answer matching no
		// school changes no text and plays nothing.
		plupAustrian.GetComponent<Text>().text="Austrian: " + meAustrian;
		
		// PlayClipAtPoint plays at the camera position at full volume, so the sound does not
		// depend on this object's own AudioSource. The same successSound plays for either school.
		AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position,1);
		}
		
		// Uses a separate if rather than else, but a label cannot equal both strings, so at most
		// one branch runs per call.
		if(idea[nIdea][1]=="Keynesian")
		{
			meKeynesian++;
			PlayerPrefs.SetInt("meK",meKeynesian);		
				
			plupKeynesian.GetComponent<Text>().text="Keynesian: " + meKeynesian;
			if(meKeynesian < 100)
			{
				Vector3 pos = plup.transform.position;
				// A Keynesian point moves the marker left by 2, the mirror of the Austrian move.
				// With equal points on each side below 100, the marker returns to its start x.
				pos.x -= 2;
				plup.transform.position = pos;
			}
				
			AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position,1);
		}
		
		// Runs after the score change so the new totals are compared against the award thresholds
		// in the same answer.
		meCheck();

		// Every answer counts toward the ad interval, whichever school was credited.
		adNumber++;
		adCheck();
		
	}

	
	/// <summary>
	/// Handles a disagree answer by crediting the opposite school. Disagreeing with an Austrian
	/// quote adds a Keynesian point and moves the marker left, and disagreeing with a Keynesian
	/// quote adds an Austrian point and moves it right.
	/// </summary>
	public void disAgree(){
		// As in Agree, the quote is marked answered before scoring, so NextP will skip it from now
		// on.
		PlayerPrefs.SetInt("spPerson"+nIdea,50);
		
		if(idea[nIdea][1]=="Austrian")
		{
			// The opposite-school credit: an Austrian label raises meKeynesian here and saves it
			// under meK.
			meKeynesian++;
			PlayerPrefs.SetInt("meK",meKeynesian);		
				
			plupKeynesian.GetComponent<Text>().text="Keynesian: " + meKeynesian;
			// The same under-100 cap as in Agree, so the live position stays consistent with
			// Start's formula.
			if(meKeynesian < 100)
			{
				Vector3 pos = plup.transform.position;
				pos.x -= 2;
				plup.transform.position = pos;
			}
				
			AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position,1);
		}
		
		if(idea[nIdea][1]=="Keynesian")
		{
			// A Keynesian label raises meAustrian and saves it under meA, mirroring the branch
			// above.
			meAustrian++;
			PlayerPrefs.SetInt("meA",meAustrian);
			if(meAustrian < 100)
			{
				Vector3 pos = plup.transform.position;
				pos.x += 2;
				plup.transform.position = pos;
			}
				
		plupAustrian.GetComponent<Text>().text="Austrian: " + meAustrian;
		
		AudioSource.PlayClipAtPoint(successSound, GameObject.FindGameObjectWithTag("MainCamera").transform.position,1);
		}
		
		// Award checks run after either branch, even when no score changed. In that case they see
		// the same totals as before and fire nothing new.
		meCheck();		
		
		adNumber++;
		adCheck();
		
	}
	
	/// <summary>
	/// Shows one pop-up per threshold crossed, three tiers per school at scores above 25, 50 and
	/// 75. Each tier is guarded by its own flag, so it fires at most once until the flags are
	/// cleared. All checks run in order, and each writes the same text and image fields, so the
	/// last one that fires is what stays on screen.
	/// </summary>
	public void meCheck()
	{
		// The test is strictly greater than, so Bronze appears on the 26th Austrian point, not the
		// 25th.
		if(meAustrian > 25 && awardv == 0)
		{
			youareAward.GetComponent<Text>().text="Bronze";
			// Because the flags are not saved, a reload with meAustrian at 80 makes the next
			// answer fire Bronze, Silver and Gold in one call. All three flags get set, but only
			// Gold's text and sprite remain visible.
			youAreText.GetComponent<Text>().text="You are Austrian";
			awardImage.GetComponent<Image>().sprite = awardSprite0;
			// The panel is only ever activated here, and it stays active until something else
			// hides it.
			youArewin.SetActive(true);
			awardv++;
		}
		
		// The Keynesian tiers are checked after the Austrian ones at the same level. If both
		// schools cross 25 in the same call, the Keynesian text overwrites the Austrian one.
		if(meKeynesian > 25 && awardv1 == 0)
		{
			youareAward.GetComponent<Text>().text="Bachelor's Degree";
			youAreText.GetComponent<Text>().text="You are Keynesian";
			// All three Keynesian tiers set the same sprite, so only the text tells them apart.
			awardImage.GetComponent<Image>().sprite = awardSprite3;
			youArewin.SetActive(true);
			awardv1++;
		}
		
		// At 51 Austrian points this tier fires. If Bronze was still unflagged, for example after
		// a reload, both fire and Silver's text wins because it runs later.
		if(meAustrian > 50 && awardv2 == 0)
		{
			youareAward.GetComponent<Text>().text="Silver";
			youAreText.GetComponent<Text>().text="You are Austrian";
			awardImage.GetComponent<Image>().sprite = awardSprite1;
			youArewin.SetActive(true);
			awardv2++;
		}
		
		if(meKeynesian > 50 && awardv3 == 0)
		{
			youareAward.GetComponent<Text>().text="Master's Degree";
			youAreText.GetComponent<Text>().text="You are Keynesian";
			awardImage.GetComponent<Image>().sprite = awardSprite3;
			youArewin.SetActive(true);
			awardv3++;
		}
		
		// The top Austrian tier needs 76 points.
		if(meAustrian > 75 && awardv4 == 0)
		{
			youareAward.GetComponent<Text>().text="Gold";
			youAreText.GetComponent<Text>().text="You are Austrian";
			awardImage.GetComponent<Image>().sprite = awardSprite2;
			youArewin.SetActive(true);
			awardv4++;
		}
		
		// The last check in the method, so whenever it fires, PhD is what the panel shows.
		if(meKeynesian > 75 && awardv5 == 0)
		{
			youareAward.GetComponent<Text>().text="PhD";
			youAreText.GetComponent<Text>().text="You are Keynesian";
			awardImage.GetComponent<Image>().sprite = awardSprite3;
			youArewin.SetActive(true);
			awardv5++;
		}
	}
		
	//reset game
	public void ResetPersona(){
		
		// The in-memory scores are cleared first so the labels below show 0.
		meAustrian=0;
		meKeynesian=0;
		
		plupKeynesian.GetComponent<Text>().text="Keynesian: " + meKeynesian;
		plupAustrian.GetComponent<Text>().text="Austrian: " + meAustrian;
		
		
		// The marker goes back to the truncated start x captured in Start, not to its exact
		// original float position.
		Vector3 pos = plup.transform.position;
		pos.x = plupos;
		plup.transform.position = pos;
		
		// After the deletions, GetInt returns 0 for these keys, so the next Start loads zero
		// scores. The spTotal key is left in place, so totalCount's cutoff in NextP is unchanged.
		PlayerPrefs.DeleteKey("meK");
		PlayerPrefs.DeleteKey("meA");
		// Clearing all 117 answer keys makes balanceP sum to 0, so every quote becomes eligible
		// again in NextP. The quote currently on screen is not redrawn here.
		for(int i=0;i<117;i++)
				PlayerPrefs.DeleteKey("spPerson"+i);
		
		// The award flags are reset so each tier can pop up again as the new scores climb.
		// adNumber is not touched, so the ad interval keeps counting across a reset.
		awardv=0;
		awardv1=0;
		awardv2=0;
		awardv3=0;
		awardv4=0;
		awardv5=0;
		
		
		}
		

	public void quitGame(){
		
		// Application.Quit closes a built player. Inside the Unity editor the call is ignored.
		Application.Quit();
	}
	
	/// <summary>
	/// Appends the full quote set to idea without clearing it first. One call gives 117 entries,
	/// indices 0 to 116, which matches the key range used by balanceP and ResetPersona. It must run
	/// before NextP indexes idea, and a second call would append another full copy with indices
	/// beyond that key range.
	/// </summary>
	public void Main(){
		
		// Austrian-labelled entries come first, at indices 0 to 68. Each entry gets its school
		// label in position 1, which Agree and disAgree compare by exact string.
		idea.Add(new List<string> {"Labor cannot increase its share at the expense of capital.","Austrian","Eugen von Böhm-Bawerk"});
      	idea.Add(new List<string> {"It only becomes so as an exchange value arising from the interplay of the subjective valuations of all who take part in buying and selling.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"The subjective valuation of one individual is not directly comparable with the subjective valuation of others.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Economics, as a branch of the more general theory of human action, deals with all human action, i.e., with man’s purposive aiming at the attainment of ends chosen, whatever these ends may be.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Under capitalism, material success depends on the appreciation of a man’s achievements on the part of the sovereign consumers. In this regard there is no difference between the services rendered by a manufacturer and those rendered by a producer, an actor or a playwright.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"There was no reason whatever to abandon the principle of free enterprise in the field of banking.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"It is extremely difficult for our contemporaries to conceive of the conditions of free banking because they take government interference with banking for granted and as necessary. ","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"What is needed to prevent any further credit expansion is to place the banking business under the general rules of commercial and civil laws compelling every individual and firm to fulfill all obligations in full compliance with the terms of the contract. ","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Imprudent granting of credit is bound to prove just as ruinous to a bank as to any other merchant. ","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"The bigness and the economic “power” of the railroad companies did not impede the emergence of the motor car and the airplane.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"The big business enterprises are almost without exception corporations, precisely because they are too big for single individuals to own them entirely. The growth of business units has far outstripped the growth of individual fortunes.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Big business depends entirely on the patronage of those who buy its products: the biggest enterprises loses its power and its influence when it loses its customers.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Bureaucratic management is management of affairs which cannot be checked by economic calculation.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"A government enterprise can never be “commercialized” no matter how many external features of private enterprise are superimposed on it. ","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"The public firm can nowhere maintain itself in free competition with the private firm; it is possible today only where it has a monopoly that excludes competition. Even that alone is evidence of its lesser economic productivity.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Credit expansion can bring about a temporary boom. But such a fictitious prosperity must end in a general depression of trade, a slump.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Economic calculation makes it possible for business to adjust production to the demands of the consumers.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"There are no means by which the general standard of living can be raised other than by accelerating the increase of capital as compared with population.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Capitalism or market economy is that system of social cooperation and division of labor that is based on private ownership of the means of production.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"The development of capitalism consists in everyone having the right to serve the consumer better and/or more cheaply.","Austrian","Ludwig von Mises"});
  		idea.Add(new List<string> {"In the capitalist society there is a place and bread for all. Its ability to expand provides sustenance for every worker. Permanent unemployment is not a feature of free capitalism.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Capitalism needs neither propaganda nor apostles. Its achievements speak for themselves. Capitalism delivers the goods.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"For society is nothing but collaboration.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Civilization is a product of leisure and the peace of mind that only the division of labour can make possible.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Economic affairs cannot be kept going by magistrates and policemen.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"The main characteristic of collectivism is that it does not take notice of the individual’s will and moral self-determination.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Society does not exist apart from the thoughts and actions of people. It does not have “interests” and does not aim at anything. The same is valid for all other collectives.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"In regard to economic policy, socialism and communism are identical.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"The sharper the competition, the better it serves its social function to improve economic production.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"It is merely a metaphor to call competition competitive war, or simply, war. The function of battle is destruction; of competition, construction.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Corruption is a regular effect of interventionism.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"As a method of economic analysis econometrics is a childish play with figures that does not contribute anything to the elucidation of the problems of economic reality.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Economics is not about goods and services; it is about human choice and action. ","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Every nation, whether rich or poor, powerful or feeble, can at any hour once again adopt the gold standard.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"The excellence of the gold standard is to be seen in the fact that it renders the determination of the monetary unit’s purchasing power independent of the policies of governments and political parties.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"If one rejects laissez faire on account of man’s fallibility and moral weakness, one must for the same reason also reject every kind of government action.","Austrian","Ludwig von Mises"});
      	idea.Add(new List<string> {"Lenin’s ideal was to build a nation’s production effort according to the model of the post office","Austrian","Ludwig von Mises"});
		idea.Add(new List<string> {"Capital goods come into existance by saving. A part of the goods produced is withheld from immediate consumption and employed for processes the fruits of which will only mature at a later date.","Austrian","Ludwig von Mises"});		

      	
      	// Entries keep growing the index. An entry's index is the suffix of its spPerson key, so
      	// inserting or removing a line here shifts the answered state of every later quote.
      	idea.Add(new List<string> {"If we wish to preserve a free society, it is essential that we recognize that the desirability of a particular object is not sufficient justification for the use of coercion.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"We must face the fact that the preservation of individual freedom is incompatible with a full satisfaction of our views of distributive justice.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"Freedom granted only when it is known beforehand that its effects will be beneficial is not freedom.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"Perhaps the fact that we have seen millions voting themselves into complete dependence on a tyrant has made our generation understand that to choose one's government is not necessarily to secure freedom.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"From the fact that people are very different it follows that, if we treat them equally, the result must be inequality in their actual position, and that the only way to place them in an equal position would be to treat them differently.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"The argument for liberty is not an argument against organization, which is one of the most powerful tools human reason can employ, but an argument against all exclusive, privileged, monopolistic organization, against the use of coercion to prevent others from doing better.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"I am certain, however, that nothing has done so much to destroy the juridical safeguards of individual freedom as the striving after this mirage of social justice.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"The more the state 'plans' the more difficult planning becomes for the individual.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"While an equality of rights under a limited government is possible and an essential condition of individual freedom, a claim for equality of material position can be met only by a government with totalitarian powers.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"The ultimate ends of the activities of reasonable beings are never economic. Money is one of the greatest instruments of freedom ever invented by man.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"To assume all the knowledge to be given to a single mind...is to disregard everything that is important and significant in the real world.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"To act on behalf of a group seems to free people of many of the moral restraints which control their behaviour as individuals within the group.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"'Emergencies' have always been the pretext on which the safeguards of individual liberty have eroded.","Austrian","Friedrich Hayek"});		
		idea.Add(new List<string> {"Liberty not only means that the individual has both the opportunity and the burden of choice; it also means that he must bear the consequences of his actions....Liberty and responsibility are inseparable.","Austrian","Friedrich Hayek"});		
		idea.Add(new List<string> {"Unemployment or the loss of income which will always affect some in any society is certainly less degrading if it is the result of misfortune and not deliberately imposed by authority.","Austrian","Friedrich Hayek"});
		idea.Add(new List<string> {"The fact that German anti-Semitism and anticapitalism spring from the same root is of great importance for the understanding of what has happened there, but this is rarely grasped by foreign observers.","Austrian","Friedrich Hayek"});		
		idea.Add(new List<string> {"To combat the depression by a forced credit expansion is to attempt to cure the evil by the very means which brought it about; because we are suffering from a misdirection of production.","Austrian","Friedrich Hayek"});
		
		// Entry text may contain any characters, including quotation marks inside the string. Only
		// index 0 reaches the screen.
		idea.Add(new List<string> {"If the natural tendencies of mankind are so bad that it is not safe to permit people to be free, how is it that the tendencies of these organizers are always good? Do not the legislators and their appointed agents also belong to the human race? Or do they believe that they themselves are made of a finer clay than the rest of mankind?","Austrian","Frédéric Bastiat"});	
		idea.Add(new List<string> {"Everyone wants to live at the expense of the State. They forget that the State lives at the expense of everyone.","Austrian","Frédéric Bastiat"});
		
		idea.Add(new List<string> {"...provides a way of looking at economics that takes into account the undpredictability of human action.","Austrian","Ron Paul"});	
		idea.Add(new List<string> {"[It]...champions private property, free markets and sound money.","Austrian","Ron Paul"});
		idea.Add(new List<string> {"... places such a high value on the subjective element of economics and on the individual as the primary economic unit.","Austrian","Ron Paul"});
		
		idea.Add(new List<string> {"Free markets tend to lead to abundance for all of its participants... violent intervention in the market and a hegemonic society tend to lead to general poverty.","Austrian","Murray N. Rothbard"});	
		idea.Add(new List<string> {"No action can be virtuous unless it is freely chosen.","Austrian","Murray N. Rothbard"});	
		idea.Add(new List<string> {"It is in war that the State really comes into its own: swelling in power, in number, in pride, in absolute dominion over the economy and the society.","Austrian","Murray N. Rothbard"});	
		idea.Add(new List<string> {"It is easy to be conspicuously 'compassionate' if others are being forced to pay the cost.","Austrian","Murray N. Rothbard"});	
		idea.Add(new List<string> {"Exchange is the lifeblood, not only of our economy, but of civilization itself.","Austrian","Murray N. Rothbard"});	
		idea.Add(new List<string> {"But if government manages to establish paper tickets or bank credit as money, as equivalent to gold grams or ounces, then the government, as dominant money-supplier, becomes free to create money costlessly and at will. As a result, this 'inflation' of the money supply destroys the value of the dollar or pound, drives up prices, cripples economic calculation, and hobbles and seriously damages the workings of the market economy.","Austrian","Murray N. Rothbard"});	
		
		
		// The label, not the author field, decides scoring, so these entries score as Austrian
		// whatever their author field holds.
		idea.Add(new List<string> {"Money is not an invention of the state. It is not the product of a legislative act. The sanction of political authority is not necessary for its existence.","Austrian","Carl Menger"});
		idea.Add(new List<string> {"It's not an endlessly expanding list of rights — the 'right' to education, the 'right' to health care, the 'right' to food and housing. That's not freedom, that's dependency.","Austrian","Alexis de Tocqueville"});
		

idea.Add(new List<string> {"Gold is money, everything else is credit.","Austrian","JP Morgan"});
/////////////Keynesian********
idea.Add(new List<string> {"A gold standard doesn't imply stability in the prices of the goods and services that people buy every day, it implies a stability in the price of gold itself.","Keynesian","Ben Bernanke"});
idea.Add(new List<string> {"Monetary policy cannot do much about long-run growth, all we can try to do is to try to smooth out periods where the economy is depressed because of lack of demand.","Keynesian","Ben Bernanke"});
idea.Add(new List<string> {"Achieving price stability is not only important in itself, it is also central to attaining the Federal Reserve's other mandate objectives of maximum sustainable employment and moderate long-term interest rates.","Keynesian","Ben Bernanke"});
idea.Add(new List<string> {"It takes about two and a half percent growth just to keep unemployment stable.","Keynesian","Ben Bernanke"});
idea.Add(new List<string> {"The lesson of history is that you do not get a sustained economic recovery as long as the financial system is in crisis.","Keynesian","Ben Bernanke"});
idea.Add(new List<string> {"The benefit of appointing a hawkish central banker is the increased inflation-fighting credibility that such an appointment brings.","Keynesian","Ben Bernanke"});
idea.Add(new List<string> {"Indeed, in general, healthy investment returns cannot be sustained in a weak economy, and of course it is difficult to save for retirement or other goals without the income from a job.","Keynesian","Ben Bernanke"});
idea.Add(new List<string> {"The more guidance a central bank can provide the public about how policy is likely to evolve the greater the chance that market participants will make appropriate inferences.","Keynesian","Ben Bernanke"});

idea.Add(new List<string> {"The management of society’s resources is important because resources are scarce. Scarcity means that society has limited resources and therefore cannot produce all the goods and services people wish to have.","Keynesian","Gregory Mankiw"});
idea.Add(new List<string> {"Market power and externalities are examples of a general phenomenon called market failure—the inability of some unregulated markets to allocate resources efficiently. When markets fail, public policy can potentially remedy the problem and increase economic efficiency. Microeconomists devote much effort to studying when market failure is likely and what sorts of policies are best at correcting market failures.","Keynesian","Gregory Mankiw"});

idea.Add(new List<string> {"The United States can pay any debt it has because we can always print money to do that. So there is zero probability of default.","Keynesian","Alan Greenspan"});

idea.Add(new List<string> {"All the evidence suggests that the best way to grow is by integrating countries into the global economy. The policies we are supporting are policies that have been shown to work -- we have not been given any plausible alternatives.","Keynesian","Stanley Fischer"});
        
idea.Add(new List<string> {"To understand the economy then is to comprehend how it is driven by the animal spirits. Just as Adam Smith’s invisible hand is the keynote of classical economics, Keynes’ animal spirits are the keynote to a different view of the economy — a view that explains the underlying instabilities of capitalism.","Keynesian","Robert J. Shiller"});		

idea.Add(new List<string> {"Middle-class societies don't emerge automatically as an economy matures, they have to be CREATED through political action.","Keynesian","Paul Krugman"});
idea.Add(new List<string> {"The raw fact is that every successful example of economic development this past century ... has taken place via globalization.","Keynesian","Paul Krugman"});
idea.Add(new List<string> {"The great thing about fiscal policy is that it has a direct impact and doesn't require you to bind the hands of future policymakers.","Keynesian","Paul Krugman"});

idea.Add(new List<string> {"We know that ... the market is subject to irrational optimism and pessimism, and is vindictive ... You're dealing with a crazy man ... Having got what he wants he will still kill you.","Keynesian","Joseph Stiglitz"});

// Indices continue in one flat list even when an author appears in several groups, so an author's
// quotes do not need to be adjacent.
idea.Add(new List<string> {"Long run is a misleading guide to current affairs. In the long run we are all dead.","Keynesian","John Maynard Keynes"});
idea.Add(new List<string> {"If you owe your bank a hundred pounds, you have a problem. But if you owe a million, it has.","Keynesian","John Maynard Keynes"});
idea.Add(new List<string> {"In truth, the gold standard is already a barbarous relic.","Keynesian","John Maynard Keynes"});
idea.Add(new List<string> {" It is not a correct deduction from the principles of economics that enlightened self-interest always operates in the public interest. Nor is it true that self-interest generally is enlightened; more often individuals acting separately to promote their own ends are too ignorant or too weak to attain even these. Experience does not show that individuals, when they make up a social unit, are always less clear-sighted than when they act separately.","Keynesian","John Maynard Keynes"});
idea.Add(new List<string> {"Markets can remain irrational longer than you can remain solvent.","Keynesian","John Maynard Keynes"});
// Two entries with identical text still have separate indices and separate spPerson keys, so each
// must be answered on its own before balanceP reaches 5850.
idea.Add(new List<string> {"It is not a correct deduction from the principles of economics that enlightened self-interest always operates in the public interest. Nor is it true that self-interest generally is enlightened; more often individuals acting separately to promote their own ends are too ignorant or too weak to attain even these. Experience does not show that individuals, when they make up a social unit, are always less clear-sighted than when they act separately.","Keynesian","John Maynard Keynes"});
idea.Add(new List<string> {"Let us clear from the ground the metaphysical or general principles upon which, from time to time, laissez-faire has been founded. It is not true that individuals possess a prescriptive ‘natural liberty’ in their economic activities. There is no ‘compact’ conferring perpetual rights on those who Have or on those who Acquire. The world is not so governed from above that private and social interest always coincide.","Keynesian","John Maynard Keynes"});
idea.Add(new List<string> {"For my part I think that capitalism, wisely managed, can probably be made more efficient for attaining economic ends than any alternative system yet in sight, but that in itself it is in many ways extremely objectionable.","Keynesian","John Maynard Keynes"});

idea.Add(new List<string> {"It's very hard to get inflation in a depressed economy. But if you had a program of government spending plus an expansionary policy by the Fed, you could get that. So, if you think about using all of these things together, you could accomplish, you know, a great deal.","Keynesian","Paul Krugman"});
idea.Add(new List<string> {"In short, the success of macroeconomic activism, in both theory and practice, has made it possible for free market microeconomics to survive--again both in theory and in practice.","Keynesian","Paul Krugman"});

idea.Add(new List<string> {"The purpose of income calculations in practical affairs is to give people an indication of the amount which they can consume without impoverishing themselves. Following out this idea, it would seem that we ought to define a man's income as the maximum value which he can consume during a week, and still expect to be as well off at the end of the week as he was at the beginning.","Keynesian","John R. Hicks"});
idea.Add(new List<string> {"Investment is a flighty bird which needs to be controlled.","Keynesian","John R. Hicks"});

idea.Add(new List<string> {"Is it important that the rent of land be retained as a source of government revenue. Some persons who could make excellent use of land would be unable to raise money for the purchase price. Collecting rent annually provides access to land for persons with limited access to credit.","Keynesian","Franco Modigliani"});
		
idea.Add(new List<string> {"We know that advanced economies with stable governments that borrow in their own currency are capable of running up very high levels of debt without crisis.","Keynesian","Paul Krugman"});

// A short entry works the same way as a long one. NextP puts index 0 into the Text component
// unchanged, so layout depends on that component's settings.
idea.Add(new List<string> {"Debt is one person's liability, but another person's asset.","Keynesian","Paul Krugman"});

idea.Add(new List<string> {"Well-functioning markets have no innate tendency to promote excellence in any form. They offer no resistance to forces making for a descent into cultural barbarity or moral depravity.","Keynesian","Robert Solow"});
idea.Add(new List<string> {"Investors are worried that something is going to blow up tomorrow -- they just think it's a crazy world.","Keynesian","Robert Solow"});

idea.Add(new List<string> {"Globalization presumes sustained economic growth. Otherwise, the process loses its economic benefits and political support.","Keynesian","Paul Samuelson"});

idea.Add(new List<string> {"Generally speaking, changes in the prices of finished goods are 'cost determined' while changes in the prices of raw materials inclusive of primary foodstuffs are 'demand determined'.","Keynesian","Michal Kalecki"});
idea.Add(new List<string> {"In a sense the budget deficit can be considered as an artificial export surplus.","Keynesian","Michal Kalecki"});
idea.Add(new List<string> {"It is the export surplus and the budget deficit which enable the capitalists to make profits over and above their own purchases of goods and services. The connection between 'external' profits and imperialism is obvious.","Keynesian","Michal Kalecki"});
idea.Add(new List<string> {"It should first be stated that a joint-stock company is not a 'brotherhood of shareholders' but is managed by a controlling group of big shareholders while the rest of the shareholders do not differ from holders of bonds with a flexible rate of interest.","Keynesian","Michal Kalecki"});
idea.Add(new List<string> {"It is indeed paradoxical that, while the apologists of capitalism usually consider the 'price mechanism' to be the great advantage of the capitalist system, price flexibility proves to be a characteristic feature of the socialist economy.","Keynesian","Michal Kalecki"});

idea.Add(new List<string> {"Unless we understand what it is that leads to economic and financial instability, we cannot prescribe -make policy- to modify or eliminate it. Identifying a phenomenon is not enough; we need a theory that makes instability a normal result in our economy and gives us handles to control it.","Keynesian","Hyman Minsky"});
idea.Add(new List<string> {"In a world of businessmen and financial intermediaries who aggressively seek profit, innovators will always outpace regulators; the authorities cannot prevent changes in the structure of portfolios from occurring. What they can do is keep the asset-equity ratio of banks within bounds by setting equity-absorption ratios for various types of assets. If the authorities constrain banks and are aware of the activities of fringe banks and other financial institutions, they are in a better position to attenuate the disruptive expansionary tendencies of our economy.","Keynesian","Hyman Minsky"});

idea.Add(new List<string> {"The miserable failures of capitalist economies in the Great Depression were root causes of worldwide social and political disasters.","Keynesian","James Tobin"});

idea.Add(new List<string> {"The great increase in longevity has produced a surge in the desire to accumulate assets for retirement. It has outpaced the ability of the private sector to produce assets, so we need a larger government debt.","Keynesian","William Vickrey"});
	
idea.Add(new List<string> {"It is a popular error that bureaucracy is less flexible than private enterprise. It may be so in detail, but when large scale adaptations have to be made, central control is far more flexible. It may take two months to get an answer to a letter from a government department, but it takes twenty years for an industry under private enterprise to readjust itself to a fall in demand.","Keynesian","Joan Robinson"});

idea.Add(new List<string> {"For although the amount of his own saving is unlikely to have any significant influence on his own income, the reactions of the amount of his consumption on the incomes of others makes it impossible for all individuals simultaneously to save any given sums.","Keynesian","John Maynard Keynes"});
idea.Add(new List<string> {"The right remedy for the trade cycle is not to be found in abolishing booms and thus keeping us permanently in a semi-slump; but in abolishing slumps and thus keeping us permanently in a quasi-boom.","Keynesian","John Maynard Keynes"});

// Last entry, index 116. Adding an entry after it would need the 117 loop bounds and the 5850
// total in this class to change with it.
idea.Add(new List<string> {"Why is low inflation a problem? One answer is that it discourages borrowing and spending and encourages sitting on cash. Since our biggest economic problem is an overall lack of demand, falling inflation makes that problem worse.","Keynesian","Paul Krugman"});
	}
}
