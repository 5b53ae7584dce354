/*
 * Five parameterless methods each add one fixed conversation in which ophelia asks a character the
 * same question and that character answers. Each method calls assertLogic, saves the state of both
 * characters, adds camera, look-at and move stages, calls assertLogic again, then alternates
 * addDialogue entries with Play animation stages. It ends by restoring ophelia and then the
 * partner. The methods share only the inherited _stageApi, addStage, addDialogue and assertLogic,
 * plus allocated_ fields of this partial class, so none depends on another having run first.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;


public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{

    /// <summary>
    /// Queues the polonius conversation: eight dialogue lines and five Play stages, bracketed by
    /// two saves and two restores.
    /// </summary>
    public void Invoke_polonius_future()
    {
        // Each method calls assertLogic twice with its own pair of numbers, here 117 and then 93;
        // any edit should keep these calls where they are relative to the stages.
        this.assertLogic(117);
        // The partner is saved before ophelia in every method, while the closing restores run in
        // the reverse order, ophelia first. The two calls therefore bracket every other stage the
        // method queues.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("polonius")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // The _stageApi call runs as soon as the argument is evaluated, before addStage receives
        // its return value. The block type passed alongside it is chosen per stage: the save, move
        // and restore stages use Default, while camera, look-at and most Play stages use No.
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("polonius")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")));
        // The first argument is the character who moves and the second the one moved to, so
        // ophelia walks up to the partner, who was turned toward her by the LookAt just above.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")));
        // This second check sits between the setup stages and the first dialogue line, in the same
        // place in all five methods.
        this.assertLogic(93);
        // Ophelia's question is identical in every method and always passes null as the second
        // argument. Only the third argument differs, one allocated_ field per method: 17, 21, 23,
        // 25 and 27.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_17, "What are your plans for the future?")));
        // Each Play stage comes just before the dialogue lines it accompanies and is passed as the
        // animation parameter id string, such as am_fold_arms here.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")));
        // Partner lines vary in the second and third arguments independently: allocated_3 or null
        // in the second, and either an allocated_ field or null in the third, line by line.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_3, allocated_18, "Well, with the proposal, certainly things have changed!")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_3, null, "I\'ve been thinking. Ought we to winter at our old estate?")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_3, null, "It\'s old, and decrepit, and fallow. But His Majesty has bequeathed me a generous sum to have it refitted.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_3, allocated_19, "And you and Brit could manage the home, if you liked! ...It would certainly do your father proud.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_3, null, "At least, until Laertes is able to acquire an estate of his own. I\'ve no doubt he\'ll make short work of that.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_3, allocated_2, "I\'ll think about it, Father.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_3, allocated_20, "At the very least, let\'s pay it a visit. We can start the big hearth and settle in for the snows.")));
        // Ophelia is restored with the arguments true, false and the partner with true, true.
        // Swapping the order or the flags would change which character receives which restore.
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // The last stage of every method is marked Default.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true));
    }

    /// <summary>
    /// Queues the laertes conversation, with seven dialogue lines and four Play stages. It follows
    /// the same frame as the polonius method, with checks 114 and 89.
    /// </summary>
    public void Invoke_laertes_future()
    {
        this.assertLogic(114);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("laertes")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("laertes")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")));
        // The check numbers differ from those in the polonius method even though the stages around
        // them follow the same pattern.
        this.assertLogic(89);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_21, "What are your plans for the future?")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_theatrical2")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_3, allocated_5, "Anything, and <i>everything.</i>")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_3, null, "Before today, I didn\'t even dare to dream that she might accept me—that we could be together.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_stand")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_3, null, "But it\'s <i>real</i>, Ophelia. She accepted <i>me</i>. I want to build a world with her.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_3, allocated_22, "I want to take her somewhere far away from her father. Somewhere the Brockenhuus legacy will never be able to hurt her again.")));
        // From here on, laertes' lines pass null for both the second and third arguments, unlike
        // his earlier lines, which pass allocated_3.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "She\'ll be a part of our family from now on.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "And I know that someday soon, you two will come to love each other as dearly as I love her.")));
        // Restores both characters in the same order and with the same flags as the other methods.
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true));
    }

    /// <summary>
    /// Queues the claudius conversation, with eight dialogue lines and four Play stages, checked
    /// with 105 and 80.
    /// </summary>
    public void Invoke_claudius_future()
    {
        this.assertLogic(105);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("claudius")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        this.assertLogic(80);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_23, "What are your plans for the future?")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
        // Every claudius line passes null as the second argument rather than allocated_3, so
        // changing it would make this scene differ from the others in that respect.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_24, "Ah. It\'s been a troublesome year, Ophelia.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "But as the season trends towards autumn, I think often on my people...")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I have failed them in the last few months. I thought the process of becoming a King a natural one.")));
        // allocated_20 is passed here and also in the last polonius line, so the same field is
        // reused across conversations.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_20, "Now I understand a kingdom must be earned—through work. Nothing in it is \'natural.\' One must take great care with it.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I want to understand the needs of my people and help Denmark flourish.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "And... I want... to understand what Hamlet needs, too.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I have reacted with dislike towards him in the past. But now all that must change. Let us build a new love, he and I.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }

    /// <summary>
    /// Queues the gertrude conversation, with eight dialogue lines and six Play stages, checked
    /// with 106 and 82.
    /// </summary>
    public void Invoke_gertrude_future()
    {
        this.assertLogic(106);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("gertrude")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        this.assertLogic(82);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_25, "What are your plans for the future?")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_3, allocated_24, "Ah, me? Ay... I think I\'d like to visit my sister.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_3, null, "It\'s been a long while. The both of us grow old. But watching Claudius mourn his brother, I\'ve realized...")));
        // Two Play stages for gertrude are queued back to back with no dialogue between them,
        // am_neutral and then am_hands_on_hips.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hands_on_hips")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "There is so little time in this world to show the ones we love how deeply we prize them.")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "It is long to Austria. A boat, then a carriage over land. But I believe it would be good to see her face once more before we die.")));
        // This Play stage is the only animation in the document marked Default rather than No.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_26, "And then—I turn my thoughts to helping Claudius rule!")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_3, null, "I never saw myself as a stateswoman, but Claudius believes I\'m capable. It\'ll be a new role for me.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_3, null, "But a happy one, I think.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }

    /// <summary>
    /// Queues the horatio conversation, the shortest here, with five dialogue lines and two Play
    /// stages, checked with 111 and 87.
    /// </summary>
    public void Invoke_horatio_future()
    {
        this.assertLogic(111);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("horatio")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("horatio")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")));
        this.assertLogic(87);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_27, "What are your plans for the future?")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_28, "Oh, anywhere but here!")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "I find myself drawn back to Firenze. Back to my old masters, to the old workshops. To perhaps hold a brush once more.")));
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_think")));
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_3, null, "Or perhaps I\'ll visit one of the great Italian universities and see if they\'ll have a poor old footsoldier like me.")));
        // allocated_5 is also passed as the third argument of laertes' first reply, so both
        // methods share that field.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_3, allocated_5, "My feet grow itchy to wander once more. It\'s time, I think. But I\'ll stay to see this evening\'s gala through.")));
        // Uses the same closing pair as every method: ophelia restored with true, false before
        // horatio with true, true.
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true));
    }
}
