/*
 * Defines scripted reactions for when the player inspects scenery: each Invoke_Enviro_* method
 * builds a short sequence of lines spoken by "ophelia" and, in some, stage directions. Every line
 * follows one path: a DialogueAction of speaker, an optional allocated_N value, null and the text
 * is wrapped by RuntimeAction.NewDialogue and passed to addDialogue with two trailing nulls. Stage
 * directions go through addStage, with an action built by _stageApi and a StageDirectionBlockType.
 * The only branching comes from _scriptApi.FlipCoin in the generic locked-door method and from
 * holds in the fourth book method. No method here calls another, so their only shared state is the
 * inherited allocated_N fields and the two API objects.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;

public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Each grave method adds fixed lines with no conditions, so every call produces the same text
	/// in the same order. The DialogueAction arguments are speaker id, a null second value, a null
	/// third value, then the displayed text.
	/// </summary>
	public void Invoke_Enviro_Grave_Sunny() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "'Wren Ashdown: R.I.P. Wren, too sweet for this world.'")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "The sweet are often the flowers that sooner drop their petals.")), null, null);
	}
	public void Invoke_Enviro_Grave_Yorick() {
		// The \' sequences inside these double-quoted strings are ordinary C# escapes for an
		// apostrophe. The displayed text is the same as a plain ' would give.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Yorick\'s grave. He was the jester when I was young.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He was buried in the royal graveyard at King Hamlet\'s request. The family was quite fond of him.")), null, null);
	}
	public void Invoke_Enviro_Grave_Hamlet() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "These are the royal family graves. The one in the center is Hamlet\'s father, King Hamlet.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Some day, Hamlet, the Queen, and the King will all find rest here.")), null, null);
	}
	public void Invoke_Enviro_Grave_Simona() {
		// The single quotes around the name are part of the displayed text, not code.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "\'Lady Simona of Denmark.\'")), null, null);
	}
	public void Invoke_Enviro_Grave_Generic() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "The words on this tombstone have worn away with time...")), null, null);
	}
	/// <summary>
	/// The desk and table methods each add one fixed line and touch neither the stage API nor any
	/// shared field.
	/// </summary>
	public void Invoke_Enviro_ObserveDesk() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "On occasion, I like to write here. It\'s been a while since I had the time, though.")), null, null);
	}
	public void Invoke_Enviro_ObserveTable() {
		// The inline italic tags around "have" are part of the string itself. They pass through
		// addDialogue unchanged, along with the rest of the text.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This is where I\'d seat visitors for a chat... that is, if Father ever allowed me to <i>have</i> any.")), null, null);
	}
	public void Invoke_Enviro_LockedDoor_Generic() {
		// FlipCoin returns a bool, so exactly one of the two lines is added per call. True gives
		// "It's locked.", false gives "That door's locked." Repeated calls can therefore alternate
		// or repeat the same line.
		if(_scriptApi.FlipCoin()) {
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s locked.")), null, null);
		} else {
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "That door\'s locked.")), null, null);
		}
	}
	/// <summary>
	/// Unlike the generic locked-door method, each Locked_* method adds one fixed line, with no
	/// coin flip and no stage direction.
	/// </summary>
	public void Invoke_Enviro_Locked_CourtyardSouth() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I ought not to leave just yet.")), null, null);
	}
	public void Invoke_Enviro_Locked_Guards() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "The guards have locked up their chambers for the night.")), null, null);
	}
	public void Invoke_Enviro_Locked_BroRoom() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Leartes locked the door. I guess he wants his privacy.")), null, null);
	}
	public void Invoke_Enviro_Locked_HamRoom() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Hamlet\'s locked the door. I should... probably leave him be.")), null, null);
	}
	public void Invoke_Enviro_Locked_Bar() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "The bar is closed. Othello has left by now.")), null, null);
	}
	/// <summary>
	/// The kitchen and guard-room methods follow the same fixed pattern. The lines are added in the
	/// order written, so reordering the calls reorders what is spoken.
	/// </summary>
	public void Invoke_Enviro_Plates() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "The castle cutlery. Irma keeps it spotless every night.")), null, null);
	}
	public void Invoke_Enviro_Pans() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "All of Irma\'s various pots and pans.")), null, null);
	}
	public void Invoke_Enviro_Cot() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "One of the guard\'s beds.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s... much less nice than mine.")), null, null);
	}
	/// <summary>
	/// The first three lines pass null as the second DialogueAction argument. The last three pass
	/// allocated_4, allocated_4 and allocated_33, so this value can change from line to line while
	/// the speaker stays "ophelia".
	/// </summary>
	public void Invoke_Enviro_GuardTable1() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Hmm. \'A Treatise on Divine-Given Morality.\'")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I had no idea our guard staff were so well read.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "And there\'s a second book underneath. Oh, it\'s got illustrations in it.")), null, null);
		// allocated_4 and allocated_33 are reused later in BackerBook1 for the same kind of
		// argument. Both methods therefore depend on whatever those inherited fields hold when
		// they run.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_4, null, "What is that woman doing?")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_4, null, "...Oh.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_33, null, "I take back what I said before.")), null, null);
	}
	public void Invoke_Enviro_GuardTable2() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "When some new man joins the unit, they\'ll put their personal items here.")), null, null);
	}
	public void Invoke_Enviro_GuardTable3() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Playing cards, and winnings.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I\'m surprised Marcellus just leaves this all out in the open.")), null, null);
	}
	public void Invoke_Enviro_GuardTable4() {
		// Three fixed lines, each with a null second argument.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Horatio\'s personal effects are here, what little of them he has.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He\'s not strictly a guard, but the King gave him quarters on Hamlet\'s request.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "More convenient than staying at the inn down the hill, I suppose.")), null, null);
	}
	public void Invoke_Enviro_ElisePortrait() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s my mother, Elise. I think some travelling artist painted this for my father.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s strange, but I don\'t remember her face very well... I only see my reflection in her portrait.")), null, null);
		// holds is called with allocated_51 only after both portrait lines have been added, and
		// its return value is not used here. Moving this call above the dialogue changes when it
		// runs relative to those lines.
		holds(allocated_51);
	}
	public void Invoke_Enviro_BackerBook1() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "What\'s this?")), null, null);
		// ViewObject builds a stage action from a CloseupId, and addStage receives it with the
		// Default block type. Because of its position, the closeup sits after "What's this?" and
		// before the two remaining lines.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook1")), null, null);
		// The lines after the closeup pass allocated_33, then allocated_4. This is the reverse of
		// their order in GuardTable1.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_33, null, "This all seems so trivial...")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_4, null, "But I can\'t stop reading.")), null, null);
	}
	public void Invoke_Enviro_BackerBook2() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "What\'s this?")), null, null);
		// BackerBook2 stops after the closeup and adds no follow-up line, unlike books 1, 3, 4 and
		// 5.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook2")), null, null);
	}
	public void Invoke_Enviro_BackerBook3() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "What\'s this?")), null, null);
		// Each BackerBook method passes the closeup id whose numeric suffix matches its own, from
		// observable_backerbook1 to observable_backerbook5.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook3")), null, null);
		// allocated_37 is also passed in EdithPortrait.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, null, "Hard to believe Father has something like this in his room.")), null, null);
	}
	public void Invoke_Enviro_BackerBook4() {
		// Unlike the other book methods, this one opens with a specific line instead of "What's
		// this?". The closeup still follows the first line.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Ah. I borrowed this from the gallery some time ago.")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook4")), null, null);
		// Both branches add the same "uplifting" line with allocated_0. When holds(allocated_52)
		// returns true, that line is the only one added after the closeup. When it returns false,
		// a second line about the story feeling familiar follows, making two lines instead of one.
		if(holds(allocated_52)) {
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "It\'s certainly not a very <i>uplifting</i> tale.")), null, null);
		} else {
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "It\'s certainly not a very <i>uplifting</i> tale.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I wish this story didn\'t feel so terribly familiar somehow.")), null, null);
		}
	}
	public void Invoke_Enviro_BackerBook5() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s a book of poetry.")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook5")), null, null);
		// The two lines after the closeup both pass allocated_0, the same field used in
		// BackerBook4.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Persephone... A girl taken from her homeland and made a Queen.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Sounds familiar.")), null, null);
	}
	public void Invoke_Enviro_EdithPortrait() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Lady Edith, often called \'The Brilliant.\'")), null, null);
		// The text contains an em dash, a non-ASCII character, so the source must be saved and
		// compiled in an encoding that keeps it intact.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "She was renowned for her great intellect and keenly inquisitive nature—not to mention her morbid sense of humor.")), null, null);
		// Only this last line passes allocated_37. The two before it pass null.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, null, "When I struggled with Latin as a girl, my father often jokingly told me to come down here and ask this portrait for advice.")), null, null);
	}
	public void Invoke_Enviro_MissingPortrait() {
		// This line also contains em dashes in its text.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "The late King Hamlet\'s portrait used to be here, but someone—Hamlet, actually—has gone and torn it off the wall. He\'s so strange.")), null, null);
	}
	public void Invoke_Enviro_BeatricePortrait() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This noblewoman lived long before me. Her name is rubbed off the plaque, but there\'s a bit of a poem scrawled onto the corner...")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "\'My beloved hometown, the sweetfish river running through it...\'")), null, null);
		// allocated_53 appears only in this method. The two lines before it pass null.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_53, null, "...Never could make sense of that.")), null, null);
	}
	public void Invoke_Enviro_LandscapePortrait() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s a picture of a foreign castle.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "\'Wiener Neustadt, the site of the court of Maximilian I, for Queen Gertrude of Denmark on her birthday.\'")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Hmm. I suppose this is where Gertrude was raised.")), null, null);
	}
	public void Invoke_Enviro_Backer1Portrait() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Lady Gina of Denmark. She was known, I\'m told, for her unfailing kindness.")), null, null);
	}
	public void Invoke_Enviro_Backer2Portrait() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Prince Max, a distant relative of Hamlet. His performance in hunting, jousting, and other sport was considered legendary.")), null, null);
		// allocated_3 is also passed for the greeting in the cat method.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_3, null, "I\'ve always thought his portrait was rather handsome.")), null, null);
	}
	public void Invoke_Enviro_Backer3Portrait() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "King James, I believe. A gentle king who was well respected in his time.")), null, null);
	}
	public void Invoke_Enviro_GertrudePortrait() {
		// The portrait methods from here to MiscPortrait2 add fixed lines with null second
		// arguments, with no stage directions and no conditions.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "That portrait of Queen Gertrude was painted when she was just a little older than I am now—on the day of her first wedding.")), null, null);
	}
	public void Invoke_Enviro_AlexPortrait() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "That\'s King Alexander, Hamlet\'s grandfather. He\'s... intimidating. I wonder what happened to him.")), null, null);
	}
	public void Invoke_Enviro_MiscPortrait1() {
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Prince Florizel. Word has it that he fell in love with a shepherdess and renounced his claim to the throne to make her his wife.")), null, null);
	}
	public void Invoke_Enviro_MiscPortrait2() {
		// Two fixed lines, added in the order written.
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "King Douglas. He was a well-humored man and a scholar, noted for his many contributions to this library—among others.")), null, null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He was a teacher to many, I\'m told.")), null, null);
	}
	public void Invoke_Enviro_Cat_Cleocatra() {
		// MoveToCharStab is given two CharacterIds, "ophelia" first and "Cat_Cleocatra" second,
		// and is added with the Default block type. It comes before the crouch, so the move is
		// ordered ahead of the animation.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Cleocatra")), null, null);
		// This is the only addStage call here that passes StageDirectionBlockType.No. The other
		// three stage calls pass Default.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
		// The greeting is added between the crouch and stand animations, so it falls while
		// "am_crouch" is the last animation played for "ophelia".
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_3, null, "Hello, little one.")), null, null);
		// Playing "am_stand" last leaves "am_stand" as the final animation this method requests
		// for "ophelia". If this call is removed, "am_crouch" becomes the last one.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
	}
}
