/*
 * Builds five short conversations in which Ophelia raises a topic with one other character. Each
 * method queues stage directions and dialogue lines, in playing order, through addStage and
 * addDialogue. Every scene follows the same shape: an assertLogic call, saving both characters'
 * pre-scene state, camera and facing setup, Ophelia moving to the speaker, a second assertLogic
 * call, her opening line, the reply, and then restoring both states. Four scenes choose between
 * two replies by passing a CompiledCnf field to holds. The Gertrude scene has a single fixed
 * reply.
 */
using static Obbevo.Scripting.Ast;

using Obbevo.Scripting;
using Obbevo;
using static Obbevo.Scripting.CodeGenerator;
    using static Obbevo.Scripting.RuntimeAction;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
public partial class GameDataGenerated :
    GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// allocated_389 is passed as the third DialogueAction argument of Marcellus's first line in
    /// the else branch. allocated_393 fills the same slot on Gertrude's second line.
    /// </summary>
    private FSharpOption<string> allocated_389;
    /// <summary>
    /// allocated_390 is the condition tested by holds to pick Marcellus's reply. allocated_392,
    /// allocated_394 and allocated_396 play the same role for Claudius, Irma and Polonius.
    /// </summary>
    private CompiledCnf allocated_390;
    private CompiledCnf allocated_392;
    private FSharpOption<string> allocated_393;
    private CompiledCnf allocated_394;
    private CompiledCnf allocated_396;
    /// <summary>
    /// Queues Marcellus's answer to Ophelia's claim about a spy. Depending on whether allocated_390
    /// holds, he either gives a two-line deflection or tells a longer story with animation changes.
    /// </summary>
    public void Invoke_marcellus_spy ()
    {
        // assertLogic is reached with a fixed id before any stage direction is queued, and again
        // before Ophelia speaks, so both calls run on every pass through this scene whichever
        // branch follows.
        assertLogic(1300);
// The saves pair with the RestorePreSceneState calls at the end. Those restores run in the reverse
// order, undoing Ophelia first and this speaker last.
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("marcellus")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
// Camera focus and LookAt are queued with StageDirectionBlockType.No, unlike the Default saves and
// the MoveToCharTalk that follows. The block type is chosen per call, so changing it affects only
// that step.
addStage(StageDirectionBlockType.No,
_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("marcellus")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.LookAt(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("ophelia")), null, null);
// MoveToCharTalk takes the mover first and the target second. Here Ophelia walks to Marcellus, who
// has already been turned to face her.
addStage(StageDirectionBlockType.Default,
_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("marcellus")), null, null);
        assertLogic(1017);
// Ophelia's opening line passes null for both middle DialogueAction arguments. The replies below
// fill those slots line by line with fields such as allocated_48, allocated_0 or allocated_108.
addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, $"Lady Brit is a spy working for Prince Fortinbras.")), null, null);
// Either branch falls through to the shared restore steps, so both states are restored whichever
// reply plays.
if(holds(allocated_390))
        {
// Each Play call is queued directly before the line it accompanies, so moving a line means moving
// its animation with it.
addStage(StageDirectionBlockType.No,
_stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_hands_forward")), null, null);
// allocated_388 rides on the first line of this branch. The other branch uses allocated_389 on its
// first line and allocated_108 on a later one.
addDialogue(NewDialogue(new DialogueAction("marcellus", allocated_48, allocated_388, $"Errrr, this is a matter for Cap'n Bernardo!")), null, null);
addDialogue(NewDialogue(new DialogueAction("marcellus", allocated_48, null, $"I dunno wot to do about spies... only loose chickens... an' rowdy servant boys.")), null, null);
        }
else {
{
// The else branch interleaves four animations between its lines: nod, fold arms, shake head, and
// then am_neutral just before the punchline.
addStage(StageDirectionBlockType.Default,
_stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
addDialogue(NewDialogue(new DialogueAction("marcellus", allocated_48, allocated_389, $"Well, yeh! On account o' Bernardo announcin' it, we all know now!")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
addDialogue(NewDialogue(new DialogueAction("marcellus", null, null, $"It's always the ones yeh least expect, innit?")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
// This is the only line in the scene that passes allocated_0 as the second argument. The other
// Marcellus lines use allocated_48 or null.
addDialogue(NewDialogue(new DialogueAction("marcellus", allocated_0, null, $"One time, someone stole my only good pair o' boots. Spent <i>all day</i> askin' around for 'em.")), null, null);
addDialogue(NewDialogue(new DialogueAction("marcellus", null, null, $"I interrogated a few o' the junior guards over it. Finally realized exactly who it was.")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
// allocated_108 also appears in the third slot of Gertrude's first reply.
addDialogue(NewDialogue(new DialogueAction("marcellus", null, allocated_108, $"I'd gotten drunk an' lost them in the mud.")), null, null);
addDialogue(NewDialogue(new DialogueAction("marcellus", allocated_48, null, $"I was lookin' for the culprit... but the culprit was right under my nose all along!")), null, null);
}
}
// The restores run in reverse of the saves. Ophelia goes first with the arguments true and false.
// The speaker goes last with true and true and block type Default, which is the final step of
// every method here.
addStage(StageDirectionBlockType.No,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("marcellus"), true, true), null, null);
    }
    /// <summary>
    /// Queues Claudius's reply to news of Quince's performance. allocated_392 selects a knowing or
    /// a surprised answer, and the closing remark after the branch plays on both paths.
    /// </summary>
    public void Invoke_claudius_players ()
    {
        assertLogic(1120);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("claudius")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("claudius")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("claudius")), null, null);
        assertLogic(1007);
addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, $"I hear Quince will be performing soon. And Hamlet will be helping run the show.")), null, null);
// Only the else path calls assertLogic(278), after Claudius's line. That id is therefore reached
// only when allocated_392 does not hold.
if(holds(allocated_392))
        {
addDialogue(NewDialogue(new DialogueAction("claudius", null, allocated_391, $"So I've heard. The performance takes place soon, I believe, yes?")), null, null);
        }
else {
{
// The two branches differ in their third DialogueAction argument: allocated_391 when the condition
// holds, allocated_69 here.
addDialogue(NewDialogue(new DialogueAction("claudius", null, allocated_69, $"Is that so?")), null, null);
        assertLogic(278);
}
        }
addDialogue(NewDialogue(new DialogueAction("claudius", null, null, $"Maybe it's good the boy is applying himself to something.")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("claudius"), true, true), null, null);
    }
    /// <summary>
    /// Uses the same framing as the other scenes but tests no condition. Gertrude always speaks the
    /// same four lines, each with allocated_1 as the second argument.
    /// </summary>
    public void Invoke_gertrude_players ()
    {
        assertLogic(1156);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("gertrude")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("gertrude")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), null, null);
        assertLogic(1009);
addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, $"Have you heard that Peter Quince is returning to put on a performance—with Hamlet assisting?")), null, null);
// allocated_108 on this line and allocated_393 on the next reply are the only third-slot values in
// the scene. The am_hands_on_hips animation is queued between them.
addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_1, allocated_108, $"<i>Heard?</i> Why, love, I invited him myself.")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), null, null);
addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_1, allocated_393, $"It thrills me to see Hamlet getting involved. He needs something to perk his spirits.")), null, null);
addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_1, null, $"The last time we had players at Elsinore, he was so much younger.")), null, null);
addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_1, null, $"He fell asleep during the performance—his father had to carry him to bed.")), null, null);
addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_1, null, $"I'm glad to see he's developed such an appreciation of the arts.")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("gertrude"), true, true), null, null);
    }
    /// <summary>
    /// Queues Irma's reply. Both branches give her allocated_218 in the third slot, so only the
    /// text differs. Only the false path of allocated_394 reaches assertLogic(512).
    /// </summary>
    public void Invoke_irma_players ()
    {
        assertLogic(1269);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("irma")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("irma")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.LookAt(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("irma")), null, null);
        assertLogic(1015);
addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, $"Have you heard that Peter Quince will perform? And Hamlet is assisting him.")), null, null);
if(holds(allocated_394))
        {
addDialogue(NewDialogue(new DialogueAction("irma", null, allocated_218, $"So I've heard.")), null, null);
        }
else {
{
addDialogue(NewDialogue(new DialogueAction("irma", null, allocated_218, $"Is that so?")), null, null);
        assertLogic(512);
}
        }
// After the branch, the fold-arms animation and two lines carrying allocated_2 play on both paths.
addStage(StageDirectionBlockType.No,
_stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, null, $"What is this sudden interest in art? That boy never had any head at all for art, and now suddenly the bird sings a new tune.")), null, null);
addDialogue(NewDialogue(new DialogueAction("irma", allocated_2, null, $"This old woman is suspicious and she doesn't like it.")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("irma"), true, true), null, null);
    }
    /// <summary>
    /// Queues Polonius's reply. allocated_396 picks between two lines that both carry allocated_12,
    /// and the false path also reaches assertLogic(756).
    /// </summary>
    public void Invoke_polonius_players ()
    {
        assertLogic(1348);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("polonius")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("polonius")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), null, null);
        assertLogic(1019);
addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, $"Have you heard Peter Quince is going to perform? Hamlet's going to help with the show, too.")), null, null);
if(holds(allocated_396))
        {
addDialogue(NewDialogue(new DialogueAction("polonius", null, allocated_12, $"So I've heard. 6:00 PM, I believe, yes?")), null, null);
        }
else {
{
addDialogue(NewDialogue(new DialogueAction("polonius", null, allocated_12, $"Is that so?")), null, null);
        assertLogic(756);
}
        }
// This fold-arms call uses block type Default, whereas the matching call in the Irma scene uses
// No.
addStage(StageDirectionBlockType.Default,
_stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
addDialogue(NewDialogue(new DialogueAction("polonius", null, null, $"You know, Quince is an odd one. Always traipsing the countryside earning his coin from God-knows-what. It certainly isn't an <i>honest</i> living, at any rate.")), null, null);
// The closing line carries allocated_395 in its third slot. It is the only Polonius line after the
// branch to fill that slot.
addDialogue(NewDialogue(new DialogueAction("polonius", null, allocated_395, $"And he's always smiling. What's so worth smiling about?")), null, null);
addStage(StageDirectionBlockType.No,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
addStage(StageDirectionBlockType.Default,
_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("polonius"), true, true), null, null);
    }
}
