/*
 * Runs the story through the Player with xUnit: each case starts fresh, clicks the given button
 * letters in order, then checks the passage at the start of the last frame and the button labels
 * at its end.
 */
using UnityEngine;
using Xunit;

public class StoryTests {
	const string opening = "Soalan: Kenapa kita hidup?";
	const string openingLabels = "A: Hidup untuk Duit\nB: Hidup untuk Kerjaya";
	const string money = "So kau pilih duit?";
	const string moneyLabels = "A: Hidup Senang\nB: Orang respect\nKembali";
	const string career = "So kau pilih kerjaya?";
	const string careerLabels = "A: Minat\nB: Family bangga\nKembali";

	[Theory]
	[InlineData ("", opening, openingLabels)]
	[InlineData ("A", money, moneyLabels)]
	[InlineData ("AC", opening, openingLabels)]
	[InlineData ("B", career, careerLabels)]
	[InlineData ("AB", money, moneyLabels)]
	[InlineData ("BA", career, careerLabels)]
	public void LettersLeadToPassage (string letters, string passage, string labels){
		Player player = new Player ();
		string frame = player.Frame ();
		foreach (char letter in letters) {
			player.Click (letter.ToString ());
			frame = player.Frame ();
		}
		Assert.StartsWith (passage, frame);
		Assert.EndsWith (labels, frame);
		// Counts ButtonA's click listeners, taking none as zero, and requires at most one after
		// the clicks.
		Assert.InRange (GameObject.Find ("ButtonA").GetComponentInChildren<UnityEngine.UI.Button> ().onClick.listeners?.GetInvocationList ().Length ?? 0, 0, 1);
	}
}
