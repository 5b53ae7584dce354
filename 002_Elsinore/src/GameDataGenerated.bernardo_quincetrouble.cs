/*
 * Scripts six two-person scenes in which Ophelia is moved to talk to another character. Each scene
 * is a straight run of calls that hand stage directions and dialogue lines to the base interpreter
 * through addStage and addDialogue. Every method uses the same frame: an assertLogic check, saving
 * both characters' pre-scene state, camera, look-at and move-to-talk steps, a second assertLogic
 * check, the conversation, and a restore of both characters in the reverse order. The only branch
 * reads _scriptApi.IsPlayerAttending to decide whether an extra pair of assertLogic checks runs.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Optional strings passed to DialogueAction. F# represents None as a null FSharpOption, so
    /// these fields and the bare null arguments elsewhere use the same "no value" form. Each field
    /// declared here is used exactly once, always in the third argument slot of one dialogue line.
    /// </summary>
    private FSharpOption<string> allocated_387;
    private FSharpOption<string> allocated_502;
    private FSharpOption<string> allocated_584;
    private FSharpOption<string> allocated_585;
    private FSharpOption<string> allocated_586;
    private FSharpOption<string> allocated_587;
    private FSharpOption<string> allocated_588;

    /// <summary>
    /// Bernardo scene about Peter Quince. It is the only method here whose extra check after the
    /// conversation, assertLogic(180), runs without any IsPlayerAttending condition.
    /// </summary>
    public void Invoke_bernardo_quincetrouble()
    {
        // Runs before any SavePreSceneState step, so whatever it checks is checked before either
        // character's state is saved.
        assertLogic(1054);
        // Bernardo is saved first and Ophelia second. At the end Ophelia is restored first and
        // Bernardo last, so the two pairs nest in reverse order. Keep that mirroring if another
        // character is added.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // The camera and look-at steps go in with StageDirectionBlockType.No, and the move that
        // follows goes in with Default. The block type travels beside the action into addStage, so
        // changing it alters how addStage handles the step, not the action built by _stageApi.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
        // Ophelia is the first argument here and the scene partner is the second. That is the
        // reverse of LookAt above, where the partner comes first.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
        // The second assertLogic call comes after all setup steps and before the first line of
        // dialogue. Every method places one here.
        assertLogic(1005);
        // DialogueAction takes the speaker id, two optional strings and the line text. Here the
        // second slot is null (None) and the third is allocated_584.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_584, "Bernardo, I need you to help me protect the castle against Peter Quince.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
        // Both optional slots are filled on this line, allocated_48 and allocated_49. Lines with
        // only one of them set pass null in the other.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_49, "Peter Quince? What's wrong?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He's going to have you all killed off.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")), null, null);
        // A line whose text is only "..." is still its own dialogue entry, added in order between
        // the surrounding steps.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "...")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "How?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_411, "Y-you wouldn't believe me if I told you. But he isn't human.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_17, "Oh, Ophelia.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I know things have been rather rough as of late.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
        // The <i> tags are part of the string and are passed through addDialogue unchanged. Any
        // rendering of them happens further down the chain.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "But <i>please</i>. Try to sleep more and take excellent care of your health. I worry for you.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "You sound just like Hamlet. And right now, that is... perhaps... a liability of sorts.")), null, null);
        // This check sits after the last dialogue line and before the restore steps, so it runs
        // only once the whole conversation has been queued.
        assertLogic(180);
        // Every method restores Ophelia first, with false as the last argument, then the partner,
        // with true and the Default block type. The partner restore is always the final step of a
        // method.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null, null);
    }

    /// <summary>
    /// Rosencrantz scene with the same frame as the Bernardo scene. After the conversation it runs
    /// two assertLogic checks, but only when the player is attending.
    /// </summary>
    public void Invoke_ros_oddduo()
    {
        assertLogic(1394);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null, null);
        assertLogic(1021);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_585, "Why were you rummaging around in odd places? What are you hiding?")), null, null);
        // Two No-typed Play steps follow one another with no dialogue between them. Each one is a
        // separate addStage call, added in this order.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_step_back")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_221, "Hrrk!")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "What was <i>that?</i>")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_48, null, "Nothing. When I'm taken by surprise I sort of, ah, make strange noises.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_rub_brow")), null, null);
        // A dialogue line can set the third slot (allocated_586) while reusing the same second
        // slot (allocated_0) as the next line, which leaves its third slot null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_586, "Please don't tell anyone about what you saw. It'll be such an embarrassment to Guildenstern and me.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "We weren't up to anything nefarious. I promise. Just errands for, ah, a friend. Hrrk...")), null, null);
        // When IsPlayerAttending is false, both checks are skipped and the method goes straight to
        // the restore steps. The pair 1455 and 54 is the same one Invoke_guil_oddduo uses, so a
        // change here usually needs the same change there.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1455);
            assertLogic(54);
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true), null, null);
    }

    /// <summary>
    /// Guildenstern counterpart of the Rosencrantz scene. It has the same setup, the same opening
    /// line for Ophelia with a different ending, and the same IsPlayerAttending-gated pair of
    /// checks before the restore.
    /// </summary>
    public void Invoke_guil_oddduo()
    {
        assertLogic(1193);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), null, null);
        assertLogic(1012);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_587, "Why were you rummaging around in odd places? What are you up to?")), null, null);
        // Unlike most Play steps in these scenes, this one goes in with the Default block type
        // rather than No.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_on_hips")), null, null);
        // This line sets both optional slots, allocated_2 and allocated_588. The next Ophelia line
        // also sets both, with allocated_2 and allocated_85.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_2, allocated_588, "Hmm! Who wants ta' know?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "Me. <i>I</i> want to know.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "Oh.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_2, allocated_387, "Well, it's a secret!")), null, null);
        // Same attending-only pair as Invoke_ros_oddduo. A player who is not attending skips both
        // checks, and the restore still runs.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1455);
            assertLogic(54);
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), null, null);
    }

    /// <summary>
    /// Claudius scene in which Ophelia reports Rosencrantz and Guildenstern. It closes with three
    /// unconditional checks and then an attending-only pair, which shows the method can end on
    /// several checks.
    /// </summary>
    public void Invoke_claudius_assnexposed_RnG()
    {
        assertLogic(1127);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
        assertLogic(1007);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_25, "I witnessed Lady Rosencrantz and Guildenstern rummaging around in odd places. You were saying, about a spy...?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_344, "...Fascinating.")), null, null);
        // The parentheses are plain characters in the text. Nothing in this call marks the line
        // differently from spoken dialogue.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "(Could it be... they're loyal to another above me?)")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_139, "I'll ask Bernardo to interrogate them shortly. Thank you for your vigilance, Ophelia.")), null, null);
        // These three checks always run after the final line. Invoke_bernardo_assnexposed_RnG runs
        // 842 and 366 in the same order but has no 238.
        assertLogic(842);
        assertLogic(366);
        assertLogic(238);
        // The gated pair 1428 and 26 is shared with Invoke_bernardo_assnexposed_RnG. It runs only
        // after the unconditional checks above.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1428);
            assertLogic(26);
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), null, null);
    }

    /// <summary>
    /// Bernardo version of the spy report. It has the same structure as the Claudius scene except
    /// that only two unconditional checks follow the conversation.
    /// </summary>
    public void Invoke_bernardo_assnexposed_RnG()
    {
        assertLogic(1072);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
        assertLogic(1005);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_213, "I saw Lady Rosencrantz and Guildenstern acting in a most peculiar way. Could they be the spies you're looking for?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_151, "Is that so?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Although they are outsiders to Elsinore, they have been long-time friends of Hamlet's. And they appear to have little interest in Danish affairs.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Or any affairs, anywhere, for that matter.")), null, null);
        // Another Play step that uses the Default block type instead of No, placed just before the
        // closing line.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_174, "I'll speak to them, at the very least. Thank you for your vigilance, Ophelia.")), null, null);
        // The unconditional checks run first, in the same order as in the Claudius scene. The
        // attending-only pair follows them.
        assertLogic(842);
        assertLogic(366);
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1428);
            assertLogic(26);
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null, null);
    }

    /// <summary>
    /// Horatio scene about the queen. It has no checks after the conversation and no
    /// IsPlayerAttending branch, so after the second assertLogic it only adds dialogue and stage
    /// steps before the restore.
    /// </summary>
    public void Invoke_horatio_queensearching()
    {
        assertLogic(1249);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")), null, null);
        // This is the last assertLogic call in the method. Every step after it is a stage or
        // dialogue step, so a condition added after the conversation would need a new call.
        assertLogic(1014);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_12, "Do you know why Queen Gertrude might be rummaging through her husband's things in secret?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_502, "I don't know what she might be looking for, if that's what you're asking.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "But I... understand why she might not want to simply ask him directly.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_fold_arms")), null, null);
        // The second slot stays allocated_0 across all Horatio lines, and the third slot is set
        // only on selected lines. Here it is allocated_22, which also appears on one of Bernardo's
        // lines in the first scene.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_22, "Let me only say that there are secrets between King Claudius and Queen Gertrude.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "I suspect all marriages are prone to a little secrecy here and there, perhaps.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "I wouldn't know, never having been wed myself.")), null, null);
        // With no trailing checks, the restore pair follows the last dialogue line directly. It
        // keeps the usual order: Ophelia first with false, Horatio last with true.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null, null);
    }
}
