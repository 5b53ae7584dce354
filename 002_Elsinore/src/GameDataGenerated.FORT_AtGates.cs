/*
 * Queues one scene's actions in order through addDialogue, addStage and addNop, and chooses
 * between three outcomes. holds(allocated_1938) decides whether the guards were unprepared. When
 * it fails, holds(allocated_1939) splits the prepared case into a second losing path or a path
 * where a lone soldier retreats. Both losing paths stage the deaths of bernardo and marcellus,
 * call a fixed run of assertLogic ids and queue MundaneGameOver, while the retreat path asserts
 * 1401 instead. Steps for characters who may be absent are wrapped in IsCharacterObserving checks
 * on _scriptApi, every stage action is built by _stageApi, and all three paths fall through to the
 * same closing assertLogic and incrementLogic calls.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi,IStageDirectionApi>
{
	/// <summary>
	/// Takes no arguments and returns nothing; its whole effect is the series of add, assertLogic
	/// and incrementLogic calls below, so the order of those calls is the order of the scene and
	/// moving a line moves that step. Every addDialogue, addStage and addNop call here passes null
	/// for its last two arguments.
	/// </summary>
	public void Invoke_FORT_AtGates__SC_FORT_AtGates__0()
	{
		// Ophelia's three reaction lines are queued before any stage direction, so they come ahead
		// of the fade and teleport. allocated_0 and allocated_48 are passed as they stand in the
		// second argument, and the third argument is null on all three lines.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "What was that sound?")),null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, null, "The... outer gates...")),null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Oh, no.")),null, null);
		// FadeTo black over 0.5 is queued before the teleport and look-at steps, and FadeFrom is
		// queued after them, so ophelia's move to grounds2 and the guards turning toward bythewell
		// sit between the two fades.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f),null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("grounds2")),null, null);
		// These two look-at steps use StageDirectionBlockType.No where the fades around them use
		// Default; the same No value recurs on most gestures queued right before a dialogue line.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtMarker(new CharacterId("bernardo"), new StageMarkerId("bythewell")),null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtMarker(new CharacterId("marcellus"), new StageMarkerId("bythewell")),null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f),null, null);
		// The camera focuses on bernardo and ophelia is turned to face him before marcellus asks
		// his question. Each branch below answers that question in its own way.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("bernardo"), 1.3f, 1.0f),null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("bernardo")),null, null);
		// This question is queued on every path; what answers it depends on the holds test just
		// below.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_48, null, "B-Bernardo, who... who's comin' up the bridgeway?")),null, null);
		// First of two tests of holds(allocated_1938). This one picks the conversation: the
		// unprepared talk here, or the short call to arms in the else. The later test picks the
		// ending. The result is not stored, so conversation and ending stay matched only as long
		// as holds gives the same answer for the same argument within one call.
		if(holds(allocated_1938)) {
			// In this branch most dialogue lines are preceded by one Play gesture for the speaker,
			// queued with No. Several lines pass an extra allocated_ value as the third argument
			// of DialogueAction, while others pass null.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_416, "Marcellus, I believe we have fallen into a trap.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_rub_brow")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_0, allocated_1934, "Prince Fortinbras.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shake_head")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_0, null, "He's coming... I can see smoke from the town.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_22, "We have nothing prepared, thanks to the command to disarm. This is to be the end of us.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_neutral")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_0, null, "I guess Elsinore is really fallin', innit?")),null, null);
			// Marcellus is turned toward bernardo with a Default step before his longer line.
			// Bernardo is then turned back and shakes his head before replying.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("bernardo")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shrug")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_0, null, "Yeh know, if yeh don' want to die here, Bernardo... yer a young man. You could get out. Get to the docks. Have a long, quiet life.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("marcellus")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "You ought to know me better than that.")),null, null);
			// A Delay of 1.0 separates the refusal from bernardo's nod and his MoveToCharTalk
			// toward marcellus. Both are queued ahead of his next line.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("bernardo"), new CharacterId("marcellus")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_320, "...Marcellus, there's something I've never told you before.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "I consider you to be one of the greatest, noblest, most kindhearted men it has ever been my pleasure to know.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Let us swear that whatever happens today, we shall someday raise our cups to one another in Heaven.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shake_fist")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_48, allocated_297, "Don' say that yet! The day's not over! Tryin' to jinx us?")),null, null);
			// Asserts logic id 3534 only when the player is attending. When the second holds test
			// also passes, the same conditional assert runs again near the game over, so an
			// attending player gets two calls for 3534 on this path.
			if(_scriptApi.IsPlayerAttending) {
				assertLogic(3534);
			}
		}
		else {
			// Prepared case: three lines only, with no gestures, and the third uses allocated_2
			// for bernardo's call to arms. Nothing here depends on holds(allocated_1939); that
			// test is made in the ending below.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_637, "Who do you think, Marcellus?")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_48, null, "Good thing we were prepared, eh?")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_1935, "Men! To Arms!")),null, null);
		}
		// Second holds(allocated_1938) test, choosing the losing ending that follows the
		// unprepared talk. Example: with fortinbras not observing, each of the six checks from
		// here to bernardo's look-at adds a nop. Six nop entries then take the places of the
		// teleport, the move to bythewell, the two soldier approaches and the two look-at steps.
		if(holds(allocated_1938)) {
			// Each fortinbras step is wrapped so that exactly one entry is added either way: the
			// action when IsCharacterObserving(fortinbras) is true, otherwise addNop. The number
			// of queued entries therefore does not change with his presence, only their content.
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("fortinbras"), new StageMarkerId("street_townsquare4")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("fortinbras"), new StageMarkerId("bythewell")),null, null);
			}
			else {
				addNop(null, null);
			}
			// The soldier and soldier2 approach steps are gated on fortinbras being observed, not
			// on the soldiers themselves, so they become nops whenever fortinbras is absent.
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("fortinbras")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("soldier2"), new CharacterId("fortinbras")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("fortinbras")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("fortinbras")),null, null);
			}
			else {
				addNop(null, null);
			}
			// The en garde poses for marcellus and bernardo are queued without a check, so they
			// play whether or not fortinbras is present.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_en_garde")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_en_garde")),null, null);
			// Fortinbras's lines are gated the same way. When he is not observing, bernardo's
			// replies below are still queued and follow a nop instead of his greeting.
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_639, "Good afternoon, gentlemen. We come with the utmost goodwill.")),null, null);
			}
			else {
				addNop(null, null);
			}
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")),null, null);
			// Bernardo's three lines to fortinbras use allocated_2 and are queued without a check.
			// Each head shake is queued with No just before the line it goes with.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_1811, "Goodwill? Do plumes of smoke signal goodwill in your land?")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "We have no tolerance for invaders.")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "Or liars, for that matter.")),null, null);
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_fold_arms")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_482, "No one further need die today, so long as you submit to the will of my rule.")),null, null);
			}
			else {
				addNop(null, null);
			}
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_2, allocated_207, "M'lord, we'd be awful sorry guards if we let yeh traipse on in and imprison our lord!")),null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_1936, "Denmark will never belong to the likes of you. Not if <i>we</i> can help it.")),null, null);
			// Starts the marching loop at bythewell. The matching Stop event is queued near the
			// end of this branch, after the deaths and ophelia's cry, so the loop spans the whole
			// assault.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Play_PS_Soldiers_Marching_LP"), new StageMarkerId("bythewell")),null, null);
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_neutral")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "...So be it. The olive branch was refused.")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_enough")),null, null);
			}
			else {
				addNop(null, null);
			}
			// Unlike the approach steps, these stab moves are queued without a check, so the
			// soldiers go for bernardo and marcellus whether or not fortinbras is present. A Delay
			// of 1.0 and a 2.0 fade to black follow before any death is posted.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("bernardo")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier2"), new CharacterId("marcellus")),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f),null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2.0f),null, null);
			// The death block runs in fixed order: assert 959, post bernardo's death, assert 561,
			// 883 and 891, then up to three asserts that depend on whether fortinbras, guard and
			// voltemand are observing, then 982. Marcellus's death follows with its own fixed and
			// conditional asserts. The conditional asserts have no else branch and call no addNop.
			assertLogic(959);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("bernardo")),null, null);
			assertLogic(561);
			assertLogic(883);
			assertLogic(891);
			// Example: with fortinbras observing and guard and voltemand not, this group asserts
			// only 284, and the matching group after marcellus's death asserts only 290.
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				assertLogic(284);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
				assertLogic(351);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
				assertLogic(923);
			}
			assertLogic(982);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("marcellus")),null, null);
			assertLogic(170);
			assertLogic(889);
			assertLogic(897);
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				assertLogic(290);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
				assertLogic(357);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
				assertLogic(929);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				// Fortinbras's closing lines follow both deaths, with a Delay of 2.0 between the
				// first and the second. Each line becomes a nop when he is not observing.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_1745, "Die, then.")),null, null);
			}
			else {
				addNop(null, null);
			}
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2.0f),null, null);
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "Useless men that they are, they are no match for Our glorious might.")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_1937, "Onward, men. To the seat of power. Slay all who stand in our way.")),null, null);
			}
			else {
				addNop(null, null);
			}
			// Ophelia's cry is queued without a check and uses allocated_15, which appears only on
			// this line and its twin in the other losing ending.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, null, "No!")),null, null);
			if(_scriptApi.IsPlayerAttending) {
				assertLogic(3534);
			}
			// The marching loop is stopped, 1047 is asserted and MundaneGameOver is queued with
			// its message as the last action of this ending. Nothing here returns, so control
			// still reaches the shared calls at the end of the method.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Stop_PS_Soldiers_Marching_LP"), new StageMarkerId("bythewell")),null, null);
			assertLogic(1047);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MundaneGameOver("The march towards the castle takes no prisoners."),null, null);
		}
		else {
			// Prepared ending. The guard steps are gated on the guard observing, with the same
			// one-entry-either-way pattern. Kubilius's en garde pose after them is queued without
			// a check.
			if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("guard"), new StageMarkerId("grounds2")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("guard"), new StageMarkerId("grounds1britdeath")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("guard"), new StageMarkerId("bythewell")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guard", null, null, "At yer service, Captain.")),null, null);
			}
			else {
				addNop(null, null);
			}
			if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guard"), new AnimParamId("am_en_garde")),null, null);
			}
			else {
				addNop(null, null);
			}
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("kubilius"), new AnimParamId("am_en_garde")),null, null);
			// Inside the prepared ending, holds(allocated_1939) chooses between a second losing
			// path and the retreat path in the else. When it holds, the guard setup above has
			// already been queued before fortinbras arrives.
			if(holds(allocated_1939)) {
				// The fortinbras arrival repeats the six gated steps of the unprepared ending,
				// with the same markers and targets.
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("fortinbras"), new StageMarkerId("street_townsquare4")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("fortinbras"), new StageMarkerId("bythewell")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("fortinbras")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("soldier2"), new CharacterId("fortinbras")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("fortinbras")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("fortinbras")),null, null);
				}
				else {
					addNop(null, null);
				}
				// Bernardo's line uses allocated_2 and is queued without a check, so it follows
				// the gated arrival even when all six steps became nops.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "Stand down, Fortinbras.")),null, null);
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "I am most impressed, Guard Captain, at your ability to rally in response to us.")),null, null);
				}
				else {
					addNop(null, null);
				}
				// The marching loop starts here, between fortinbras's two gated lines, rather than
				// after the guards' defiance as in the unprepared ending.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Play_PS_Soldiers_Marching_LP"), new StageMarkerId("bythewell")),null, null);
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "But will it be sufficient? I think not.")),null, null);
				}
				else {
					addNop(null, null);
				}
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, "Even if you take us all down, Elsinore will still stand with Denmark. Of that, I'm certain.")),null, null);
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_big_laugh")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "Let us find out, then. For me, with sorrow I embrace my fortune.")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_enough")),null, null);
				}
				else {
					addNop(null, null);
				}
				// From the stab moves onward, this path repeats the unprepared ending's death
				// block. It has the same Delay and fade, the same assertLogic ids in the same
				// order with the same observing conditions, the same closing lines, ophelia's cry,
				// the 3534 assert for an attending player, the loop stop, 1047 and the same
				// game-over message. A change to one death block has to be copied to the other for
				// the two losing endings to stay identical.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier"), new CharacterId("bernardo")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("soldier2"), new CharacterId("marcellus")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 2.0f),null, null);
				assertLogic(959);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("bernardo")),null, null);
				assertLogic(561);
				assertLogic(883);
				assertLogic(891);
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					assertLogic(284);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
					assertLogic(351);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
					assertLogic(923);
				}
				assertLogic(982);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("marcellus")),null, null);
				assertLogic(170);
				assertLogic(889);
				assertLogic(897);
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					assertLogic(290);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("guard"))) {
					assertLogic(357);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
					assertLogic(929);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_1745, "Die, then.")),null, null);
				}
				else {
					addNop(null, null);
				}
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2.0f),null, null);
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, null, "Useless men that they are, they are no match for Our glorious might.")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("fortinbras"))) {
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("fortinbras", null, allocated_1937, "Onward, men. To the seat of power. Slay all who stand in our way.")),null, null);
				}
				else {
					addNop(null, null);
				}
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, null, "No!")),null, null);
				if(_scriptApi.IsPlayerAttending) {
					assertLogic(3534);
				}
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Stop_PS_Soldiers_Marching_LP"), new StageMarkerId("bythewell")),null, null);
				assertLogic(1047);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MundaneGameOver("The march towards the castle takes no prisoners."),null, null);
			}
			else {
				// Retreat path. Voltemand's three arrival steps are gated on voltemand observing,
				// each with a nop otherwise. The lone soldier then walks to bythewell and is faced
				// by both guards.
				if(_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("voltemand"), new StageMarkerId("grounds2")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("voltemand"), new StageMarkerId("grounds5")),null, null);
				}
				else {
					addNop(null, null);
				}
				if(_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("voltemand"), new StageMarkerId("bythewell")),null, null);
				}
				else {
					addNop(null, null);
				}
				// The soldier arrives with a plain Move rather than the stab or talk moves of the
				// losing paths, and nothing in this path is gated on fortinbras.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("soldier"), new StageMarkerId("bythewell")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("soldier"), new CharacterId("marcellus")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("soldier")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("soldier")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_en_garde")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_en_garde")),null, null);
				// Voltemand's en garde is gated, while the two guards' poses are not, so the
				// guards take their stance on every run of this path.
				if(_scriptApi.IsCharacterObserving(new CharacterId("voltemand"))) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("voltemand"), new AnimParamId("am_en_garde")),null, null);
				}
				else {
					addNop(null, null);
				}
				// Bernardo's lines here use allocated_1 rather than the allocated_2 of the losing
				// paths. His ultimatum is split over four consecutive dialogue entries with no
				// stage step between them.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_1, null, "Why, it would seem you're outnumbered, my good man.")),null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("soldier", null, null, "...")),null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_1, null, "Now. Would you like to stand and fight, or turn tail and flee? We are honorable men, and will give you the option.")),null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_1, null, "You have approximately ten seconds to make your choice.")),null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_1, null, "After that, we'll gladly enjoy rending your armor plate from plate.")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("soldier"), new AnimParamId("am_step_back")),null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("soldier", null, null, "W-we <b>will</b> return! You cannot rebuke us forever!")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")),null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_1, null, "Good. Bring every man who can hold a sword. We'll show you what Elsinore is <i>really</i> capable of.")),null, null);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_neutral")),null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_1, null, "We en't defended the sound for hundreds a' years without showing a few of yer kind who's in charge!")),null, null);
				// Marcellus's second line passes null where his first passed allocated_1.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", null, null, "Run along home, and tell 'em Bernardo an' Marcellus sent you!")),null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("soldier", null, null, "Ungh... retreat!")),null, null);
				// 1401 is asserted only on this path, after the soldier's last line and before its
				// MoveRun toward the street. That MoveRun takes a RoomId instead of a
				// StageMarkerId.
				assertLogic(1401);
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("soldier"), new RoomId("street")),null, null);
				// The 3534 assert for an attending player also closes this path, so every outcome
				// asserts it at least once when IsPlayerAttending is true.
				if(_scriptApi.IsPlayerAttending) {
					assertLogic(3534);
				}
			}
		}
		// Shared tail reached by all three outcomes, including the two that queued
		// MundaneGameOver: 2638 and 2639 are asserted on every run.
		assertLogic(2638);
		assertLogic(2639);
		// IsPlayerAttending is read here and again at the next if, not once for both. When it is
		// true, this increments logic id 498 with incrementLogic, the only increment in the
		// method, and asserts 3677.
		if(_scriptApi.IsPlayerAttending) {
			incrementLogic(498);
			assertLogic(3677);
		}
		// Second attending check, asserting 1005 and 1017. The two checks are separate reads, so
		// the increment above and these asserts run together only when both reads return true.
		if(_scriptApi.IsPlayerAttending) {
			assertLogic(1005);
			assertLogic(1017);
		}
	}
}
