public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Ophelia's reaction when Laertes is upset is built as nine calls to the base class's addStage
    /// and addDialogue, always in the same order. The calls are two state saves, a camera
    /// direction, a gaze direction, Ophelia's walk over, an assertLogic call, one spoken line and
    /// two restores. Nothing is read through _scriptApi and there are no branches, so every call of
    /// this method hands over the same sequence.
    /// </summary>
    public void Invoke_ST_Laertes_Upset() {
        // Both characters' pre-scene state is saved before the camera, gaze and movement calls
        // that follow. The restore calls at the end then have a state from before this scene's
        // changes. Laertes is saved first and restored last, so the saves and restores nest.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The camera and look-at calls pass block type No, while the saves, the walk and Laertes'
        // restore pass Default. Keeping each step's block type as it stands is what keeps the
        // sequence unchanged when the pattern is copied.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // LookAt gets Laertes as its first id and Ophelia as its second. MoveToCharTalk on the
        // next line takes them the other way round, with Ophelia first. Swapping the arguments in
        // either call changes who is directed relative to whom.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // assertLogic comes after all staging and before the spoken line. It receives 89, the same
        // value as in the Laertes "Shattered" method. Irma's pair passes 88, Quince's pair 94 and
        // the ghost's pair 83, so the value follows the character rather than the mood.
        base.assertLogic(89);
        // The line is spoken as "ophelia" and, like every line in the four reaction pairs, passes
        // allocated_0 as the second DialogueAction argument. The bystander lines further down pass
        // null there instead. The Irma version of this text differs only in using she and her.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The restores run in reverse of the save order, Ophelia before Laertes. The two calls
        // differ in the third flag: false for Ophelia, true for Laertes. They also differ in block
        // type, No here and Default for Laertes. Keep each flag and block type with its character.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Laertes' restore, with both flags true and block type Default, is the last call. It
        // closes the nesting opened by his save at the start of the method.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("laertes"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// The "Shattered" reaction for Laertes repeats the Upset sequence step for step. It has the
    /// same ids, block types, save and restore order, and the same value 89 for assertLogic; only
    /// Ophelia's line differs. A staging change made to one method of the pair has to be made to
    /// the other for the two to stay alike.
    /// </summary>
    public void Invoke_ST_Laertes_Shattered() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // As in the Upset version, the camera step comes right after both saves, so both states
        // are recorded before anything is redirected.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The value here is 89, matching Invoke_ST_Laertes_Upset above.
        base.assertLogic(89);
        // This line differs from the Upset line in wording, with "devastated" in place of
        // "unusually upset". The ghost and Quince "Shattered" methods use identical text. The Irma
        // version swaps He for She.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "He looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Laertes is again restored last, with flags true and true.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("laertes"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Irma's pair uses the same nine-call staging with "irma" in place of "laertes" in every
    /// character id. Ophelia stays the second character throughout. Each id is built fresh from its
    /// string at every call, so a misspelt id in any one call affects only that call.
    /// </summary>
    public void Invoke_ST_Irma_Upset() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("irma")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The camera targets Irma, the character being reacted to, not Ophelia.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("irma")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Irma is the first LookAt argument and Ophelia the second, mirroring the Laertes methods.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("irma")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Irma's methods pass 88 here; both methods of the pair agree on it.
        base.assertLogic(88);
        // Apart from the pronouns, this text is identical to the Laertes, Quince and ghost Upset
        // lines.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Irma's restore takes flags true and true and comes last, after Ophelia's restore with
        // true and false.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("irma"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// This method is the Shattered counterpart for Irma, identical to Invoke_ST_Irma_Upset except
    /// for the spoken line.
    /// </summary>
    public void Invoke_ST_Irma_Shattered() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("irma")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("irma")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("irma")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The value 88 matches Irma's Upset method.
        base.assertLogic(88);
        // The text matches the other Shattered lines with She in place of He.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "She looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The restores again run Ophelia first, then Irma with both flags true.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("irma"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Quince's pair follows the same nine calls with "quince" as the id. The spoken lines are word
    /// for word the same as Laertes' and the ghost's, since all three use he.
    /// </summary>
    public void Invoke_ST_Quince_Upset() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("quince")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("quince")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Ophelia's id is the first MoveToCharTalk argument and Quince's the second, the reverse
        // of the LookAt call just above.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("quince")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Quince's methods pass 94, the largest of the four values used in the reaction pairs.
        base.assertLogic(94);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // Quince is restored last with both flags true, matching the other reaction methods.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("quince"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// This is the Shattered counterpart for Quince; only the line differs from
    /// Invoke_ST_Quince_Upset.
    /// </summary>
    public void Invoke_ST_Quince_Shattered() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("quince")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("quince")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("quince")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The value 94 matches Quince's Upset method.
        base.assertLogic(94);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "He looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // As in every reaction method, the character who was saved first is restored last.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("quince"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// The ghost's pair uses the id "ghost" in all five calls that name it, with the same staging
    /// and save and restore order as the other three characters.
    /// </summary>
    public void Invoke_ST_Ghost_Upset() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ghost")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("ghost")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("ghost")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The ghost's methods pass 83 here.
        base.assertLogic(83);
        // The text is the same he-form Upset line used for Laertes and Quince.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ghost"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// This is the Shattered counterpart for the ghost, identical to Invoke_ST_Ghost_Upset except
    /// for the spoken line.
    /// </summary>
    public void Invoke_ST_Ghost_Shattered() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ghost")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("ghost")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("ghost")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The value 83 matches the ghost's Upset method.
        base.assertLogic(83);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<string>)null, "He looks... devastated. I don't think there's anything I could say at this point.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // The ghost is restored last with flags true and true, ending the sequence.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ghost"), true, true), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// The four Villager methods each add one fixed line, with no saves, staging or restores, so
    /// there is no state to put back afterwards. All four carry identical text, so an edit meant
    /// for every villager has to be made in all four methods.
    /// </summary>
    public void Invoke_ST_Villager_1() {
        // Unlike the reaction methods, this and every later line pass null as the second
        // DialogueAction argument instead of allocated_0.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "There are so many people in town whom I've never met or seen...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    public void Invoke_ST_Villager_2() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "There are so many people in town whom I've never met or seen...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    public void Invoke_ST_Villager_3() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "There are so many people in town whom I've never met or seen...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    public void Invoke_ST_Villager_4() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "There are so many people in town whom I've never met or seen...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// This is one fixed line with no condition, spoken as "ophelia" like every line in the class.
    /// </summary>
    public void Invoke_ST_Generic_Captain() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "The captain of this vessel. I didn't catch his name. I haven't met him before.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Brigand_1 and Brigand_2 carry identical text. The Pirate methods share only the first
    /// sentence of it, so the two groups have to be edited separately.
    /// </summary>
    public void Invoke_ST_Brigand_1() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Looks like a tough, scruffy sort. I'd better not try to intervene.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    public void Invoke_ST_Brigand_2() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Looks like a tough, scruffy sort. I'd better not try to intervene.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Sailor_1 and Sailor_2 carry identical text, so an edit meant for both has to be made in both
    /// methods.
    /// </summary>
    public void Invoke_ST_Sailor_1() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "One of the sailors who man Denmark's royal fleet. There are dozens in the castle.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    public void Invoke_ST_Sailor_2() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "One of the sailors who man Denmark's royal fleet. There are dozens in the castle.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// The two Pirate methods match each other, and their first sentence matches the Brigand line.
    /// </summary>
    public void Invoke_ST_Pirate_1() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Looks like a tough, scruffy sort. The sea is a harsh mistress, I suppose...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    public void Invoke_ST_Pirate_2() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Looks like a tough, scruffy sort. The sea is a harsh mistress, I suppose...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// This is a single unconditional line for Kubilius, with no staging around it.
    /// </summary>
    public void Invoke_ST_Kubilius() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "One of the guards who protects the castle walls. I'm afraid I don't know him well, although I sometimes hear him snoring through my bedroom floor...")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// This is the only method in the class that reads game state. It asks _scriptApi for the
    /// player's current room and compares it by Equals with a RoomId built from "grounds".
    /// </summary>
    public void Invoke_ST_Guard_Cygnus() {
        // For example, when the player is in "grounds" the two Cygnus lines are added in order and
        // the method ends. In any other room the single generic guard line below is added instead.
        if (_scriptApi.CurrentRoomOfPlayer().Equals(new Elsinore.Game.RoomId("grounds"))) {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "Ah. Cygnus. You're assigned to the outer gates?")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "The gate to town is locked.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // The early return keeps the generic guard line from being added after the two grounds
            // lines.
            return;
        }
        // This fallback text is the same as Invoke_ST_Guard_2's line, so outside the grounds the
        // two guards read alike.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "One of the many guards who patrol the castle. It's hard to tell who's who when the visors are down.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Guard_2 has no room check and always gives the generic line, even when the player is in
    /// "grounds".
    /// </summary>
    public void Invoke_ST_Guard_2() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "One of the many guards who patrol the castle. It's hard to tell who's who when the visors are down.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// This method and the four after it each add one unconditional line with no staging, and each
    /// text is used by only one method.
    /// </summary>
    public void Invoke_ST_Kistler() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "The royal gardener. I imagine it's a full day's work keeping all these flowers sprightly.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    public void Invoke_ST_McDonald() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "She's one of the friendlier servants. I haven't spoken to her often, but she seems to be a kindly sort.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// This text contains an em dash, as does Murphy's line below. Any tooling that handles these
    /// strings has to carry non-ASCII characters through unchanged.
    /// </summary>
    public void Invoke_ST_Reynaldo() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "My father's attendant, who manages his financial affairs. I don't speak to him—he used to be rather unpleasant and cold towards me. His loyalty is purely to my father's estate.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    public void Invoke_ST_Voltemand() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "The royal messenger. Given the recent brewing war, he's out of the castle more often than not.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
    /// <summary>
    /// Murphy's line is the last in the class. Like the other bystander methods, it neither saves
    /// nor restores any character state.
    /// </summary>
    public void Invoke_ST_Murphy() {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<string>)null, (Microsoft.FSharp.Core.FSharpOption<string>)null, "One of Grace's lieutenants. Staunchly loyal, I imagine—no sense trying to persuade him of much.")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
    }
}
