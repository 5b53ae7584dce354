/*
 * Queues the dialogue lines and character animations for a drinking-game scene, then passes
 * numeric logic ids to assertLogic and incrementLogic. Each method adds its actions in call order
 * through addDialogue and addStage, and uses the shared _scriptApi and _stageApi members. Methods
 * 3 and 4 are two versions of Horatio's turn that end with the same attendance-guarded tail; they
 * differ only in their first asserted id. Method 5 plays a closing round of drinks and asserts its
 * own pair of ids. None of the methods returns a value, so every effect goes through these
 * base-class calls.
 */
using System.Linq;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using FSharpOption = Microsoft.FSharp.Core.FSharpOption<string>;

public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
	/// <summary>
	/// Horatio's first version of the three statements. It queues the dialogue, a round of drinking
	/// animations and one more line, then runs the logic tail that it shares with method 4.
	/// </summary>
	public void Invoke_OTH_OthelloDrinkingGame_PreviouslyDefended__SC_OTH_OthelloDrinkingGame_PreviouslyDefended__3()
	{
		// Each line is wrapped by RuntimeAction.NewDialogue and passed to addDialogue with two
		// null trailing arguments. The order of the calls is the order in which the lines are
		// queued.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "As you wish. Here they are, then.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Number one: I was born in Italy.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Number two: I once bested a man twice my size in armed combat.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "And number three: I am a <i>truly</i> excellent sailor.")), null, null);
		// Some lines fill the second DialogueAction argument (allocated_48 here, allocated_1 or
		// allocated_2 elsewhere), and others pass null in that slot.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", this.allocated_48, null, "W-well, the second one's the lie, of course! I've heard you speak Italian, and I remember when you served in the King's fleet.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "But you're a small and frail man. God's blood, <i>I</i> could snap you in half over my knee like an errant bit of kindling.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "Wrong. Drink.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", this.allocated_2, null, "<i>What?</i>")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "I was born in Calicut. And I'll have you know I'm far stronger than I look. On that fateful day when King Hamlet and Fortinbras' father crossed arms...")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "It was all able enlisted bodies to the field. I may be delicate, but I <i>am</i> technically able.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "One of those great Norwegian lieutenants came at me, unhorsed but angry, his blade held high. I went left. <i>He</i> went left.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "The gnarled root in between us, however, did not go left. It remained fixed. He tripped, cracked his skull, and died. I fled.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", this.allocated_2, null, "You—you can't call that 'besting' anything!")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Let's not argue semantics, my dear Irma. I find it <i>so</i> tiresome.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "I commend you, Horatio. I have fought a thousand battles and bested ten thousand opponents in my time.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "At the end of the day, the better warrior is the warrior who survives. No more, no less. We drink in your honor.")), null, null);
		// This step uses StageDirectionBlockType.No instead of Default and passes "takeout" as an
		// option. The same text appears in the fourth-argument array two calls below, so changing
		// either string makes the two values differ.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hold_stein")), new FSharpOption("takeout"), null);
		// Othello drinks, then Irma drinks, and then each goes back to holding the stein. Of these
		// steps, only Irma's drink carries the "takeout" array.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_drink")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_drink")), null, new[] {
			"takeout"
		});
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_hold_stein")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hold_stein")), null, null);
		// This line is queued after the animations, so it follows the drink round.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Does this not mean you are entitled to a second round?")), null, null);
		// In the shared tail, this is the only id that differs from method 4 (2939 here, 2940
		// there). Any change to the rest of the tail has to be made in both methods to keep them
		// the same.
		assertLogic(2939);
		// When IsPlayerAttending is true, this block increments id 590 and asserts 3769. When it
		// is false, only the unconditional assert above runs.
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(590);
			assertLogic(3769);
		}
		// The property is read again instead of being reused from the first check. The three
		// asserts run only when this second read is also true.
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1014);
			assertLogic(1015);
			assertLogic(1018);
		}
	}
	/// <summary>
	/// Horatio's second version of the three statements. It has no drinking animations of its own,
	/// and it ends with the same logic tail as method 3, except for its first id.
	/// </summary>
	public void Invoke_OTH_OthelloDrinkingGame_PreviouslyDefended__SC_OTH_OthelloDrinkingGame_PreviouslyDefended__4()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Ah, yes. Allow me to think.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "One: I am but a young man of twenty.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "Two, I bought the 'heretic' Martin Luther a drink for doing us all the favor of collective honesty. Ninety-nine times, to be precise.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "And three? I once allowed the great Signore Michelangelo to draw me, many years ago. It is the only depiction of myself I own.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Hmph! We know that to be a simple one.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "You just <i>came</i> from Wittenberg. I've no doubt Martin Luther is bar crawling, basking in his unpopularity there still... for <i>now.</i>")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "But you? What could the great Michelangelo want with a little poorly-shod wanderer like you?")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "He is the best artist in all the world, they say. And he has <b>many</b> admirers and students!")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, null, "Well, then. Call me an 'admirer' of his. And <i>he</i> an admirer of <i>me.</i>")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", this.allocated_2, null, "What on earth do you mean by that?")), null, null);
		// The shrug is queued between Irma's question and Horatio's reply because stage and
		// dialogue calls are added in one sequence.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Irma, God above, can we leave nothing to imagination anymore? Regardless, it's true. I keep it among my things in the castle.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "I think this is our cue to drink, friends.")), null, null);
		// This is the only id that differs from method 3's tail. The guarded ids that follow are
		// identical in both methods.
		assertLogic(2940);
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(590);
			assertLogic(3769);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1014);
			assertLogic(1015);
			assertLogic(1018);
		}
	}
	/// <summary>
	/// Closes the game with one more drink round for Othello and Irma, then a short exchange.
	/// Unlike methods 3 and 4, it has no attendance checks.
	/// </summary>
	public void Invoke_OTH_OthelloDrinkingGame_PreviouslyDefended__SC_OTH_OthelloDrinkingGame_PreviouslyDefended__5()
	{
		// All four steps use the Default block type without labels. Each character drinks and then
		// returns to holding the stein, so the sequence ends in the same pose as the round in
		// method 3.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_drink")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_drink")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_hold_stein")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hold_stein")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "If I keep up this rate, I'll be no good to serve.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "I don't want to play anymore, either.")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Sore loser, Irma?")), null, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Hrmph!")), null, null);
		// Both ids are asserted unconditionally, in this order, after all dialogue has been
		// queued.
		assertLogic(2935);
		assertLogic(2941);
	}
}
