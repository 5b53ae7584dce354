/*
 * Scripts three scenes as methods of the partial GameDataGenerated class, each turning one scene
 * into a flat sequence of calls. addStage receives stage directions built through _stageApi,
 * addDialogue receives lines wrapped by RuntimeAction.NewDialogue, and assertLogic, retractLogic
 * and incrementLogic change numbered logic entries. The methods take no arguments and return
 * nothing. Their inputs are inherited state such as _scriptApi, the holds check, and fields named
 * allocated_ that they read but do not assign here. Calls reach the base class in the order
 * written, so moving a line changes what it receives, and in what order.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
/// <summary>
/// Condition tested by holds at the top of the grave scene. It has no initializer, so it keeps its
/// default value until assigned, and the branch taken depends on whatever it holds at call time.
/// </summary>
private CompiledCnf allocated_1497;
/// <summary>
/// Passed as the third DialogueAction argument for one of Ophelia's lines. For an F# option, a null
/// reference is how None is represented, which is the same value the literal null gives in that
/// slot elsewhere.
/// </summary>
private FSharpOption<string> allocated_1822;
/// <summary>
/// Plays the same role as the field above, for Irma's first question in the jail scene.
/// </summary>
private FSharpOption<string> allocated_1993;
/// <summary>
/// Plays the grave-visit scene: one camera focus, then one of two monologues chosen by
/// holds(allocated_1497), then logic updates that run whichever branch was taken.
/// </summary>
public void Invoke_POISON_GraveVisit__SC_POISON_GraveVisit__2()
{
    // The camera step comes before the branch, so both monologues start from the same focus call.
    addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1.2F, 1F));
    if (holds(allocated_1497))
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_14, "I can only hope I'll see you soon.")));
        // The animation sits between two dialogue lines with StageDirectionBlockType.No. The block
        // type is passed through as given, so when copying a step elsewhere, copy its type with
        // it.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_denial")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_477, "No—I know I won't. Because you're among the angels. Or at the very least, waiting patiently for your turn.")));
        // A null third argument leaves that slot as None, so of this pair only the previous line
        // carries allocated_477.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Me... I'm going right to Hell.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5F));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_477, "I love you. I loved you, Mother. I'm sorry. So very, horribly sorry.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "And I can't live carrying this feeling for long. It weighs me down, pulls me to the grave.")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
        // Delays before the last line add up to 6 seconds in this branch (3F, then 3F again with
        // am_stand between them) and to 8 in the other (5F, then 3F).
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3F));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3F));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_423, "Lord, I'm a miserable idiot.")));
    }
    else
    {
        // The false branch has its own opening line but reuses the true branch's apology line word
        // for word in the next dialogue call.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_1473, "I want you to know that I never truly hated you.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_denial")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_477, "I love you. I loved you, Mother. I'm sorry. So very, horribly sorry.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "And I never got to tell you in time. But someday...")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "Someday I'll see you again, and then you'll know that deep in my heart, I always wanted to be the son you needed me to be.")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(5F));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3F));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, null, "I'm sorry. I'll come to visit you as soon as I can. I swear it.")));
    }
    // These two asserts follow the if/else, so they run after either branch and the outcome does
    // not depend on holds(allocated_1497).
    assertLogic(3071);
    assertLogic(3074);
    // Only when IsPlayerAttending is true does entry 619 go up by one and entry 3798 get asserted.
    // When it is false, the scene ends after the two asserts above.
    if (_scriptApi.IsPlayerAttending)
    {
        incrementLogic(619);
        assertLogic(3798);
    }
    // The same property is read a second time rather than stored, so each block acts on the value
    // returned by its own read.
    if (_scriptApi.IsPlayerAttending)
    {
        assertLogic(1013);
    }
}
/// <summary>
/// Plays the jail-visit scene as one sequence without branches: the confrontation with Irma, her
/// death, Ophelia's reaction, and then logic updates. Only the last two groups of updates depend on
/// IsPlayerAttending.
/// </summary>
public void Invoke_POISON_IrmaJailVisit__SC_POISON_IrmaJailVisit__0()
{
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1.4F, 0.5F));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, null, "You.")));
    addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("irma"), new StageMarkerId("dun_incell2_3")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_15, allocated_1993, "Why did you come?")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_423, "To understand why.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_DrawThemOutHeartbeat")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Why did you kill them?")));
    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("irma"), new CharacterId("hamlet")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_15, allocated_505, "That poison was for <i>you.</i>")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_bury_head")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "You, who caused my lady to suffer day and night and tear her hair!")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "You, who turned on her, insulted her, <b>threatened</b> her—you ungrateful, disgusting child!")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_stand")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_277, "All my lady <i>ever</i> did was try to love you with all of her soul.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "But you are not worthy of that love.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_439, "So you took matters into your own hands.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "So be it. Allow me to take them into mine.")));
    // The stab, a 5-second delay and Irma's two ground animations follow one another with no
    // dialogue between them. Her line "Ungh..." comes only after am_death_ground.
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_dagger_stab_blood")));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(5F));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shoved_ground")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_death_ground")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_15, null, "Ungh...")));
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
    // Ophelia's move to Hamlet and his LookAt toward her are queued only after the death steps and
    // the switch to M_Nothing.
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_148, "More bloodshed, Hamlet? Was that the solution?")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "All that brings is more death.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_22, "Had I let her live, she would have found a way to kill me.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You know of Irma's past. Of her history. Poison isn't the only 'solution' she can procure, even behind bars.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "She left me with no choice.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_477, "They're gone.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "It still doesn't feel real.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Then again, nothing has lately. Throw two more deaths into the fog. What does it matter?")));
    // The death is recorded in three steps: two asserts, then PostCharacterDeath for irma, then
    // three more asserts. Moving the PostCharacterDeath call changes which asserts come before it.
    assertLogic(3994);
    assertLogic(978);
    addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("irma")));
    assertLogic(414);
    assertLogic(3103);
    assertLogic(3104);
    // As in the grave scene, attendance gates one increment plus one assert (626 and 3805 here). A
    // second read of IsPlayerAttending gates 1013 and 1015, and 1013 is also asserted by the grave
    // scene under the same condition.
    if (_scriptApi.IsPlayerAttending)
    {
        incrementLogic(626);
        assertLogic(3805);
    }
    if (_scriptApi.IsPlayerAttending)
    {
        assertLogic(1013);
        assertLogic(1015);
    }
}
/// <summary>
/// Plays Ophelia's night monologue. It stops her, retracts one logic entry, fades from black over 2
/// seconds, focuses the camera and sets the music to M_Nothing before any line. Logic entries
/// change again near the end.
/// </summary>
public void Invoke_SPINE_OpheliaSleep2__SC_Ophelia_Sleep2__0()
{
    // Stop and retractLogic(3897) come before FadeFrom in the sequence, so both are issued before
    // any visual or dialogue step of the scene.
    addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
    retractLogic(3897);
    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 2F));
    addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1F, 1F));
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It's the middle of the night. I <i>tried</i> to stay asleep. I really did. But I just couldn't.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Not after what I saw.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_1822, "S-So King Claudius is a murderer. And no one but Hamlet and I know.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Everyone <i>suspected</i> he'd killed his brother after King Hamlet's sudden death—and yet—")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Hamlet must have worked with Quince to put on a performance he thought would <b>get Claudius to confess.</b>")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "But he didn't kill Claudius when he heard his confession, though I feared he might.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Come to think of it, Claudius might come after <i>us</i> now, too.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
    // These logic changes sit between am_stand and her last line. 3919 is asserted and 3917 and
    // 3914 are retracted before that final dialogue call.
    assertLogic(3919);
    retractLogic(3917);
    retractLogic(3914);
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I don't know <i>what</i> will happen tomorrow. I'm afraid. What if things get worse?")));
    // 2999 and 3000 are asserted unconditionally, after every dialogue line has been added.
    assertLogic(2999);
    assertLogic(3000);
    // Unlike the other two scenes, this one has a single IsPlayerAttending block and asserts no
    // 1013.
    if (_scriptApi.IsPlayerAttending)
    {
        incrementLogic(597);
        assertLogic(3776);
    }
}
}
