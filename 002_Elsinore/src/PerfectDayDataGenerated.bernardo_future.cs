/*
 * Builds five scripted conversations in which Ophelia asks one character about the future. Each
 * conversation is a flat series of stage-direction and dialogue calls on the inherited interpreter
 * base. Every method uses the same frame: a logic check, saving both characters' pre-scene state,
 * camera and facing setup, Ophelia moving over, and a second logic check. Lines interleaved with
 * animation plays follow, and the method ends by restoring Ophelia and then the partner. All stage
 * steps are built through the shared _stageApi field, and dialogue lines draw their optional slots
 * from allocated_ fields that several methods reuse.
 */
using static Obbevo.Scripting.Ast;

using Elsinore.Game;

public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Runs Bernardo's conversation, the longest of the five, with a gesture before most speech
    /// beats and a pose reset after it. Calls are made strictly in source order, so moving a Play
    /// step changes which dialogue line it sits next to in the sequence.
    /// </summary>
    public void Invoke_bernardo_future()
    {
        // The first logic check comes before any state is saved. Its value differs from the check
        // before the first spoken line, and each method uses its own pair of values.
        assertLogic(102);
        // Both characters are saved before any camera, facing or movement step, partner first and
        // Ophelia second. The restores at the end run in the opposite order, Ophelia then the
        // partner, so the saves and restores nest like a stack.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The last two arguments on every addStage and addDialogue call in this file are a null
        // FSharpOption<string>, which is F#'s representation of None, and a null string array.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Camera focus and LookAt always pass StageDirectionBlockType.No in this file, while the
        // state saves, MoveToCharTalk and the partner's final restore always pass Default.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // LookAt gets the partner first and Ophelia second, and MoveToCharTalk on the next line
        // takes them the other way round, with Ophelia first.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The second logic check sits between the staging block and the first spoken line, so each
        // method has exactly two assertLogic calls, one at each of these boundaries.
        assertLogic(78);
        // DialogueAction takes a speaker id, two FSharpOption<string> slots, then the text.
        // Ophelia's opening line leaves the first slot None and passes allocated_1 in the second.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_1, "Let's talk of the future. What are your intentions?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The folded-arms gesture comes before Bernardo's reply, and am_neutral is not played
        // until after his next two lines, so both lines fall between the gesture and its reset.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_2, "For the future? Hmm. You know, Ophelia, I had not thoroughly contemplated that yet.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Both optional slots are None here, unlike the line before, so this line carries a value
        // in neither position.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "For the time being, my place is here at Elsinore. But now that you mention it...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_3 fills the first slot on many lines in this method and in the others, from
        // several speakers. A change to that field therefore reaches all of them at once.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Some of my men already know this, but I've been performing as Lady Katherine at the theatre for a summer.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // am_theatrical2 is played between the Lady Katherine line and the London line. No reset
        // follows until am_stand, after the next three lines.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_theatrical2")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I've even been invited to go to London with a new troupe!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "...And I've been feeling more like a woman on more days than ever before, I think.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I suppose it'll be interesting to meet people as Lady Bernardo who have never known Lord Bernardo.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This am_stand reset passes Default, unlike the other Play calls in this method. It is
        // followed at once by am_think with No, and these two are the only back-to-back Play steps
        // here.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This line and the closing quote line are the only Bernardo lines with both slots filled.
        // allocated_4 reappears in the Marcellus, Rosencrantz and Guildenstern scenes, and
        // allocated_5 reappears in Hamlet's.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_4, allocated_5, "Indeed, in much the same way my men 'met' Katherine, I suppose I'll have to introduce both sides of me at some point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "It seems now to me the world is full of such possibility of expression, of life. I never thought of it like that before.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "And it's high time I stopped caring for the thoughts of others and lived what is truest to my soul.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // am_theatrical1 precedes the quoted line, and the am_stand right after it is the last
        // animation before the two restores.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_theatrical1")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_3, allocated_6, "'Come, you spirits, unsex me here' and all that!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia is restored with (true, false) and block type No, and the partner with (true,
        // true) and Default. The second flag and the block type are the only differences, and
        // every method ends with this pair in this order.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Marcellus' conversation uses the same frame with logic values 115 and 90. It is the only
    /// method where Ophelia plays an animation of her own.
    /// </summary>
    public void Invoke_marcellus_future()
    {
        assertLogic(115);
        // As in each method, the partner's save comes before Ophelia's, and her restore is later
        // issued before the partner's.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("marcellus")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The second check again sits after Ophelia's move and before her opening question.
        assertLogic(90);
        // Ophelia's opening question has the same text in the Marcellus, Rosencrantz, Guildenstern
        // and Hamlet scenes. Each passes a different field in the second slot: allocated_7,
        // allocated_11, allocated_13 and allocated_15.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_7, "What are your plans for the future?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // am_horrified precedes Marcellus' first reply and is not reset until am_stand after
        // Ophelia's breakfast question, so it covers two of his lines and one of hers.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_horrified")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_4, allocated_8, "The future? Goodness, Ophelia! What d'yeh expect I am? Some kind o' all-knowin', all-sentient god of knowledge?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_4, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I canna' even think about breakfast tomorrow, let alone anythin' past that.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This is Ophelia's own gesture. No later Play step resets her, and her
        // RestorePreSceneState is the only step that follows it for her.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_on_hips")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's line takes allocated_3 and allocated_2, the same pair of fields Hamlet's line
        // about never being King uses.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_3, allocated_2, "Isn't the guards' breakfast the same each day? I thought it was porridge and cold meats.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_stand")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_9 in the second slot appears on this line only.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_4, allocated_9, "Lord above, yer right!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // am_think is played before the last two lines and is never followed by am_stand or
        // am_neutral before the restores.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_think")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Oho! I feel like I've been freed up t'ponder all kinds o' vast mysteries, now...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The first slot is None here, and the second takes allocated_10, which no other line in
        // the file uses.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_10, "The future... hmmm... the future...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The partner's restore passes Default and a true second flag, matching the closing step
        // of the other four methods.
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Rosencrantz's conversation is the shortest. After the standard frame come two replies, each
    /// preceded by a Play step (am_shrug, then am_nod), with no reset pose before the restores.
    /// </summary>
    public void Invoke_rosencrantz_future()
    {
        assertLogic(118);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The logic values for this method are 118 and 95, and no other method repeats either.
        assertLogic(95);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_11, "What are your plans for the future?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The partner's first reply uses allocated_4 in the first slot in Marcellus',
        // Rosencrantz's and Guildenstern's scenes. In Bernardo's and Hamlet's scenes that slot is
        // None.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_4, allocated_12, "Me? Why, I've no idea. Best to ask Guilda on that one. She makes all our travel decisions.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // allocated_3 in the first slot matches the pattern of most follow-up lines across the
        // file.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "So long as whatever hearth we find ourselves before is warm and well-fed, that's all I need.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The restores follow the last line directly, with the am_nod pose still the most recent
        // Play step for Rosencrantz.
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Guildenstern's conversation mirrors Rosencrantz's, with a shrug before the first reply and
    /// allocated_4 in its first slot. Its lines contain inline &lt;i&gt; tags.
    /// </summary>
    public void Invoke_guildenstern_future()
    {
        assertLogic(108);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The logic values for this method are 108 and 85.
        assertLogic(85);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_13, "What are your plans for the future?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_4, allocated_14, "Why are you asking me? Rosie always knows where we're going next. I have no clue!")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The <i>...</i> markup is part of the literal text passed to DialogueAction, and nothing
        // in this code strips or reads it.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I just hope the food's good. It's been excellent here, but you Danes are <i>so</i> sewn-up.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // am_enough is the last Play step here, and the restores follow the final line without a
        // reset pose.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_enough")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Bring on the drama, I say! We just came from <i>Wittenberg,</i> after all. The bar is set high.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Hamlet's conversation, in which Ophelia speaks again between his replies, as she also does
    /// in Marcellus' scene. The logic values are 110 and 86.
    /// </summary>
    public void Invoke_hamlet_future()
    {
        assertLogic(110);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        assertLogic(86);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_15, "What are your plans for the future?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // This line and the next three Hamlet lines leave the first slot None. Only the last two
        // Hamlet lines, after Ophelia's reply, use allocated_3 there.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, allocated_5, "Oh, me? I'm returning to Wittenberg shortly.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Now that Father is properly buried and memorialized, it's time to go.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The folded-arms gesture falls between the Wittenberg lines and is reset by am_neutral
        // only after Ophelia's reply.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I realized recently I had the aptitude for scholarship. Thinking myself to death is my favorite sport.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "I think I'd do well with a scroll under each arm lecturing to young people. Don't you think?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's reply has no Play step of its own. It takes allocated_3 and allocated_16, and
        // allocated_16 appears nowhere else.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_3, allocated_16, "...You know, now that you say it, I can picture it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // As with Bernardo's am_stand, this reset passes Default rather than No. These two are the
        // only Play calls in the file that do.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_3, allocated_2, "Let's be honest. I was never going to be King, nor did I have the desire for it.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // am_nod precedes the closing line about Claudius and is not reset before the restores.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_3, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Claudius seems to be invested in Denmark's future. I wish him all the best.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia is restored first with (true, false), then Hamlet with (true, true), reversing
        // the order of the saves at the top of the method.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
}
