/*
 * Drives the game through game.Load and game.Press, the same calls the console run makes, then
 * checks the labels, panels, saved keys and printed lines that result. Every test class derives
 * from run, so each test starts with no saved integers and its own capture of console output.
 * gameTests covers screen changes, the credit links, how often the interstitial appears and
 * quitting through Program.Main. personaTests and versusTests drive the two answer screens and
 * read their scripts' public fields directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts share static state (PlayerPrefs, versus.nIdea), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test is a new run of the game, as example/ builds and starts its screens, from cleared
/// PlayerPrefs, with what the run prints kept in printed.
/// </summary>
public abstract class run
{
	/// <summary>
	/// Field initializers run before the constructor body, so game's constructor clears
	/// Application.quitRequested, left over from any earlier quit, before the saved keys are
	/// deleted.
	/// </summary>
	protected game g = new game();
	protected StringWriter printed = new StringWriter();

	protected run()
	{
		// DeleteAll also rewrites PlayerPrefs.txt empty, so keys saved by an earlier test are gone
		// both from memory and from the file.
		PlayerPrefs.DeleteAll();
		// This redirects Console for the whole process, and each test's new writer replaces the
		// last one, so count only sees what this test printed.
		Console.SetOut(printed);
	}

	protected int count(string line)
	{
		// Splitting on '\n' and trimming '\r' lets whole lines match on either line ending; a line
		// counts only if it matches exactly.
		return printed.ToString().Split('\n').Count(l => l.TrimEnd('\r') == line);
	}

	protected static string text(GameObject o)
	{
		// Only objects built by game.label carry a Text, so this throws a NullReferenceException
		// for any other object.
		return o.GetComponent<Text>().text;
	}
}

public class gameTests : run
{
	[Fact]
	public void MenuButtonsPutUpTheNamedScreenWithItsScriptsStarted()
	{
		g.Load("mainmenu");
		g.Press("loadperson");
		Assert.Equal("personality", g.level);
		// Load clears the persona from a previous screen, so Single finds only this screen's
		// persona.
		Assert.NotEqual("", text(g.scripts.OfType<persona>().Single().quoteText));
		g.Press("mainmenu");
		Assert.Equal("mainmenu", g.level);
		Assert.Empty(g.scripts.OfType<persona>());
		g.Press("loadversus");
		Assert.Equal("versus", g.level);
		versus v = g.scripts.OfType<versus>().Single();
		Assert.NotEqual("", text(v.quoteText));
		Assert.Equal("Your Score: 0 ", text(v.totalscoreText));
	}

	[Fact]
	public void CreditsOpenTheirAddresses()
	{
		g.Load("mainmenu");
		g.Press("march");
		g.Press("dizzy");
		g.Press("mises");
		Assert.Equal(1, count("opens https://twitter.com/SampleCreditOne"));
		Assert.Equal(1, count("opens https://twitter.com/SampleCreditTwo"));
		Assert.Equal(1, count("opens https://en.wikipedia.org/wiki/Ludwig_von_Mises#/media/File:Ludwig_von_Mises.jpg"));
	}

	[Theory]
	[InlineData("personality", "Agree")]
	[InlineData("versus", "checkA")]
	public void The21stAnswerShowsOneInterstitialAndTheCountStartsAgain(string screen, string answer)
	{
		g.Load(screen);
		// Integer division gives i / 21 = 0 for presses 1 to 20, 1 for presses 21 to 41 and 2 at
		// press 42, so exactly one ad is expected at the 21st and one more at the 42nd.
		for (int i = 1; i <= 42; i++)
		{
			g.Press(answer);
			Assert.Equal(i / 21, count("interstitial ad shown"));
		}
	}

	[Theory]
	[InlineData("loadperson")]
	[InlineData("loadversus")]
	public void QuitGameEndsTheRun(string screen)
	{
		// Main prints "== mainmenu" on start, then opens the screen, then presses quitGame; if the
		// loop went on to read the third line, a second "== mainmenu" would print and the count
		// would be 2.
		Console.SetIn(new StringReader(screen + "\nquitGame\nmainmenu\n"));
		Program.Main();
		Assert.True(Application.quitRequested);
		Assert.Equal(1, count("== mainmenu"));
	}
}

public class personaTests : run
{
	persona p;

	void load()
	{
		g.Load("personality");
		p = g.scripts.OfType<persona>().Single();
	}

	/// <summary>
	/// Draws quotes until one of that school is up, then presses the button.
	/// </summary>
	void answer(string button, string school)
	{
		// Each idea entry holds the quote text at [0] and its school at [1]; NextP is pressed
		// until the quote on screen has the wanted school.
		while (p.idea[p.nIdea][1] != school)
			g.Press("NextP");
		g.Press(button);
	}

	float marker()
	{
		// This is the same value that Show prints as "marker x".
		return p.plup.transform.position.x;
	}

	[Fact]
	public void StartShowsAQuoteAndTheSavedScores()
	{
		PlayerPrefs.SetInt("meA", 5);
		PlayerPrefs.SetInt("meK", 3);
		load();
		Assert.Contains(p.idea, q => q[0] == text(p.quoteText));
		Assert.Equal("Austrian: 5", text(p.plupAustrian));
		Assert.Equal("Keynesian: 3", text(p.plupKeynesian));
		// The marker moves +2 per Austrian point and -2 per Keynesian point from plupos, so 5 and
		// 3 give plupos + 4.
		Assert.Equal(p.plupos - 2 * 3 + 2 * 5, marker());
	}

	[Theory]
	[InlineData("Agree", "Austrian", "meA", "Austrian: 1", "Keynesian: 0", 2)]
	[InlineData("Agree", "Keynesian", "meK", "Austrian: 0", "Keynesian: 1", -2)]
	[InlineData("disAgree", "Austrian", "meK", "Austrian: 0", "Keynesian: 1", -2)]
	[InlineData("disAgree", "Keynesian", "meA", "Austrian: 1", "Keynesian: 0", 2)]
	public void AnAnswerScoresItsSchoolAndMarksTheQuote(string button, string school, string key, string austrian, string keynesian, int move)
	{
		load();
		while (p.idea[p.nIdea][1] != school)
			g.Press("NextP");
		// The quote index is kept before the press, because the spPerson key checked below belongs
		// to the quote that was answered.
		int quote = p.nIdea;
		float before = marker();
		g.Press(button);
		Assert.Equal(1, PlayerPrefs.GetInt(key));
		// A sum of 1 shows that only one of the two school keys moved.
		Assert.Equal(1, PlayerPrefs.GetInt("meA") + PlayerPrefs.GetInt("meK"));
		Assert.Equal(austrian, text(p.plupAustrian));
		Assert.Equal(keynesian, text(p.plupKeynesian));
		Assert.Equal(before + move, marker());
		Assert.Equal(50, PlayerPrefs.GetInt("spPerson" + quote));
	}

	[Theory]
	[InlineData(25, "Austrian", "Bronze", "awardSprite0", "Keynesian", "Bachelor's Degree")]
	[InlineData(50, "Austrian", "Silver", "awardSprite1", "Keynesian", "Master's Degree")]
	[InlineData(75, "Austrian", "Gold", "awardSprite2", "Keynesian", "PhD")]
	[InlineData(25, "Keynesian", "Bachelor's Degree", "awardSprite3", "Austrian", "Bronze")]
	[InlineData(50, "Keynesian", "Master's Degree", "awardSprite3", "Austrian", "Silver")]
	[InlineData(75, "Keynesian", "PhD", "awardSprite3", "Austrian", "Gold")]
	public void PassingAThresholdShowsItsAwardOnceUntilResetPersona(int saved, string school, string award, string sprite, string other, string otherAward)
	{
		// Both scores start at the threshold, so one answer on a quote of the chosen school moves
		// that school past it.
		PlayerPrefs.SetInt("meA", saved);
		PlayerPrefs.SetInt("meK", saved);
		load();
		answer("Agree", school);
		Assert.True(p.youArewin.activeSelf);
		Assert.Equal(award, text(p.youareAward));
		Assert.Equal("You are " + school, text(p.youAreText));
		Assert.Equal(sprite, p.awardImage.GetComponent<Image>().sprite.name);

		// The other school's award is shown next, and another point past the threshold does not
		// bring the first award back.
		answer("Agree", other);
		// Another point for the first school leaves the award label showing the other school's
		// award.
		answer("Agree", school);
		Assert.Equal(otherAward, text(p.youareAward));

		g.Press("ResetPersona");
		// After ResetPersona the scores are 0, so saved + 1 answers (26 when saved is 25) carry
		// the school past the same threshold again, and its award must show once more.
		for (int i = 0; i <= saved; i++)
			answer("Agree", school);
		Assert.Equal(award, text(p.youareAward));
	}

	[Fact]
	public void NextPPrefersAQuoteNotYetAnswered()
	{
		// With quotes 0 to 115 marked answered, 116 is the only unanswered quote, and both Start
		// and NextP are expected to land on it.
		for (int i = 0; i < 116; i++)
			PlayerPrefs.SetInt("spPerson" + i, 50);
		load();
		Assert.Equal(p.idea[116][0], text(p.quoteText));
		g.Press("NextP");
		Assert.Equal(p.idea[116][0], text(p.quoteText));
	}

	[Fact]
	public void ResetPersonaPutsScoresLabelsAndMarkerBack()
	{
		PlayerPrefs.SetInt("meA", 3);
		PlayerPrefs.SetInt("meK", 1);
		load();
		answer("Agree", "Austrian");
		int quote = p.nIdea;
		g.Press("ResetPersona");
		Assert.Equal("Austrian: 0", text(p.plupAustrian));
		Assert.Equal("Keynesian: 0", text(p.plupKeynesian));
		Assert.Equal(p.plupos, marker());
		Assert.Equal(0, PlayerPrefs.GetInt("meA") + PlayerPrefs.GetInt("meK") + PlayerPrefs.GetInt("spPerson" + quote));
		// One answer after the reset gives a total of 1, which shows that the script's in-memory
		// scores were cleared along with the saved keys.
		g.Press("Agree");
		Assert.Equal(1, p.meAustrian + p.meKeynesian);
	}
}

public class versusTests : run
{
	versus v;

	void load()
	{
		g.Load("versus");
		v = g.scripts.OfType<versus>().Single();
	}

	string author(int slot)
	{
		// game.Load puts the author name on a label that is the first child of each thisButton,
		// which is what GetChild(0) reads.
		return text(v.guess[slot].transform.GetChild(0).gameObject);
	}

	/// <summary>
	/// Were a draw that hits the true author to leave its slot as it was, a button would be blank
	/// in about one opening in twelve and a name would repeat in about one later round in 140,
	/// so 300 openings of 20 rounds each would show both every time.
	/// </summary>
	[Fact]
	public void ARoundShowsOneEntryWithItsAuthorOnceAmongThreeNames()
	{
		// Each Load rebuilds the screen and draws a new opening, so the checks run on 300 separate
		// openings.
		for (int opening = 0; opening < 300; opening++)
		{
			load();
			for (int round = 0; round < 20; round++)
			{
				// nIdea is static on versus; an entry holds the quote at [0], its school at [1]
				// and its author at [2].
				List<string> entry = v.idea[versus.nIdea];
				Assert.Equal(entry[0], text(v.quoteText));
				Assert.Equal(entry[1], text(v.KvsA));
				Assert.Equal(entry[2], text(v.byText));
				string[] names = { author(0), author(1), author(2) };
				Assert.DoesNotContain("", names);
				Assert.Equal(3, names.Distinct().Count());
				Assert.Contains(entry[2], names);
				g.Press("Next");
			}
		}
	}

	[Theory]
	[InlineData("checkA", "Austrian")]
	[InlineData("checkK", "Keynesian")]
	public void TheSchoolButtonScoresOnlyTheRightSchool(string button, string school)
	{
		load();
		while (v.kvsAs != school)
			g.Press("Next");
		int quote = versus.nIdea;
		g.Press(button);
		Assert.Equal("You are Right!", text(v.wrongright));
		// A right school saves 45 for that quote, and the score label shows the total of the saved
		// scores.
		Assert.Equal(45, PlayerPrefs.GetInt("spScore" + quote));
		Assert.True(v.success.activeSelf && v.successButtons.activeSelf && v.bonus.activeSelf);
		Assert.Equal("Your Score: 45 ", text(v.totalscoreText));

		while (v.kvsAs == school)
			g.Press("Next");
		quote = versus.nIdea;
		g.Press(button);
		Assert.Equal("You are Wrong", text(v.wrongright));
		// A wrong school saves 0 and leaves the total label unchanged.
		Assert.Equal(0, PlayerPrefs.GetInt("spScore" + quote));
		Assert.True(v.success.activeSelf);
		Assert.False(v.successButtons.activeSelf || v.bonus.activeSelf);
		Assert.Equal("Your Score: 45 ", text(v.totalscoreText));
	}

	[Fact]
	public void TheRightAuthorSavesTheBonusAndAWrongOneNothing()
	{
		load();
		g.Press(v.kvsAs == "Austrian" ? "checkA" : "checkK");
		int quote = versus.nIdea;
		// The button whose label matches byWho is the right author; pressing it raises that
		// quote's saved score from 45 to 90.
		g.Press("thisButton " + Enumerable.Range(0, 3).First(i => author(i) == v.byWho));
		Assert.Equal(90, PlayerPrefs.GetInt("spScore" + quote));
		Assert.Equal("Your Score: 90 ", text(v.totalscoreText));
		Assert.NotEqual(quote, versus.nIdea);

		// Each wrong author starts a new round too; three in a row that all draw the same quote
		// again would be one chance in 117 cubed.
		HashSet<int> rounds = new HashSet<int> { versus.nIdea };
		for (int press = 0; press < 3; press++)
		{
			quote = versus.nIdea;
			g.Press("thisButton " + Enumerable.Range(0, 3).First(i => author(i) != v.byWho));
			Assert.Equal(0, PlayerPrefs.GetInt("spScore" + quote));
			rounds.Add(versus.nIdea);
		}
		Assert.True(rounds.Count > 1);
		// Wrong authors add nothing, so spTotal is still the single bonus of 90.
		Assert.Equal(90, PlayerPrefs.GetInt("spTotal"));
	}

	[Theory]
	[InlineData(2500, "versusSprite1", false)]
	[InlineData(5000, "versusSprite2", false)]
	[InlineData(7500, "versusSprite3", false)]
	[InlineData(10000, "versusSprite4", true)]
	public void ATotalInABandShowsItsBadgeOnce(int total, string sprite, bool all)
	{
		// One quote's saved score of 2500 or more is enough to put the total in a band.
		PlayerPrefs.SetInt("spScore0", total);
		load();
		Assert.Equal(sprite, v.VersusGO.GetComponentInChildren<Image>().sprite.name);
		Assert.Equal(all, v.all.activeSelf);
		// The score-up sound plays once at Start, and an answer that adds no points does not play
		// it again.
		Assert.Equal(1, count("plays versusScoreUp"));
		g.Press("checkK");
		Assert.Equal(1, count("plays versusScoreUp"));
	}

	[Fact]
	public void ResetButtonClearsEverySavedKeyAndTheBadge()
	{
		PlayerPrefs.SetInt("spScore0", 5000);
		PlayerPrefs.SetInt("meA", 3);
		load();
		g.Press("ResetButton");
		// ResetButton clears the persona screen's meA key as well as the versus keys.
		Assert.Equal(0, PlayerPrefs.GetInt("spScore0") + PlayerPrefs.GetInt("spTotal") + PlayerPrefs.GetInt("meA"));
		Assert.Equal("Your Score: 0 ", text(v.totalscoreText));
		Assert.Equal("versusSprite", v.VersusGO.GetComponentInChildren<Image>().sprite.name);
	}

	[Fact]
	public void NextPrefersAQuoteWithoutItsBonus()
	{
		for (int i = 0; i < 116; i++)
			PlayerPrefs.SetInt("spScore" + i, 90);
		load();
		Assert.Equal(116, versus.nIdea);
		g.Press("Next");
		Assert.Equal(116, versus.nIdea);
		g.Press(v.kvsAs == "Austrian" ? "checkA" : "checkK");
		// 116 quotes at 90 plus 45 for this right school gives 10485, so the label sums every
		// saved spScore.
		Assert.Equal("Your Score: " + (116 * 90 + 45) + " ", text(v.totalscoreText));
	}

	[Fact]
	public async Task OpensOnceEveryQuoteHoldsItsBonus()
	{
		for (int i = 0; i < 117; i++)
			PlayerPrefs.SetInt("spScore" + i, 90);
		PlayerPrefs.SetInt("spTotal", 117 * 90);
		// Load runs on a worker task with a five-second limit; if it never finishes, WhenAny
		// returns the delay task and Same fails, so the test does not hang.
		Task opening = Task.Run(() => load());
		Assert.Same(opening, await Task.WhenAny(opening, Task.Delay(TimeSpan.FromSeconds(5))));
		Assert.Contains(v.idea, q => q[0] == text(v.quoteText));
	}
}
