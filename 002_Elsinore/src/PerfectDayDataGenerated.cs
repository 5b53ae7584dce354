/*
 * Builds short one-line scenes for a script interpreter. Each public Invoke_ method queues stage
 * directions through addStage and one spoken line through addDialogue, both inherited from
 * GeneratedInterpreterBase, and _stageApi produces each direction value. Most methods follow one
 * fixed order: save the pre-scene state of a named character and of "ophelia", focus the camera on
 * the named character, turn that character toward "ophelia", and move "ophelia" up to talk. They
 * then call assertLogic, queue her line, and restore "ophelia" before the other character. The two
 * Fortinbras methods queue only the line, and every method passes the shared allocated_0 as the
 * dialogue's second argument.
 */
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore;

public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    // scene: ST_Generic_Upset_Female
    public void Invoke_ST_Generic_Upset_Female()
    {
        // Both characters are saved before any camera, facing or movement direction is queued, so
        // each RestorePreSceneState call at the end of the method is matched by a save queued
        // earlier for the same id. A character added to the movement steps needs its own save here
        // and its own restore below to keep that pairing.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("brit")));
        // The speaker "ophelia" is saved second and restored first, so saves and restores nest:
        // brit saved, ophelia saved, ophelia restored, brit restored.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // The camera and facing steps are queued with StageDirectionBlockType.No, while the saves,
        // the move and the closing restore use Default. Every scene with stage directions repeats
        // this same pattern of block types step for step.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        // LookAt takes the named character first and "ophelia" second. MoveToCharTalk on the next
        // step reverses that order, with "ophelia" first and brit second.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        // The move is the last stage direction queued before assertLogic and the dialogue in every
        // full scene.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        // assertLogic is called after the setup directions and before the line is queued. Its
        // argument here, 79, is the same value ST_Brit_Shattered passes. Wherever a character has
        // both an Upset and a Shattered scene, both scenes pass the same value.
        assertLogic(79);
        // The scene name is generic, but the characters queued are brit and ophelia, and the text
        // uses she/her. The third DialogueAction argument is FSharpOption<string>.None, the F#
        // empty option, so no value is supplied in that slot.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "She's unusually upset. I don't think she'd listen to anything I could say right now.")));
        // Ophelia is restored with false as the third argument. Only the closing restore for the
        // other character passes true there, in every full scene.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // The closing restore for brit is queued with Default, like the opening saves. Removing it
        // would leave the save at the top of the method without a matching restore.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true));
    }
    // scene: ST_Hamlet_Upset
    public void Invoke_ST_Hamlet_Upset()
    {
        // This scene has the same structure as the one above, with hamlet in place of brit. When
        // copying the pattern, change every reference to the non-speaking character together
        // (save, camera, look, move, restore), or saves and restores stop pairing up.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        // 86 is also the argument ST_Hamlet_Shattered passes.
        assertLogic(86);
        // Upset scenes share one sentence, and the text differs between characters only in he/she
        // and he'd/she'd.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // The restore for hamlet closes the scene; ophelia's restore is queued just before it,
        // reversing the save order.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }
    // scene: ST_Hamlet_Shattered
    public void Invoke_ST_Hamlet_Shattered()
    {
        // Each Shattered scene queues exactly the same stage directions and assertLogic value as
        // the matching Upset scene; only the dialogue text differs.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
        // Same value, 86, as ST_Hamlet_Upset.
        assertLogic(86);
        // Shattered scenes share this second sentence, again varied only by pronoun.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He looks... devastated. I don't think there's anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for hamlet, with true for both flags as in every full scene.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
    }
    // scene: ST_Brit_Shattered
    public void Invoke_ST_Brit_Shattered()
    {
        // This scene uses the same character and the same assertLogic value, 79, as
        // ST_Generic_Upset_Female. That makes the two behave like the other Upset/Shattered pairs.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("brit")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        // 79 matches the value in ST_Generic_Upset_Female.
        assertLogic(79);
        // The she form of the Shattered sentence, shared with the gertrude and simona Shattered
        // scenes.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "She looks... devastated. I don't think there's anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Restores brit last, matching the first save of the method.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true));
    }
    // scene: ST_Gertrude_Upset
    public void Invoke_ST_Gertrude_Upset()
    {
        // This scene follows the same sequence with gertrude as the named character.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("gertrude")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        // gertrude's scenes both pass 82.
        assertLogic(82);
        // The she form of the Upset sentence, identical to the text in the brit, simona and grace
        // Upset scenes.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "She's unusually upset. I don't think she'd listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for gertrude.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }
    // scene: ST_Gertrude_Shattered
    public void Invoke_ST_Gertrude_Shattered()
    {
        // Mirror of ST_Gertrude_Upset; only the line text changes.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("gertrude")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        // Same 82 as ST_Gertrude_Upset.
        assertLogic(82);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "She looks... devastated. I don't think there's anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for gertrude, nested outside ophelia's.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true));
    }
    // scene: ST_Othello_Upset
    public void Invoke_ST_Othello_Upset()
    {
        // This scene follows the same sequence with othello as the named character.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("othello")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("othello")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")));
        // othello's scenes both pass 92.
        assertLogic(92);
        // The he form of the Upset sentence, shared with the hamlet, fortinbras and claudius Upset
        // scenes.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for othello.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("othello"), true, true));
    }
    // scene: ST_Othello_Shattered
    public void Invoke_ST_Othello_Shattered()
    {
        // Mirror of ST_Othello_Upset with the Shattered text.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("othello")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("othello")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")));
        // Same 92 as ST_Othello_Upset.
        assertLogic(92);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He looks... devastated. I don't think there's anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for othello.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("othello"), true, true));
    }
    // scene: ST_Fortinbras_Upset
    public void Invoke_ST_Fortinbras_Upset()
    {
        // Unlike the other scenes, this method saves and restores no state, queues no camera,
        // facing or movement direction, and does not call assertLogic. It adds only the dialogue,
        // so nothing here changes or restores character positions or the camera. No fortinbras id
        // is referenced; only "ophelia" appears.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
    }
    // scene: ST_Fortinbras_Shattered
    public void Invoke_ST_Fortinbras_Shattered()
    {
        // Same reduced form as ST_Fortinbras_Upset, with the he form of the Shattered sentence.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He looks... devastated. I don't think there's anything I could say at this point.")));
    }
    // scene: ST_Simona_Upset
    public void Invoke_ST_Simona_Upset()
    {
        // This scene follows the same full sequence with simona as the named character.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("simona")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("simona")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("simona"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("simona")));
        // simona's scenes both pass 96.
        assertLogic(96);
        // Same she form of the Upset sentence used in the other female Upset scenes.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "She's unusually upset. I don't think she'd listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for simona.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("simona"), true, true));
    }
    // scene: ST_Simona_Shattered
    public void Invoke_ST_Simona_Shattered()
    {
        // Mirror of ST_Simona_Upset; only the line text changes.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("simona")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("simona")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("simona"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("simona")));
        // Same 96 as ST_Simona_Upset.
        assertLogic(96);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "She looks... devastated. I don't think there's anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for simona.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("simona"), true, true));
    }
    // scene: ST_Claudius_Upset
    public void Invoke_ST_Claudius_Upset()
    {
        // This scene follows the same full sequence with claudius as the named character.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("claudius")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        // claudius's scenes both pass 80.
        assertLogic(80);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for claudius.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }
    // scene: ST_Claudius_Shattered
    public void Invoke_ST_Claudius_Shattered()
    {
        // Mirror of ST_Claudius_Upset with the Shattered text.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("claudius")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        // Same 80 as ST_Claudius_Upset.
        assertLogic(80);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "He looks... devastated. I don't think there's anything I could say at this point.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for claudius.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true));
    }
    // scene: ST_Grace_Upset
    public void Invoke_ST_Grace_Upset()
    {
        // This scene follows the same full sequence with grace as the named character. grace has
        // only an Upset scene among these methods.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("grace")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("grace")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")));
        // grace's scene passes 84, a value no other method here uses.
        assertLogic(84);
        // Same she form of the Upset sentence.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
            new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "She's unusually upset. I don't think she'd listen to anything I could say right now.")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
                 _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Closing restore for grace, the last step queued in this method.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
                 _stageApi.RestorePreSceneState(new CharacterId("grace"), true, true));
    }
}
