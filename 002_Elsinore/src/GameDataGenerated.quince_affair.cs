/*
 * Builds three scripted conversations in which Ophelia approaches another character, by queuing
 * camera and animation stage directions and dialogue lines on the interpreter base in the order
 * they should play. Each method follows the same frame. It calls assertLogic, saves both
 * characters' pre-scene state, sets camera and facing, and walks Ophelia into talking range. It
 * then calls assertLogic again and emits dialogue. Some dialogue is chosen by holds checks on
 * CompiledCnf fields, and the method ends by restoring both characters' saved state in the reverse
 * of the save order.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;
using Elsinore.Game;

public partial class GameDataGenerated 
    : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<
        Elsinore.Game.IScriptApi,
        Elsinore.Game.IStageDirectionApi
    >
{
    /// <summary>
    /// Each FSharpOption&lt;string&gt; field here is passed only as the second or third argument of
    /// one DialogueAction in this file; for example, allocated_144 rides on Quince's "Proof, have
    /// we?" line.
    /// </summary>
    private FSharpOption<string> allocated_144;
    /// <summary>
    /// Tested with holds in Invoke_claudius_murder to pick the outer branch; when it does not hold,
    /// neither allocated_289 nor allocated_290 is ever tested.
    /// </summary>
    private CompiledCnf allocated_235;
    /// <summary>
    /// When it holds in Invoke_quince_murder, Ophelia recounts telling Hamlet about the diary, and
    /// allocated_282 is then tested.
    /// </summary>
    private CompiledCnf allocated_241;
    private FSharpOption<string> allocated_271;
    private FSharpOption<string> allocated_280;
    private FSharpOption<string> allocated_281;
    /// <summary>
    /// Only tested inside the allocated_241 block, so its extra diary line can appear only after
    /// the two lines that block adds.
    /// </summary>
    private CompiledCnf allocated_282;
    private FSharpOption<string> allocated_284;
    private FSharpOption<string> allocated_285;
    private FSharpOption<string> allocated_286;
    private FSharpOption<string> allocated_287;
    private FSharpOption<string> allocated_288;
    /// <summary>
    /// Checked before allocated_290, so if both hold, this condition's branch is the one that
    /// plays.
    /// </summary>
    private CompiledCnf allocated_289;
    private CompiledCnf allocated_290;

    /// <summary>
    /// Has a single linear path with no holds checks, so every call produces the same sequence:
    /// staging, three lines with two Quince animations, then restoration.
    /// </summary>
    public void Invoke_quince_affair() {
        // The first assertLogic call comes before any stage direction is queued; each method in
        // this file opens this way.
        this.assertLogic(1363);
        // Quince is saved before Ophelia, and the restores at the end run Ophelia first and Quince
        // last, mirroring the save order.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // Camera focus and LookAt are queued with the No block type, while the saves and
        // MoveToCharTalk use Default.
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
        // This second assertLogic sits between the staging and the first spoken line, the same
        // position it takes in the other two methods.
        this.assertLogic(1020);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_279, "I've found proof that the Queen was dishonest with her husband before his death, and loved King Claudius.")), null, null);
        // The applause animation lasts through Quince's first line; the am_neutral play two calls
        // later returns Quince to a neutral pose before the final line.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_applause")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_106, "Oh, my! That sounds like precisely the sort of thing that'll get your head lopped off.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Do run and tell the others, won't you? It's gotten a bit dull around here.")), null, null);
        // Ophelia's restore passes false as its third argument and the No block type. Quince's
        // restore is the final call, passes true as its third argument and uses Default.
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
    }

    /// <summary>
    /// Plays a shared opening exchange, then splits on allocated_110. If it holds, Quince brushes
    /// Ophelia off in a short fixed sequence. Otherwise up to three optional passages, gated by
    /// allocated_24, allocated_241 (with allocated_282 nested) and allocated_283, are inserted
    /// around Quince's speech about Ophelia's options. Both paths rejoin at the same two restores.
    /// </summary>
    public void Invoke_quince_murder() {
        this.assertLogic(1367);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
        this.assertLogic(1020);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_279, "Quince, I have proof that King Claudius is a murderer. He killed his own brother.")), null, null);
        // This Play uses the Default block type, unlike most animation plays in this method, which
        // use No.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fold_arms")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_144, "Proof, have we?")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I heard him confess. And I think he's going to come after Hamlet next.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Mmm. And what are you going to <i>do</i> about it?")), null, null);
        // When allocated_110 holds, the entire options speech in the else block is skipped,
        // including all of its nested checks.
        if (this.holds(allocated_110)) {
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "You already <i>know</i> how this particular move can play out, after all.")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "But—perhaps—there's a way to use this information differently. Something I haven't found.")), null, null);
            // This Quince line uses allocated_280 as its second argument instead of the
            // allocated_1 used on most of Quince's lines.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_280, null, "Oh, my. You still think I'm going to help you. That's rather cute.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_281, "Get lost, darling.")), null, null);
        } else {
            // The checks on allocated_24 and allocated_241 are independent ifs, not an else-if
            // chain, so both, one or neither set of lines can be queued.
            if (this.holds(allocated_24)) {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I... don't know. King Hamlet's spirit seems to want revenge...")), null, null);
            }
            if (this.holds(allocated_241)) {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I told Hamlet. He was upset, horrified. He asked me to find his mother's private diary.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He believed it would contain some confession to the crime.")), null, null);
                // For example, if allocated_241 holds but allocated_282 does not, Ophelia speaks
                // only the two diary lines before Quince's speech starts.
                if (this.holds(allocated_282)) {
                    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "What I found contained within was... less than savory, but not proof that Claudius killed anyone.")), null, null);
                }
            }
            // Resets Quince to a neutral animation at the start of the speech. This holds
            // whichever of the optional Ophelia lines above were queued, since none of them
            // animate Quince.
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_12, "The way I see it, my dear, certain options lie before you.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "You could <b>find concrete proof of his actions.</b> This, of course, would be kept in his most private of places.")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Of course, a sufficiently motivated girl might take matters into her own hands and <b>rid Elsinore of such a killer.</b>")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "The most difficult option would be to <b>remove the teeth</b> from his best-laid plans, keeping a close eye on his bare-backed nephew.")), null, null);
            // Adds two lines before the closing line only when allocated_283 holds; the three
            // option lines before it are always spoken in this branch.
            if (this.holds(allocated_283)) {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "Sent to England, wasn't he, that boy? Such a gruesome way to die.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "And if he avoids that, there's that awful poisoned sword incident...")), null, null);
            }
            // The closing line of the else branch, carrying allocated_271 as its third argument,
            // is queued whether or not any optional passage ran.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_271, "So many primed traps lying in wait, so little time!")), null, null);
        }
        // Restores run after the if/else, so both the dismissive and the options path end with the
        // same state restoration.
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
    }

    /// <summary>
    /// Ophelia accuses Claudius, and allocated_235 decides the reply. If it holds, allocated_289,
    /// then allocated_290, then a fallback pick one of three responses. If it does not, Claudius
    /// asks her never to raise the past. assertLogic(3986) is called on every path except the
    /// allocated_290 branch, and some paths add further assertLogic calls after their dialogue.
    /// </summary>
    public void Invoke_claudius_murder() {
        this.assertLogic(1116);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("claudius")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
        // Called after the staging and before Ophelia's accusation, which is the first dialogue on
        // every path.
        this.assertLogic(1007);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_25, "My lord, I know now that you murdered your brother.")), null, null);
        if (this.holds(allocated_235)) {
            if (this.holds(allocated_289)) {
                // This branch and the outer else both open with Claudius using allocated_48 as the
                // second argument, but they pass different third arguments.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_284, "... What?")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Come now, Ophelia. Where did you hear a thing like that?")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "...")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "My dear, I am so terribly sorry to hear about the brutal murder of your father.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, null, "I heard they only just found his corpse.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, null, "And I see that you are mad with grief. I cannot imagine your suffering.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, null, "I would be surprised if <i>anyone</i> would believe any accusation you'd make right now.")), null, null);
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_denial")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_285, "I'm not 'insane.' I <i>know</i> it's true, Claudius. And you <i>will</i> pay.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, null, "I am a seasoned man, my dear. It will take more than the idle threat of a little girl to make me afraid.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_286, "Now, be off. I tire of you.")), null, null);
                // Both assertLogic calls in this branch come after the last dialogue line, in this
                // order.
                this.assertLogic(3986);
                this.assertLogic(271);
            } else if (this.holds(allocated_290)) {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, null, "As I told you before, we'll speak when next we're in private.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, null, "I trust you won't divulge this story to anyone else until I've had a chance to explain myself further.")), null, null);
            } else {
                // Fallback when allocated_235 holds but neither allocated_289 nor allocated_290
                // does.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "...")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_287, "So. You intend to... what? To threaten me in public?")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "My lord—")), null, null);
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, allocated_78, "No. If you really want to speak about it, let's speak in private.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, null, "I'll tell you everything there. Yes, the truth.")), null, null);
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, null, "I'll even have Bernardo accompany you for safety, if that puts your mind at ease.")), null, null);
                // The order is 244, then 3986, and both run whether or not the player is
                // attending.
                this.assertLogic(244);
                this.assertLogic(3986);
                // IsPlayerAttending comes from the script API, not from a CompiledCnf. When true,
                // two more assertLogic calls follow; when false, the branch ends after 3986.
                if (this._scriptApi.IsPlayerAttending) {
                    this.assertLogic(1521);
                    this.assertLogic(124);
                }
            }
        } else {
            // Reached whenever allocated_235 does not hold, regardless of allocated_289 or
            // allocated_290, because those are tested only inside the true branch.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_49, "What?")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Come now, love. Where did you hear a thing like that?")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "...")), null, null);
            // The folded-arms animation queued here is replaced by am_neutral and later
            // am_rub_brow partway through Claudius's speech.
            this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_288, "Ophelia, if I have but one request of you, it is this.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I wish to forget everything which happened before you came to comfort me. All of it.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "All the things I did for <i>her—</i>")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "No. Let this be a new blank world we can impress ourselves upon anew.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "Otherwise, if I start to think about it—")), null, null);
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "I might break.")), null, null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, null, "So never ask me about the past. It doesn't matter any more. And it never shall.")), null, null);
            // The only assertLogic in this branch runs after the final line, matching the 3986
            // call on the other asserting paths.
            this.assertLogic(3986);
        }
        // Restores Ophelia first, then Claudius, after whichever branch ran, mirroring the save
        // order at the top.
        this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), null, null);
    }
}
