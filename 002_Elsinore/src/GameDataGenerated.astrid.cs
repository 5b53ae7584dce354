/*
 * Builds four one-on-one conversation scenes in which Ophelia asks Claudius, Brit, Gertrude or
 * Irma about Queen Astrid, using the inherited addStage, addDialogue, assertLogic and holds
 * members. Every Invoke_ method follows the same frame. It makes an assertLogic call, saves the
 * other character's scene state and then Ophelia's, aims the camera and the other character's
 * gaze, walks Ophelia over, and makes a second assertLogic call before the first spoken line. The
 * body interleaves Play animation entries with dialogue entries, so the order of calls in source
 * is the order the entries reach the base class. Each scene ends by restoring Ophelia and then the
 * other character, the reverse of the save order. Only the Gertrude scene branches, and it does so
 * on holds applied to the CompiledCnf field.
 */
#nullable enable
public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Optional string passed as the third DialogueAction argument of Brit's first reply. A null
    /// FSharpOption is the runtime form of F# None, so the literal nulls in that same slot
    /// elsewhere stand for no value.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_91;
    /// <summary>
    /// Optional string for the third DialogueAction slot of Ophelia's opening question in the Irma
    /// scene.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_184;
    /// <summary>
    /// Optional string for the third DialogueAction slot of Irma's first reply.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_218;
    /// <summary>
    /// Condition tested with holds in the Gertrude scene to pick Ophelia's reaction. No other
    /// method here reads it.
    /// </summary>
    private Obbevo.CompiledCnf allocated_513;

    /// <summary>
    /// Claudius scene with no branches, so every call below runs on every invocation, in source
    /// order. Ophelia speaks once and Claudius answers with five lines.
    /// </summary>
    public void Invoke_claudius_astrid() {
        // Each scene makes two assertLogic calls: this one before any staging, and a second one
        // after Ophelia has been moved. The four methods pass different values at both points.
        base.assertLogic(1124);
        // The other character is saved first and Ophelia second. The two RestorePreSceneState
        // calls at the end undo them in the opposite order, so moving one of these calls means
        // moving its matching restore too.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@SavePreSceneState(new Elsinore.Game.CharacterId(@"claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@SavePreSceneState(new Elsinore.Game.CharacterId(@"ophelia")), null, null);
        // Camera focus and LookAt use the No block type, while the saves and the move use Default.
        // Keep each direction's block type with it when reordering.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@CameraFocusOneOnOne(new Elsinore.Game.CharacterId(@"claudius")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@LookAt(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.CharacterId(@"ophelia")), null, null);
        // MoveToCharTalk takes the mover first and the target second, so here Ophelia walks to
        // Claudius, not the reverse.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@MoveToCharTalk(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.CharacterId(@"claudius")), null, null);
        base.assertLogic(1007);
        // DialogueAction takes the speaker as a plain string, spelled the same as the CharacterId
        // strings used for staging. It then takes two optional slots before the line text. Only
        // the opening line carries a third-slot value here (allocated_112).
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", null, allocated_112, @"Your mother, Queen Astrid... I don't know anything about her. What was she like?")), null, null);
        // An animation is queued before the line it accompanies: am_rub_brow is set ahead of
        // Claudius's first reply and holds until am_neutral is queued after his second line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_rub_brow")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", null, allocated_56, @"Ah... I haven't heard that name in quite some years.")), null, null);
        // The second and third slots vary independently. This line fills the second slot
        // (allocated_0) and leaves the third null, while the line before it does the opposite.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, null, @"She passed when I was but a boy, and my brother little less than. I never knew her well.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, null, @"When we were young, courtiers often praised my brother Hamlet for how strongly he resembled our mother, with her fair features. I've never spoken to him about her death.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_0, null, @"My father loved her deeply, in the time they were wedded. Then he, too, died, and it was just my brother Hamlet and I, stuck with one another.")), null, null);
        // Two Play calls on the same character, both of type No, are queued back to back: nod,
        // then shrug, before the closing line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_nod")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"claudius"), new Elsinore.Game.AnimParamId(@"am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"claudius", allocated_13, null, @"Your father served Astrid greatly, as with my father. Now he provides me with his service. A family legacy, of sorts.")), null, null);
        // Ophelia is restored with (true, false) and the other character with (true, true). All
        // four scenes use this same pair, and only the last restore carries the Default block
        // type.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@RestorePreSceneState(new Elsinore.Game.CharacterId(@"ophelia"), true, false), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@RestorePreSceneState(new Elsinore.Game.CharacterId(@"claudius"), true, true), null, null);
    }

    /// <summary>
    /// Brit scene, also without branches. Unlike the Claudius scene, Ophelia gets her own
    /// animations (shrug, think, neutral) between lines.
    /// </summary>
    public void Invoke_brit_astrid() {
        base.assertLogic(1093);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@SavePreSceneState(new Elsinore.Game.CharacterId(@"brit")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@SavePreSceneState(new Elsinore.Game.CharacterId(@"ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@CameraFocusOneOnOne(new Elsinore.Game.CharacterId(@"brit")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@LookAt(new Elsinore.Game.CharacterId(@"brit"), new Elsinore.Game.CharacterId(@"ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@MoveToCharTalk(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.CharacterId(@"brit")), null, null);
        base.assertLogic(1006);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", null, allocated_364, @"Brit. What do you know of King Hamlet's mother, Queen Astrid?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"brit"), new Elsinore.Game.AnimParamId(@"am_hands_on_hips")), null, null);
        // Fills both optional slots, with allocated_48 in the second and the allocated_91 field in
        // the third.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"brit", allocated_48, allocated_91, @"Astrid? That's awfully specific. Who wants to know?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", allocated_13, null, @"Just me. Sheer curiosity.")), null, null);
        // Lines that pass null in both slots carry only speaker and text.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"brit", null, null, @"My grandmother knew her well. She attended court when Astrid was growing up. They were about the same age.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", null, null, @"And you've heard of her?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"brit"), new Elsinore.Game.AnimParamId(@"am_shake_head")), null, null);
        // The text contains inline tag markup, which is passed through inside the string
        // untouched. In a verbatim @ string, only a double quote would need escaping, by doubling
        // it.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"brit", allocated_2, null, @"Hmph. Of course. Unlike <i>some</i> women here, <i>my</i> pedigree runs deep.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"brit", null, null, @"She didn't <i>really</i> die of childbirth, you know. That's just the nice story they tell.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_think")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", null, null, @"What's the truth, then?")), null, null);
        // Brit's am_stand uses the Default block type, unlike most Play entries. Ophelia's
        // am_neutral that follows uses No.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@Play(new Elsinore.Game.CharacterId(@"brit"), new Elsinore.Game.AnimParamId(@"am_stand")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_neutral")), null, null);
        // The closing line fills both slots (allocated_1 and allocated_108) and is followed
        // directly by the two restores.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"brit", allocated_1, allocated_108, @"...I've simply <i>got</i> to laugh, 'Feely. Here you are asking me for answers when your dear ol' father's the biggest Astrid expert of us all.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@RestorePreSceneState(new Elsinore.Game.CharacterId(@"ophelia"), true, false), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@RestorePreSceneState(new Elsinore.Game.CharacterId(@"brit"), true, true), null, null);
    }

    /// <summary>
    /// Gertrude scene, the only one with a conditional. Both branches give Ophelia one animation
    /// and one line, then rejoin for Gertrude's last two lines.
    /// </summary>
    public void Invoke_gertrude_astrid() {
        base.assertLogic(1160);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@SavePreSceneState(new Elsinore.Game.CharacterId(@"gertrude")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@SavePreSceneState(new Elsinore.Game.CharacterId(@"ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@CameraFocusOneOnOne(new Elsinore.Game.CharacterId(@"gertrude")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@LookAt(new Elsinore.Game.CharacterId(@"gertrude"), new Elsinore.Game.CharacterId(@"ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@MoveToCharTalk(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.CharacterId(@"gertrude")), null, null);
        base.assertLogic(1009);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", null, allocated_35, @"I know nothing at all about Claudius's mother, Queen Astrid. Did you know her?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"gertrude"), new Elsinore.Game.AnimParamId(@"am_think")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"gertrude", null, allocated_12, @"I... You know, I'm quite afraid I don't.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"gertrude", null, null, @"I arrived in Elsinore some years after her passing, at the behest of Hamlet's father, King Alexander.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"gertrude"), new Elsinore.Game.AnimParamId(@"am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"gertrude", null, null, @"By that time, she was already long dead. Then there was that stir with Alexander's mistress running off...")), null, null);
        // If holds(allocated_513) is true, Ophelia shakes her head and asks about the mistress,
        // with allocated_27 in the third slot. If it is false, the else branch runs instead: she
        // nods and names Simona, with allocated_109. Either way exactly one Play entry and one
        // dialogue entry are added here, and both branches use allocated_48 in the second slot.
        if ( base.holds(allocated_513) ) {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", allocated_48, allocated_27, @"Just a moment. His <i>mistress?</i>")), null, null);
        }
        else {
        // Alternative reaction when the condition does not hold.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", allocated_48, allocated_109, @"You mean Simona?")), null, null);
        }
        // Common continuation after the branch. Gertrude's next line names Simona, so it follows
        // on from either reply.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"gertrude"), new Elsinore.Game.AnimParamId(@"am_shrug")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"gertrude", null, null, @"Oh, yes, Simona. She was known to the court, and was something of a favorite of his, at least that's what I heard when I was young. But then she up and vanished.")), null, null);
        // Gertrude's final line fills both slots (allocated_1 and allocated_361) before the state
        // restores.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"gertrude", allocated_1, allocated_361, @"Most peculiar. I never did think to wonder why. You don't think about these things when you're a child.")), null, null);
        // Restore order mirrors the saves at the top of this method: Ophelia first, then Gertrude.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@RestorePreSceneState(new Elsinore.Game.CharacterId(@"ophelia"), true, false), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@RestorePreSceneState(new Elsinore.Game.CharacterId(@"gertrude"), true, true), null, null);
    }

    /// <summary>
    /// Irma scene, without branches. Irma speaks six lines after Ophelia's question, with several
    /// animation changes in between.
    /// </summary>
    public void Invoke_irma_astrid() {
        base.assertLogic(1271);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@SavePreSceneState(new Elsinore.Game.CharacterId(@"irma")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@SavePreSceneState(new Elsinore.Game.CharacterId(@"ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@CameraFocusOneOnOne(new Elsinore.Game.CharacterId(@"irma")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@LookAt(new Elsinore.Game.CharacterId(@"irma"), new Elsinore.Game.CharacterId(@"ophelia")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@MoveToCharTalk(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.CharacterId(@"irma")), null, null);
        base.assertLogic(1015);
        // The Irma scene's opening line uses the allocated_184 field in the third slot, where the
        // other scenes' openers use a different allocated_ value.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"ophelia", null, allocated_184, @"Irma, you've been here a long time. What do you know about Queen Astrid?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"irma"), new Elsinore.Game.AnimParamId(@"am_fold_arms")), null, null);
        // Uses allocated_2 in the second slot and the allocated_218 field in the third.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"irma", allocated_2, allocated_218, @"Hrm! I may be old, but Gerta and I had not yet come to Elsinore then!")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"irma"), new Elsinore.Game.AnimParamId(@"am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"irma", allocated_2, null, @"Still, looking at King Alexander, Claudius's father... I cannot understand how any woman survived marriage to such a man.")), null, null);
        // Consecutive Irma lines share allocated_0 in the second slot with null in the third. The
        // run ends at the line that adds allocated_85.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"irma", allocated_0, null, @"He had such a cruel manner to him. I often saw him cuff the boys across the backs of their heads. In public, no less.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"irma", allocated_0, null, @"And it's said he discarded her in favor of younger women quite often—a womanizer who could not be satiated!")), null, null);
        // Irma's am_neutral is queued with the Default block type and is immediately followed by
        // am_shake_head with No. These are two separate entries, not one combined animation.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@Play(new Elsinore.Game.CharacterId(@"irma"), new Elsinore.Game.AnimParamId(@"am_neutral")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"irma"), new Elsinore.Game.AnimParamId(@"am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"irma", allocated_0, allocated_85, @"The rumor goes that lady Astrid lost her mind. Wouldn't any of us do the same with a man like that?")), null, null);
        // am_enough is queued just before Irma's last line, which switches its second slot to
        // allocated_1.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId(@"irma"), new Elsinore.Game.AnimParamId(@"am_enough")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(@"irma", allocated_1, null, @"Or you'd <i>kill</i> him. One of the two!")), null, null);
        // Same restore pair as the other scenes: Ophelia first with (true, false).
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.@RestorePreSceneState(new Elsinore.Game.CharacterId(@"ophelia"), true, false), null, null);
        // Irma is restored last with (true, true) and the Default block type, closing the scene's
        // staging.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.@RestorePreSceneState(new Elsinore.Game.CharacterId(@"irma"), true, true), null, null);
    }
}
