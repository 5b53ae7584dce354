/*
 * Builds the queued stage directions and dialogue for a short bar scene between Bernardo and
 * Horatio, split across four methods on this partial interpreter class. Each method appends
 * entries in order through addStage, addDialogue and addNop, using _stageApi to create the
 * directions and _scriptApi to query conditions and reset events. Progress between the methods is
 * recorded in logic flags. Method 0 resets section events 1 to 5 and retracts flags 2442 to 2446,
 * and methods 1, 2 and 3 then assert 2442, 2443 and 2444 in turn.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using Elsinore.Game;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

    /// <summary>
    /// Opening step: queues music, Horatio's seated pose and Bernardo's silent line, then puts the
    /// scene's section state back to its start.
    /// </summary>
    public void Invoke_FLAVOR_BernardoHoratioMeet__SC_FLAVOR_BernardoHoratioMeet__0 ()
    {
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_22, "...")), null, null);
        // Events and flags are handled in pairs by order: section1 with 2442 through section5 with
        // 2446. A rerun therefore starts with none of the later steps' flags set.
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_FLAVOR_BernardoHoratioMeet$section1"));
        this.retractLogic(2442);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_FLAVOR_BernardoHoratioMeet$section2"));
        this.retractLogic(2443);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_FLAVOR_BernardoHoratioMeet$section3"));
        this.retractLogic(2444);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_FLAVOR_BernardoHoratioMeet$section4"));
        this.retractLogic(2445);
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId("SC_FLAVOR_BernardoHoratioMeet$section5"));
        this.retractLogic(2446);
        // 2441 is asserted only after all five retractions, so of the flags touched here it is the
        // only one left set when this method returns.
        this.assertLogic(2441);
    }

    public void Invoke_FLAVOR_BernardoHoratioMeet__SC_FLAVOR_BernardoHoratioMeet__1 ()
    {
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("horatio"), 1.2f, 1f), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtMarker(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.StageMarkerId("bar_neardoor")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("horatio")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_56, "Ah. You're here. Come. Have a seat.")), null, null);
        // Each Othello check is its own branch that queues exactly one entry: a direction or line
        // when he is observing, and a nop otherwise. The queue grows by one either way, and the
        // condition is queried again for every branch rather than stored.
        if ((this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("othello")))) 
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.CharacterId("horatio")), null, null);
        }
        else
        {
            this.addNop(null, null);
        }
        if ((this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("othello")))) 
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
        }
        else
        {
            this.addNop(null, null);
        }
        if ((this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("othello")))) 
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_12, "What're you having?")), null, null);
        }
        else
        {
            this.addNop(null, null);
        }
        if ((this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("othello")))) 
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("othello")), null, null);
        }
        else
        {
            this.addNop(null, null);
        }
        // Horatio's second line is queued whether or not Othello is observing, between the
        // conditional entries.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "No wine tonight. I think this calls for some of that <i>aqua vitae</i> you keep in the back.")), null, null);
        if ((this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("othello")))) 
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Move(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.StageMarkerId("bar_backwall")), null, null);
        }
        else
        {
            this.addNop(null, null);
        }
        // The two-second delay is unconditional, so it still runs when Othello's move above was
        // replaced by a nop.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
        // This uses MoveNoGoalRot, while the step in method 2 uses Move to the same marker.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.StageMarkerId("bar_table2bernardo")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("horatio")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("bernardo")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_1975, "I didn't come here to drink.")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_770, "Of course you did. You just don't know it yet. Once more: Have a seat.")), null, null);
        // Marks this step as done; method 0 retracts 2442 again.
        this.assertLogic(2442);
        // Both attendance blocks test IsPlayerAttending separately. If the player is attending and
        // Othello is observing, value 449 is incremented and flags 3628, 1005, 1014 and 1018 are
        // set. Without Othello, 1018 is skipped, and without the player none of them change.
        if ((this._scriptApi.IsPlayerAttending)) 
        {
            this.incrementLogic(449);
            this.assertLogic(3628);
        }
        if ((this._scriptApi.IsPlayerAttending)) 
        {
            this.assertLogic(1005);
            this.assertLogic(1014);
            if ((this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("othello")))) 
            {
                this.assertLogic(1018);
            }
        }
    }

    /// <summary>
    /// Sends Othello to the back wall again if he is observing, the same move the previous step
    /// queued. It then returns Bernardo to a neutral animation before walking him to his table
    /// marker.
    /// </summary>
    public void Invoke_FLAVOR_BernardoHoratioMeet__SC_FLAVOR_BernardoHoratioMeet__2 ()
    {
        if ((this._scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("othello")))) 
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Move(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.StageMarkerId("bar_backwall")), null, null);
        }
        else
        {
            this.addNop(null, null);
        }
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.StageMarkerId("bar_table2bernardo")), null, null);
        this.assertLogic(2443);
    }

    /// <summary>
    /// Seats Bernardo with the same stiff sitting animation Horatio gets in the opening step, then
    /// records the step with flag 2444.
    /// </summary>
    public void Invoke_FLAVOR_BernardoHoratioMeet__SC_FLAVOR_BernardoHoratioMeet__3 ()
    {
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_sit_stiff")), null, null);
        this.assertLogic(2444);
    }
}
