/*
 * Holds parameterless script entry points that each pass a fixed sequence of stage directions or
 * dialogue lines to the interpreter. All but one then call assertLogic with an integer constant.
 * Stage methods build each step through _stageApi (Delay, Play, Move, LookAtMarker) from typed
 * identifiers made of string literals, and hand it to addStage with the Default block type and two
 * null arguments. The one dialogue method instead wraps each line in a DialogueAction and passes
 * it to addDialogue. No method reads input or keeps state of its own, so each one's effect rests
 * only on the order of its calls and on the shared members _stageApi, addStage, addDialogue and
 * assertLogic.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

    public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
		/// <summary>
		/// Queues one Delay(0.1f) direction, then calls assertLogic with 2142. Every method named
		/// Invoke_BK_Empty__ in this class has this same two-step body and differs only in the
		/// assertLogic argument, so a change to the pattern has to be repeated in each copy while
		/// keeping that copy's own number.
		/// </summary>
		public void Invoke_BK_Empty__BK_SPINE_MarcSleep()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			// In every stage method, assertLogic comes after all of its addStage calls, and its
			// integer argument is different in each method.
			assertLogic(2142);
		}
		public void Invoke_BK_Empty__BK_SPINE_RosDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2146);
		}
		public void Invoke_BK_Empty__BK_SPINE_GuilDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2134);
		}
		public void Invoke_BK_Empty__BK_SPINE_GuilHide()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2135);
		}
		/// <summary>
		/// Hamlet's sequence starts with a Play and then alternates a Delay(10f) with a Move, three
		/// times. The delays add up to 10 + 10 + 10 = 30, and the last step is the Move to
		/// hamdefault2 with no delay after it.
		/// </summary>
		public void Invoke_BK_PaceRoom__BK_SPINE_HamletDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(10f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("hamseat") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(10f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("hamchest") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(10f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("hamdefault2") ), null, null );
			assertLogic(2137);
		}
		public void Invoke_BK_Empty__BK_SPINE_GertrudeDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2132);
		}
		/// <summary>
		/// Passes a single Play with no Delay before or after it, and uses the same am_rub_brow
		/// animation id as the Hamlet sequence above.
		/// </summary>
		public void Invoke_BK_LookIntoFire__BK_SPINE_ClaudiusDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow") ), null, null );
			assertLogic(2128);
		}
		/// <summary>
		/// Plays am_item twice, then am_fold_arms and am_neutral, each followed by a Delay. The
		/// delays add up to 10 + 10 + 15 + 5 = 40. Unlike the Hamlet sequence, this one ends on a
		/// Delay rather than an action.
		/// </summary>
		public void Invoke_BK_PoloniusWork__BK_SPINE_PoloniusDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_item") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(10f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_item") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(10f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(15f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f ), null, null );
			assertLogic(2144);
		}
		public void Invoke_BK_Empty__BK_SPINE_LaertesDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2140);
		}
		/// <summary>
		/// The first direction passed is Delay(20f), not a Move. Bernardo's two Moves each follow a
		/// 20 delay, so 40 of delay is passed in total, and the sequence ends with the Move to
		/// guard_desk1.
		/// </summary>
		public void Invoke_BK_GuardTable__BK_SPINE_BernardoDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(20f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("guard_desk2") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(20f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("guard_desk1") ), null, null );
			assertLogic(2124);
		}
		public void Invoke_BK_Empty__BK_SPINE_MarcellusDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2143);
		}
		public void Invoke_BK_Empty__BK_SPINE_HoratioDefault()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2139);
		}
		/// <summary>
		/// This is the only method here that uses addDialogue and the only one that makes no
		/// assertLogic call. Its six lines go to addDialogue in the order they are written.
		/// </summary>
		public void Invoke_SPINE_HamletRaving__BK_SPINE_HamletRaving()
		{
			// The speaker is given to DialogueAction as the plain string "hamlet" rather than a
			// CharacterId. It is followed by two nulls and then the line text, and
			// RuntimeAction.NewDialogue wraps the result before it reaches addDialogue.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "What I saw...") ), null, null );
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "No. no, it's not possible.") ), null, null );
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "It must be some trick Horatio pulled.") ), null, null );
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Or—Bernardo—") ), null, null );
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But why? How?") ), null, null );
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "My God, what is happening?") ), null, null );
		}
		/// <summary>
		/// Passes two Play directions for different characters back to back, with no Delay between
		/// them.
		/// </summary>
		public void Invoke_BK_RosGuil_Jail__BK_ASSN_RnGInJail()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_bury_head") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_fold_arms") ), null, null );
			assertLogic(2074);
		}
		/// <summary>
		/// Passes a single Play for brit with am_fall_to_knees. The Gertrude and Polonius methods
		/// below use the same animation id.
		/// </summary>
		public void Invoke_BK_Brit_Jail__ASSN_BritInJail()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fall_to_knees") ), null, null );
			assertLogic(2072);
		}
		public void Invoke_BK_Empty__FORT_BritFortEscaped()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2237);
		}
		/// <summary>
		/// Uses the am_sit_ground id, as the Irma method below does, with a different character and
		/// a different assertLogic argument.
		/// </summary>
		public void Invoke_BK_Fortinbras_Jail__FORT_FortinbrasInJail()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_sit_ground") ), null, null );
			assertLogic(2238);
		}
		/// <summary>
		/// The LookAtMarker direction is passed before the Play, so the look at LookAtEliseGrave
		/// comes first in the sequence and am_fall_to_knees second.
		/// </summary>
		public void Invoke_BK_GertrudeInGraveyard__GHUNT_GertrudeRunsToGraveyard()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("gertrude"), new StageMarkerId("LookAtEliseGrave") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fall_to_knees") ), null, null );
			assertLogic(2239);
		}
		public void Invoke_BK_Irma_Jail__BK_POISON_Irma_InJail()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_sit_ground") ), null, null );
			assertLogic(2113);
		}
		public void Invoke_BK_Polonius_Jail__BK_ASSN_PolInJail()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fall_to_knees") ), null, null );
			assertLogic(2073);
		}
		/// <summary>
		/// This method and the next pass the same am_sit_stiff animation, one for claudius and one
		/// for gertrude, and differ only in the character id and the assertLogic argument.
		/// </summary>
		public void Invoke_BK_SitinKingThrone__BK_SPINE_ClaudThrone()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_sit_stiff") ), null, null );
			assertLogic(2126);
		}
		public void Invoke_BK_SitinQueenThrone__BK_SPINE_GertThrone()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_sit_stiff") ), null, null );
			assertLogic(2131);
		}
		/// <summary>
		/// Bernardo gets Move, Delay(20f), Move, Delay(20f), Move, then Play and Delay(10f). The
		/// delays add up to 20 + 20 + 10 = 50. The am_fold_arms Play comes directly after the last
		/// Move, with no delay between them.
		/// </summary>
		public void Invoke_BK_WallPatrol__BK_SPINE_WallPatrol()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("wallsCorner") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(20f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("wallsCorner2") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(20f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("wallsLookoutMid2") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(10f ), null, null );
			assertLogic(2148);
		}
		/// <summary>
		/// Marcellus's am_nod Play comes after each 20 delay and is followed at once by the next
		/// Move, with no delay between them. The delays add up to 20 + 20 + 10 = 50, and the last
		/// step is a Delay.
		/// </summary>
		public void Invoke_BK_WallPatrol2__BK_SPINE_WallPatrol2()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("marcellus"), new StageMarkerId("wallsLookoutMid3") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(20f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_nod") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("marcellus"), new StageMarkerId("wallsLookoutMid2") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(20f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_nod") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("marcellus"), new StageMarkerId("wallsLookoutMid") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(10f ), null, null );
			assertLogic(2149);
		}
		/// <summary>
		/// This method and the next pass the same am_kneel Play for different characters.
		/// </summary>
		public void Invoke_BK_IrmaPrayAtAlter__BK_IrmaMorningPray()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_kneel") ), null, null );
			assertLogic(2106);
		}
		public void Invoke_BK_GertrudePrayAtAlter__BK_GertrudeEveningPray()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_kneel") ), null, null );
			assertLogic(2093);
		}
		/// <summary>
		/// Like the guard-table sequence, this one begins with a Delay before any Move. The delays
		/// add up to 20 + 10 + 20 = 50, and am_hands_on_hips is played right after the Move to
		/// gert_mirror.
		/// </summary>
		public void Invoke_BK_BritInGertrudesRoom__BK_BritMaintainRoom()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(20f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("brit"), new StageMarkerId("gert_infrontscreen") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(10f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("brit"), new StageMarkerId("gert_mirror") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_hands_on_hips") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(20f ), null, null );
			assertLogic(2077);
		}
		/// <summary>
		/// Each of the three Moves is followed by Delay(15f), so 45 of delay is passed in total and
		/// the sequence ends on a Delay.
		/// </summary>
		public void Invoke_BK_HamletWalk__BK_HamletEveningWalk()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("horatio_funeral") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(15f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("claudius_funeral") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(15f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("irma_funeral") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(15f ), null, null );
			assertLogic(2102);
		}
		/// <summary>
		/// Has the same Move-then-Delay(15f) shape as the walk above, with two markers instead of
		/// three, for a total of 30.
		/// </summary>
		public void Invoke_BK_HamletLoungeDuringCourt__SC_BK_HamletLoungeDuringCourt()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("CourtyardSouth_guarddoor") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(15f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("CourtyardSouth_default4") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(15f ), null, null );
			assertLogic(2366);
		}
		/// <summary>
		/// Two Move and Delay(30f) pairs, for a total of 60, the largest delay total among these
		/// methods.
		/// </summary>
		public void Invoke_BK_GertrudeWalk__BK_GertrudeAfternoonWalk()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("gertrude"), new StageMarkerId("LookAtWater2") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(30f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("gertrude"), new StageMarkerId("docksbywater2") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(30f ), null, null );
			assertLogic(2092);
		}
		/// <summary>
		/// The first half is Play am_item, Delay(5f), LookAtMarker lookatpainting1, Delay(15f),
		/// Move to gallerybooks. The second half repeats it with lookatpainting3. The delays add up
		/// to 5 + 15 + 5 + 15 = 40. Both Moves target the same gallerybooks marker, and the last
		/// step is the Move with no delay after it.
		/// </summary>
		public void Invoke_BK_HoratoInGallery__BK_HoratioReading()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_item") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("horatio"), new StageMarkerId("lookatpainting1") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(15f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("horatio"), new StageMarkerId("gallerybooks") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_item") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("horatio"), new StageMarkerId("lookatpainting3") ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(15f ), null, null );
			addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("horatio"), new StageMarkerId("gallerybooks") ), null, null );
			assertLogic(2104);
		}
		/// <summary>
		/// Has the same single Delay(0.1f) body as the other Empty methods, with 2103 as its
		/// assertLogic argument.
		/// </summary>
		public void Invoke_BK_Empty__BK_HamletOnTheBoat()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2103);
		}
		public void Invoke_BK_Empty__BK_QuinceStart()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2117);
		}
		public void Invoke_BK_Empty__BK_QuinceNotArrivedYet()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2116);
		}
		public void Invoke_BK_Empty__BK_QuinceStart2()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2118);
		}
		public void Invoke_BK_Empty__BK_LaertesStart()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2109);
		}
		public void Invoke_BK_Empty__BK_SimonaStart()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2151);
		}
		public void Invoke_BK_Empty__BK_SimonaEnd()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2150);
		}
		/// <summary>
		/// The last Empty method here, passing one Delay(0.1f) and then 2121 to assertLogic.
		/// </summary>
		public void Invoke_BK_Empty__BK_RosGuilStart()
		{
			addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f ), null, null );
			assertLogic(2121);
		}
    }
