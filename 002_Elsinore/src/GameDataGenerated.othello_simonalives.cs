/*
 * Builds five conversations in which Ophelia approaches one character and gets a reply. Each
 * method issues stage directions through _stageApi and dialogue through addDialogue, in a fixed
 * order. Each method starts with assertLogic and saves the speaker's pre-scene state and then
 * Ophelia's. It then focuses the camera on the speaker, turns the speaker toward Ophelia, moves
 * her into talking range, asserts again and gives her opening line. Replies are chosen by holds
 * checks on the CompiledCnf fields and, in two places, by _scriptApi.IsPlayerAttending. Each
 * method ends by restoring Ophelia first and the speaker last, the reverse of the save order.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Tested by holds in Invoke_hamlet_HamletDiscipline. When it holds, Hamlet gives the contrite
    /// lines; otherwise he gives the folded-arms retort and its assertions.
    /// </summary>
    CompiledCnf allocated_20;
    /// <summary>
    /// Tested by holds in Invoke_horatio_HamletDiscipline to choose between Horatio's two-line
    /// approval and his longer defence of Hamlet.
    /// </summary>
    CompiledCnf allocated_65;
    /// <summary>
    /// Outer test in Invoke_othello_simonalives. Only when it holds does Othello introduce himself
    /// and Ophelia reply.
    /// </summary>
    CompiledCnf allocated_309;
    /// <summary>
    /// First of Ophelia's replies to Othello's introduction. When it holds, allocated_311 is not
    /// tested.
    /// </summary>
    CompiledCnf allocated_310;
    CompiledCnf allocated_311;
    /// <summary>
    /// Passed as the third DialogueAction argument on Horatio's first line of the defence branch.
    /// </summary>
    FSharpOption<string> allocated_313;
    /// <summary>
    /// Tested inside Irma's hostile branch. When it holds, her two parenthesised asides about the
    /// vial follow.
    /// </summary>
    CompiledCnf allocated_317;
    /// <summary>
    /// Passed as the second DialogueAction argument on both of Hamlet's retort lines about Irma.
    /// </summary>
    FSharpOption<string> allocated_331;
    /// <summary>
    /// Passed as the third DialogueAction argument on Ophelia's opening question to Othello.
    /// </summary>
    FSharpOption<string> allocated_501;
    /// <summary>
    /// Tested only after allocated_72 fails, so it picks Laertes' middle reply ahead of the
    /// fallback.
    /// </summary>
    CompiledCnf allocated_504;

    /// <summary>
    /// Ophelia asks Othello about Lady Simona. He may first introduce himself, and then always
    /// describes the woman who visits on Sundays.
    /// </summary>
    public void Invoke_othello_simonalives () {
        assertLogic(1321);
        // The saves come before any camera or movement step, so the restores at the end return
        // both characters to the state they had before this conversation.
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("othello")));
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("othello")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")));
        assertLogic(1018);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_501, "I have reason to believe Lady Simona is alive. Do you know anything about that name?")));
        // Worked case: if allocated_309 holds, allocated_310 fails and allocated_311 holds, the
        // order is Ophelia's question, Othello's introduction, her "My... acquaintance" line,
        // assertLogic(699), "Regardless...", then the think animation.
        if (holds(allocated_309)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Are you that one they call Lady Ophelia? It's a pleasure to make your acquaintance. I am Othello. I've heard much about you.")));
            // The three replies are exclusive and tested in order. The first condition that holds
            // wins, and with neither condition Ophelia gives the plain "pleasure is all mine"
            // reply.
            if (holds(allocated_310)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, null, "Oh. My apologies for not introducing myself.")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, "Think nothing of it, my lady. I'm simply truly glad to have crossed paths.")));
            }
            else if (holds(allocated_311)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Yes. My... acquaintance, indeed. It's very nice to... meet you, Othello.")));
            }
            else {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Ah, the pleasure is all mine!")));
            }
            // Runs whichever of the three replies was chosen, but only inside the introduction
            // branch.
            assertLogic(699);
            // This extra assertion depends on runtime state rather than a compiled condition. Its
            // outcome changes only which logic is asserted, not the dialogue.
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(673);
            }
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Regardless, as to what you asked about...")));
        }
        // Everything from here runs on both paths. With allocated_309 false, Othello goes straight
        // from Ophelia's question to this animation.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_think")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_12, "A <i>Lady</i> Simona? Can't say I do. There's an old hag by that name, comes 'round every week on Sundays. Pious, quiet woman.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "She ought to be coming by this Sunday, in fact, later in the day. But she's no 'lady'. Couldn't imagine she'd be the woman you're searching for.")));
        // Ophelia is restored with the second flag false and Othello last with it true. Swapping
        // the order would break the reverse-of-save pairing.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("othello"), true, true));
    }

    /// <summary>
    /// Hamlet hears that Irma wants him disciplined. The branch decides between contrition and
    /// resentment, and only the resentful path asserts further logic.
    /// </summary>
    public void Invoke_hamlet_HamletDiscipline () {
        assertLogic(1210);
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.@Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        assertLogic(1013);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_195, "Irma thinks you need a firm hand to set you straight.")));
        // Each branch starts with its own animation, so the gesture matches the tone of the lines
        // that follow.
        if (holds(allocated_20)) {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "After all the grief I've given her lately, I cannot place blame with her.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "All I can do is work harder to show everyone the man I wish to become.")));
        }
        else {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_85, "Hmph. Is that so?")));
            // Both retort lines share allocated_331 as their second argument, while the
            // folded-arms line before them uses allocated_85 in the third position instead.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, null, "Well. I've a few choice words for that old maid Irma.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, null, "I'll find her on my own time, yes, on my own time...")));
            // These two assertions happen only when the player is attending. assertLogic(430)
            // below runs on every pass through the resentful branch.
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(1514);
                assertLogic(115);
            }
            assertLogic(430);
        }
        // The restore sequence matches the other methods: Ophelia with the flags true and false,
        // then the speaker with true and true.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }

    /// <summary>
    /// Horatio responds to Irma's "firm hand" remark. He either trusts Hamlet to improve on his own
    /// or defends him at length.
    /// </summary>
    public void Invoke_horatio_HamletDiscipline () {
        assertLogic(1240);
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("horatio")));
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.@Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")));
        assertLogic(1014);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Irma thinks Hamlet needs a 'firm hand' to set him straight.")));
        // The approving branch uses allocated_1 as the second argument on both lines, and the
        // defence branch uses allocated_0 on all four of its lines.
        if (holds(allocated_65)) {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_502, "I think Hamlet is his best self when he does that on his own.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "And now that he's to be King, I have faith he will.")));
        }
        else {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_rub_brow")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_313, "Not unless she wants to get a firm hand right back.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "I don't think others understand the way a mind like his works. Not truly.")));
            // Unlike most Play calls here, this one uses the Default block type, placed between
            // two dialogue lines in the defence branch.
            addStage(StageDirectionBlockType.@Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_22, "When someone is in the grip of such a despair, such a continual darkness... you cannot shake them from it by force.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "Only love can dispel such a thing. And even then, it may take many years. Or he may never change at all.")));
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true));
    }

    /// <summary>
    /// Laertes gives one of three replies, tested in order through allocated_72, then
    /// allocated_504, then the fallback.
    /// </summary>
    public void Invoke_laertes_HamletDiscipline () {
        assertLogic(1289);
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("laertes")));
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.@Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")));
        assertLogic(1016);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Irma thinks Hamlet needs a 'firm hand' to set him straight.")));
        // The folded-arms animation is issued before the branch, so all three replies start from
        // the same pose.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")));
        // Only this first reply has more than one line. Inside it, the think animation is issued
        // before the question to Ophelia.
        if (holds(allocated_72)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_12, "Maybe. Something's changed in him as of late. He returned my lute, and...")));
            addStage(StageDirectionBlockType.@Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_think")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_22, "Ophelia, do you think perhaps I've gotten Hamlet all wrong?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I'm starting to believe that things can be different between us.")));
        }
        else if (holds(allocated_504)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_22, "Now that he's to be King, I don't know who would apply that hand to him.")));
        }
        else {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, allocated_503, "Several firm hands, more like. And a swift kick in the rear for additional security.")));
        }
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true));
    }

    /// <summary>
    /// Irma either softens toward Hamlet or stays hostile. In the hostile case she may also hint at
    /// the vial of poison, and then logic is asserted.
    /// </summary>
    public void Invoke_irma_HamletDiscipline () {
        assertLogic(1260);
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("irma")));
        addStage(StageDirectionBlockType.@Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.@Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")));
        assertLogic(1015);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_148, "So, Hamlet needs a firm hand?")));
        // Issued before the branch, as in the Laertes method, so both of Irma's paths begin with
        // folded arms.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")));
        // The softening path runs four lines with two animation changes between them and asserts
        // no logic.
        if (holds(allocated_87)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_12, "He did. But now the boy is to rule. And I see some small thing is changed in him.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "I once thought that boy could be King, before his father passed. And now I see it in him once more.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "The seasons turn... and a youth becomes a man. So it goes.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "Provided Hamlet treats me with dignity, I may bury my hatchet.")));
        }
        else {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_505, "Truly, he's incorrigible. The boy must be stopped...")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "If not by me or my lady, then... who?")));
            // The asides are optional, but assertLogic(510) after this block runs on every pass
            // through the hostile branch, whether or not allocated_317 holds.
            if (holds(allocated_317)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "(And... that vial of poison shall lead the charge.)")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "(I <i>knew</i> it would prove itself useful.)")));
            }
            assertLogic(510);
        }
        // Ophelia is restored before Irma, the reverse of the saves at the top of this method.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.@Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true));
    }
}
