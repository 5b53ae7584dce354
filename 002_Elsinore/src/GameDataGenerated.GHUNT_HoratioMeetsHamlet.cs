using System;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Object = UnityEngine.Object;

// -----------------------------------------------------------------------------
// DO NOT EDIT
// This C# file was auto-generated.
// -----------------------------------------------------------------------------

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    #region Cache
    private CompiledCnf allocated_303;
    private CompiledCnf allocated_1770;
    private CompiledCnf allocated_1771;
    #endregion
    #region Invoke
    public void Invoke_GHUNT_HoratioMeetsHamlet__SC_GHUNT_HoratioMeetsHamlet__0() {
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("hamlet")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Pakke_Cello")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "What do you want, Horatio?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I don't want to talk about that night.")));
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_GHUNT_HoratioMeetsHamlet$section1"));
        retractLogic(2783);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_GHUNT_HoratioMeetsHamlet$section2"));
        retractLogic(2784);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_GHUNT_HoratioMeetsHamlet$section3"));
        retractLogic(2785);
        assertLogic(2782);
    }

    public void Invoke_GHUNT_HoratioMeetsHamlet__SC_GHUNT_HoratioMeetsHamlet__1() {
        addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("ophelia"), new StageMarkerId("grave_1")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1f, 1f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Ah, and yet, we must. Ophelia has been asking questions.")));
        if (holds(allocated_1770)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I'm aware. The problem has been handled.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Handled how?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "All the participation I require of you is to wait, and watch.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Let me <i>help</i> you. Please. One friend to another.")));
        } else {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You didn't tell her anything, did you?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "No... of course not. Not yet.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Not yet?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Hamlet. I get the sense that Ophelia, strange as it may sound, wants to <i>help</i> you.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "It might be good to talk to her, confide in her. Let her know what's going on.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Don't be a fool. If the King got wind of a rumor like this...")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "You know her better than that.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Do I?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Hmm. Good point.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Still, she's a curious person. You could <i>use</i> that right now.")));
        }
        assertLogic(2783);
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(540);
        assertLogic(3719);
        }
        if (_scriptApi.IsPlayerAttending) {
        assertLogic(1013);
        assertLogic(1014);
        }
    }

    public void Invoke_GHUNT_HoratioMeetsHamlet__SC_GHUNT_HoratioMeetsHamlet__2() {
        addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("ophelia"), new StageMarkerId("grave_1")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1f, 1f));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "My prince, if that was really your father's ghost we saw on the walls—")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "—Quiet.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "But—")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You never know who might be listening, Horatio.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "We <i>saw</i> your father's spirit. It was real. It spoke to us. What else must I say? Do you doubt your own eyes?")));
        if (holds(allocated_303)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "No. I know I saw my father's ghost. I know it spoke of his murder.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And that he's trapped, unable to truly live or die.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "He told me that blood would be shed, that revenge would come to Elsinore.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "B-but Claudius is suspicious already. If he knew we'd seen—and spoken to-—a spirit...")));
        if (_scriptApi.IsPlayerAttending) {
        assertLogic(3526);
        }
        if (holds(allocated_1771)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "The King even has turned my childhood friends against me. Rosie and Guilda were prying earlier.")));
        }
        } else {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "I doubt nothing now. My purpose is clear, my thoughts bloody. I've been given proof.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "As I said before, that purpose is mine alone to know. Ophelia was able to help me realize that, today.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Hearing you say that is not even mildly reassuring.")));
        }
        assertLogic(2784);
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(540);
        assertLogic(3719);
        }
        if (_scriptApi.IsPlayerAttending) {
        assertLogic(1013);
        assertLogic(1014);
        }
    }

    public void Invoke_GHUNT_HoratioMeetsHamlet__SC_GHUNT_HoratioMeetsHamlet__3() {
        addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("ophelia"), new StageMarkerId("grave_1")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1f, 1f));
        if (holds(allocated_303)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "We can't trust anyone. Especially not Ophelia.")));
        }
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Very well, my lord. I can respect your wishes.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And Horatio, not another mention of the ghost. We shall never speak of it again, nor look for it.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "Oh, Hamlet. As you wish.")));
        if (_scriptApi.IsPlayerAttending) {
        assertLogic(3526);
        }
        assertLogic(450);
        assertLogic(2781);
        assertLogic(2785);
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(540);
        assertLogic(3719);
        }
        if (_scriptApi.IsPlayerAttending) {
        assertLogic(1013);
        assertLogic(1014);
        }
    }
    #endregion
}
