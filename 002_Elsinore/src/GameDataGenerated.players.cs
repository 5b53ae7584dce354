/*
 * Builds four scripted conversations between Ophelia and another character: Quince, Hamlet,
 * Marcellus and Guildenstern. Each is one method that passes stage directions and dialogue lines
 * to base-class methods. Every method follows one frame: assert a logic id, save both characters'
 * pre-scene state, set camera and facing, move Ophelia to talk, assert a second id, play the
 * lines, then restore Ophelia's state and after it the partner's. Branches are chosen when the
 * method runs, from base.holds on compiled conditions and from _scriptApi time and attendance
 * checks. The fields below are read by these methods and never assigned in them.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

public partial class GameDataGenerated
{
    /// <summary>
    /// Optional string passed as the third DialogueAction argument of Marcellus's closing laugh
    /// line. Lines that pass default there get null, which is how F# represents None for an option.
    /// </summary>
    private FSharpOption<string> allocated_251;
    /// <summary>
    /// Third DialogueAction argument of Hamlet's "That's correct." line, spoken only in his
    /// fallback branch.
    /// </summary>
    private FSharpOption<string> allocated_332;
    /// <summary>
    /// Third DialogueAction argument of Quince's royal-court line, used only in the branch where
    /// allocated_110 does not hold.
    /// </summary>
    private FSharpOption<string> allocated_397;
    /// <summary>
    /// Condition tested twice in Quince's scene. Under the allocated_110 branch it picks which
    /// reminder Quince gives. In the other branch it is checked only after allocated_146 fails.
    /// </summary>
    private CompiledCnf allocated_398;
    /// <summary>
    /// Condition that gates Ophelia's remark that the performances seem real. It is tested on its
    /// own, before the allocated_146 check, so this remark and the invitation can both play in one
    /// run.
    /// </summary>
    private CompiledCnf allocated_399;
    /// <summary>
    /// First condition in Hamlet's scene. When it and allocated_129 both hold, this branch wins,
    /// and only this branch asserts logic 442.
    /// </summary>
    private CompiledCnf allocated_400;
    /// <summary>
    /// Third DialogueAction argument of Guildenstern's first line.
    /// </summary>
    private FSharpOption<string> allocated_401;

    #region Plays

    /// <summary>
    /// Quince's scene has two top-level paths, split on allocated_110. Each path can end in the
    /// same invitation sequence gated by allocated_146. The only state changes beyond the lines
    /// themselves are logic asserts.
    /// </summary>
    public void Invoke_quince_players()
    {
        // One id is asserted before any staging is added, and a second (1020 here) only after
        // Ophelia has been moved to talk, just before her opening line.
        base.assertLogic(1370);
        // Both characters' states are saved here and restored at the bottom, after every branch
        // has finished. A return added between them would skip the restore and leave both
        // characters in their scene pose.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("quince")), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), default, default);
        // Camera, facing and animation steps here use StageDirectionBlockType.No. Saves, the move
        // and the partner's final restore use Default. Some Play calls in other scenes also use
        // Default, so the type is set per step rather than by kind of action.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), default, default);
        base.assertLogic(1020);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"Are you looking forward to performing again in Elsinore?")), default, default);
        // When allocated_110 holds, Quince opens with "here for you" and the scene skips his
        // introduction and the allocated_399 remark.
        if (base.holds(allocated_110))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", allocated_13, allocated_106, @"I'm not here for them, my dear. I'm here for <i>you.</i>")), default, default);
            // This invitation block is repeated word for word under the second path. An edit to
            // lines, animations or asserts here must be copied there, or the two paths will drift
            // apart.
            if (base.holds(allocated_146))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", allocated_1, default, @"I could share the secret, if you like. You should see some of my newest material! In this humble playwright's opinion, it has a rare novel quality, I think.")), default, default);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"Is that an invitation?")), default, default);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), default, default);
                // The time check picks the reply. At time 3000, Quince says time runs short and
                // only 686 can be asserted below. At 2939 with the player attending, he proposes
                // the gallery meeting and 1537, 144 and 686 are all asserted.
                if (_scriptApi.IsCurrentTimeGeq(2940))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"I'm afraid our time here runs short. If only you had asked me earlier...")), default, default);
                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"Meet me in the gallery after my performance has concluded, and we'll talk.")), default, default);
                    // The gallery asserts depend on both the earlier time branch and attendance.
                    // Without attendance the line is still spoken but nothing is asserted.
                    if (_scriptApi.IsPlayerAttending)
                    {
                        base.assertLogic(1537);
                        base.assertLogic(144);
                    }
                }
                // Asserted on either time branch whenever the player is attending, so 686 marks
                // that the invitation was heard rather than which answer was given.
                if (_scriptApi.IsPlayerAttending)
                {
                    base.assertLogic(686);
                }
            }
            else
            {
                // Reached when allocated_110 holds but allocated_146 does not. Exactly one of the
                // two reminders below follows, chosen by allocated_398.
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"But of course, I'm always up for a little fun.")), default, default);
                if (base.holds(allocated_398))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"Remember that if you'd like to see a <b>special performance</b>, you have only to request the topic du jour.")), default, default);
                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"Remember you agreed to meet me in the gallery. It's <i>long</i> overdue.")), default, default);
                }
            }
        }
        else
        {
            // Path for when allocated_110 fails. Quince's three-line introduction always plays
            // here, with animations switching to think and back to neutral around the second line.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", allocated_13, default, @"Of all the places a man can perform, none are so impressive as a royal castle.")), default, default);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", allocated_0, allocated_397, @"Of course, none are so hard to please as a royal court—why, mock the wrong face, and you're sure to lose a limb or three.")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", allocated_13, default, @"I come here as often as I can. Each time, I seem to find new inspiration.")), default, default);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), default, default);
            // Optional aside. Unlike the chain below, no else follows, so the scene goes on to the
            // allocated_146 check either way.
            if (base.holds(allocated_399))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"I've seen your performances. They are... rather on point, aren't they?")), default, default);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"I could almost swear they were about real people.")), default, default);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", allocated_13, allocated_271, @"Oh ho ho! I do strive for believability, yes. I have my own patented technique!")), default, default);
            }
            // Same invitation block as under the first path, with identical time and attendance
            // handling.
            if (base.holds(allocated_146))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", allocated_1, default, @"I could share the secret, if you like. You should see some of my newest material! In this humble playwright's opinion, it has a rare novel quality, I think.")), default, default);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"Is that an invitation?")), default, default);
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")), default, default);
                if (_scriptApi.IsCurrentTimeGeq(2940))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"I'm afraid our time here runs short. If only you had asked me earlier...")), default, default);
                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"Meet me in the gallery after my performance has concluded, and we'll talk.")), default, default);
                    if (_scriptApi.IsPlayerAttending)
                    {
                        base.assertLogic(1537);
                        base.assertLogic(144);
                    }
                }
                if (_scriptApi.IsPlayerAttending)
                {
                    base.assertLogic(686);
                }
            }
            else if (base.holds(allocated_398))
            {
                // Reached only when allocated_146 fails and allocated_398 holds. If neither holds,
                // the introduction ends with no further Quince lines before the restore.
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"I sense, however, that you may have some familiarity my work, already.")), default, default);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"quince", default, default, @"If you are interested in seeing me perform something special—maybe based upon some juicy gossip—feel free to let me know!")), default, default);
            }
        }
        // Ophelia is restored first with (true, false) under block type No. The partner is
        // restored last with (true, true) under Default. Every scene in this class ends with this
        // same pair in this order.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), default, default);
    }

    /// <summary>
    /// Hamlet's scene picks one of three replies to Ophelia's question. The conditions are tried in
    /// order: allocated_400, then allocated_129, then a fallback.
    /// </summary>
    public void Invoke_hamlet_players()
    {
        // As in the other scenes, one id is asserted before setup and a second (1013) after
        // Ophelia is moved.
        base.assertLogic(1220);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), default, default);
        base.assertLogic(1013);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"So! You're going to help put on a play, I hear.")), default, default);
        // Only this branch asserts 442, after Hamlet's last line in it, so the assert follows the
        // full exchange about Quince's show.
        if (base.holds(allocated_400))
        {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_48, allocated_330, @"What? Where... where did you hear that?")), default, default);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_48, allocated_191, @"Oh—ah—not yet, of course.")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"But you know, I've heard that Peter Quince's one-man show may be coming by the castle soon.")), default, default);
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", default, allocated_12, @"Interesting. I'll keep a watchful eye.")), default, default);
            // Asserted only on the allocated_400 path; the other two branches change no logic
            // state.
            base.assertLogic(442);
        }
        else if (base.holds(allocated_129))
        {
            // Reached only when allocated_400 fails and allocated_129 holds; the exchange is two
            // Hamlet lines with no reply from Ophelia.
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_13, allocated_22, @"Would that I had time for such an endeavor.")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", default, default, @"What a distant thing that seems like, now.")), default, default);
        }
        else
        {
            // Fallback when neither condition holds. This Play uses Default rather than No, unlike
            // most animation steps here.
            base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", default, allocated_332, @"That's correct.")), default, default);
            // Delay(3F) is queued between Hamlet's answer and Ophelia's shrug, putting a pause in
            // the exchange before she prompts him again.
            base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(3F), default, default);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"Any further thoughts?")), default, default);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), default, default);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", default, default, @"You asked. I answered. What more do we have to discuss?")), default, default);
            // Hamlet's final fallback line passes allocated_331 as its second argument and default
            // as its third, the reverse of the pattern in his earlier "That's correct." line.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_331, default, @"I dearly hope you can attend the performance. Tragedy can be <i>so</i> cathartic.")), default, default);
        }
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true), default, default);
    }

    /// <summary>
    /// Marcellus's scene has no branches and no holds checks. Apart from the two frame asserts
    /// (1311 and 1017), it always produces the same sequence of lines and animations.
    /// </summary>
    public void Invoke_marcellus_players()
    {
        base.assertLogic(1311);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("marcellus")), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), default, default);
        base.assertLogic(1017);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"I've heard Quince will be performing soon—and Hamlet is assisting him.")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_nod")), default, default);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"marcellus", default, allocated_12, @"Ho! It's been quite some time since I saw 'im last!")), default, default);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"marcellus", default, default, @"Yeh know, I saw 'im when King Hamlet was on the throne—God rest his soul—and King Alexander before him. This'll be the first time he's come to the present court.")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_big_laugh")), default, default);
        // The only line in this scene with both optional arguments set, pairing allocated_1 with
        // the field allocated_251 alongside the big-laugh animation queued just before.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"marcellus", allocated_1, allocated_251, @"Makes me feel old! Har har har...")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), default, default);
    }

    /// <summary>
    /// Guildenstern's scene is linear like Marcellus's, asserting 1192 before setup and 1012 after
    /// Ophelia is moved, with no conditions checked.
    /// </summary>
    public void Invoke_guil_players()
    {
        base.assertLogic(1192);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), default, default);
        base.assertLogic(1012);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"So you've heard that Peter Quince is to perform soon?")), default, default);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"guildenstern", default, allocated_401, @"Oh, have I! And the man's one of <i>those</i> types, too.")), default, default);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", default, default, @"<i>Those</i> types?")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")), default, default);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"guildenstern", allocated_2, default, @"<i>Theater people.</i> You know the sort. Always bursting into song for no reason. Always jittering around like they've been seized by the Holy Ghost.")), default, default);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"guildenstern", allocated_2, default, @"Ugh. You stay away from them, Ophelia. Or before you know it, you'll be monologuing all over the place!")), default, default);
        // Ophelia's line passes allocated_48 and allocated_109, and Guildenstern's next two lines
        // also pass allocated_48 as their second argument.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_48, allocated_109, @"Ah! So like Hamlet, you mean?")), default, default);
        // Delay(1.5F) separates Ophelia's question from Guildenstern's think animation and reply.
        // It is half the length of the pause in Hamlet's fallback branch.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5F), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_think")), default, default);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"guildenstern", allocated_48, allocated_402, @"A-ah.")), default, default);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_head")), default, default);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"guildenstern", allocated_48, default, @"...This has been a revelation. I need a moment.")), default, default);
        // The scene closes with the same two restores as the others: Ophelia first, then
        // Guildenstern with (true, true) under Default.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), default, default);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), default, default);
    }

    #endregion
}
