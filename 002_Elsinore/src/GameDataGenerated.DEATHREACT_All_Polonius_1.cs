public partial class GameDataGenerated
	: Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
	/// <summary>
	/// Builds one pass of this scene by appending actions through addStage, addDialogue and addNop;
	/// nothing is returned, so the order of these calls is the order of the resulting sequence. The
	/// outer test picks one of three branches. The full announcement runs when
	/// holds(allocated_2289) is true; otherwise allocated_350 picks one of two short Ophelia
	/// refusals. All three branches then reach the same closing steps, starting with the
	/// ReappearCharacters call near the end.
	/// </summary>
	public void Invoke_DEATHREACT_All__SC_DEATHREACT_All_Polonius__1()
	{
		// Only this branch stages the gathering; the two else branches add a single Ophelia line
		// and no fade, teleport or music.
		if (holds(allocated_2289))
		{
			// The scene fades out, repositions and restarts music, then fades back in: the
			// teleports, the music change and ReappearCharacters all sit between FadeTo and
			// FadeFrom, which use the same color value and a 1-second duration. Every add call in
			// this method passes None (null) or a name as its third argument, and null or a name
			// array as its fourth.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo((Elsinore.Game.FadeColor)(0), 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			// Each StageMarkerId is converted to MarkerId by the explicit cast before Teleport
			// receives it, and each character is identified by a CharacterId built from its
			// string.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("CourtyardSouth_crowd_oph"))), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("bernardo"), (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("CourtyardSouth_crowd14"))), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom((Elsinore.Game.FadeColor)(0), 1f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			// This opening line is added on every pass through the announcement branch. The next
			// line depends on allocated_2290, which is tested again near the end to add a matching
			// apology.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Apologies, ladies and gentlemen, for disturbing you.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			if (holds(allocated_2290))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "There have been some... troubling circumstances. The castle is in a state of emergency until my men and I are able to investigate thoroughly.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			}
			else
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "I have an important update regarding the alleged spy in our midst.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			}
			// The 0.5-second delay gets the name startdelay as its third argument. The Polonius
			// and Brit animations further down pass that name in their fourth argument, so the
			// spelling must match in all of these places. From here through the last reset in this
			// group, every stage step uses block type No, unlike the Default fades above.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Delay(0.5f), (Microsoft.FSharp.Core.FSharpOption<string>)(new Microsoft.FSharp.Core.FSharpOption<string>("startdelay")), (string[])null);
			// Each optional reaction follows one pattern: if the character is observing, an
			// animation is added; otherwise addNop is added with the same name and name array.
			// Either way exactly one entry is appended, so the number of entries in this group
			// does not depend on who is observing. Every name listed later also still has exactly
			// one entry carrying it.
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus")))
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_startled")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			}
			// This animation is named gertrudescared, and the Gertrude neutral pose and the Brit
			// stand further down both list that name. The else arm's addNop carries the same name,
			// so those later entries still find an entry bearing it.
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_denial")), (Microsoft.FSharp.Core.FSharpOption<string>)(new Microsoft.FSharp.Core.FSharpOption<string>("gertrudescared")), (string[])null);
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)(new Microsoft.FSharp.Core.FSharpOption<string>("gertrudescared")), (string[])null);
			}
			// Hamlet's step-back is added without an observing check, so it is always present in
			// this branch; it carries the name hamletscared.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_step_back")), (Microsoft.FSharp.Core.FSharpOption<string>)(new Microsoft.FSharp.Core.FSharpOption<string>("hamletscared")), (string[])null);
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				// Lists startdelay, the name given to the 0.5-second delay above, in its fourth
				// argument.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_rub_brow")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "startdelay" }));
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "startdelay" }));
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_step_back")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "startdelay" }));
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "startdelay" }));
			}
			// A second named delay, 2.5 seconds long, called poloniusdelay; the Polonius and
			// Rosencrantz resets below list it.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Delay(2.5f), (Microsoft.FSharp.Core.FSharpOption<string>)(new Microsoft.FSharp.Core.FSharpOption<string>("poloniusdelay")), (string[])null);
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_horrified")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
			{
				// Named guildascared, and the later Hamlet stand lists it, so the name is set on
				// both arms here.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_startled")), (Microsoft.FSharp.Core.FSharpOption<string>)(new Microsoft.FSharp.Core.FSharpOption<string>("guildascared")), (string[])null);
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)(new Microsoft.FSharp.Core.FSharpOption<string>("guildascared")), (string[])null);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
			{
				// Gertrude returns to neutral with a reference to gertrudescared, which is carried
				// either by her earlier animation or by the addNop that took its place.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "gertrudescared" }));
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "gertrudescared" }));
			}
			// Hamlet's stand is again unconditional, and it lists guildascared rather than a
			// Hamlet name.
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "guildascared" }));
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				// Polonius and Rosencrantz both list poloniusdelay, while Brit below lists
				// gertrudescared instead.
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "poloniusdelay" }));
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "poloniusdelay" }));
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "poloniusdelay" }));
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "poloniusdelay" }));
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "gertrudescared" }));
			}
			else
			{
				addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])(new string[] { "gertrudescared" }));
			}
			// The death blocks that follow are separate if statements, not an else chain: this
			// one, then allocated_1341, allocated_1342, allocated_350, allocated_1343 and
			// allocated_1344. Any combination of them can run in one pass, each appending its
			// lines in this fixed order. This block's dialogue announces the King's death.
			if (holds(allocated_1339))
			{
				// At most one of the two Gertrude asserts runs: 3988 when allocated_1340 holds,
				// 3929 when it does not, and each only while Gertrude is observing.
				if (holds(allocated_1340))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
					{
						assertLogic(3988);
					}
				}
				else if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
				{
					assertLogic(3929);
				}
				// Bernardo's lines from here through the cause chain pass allocated_0 as the
				// second DialogueAction argument, where the opening lines pass None.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "The King has passed.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "As a result, no festivals or celebration will be observed for some days. His loss is keenly felt by us all, I\'m certain.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				// Only the first of allocated_2291, allocated_2294, allocated_2295 and
				// allocated_2297 that holds picks the explanation. If none holds, the last line of
				// the chain is used.
				if (holds(allocated_2291))
				{
					// Within the allocated_2291 arm, allocated_1500 chooses between the accident
					// wording and the weapon wording; exactly one of the two lines is added.
					if (holds(allocated_1500))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "It was a horrible accident. I ask all of you to give Her Majesty space to heal and grieve at this time.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "It appears Her Majesty raised a weapon against him. I\'m still trying to understand why this took place.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					// At most one of ids 44 and 43 is asserted, with allocated_2292 taking
					// precedence; if neither field holds, nothing is asserted.
					if (holds(allocated_2292))
					{
						assertLogic(44);
					}
					else if (holds(allocated_2293))
					{
						assertLogic(43);
					}
				}
				else if (holds(allocated_2294))
				{
					// Both arms end in the same sentence about a tragic accident. allocated_1340
					// only decides whether that sentence follows a separate line deferring to His
					// Highness or is joined into one line. assertLogic(94) runs after either arm.
					if (holds(allocated_1340))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "His Majesty and the Prince... well, I\'ll leave it to His Highness to describe what transpired between them.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Needless to say, it was a tragic accident. We shall all mourn him deeply.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "His Majesty and the Prince... well. Needless to say, it was a tragic accident. We shall all mourn him deeply.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					assertLogic(94);
				}
				else if (holds(allocated_2295))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "He was murdered by an unknown assailant. We have no context at this time.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Still, I believe there is little immediate threat of danger to the rest of us. I\'ll announce information as I obtain it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					// This arm asserts either 8 or 7, never both and never neither.
					if (holds(allocated_2296))
					{
						assertLogic(8);
					}
					else
					{
						assertLogic(7);
					}
				}
				else if (holds(allocated_2297))
				{
					// These three lines give the poisoning explanation. allocated_2297 is tested
					// twice more in the Queen block to choose matching lines there.
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "As most of you have no doubt heard by now, the King and Queen became suddenly ill in the middle of their meal, and died shortly afterwards.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "We confirmed that Irma had poisoned them both. She confessed immediately, and has been imprisoned and formally sentenced for her crime.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "May God rest their souls.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				else
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "We\'re still attempting to get to the bottom of what happened.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				// The outer and inner tests call IsCharacterObserving for the same character, and
				// the line is added only when both return true. When the outer call returns false,
				// nothing is appended at all, unlike the animation group above where addNop always
				// fills the slot.
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "This is \'orrible. I canna\' believe it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "(He\'s really dead.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
				// Hamlet's reaction uses a single observing test and has no addNop arm.
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Good riddance, I say.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
					{
						// Gertrude's line passes allocated_15 where Bernardo's lines pass
						// allocated_0; Polonius's line below passes allocated_48.
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "H-his majesty?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
				// This part handles the succession. If allocated_1340 holds, it adds the Hamlet
				// succession exchange and a set of asserts; otherwise allocated_2298 may add the
				// no-successor lines. If neither holds, this part adds nothing.
				if (holds(allocated_1340))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "The nobility will soon meet to arrange a vote. In the interim, by our custom, Hamlet would traditionally carry on the duties his uncle leaves behind.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					// The exchange runs only when Hamlet is observing. Bernardo turns to him with
					// LookAt, and a 3-second Delay with the Default block type sits between
					// Bernardo's question and Hamlet's answer.
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
					{
						addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "My lord, are you prepared for that?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "I—if that\'s what I must do.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "I need—some time to think about it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "But I think my own father would have wanted this of me. For me to take the throne.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "You don\'t <i>have</i> to do this, my Prince.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Please. Just give me time.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Of course. As you wish.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						// These two asserts depend on the player attending, not on Hamlet. Because
						// they sit inside the Hamlet-observing branch, both conditions must be
						// true.
						if (_scriptApi.IsPlayerAttending)
						{
							assertLogic(1495);
							assertLogic(95);
						}
						// Both operands of && are the same call; with short-circuit evaluation,
						// the second runs only if the first returns true.
						if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
						{
							assertLogic(547);
						}
					}
					// These asserts run whenever allocated_1340 holds, whether or not Hamlet
					// observed. 570 is unconditional here, while each of the others needs its own
					// field.
					if (holds(allocated_1564))
					{
						assertLogic(748);
					}
					if (holds(allocated_1759))
					{
						assertLogic(221);
					}
					if (holds(allocated_1500))
					{
						assertLogic(315);
					}
					assertLogic(570);
					if (holds(allocated_1904))
					{
						assertLogic(509);
					}
				}
				else if (holds(allocated_2298))
				{
					// Reached only when allocated_1340 does not hold and allocated_2298 does.
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Unfortunately, with Hamlet\'s passing, there is no immediate successor to the throne.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "The noblemen of Denmark will convene within a week to determine the best path forward.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
			}
			// This block's dialogue announces the Queen's death, and its first line depends on
			// what ran before. With allocated_2297, the shared poisoning has already been told.
			// Otherwise, when allocated_1339 holds, the King block above ran in this same pass, so
			// the line opens with "And". Only when neither holds does the plain wording appear.
			if (holds(allocated_1341))
			{
				if (holds(allocated_2297))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "This is a dark moment for us all.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				else if (holds(allocated_1339))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "And the Queen\'s death was, truly, entirely unexpected.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				else
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "The Queen\'s death was entirely unexpected.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				// These are three independent asserts, each tied to its own field, so anywhere
				// from zero to three of them may run.
				if (holds(allocated_1340))
				{
					assertLogic(3994);
				}
				if (holds(allocated_1904))
				{
					assertLogic(3999);
				}
				// allocated_625 is tested here and again at the end of this block. Assert 3986 can
				// therefore run twice in one pass: here, and below when Claudius is observing.
				if (holds(allocated_625))
				{
					assertLogic(3986);
				}
				// Repeats the allocated_2297 test from the top of the block to pick the cause
				// line. The chain order 2297, 2299, 2300 decides which line wins when several
				// hold, and the generic line is used when none does.
				if (holds(allocated_2297))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "That my lady\'s closest confidante would do this to her is nearly unthinkable.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					assertLogic(126);
				}
				else if (holds(allocated_2299))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "We found her at the foot of the eastern wall this morning, on the beach.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "We\'re not sure what occurred, or whether she was alone at the moment she died.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					assertLogic(74);
				}
				else if (holds(allocated_2300))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "She appears to have suddenly lost her life during a confrontation with the Prince.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				else
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "We\'re still attempting to get to the bottom of what happened.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				// Irma's line uses the nested observing pattern. The assert of 3999 after it needs
				// only one further observing check, and 3999 is also asserted above when
				// allocated_1904 holds.
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "N-no... Gerta...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
					{
						assertLogic(3999);
					}
				}
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_48, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "T-truly? How awful.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("hamlet")))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				// Ophelia's remark is inside the outer Claudius test but outside the inner one, so
				// it is added whenever the first observing call for Claudius returns true.
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_15, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Gerta...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "(He looks pale. Paler than I\'ve ever seen him. I wonder if he\'ll be all right.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				// Id 39 is asserted unconditionally in this arm and again when the player is
				// attending, so it may be asserted twice in one pass. 661 and 1440 are asserted
				// only when attending.
				if (holds(allocated_625))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
					{
						assertLogic(3986);
					}
					if (_scriptApi.IsPlayerAttending)
					{
						assertLogic(661);
					}
					assertLogic(39);
					if (_scriptApi.IsPlayerAttending)
					{
						assertLogic(1440);
						assertLogic(39);
					}
				}
			}
			// This block's dialogue announces Hamlet's death. Its Gertrude asserts mirror the King
			// block, with allocated_625 in place of allocated_1340 choosing between 3988 and 3929.
			if (holds(allocated_1342))
			{
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
				{
					assertLogic(3932);
				}
				if (holds(allocated_625))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
					{
						assertLogic(3988);
					}
				}
				else if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
				{
					assertLogic(3929);
				}
				// allocated_2301 only adds the word "also" to the opening line.
				if (holds(allocated_2301))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Some of you know that Hamlet has also departed us far too soon.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				else
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Some of you know that Hamlet has departed us far too soon.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				// The cause of death comes from the first match among allocated_2302,
				// allocated_2303, allocated_2305 and allocated_2300. Unlike the King and Queen
				// chains, there is no final else line, so if none holds the block goes straight to
				// Bernardo's tribute.
				if (holds(allocated_2302))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "He lost a duel against the king.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					assertLogic(76);
					// The note that the Queen has not been found, and its three asserts, follow
					// the duel line only when allocated_1500 also holds.
					if (holds(allocated_1500))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "The Queen has not been located as of yet, but we hope to do so soon.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						assertLogic(1039);
						assertLogic(1040);
						assertLogic(1042);
					}
				}
				else if (holds(allocated_2303))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "His body was found at the foot of the walls. He was—")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "I hope to never see the like of that scene again.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "A most unfortunate accident.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					// allocated_2304 decides between assert 21, preceded by Laertes' optional
					// silent reply, and assert 77.
					if (holds(allocated_2304))
					{
						if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
						{
							if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
							{
								// Laertes' reply passes allocated_2 as the second DialogueAction
								// argument.
								addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_2, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
							}
							else
							{
								addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
							}
						}
						assertLogic(21);
					}
					else
					{
						assertLogic(77);
					}
				}
				else if (holds(allocated_2305))
				{
					// This line and assert 5 form the whole arm; the line passes None as its
					// second argument, unlike the other cause lines here.
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Lady Brit found him alone in his chambers. His assailant is unknown.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					assertLogic(5);
				}
				else if (holds(allocated_2300))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "His body was found alongside his mother\'s.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Our best guess is that he became hostile, and with no one else around, she was forced to defend herself.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					// At most one of 131 and 130 is asserted. Polonius's thought is offered only
					// on the allocated_2307 arm, with addNop when he is not observing.
					if (holds(allocated_2306))
					{
						assertLogic(131);
					}
					else if (holds(allocated_2307))
					{
						if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
						{
							addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "(If I had stayed...)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						}
						else
						{
							addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
						}
						assertLogic(130);
					}
				}
				// Added on every pass through this block, whichever cause line came before.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Hamlet was a lifelong friend of mine. I will miss him from the deepest part of my heart.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_15, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "H-Hamlet. This... feels... unreal.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
				// The vacant-throne lines depend on allocated_2308 alone, separate from the
				// no-successor lines of the King block, which depend on allocated_2298.
				if (holds(allocated_2308))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "With both the King and the Prince having passed, we are left without a clear direction to proceed.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "I\'m afraid the throne will remain vacant until the nobles can reconvene.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
			}
			// allocated_350 is also the field tested by the outer else-if at the end of the
			// method. That arm runs only when allocated_2289 fails, so this block and the "rather
			// be alone" refusal never both run in one pass.
			if (holds(allocated_350))
			{
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
				{
					assertLogic(3934);
				}
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "I also must regret to inform you all that Lord Polonius has passed away.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				// Ophelia's reply is unconditional here, with no observing check.
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Father...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				// The incident explanation and its asserts also need allocated_261; without it,
				// the block ends after Ophelia's reply.
				if (holds(allocated_261))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "There was an incident with Prince Hamlet. The situation escalated.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Although neither can be faulted for the outcome, this tragic accident cost Lord Polonius his life.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					// Each witness assert repeats its observing call on both sides of &&; only
					// Bernardo's check uses a single call.
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
					{
						assertLogic(220);
					}
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
					{
						assertLogic(177);
					}
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
					{
						assertLogic(508);
					}
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
					{
						assertLogic(314);
					}
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
					{
						assertLogic(263);
					}
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
					{
						assertLogic(546);
					}
				}
			}
			// This block's dialogue announces Laertes' death; its two asserts depend only on
			// whether Polonius or Brit is observing.
			if (holds(allocated_1343))
			{
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
				{
					assertLogic(3936);
				}
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
				{
					assertLogic(3984);
				}
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Not to mention that Laertes, who passed away suddenly, must be put to rest as soon as possible.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "(...I\'m so sorry, Laertes.)")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			}
			// This block's dialogue announces Birgitta's execution. allocated_2309 only adds the
			// sentence about carrying out duty, and assert 1 and the warning line follow in either
			// case.
			if (holds(allocated_1344))
			{
				if (holds(allocated_2309))
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Even during these tragedies, I have carried out my duty. The traitor Birgitta has been put to death.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				else
				{
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "The traitor Birgitta has been put to death.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				}
				assertLogic(1);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Let this serve as a warning for all that would betray the crown.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
				// Claudius, Gertrude and Laertes each react through the nested observing pattern,
				// in that fixed order.
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Good. Good!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
				if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
				{
					if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
					{
						addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Brit...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
					else
					{
						addNop((Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
					}
				}
			}
			// Tests the same field as the second opening line, pairing this apology with the
			// emergency wording used there.
			if (holds(allocated_2290))
			{
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "I apologize, everyone, for the disturbance. But sudden death like this always warrants a heightened awareness.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
			}
			// The unconditional closing line of the announcement branch, added after every death
			// block.
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)(null), "I encourage all of you to report anything troubling you see to me at once. And remain within the castle, if possible.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
		}
		else if (holds(allocated_350))
		{
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "No, I\'d rather be alone right now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
		}
		else
		{
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)(null), (Microsoft.FSharp.Core.FSharpOption<string>)(null), "Not now. I\'m busy.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
		}
		// All three branches converge here. ReappearCharacters is added again even after the
		// announcement branch, which already added one during its opening fade.
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
		// Asserts 2395 and 2396 run on every call, whichever branch was taken.
		assertLogic(2395);
		assertLogic(2396);
		// IsPlayerAttending is read separately for this pair and for the block below.
		// incrementLogic(440) is the only increment call in the method.
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(440);
			assertLogic(3619);
		}
		// When the player is attending, 1005 is asserted, then one further id for each observing
		// character in a fixed order. Each check is independent, so any subset of the ten may be
		// asserted.
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1005);
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				assertLogic(1006);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
			{
				assertLogic(1007);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
			{
				assertLogic(1009);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
			{
				assertLogic(1012);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				assertLogic(1014);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
			{
				assertLogic(1015);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
			{
				assertLogic(1016);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("marcellus")))
			{
				assertLogic(1017);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				assertLogic(1019);
			}
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
			{
				assertLogic(1021);
			}
		}
	}
}
