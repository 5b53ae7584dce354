/*
 * Builds five short conversations in which Ophelia approaches Hamlet, Gertrude, Claudius, Bernardo
 * or Horatio. Each conversation passes stage directions to addStage and spoken lines to
 * addDialogue, in the order they are written. Every method uses the same frame: an assertLogic
 * check, saving the pre-scene state of the addressed character and of Ophelia, setting camera and
 * gaze, walking Ophelia over, a second assertLogic, the exchange itself, and finally restoring
 * Ophelia's state before the other character's. Stage calls are built through _stageApi and tagged
 * Default or No from StageDirectionBlockType, while spoken lines are wrapped by
 * RuntimeAction.NewDialogue.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast.StageDirectionBlockType;
public partial class TutorialDataGenerated: GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Ophelia asks Hamlet to release Laertes, and Hamlet sends her on to Gertrude. This is one of
    /// the three methods that end with an assertLogic call before the restores.
    /// </summary>
    public void Invoke_hamlet_LaertesisLate()
    {
        assertLogic(60);
        // The two SavePreSceneState calls pair with the two RestorePreSceneState calls at the end
        // of the method, and they run before any camera, gaze or movement step.
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        addStage(No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        // Hamlet is already set to look at Ophelia before she walks over. This is the only setup
        // step after the saves that is tagged Default rather than No.
        addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        assertLogic(39);
        addStage(No, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1.3f, 0.3f));
        // The DialogueAction arguments are the speaker id string, two slots holding either null or
        // one of the allocated_ fields, and the line text. The inline <i> tags stay inside the
        // string as written.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_1, "My father needs to meet with Laertes. Can you give him permission to leave this meeting?")));
        // The folded-arms animation covers Hamlet's next two lines. The am_neutral Play after the
        // fourth line sets it back.
        addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_2, "Oh, are we on speaking terms now? <i>You</i> were the one who asked me to leave you alone.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_3, "Hamlet. That's all behind us. I need your help. <i>Please.</i>")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_4, "I'm as much a prisoner to this awful meeting as your brother.")));
        addStage(No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
        // Hamlet turns toward Claudius, but Claudius's state is never saved or restored in this
        // method. Only Hamlet and Ophelia are returned to their saved states.
        addStage(Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("claudius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You'll have to talk to someone who has any power over my uncle. My Queen Mother, for instance.")));
        assertLogic(9);
        // Ophelia is restored first with No and Hamlet last with Default. The third boolean
        // argument is false for Ophelia and true for Hamlet, the same pattern used in every method
        // here.
        addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }
    /// <summary>
    /// Gertrude agrees to step in, so this is the only conversation that does more than stage and
    /// dialogue calls.
    /// </summary>
    public void Invoke_gertrude_LaertesIsLate()
    {
        assertLogic(58);
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")));
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        addStage(No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        assertLogic(35);
        addStage(No, _stageApi.CameraFocusCharacter(new CharacterId("gertrude"), 1.3f, 0.3f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_5, "My lady, my father wishes to speak with Laertes as soon as possible.")));
        // allocated_6 also appears on Bernardo's closing line, and allocated_8 also appears on one
        // of Ophelia's lines to Horatio. The same fields are shared across methods.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_6, allocated_7, "Oh, no! Have we run overlong? I'm sure Polonius is in an absolute fit... ")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_8, null, "Give me a moment. I'll whisper in my husband's ear.")));
        assertLogic(5);
        // This call goes straight to _scriptApi instead of being passed to addStage or
        // addDialogue, and it is the only such call in the file. It comes after the last line of
        // dialogue and before both restores.
        _scriptApi.TutorialHack_CancelObservationEvent(new HEventId("ClaudiusWarMeeting"));
        addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }
    /// <summary>
    /// Unlike the Hamlet, Gertrude and Horatio methods, this one has no CameraFocusCharacter call
    /// and no assertLogic between the dialogue and the restores.
    /// </summary>
    public void Invoke_claudius_LaertesisLate()
    {
        // The numbers given to assertLogic differ in every method and are passed as literals with
        // no shared constant.
        assertLogic(56);
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        addStage(No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        assertLogic(34);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Polonius wants me to retrieve Laertes for him.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_9, null, "Not now, girl! Be silent!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_10, null, "You are too bold.")));
        addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }
    /// <summary>
    /// Follows the same reduced frame as the Claudius method, with no character camera focus and no
    /// closing assertLogic.
    /// </summary>
    public void Invoke_bernardo_LaertesisLate()
    {
        assertLogic(52);
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")));
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")));
        addStage(No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
        addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")));
        assertLogic(32);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Laertes is going to be late for his party.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "(Oph—<i>Lady</i> Ophelia, I'm on duty at the moment. And must you be so <i>loud?</i>)")));
        // The speaker is just a string, so Claudius can speak here even though only Bernardo's and
        // Ophelia's states are saved. The line reuses allocated_10 from Claudius's own method.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_10, null, "Something amiss, Bernardo?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_6, null, "N-nothing, my lord!")));
        addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true));
    }
    /// <summary>
    /// The longest exchange, interleaving Play animations for both Horatio and Ophelia between the
    /// lines.
    /// </summary>
    public void Invoke_horatio_LaertesisLate()
    {
        assertLogic(62);
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("horatio")));
        addStage(Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")));
        addStage(No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
        addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")));
        assertLogic(40);
        // Horatio's camera framing uses 1.5f where the Hamlet and Gertrude methods use 1.3f, while
        // the 0.3f argument is the same.
        addStage(No, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1.5f, 0.3f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_11, "Laertes is trapped in a meeting, but my father wants to speak with him.")));
        addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_theatrical1")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_12, "Ah! The good and fair Lady Ophelia. Shall I compare thee to a summer's day?")));
        addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
        // Ophelia's folded-arms animation is set by the Play call just before this line. It stays
        // in effect until am_neutral is played on her after Horatio mentions the Great Hall.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, allocated_13, "Enough with the poetry, Horatio. You flatterer.")));
        addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "I was a poet in another life, you know. That was before I was a footsoldier. Then a student. Now I'm... what? A professional friend?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "That's not a bad life. You've been many things at many times.")));
        // This Play and the am_think Play further down are the only animation steps in the file
        // tagged Default rather than No.
        addStage(Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_15, "My apologies for the wallowing. You asked about your brother. Court's being held in the Great Hall, I believe.")));
        addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        // Two Plays on Ophelia follow back to back: am_neutral first clears the folded arms, then
        // am_nod is applied.
        addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "...Oh. I suppose you're right.")));
        // Horatio turns to a named stage marker while pointing the way, instead of looking at a
        // character.
        addStage(No, _stageApi.LookAtMarker(new CharacterId("horatio"), new StageMarkerId("CourtyardSouth_guarddoor")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_14, null, "Head there, and I'm certain you'll be able to tear him away.")));
        addStage(Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_think")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_14, allocated_16, "...You know, back in Florence, there is no sense of 'lateness'.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Men arrive precisely when they mean to, and meals are six hours long!")));
        addStage(No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, allocated_16, "I'd be much slower and larger if that were the case here.")));
        addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")));
        // This LookAt brings Horatio's gaze back to Ophelia after the marker look. It runs
        // alongside resetting him to am_neutral before his final nod.
        addStage(No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
        addStage(No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_14, allocated_17, "Yes, bless Denmark. You Danes are always hurrying somewhere.")));
        // The closing assertLogic sits between the last line and the restores, matching the Hamlet
        // and Gertrude methods.
        assertLogic(11);
        addStage(No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true));
    }
}
