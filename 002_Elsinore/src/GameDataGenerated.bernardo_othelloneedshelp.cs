/*
 * Builds four short two-person conversations between Ophelia and one other character. Each method
 * queues stage directions and dialogue lines in the order they play. Every method follows the same
 * frame: assert a logic id, save both characters' pre-scene state, set camera and gaze, move
 * Ophelia over to talk, append dialogue and animations, then restore the two saved states in
 * reverse order. Alternate lines are picked by testing a CompiledCnf field with holds(), and some
 * branches assert further logic ids only when the script API reports the player is attending. The
 * fields declared here supply those conditions and some optional DialogueAction strings.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using UnityEngine;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Optional string passed as the third DialogueAction argument on Brit's first reply, in both
    /// branches of Invoke_brit_affections.
    /// </summary>
    private FSharpOption<string> allocated_92;
    /// <summary>
    /// Condition tested by holds() in Invoke_brit_affections; when it holds Brit gives the longer
    /// denial, otherwise the evasive reply.
    /// </summary>
    private CompiledCnf allocated_424;
    /// <summary>
    /// Optional string used as the third DialogueAction argument on Bernardo's "Be safe" line.
    /// </summary>
    private FSharpOption<string> allocated_457;
    /// <summary>
    /// Condition deciding which pair of logic ids Invoke_bernardo_othelloneedshelp asserts at its
    /// end, when the player is attending.
    /// </summary>
    private CompiledCnf allocated_649;
    /// <summary>
    /// Optional string on Ophelia's closing promise in Invoke_bernardo_othelloneedshelp.
    /// </summary>
    private FSharpOption<string> allocated_650;
    /// <summary>
    /// Outer condition of Invoke_claudius_affections: true gives Claudius's laughing answer, false
    /// gives the short reassurance.
    /// </summary>
    private CompiledCnf allocated_652;
    /// <summary>
    /// Inner condition, checked only after the outer one holds, choosing between the pending-match
    /// and broken-off-match versions of Claudius's lines.
    /// </summary>
    private CompiledCnf allocated_653;
    /// <summary>
    /// Optional string on Gertrude's first reply in Invoke_gertrude_affections.
    /// </summary>
    private FSharpOption<string> allocated_654;
    /// <summary>
    /// Condition for the Birgitta lines at the end of Invoke_gertrude_affections; there is no else
    /// branch, so false goes straight to restoring state.
    /// </summary>
    private CompiledCnf allocated_655;
    /// <summary>
    /// Queues Ophelia's conversation with Bernardo; the dialogue is linear, and the branch on
    /// allocated_649 at the end only changes which logic ids are asserted.
    /// </summary>
    public void Invoke_bernardo_othelloneedshelp()
    {
        // Each method opens with one assertLogic call before any staging, and no two of the four
        // use the same opening id.
        assertLogic(1066);
        // Both participants' state is saved before anything moves them; the RestorePreSceneState
        // calls at the end undo this in the opposite order, Ophelia first.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
        // Ophelia walks to Bernardo rather than the reverse; all four methods use this pattern
        // with Ophelia as the one who moves.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")));
        // A second assertion comes after staging and before the first spoken line; these ids also
        // differ per method (1005, 1007, 1009, 1006).
        assertLogic(1005);
        // Each DialogueAction takes the speaker id, two optional strings and the line text; null
        // leaves an option empty, as on Bernardo's next lines.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_591, "Othello, the barkeep in town, has been beset by thugs. Can't you do anything?")));
        // Animations are queued just before the line they accompany, so moving a line in the
        // conversation means moving its Play call with it.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_556, "We don't ordinarily have jurisdiction over the town.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "I know Othello. He ought to ask his local guards for protection.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "He's tried. None of them will stand by him.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_12, "And how did you hear about this man's case, exactly? How do <i>you</i> know Othello?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_136, "I... he... well...")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_187, "Ophelia! You've been rummaging around in town <i>alone?</i> With <i>that barkeep</i>?")));
        // Ophelia's and Bernardo's animations are queued back to back here, with no dialogue
        // between them.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Well, now I'm obligated to send Marcellus down for your own safety, if you're making friends with criminals.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "My lady, be aware you are making things very difficult for all of us.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_457, "Be <i>safe.</i> Please.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_650, "I will. You have my word. I just want to make sure he's all right.")));
        // These two assertions run on every path, regardless of attendance or allocated_649.
        assertLogic(184);
        assertLogic(702);
        // Worked paths: condition true and player attending asserts 1503 then 103; condition false
        // and attending asserts 1504 then 104; when not attending, neither pair is asserted
        // whatever the condition.
        if (holds(allocated_649))
        {
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(1503);
                assertLogic(103);
            }
        }
        else
        {
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(1504);
                assertLogic(104);
            }
        }
        // Restores run in reverse of the save order; Ophelia's call passes true, false and the
        // partner's true, true, the same flags in all four methods.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true));
    }
    /// <summary>
    /// Queues Ophelia asking Claudius about Hamlet; a two-level branch on allocated_652 and
    /// allocated_653 gives three possible endings.
    /// </summary>
    public void Invoke_claudius_affections()
    {
        assertLogic(1114);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        assertLogic(1007);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_25, "My lord, you know of Hamlet's affections for me. Do you bear me any ill will as a result?")));
        if (holds(allocated_652))
        {
            // The "laugh" label attached here is the one named in the string array on the
            // fold-arms direction two calls below, so the two directions are linked by that text.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_big_laugh")), new FSharpOption<string>("laugh"));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, allocated_271, "Wah hah hah! No. I care not a whit what Hamlet feels on this front. His feelings don't factor in here.")));
            // Null leaves this direction's own label empty, while the array names "laugh", the
            // label set on the laugh animation above.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")), null, new string[] { "laugh" });
            if (holds(allocated_653))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_651, "In fact, I'm about to arrange a suitable match for him with Lady Birgitta.")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "We've been holding back on the betrothal because of the war effort, but we should move quickly now that we have reached tentative peace.")));
                // Only this ending asserts 1492 and 92, and only while the player is attending;
                // Invoke_gertrude_affections asserts the same pair in its Birgitta branch.
                if (_scriptApi.IsPlayerAttending)
                {
                    assertLogic(1492);
                    assertLogic(92);
                }
            }
            else
            {
                // The broken-off-match ending asserts nothing beyond the opening pair of ids.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_651, "In fact, I was about to arrange a match between Hamlet and Lady Birgitta, before she proved herself a liar.")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "There are, of course, other suitable candidates in the wings.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "None of them you, naturally.")));
            }
        }
        else
        {
            // The false outer branch is the only path in this method where Ophelia speaks a second
            // time.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, allocated_498, "Well, no, of course not. Right now, I trust you implicitly. How could I ever mean to do you harm?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "I didn't think so.")));
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }
    /// <summary>
    /// Queues Ophelia's question to Gertrude; Gertrude's answer is fixed, and only the closing
    /// Birgitta lines depend on allocated_655.
    /// </summary>
    public void Invoke_gertrude_affections()
    {
        assertLogic(1148);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        assertLogic(1009);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_42, "My lady, you know of Hamlet's affections for me. Do you believe the King finds me inconvenient?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_654, "What? No! Absolutely not!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Ophelia... it hurts my heart to hear you even suggest such a thing.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Please, don't take it as an offense that he disapproves of a union between you and my son.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_22, "He is trying to make the best match possible, and we have only one heir, after all. It can sometimes be an inscrutable process.")));
        if (holds(allocated_655))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "In fact, my husband is about to arrange a suitable match for him with Lady Birgitta.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "We've been holding back on the betrothal because of the war effort, but we should move quickly now that we have reached tentative peace.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_97, "He'll arrange for a meeting between them soon.")));
            // Same pair as the pending-match ending in Invoke_claudius_affections, again only
            // asserted while the player is attending.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(1492);
                assertLogic(92);
            }
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }
    /// <summary>
    /// Queues Ophelia asking Brit about Claudius; allocated_424 picks between two replies, and
    /// neither path asserts anything after the opening pair.
    /// </summary>
    public void Invoke_brit_affections()
    {
        assertLogic(1084);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        assertLogic(1006);
        // Ophelia's question passes null for both optional strings, unlike the opening lines of
        // the other three methods.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Brit, do you believe King Claudius truly wants me dead because of my prior relationship with Hamlet?")));
        if (holds(allocated_424))
        {
            // Both branches give Brit's first reply the same allocated_92 option, so it applies
            // whichever answer is chosen.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, allocated_92, "Since you know the truth about me—No. Not a chance. Who told you <i>that</i> rubbish?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Well, you did, to my brother. Offhand.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_think")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "Hmm. Did I? That was to persuade him, I think.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "But no—I don't believe that for an instant. Claudius is far too dull to play chess like that.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "No, 'Feely, I have—had, at least—a special monopoly on wanting you dead.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "I think you're safe for the time being. I seem to have lost my nerve.")));
        }
        else
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_92, "Maybe. Maybe not.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "Why? Is there something ominous happening in your personal life?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "Something's got you looking over your shoulder? If so, <i>do</i> tell.")));
            // The else branch ends on Ophelia's wordless reply before the shared restore steps.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "...")));
        }
        // Restores mirror the saves at the top in reverse, Ophelia first, as in the other methods.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true));
    }
}
