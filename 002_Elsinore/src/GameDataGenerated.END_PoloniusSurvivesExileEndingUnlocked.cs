/*
 * Builds the exile ending as one ordered run of calls. Each stage step is made by a _stageApi
 * method and handed to addStage, each spoken line is wrapped by RuntimeAction.NewDialogue and
 * handed to addDialogue, and some points raise numbered values through assertLogic or
 * incrementLogic. After a shared opening on the grounds, control forks three ways on
 * holds(allocated_1293) and holds(allocated_484). Each stage or dialogue step that names
 * Rosencrantz, Guildenstern, Claudius or the ghost is guarded by _scriptApi.IsCharacterObserving.
 * All three branches end in EndingGameOver with END_Exile, then run a common tail of
 * ReappearCharacters and logic calls. Nothing is returned; the result is the sequence of calls
 * made.
 */
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no arguments and returns nothing; what it yields is the order of the add, assert and
    /// increment calls it makes, so reordering two calls changes the order of the sequence built.
    /// Each condition is read when its own if runs. A holds or IsCharacterObserving result that
    /// changed partway through would therefore only affect the tests that come after the change,
    /// not steps already added.
    /// </summary>
    public void Invoke_END_PoloniusSurvivesExileEndingUnlocked__SC_END_PoloniusSurvivesExileEndingUnlocked__1()
    {
        // The fade to black, with the argument 1.5, is added only when holds(allocated_1707) is
        // true. When it is false, the opening starts directly with Ophelia's Teleport and no
        // fade-to step comes before the FadeFrom further down.
        if (holds(allocated_1707))
        {
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.5f), null /*location*/);
        }
        // Opening placement puts Ophelia, Polonius and Laertes on grounds6, grounds5 and grounds4.
        // Every StageMarkerId is passed through the MarkerId type, the same type that RoomId
        // values go through further down. That is why one Teleport or Move call can take either a
        // stage marker or a whole room as its target.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), /*(*/ new StageMarkerId("grounds6") /*:>*/ as MarkerId /*)*/), null /*location*/);
        // Music is set to the M_Nothing state before the characters are shown. The next music
        // change on this shared opening is M_Ghosts, which comes in the middle of Polonius's first
        // speech.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null /*location*/);
        // ReappearCharacters sits after Ophelia's Teleport and before those of Polonius and
        // Laertes. It is called again inside the curtain-call branch once its cast is placed, and
        // once more in the common tail after every branch.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius"), /*(*/ new StageMarkerId("grounds5") /*:>*/ as MarkerId /*)*/), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("laertes"), /*(*/ new StageMarkerId("grounds4") /*:>*/ as MarkerId /*)*/), null /*location*/);
        // Laertes is sent to talk to Polonius. The target is a character, not a marker, so this
        // step follows the Teleport that put Polonius on grounds5. Moving it above that Teleport
        // would aim Laertes at wherever Polonius stood before.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("laertes"), new CharacterId("polonius")), null /*location*/);
        if (holds(allocated_1707))
        {
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 2.5f), null /*location*/);
        }
        else
        {
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 2.5f), null /*location*/);
        }
        // Polonius's LookAt toward Ophelia is added once before and once after her MoveToCharTalk
        // toward him. The two calls bracket her approach rather than repeat each other in
        // sequence.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null /*location*/);
        // The camera is pointed at grounds5, the marker Polonius was placed on, with the numeric
        // arguments 1.5 and 0.2. The dialogue run that follows opens with his lines.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker( /*(*/ new StageMarkerId("grounds5") /*:>*/ as MarkerId /*)*/, 1.5f, 0.2f), null /*location*/);
        // Each DialogueAction takes a speaker id string, two more values that are either null or
        // one of the allocated_ fields, and the text to show. Texts further down carry inline <i>
        // and <b> tags as literal parts of the string, and a line of "..." is used for a silent
        // beat.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, allocated_22, "Something has become alarmingly clear in these last few hours.")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "Elsinore is no longer our home.")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), null /*location*/);
        // The switch to M_Ghosts falls between Polonius's second and third lines. His talk of
        // forging a new home therefore comes after the music change, while "Elsinore is no longer
        // our home" comes before it.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ghosts")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, null, "And so we shall go on and forge a <i>new</i> home, the three of us.")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, null, "We may lack the deep coffers and guards and gardens, but... I have the two of you. And that's all I've ever needed.")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_1, allocated_108, "That's wealth enough for me, I think.")), null /*location*/);
        // Laertes answers with a nod and three lines. His gestures (am_nod, am_rub_brow, am_nod,
        // am_neutral) are each a separate Play step placed before the spoken line they go with.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_1, allocated_1491, "Yes. The three of us together.")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_1, null, "And to think, how suddenly things can change!")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_rub_brow")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_22, "There... are things we leave behind, certainly.")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "But it's time to replace those things with a world of our own creation.")), null /*location*/);
        // Laertes and Ophelia are turned toward each other with two LookAt calls, one in each
        // direction, before he names his father and sister.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "Let's go. Father. Ophelia.")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null /*location*/);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_1708, "I'm ready.")), null /*location*/);
        // The three leave for the street room one after another. Polonius goes first, Laertes
        // after Delay(0.3), Ophelia after a further Delay(0.2), and a final Delay(1) comes before
        // the branch test. Move here targets a RoomId, converted to MarkerId like the stage
        // markers.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Move(new CharacterId("polonius"), /*(*/ new RoomId("street") /*:>*/ as MarkerId /*)*/), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.3f), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Move(new CharacterId("laertes"), /*(*/ new RoomId("street") /*:>*/ as MarkerId /*)*/), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.2f), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Move(new CharacterId("ophelia"), /*(*/ new RoomId("street") /*:>*/ as MarkerId /*)*/), null /*location*/);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1), null /*location*/);
        // Three-way split on how the ending closes. The first branch plays the full scene on the
        // great hall stage, while the second and third skip it and give Ophelia only short closing
        // lines. The else-if is tested only when holds(allocated_1293) is false, so a state where
        // both allocated_1293 and allocated_484 hold takes the first branch.
        if (holds(allocated_1293))
        {
            // The sound Fates_Scene_Fade and a fade to black with 1.5 come before CameraFocusClear
            // and every cast change below. The camera reset and the whole repositioning are
            // therefore added after the fade has been requested.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Fates_Scene_Fade")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.5f), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusClear(), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null /*location*/);
            // great_hall_stage is enabled before any Teleport in this branch that targets a marker
            // starting with gh_.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null /*location*/);
            // Ophelia is put on gh_onstage. Two later Move steps in this branch send her to the
            // same marker, once in the allocated_1285 path and once near the end of the shared
            // part.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), /*(*/ new StageMarkerId("gh_onstage") /*:>*/ as MarkerId /*)*/), null /*location*/);
            // Camera focus, cleared a few steps earlier by CameraFocusClear, is set anew on
            // gh_cccamera with the arguments 1.15 and 0.25.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker( /*(*/ new StageMarkerId("gh_cccamera") /*:>*/ as MarkerId /*)*/, 1.15f, 0.25f), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null /*location*/);
            // The ghost is moved only when _scriptApi reports it observing; otherwise addNop takes
            // the step's place. Either way exactly one add call is made here. The same holds for
            // every IsCharacterObserving test below that wraps a stage or dialogue step, so the
            // number of calls in those stretches does not depend on who is observing.
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), /*(*/ new StageMarkerId("gh_onstage_3f") /*:>*/ as MarkerId /*)*/), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            // Hamlet, Gertrude, Polonius, Brit, Bernardo, Horatio, Irma and Laertes are placed
            // without a check. Claudius, Rosencrantz and Guildenstern are placed only if they are
            // observing. The LookAtWithBody calls near the end of this branch follow the same
            // split.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), /*(*/ new StageMarkerId("gh_rugupright2") /*:>*/ as MarkerId /*)*/), null /*location*/);
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("claudius"), /*(*/ new StageMarkerId("gh_rugdownright2") /*:>*/ as MarkerId /*)*/), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("gertrude"), /*(*/ new StageMarkerId("gh_rugdownright") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius"), /*(*/ new StageMarkerId("gh_rugupright") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), /*(*/ new StageMarkerId("gh_rugdownright1") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), /*(*/ new StageMarkerId("gh_rugupright1") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("horatio"), /*(*/ new StageMarkerId("gh_rugupright3") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("irma"), /*(*/ new StageMarkerId("gh_rugupright4") /*:>*/ as MarkerId /*)*/), null /*location*/);
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("rosencrantz"), /*(*/ new StageMarkerId("gh_bernardotable") /*:>*/ as MarkerId /*)*/), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("guildenstern"), /*(*/ new StageMarkerId("gh_laertestable") /*:>*/ as MarkerId /*)*/), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("laertes"), /*(*/ new StageMarkerId("gh_quincetable") /*:>*/ as MarkerId /*)*/), null /*location*/);
            // Othello, Grace, Quince and Marcellus are sent to the limbo room rather than to a
            // marker. No later step in this branch names any of them.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("othello"), /*(*/ new RoomId("limbo") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("grace"), /*(*/ new RoomId("limbo") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), /*(*/ new RoomId("limbo") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("marcellus"), /*(*/ new RoomId("limbo") /*:>*/ as MarkerId /*)*/), null /*location*/);
            // ReappearCharacters comes after every Teleport and limbo move of this setup, so it
            // follows the complete placement of the cast.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null /*location*/);
            // Delay(0.1) and Delay(4) come before any spoken line in this branch. The M_Nothing
            // music state is set on both sides of the shorter delay.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.1f), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4), null /*location*/);
            // "Where... am I?" is added only when holds(allocated_1285) is true. This holds test
            // has no else branch, so unlike the IsCharacterObserving guards, no addNop evens out
            // the count of steps here.
            if (holds(allocated_1285))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_1276, "Where... am I?")), null /*location*/);
            }
            // Delay(3), then FadeFrom black with 3, then FadeTo white with 5 are added back to
            // back. The LookAt steps that follow come with no Delay between them and the fades.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 3), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeTo(FadeColor.White, 5), null /*location*/);
            // Guildenstern, Rosencrantz (each if observing) and Laertes turn toward Ophelia before
            // the second allocated_1285 test. The else path of that test adds the Guildenstern and
            // Rosencrantz LookAt steps again.
            if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null /*location*/);
            // Second test of holds(allocated_1285), the same value that gated "Where... am I?".
            // When it holds, a long exchange with Rosencrantz, Guildenstern, Brit and the ghost
            // plays. When it doesn't, a short greeting ending in "Places, everyone!" runs. Both
            // paths then reach the shared scene-setting that starts at the IsPlayerAttending test.
            if (holds(allocated_1285))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_1277, "What just happened?")), null /*location*/);
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical1")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                // M_Fates_Sing_Sad_4 is set before the first Rosencrantz or Guildenstern step and
                // is not guarded, so it is added even if neither is observing. Later in this path
                // the state is switched to M_Fates_Sing_Sad_2_Resume, M_Fates_Sing_Sad_3_Resume,
                // back to M_Fates_Sing_Sad_2_Resume and then M_Fates_Sing_Sad_4_Resume.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), null /*location*/);
                // Each gesture and each spoken line of Rosencrantz or Guildenstern has its own
                // IsCharacterObserving test rather than sharing one block. If neither is
                // observing, every one of those steps becomes addNop and Ophelia's unguarded lines
                // follow one another directly.
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_1, allocated_1278, "Ophelia!")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_271, "You've arrived!")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null /*location*/);
                // Ophelia's question is unguarded. It is added whether or not the Fates figures
                // answer it, and her LookAt toward Rosencrantz just above is added only if he
                // observes.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_27, "What's... everyone... doing here?")), null /*location*/);
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_381, "Um, you mean you don't know? The show's nearly over!")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_1, null, "We're here for the final act, of sorts.")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, null, "We all came here to see what you'd do next.")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, null, "After you've left this world, that is.")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, allocated_216, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                // Ophelia is reset to am_neutral between Rosencrantz's advice and Guildenstern's
                // reply. Her next gesture, am_think, is set after her first following line.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null /*location*/);
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_forward")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_48, allocated_224, "Not that we have the final say in anything.")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "Indeed. It's all up to <i>you</i>, love.")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "Consider this a <b>temporary space to explore what has been and might be.</b>")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                // Ophelia's four lines about the curtain call and her fate are unguarded, so her
                // side of this exchange plays even when no Fates figure observes. The music switch
                // to M_Fates_Sing_Sad_2_Resume comes after her first line.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_109, "...So this is...")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "...This is some kind of... curtain call?")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "And if I leave here... then... all of this... will be over?")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_148, "Time will move forward—and this will—be my fate?")), null /*location*/);
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, allocated_391, "Yes, that <i>would</i> seem to make good sense.")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                // Ophelia and Brit are turned toward each other with LookAtWithBody rather than
                // LookAt. Brit's steps carry no observing test, in line with Brit's unguarded
                // Teleport in the setup.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("brit")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, allocated_85, "...Or, Option B, you could just stop thinking about it so hard.")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, null, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")), null /*location*/);
                // The music changes to M_Fates_Sing_Sad_3_Resume between Brit's two speeches, and
                // Ophelia is reset to am_neutral before Brit's line about the dead.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_1, null, "We're all here to see you off. Even the dead are here. Isn't that enough?")), null /*location*/);
                // am_horrified is played on Ophelia before "The dead?". Her am_stand comes only
                // after the ghost's guarded fade-in, so the ghost step, when present, comes
                // between the two.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_105, "The dead?")), null /*location*/);
                // The ghost's am_gh_fade_in_slow, its line about the Book of Fates and Ophelia's
                // LookAtWithBody toward it each have their own observing test. With the ghost
                // absent, all three become addNop and Ophelia's "..." follows her am_stand.
                if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null /*location*/);
                if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, allocated_202, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("ghost")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "...")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_439, "I see.")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), /*(*/ new StageMarkerId("gh_onstage") /*:>*/ as MarkerId /*)*/), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Then I won't waste this chance, everyone.")), null /*location*/);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null /*location*/);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I'm going to make the best decision I can.")), null /*location*/);
                // Brit is reset to am_neutral before the applause steps, ending the am_shake_head
                // set during Brit's earlier lines.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), null /*location*/);
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_1279, "Hooraaaay!")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                // M_Fates_Sing_Sad_4_Resume is unguarded and is placed between Rosencrantz's
                // am_nod and his "Marvelous" line, so it is added even when he is absent.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")), null /*location*/);
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_1, allocated_1280, "Marvelous. Let's get to it.")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                // assertLogic(1400) is reached only on the allocated_1285 path, after its last
                // step. The other path raises no value at this point.
                assertLogic(1400);
            }
            else
            {
                // Short path when allocated_1285 does not hold. Ophelia says nothing here.
                // Rosencrantz and Guildenstern turn to her and greet her if observing, the ghost
                // fades in if observing, and the music is set to M_Fates_Sing_Sad_4 as on the long
                // path.
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), null /*location*/);
                if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", allocated_1, allocated_1281, "Aah, she's here, she's here!")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", allocated_1, allocated_586, "Places, everyone! Please! It's time for the final curtain call!")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), null /*location*/);
                }
                else
                {
                    addNop(null /*location*/);
                }
                // Ophelia turns to Laertes, who is at gh_quincetable and is the first of the
                // family to speak in the shared part below.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), null /*location*/);
            }
            // assertLogic(596) depends on IsPlayerAttending, while assertLogic(4026) right after
            // it runs on every pass through this branch, whichever allocated_1285 path was taken.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(596);
            }
            assertLogic(4026);
            // Rosencrantz's scene-setting is five separately guarded steps that recap Ophelia's
            // choice of exile. With Rosencrantz absent, the next step added is Laertes moving
            // toward Ophelia.
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical2")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "If you'll allow me, I shall set the scene.")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "When we last left Ophelia, she was ready to use the Book of Fates to choose exile for her family from Elsinore forever.")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("polonius")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "What say you about this, friends?")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            // Laertes gets MoveToCharStab toward Ophelia, then Delay(1.5), then Stop for him. The
            // same three steps, with the same delay, are used shortly after for Polonius toward
            // Laertes.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("laertes"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.5f), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("laertes")), null /*location*/);
            // Laertes' reply and the lines up to his father's reply are unguarded, so the family's
            // side of this talk plays whatever Rosencrantz's state.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, allocated_324, "Certainly, it's no trouble to me. I've longed for nothing more than to leave the castle behind.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("polonius")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "But if we leave court... Father must relinquish his advisory role to the throne.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "That role means <i>everything</i> to him.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("polonius"), new CharacterId("laertes")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.5f), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("polonius")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_47, "It did, once.")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "But these last few days have given me unnatural pause.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "After all, in other worlds, Hamlet kills me, and... no one grieves my loss.")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "If that's the measure of my use to the King and Queen, then what must I do to make them rethink their feelings towards me?")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null /*location*/);
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("claudius")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("claudius")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("polonius")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, allocated_262, "You gave me no reason to trust you, Polonius!")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, null, "You were never secretive about your undying faith to my brother.")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_2, null, "Always hiding things from me, going behind my back to stir up trouble...")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_enough")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_395, "Because I swore an oath to him in life!")), null /*location*/);
            // Polonius looks at the ghost only when the ghost observes, yet his "To you, my lord!"
            // and the two lines that follow are added either way.
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ghost")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "To <i>you</i>, my lord!")), null /*location*/);
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("polonius")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            // Polonius is sent to talk to the ghost only when it observes. When it does not,
            // Polonius stays where his earlier MoveToCharStab and Stop left him.
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("polonius"), new CharacterId("ghost")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, allocated_1709, "I will always honor your memory, my King.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", null, null, "But it is time for my children and me to move on.")), null /*location*/);
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            // The only combined test here: Claudius turns to the ghost only when both observe.
            // Because && stops early, the ghost is asked only after Claudius reports true. If
            // Claudius observes but the ghost does not, addNop runs instead.
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ghost")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("ghost")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ghost")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            // The ghost's two lines about Polonius's lands and its am_shrug are each guarded,
            // matching the other ghost steps in this part.
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", allocated_0, allocated_139, "<i>I could never hold such a thing against you, Polonius.</i>")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", allocated_0, null, "<i>After all, you let even your own lands and estates go fallow in your mission to uphold the throne.</i>")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            // The talk about the family's estate and their poverty, from here to Laertes' closing
            // line to his sister, has no observing tests. Only the ghost's fade-out after it is
            // guarded.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_22, "It's true. Our family has nothing, for all our titles. We are quite penniless, I'm afraid.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("polonius")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "Had I been more actively managing our estates, we might have found more success.")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "But years of idleness on that front—all in the interest of better dedicating myself to His Majesty—have run our coffers dry.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("laertes")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("polonius")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_hang_head")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, allocated_1710, "Then where shall we live, Father?")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "In the last remaining estate we have. A small and forgotten place. It is far from the luxury of Elsinore Castle.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "That's unfortunate to hear. But it is clear we cannot stay here.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_stand")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, null, "If this is the world Ophelia chooses, then we must go to that forgotten place and see if we can't turn our fortunes around.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fold_arms")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, allocated_416, "I find the notion unlikely. I fear this may be the very last of our noble house.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, null, "That's what this world would mean.")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_0, allocated_439, "I see. Then, sister, I hope you make the right choice.")), null /*location*/);
            // The ghost is faded out with am_gh_fade_out_slow only if observing, the last step in
            // this branch that names the ghost.
            if (_scriptApi.IsCharacterObserving(new CharacterId("ghost")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            // Delay(1), the music cleared to M_Nothing, Delay(1), a silent "..." from Ophelia and
            // another Delay(1) come before she walks back to gh_onstage.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), /*(*/ new StageMarkerId("gh_onstage") /*:>*/ as MarkerId /*)*/), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1), null /*location*/);
            // Everyone placed without a check in the setup turns to Ophelia with LookAtWithBody,
            // except Irma. Claudius, Rosencrantz and Guildenstern turn only if observing, and the
            // ghost is not included.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("ophelia")), null /*location*/);
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia")), null /*location*/);
            }
            else
            {
                addNop(null /*location*/);
            }
            // Ophelia's two closing lines follow the full round of turns toward her.
            // M_Fates_Sing_Sad_1 is set only after the second one.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_1283, "Thank you, everyone.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_1284, "I think I know what I ought to know, now.")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_1")), null /*location*/);
            // assertLogic(1047) and then assertLogic(3967) come right before EndingGameOver in all
            // three branches. The same two values are therefore asserted before the ending on
            // every path.
            assertLogic(1047);
            assertLogic(3967);
            // Ends this branch with END_Exile and the caption "Continue?". The other two branches
            // pass the same ending id with a different caption, so the ending id alone does not
            // show which branch ran.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId("END_Exile"), "Continue?"), null /*location*/);
        }
        else if (holds(allocated_484))
        {
            // Reached when allocated_1293 does not hold but allocated_484 does. There is no stage
            // scene, only music cleared, a fade to black with 3, a Stop for Ophelia, the
            // Quince_Pause_World sound and one line naming the Book of Fates.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 3), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I could use the <b>Book of Fates</b> to keep this world forever, and see what lies beyond Elsinore's walls.")), null /*location*/);
            assertLogic(1047);
            assertLogic(3967);
            // The caption about the carriage is word for word the one the fallback branch passes.
            // The ending id is END_Exile, as in the other two branches.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId("END_Exile"), "I didn't make it twenty acres in the carriage before I was pulled back in time."), null /*location*/);
        }
        else
        {
            // Fallback when neither allocated_1293 nor allocated_484 holds. It has the same music,
            // fade and Stop steps as the branch above, but no sound and two parenthetical lines in
            // place of one.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 3), null /*location*/);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null /*location*/);
            // Both lines are wrapped in parentheses inside the text itself. The first passes null
            // in both middle slots, and the second passes allocated_0 and null.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(Though... as things stand now, I shall never see what comes of this world.)")), null /*location*/);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "(I must first uncover what keeps me here.)")), null /*location*/);
            assertLogic(1047);
            assertLogic(3967);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId("END_Exile"), "I didn't make it twenty acres in the carriage before I was pulled back in time."), null /*location*/);
        }
        // Shared tail after whichever branch ran. ReappearCharacters, then assertLogic(2417) and
        // assertLogic(2418), are added on every pass through this method.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null /*location*/);
        assertLogic(2417);
        assertLogic(2418);
        // Two IsPlayerAttending tests in a row. The first passes 445 to incrementLogic and asserts
        // 3624. The second asserts 1019 and 1016, then 1007, 1012 or 1021 for Claudius,
        // Guildenstern and Rosencrantz, each only if that character observes. With the player
        // attending and only Rosencrantz observing, the calls are incrementLogic(445), then
        // assertLogic 3624, 1019, 1016 and 1021.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(445);
            assertLogic(3624);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1019);
            assertLogic(1016);
            // These observing tests wrap assertLogic calls and, unlike the guards on stage and
            // dialogue steps, have no else that calls addNop.
            if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                assertLogic(1007);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                assertLogic(1012);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                assertLogic(1021);
            }
        }
    }
}
