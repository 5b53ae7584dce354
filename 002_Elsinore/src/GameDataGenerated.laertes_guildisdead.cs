/*
 * Holds five scene scripts in which Ophelia tells one character, per method, that Lady
 * Guildenstern has died and hears the reply. Each method hands entries one at a time to addStage
 * and addDialogue. Stage entries are built by _stageApi calls, and dialogue entries wrap a
 * DialogueAction through RuntimeAction.NewDialogue. Every method keeps the same frame: save both
 * characters' pre-scene state, frame the listener and face them to Ophelia, play the exchange,
 * then restore the two states in the reverse of the order they were saved. assertLogic is called
 * with a numeric argument first in each method and again right after that setup block.
 */
using Elsinore.Game;
using UnityEngine;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

    /// <summary>
    /// Laertes' scene, following the shared save, frame, talk and restore pattern; here Laertes
    /// briefly takes a thinking pose and then brushes the news off.
    /// </summary>
    public void Invoke_laertes_guildisdead()
    {
        // Runs before any stage entry is added, so nothing of the scene has been queued yet when
        // it is reached.
        assertLogic(1287);
        // Both characters' states are saved before the camera or positions change, so the
        // RestorePreSceneState pair at the end has a state to return each of them to.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // Camera focus and LookAt use block type No, while Ophelia's MoveToCharTalk uses Default.
        // All five methods set up their scene with this same No, No, Default sequence.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
        // Second marker, placed between the setup stage entries and the first dialogue line in
        // every method.
        assertLogic(1016);
        // DialogueAction takes a speaker id string, two optional slots that are either null or an
        // allocated_ field, and then the line text. Here only the third slot is filled, and only
        // on Ophelia's opening line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
allocated_22,
        "I bear some unfortunate information about Lady Guildenstern..")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "She passed away recently, as you may or may not have known.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "laertes",        null,
allocated_12,
        "Which one is Guildenstern again?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "laertes",        null,
        null,
        "Ah, never mind it. I was on my way to find something to eat. We can talk about this later.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "(He didn't seem to particularly care...)")), null, null);
        // Third marker, reached after the last dialogue line and before the restore entries.
        assertLogic(545);
        // Restores run in the reverse of the save order, Ophelia first with (true, false) and the
        // listener last with (true, true). The listener's restore is the only one with block type
        // Default, so it is the final entry of the scene.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true), null, null);
    }

    /// <summary>
    /// Gertrude's scene. Unlike Laertes' scene, Ophelia shrugs between her two opening lines, and
    /// Gertrude answers with two lines of her own.
    /// </summary>
    public void Invoke_gertrude_guildisdead()
    {
        assertLogic(1144);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);
        assertLogic(1009);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
allocated_277,
        "I bear some unfortunate information about Lady Guildenstern.")), null, null);
        // This Play call targets Ophelia rather than the listener, so the shrug falls between her
        // announcement and her follow-up line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "She passed away recently, as you may or may not have known.")), null, null);
        // Gertrude's am_think is never set back to am_neutral in this method. Any reset is left to
        // the restore entries at the end.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",        null,
        null,
        "Ah. I'm sorry to have lost her, Ophelia. She was a good friend to Hamlet.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",        null,
        null,
        "These things do happen, I suppose.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "(She didn't seem to particularly care...)")), null, null);
        assertLogic(313);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true), null, null);
    }

    /// <summary>
    /// Claudius' scene. It is the only one where the listener switches to am_neutral partway
    /// through, and Claudius' lines are the ones here that fill DialogueAction's second slot.
    /// </summary>
    public void Invoke_claudius_guildisdead()
    {
        assertLogic(1111);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
        assertLogic(1007);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
allocated_22,
        "I bear some unfortunate information about Lady Guildenstern.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "She passed away recently, as you may or may not have known.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")), null, null);
        // Claudius' lines use the second slot (allocated_48, then allocated_2 twice), and some
        // also fill the third. Ophelia's lines in this method leave the second slot null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "claudius",
allocated_48,
allocated_89,
        "She's dead?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "claudius",
allocated_2,
        null,
        "Ergh. I'll need to think of—something—to—honor her, then.")), null, null);
        // Unlike the other Play calls in this method, this reset to am_neutral uses block type
        // Default.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "claudius",
allocated_2,
allocated_262,
        "(And some way to keep an eye on Hamlet...)")), null, null);
        // Ophelia shrugs before her closing reply. In the Gertrude scene her shrug came after her
        // opening line instead.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "I suppose you will.")), null, null);
        assertLogic(261);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), null, null);
    }

    /// <summary>
    /// Polonius' scene, the shortest of the five, with a single reply from the listener before
    /// Ophelia's closing aside.
    /// </summary>
    public void Invoke_polonius_guildisdead()
    {
        assertLogic(1339);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null, null);
        assertLogic(1019);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
allocated_160,
        "I bear some unfortunate information about Lady Guildenstern.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "She passed away recently, as you may or may not have known.")), null, null);
        // Polonius' shrug is not reset within the method, the same as Gertrude's am_think.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "polonius",        null,
allocated_344,
        "Ah. I'm sorry to hear it. Seemed to be a nice, pleasant, well-bred lady.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "(He didn't seem to particularly care...)")), null, null);
        assertLogic(747);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null, null);
    }

    /// <summary>
    /// Brit's scene runs the longest exchange. Brit questions the story, Ophelia answers and
    /// reacts, and it ends on Brit's lines rather than an aside from Ophelia.
    /// </summary>
    public void Invoke_brit_guildisdead()
    {
        assertLogic(1082);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")), null, null);
        assertLogic(1006);
        // Ophelia's opening line here says "news" where the other four scenes say "information".
        // The text strings are independent per method.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
allocated_217,
        "I bear some unfortunate news about Lady Guildenstern.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "She passed away recently, as you may or may not have known.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")), null, null);
        // Brit's first two replies fill both optional slots, and the later ones keep only
        // allocated_2 or leave both null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "brit",
allocated_2,
allocated_743,
        "Oh, really? How?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",        null,
        null,
        "She, er, drowned.")), null, null);
        // The fold-arms pose uses block type Default, like Claudius' neutral reset.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "brit",
allocated_2,
allocated_85,
        "You're a terrible liar, \'Feely. Your big green eyes give you away instantly.")), null, null);
        // Ophelia steps back before her reply. In this method, her own DialogueAction fills both
        // optional slots (allocated_41, allocated_89).
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null, null);
        // \' is a C# escape that yields a plain apostrophe, so these strings carry the same
        // characters as the unescaped apostrophes used in the other methods.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "ophelia",
allocated_41,
allocated_89,
        "I-It\'s that easy to tell?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "brit",
allocated_2,
        null,
        "All I\'ll say is this: You will never have a career at the card table. Never.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "brit",        null,
        null,
        "Were it anyone else I might believe you, but Guildenstern\'s never done a single real thing in her entire life. Or death, for that matter.")), null, null);
        // The <i> and </i> tags are part of the text string itself and are passed into
        // DialogueAction unchanged.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "brit",        null,
        null,
        "So she\'s gone and faked her death, eh? Can\'t wait for <i>that</i> to come full circle.")), null, null);
        // Unlike the other four methods, no assertLogic call comes between the last dialogue line
        // and the restore pair. The restore order and flags match the other scenes: Ophelia first
        // with (true, false), Brit last with (true, true).
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true), null, null);
    }
}
