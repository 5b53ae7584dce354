/*
 * Queues the staging and dialogue for a play performed in a hall, one method per section. Each
 * call adds stage directions and dialogue lines in order through addStage and addDialogue, then
 * sets numbered logic flags. Section 0 sets the scene between a fade out and a fade in. It also
 * puts the events for sections 1 to 13 back to scheduled and retracts the flag paired with each,
 * so running it again clears the flags that later sections asserted. Sections 1 to 6 each assert
 * their paired flag, and most sections end with the same attendance block.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi,Elsinore.Game.IStageDirectionApi>
{
	/// <summary>
	/// Option passed as the third DialogueAction argument for quince's 'The Greedy Mistress!' line
	/// in section 2. The next three fields fill the same slot for lines in sections 4 and 5, while
	/// most other lines pass None there.
	/// </summary>
	FSharpOption<string> allocated_1503;
	/// <summary>
	/// Third DialogueAction argument for baptista's first line in section 4.
	/// </summary>
	FSharpOption<string> allocated_1504;
	/// <summary>
	/// Third DialogueAction argument for quince's opening narration in section 5.
	/// </summary>
	FSharpOption<string> allocated_1505;
	/// <summary>
	/// Third DialogueAction argument for baptista's line in section 5.
	/// </summary>
	FSharpOption<string> allocated_1506;

	/// <summary>
	/// Sets up the scene and resets every section's event and flag, so a call to it leaves sections
	/// 1 to 13 unasserted apart from whatever this method asserts afterwards.
	/// </summary>
	public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__0()
	{
		// The fade to black over 0.5 and the fade back over 1.0 bracket the two teleports and the
		// environment switch in the queue. Moving a setup call outside this pair changes where it
		// sits relative to the fades.
		base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black
			, 0.5f
		), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("quince")
			, (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_onstage"))
		), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia")
			, (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_irmatable"))
		), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_stage")
		), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black
			, 1.0f
		), null, null);
		// Each pair puts one section event back to scheduled and retracts the flag that section
		// asserts when it runs. The ids are not in section order: section2 pairs with 2806, while
		// section10 pairs with 2802. Check a new section's id against this list before reusing it.
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section1"));
		base.retractLogic(2801);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section2"));
		base.retractLogic(2806);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section3"));
		base.retractLogic(2807);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section4"));
		base.retractLogic(2808);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section5"));
		base.retractLogic(2809);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section6"));
		base.retractLogic(2810);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section7"));
		base.retractLogic(2811);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section8"));
		base.retractLogic(2812);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section9"));
		base.retractLogic(2813);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section10"));
		base.retractLogic(2802);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section11"));
		base.retractLogic(2803);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section12"));
		base.retractLogic(2804);
		_scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_GHUNT_ThePlay_Gertrude$section13"));
		base.retractLogic(2805);
		// Flag 2800 is asserted only after all thirteen resets and retracts have been issued.
		base.assertLogic(2800);
		// There are two separate IsPlayerAttending checks. This one adds one to counter 545 for
		// each section run while the player is attending. For example, attending through sections
		// 0, 2, 3, 4 and 5 adds 5, because sections 1 and 6 have no such block.
		if (_scriptApi.IsPlayerAttending)
		{
			base.incrementLogic(545);
			base.assertLogic(3724);
		}

		// Flags 1007, 1009 and 1013 are asserted on every attended run. Each of 1005, 1006, 1014,
		// 1016 and 1019 also needs its own character observing. For example, with only horatio
		// observing, 1014 is the only one of these added.
		if (_scriptApi.IsPlayerAttending)
		{
			base.assertLogic(1007);
			base.assertLogic(1009);
			base.assertLogic(1013);
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
			{
				base.assertLogic(1005);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				base.assertLogic(1006);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				base.assertLogic(1014);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
			{
				base.assertLogic(1016);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				base.assertLogic(1019);
			}
		}
	}

	/// <summary>
	/// Repeats section 0's teleport of quince and its environment switch, without the fades, then
	/// asserts 2801, the flag paired with section1's reset. This method has no attendance block.
	/// </summary>
	public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__1()
	{
		base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("quince")
			, (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_onstage"))
		), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_stage")
		), null, null);
		base.assertLogic(2801);
	}

	/// <summary>
	/// Queues quince's introduction, with each animation play placed before the line it goes with.
	/// It then queues the reactions and ends with flag 2806 and the attendance block.
	/// </summary>
	public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__2()
	{
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince")
			, new Elsinore.Game.AnimParamId("am_theatrical2")
		), null, null);
		// allocated_1455 fills the third DialogueAction slot on the first line, and the following
		// lines of the same speech pass None there.
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince"
			, FSharpOption<string>.None
			, allocated_1455
			, "Thank you for coming, Lords and Ladies."
		)), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince"
			, FSharpOption<string>.None
			, FSharpOption<string>.None
			, "I, your humble Playmaster, have arranged a most magnificent show for you tonight!"
		)), null, null);
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince")
			, new Elsinore.Game.AnimParamId("am_theatrical1")
		), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince"
			, FSharpOption<string>.None
			, FSharpOption<string>.None
			, "And with my many-changing faces... I aim to please all who look upon me."
		)), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince"
			, FSharpOption<string>.None
			, FSharpOption<string>.None
			, "So, without further ado... A saucy tale, of betrayal and scandal:"
		)), null, null);
		// am_stand brings quince back to standing between the theatrical plays and the bow.
		base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("quince")
			, new Elsinore.Game.AnimParamId("am_stand")
		), null, null);
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince")
			, new Elsinore.Game.AnimParamId("am_theatrical_bow")
		), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince"
			, FSharpOption<string>.None
			, allocated_1503
			, "The Greedy Mistress!"
		)), null, null);
		// gertrude, claudius and hamlet react unconditionally, while each observer below is queued
		// only when IsCharacterObserving reports true for them.
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude")
			, new Elsinore.Game.AnimParamId("am_hands_on_hips")
		), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("claudius")
			, new Elsinore.Game.AnimParamId("am_applause")
		), null, null);
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet")
			, new Elsinore.Game.AnimParamId("am_rub_brow")
		), null, null);
		// The outer and inner checks ask the same question. addNop is queued only if the inner
		// call returns false after the outer call returned true. Nothing at all is queued for a
		// character who is not observing.
		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
			{
				base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo")
					, new Elsinore.Game.AnimParamId("am_applause")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("horatio")
					, new Elsinore.Game.AnimParamId("am_applause")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius")
					, new Elsinore.Game.AnimParamId("am_applause")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
			{
				base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes")
					, new Elsinore.Game.AnimParamId("am_applause")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("brit")
					, new Elsinore.Game.AnimParamId("am_applause")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		// Asserted after every reaction is queued. In section 0 this flag is paired with
		// section2's reset.
		base.assertLogic(2806);
		if (_scriptApi.IsPlayerAttending)
		{
			base.incrementLogic(545);
			base.assertLogic(3724);
		}

		if (_scriptApi.IsPlayerAttending)
		{
			base.assertLogic(1007);
			base.assertLogic(1009);
			base.assertLogic(1013);
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
			{
				base.assertLogic(1005);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				base.assertLogic(1006);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				base.assertLogic(1014);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
			{
				base.assertLogic(1016);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				base.assertLogic(1019);
			}
		}
	}

	/// <summary>
	/// Queues the royal exchange and hamlet's reaction to the title, then returns every participant
	/// to a neutral pose before asserting 2807.
	/// </summary>
	public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__3()
	{
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude"
			, FSharpOption<string>.None
			, allocated_259
			, "The title alone gives me pause. Is this appropriate, my dear...?"
		)), null, null);
		// claudius passes allocated_1 as the second argument, where the two lines around it pass
		// None.
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius"
			, allocated_1
			, allocated_108
			, "Nonsense! This sounds like a riotous amusement! Carry forth!"
		)), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet"
			, FSharpOption<string>.None
			, allocated_330
			, "What? 'The Greedy Mistress?' That's not what I intended to..."
		)), null, null);
		// If horatio is observing, hamlet's '...Nothing.' is queued even when the inner check
		// falls through to addNop. Otherwise hamlet gets two lines of his own and horatio says
		// nothing.
		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio"
					, FSharpOption<string>.None
					, allocated_164
					, "Hamlet?"
				)), null, null);
			}
			else
			{
				base.addNop(null, null);
			}

			base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet"
				, FSharpOption<string>.None
				, FSharpOption<string>.None
				, "...Nothing."
			)), null, null);
		}
		else
		{
			base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet"
				, FSharpOption<string>.None
				, FSharpOption<string>.None
				, "..."
			)), null, null);
			base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet"
				, FSharpOption<string>.None
				, FSharpOption<string>.None
				, "Well, let's see where this goes."
			)), null, null);
		}

		// am_neutral clears the poses set in section 2. The observers get it only when they are
		// observing, under the same double check.
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude")
			, new Elsinore.Game.AnimParamId("am_neutral")
		), null, null);
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius")
			, new Elsinore.Game.AnimParamId("am_neutral")
		), null, null);
		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
			{
				base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo")
					, new Elsinore.Game.AnimParamId("am_neutral")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet")
			, new Elsinore.Game.AnimParamId("am_neutral")
		), null, null);
		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio")
					, new Elsinore.Game.AnimParamId("am_neutral")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius")
					, new Elsinore.Game.AnimParamId("am_neutral")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit")
					, new Elsinore.Game.AnimParamId("am_neutral")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
		{
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
			{
				base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes")
					, new Elsinore.Game.AnimParamId("am_neutral")
				), null, null);
			}
			else
			{
				base.addNop(null, null);
			}
		}

		// Flag 2807 is paired with section3's reset in section 0.
		base.assertLogic(2807);
		if (_scriptApi.IsPlayerAttending)
		{
			base.incrementLogic(545);
			base.assertLogic(3724);
		}

		// The same attendance block as in section 0. It runs after 2807 is asserted, so counter
		// 545 is raised only after the section flag is set.
		if (_scriptApi.IsPlayerAttending)
		{
			base.assertLogic(1007);
			base.assertLogic(1009);
			base.assertLogic(1013);
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
			{
				base.assertLogic(1005);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				base.assertLogic(1006);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				base.assertLogic(1014);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
			{
				base.assertLogic(1016);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				base.assertLogic(1019);
			}
		}
	}

	/// <summary>
	/// quince narrates, then turns toward a stage marker and plays an animation before each actor's
	/// line. The LookAtMarkerWithBody and Play calls come before the line they set up. The method
	/// ends with 2808 and the attendance block.
	/// </summary>
	public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__4()
	{
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince"
			, FSharpOption<string>.None
			, allocated_1260
			, "Our play begins in the court of an ancient kingdom, where a fair King lies sleeping as his Queen flits away on slippered feet..."
		)), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince"
			, FSharpOption<string>.None
			, FSharpOption<string>.None
			, "...Down to the stable, where she meets with another man. Not only that—the King's own brother, right under his nose!"
		)), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince")
			, (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_rugupright3"))
		), null, null);
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince")
			, new Elsinore.Game.AnimParamId("am_startled")
		), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("baptista"
			, FSharpOption<string>.None
			, allocated_1504
			, "We must tell no one. Not a single whisper, my love."
		)), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince")
			, (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_rugdownright1"))
		), null, null);
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince")
			, new Elsinore.Game.AnimParamId("am_big_laugh")
		), null, null);
		// allocated_1465 is also the third argument of lucianus's first line in section 5.
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("lucianus"
			, FSharpOption<string>.None
			, allocated_1465
			, "You won't have time to whisper with your mouth under mine!"
		)), null, null);
		// Flag 2808 is paired with section4's reset in section 0.
		base.assertLogic(2808);
		if (_scriptApi.IsPlayerAttending)
		{
			base.incrementLogic(545);
			base.assertLogic(3724);
		}

		if (_scriptApi.IsPlayerAttending)
		{
			base.assertLogic(1007);
			base.assertLogic(1009);
			base.assertLogic(1013);
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
			{
				base.assertLogic(1005);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				base.assertLogic(1006);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				base.assertLogic(1014);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
			{
				base.assertLogic(1016);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				base.assertLogic(1019);
			}
		}
	}

	/// <summary>
	/// Follows the same pattern as section 4: each turn toward a marker is queued before the line
	/// that follows it. The method ends with flag 2809 and the attendance block.
	/// </summary>
	public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__5()
	{
		base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince")
			, (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_rugupright1"))
		), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince"
			, FSharpOption<string>.None
			, allocated_1505
			, "They make the 'beast with two backs' in every conceivable location, ladies and lords, in sunshine and shade, in filth and in wealth!"
		)), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince")
			, (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_rugupright3"))
		), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("baptista"
			, FSharpOption<string>.None
			, allocated_1506
			, "What if my husband should find us?"
		)), null, null);
		base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("quince")
			, (Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("gh_rugdownright1"))
		), null, null);
		// am_shrug is queued before lucianus's reply, and am_enough before his second line.
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince")
			, new Elsinore.Game.AnimParamId("am_shrug")
		), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("lucianus"
			, FSharpOption<string>.None
			, allocated_1465
			, "Then he'll know that my love for you burns brighter than anything in this world—and that I am unafraid."
		)), null, null);
		base.addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("quince")
			, new Elsinore.Game.AnimParamId("am_enough")
		), null, null);
		// This second lucianus line passes None in the third slot, unlike his first line above.
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("lucianus"
			, FSharpOption<string>.None
			, FSharpOption<string>.None
			, "I have stolen his most prized possession. Why should I worry? I have won!"
		)), null, null);
		// Flag 2809 is paired with section5's reset in section 0.
		base.assertLogic(2809);
		if (_scriptApi.IsPlayerAttending)
		{
			base.incrementLogic(545);
			base.assertLogic(3724);
		}

		if (_scriptApi.IsPlayerAttending)
		{
			base.assertLogic(1007);
			base.assertLogic(1009);
			base.assertLogic(1013);
			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
			{
				base.assertLogic(1005);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
			{
				base.assertLogic(1006);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("horatio")))
			{
				base.assertLogic(1014);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
			{
				base.assertLogic(1016);
			}

			if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
			{
				base.assertLogic(1019);
			}
		}
	}

	/// <summary>
	/// Queues two gertrude lines and asserts 2810, the flag paired with section6's reset. Unlike
	/// most sections, it has no stage directions and no attendance block, so counter 545 is
	/// unchanged here.
	/// </summary>
	public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__6()
	{
		// Both lines pass an option as the second argument (allocated_48 and allocated_0), a slot
		// that most lines in this class leave as None.
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude"
			, allocated_48
			, FSharpOption<string>.None
			, "T-this is—this is awful!"
		)), null, null);
		base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude"
			, allocated_0
			, allocated_136
			, "I... I..."
		)), null, null);
		base.assertLogic(2810);
	}
}
