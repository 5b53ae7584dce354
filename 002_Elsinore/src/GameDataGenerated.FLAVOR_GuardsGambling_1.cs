public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{















    /// <summary>
    /// Passed as the third argument of Brit's complaint at 129. Like the other allocated_ fields
    /// here, it is read but never assigned in these methods.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1574;

    /// <summary>
    /// Used only at 267, in the fallback reaction. The allocated_1859 branch speaks the same text
    /// at 216 but passes allocated_416 in this slot, so the two identical lines still differ in
    /// this argument.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_1808;

    /// <summary>
    /// Condition tested at 209. It is only reached when allocated_1871 does not hold, so it picks
    /// the angry reaction over the fallback.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1859;

    /// <summary>
    /// Condition tested first at 195. When it holds, its branch wins even if allocated_1859 would
    /// also hold, because the second test is an else-if.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1871;

    /// <summary>
    /// Nested condition tested at 204. It is evaluated only inside the allocated_1871 branch and
    /// adds at most one extra line of Brit's dialogue there.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1872;

    /// <summary>
    /// Condition tested at 89. It picks between Ophelia's one-line request and the five-line
    /// exchange with Horatio; both paths rejoin at 102.
    /// </summary>
    private Obbevo.CompiledCnf allocated_2250;

    /// <summary>
    /// Queues one teleport and then asserts two logic ids. Neither step depends on any condition,
    /// so every call has the same effect.
    /// </summary>
    public void Invoke_FLAVOR_GuardsGambling__SC_FLAVOR_GuardsGambling__1()
    {
        // The StageMarkerId is cast to MarkerId because that is the type Teleport takes here; the
        // same cast pattern is used for every Teleport and Move in this class.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Teleport(new Elsinore.Game.CharacterId("guard"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("bytheexit")),
            default,
            default);
        // Both asserts come after the stage direction is queued and run without any check, so ids
        // 2528 and 2530 are set on every call of this method.
        base.assertLogic(2528);
        base.assertLogic(2530);
    }

    /// <summary>
    /// Stops Ophelia and queues one line. It has the same two-step shape as the BringBritLetters
    /// method at 309.
    /// </summary>
    public void Invoke_FLAVOR_BringBritSupplies__SC_FLAVOR_BringBritSupplies__0()
    {
        // The Stop direction is queued before the dialogue, so in the queued order Ophelia's line
        // comes after she is halted.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")),
            default,
            default);
        // The second argument is the C# default, which for an FSharpOption<string> is null, the F#
        // None. The third argument carries allocated_651.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_651, "Now is as good of a time as any to bring these supplies to Horatio.")), default, default);
    }

    /// <summary>
    /// Builds the whole handover scene in one pass. It fades out, repositions the cast, fades back
    /// in, branches once on how the request is phrased, runs the shared handover, and then branches
    /// three ways on Brit's reaction. Every path then asserts 2462 and 2463, and it applies further
    /// logic updates only while the player is attending.
    /// </summary>
    public void Invoke_FLAVOR_BringBritSupplies__SC_FLAVOR_BringBritSupplies__1()
    {
        // FadeTo black and the FadeFrom black at 84 both use 0.5. The camera and the three
        // teleports at 59 to 74 are queued between them.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("ophelia"), 1.0f, 1.0f),
            default,
            default);
        // Ophelia, Horatio and Brit are each teleported to a fixed marker. Any later Move in this
        // method starts from these spots, whatever positions they had when the scene began.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("painting5")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Teleport(new Elsinore.Game.CharacterId("horatio"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("loitering")),
            default,
            default);
        // Brit starts at Hallway1Spot4. She walks to painting4 at 114 and to loitering at 180, the
        // marker Horatio was placed on at 69.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Teleport(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("Hallway1Spot4")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("horatio")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.5f),
            default,
            default);
        // If allocated_2250 holds, Ophelia speaks one line. Otherwise the else branch queues five
        // lines, alternating between her and Horatio.
        if (base.holds(allocated_2250))
        {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_55, "I\'ve collected what you asked for. Can you make the supplies you said you would?")), default, default);
        }
        else
        {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_55, "Horatio, do you think if I gave you some supplies, you could produce some tools with which to make art?")), default, default);
            // Horatio's lines pass allocated_1 as the second argument, while Ophelia's lines in
            // this branch pass default there.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_1, default, "Certainly. But I\'d need some—")), default, default);
            // Ophelia's line completes Horatio's unfinished one at 96; the pair reads correctly
            // only if the two stay adjacent and in this order.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "—Eggs, charcoal, and linen.")), default, default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_1, default, "That\'s both eerie <i>and</i> unnerving.")), default, default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "So you\'ll do it? They\'re for Lady Brit.")), default, default);
        }

        // This call and the one at 109 are the same MoveToCharStab of Horatio toward Ophelia, with
        // Horatio's two lines queued between them. The two calls differ only in block type, No
        // here and Default there.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")),
            default,
            default);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_1, allocated_56, "Ah, of course!")), default, default);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_1, default, "Give me just a moment.")), default, default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")),
            default,
            default);
        // Brit's walk to painting4 is queued with block type No, and Horatio's am_item animation
        // at 119 follows it.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.Move(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("painting4")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_item")),
            default,
            default);
        // The camera moves to Brit just before her first line at 129.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("brit"), 1.0f, 1.0f),
            default,
            default);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, allocated_1574, "What are you two idiots doing? I have a permanent reservation on loitering here. Alone.")), default, default);
        // Ophelia and then Horatio turn to Brit. The first call uses block type No and the second
        // uses Default, the same No-then-Default pairing used elsewhere in this method.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("brit")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("brit")),
            default,
            default);
        // Unlike Ophelia's earlier lines, this one passes allocated_1 as the second argument.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, default, "Actually, Brit, we brought you a gift.")), default, default);
        // Horatio approaches Brit, and Brit then looks at him, before he plays am_item again at
        // 151.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.MoveToCharStab(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("brit")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("horatio")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_item")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_nod")),
            default,
            default);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, default, "I know you weren\'t able to find painting supplies here—so I\'ve created some, with Horatio\'s help.")), default, default);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, allocated_108, "Now you can paint and draw again.")), default, default);
        // Brit shakes her head, speaks, rubs her brow and speaks again. The Delay(2.0f) at 175
        // then adds a 2.0 pause before she walks off at 180.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_shake_head")),
            default,
            default);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, allocated_89, "What?")), default, default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_rub_brow")),
            default,
            default);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, default, "Why would you...")), default, default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Delay(2.0f),
            default,
            default);
        // Brit returns to the loitering marker. LookAtWithBody at 185 then turns her to Ophelia,
        // and the camera moves back to Ophelia at 190 before the reaction branch.
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.MoveNoGoalRot(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("loitering")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")),
            default,
            default);
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.No,
            _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("ophelia"), 1.0f, 1.0f),
            default,
            default);
        // The checks run in order: allocated_1871, then allocated_1859, then the fallback. For
        // example, if 1871 and 1859 both hold, only the first branch runs. That branch asserts
        // neither 4032 nor 226, so each of those ids is set by exactly one branch.
        if (base.holds(allocated_1871))
        {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, allocated_85, "Great. Just great.")), default, default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_fold_arms")),
                default,
                default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, default, "It\'s so fittingly self-centered that your reaction to \'Please leave me alone, Ophelia, I don\'t want to become friends\' was to try and do <i>even more</i>.")), default, default);
            // Checked only after both of Brit's lines in this branch are queued, so the optional
            // line always comes last.
            if (base.holds(allocated_1872))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, default, "Maybe after I\'ve actually had that drink, I\'ll be able to better explain how insufferable you are.")), default, default);
            }
        }
        else if (base.holds(allocated_1859))
        {
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_shake_head")),
                default,
                default);
            // The same text appears at 267. This branch passes allocated_416 as the third
            // argument, opens with am_shake_head, and pairs Ophelia's reply with allocated_217.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, allocated_416, "No. No. I don\'t believe you. You\'re lying to me. You <i>must</i> be. You must want something.")), default, default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_shrug")),
                default,
                default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_217, "I assure you it\'s no trick. I don\'t want anything. Just to be on friendly terms.")), default, default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, default, "You think you can run a couple errands and suddenly we\'re bosom-born sisters? Y-you... you...")), default, default);
            // am_neutral with block type Default precedes am_enough with block type No, so Brit is
            // reset to neutral before the next gesture is queued. The same reset appears at 243.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_neutral")),
                default,
                default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_enough")),
                default,
                default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, allocated_1516, "<i>Leave me alone!</i> I don\'t <i>want</i> to be friends. With anyone in this castle. Has that ever occurred to you? That I don\'t <i>need</i> you?")), default, default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, default, "What if you get to know me and you don\'t even <i>like</i> the real me? The person I really am? You\'ll just be disappointed.")), default, default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, default, "I\'m going to town as soon as I can. I need a drink. And if you dare tell anyone you saw me leaving the castle, I\'ll slit your damn throat.")), default, default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_point")),
                default,
                default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, default, "And don\'t you <i>dare</i> follow me there, either!")), default, default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_neutral")),
                default,
                default);
            // This branch and the fallback at 285 both end with Brit moving to Hallway1Spot1, so
            // she leaves the same way on either path.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Move(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("Hallway1Spot1")),
                default,
                default);
            // Id 4032 is asserted only on this path.
            base.assertLogic(4032);
        }
        else
        {
            // The fallback reaction. Brit resets to am_neutral and folds her arms, then speaks the
            // same opening as the 1859 branch with different arguments and a shorter ending.
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_neutral")),
                default,
                default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_fold_arms")),
                default,
                default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, allocated_1808, "No. No. I don\'t believe you. You\'re lying to me. You <i>must</i> be. You must want something.")), default, default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_shrug")),
                default,
                default);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_444, "I assure you it\'s no trick. I don\'t want anything. Just to be on friendly terms.")), default, default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_shake_head")),
                default,
                default);
            // Brit's refusal is preceded by am_shake_head and followed by am_neutral at 280,
            // before she walks away at 285.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, allocated_90, "...I\'m no fool.")), default, default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Play(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.AnimParamId) new Elsinore.Game.AnimParamId("am_neutral")),
                default,
                default);
            base.addStage(
                Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                _stageApi.Move(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("Hallway1Spot1")),
                default,
                default);
            // Ophelia's aside passes default as the second argument and allocated_22 as the third.
            // It is the only line in this method with <b> markup.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_22, "(...She still <b>doesn\'t trust me.</b> I wonder if there\'s <b>something more I can do.</b> Perhaps someone close to her knows.)")), default, default);
            // Id 226 is asserted only on this fallback path.
            base.assertLogic(226);
        }

        // These two asserts sit after the branch closes, so every reaction path sets 2462 and
        // 2463.
        base.assertLogic(2462);
        base.assertLogic(2463);
        // The two IsPlayerAttending checks read the property separately, so each block follows
        // whatever the property returns at that point. When it is false, none of 454, 3633, 1006
        // or 1014 is touched.
        if (_scriptApi.IsPlayerAttending)
        {
            // Id 454 goes through incrementLogic, not assertLogic. It is the only increment in
            // these methods and precedes the assert of 3633.
            base.incrementLogic(454);
            base.assertLogic(3633);
        }

        if (_scriptApi.IsPlayerAttending)
        {
            // Ids 1006 and 1014 are asserted under their own attendance check, after the increment
            // block.
            base.assertLogic(1006);
            base.assertLogic(1014);
        }
    }

    /// <summary>
    /// Same shape as BringBritSupplies at 42: Stop Ophelia, then one line.
    /// </summary>
    public void Invoke_FLAVOR_BringBritLetters__SC_FLAVOR_BringBritLetters__0()
    {
        base.addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")),
            default,
            default);
        // Both FSharpOption arguments are default here, unlike the line at 49, which passes
        // allocated_651.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "Might as well bring Brit these letters now.")), default, default);
    }
}
