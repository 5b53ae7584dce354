/*
 * Runs two scripted scenes by queuing dialogue lines and stage directions on the interpreter and
 * by asserting, retracting or incrementing numbered logic facts. Gertrude's scene is split into
 * three section methods. Section 0 queues her opening line, resets the events for sections 1 and 2
 * to scheduled, and retracts the facts those sections assert. Section 1 plays the confrontation
 * and Claudius's death, and section 2 only asserts facts. Within each method the calls are made in
 * scene order, so reordering them reorders what is staged. Polonius's scene follows the same
 * opening pattern with one reset section.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Assertions;
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// These optional strings are passed as the third DialogueAction argument. Each field here is
    /// used by exactly one line in this file, and every other line passes either a field from
    /// elsewhere in the class or null in that position.
    /// </summary>
    private FSharpOption<string> allocated_454;
    private FSharpOption<string> allocated_523;
    private FSharpOption<string> allocated_1515;
    /// <summary>
    /// This compiled condition is tested by holds() twice in section 1. The first test decides
    /// whether the ghost is brought in before Gertrude's reveal, and the second decides whether it
    /// is taken out after Claudius's death.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1545;
    private FSharpOption<string> allocated_2093;
    private FSharpOption<string> allocated_2094;
    private FSharpOption<string> allocated_2095;
    private FSharpOption<string> allocated_2168;
    private FSharpOption<string> allocated_2169;
    
    /// <Intro>
    /// ![gertrude](gertrude.gif)
    /// Claudius? I'm unlocking the door.
    /// </Intro>
    public void Invoke_FLAVOR_GertrudeKillsClaudius__SC_FLAVOR_GertrudeKillsClaudius__0()
    {
        // This is the only dialogue in section 0, and its speaker and text match the Intro block
        // above. Unlike section 1's lines, it passes null as the second DialogueAction argument.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_2168, "Claudius? I\'m unlocking the door.")), null, null);
        // Fact 3909 is one that section 2 asserts, so after this retraction it holds again only
        // once section 2 runs after this point.
        this.retractLogic(3909);
        // Gertrude is sent to claud_vase here with block type No. Section 1 opens with the same
        // move using Default, so editing one of them does not change the other.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Move(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.StageMarkerId("claud_vase")), null, null);
        // Each section reset is followed by retracting the fact that section asserts. Section 1
        // ends by asserting 2522, and section 2 asserts 2523. Re-arming an event therefore also
        // clears the mark of its previous completion.
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_FLAVOR_GertrudeKillsClaudius$section1"));
        this.retractLogic(2522);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_FLAVOR_GertrudeKillsClaudius$section2"));
        this.retractLogic(2523);
        // This assert comes last, after both resets and all three retractions. Neither of the
        // other Gertrude sections touches 2521.
        this.assertLogic(2521);
    }
    
    public void Invoke_FLAVOR_GertrudeKillsClaudius__SC_FLAVOR_GertrudeKillsClaudius__1()
    {
        // The room is staged before any line is spoken. Gertrude stands at the vase, the two face
        // each other, Ophelia moves to claud_hide and crouches, and the camera turns to Claudius.
        // Ophelia's placement is undone only at the fade near the end of this method.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.StageMarkerId("claud_vase")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("gertrude")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("claudius")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("claud_hide")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("claudius"), (float)1.5, (float)1), null, null);
        // For each line the first argument is the speaker, the second varies from line to line,
        // the third is an optional string or null, and the fourth is the displayed text. The text
        // may carry inline tags such as <i> and <b>.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_13, allocated_2169, "What calls you to me, love?")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, null, "It's been a week or so since we had time together like this. Alone.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_47, "...Yes, you've been rather involved, haven't you.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_theatrical2")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_1, allocated_108, "Shall we make the beast with two backs?")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "...")), null, null);
        // This pause sits between Gertrude's silent reply and her head shake, so both come after
        // Claudius's proposal line.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay((float)2), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        // The ghost appears only when allocated_1545 holds. It is teleported to the top of the
        // stairs, a short delay follows, and only then is the slow fade-in played. This places the
        // teleport and the animation as separate, ordered directions.
        if (this.holds(allocated_1545))
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.StageMarkerId("claud_topofstairs")), null, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.1F), null, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_in_slow")), null, null);
        }

        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_377, "I know, Claudius.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Twisted_Turning_Guitar_Strings")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_horrified")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "I know what you did to him.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay((float)2), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, allocated_89, "I... ah...")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, null, "There\'s a larger story here, Gerta. Please—")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_denial")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_85, "I let you lie to me because I wanted to believe you so badly.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "You were a good child and I thought you could learn to be a good man. But I should have known.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "That darkness has always been within you, hasn\'t it?")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "You were always going to hurt someone, some day. I watched you even then, and I saw it. Perhaps I could have loved you still, had you been honest with me.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        // From here until Claudius dies, Gertrude's lines pass allocated_28 as the second argument
        // instead of allocated_0. Her line after the death switches back to allocated_0, and her
        // last line uses allocated_15.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, allocated_523, "But covering your deed was one step further. You brought a lie into our marriage so deep and so wide it created an uncrossable chasm.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        // Gertrude closes in on Claudius with a talk-range move here, and later with a separate
        // stab-range move before the dagger draw. This keeps the approach in two steps.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("claudius")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, null, "And now that chasm calls out for blood.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_bury_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, allocated_1515, "G-gerta, you—you know how cruel he was to me. How my father hated me. You knew!")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, null, "A-all I ever wanted was to be free of them... a-and you helped me see that.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_enough")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, allocated_2093, "You don\'t think I understand that? I was <i>married</i> to him, you coward!")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, null, "But murder—brutal murder—that was wrong. You took my family away from me.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, null, "You tore me from my son. My son from his <i>father.</i>")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_bury_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_15, allocated_477, "I know. I know it was wrong, and I've repented and prayed daily to the Lord...")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, allocated_454, "No. It\'s not the Lord you need to repent to. It\'s <b>me.</b>")), null, null);
        // The stab sequence follows a fixed order: Gertrude moves to stab range, stands, and draws
        // the dagger, Claudius stands, and then two more lines are spoken before the stab
        // animation. Moving the draw after those lines would show the dagger only at the moment of
        // the stab.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("claudius")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_dagger_draw")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, null, "And <i>I will not forgive you.</i>")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_48, allocated_2094, "My love?")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_hands_forward")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_15, null, "Please, let's discuss this.")), null, null);
        // There is a 0.5 delay between the bloody stab and Claudius's reaction. Claudius is forced
        // to idle before the side death animation, so the death plays from the idle pose rather
        // than from the hands-forward pose queued just above.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_dagger_stab_held_blood")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay((float)0.5), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_death_side")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay((float)4), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        // Fact 965 is asserted before Claudius's death is posted, and facts 304, 332, 3903 and
        // 3988 after it. Keep these on the same sides of PostCharacterDeath when editing.
        this.assertLogic(965);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new Elsinore.Game.CharacterId("claudius")), null, null);
        this.assertLogic(304);
        this.assertLogic(332);
        this.assertLogic(3903);
        this.assertLogic(3988);
        // A pause of 5 follows the death and the fact changes, and only then does Gertrude speak
        // her closing lines.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay((float)5), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "You are avenged, Hamlet.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_bury_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, allocated_2095, "I am sorry I couldn\'t save you.")), null, null);
        // This second check runs after the asserts around Claudius's death. The ghost's exit
        // therefore matches its entrance only if allocated_1545 gives the same answer at both
        // checks. When it holds, the ghost speaks, fades out slowly, and is teleported to the
        // limbo room, which takes a RoomId rather than a stage marker.
        if (this.holds(allocated_1545))
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>...</i>")), null, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_out_slow")), null, null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.RoomId("limbo")), null, null);
        }

        // Ophelia is moved back from her hiding spot to small_garden4 and reset to idle between a
        // fade to black and a fade back from black. Both of her changes sit inside the dark
        // interval.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, (float)1), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("small_garden4")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_force_idle")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, (float)1), null, null);
        // This asserts 2522, the fact that section 0 retracts right after resetting this section's
        // event. The assert follows all of the scene's staging, including the fade back from
        // black.
        this.assertLogic(2522);
        // This block and the next both run only while the player is attending. This one increments
        // counter 466 once per run of the section, together with asserting 3645.
        if (_scriptApi.IsPlayerAttending)
        {
            this.incrementLogic(466);
            this.assertLogic(3645);
        }

        // The property is read again here. Facts 1007 and 1009 are asserted under the same
        // condition as the block above, after it.
        if (_scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1007);
            this.assertLogic(1009);
        }

    }
    
    public void Invoke_FLAVOR_GertrudeKillsClaudius__SC_FLAVOR_GertrudeKillsClaudius__2()
    {
        // Facts 3909 and 2523 are both retracted by section 0 when it re-arms the sections. Fact
        // 2520 is not retracted anywhere in this file.
        this.assertLogic(3909);
        this.assertLogic(2520);
        this.assertLogic(2523);
    }
    
    /// <Intro>
    /// ![polonius](polonius.gif)
    /// I am truly a fool.
    /// </Intro>
    public void Invoke_FLAVOR_PoloniusUseless__SC_FLAVOR_PoloniusUseless__0()
    {
        // Polonius's scene uses the same opening pattern as Gertrude's section 0, but with a
        // single section. The line is queued, the section1 event is reset, 2585 is retracted, and
        // 2584 is asserted last.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, allocated_22, "I am truly a fool.")), null, null);
        // The reset comes before the retraction, in the same order Gertrude's section 0 uses for
        // each of its sections.
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_FLAVOR_PoloniusUseless$section1"));
        this.retractLogic(2585);
        this.assertLogic(2584);
    }
    
}
