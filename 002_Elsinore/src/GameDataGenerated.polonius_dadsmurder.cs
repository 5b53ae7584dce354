/*
 * Builds two branching dialogue scenes as methods on the generated interpreter. Each method queues
 * stage directions through addStage and spoken lines through addDialogue, in the order they should
 * play. Both scenes share one frame: an integer passed to assertLogic, saving both characters'
 * pre-scene state, camera focus and gaze, Ophelia moving to talk, then lines chosen by holds tests
 * on CompiledCnf fields, and finally restoring both characters. The private fields below supply
 * those conditions and option values, and neither method writes them. Neither method returns
 * early, so every branch reaches the restore steps at its end.
 */
using Microsoft.FSharp.Core;
public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
/// <summary>
/// Third DialogueAction argument on Polonius's first reply in the warning branch. Many other lines
/// pass null in that slot, and null is how F# represents None for an option.
/// </summary>
private FSharpOption<string> allocated_339;
/// <summary>
/// Condition for the inner branch of Polonius's warning path. When it holds, he asks whether the
/// King wishes it; otherwise he asks whether he is seen as an obstacle to the throne.
/// </summary>
private Obbevo.CompiledCnf allocated_340;
/// <summary>
/// Third DialogueAction argument on Ophelia's opening line to Gertrude.
/// </summary>
private FSharpOption<string> allocated_341;
/// <summary>
/// Outer condition of the Gertrude scene. When it holds, the aftermath dialogue plays; otherwise
/// Ophelia's warning plays.
/// </summary>
private Obbevo.CompiledCnf allocated_342;
/// <summary>
/// Inner condition within the aftermath path. It chooses Gertrude's account of freezing in fear
/// over her admission that she has no answers yet.
/// </summary>
private Obbevo.CompiledCnf allocated_343;

/// <summary>
/// Ophelia's talk with Polonius. The opening Ophelia uses depends on holds(allocated_51), and the
/// warning opening nests a second choice on allocated_340 before both sub-branches rejoin shared
/// lines.
/// </summary>
public void Invoke_polonius_dadsmurder()
{
    // Called before any addStage or addDialogue call, so this check comes ahead of the state saves
    // for both characters.
    this.assertLogic(1333);
    // State is saved for both characters before the camera, gaze and movement steps. The
    // RestorePreSceneState calls at the end run in reverse order of saving: Ophelia first, then
    // Polonius.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("polonius")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
    // The camera and LookAt steps use block type No and the move uses Default, the same pattern
    // the Gertrude scene repeats.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("polonius")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), null, null);
    // A second assertLogic call, placed between the staging and Ophelia's first line.
    this.assertLogic(1019);
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_338, "Father... I know how this sounds, but <i>please</i> believe me.")), null, null);
    // When this holds, Ophelia speaks of the attempt in the past tense and Polonius waves it off.
    // Otherwise she warns of it in the future tense.
    if (this.holds(allocated_51))
    {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Hamlet made an attempt on your life, didn't he? I knew it was going to come.")), null, null);
        // Polonius rubs his brow for his first two lines and is set back to am_neutral before the
        // shrug. No neutral follows that shrug before the restore at the end.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_22, "Hush. Hush, Ophelia.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "Better to not discuss what took place. It was an embarrassing situation for <i>all</i> involved, to say the least.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "No gain can come of spreading around what happened. What ought I to do, pursue action against Hamlet? I would never.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "I'm alive, my darling. Suffice to say, <i>that's</i> all that matters.")), null, null);
    }
    else
    {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Hamlet is going to make an attempt on your life.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        // This reply passes allocated_48 and allocated_339 where most lines in this scene pass
        // allocated_0 or null.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_48, allocated_339, "Hamlet? For what purpose? No...")), null, null);
        // Both sub-branches queue Ophelia's shrug between Polonius's question and her answer. The
        // shared lines after the branch therefore follow the same sequence of stage steps.
        if (this.holds(allocated_340))
        {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, null, "I-is it the King's wish?")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I don't think so. I don't <i>know</i>, exactly. I believe Hamlet is the only man you need fear.")), null, null);
        }
        else
        {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "Does he think me an obstacle to ascending the throne, with his uncle gone?")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I don't think so. I don't <i>know</i>, exactly.")), null, null);
        }
        // Sets Polonius back from the am_rub_brow queued at the start of this branch, whichever
        // inner branch ran. Example: with allocated_340 false, the sequence is rub_brow, the
        // obstacle question, Ophelia's shrug, then this neutral.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Does this mean you believe me? And you'll stay away from him...?")), null, null);
        // Unlike the surrounding animation steps, this one uses block type Default.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_think")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, allocated_22, "Well... you know it makes me ill when you say strange things like this.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, null, "It's on my mind at the very least. Now please, don't go spreading odd portents of doom to anyone else.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(So he's believed my warning—at least a little.)")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_12, "(Perhaps that's enough to keep him alive this time.)")), null, null);
        // Both checks are reached only on the warning path, after Ophelia's final aside. The
        // past-tense path makes neither call.
        this.assertLogic(754);
        this.assertLogic(749);
    }
    // Reached from both paths. Ophelia is restored with block type No and a last flag of false,
    // Polonius with Default and true; the calls differ only in character, block type and that last
    // flag.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("polonius"), true, true), null, null);
}

/// <summary>
/// Ophelia's talk with Gertrude. Two nested holds tests pick between an aftermath conversation,
/// which has two variants, and Ophelia's warning. The warning path may end with one more check,
/// depending on IsPlayerAttending.
/// </summary>
public void Invoke_gertrude_dadsmurder()
{
    // As in the Polonius scene, this check comes before the saves and staging.
    this.assertLogic(1137);
    // Gertrude is saved first and Ophelia second, and the final restores run in the opposite
    // order.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("gertrude")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("gertrude")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), null, null);
    this.assertLogic(1009);
    // This opening line passes null as the second argument and allocated_341 as the third.
    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_341, "Your Highness, we need to discuss Hamlet once more.")), null, null);
    // Outer branch. The true path ends in the shared closing lines and assertLogic(3988); the
    // false path is Ophelia's warning and Gertrude's rebuff.
    if (this.holds(allocated_342))
    {
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_17, "Oh, Ophelia. I'd meant to come find you. I didn't know what to say.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Yes, my lady. I just need to understand. What happened?")), null, null);
        // Both inner branches fall through to the shared closing lines that start with the
        // am_neutral step below.
        if (this.holds(allocated_343))
        {
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_hang_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_136, "I... I couldn't save him. I <i>wanted</i> to. It all moved so quickly.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "Many a late evening has kept me staring at my ceiling, thinking about what might happen if my son were to ever act in violence.")), null, null);
        // From here, Gertrude's lines pass allocated_15 instead of allocated_0 as the second
        // argument. This carries on through the shared closing lines after the inner branch.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "But when the moment came, I was rooted to the floor in fear.")), null, null);
        // am_stand is queued with block type Default, while the other Play steps in this branch
        // use No.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, allocated_22, "My late husband Hamlet considered your father to be his greatest, most trusted friend in the world.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "On our wedding night, he told me that I could always run to your father, should I need help in a dire time.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "And—he was right.")), null, null);
        }
        else
        {
        // This branch plays a shrug, then rub_brow before the husband lines. The other branch
        // plays hang_head, stand, then rub_brow.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_22, "I wish I knew more than you did. I'm sorry. We simply don't have the answers, yet.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "Many a late evening has kept me staring at my ceiling, thinking about what might happen if my son were to ever act in violence.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "My late husband considered your father to be his greatest, most trusted friend in the world.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "On our wedding night, he told me that I could always run to your father, should I need help in a dire time.")), null, null);
        }
        // Both inner branches end on am_rub_brow, so this step always returns Gertrude from that
        // animation to neutral before the closing lines.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "I cannot imagine the depth and horror of what you're feeling right now. Of what Laertes will feel.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "Now it is my duty, as protector of my country, to do what I must to ensure my son never hurts any Dane again.")), null, null);
        // Reached only when allocated_342 holds, after both closing lines have been queued.
        this.assertLogic(3988);
    }
    else
    {
        // Warning path. Gertrude folds her arms and answers with allocated_28 as the second
        // argument for two lines, then shakes her head and returns to neutral.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "My lady, I know how this sounds, but I believe Hamlet is going to kill my father—in your chambers. Can you help?")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, allocated_85, "That's a poor jest. And cruel of you to say.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_28, null, "Certainly my son is disturbed, but to call him a <i>murderer</i> is an insult I thought you incapable of.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_22, "Do you have any plans to meet with my father and Hamlet?")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Not the both of them at once, no. What brings you such concern?")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "If you're worried of any misdeeds taking place in my chambers—I keep them very private. Hardly anyone has access without my explicit permission.")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "This is, of course, to prevent exactly that sort of sordid business from happening in the first place!")), null, null);
        // The only branch in this file decided by a script API property instead of holds. When
        // IsPlayerAttending is false, this path ends without any assertLogic call.
        if (this.@_scriptApi.IsPlayerAttending)
        {
        this.assertLogic(3553);
        }
    }
    // Reached from every path. These steps mirror the Polonius scene's restore pair: Ophelia with
    // block type No and false, then the other character with Default and true.
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this.@_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this.@_stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("gertrude"), true, true), null, null);
}
}
