/*
 * Builds one scripted scene in Ophelia's bedchamber as an ordered series of calls. Stage actions
 * created by _stageApi go to addStage, and spoken lines wrapped by NewDialogue go to addDialogue.
 * Entrances, exits, attendance checks and coin flips go straight to _scriptApi. A fixed wake-up
 * setup runs first, then several independent condition blocks and one long if/else chain that
 * picks a single Hamlet encounter, then fixed closing steps. Conditions are read through holds and
 * previously on the allocated_ fields, and results are recorded with assertLogic and
 * incrementLogic. The calls run strictly in source order, so the order of lines here is the order
 * in which addStage and addDialogue receive them.
 */
using System.Linq;

using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.RuntimeAction;
using static Obbevo.Scripting.Ast;

using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
/// <summary>
/// Takes no arguments and returns nothing; its whole effect is the sequence of calls it makes on
/// this object and on the two API fields. Every path runs the opening setup and the closing
/// stand-up and logic steps, and only the middle depends on conditions. Blocks guarded by separate
/// if statements are not exclusive. One run can therefore include the ghost scene, a Hamlet
/// encounter, the Fortinbras reflection and the asylum reflection, one after another.
/// </summary>
public void Invoke_Spine_OpheliaHamletStarter__SC_SPINE_OpheliaHamletStarter__0()
{
    // Ophelia is stopped before anything else. Every addStage and addDialogue call in this method
    // passes None and null as its last two arguments, except the few calls that are tied together
    // by a string label. Those two arguments only matter where such a label appears.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Stop(new CharacterId("ophelia")), FSharpOption<string>.None, null);
    // MarkEnter is called directly on _scriptApi rather than being handed to addStage, for both
    // Ophelia and Hamlet. Both calls are made before the PrintEnterInto stage a few lines down is
    // built.
    this._scriptApi.MarkEnter(new CharacterId("ophelia"));
    this._scriptApi.MarkEnter(new CharacterId("hamlet"));
    // PlaySound2D takes only a sound event id. PlaySound, used a few lines below, also takes a
    // marker, so this first Quince_Resume_World is given no place in the room.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")), FSharpOption<string>.None, null);
    // The result of PrintEnterInto is cast to IStageAction before it is handed to addStage, as is
    // done for every PrintCharacterChanges call below. Hamlet is the character, and the text
    // argument is passed exactly as written.
    this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintEnterInto(new CharacterId("hamlet"), "in her bed. Enter to her"), FSharpOption<string>.None, null);
    // Both Teleport calls come before the idle animations, so each character is already at a
    // starting marker (sm_player_spawn and oph_desk) when am_force_idle is played. StageMarkerId
    // is cast to MarkerId here, and RoomId values get the same cast elsewhere, so rooms and stage
    // markers both serve as destinations.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("sm_player_spawn")), FSharpOption<string>.None, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_desk")), FSharpOption<string>.None, null);
    // Both characters get am_force_idle before any other animation in the setup. Ophelia's sleep
    // animation follows directly after Hamlet's idle call.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_force_idle")), FSharpOption<string>.None, null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")), FSharpOption<string>.None, null);
    // This Play call passes StageDirectionBlockType.No where the calls around it pass Default. The
    // same mix of the two block types recurs throughout the method, and the block type is the only
    // difference between otherwise identical call shapes.
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_op_sleep")), FSharpOption<string>.None, null);
    // This second Quince_Resume_World uses PlaySound with the gh_onstage marker, unlike the
    // marker-less 2D call above.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlaySound(new SoundEventId("Quince_Resume_World"), (MarkerId)new StageMarkerId("gh_onstage")), FSharpOption<string>.None, null);
    // EnableEnvironment is issued before the fade-in, so laertes_lights_on is already in the
    // sequence when the screen fades from black.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.EnableEnvironment(new EnvironmentId("laertes_lights_on")), FSharpOption<string>.None, null);
    // At 2.0, this FadeFrom Black is the longest fade in the method; the other fade durations used
    // are 1.5, 0.6, 0.5 and 0.2.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 2.0f), FSharpOption<string>.None, null);
    // The sit-up animation is the last stage action of the common setup; everything after it
    // depends on conditions or attendance.
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_op_sit_up")), FSharpOption<string>.None, null);
    // assertLogic 3900 and 3901 are made on every call of this method, before any holds or
    // previously test below.
    this.assertLogic(3900);
    this.assertLogic(3901);
    // The ghost scene needs all four parts: previously(allocated_1365), holds(allocated_1367), and
    // neither allocated_1366 nor allocated_1368 holding. For example, if 1365 and 1367 are true
    // but 1368 also holds, the whole block is skipped. The block does not end the method, so a
    // Hamlet encounter from the long if/else chain below still runs after it.
    if (this.previously(allocated_1365) && !this.holds(allocated_1366) && this.holds(allocated_1367) && !this.holds(allocated_1368))
    {
        // assertLogic(1037) is the first call inside the block, made before any of the ghost's
        // actions or lines.
        this.assertLogic(1037);
        // Hamlet is sent to the bedroom_hamlet room, a RoomId cast to MarkerId, so he is not at
        // his desk marker during the ghost's lines. At the end of this block he is teleported to
        // the opheliajudged marker.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new RoomId("bedroom_hamlet")), FSharpOption<string>.None, null);
        // The ghost is placed at oph_table, turned toward Ophelia, given M_Nightmare music and
        // then its fade-in animation, all before the first line of dialogue.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ghost"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nightmare")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_fast")), FSharpOption<string>.None, null);
        // Each speaker is given as a plain string ("ophelia", "ghost"), while stage calls wrap the
        // same names in CharacterId. In this block both optional DialogueAction arguments are None
        // on every line.
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "What happened?")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "You're here in daylight?")), FSharpOption<string>.None, null);
        // The ghost's lines carry <i> tags inside the text itself, so the markup is part of the
        // string handed to NewDialogue.
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>Indeed. It is possible, though difficult, for me to manifest.</i>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>I find it most curious that you are still here.</i>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>At the end of the last cycle Fortinbras was rebuked. Was he not?</i>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Yes. I had thought maybe if I could keep them all alive, something would change.")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>A natural assumption, of course. And yet, here you are, and here I am, trapped under the lip of the goblet still.</i>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>There exist certain undiscovered elements of this world.</i>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "You know something. You always have. Why are you playing coy with me?")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>Would that I could tell you. These lips are sealed with a far more gruesome power than death.</i>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>But that information, created when I still lived, sleeps inside the castle's walls...</i>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>In plain sight of all, and accessible to those curious enough to find it.</i>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Begone with you. I have work to do.")), FSharpOption<string>.None, null);
        // The fade-out animation is issued before the ghost's last line. "Hmph." therefore comes
        // after am_gh_fade_out_fast in the sequence, and the teleport to limbo only after that
        // line.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_fast")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>Hmph.</i>")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ghost"), (MarkerId)new RoomId("limbo")), FSharpOption<string>.None, null);
        // After the ghost leaves, Hamlet is teleported to opheliajudged and the music is set to
        // M_Nothing. The conditions below are tested whether or not this block ran.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("opheliajudged")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
    }
    // Either previously(allocated_1369) or previously(allocated_1370) opens this block. Inside it,
    // holds(allocated_1250) picks between the death-recollection lines and the nested
    // allocated_1371 check. For example, with 1369 true and 1250 false, the block adds nothing
    // unless allocated_1371 holds.
    if ((this.previously(allocated_1369) || this.previously(allocated_1370)))
    {
        if (this.holds(allocated_1250))
        {
            // From here on, many DialogueAction calls pass allocated_ fields instead of None as
            // their second and third arguments. This method only reads those fields and never
            // assigns them.
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1351, "Stop! No—Please! I—")), FSharpOption<string>.None, null);
            // Music switches to M_Nightmare after the first line, and nothing in this branch
            // resets it.
            this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nightmare")), FSharpOption<string>.None, null);
            // The second optional argument changes on each of these lines (allocated_1352, then
            // allocated_1353), while the first stays None until the "killed" line passes
            // allocated_0.
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1352, "...")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1353, "Back in my own bed? But...")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "How is this possible?")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I know what I saw. Someone—definitely—<i>killed</i> me.")), FSharpOption<string>.None, null);
            // Attendance is read twice through IsPlayerAttending, once for each assertLogic. Each
            // if reads the property again, so 3557 and 3509 are each guarded by their own read.
            if (this._scriptApi.IsPlayerAttending)
            {
                this.assertLogic(3557);
            }
            if (this._scriptApi.IsPlayerAttending)
            {
                this.assertLogic(3509);
            }
        }
        else
        {
            // Reached only when allocated_1250 does not hold. The first line needs allocated_1371,
            // and the planning lines also need allocated_1372. With 1371 true and 1372 false, only
            // the "Again? Killed?" line is added.
            if (this.holds(allocated_1371))
            {
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_28, allocated_1354, "<i>Again?</i> Killed?")), FSharpOption<string>.None, null);
                if (this.holds(allocated_1372))
                {
                    // Both planning lines pass allocated_28 as the first optional argument and
                    // None as the second.
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_28, FSharpOption<string>.None, "All right. Let's think about this a moment. I know I will be killed three days from now.")), FSharpOption<string>.None, null);
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_28, FSharpOption<string>.None, "That gives me time to stop it.")), FSharpOption<string>.None, null);
                    // holds(allocated_150) picks either one line naming the attacker or three
                    // lines about finding protection. Both outcomes are reached only after 1371
                    // and 1372 have held.
                    if (this.holds(allocated_150))
                    {
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, FSharpOption<string>.None, "Now that I know that Brit is the one trying to harm me, I can act on it swiftly.")), FSharpOption<string>.None, null);
                    }
                    else
                    {
                        // These three lines all pass allocated_0 and None, and the bold tags in
                        // the text are left for whatever displays the string.
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I know there are <b>people in the castle who can protect me.</b> I just have to find them.")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "At the same time, this assassin... if I can't survive their attack, then what's the point of anything more?")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "There must be someone who can <b>help me root out this assassin's identity.</b>")), FSharpOption<string>.None, null);
                    }
                }
            }
        }
    }
    // Start of a chain of exclusive cases tested in order: allocated_1373, allocated_1374, the
    // three-part allocated_1375/1376/1377 test, previously(allocated_1378), then allocated_1379,
    // 1380, 1381 and 1382, with a final fallback. Only the first match runs. For example, if
    // allocated_1379 and allocated_1381 both hold and nothing earlier matches, the 1379 scene
    // plays and the 1381 one never does. Each case ends with Hamlet teleported to hamfire.
    if (this.holds(allocated_1373))
    {
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "...")), FSharpOption<string>.None, null);
        // MoveNoGoalRot brings Hamlet to oph_table, and LookAt turns him toward Ophelia before his
        // first line.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
        // Hamlet's "Ophelia!" passes allocated_126 and allocated_1273. The same pair appears on
        // the matching line in the 1374, 1379, 1380 and fallback cases.
        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1273, "Ophelia!")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fall_to_knees")), FSharpOption<string>.None, null);
        // This speech line passes allocated_297, the same field used on every version of Hamlet's
        // "His death" line in the chain.
        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_297, "His death—I've seen it with my own eyes! And the traitor is my own blood, and my mother... oh, dear God, my mother... ")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_denial")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1355, "Worms, worms and wriggling earth! All I can see is bile and rot everywhere!")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_14, "I can't stay here. I can't breathe. I need to go.")), FSharpOption<string>.None, null);
        // Hamlet leaves through a pattern repeated in the cases below: MoveRun toward
        // poloniusjudge, MarkExit on _scriptApi, a PrintCharacterChanges stage, then Teleport to
        // hamfire. The allocated_1382 case is the exception and uses ExitRun followed by a delay.
        // MarkExit is a direct call between two addStage calls, so its position decides where it
        // falls relative to the run and the printed change.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
        this._scriptApi.MarkExit(new CharacterId("hamlet"));
        this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
        // After the teleport, Hamlet gets am_neutral and the music is reset to M_Nothing.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "I suppose I should at least get up.")), FSharpOption<string>.None, null);
        // incrementLogic(1) is made only in this case; no other case of the chain calls
        // incrementLogic. The only other call to it is incrementLogic(670) near the end, under
        // attendance.
        this.incrementLogic(1);
    }
    else
    {
        // Reached only when allocated_1373 does not hold. Here am_op_stand_up is played
        // mid-conversation, before Hamlet is sent out, and the closing stand-up at the end of the
        // method is still issued afterwards.
        if (this.holds(allocated_1374))
        {
            // The first line passes None and allocated_27. The book line after it passes None for
            // both.
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_27, "What... What just—")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "<b>That book</b> is over on my table now. How did it get here?")), FSharpOption<string>.None, null);
            // Hamlet's approach uses block type No here, where the allocated_1373 case uses
            // Default for the same MoveNoGoalRot, and no LookAt follows it.
            this.addStage(StageDirectionBlockType.No, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1273, "Ophelia!")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_356, "<i>Still?!</i>")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_297, "His death—")), FSharpOption<string>.None, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_op_stand_up")), FSharpOption<string>.None, null);
            // Ophelia's line telling Hamlet to go passes allocated_1356 and comes right after her
            // stand-up animation, before his MoveRun.
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1356, "Go now, Hamlet! Out, out, out, out!")), FSharpOption<string>.None, null);
            this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
            this._scriptApi.MarkExit(new CharacterId("hamlet"));
            this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
            this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
            // A 2.0 Delay separates Hamlet's teleport from Ophelia rubbing her brow.
            this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2.0f), FSharpOption<string>.None, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "I thought...")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I suppose I thought that might have been the end of all this. But it wasn't.")), FSharpOption<string>.None, null);
            // LookAtMarkerWithBody turns Ophelia toward the oph_defaut2 marker before she comments
            // on the book. The marker string is passed exactly as written.
            this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtMarkerWithBody(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("oph_defaut2")), FSharpOption<string>.None, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "...There it is. What's it doing there? What should I do now?")), FSharpOption<string>.None, null);
            // assertLogic(676) is made here only when the player is attending. It is the only
            // logic call in this case.
            if (this._scriptApi.IsPlayerAttending)
            {
                this.assertLogic(676);
            }
        }
        else
        {
            // The Quince scene needs allocated_1375 to hold, allocated_1376 not to hold, and
            // previously(allocated_1377) to be true. If 1375 and 1377 are true but 1376 also
            // holds, control falls through to the previously(allocated_1378) test and the cases
            // after it.
            if (this.holds(allocated_1375) && !this.holds(allocated_1376) && this.previously(allocated_1377))
            {
                // assertLogic(1038) comes first, ahead of the fade and Quince's entry.
                this.assertLogic(1038);
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")), FSharpOption<string>.None, null);
                // The screen fades to black over 0.5, and the Quince_Pause_World sound is played
                // at the bedroom_ophelia room. Quince is teleported to oph_inchair and marked as
                // entering, all between this FadeTo and the FadeFrom of 1.5 that follows, which is
                // then held by a 1.5 delay.
                this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.5f), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.PlaySound(new SoundEventId("Quince_Pause_World"), (MarkerId)new RoomId("bedroom_ophelia")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("quince"), (MarkerId)new StageMarkerId("oph_inchair")), FSharpOption<string>.None, null);
                // MarkEnter for Quince is a direct _scriptApi call made before the
                // PrintCharacterChanges stage after it. This is the same order used for every
                // MarkExit in the method.
                this._scriptApi.MarkEnter(new CharacterId("quince"));
                this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
                // Hamlet's am_hang_head is issued a second time here, after Quince's am_fold_arms;
                // the first came before the fade.
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_sit_casual")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 1.5f), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1.5f), FSharpOption<string>.None, null);
                // Quince's greeting passes allocated_13 and allocated_639, and Ophelia's reply
                // passes allocated_48 and allocated_541, before Quince turns to look at her.
                this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_13, allocated_639, "Greetings.")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_541, "Quince?")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
                // Music changes to M_Twisted_Turning_Guitar_Strings after Quince turns to Ophelia,
                // and is set to M_Nothing again before Hamlet is resumed.
                this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Twisted_Turning_Guitar_Strings")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("quince", FSharpOption<string>.None, FSharpOption<string>.None, "Had quite a nasty surprise back there, didn't you?")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_13, FSharpOption<string>.None, "I see you've become acquainted with a good friend of mine.")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_47, "King Hamlet. I thought he was dead.")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
                // Quince's first line here passes allocated_1 and allocated_108, and the next
                // passes allocated_1 with None.
                this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_1, allocated_108, "Oh, he was. Is. But death isn't quite so linear as all that. As you've no doubt observed!")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_1, FSharpOption<string>.None, "You see, you both share some unfinished business. As do I.")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "What business is that?")), FSharpOption<string>.None, null);
                // Quince's LookAt switches from Ophelia to Hamlet before the lines about the
                // repeating world.
                this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("quince"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_0, allocated_22, "The same business which keeps you trapped in this world, repeating indefinitely.")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("quince", FSharpOption<string>.None, FSharpOption<string>.None, "And so shall it continue until you follow this thread where it might lead.")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2.0f), FSharpOption<string>.None, null);
                // holds(allocated_1306) picks which of two exchanges about Hamlet's empty eyes is
                // added. Both pass the same allocated_1357 and allocated_56 fields, so only the
                // text differs.
                if (this.holds(allocated_1306))
                {
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1357, "Wait. What's happened to Hamlet? His eyes... they're... <i>empty.</i>")), FSharpOption<string>.None, null);
                    this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_13, allocated_56, "Ah. He is, shall we say, on pause.")), FSharpOption<string>.None, null);
                }
                else
                {
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1357, "...You've put Hamlet on pause, haven't you? His eyes... they're... <i>empty.</i>")), FSharpOption<string>.None, null);
                    this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_13, allocated_56, "Yes. Thought I'd buy us a little alone time.")), FSharpOption<string>.None, null);
                }
                // The resume sequence mirrors the pause. Music is turned off, a 1.0 delay follows,
                // and Quince_Resume_World is played at bedroom_ophelia, the room where the pause
                // sound played. Hamlet is then forced to idle and startled.
                this.addDialogue(NewDialogue(new DialogueAction("quince", FSharpOption<string>.None, FSharpOption<string>.None, "One moment.")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1.0f), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.PlaySound(new SoundEventId("Quince_Resume_World"), (MarkerId)new RoomId("bedroom_ophelia")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_startled")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_1, allocated_397, "There we are.")), FSharpOption<string>.None, null);
                // Hamlet's approach here uses block type No, and his longer speech follows
                // directly, with no LookAt in between.
                this.addStage(StageDirectionBlockType.No, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_297, "His death—I've seen it with my own eyes! And the traitor is my own blood, and my mother—Oh, dear God, my mother!")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1355, "Worms, worms and wriggling earth! All I can see is bile and rot everywhere!")), FSharpOption<string>.None, null);
                // Ophelia's reply passes None and allocated_57, and Hamlet's "What?" uses
                // allocated_268, the same field used on his "What?" lines in the later cases.
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_57, "Listen, Hamlet. Your father's ghost? I've seen him, too.")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_268, "What?")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "I believe you, Hamlet. I believe you saw your father's spirit. You're not insane.")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, FSharpOption<string>.None, "Y-you—?")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, FSharpOption<string>.None, "Now, tell me: <i>Where</i> did you see this spirit, and when?")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, FSharpOption<string>.None, "M-midnight. On the walls. It was around the witching hour. But how did you—")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_14, "I—")), FSharpOption<string>.None, null);
                // assertLogic(397) is made after Hamlet's last line and before he runs out.
                // assertLogic(398) follows later, after Quince's farewell line.
                this.assertLogic(397);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
                this._scriptApi.MarkExit(new CharacterId("hamlet"));
                this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Midnight, on the walls. That's what he said.")), FSharpOption<string>.None, null);
                // Quince comments only after Hamlet has been teleported to hamfire and Ophelia has
                // repeated "midnight, on the walls".
                this.addDialogue(NewDialogue(new DialogueAction("quince", allocated_13, allocated_12, "Such a feeble, tender-hearted boy, that one.")), FSharpOption<string>.None, null);
                // Quince stands with block type Default and then goes neutral with No before his
                // last lines and his bow.
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("quince", FSharpOption<string>.None, FSharpOption<string>.None, "I shall leave you to it, then.")), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_bow")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("quince", FSharpOption<string>.None, allocated_1358, "You know where to find me. As always.")), FSharpOption<string>.None, null);
                // 398 is asserted unconditionally, while 3548 after it is guarded by attendance.
                this.assertLogic(398);
                if (this._scriptApi.IsPlayerAttending)
                {
                    this.assertLogic(3548);
                }
                // Quince leaves with Move rather than MoveRun, then follows the same MarkExit,
                // PrintCharacterChanges and teleport order. He ends in the limbo room, as the
                // ghost does.
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Move(new CharacterId("quince"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
                this._scriptApi.MarkExit(new CharacterId("quince"));
                this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("quince"), (MarkerId)new RoomId("limbo")), FSharpOption<string>.None, null);
            }
            else
            {
                // previously(allocated_1378) is tested only after the three-part Quince test has
                // failed.
                if (this.previously(allocated_1378))
                {
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "I'm not ready to make that choice just yet.")), FSharpOption<string>.None, null);
                    // This MoveNoGoalRot is given the label "hamletmove" as its third argument,
                    // and the am_step_back call two lines down lists "hamletmove" in its string
                    // array. That string is the only thing linking the two calls, so both
                    // spellings must stay identical.
                    this.addStage(StageDirectionBlockType.No, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.Some("hamletmove"), null);
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_22, "Hamlet, you're <i>not</i> going mad, but you need to take a moment to calm yourself.")), FSharpOption<string>.None, null);
                    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), FSharpOption<string>.None, new string[] {
                            "hamletmove"});
                    this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_48, FSharpOption<string>.None, "Ophelia, I—")), FSharpOption<string>.None, null);
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "I know. I know what you saw. Go to your chambers, pause, and breathe.")), FSharpOption<string>.None, null);
                    // This case has no music change and no logic calls; it ends with the usual
                    // exit pattern.
                    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
                    this._scriptApi.MarkExit(new CharacterId("hamlet"));
                    this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
                }
                else
                {
                    // Reached when none of the earlier cases matched and allocated_1379 holds.
                    if (this.holds(allocated_1379))
                    {
                        // A "..." line from Ophelia comes first, then Hamlet is moved to oph_table
                        // and turned to face her before he speaks.
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
                        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.None, null);
                        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1273, "Ophelia!")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_164, "Hamlet...")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_297, "His death—I see it with my own eyes! And the traitor is—")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "—Your own blood.")), FSharpOption<string>.None, null);
                        // Hamlet's step back uses block type No and comes after Ophelia finishes
                        // his sentence.
                        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_268, "W-What?")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_50, "I knew you were going to say that. How did I know? Have I seen this before?")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_14, "I-I—")), FSharpOption<string>.None, null);
                        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
                        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, FSharpOption<string>.None, "Everything's gone upside down. I need to get out of here. I can't breathe. I can't think...")), FSharpOption<string>.None, null);
                        // After the usual exit, Ophelia's two closing lines pass allocated_15 with
                        // None, with her am_shake_head between them.
                        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
                        this._scriptApi.MarkExit(new CharacterId("hamlet"));
                        this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "What is <b>happening</b> to me?")), FSharpOption<string>.None, null);
                        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "My head's not pounding any more.")), FSharpOption<string>.None, null);
                    }
                    else
                    {
                        // The allocated_1380 case repeats the staging of the 1379 case and the
                        // same allocated_ fields on the matching lines. Only some of the spoken
                        // text and the closing lines differ.
                        if (this.holds(allocated_1380))
                        {
                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
                            this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.None, null);
                            this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1273, "Ophelia!")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_164, "Hamlet. Again.")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_297, "His death—I see it with my own eyes! And the traitor is—")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "So it's repeating again.")), FSharpOption<string>.None, null);
                            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_268, "What?")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Why am I still alive? I thought...")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "No. I <i>know</i> I died.")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Yes. There's certainly something strange going on.")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_14, "I-I—")), FSharpOption<string>.None, null);
                            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
                            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, FSharpOption<string>.None, "I must go.")), FSharpOption<string>.None, null);
                            this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
                            this._scriptApi.MarkExit(new CharacterId("hamlet"));
                            this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                            this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
                            // Here the shake-head comes before Ophelia's single closing line,
                            // whereas the 1379 case places it between two lines.
                            this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "If things always begin like this, I'm going to be seeing quite a lot of Hamlet, aren't I?")), FSharpOption<string>.None, null);
                        }
                        else
                        {
                            // Two FlipCoin calls pick one of four opening lines: the outer result
                            // chooses the pair, and the inner result picks the line within it.
                            // True then true gives "Back at the beginning again.", true then false
                            // "Here we go again...", false then true the bed-canopy line, and
                            // false then false "All right, Hamlet. Come on." Exactly two FlipCoin
                            // calls are made on each pass through this case.
                            if (this.holds(allocated_1381))
                            {
                                if (this._scriptApi.FlipCoin())
                                {
                                    if (this._scriptApi.FlipCoin())
                                    {
                                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1359, "Back at the beginning again.")), FSharpOption<string>.None, null);
                                    }
                                    else
                                    {
                                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1360, "Here we go again...")), FSharpOption<string>.None, null);
                                    }
                                }
                                else
                                {
                                    if (this._scriptApi.FlipCoin())
                                    {
                                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_85, "I've come to dread the sight of my bed-canopy.")), FSharpOption<string>.None, null);
                                    }
                                    else
                                    {
                                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_1361, "All right, Hamlet. Come on.")), FSharpOption<string>.None, null);
                                    }
                                }
                                // As in the allocated_1378 case, the label "hamletmove" given here
                                // is listed again in the am_step_back call below, tying the two
                                // calls together by that string.
                                this.addStage(StageDirectionBlockType.No, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.Some("hamletmove"), null);
                                this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_297, "His death—I see it with my own eyes! And—")), FSharpOption<string>.None, null);
                                // Ophelia's line starts with a dash because it completes Hamlet's
                                // cut-off line above it.
                                this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_22, "—the traitor is your own blood. Yes, yes.")), FSharpOption<string>.None, null);
                                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), FSharpOption<string>.None, new string[] {
                                        "hamletmove"});
                                this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_268, "What? How did you—?")), FSharpOption<string>.None, null);
                                // Ophelia dismisses Hamlet with a line passing None for both
                                // optional arguments, right before his exit.
                                this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Hamlet, leave me be. I have things to do.")), FSharpOption<string>.None, null);
                                this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
                                this._scriptApi.MarkExit(new CharacterId("hamlet"));
                                this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                                this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
                            }
                            else
                            {
                                // The allocated_1382 case uses the same four-way FlipCoin choice
                                // as the case above. The false/true line is reduced to "..." and
                                // the false/false line is shortened, while the allocated_ fields
                                // on each line match those of the allocated_1381 case.
                                if (this.holds(allocated_1382))
                                {
                                    if (this._scriptApi.FlipCoin())
                                    {
                                        if (this._scriptApi.FlipCoin())
                                        {
                                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1359, "Back at the beginning again.")), FSharpOption<string>.None, null);
                                        }
                                        else
                                        {
                                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1360, "Here we go again...")), FSharpOption<string>.None, null);
                                        }
                                    }
                                    else
                                    {
                                        if (this._scriptApi.FlipCoin())
                                        {
                                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_85, "...")), FSharpOption<string>.None, null);
                                        }
                                        else
                                        {
                                            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_1361, "Come on, Hamlet.")), FSharpOption<string>.None, null);
                                        }
                                    }
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.None, null);
                                    // Ophelia's line comes right after Hamlet's approach, with no
                                    // line from him in between.
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_22, "Go, Hamlet. You're distraught. You need time alone.")), FSharpOption<string>.None, null);
                                    // Hamlet is stopped right after his approach. Two short 0.1
                                    // delays then bracket the am_step_back call, which is given
                                    // the label "react".
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Stop(new CharacterId("hamlet")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(0.1f), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), FSharpOption<string>.Some("react"), null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(0.1f), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_268, "What? I—")), FSharpOption<string>.None, null);
                                    // A 3.0 delay is given the label "getuppause", and Ophelia's
                                    // am_op_stand_up lists that label, while Hamlet's ExitRun
                                    // lists "react". The stand-up is therefore tied to the delay,
                                    // and the exit to the step-back, by label rather than by
                                    // position.
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.Delay(3.0f), FSharpOption<string>.Some("getuppause"), null);
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_op_stand_up")), FSharpOption<string>.None, new string[] {
                                            "getuppause"});
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.ExitRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, new string[] {
                                            "react"});
                                    // A 14.0 delay is issued after the ExitRun and before
                                    // MarkExit. It is the longest delay in the method; the others
                                    // are 3.0, 2.0, 1.5, 1.0 and 0.1.
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(14.0f), FSharpOption<string>.None, null);
                                    this._scriptApi.MarkExit(new CharacterId("hamlet"));
                                    this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
                                }
                                else
                                {
                                    // The fallback when no earlier case matched. It starts with
                                    // M_Madness music and a "..." line from Hamlet, before he is
                                    // moved to the table.
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "What a strange and unnatural dream.")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Madness")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1362, "Is someone there?")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveNoGoalRot(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("oph_table")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1273, "Ophelia.")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_1363, "Hamlet? Is everything all right?")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fall_to_knees")), FSharpOption<string>.None, null);
                                    // Hamlet falls to his knees before this speech and plays
                                    // am_denial after it, the same order used in the
                                    // allocated_1373 case.
                                    this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_297, "His death—I've seen it with my own eyes! And the traitor is my own blood, and my mother... Oh, God, my mother... ")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_denial")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1355, "Worms, worms and wriggling earth! All I can see is bile and rot everywhere!")), FSharpOption<string>.None, null);
                                    // Ophelia's two questions both pass allocated_2, the first
                                    // with allocated_67 and the second with None.
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_67, "Hamlet. Stop for a moment. What in the <i>world</i> are you talking about?")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, FSharpOption<string>.None, "And why are you in my bedchamber?")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_14, "I'm sorry. S-sorry.")), FSharpOption<string>.None, null);
                                    // MoveRun toward poloniusjudge is issued twice. The first,
                                    // with block type No, comes alongside Ophelia standing up and
                                    // calling "Wait!"; the second, with Default, comes just before
                                    // MarkExit.
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_op_stand_up")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Wait!")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("poloniusjudge")), FSharpOption<string>.None, null);
                                    this._scriptApi.MarkExit(new CharacterId("hamlet"));
                                    this.addStage(StageDirectionBlockType.Default, (IStageAction)this._stageApi.PrintCharacterChanges(), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("hamfire")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
                                    // After the exit, Hamlet gets am_neutral and the music is
                                    // reset to M_Nothing before Ophelia's remark.
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He looked so peculiar. Something's wrong.")), FSharpOption<string>.None, null);
                                    // am_op_stand_up is issued again here, a second time in this
                                    // case, and the closing steps of the method issue it once
                                    // more.
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_op_stand_up")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")), FSharpOption<string>.None, null);
                                    // Two FadeTo/FadeFrom pairs with FadeColor.Pain run back to
                                    // back. Their durations add up to 0.2 + 0.6 + 0.2 + 0.6 = 1.6,
                                    // in the same units as the other fade and delay arguments. The
                                    // headache sound before them uses block type No, as the
                                    // rub-brow animation does.
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Pain, 0.2f), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Pain, 0.6f), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Pain, 0.2f), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Pain, 0.6f), FSharpOption<string>.None, null);
                                    // The headache line passes allocated_1364 and comes after both
                                    // pain fades.
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1364, "Ugh. My head feels strange.")), FSharpOption<string>.None, null);
                                    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "That <b>dream</b> seemed so real.")), FSharpOption<string>.None, null);
                                    // Three separately guarded asserts (3529, 3531, 3543) each
                                    // read IsPlayerAttending again, so each depends only on its
                                    // own read.
                                    if (this._scriptApi.IsPlayerAttending)
                                    {
                                        this.assertLogic(3529);
                                    }
                                    if (this._scriptApi.IsPlayerAttending)
                                    {
                                        this.assertLogic(3531);
                                    }
                                    if (this._scriptApi.IsPlayerAttending)
                                    {
                                        this.assertLogic(3543);
                                    }
                                    // TutorializeJournal is issued only in this fallback case,
                                    // after the attendance-guarded asserts.
                                    this.addStage(StageDirectionBlockType.Default, this._stageApi.TutorializeJournal(), FSharpOption<string>.None, null);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    // Runs when previously is true for any one of allocated_1383 through allocated_1386, and then
    // only if allocated_1366 does not hold. allocated_1366 is the same field whose holding also
    // blocks the ghost scene at the top.
    if (this.previously(allocated_1383) || this.previously(allocated_1384) || this.previously(allocated_1385) || this.previously(allocated_1386))
    {
        if (!this.holds(allocated_1366))
        {
            // The first six lines are added whenever this block passes; only the closing thought
            // after them varies.
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Lord Fortinbras's invasion is frightening and powerful.")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Unaffected by internal affairs, his march seems to signal the abrupt end of my timeline.")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Even if I am still alive...")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_28, FSharpOption<string>.None, "Then what <i>is</i> keeping me here? What traps me in these four days? Why must I languish in this hell?")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "It's not fair. None of this is right.")), FSharpOption<string>.None, null);
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "There has to be a way out. There <i>has</i> to be.")), FSharpOption<string>.None, null);
            // Three checks in order choose one closing thought: allocated_1262, then
            // allocated_1248, then allocated_23, with a three-line fallback. For example, if 1262
            // and 23 both hold, only the cursed-book lines are added.
            if (this.holds(allocated_1262))
            {
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Whatever lies inside that cursed book must be the answer.")), FSharpOption<string>.None, null);
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "If I can only find it...")), FSharpOption<string>.None, null);
            }
            else
            {
                if (this.holds(allocated_1248))
                {
                    // Reached only when allocated_1262 does not hold and allocated_1248 does.
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Perhaps doing the spirit's bidding and finding King Hamlet's notes is the way forward.")), FSharpOption<string>.None, null);
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "If whatever's in those notes can raise the dead, then they're certainly powerful.")), FSharpOption<string>.None, null);
                }
                else
                {
                    if (this.holds(allocated_23))
                    {
                        // Reached only when neither allocated_1262 nor allocated_1248 holds but
                        // allocated_23 does.
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Perhaps this mysterious spirit everyone's whispering about has an answer for me.")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "If I can only cause it to appear, that is.")), FSharpOption<string>.None, null);
                    }
                    else
                    {
                        // The fallback thought ends with a "..." line passing allocated_0.
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Perhaps the answer lies not in the future, but in the past.")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Maybe there's something in the castle that can lead me forward.")), FSharpOption<string>.None, null);
                        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
                    }
                }
            }
            // Whichever thought was chosen, attendance then guards assertLogic(3534) and
            // assertLogic(667) separately.
            if (this._scriptApi.IsPlayerAttending)
            {
                this.assertLogic(3534);
            }
            if (this._scriptApi.IsPlayerAttending)
            {
                this.assertLogic(667);
            }
        }
    }
    // The Brit reflection needs previously(allocated_1387) and allocated_1388 not holding. Its
    // only logic call is assertLogic(3523), made when the player is attending.
    if ((this.previously(allocated_1387) && !this.holds(allocated_1388)))
    {
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Brit would have died for me, back there.")), FSharpOption<string>.None, null);
        // A shake-head animation falls between the first two lines, and every line in this block
        // passes allocated_0 except the last, which passes allocated_2.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I can't believe it.")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Of course, right <i>now</i>, she doesn't remember any of that. Right now, she hates me.")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Still, I can't let that other Brit's sacrifice be meaningless.")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Now I know. <b>Fortinbras is hiding out in Castle Town. I have all the proof I need to find him.</b>")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, FSharpOption<string>.None, "All that remains to be seen is whether the others will believe me.")), FSharpOption<string>.None, null);
        if (this._scriptApi.IsPlayerAttending)
        {
            this.assertLogic(3523);
        }
    }
    // The asylum reflection needs allocated_1389 to hold, allocated_1390 not to hold, and
    // previously(allocated_1391) to be true. It adds dialogue only and makes no logic calls.
    if (this.holds(allocated_1389) && !this.holds(allocated_1390) && this.previously(allocated_1391))
    {
        // The first line passes allocated_15, the second allocated_0, and the last two pass None
        // for both optional arguments.
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "Father and Claudius had me taken to an asylum, of all places.")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "They thought me insane. I suppose I cannot lay blame with them.")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "It would appear that <b>telling people things they find extremely strange</b> raises the likelihood of me being labeled insane.")), FSharpOption<string>.None, null);
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Perhaps I should observe when this happens, and <b>consider who might find the information I know useful</b> rather than disclosing everything to everyone.")), FSharpOption<string>.None, null);
    }
    // assertLogic(3947) depends only on holds(allocated_1235) and is made before the closing
    // stand-up.
    if (this.holds(allocated_1235))
    {
        this.assertLogic(3947);
    }
    // The closing steps run on every path: Ophelia's am_op_stand_up, then assertLogic 3363 and
    // 3364. Paths that already played am_op_stand_up earlier still get this call.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_op_stand_up")), FSharpOption<string>.None, null);
    this.assertLogic(3363);
    this.assertLogic(3364);
    // When the player is attending, incrementLogic(670) comes before assertLogic(3849) in one
    // guarded block. assertLogic(1013) sits in a second block that reads IsPlayerAttending again.
    if (this._scriptApi.IsPlayerAttending)
    {
        this.incrementLogic(670);
        this.assertLogic(3849);
    }
    if (this._scriptApi.IsPlayerAttending)
    {
        this.assertLogic(1013);
    }
}
}
