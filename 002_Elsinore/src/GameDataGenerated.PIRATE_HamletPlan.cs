/*
 * Builds two scripted scenes as flat, ordered runs of stage-direction and dialogue entries. Each
 * entry is queued through addStage or addDialogue, with stage commands built by _stageApi. The
 * first scene brings two characters together and plays a short exchange. It then fades to black,
 * teleports both characters to deck markers, turns them toward each other and fades back in. The
 * second scene opens on one of those markers, branches on holds(allocated_1604) into a short or a
 * long conversation, and then records logic flags, some of them only when
 * _scriptApi.IsPlayerAttending is true.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

/// <summary>
/// Generated interpreter class for GameData.
/// Auto-Generated file.
/// </summary>
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Each of these option-typed strings is passed as the third DialogueAction argument of one
    /// dialogue line below. Other lines fill that same slot with a literal null or with other
    /// allocated_ values.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_256;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_415;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_632;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_753;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1259;
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1603;
    /// <summary>
    /// Compiled condition checked by holds at the start of the second scene. Its result alone
    /// decides which of the two conversations is queued.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1604;
    /// <summary>
    /// Queues the first scene in call order. The listener is stopped, the speaker walks up to talk,
    /// and the listener turns toward the speaker. After that, each dialogue line is usually
    /// preceded by one animation entry. The scene ends by moving both characters to the deck
    /// markers behind a fade.
    /// </summary>
    public void Invoke_PIRATE_HamletPlan__SC_PIRATE_HamletPlan__0 () {
        // The character who is the target of the following MoveToCharTalk is stopped first. Her
        // turn toward the arriving speaker is queued only after that move.
        addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId(@"hamlet"), new CharacterId(@"ophelia")), null, null);
        // The block type is chosen per entry, not per kind of command. Most animations use No, but
        // one later animation uses Default and one Move uses No. When replacing an entry, copy its
        // type rather than inferring it from the command.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"ophelia"), new CharacterId(@"hamlet")), null, null);
        // [dialGoesHere]
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, allocated_1259, @"Ophelia. May I speak to you alone?")), null, null);
        // Each gesture is queued just before the line it goes with, so in the sequence the
        // animation comes ahead of the dialogue it accompanies.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shrug")), null, null);
        // [dialGoesHere]
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, allocated_12, @"That's a tall order on a cramped ship.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_think")), null, null);
        // [dialGoesHere]
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"...Perhaps the forecastle deck?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_rub_brow")), null, null);
        // [dialGoesHere]
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_48, null, @"The what?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_neutral")), null, null);
        // [dialGoesHere]
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"The forecastle deck. The one near the bow.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_neutral")), null, null);
        // [dialGoesHere]
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, allocated_256, @"You've scarcely been on a sailing vessel—if ever. How do you know <i>that</i>?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")), null, null);
        // [dialGoesHere]
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, allocated_415, @"Well, I read, for one.")), null, null);
        // The fade to black takes 0.5f and the later fade back takes 1.0f. The teleports and
        // LookAt calls sit between the two fades, so all repositioning is queued while the screen
        // is set to black.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
        // The two characters go to different markers, ForeDeck1 and ForeDeck2. The second scene
        // points its camera at ForeDeck1, so renaming that marker here means changing it there as
        // well.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"ophelia"), new StageMarkerId(@"ForeDeck1")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"hamlet"), new StageMarkerId(@"ForeDeck2")), null, null);
        // Both facings are set only after both teleports, so each LookAt is queued once its target
        // already stands at its new marker.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"hamlet")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"hamlet"), new CharacterId(@"ophelia")), null, null);
        // The scene closes on this fade back in. The second scene then starts directly with its
        // camera move.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 1.0f), null, null);
    }
    /// <summary>
    /// Queues the second scene: a camera move to the deck marker, one opening line, then one of two
    /// conversations chosen by holds(allocated_1604), and finally the logic updates. Logic 3020 and
    /// 3021 are asserted on both paths. Logic 3542 can only come from the else branch.
    /// </summary>
    public void Invoke_PIRATE_HamletPlan__SC_PIRATE_HamletPlan__1 () {
        // The camera targets ForeDeck1, the marker the first scene teleported one character to, so
        // the two methods share that marker name.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusMarker(new StageMarkerId(@"ForeDeck1"), 1.3f, 1.0f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_fold_arms")), null, null);
        // [dialGoesHere]
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, allocated_753, @"The time has come to discuss our deliverance back to shore.")), null, null);
        // If holds returns true, the short exchange is queued. It ends with one character moving
        // off to ship_deck, a 4.0f delay and a closing aside. If it returns false, the long
        // discussion of the plan is queued instead.
        if (holds(allocated_1604)) {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_hands_on_hips")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_neutral")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, allocated_117, @"A mutiny, you mean.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_step_back")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_nod")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_48, allocated_89, @"Yes. Are you... is that... amenable to you?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shake_head")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_13, allocated_411, @"It's going to happen regardless. I'll be ready.")), null, null);
            // The departure is queued with block type No and is followed by a Default delay of
            // 4.0f. That delay separates her exit from the remaining character's final line.
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"ophelia"), new RoomId(@"ship_deck")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(4.0f), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_stand")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_48, allocated_22, @"(What's gotten into her?)")), null, null);
        } else {
            // The longer path: the plan is laid out across many alternating lines. Its only logic
            // update is the attendance-gated assert at its end.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_nod")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"We must rise up against the captain and take her by surprise.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shrug")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_48, allocated_85, @"And then do <i>what</i>, exactly?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shake_head")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_0, null, @"We're utterly surrounded, and outnumbered. We've no weapons of any kind. I can't bear a sword. Uncertain about Rosie and Guilda.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_nod")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, allocated_423, @"There are still men loyal to us aboard. And I've a plan, besides.")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Soon, the good captain will need to sleep—and at that point, she'll be unarmed.")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Meanwhile, her lieutenant keeps the night watch. If he can be incapacitated, leaving her with no warning...")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_rub_brow")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_48, allocated_105, @"...Then we rush her?")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"...But... that woman didn't come here alone. Her first ship is fully manned and sails ahead of us. How will we return to Denmark once we've captured the ship?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_neutral")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"That's just it. We don't <i>have</i> to return to Denmark. Merely run close enough to her shores that Grace's men dare not pursue us longer.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_neutral")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, allocated_105, @"Without their leader's signal, they may be slow to react. I hate to admit this, but we might have the merest chance, if the wind favors us.")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_13, null, @"I'm glad I have your faith.")), null, null);
            // A 3.0f pause is queued between the two halves of the discussion, with no dialogue in
            // between.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_think")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, allocated_632, @"This plan of mine... there's a contingency built within it.")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, allocated_22, @"Ought I to be afraid?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_think")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, allocated_1603, @"Ophelia—if it should come to the worst of this matter, and Rosie and Guilda are captured...")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_nod")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_neutral")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"...I've every intent of leaving them to Grace's sword.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_horrified")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_48, allocated_89, @"You'd... let them <i>die</i>?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_shake_head")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_0, allocated_22, @"...Something happened. I don't want to discuss it. Not yet.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_fold_arms")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_0, null, @"They're loyal to my uncle. He fills their pockets with coin, and they've spied on me in return.")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_0, null, @"In some ways, I'm merely their source of income. Whatever friendship we once had... it's... changed.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_shake_head")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_0, null, @"I should have realized they'd only look after themselves, and each other. It's always been that way, deep down.")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_13, null, @"You and I are the only ones who matter in this horrible, ugly world. And I'd sooner you live than I.")), null, null);
            // This animation uses Default instead of No, unlike the other gestures in this branch.
            // Keep that type if the entry is moved or edited.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_stand")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, allocated_36, @"...Hamlet, I think your priorities may be misplaced, if keeping me alive is your goal.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_neutral")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_48, allocated_49, @"What? Why <i>wouldn't</i> it be?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shrug")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_shake_head")), null, null);
            // [dialGoesHere]
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, allocated_22, @"Never mind it. Let's put this plan to action and see what happens.")), null, null);
            // Logic 3542 is asserted only on this path, and only when IsPlayerAttending is true at
            // this point. The updates after the if/else apply to both paths.
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(3542);
            }
        }
        // These two asserts run whatever holds returned and whether or not the player is
        // attending.
        assertLogic(3020);
        assertLogic(3021);
        // IsPlayerAttending is read again here instead of reusing the earlier check, and this read
        // decides only its own group. When it is true, logic 605 is incremented first and 3784 is
        // asserted after it.
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(605);
            assertLogic(3784);
        }
        // A separate read of the same property gates logic 1013. When the property is true at each
        // read, 1013 is asserted after 605 and 3784 in the same call.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1013);
        }
    }
}
