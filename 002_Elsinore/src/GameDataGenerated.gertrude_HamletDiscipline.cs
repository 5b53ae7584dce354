/*
 * Scripts one-on-one conversations in which Ophelia approaches another character. Each Invoke
 * method first calls assertLogic with its own id, saves the pre-scene state of both characters,
 * frames the other character with the camera and has Ophelia walk over. It then queues dialogue
 * lines and animation cues in the order they should play, and finishes by restoring Ophelia's
 * state and then the other character's. Stage cues go through _stageApi and addStage, lines
 * through NewDialogue and addDialogue. The only branches test the allocated_ conditions with holds
 * or read _scriptApi.IsPlayerAttending.
 */
using System.Linq;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.RuntimeAction;
using static Obbevo.Scripting.CodeGenerator;
using Obbevo;
using Elsinore.Game;
using Microsoft.FSharp.Core;


    public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
        /// <summary>
        /// Passed as the third DialogueAction argument of Gertrude's "Irma said that...?" line,
        /// which is queued only when neither allocated_507 nor allocated_508 holds.
        /// </summary>
        private FSharpOption<string> allocated_506;
        /// <summary>
        /// Condition tested first in Invoke_gertrude_HamletDiscipline. When it holds, Gertrude
        /// gives the longer reply about her son, and the scene never reaches assertLogic(316) or
        /// the attendance check.
        /// </summary>
        private CompiledCnf allocated_507;
        /// <summary>
        /// Tested only when allocated_507 does not hold, and only to pick which of two opening
        /// replies Gertrude gives before the shared follow-up lines.
        /// </summary>
        private CompiledCnf allocated_508;
        /// <summary>
        /// Third DialogueAction argument on the ghost's first reply in Invoke_ghost_murder.
        /// </summary>
        private FSharpOption<string> allocated_509;
        /// <summary>
        /// Third DialogueAction argument on Ophelia's question in Invoke_ghost_nightmare.
        /// </summary>
        private FSharpOption<string> allocated_510;
        /// <summary>
        /// Third DialogueAction argument on Ophelia's question in Invoke_marcellus_astrid.
        /// </summary>
        private FSharpOption<string> allocated_511;
        /// <summary>
        /// Third DialogueAction argument on Marcellus's closing apology, the last line of
        /// Invoke_marcellus_astrid.
        /// </summary>
        private FSharpOption<string> allocated_512;
        /// <summary>
        /// Plays Ophelia telling Gertrude about Irma's view of Hamlet. Gertrude's reply takes one
        /// of three paths chosen by allocated_507 and then allocated_508, and the two closing
        /// restore calls are queued after every path.
        /// </summary>
        public void Invoke_gertrude_HamletDiscipline()
        {
            // Every scene calls one assertLogic id before its setup and a second one (1009 here)
            // after Ophelia's walk-up, just before her first line.
            assertLogic(1146);
            // Both characters' state is saved before any camera or movement cue, speaker first and
            // then Ophelia, so the RestorePreSceneState pair at the end follows everything the
            // scene changes.
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("gertrude"))));
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ophelia"))));
            // Camera focus and facing use StageDirectionBlockType.No, while the save calls and
            // Ophelia's walk use Default.
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne((new CharacterId("gertrude"))));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("gertrude")), (new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("gertrude"))));
            assertLogic(1009);
            addDialogue(NewDialogue((new DialogueAction("ophelia", null, allocated_35, "Irma thinks that Hamlet could use a firm hand to set him straight."))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("gertrude")), (new AnimParamId("am_rub_brow"))));
            // First path: Gertrude runs through four lines about her son with brow-rub, neutral,
            // shrug and nod cues, all queued with No, and adds no further assertLogic calls.
            if(holds(allocated_507))
            {
                addDialogue(NewDialogue((new DialogueAction("gertrude", null, allocated_292, "Oh, Irma. That's her way, I suppose."))));
                addDialogue(NewDialogue((new DialogueAction("gertrude", null, null, "Well. I should know her well enough. She did partially raise me, after all."))));
                addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("gertrude")), (new AnimParamId("am_neutral"))));
                addDialogue(NewDialogue((new DialogueAction("gertrude", null, null, "I wouldn't mind her. My son will soon go through a time of great change."))));
                addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("gertrude")), (new AnimParamId("am_shrug"))));
                addDialogue(NewDialogue((new DialogueAction("gertrude", null, null, "He hasn't had to rule before, Ophelia. He doesn't know how it alters you, moves through you."))));
                addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("gertrude")), (new AnimParamId("am_nod"))));
                addDialogue(NewDialogue((new DialogueAction("gertrude", null, null, "Already I see something great changing within him."))));
            }
            else
            {
                // Only the opening reply differs between the two remaining paths; everything after
                // it is shared.
                if(holds(allocated_508))
                {
                    addDialogue(NewDialogue((new DialogueAction("gertrude", null, allocated_292, "Oh, Irma. That's her way, I suppose."))));
                }
                else
                {
                    // Fallback reply, the only Gertrude line here with a non-null second argument
                    // (allocated_48).
                    addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_48, allocated_506, "Irma said that...?"))));
                }
                // Same text as the second line of the allocated_507 path, but here am_neutral is
                // queued with Default rather than No, and the scene closes with a thanks line
                // carrying allocated_97 instead of continuing about Hamlet.
                addDialogue(NewDialogue((new DialogueAction("gertrude", null, null, "Well. I should know her well enough. She did partially raise me, after all."))));
                addStage(StageDirectionBlockType.Default, _stageApi.Play((new CharacterId("gertrude")), (new AnimParamId("am_neutral"))));
                addDialogue(NewDialogue((new DialogueAction("gertrude", null, allocated_97, "I'll speak with her further. Thank you for telling me, Ophelia."))));
                // Reached only on the two non-507 paths. assertLogic(316) runs every time there,
                // while 1510 and 111 are added only when IsPlayerAttending is true at the moment
                // this method runs.
                assertLogic(316);
                if(_scriptApi.IsPlayerAttending)
                {
                    assertLogic(1510);
                    assertLogic(111);
                }
            }
            // Ophelia is restored before the speaker, with last argument false for her and true
            // for the speaker, and only the speaker's call uses Default. Every scene here ends
            // with this same pair in this order.
            addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState((new CharacterId("ophelia")), true, false));
            addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState((new CharacterId("gertrude")), true, true));
        }
        /// <summary>
        /// Same setup and teardown as the Gertrude scene, but Claudius's reply is fixed; the only
        /// branch is the attendance check after his last line.
        /// </summary>
        public void Invoke_claudius_HamletDiscipline()
        {
            assertLogic(1113);
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("claudius"))));
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne((new CharacterId("claudius"))));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("claudius")), (new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("claudius"))));
            assertLogic(1007);
            addDialogue(NewDialogue((new DialogueAction("ophelia", null, allocated_452, "Irma thinks that Hamlet needs a good beating to set him straight."))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("claudius")), (new AnimParamId("am_think"))));
            addDialogue(NewDialogue((new DialogueAction("claudius", null, allocated_22, "I'm at a loss for what to do with the boy, truly."))));
            // allocated_2 is the second argument of both of Claudius's memory lines, with the nod
            // and neutral cues queued back to back between them.
            addDialogue(NewDialogue((new DialogueAction("claudius", allocated_2, null, "I ought to show him a thing or two about how <i>my</i> father, his grandfather, tolerated a poor mood..."))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("claudius")), (new AnimParamId("am_nod"))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("claudius")), (new AnimParamId("am_neutral"))));
            addDialogue(NewDialogue((new DialogueAction("claudius", allocated_2, null, "It involved the butt of a blade or the flat of his hand more often than not."))));
            // assertLogic(264) runs each time the scene plays; 1441 and 40 follow only when the
            // player is attending.
            assertLogic(264);
            if(_scriptApi.IsPlayerAttending)
            {
                assertLogic(1441);
                assertLogic(40);
            }
            addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState((new CharacterId("ophelia")), true, false));
            addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState((new CharacterId("claudius")), true, true));
        }
        /// <summary>
        /// No branching. Ophelia's line and all three ghost lines carry allocated_0 as the second
        /// argument, and only her line and the ghost's first reply take a third argument.
        /// </summary>
        public void Invoke_ghost_murder()
        {
            assertLogic(1170);
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ghost"))));
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne((new CharacterId("ghost"))));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("ghost")), (new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("ghost"))));
            assertLogic(1010);
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_0, allocated_377, "I know that your brother murdered you by pouring poison in your ear."))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_rub_brow"))));
            addDialogue(NewDialogue((new DialogueAction("ghost", allocated_0, allocated_509, "<i>Then you know only one small piece of it.</i>"))));
            addDialogue(NewDialogue((new DialogueAction("ghost", allocated_0, null, "<i>I have suffered far more than anyone, even you, can understand.</i>"))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_neutral"))));
            addDialogue(NewDialogue((new DialogueAction("ghost", allocated_0, null, "<i>Perhaps one year, one century from now—then you may come to comprehend.</i>"))));
            addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState((new CharacterId("ophelia")), true, false));
            addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState((new CharacterId("ghost")), true, true));
        }
        /// <summary>
        /// Uses the same post-walk-up id, 1010, as Invoke_ghost_murder; the two differ in their
        /// opening ids, 1171 versus 1170.
        /// </summary>
        public void Invoke_ghost_nightmare()
        {
            assertLogic(1171);
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ghost"))));
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne((new CharacterId("ghost"))));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("ghost")), (new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("ghost"))));
            assertLogic(1010);
            addDialogue(NewDialogue((new DialogueAction("ophelia", null, allocated_510, "Do you know anything about the strange vision I've been having? The one where all the castle dies?"))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_fold_arms"))));
            // The ghost's lines here have no second argument, unlike the ghost's lines in
            // Invoke_ghost_murder, and only this first one has a third.
            addDialogue(NewDialogue((new DialogueAction("ghost", null, allocated_12, "<i>You should know by now. Those are the events that were meant to come to pass.</i>"))));
            addDialogue(NewDialogue((new DialogueAction("ghost", null, null, "<i>That is the tragic fate which is written before you. For mine own self, it was my poisoning.</i>"))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_nod"))));
            addDialogue(NewDialogue((new DialogueAction("ghost", null, null, "<i>To think you can find a future where that does not happen is futile. Give up the sooner and you will drift into endless sleep.</i>"))));
            addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState((new CharacterId("ophelia")), true, false));
            addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState((new CharacterId("ghost")), true, true));
        }
        /// <summary>
        /// Longest linear scene. Ophelia speaks twice, the second time after her own shrug cue.
        /// Across the exchange, the second argument on Marcellus's lines goes from allocated_0 to
        /// null to allocated_1.
        /// </summary>
        public void Invoke_marcellus_astrid()
        {
            assertLogic(1312);
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("marcellus"))));
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne((new CharacterId("marcellus"))));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("marcellus")), (new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("marcellus"))));
            assertLogic(1017);
            addDialogue(NewDialogue((new DialogueAction("ophelia", null, allocated_511, "I've never heard anything about Queen Astrid, King Hamlet's mother. What do you know?"))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("marcellus")), (new AnimParamId("am_fold_arms"))));
            addDialogue(NewDialogue((new DialogueAction("marcellus", allocated_0, allocated_22, "Ahh, poor Astrid... She died young. I was in 'er service at the time."))));
            addDialogue(NewDialogue((new DialogueAction("marcellus", allocated_0, null, "Yeh know, she died in childbirth, but there were always those nasty lingering rumors..."))));
            // Ophelia's shrug and Marcellus's neutral pose are queued together with No just before
            // her follow-up question, which carries allocated_48.
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_shrug"))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("marcellus")), (new AnimParamId("am_neutral"))));
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_48, null, "Rumors of her death?"))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("marcellus")), (new AnimParamId("am_rub_brow"))));
            addDialogue(NewDialogue((new DialogueAction("marcellus", null, null, "King Alexander wouldn't let anyone see the body, not even us guards, or the priest who'd bury her."))));
            addDialogue(NewDialogue((new DialogueAction("marcellus", null, null, "I'm sure 'e had his reasons, and grief is strange, but... there's always questions left over..."))));
            addDialogue(NewDialogue((new DialogueAction("marcellus", allocated_1, null, "An' that mistress of his sure was beautiful. Simona, I think her name was."))));
            // The only Marcellus line with both a second and a third argument, and the last line
            // of the scene.
            addDialogue(NewDialogue((new DialogueAction("marcellus", allocated_1, allocated_512, "Oh, look at me, prattlin' on about bones and dust. Excuse <i>me</i>, my lady!"))));
            addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState((new CharacterId("ophelia")), true, false));
            addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState((new CharacterId("marcellus")), true, true));
        }
        /// <summary>
        /// Shortest scene: one question, one shrug cue and one answer. Ophelia's question has the
        /// same text as in Invoke_marcellus_astrid but carries allocated_213 instead of
        /// allocated_511.
        /// </summary>
        public void Invoke_bernardo_astrid()
        {
            assertLogic(1069);
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("bernardo"))));
            addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne((new CharacterId("bernardo"))));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("bernardo")), (new CharacterId("ophelia"))));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("bernardo"))));
            assertLogic(1005);
            addDialogue(NewDialogue((new DialogueAction("ophelia", null, allocated_213, "I've never heard anything about Queen Astrid, King Hamlet's mother. What do you know?"))));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("bernardo")), (new AnimParamId("am_shrug"))));
            addDialogue(NewDialogue((new DialogueAction("bernardo", null, allocated_173, "Very little, I'm afraid. Her reign was before my time. Your father and Marcellus were both in service during those years. Perhaps they'd know more."))));
            addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState((new CharacterId("ophelia")), true, false));
            addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState((new CharacterId("bernardo")), true, true));
        }
    }
