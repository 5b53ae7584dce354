using JetBrains.Annotations;
using static Obbevo.Scripting.Ast;
using BlockType = Obbevo.Scripting.Ast.StageDirectionBlockType;

#pragma warning disable 219
using Obbevo;
using Obbevo.Scripting;
    public partial class GameDataGenerated : CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
    {
        
        
        
        
        
        
            private CompiledCnf allocated_245;
        
            private Microsoft.FSharp.Core.FSharpOption<string> allocated_721;
        
            private Microsoft.FSharp.Core.FSharpOption<string> allocated_1563;
        
            private Microsoft.FSharp.Core.FSharpOption<string> allocated_1910;
        

            /// <summary>
            /// Builds the arrest scene and then records its facts. Only the guard's opening line
            /// depends on a condition.
            /// </summary>
            public void Invoke_ASSN_BernardoArrestsBrit__SC_ASSN_BernardoArrestsBrit__2()
            {
                base.addStage(BlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
                base.addStage(BlockType.Default, _stageApi.@CameraFocusCharacter(new Elsinore.Game.CharacterId("brit"), 1f, 1f), null, null);
                base.addStage(BlockType.No, _stageApi.@Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
                // This condition chooses between the guard's two opening lines. Everything after
                // plays the same either way.
                if (this.holds(this.allocated_245))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_2, this.allocated_56, "I do not require the Queen's permission to act in the Crown's best interests.")), null, null);
                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_2, this.allocated_56, "I do this with the Crown's full permission. Things have changed, Lady Brit.")), null, null);
                }
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_2, null, "So I shall ask you just once more. Is there anything you want to <i>tell</i> me, before they <i>find</i> it?")), null, null);
                base.addStage(BlockType.Default, _stageApi.@Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
                base.addStage(BlockType.Default, _stageApi.@Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_step_back")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_48, null, "What are you insinuating?")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_2, this.allocated_721, "No! There isn't! Leave me alone!")), null, null);
                base.addStage(BlockType.Default, _stageApi.@LookAtMarker(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("MarcellusStart")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_28, null, "I'm going now. I was just on my way to town.")), null, null);
                base.addStage(BlockType.No, _stageApi.@MoveToCharStab(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("brit")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_0, null, "I am afraid I cannot let you depart the castle.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_0, null, "You are to be detained for the time being.")), null, null);
                base.addStage(BlockType.Default, _stageApi.@LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("bernardo")), null, null);
                // The half-second fade to black hides the camera move and both teleports. The
                // matching fade back comes only after both characters are in the dungeon.
                base.addStage(BlockType.Default, _stageApi.@FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
                // The camera moves to Ophelia while the screen is black.
                base.addStage(BlockType.Default, _stageApi.@CameraFocusCharacter(new Elsinore.Game.CharacterId("ophelia"), 1f, 1f), null, null);
                // These two lines are spoken over the black screen, before anyone is moved.
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_28, this.allocated_1910, "No! You're <b>not</b> going to put me in that rotten dungeon. You have no proof of anything!")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, this.allocated_1563, "Stop struggling. I can sling you over my shoulder if I must. Or you can take my arm and go quietly.")), null, null);
                // Brit goes to a marker in a cell and the guard to the dungeon room, so the scene
                // ends with both of them there.
                base.addStage(BlockType.Default, _stageApi.@Teleport(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("dun_incell2")), null, null);
                base.addStage(BlockType.Default, _stageApi.@Teleport(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.RoomId("dungeon")), null, null);
                base.addStage(BlockType.Default, _stageApi.@FadeFrom(Elsinore.Game.FadeColor.Black, 0.5f), null, null);
                // These facts are asserted on every run, whether or not the player attends.
                base.assertLogic(164);
                base.assertLogic(163);
                base.assertLogic(211);
                base.assertLogic(3927);
                base.assertLogic(2255);
                // incrementLogic raises a counter by one on every run the player attends, unlike
                // assertLogic, which only sets a fact.
                if (this._scriptApi.@IsPlayerAttending)
                {
                    base.incrementLogic(390);
                    base.assertLogic(3569);
                }
                // The two attendance checks are separate blocks, so each pair depends only on the
                // player attending.
                if (this._scriptApi.@IsPlayerAttending)
                {
                    base.assertLogic(1005);
                    base.assertLogic(1006);
                }
                return;
            }
        
            /// <summary>
            /// Places both characters exactly as the end of scene 2 does, without the scene itself.
            /// Only these two facts are asserted, and nothing depends on attendance.
            /// </summary>
            public void Invoke_ASSN_BernardoArrestsBrit__SC_ASSN_BernardoArrestsBrit__3()
            {
                base.addStage(BlockType.Default, _stageApi.@Teleport(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("dun_incell2")), null, null);
                base.addStage(BlockType.Default, _stageApi.@Teleport(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.RoomId("dungeon")), null, null);
                base.assertLogic(2252);
                base.assertLogic(2256);
                return;
            }
        
    }
