/*
 * Assembles the funeral scene as an ordered list of actions: stage directions from _stageApi go
 * through addStage with a block type, spoken lines go through addDialogue as
 * RuntimeAction.NewDialogue values, and addNop fills the else side of conditional steps. The order
 * of the calls is the order of the scene, so moving a call moves that beat. Hamlet's steps are
 * guarded by _scriptApi.IsCharacterObserving for "hamlet", which is read afresh at every check
 * while the method runs, and outer guards with no else add nothing when he is absent. After the
 * last line the method changes numbered logic entries with assertLogic, retractLogic and
 * incrementLogic, some only when Hamlet observes or IsPlayerAttending is true.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is the ordered run of add and Logic
    /// calls below, each made once per invocation unless an if skips it. No condition is stored in
    /// a local, so every Hamlet check calls IsCharacterObserving again and uses whatever it returns
    /// at that moment.
    /// </summary>
    public void Invoke_GUILD_Funeral__SC_GUILD_Funeral()
    {
        // First beat: Rosencrantz faces the grave_3 marker. The same call is repeated after
        // Hamlet's optional interruption, so it comes before her apology in both branches.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("rosencrantz"), new StageMarkerId("grave_3")));
        // A single-level if with an else: Hamlet looking at Rosencrantz is added only when
        // IsCharacterObserving returns true, and addNop is called otherwise, so exactly one call
        // is made either way.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("rosencrantz")));
        } else {
            addNop();
        }
        // Rosencrantz kneels, then Guildenstern is teleported to guildenstern_appear and sneaks to
        // guilda_hide. The sneak to guilda_hide is issued here with the No block type and again
        // below with Default.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_kneel")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("guildenstern"), new StageMarkerId("guildenstern_appear")));
        addStage(StageDirectionBlockType.No, _stageApi.MoveSneak(new CharacterId("guildenstern"), new StageMarkerId("guilda_hide")));
        // The M suffix makes 1.2 and 1.0 decimal literals, and the casts turn them into the float
        // values 1.2f and 1.0f that CameraFocusCharacter takes. The same pair is used when the
        // camera later moves to Guildenstern.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("rosencrantz"), (float)1.2M, (float)1.0M));
        // Each spoken line is a DialogueAction built with named arguments and wrapped by
        // RuntimeAction.NewDialogue. Some lines pass one of the allocated_ fields as voiceLine and
        // others pass null. The fields are passed through unchanged.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "...")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: allocated_22, text: "This can't truly be happening, can it?")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveSneak(new CharacterId("guildenstern"), new StageMarkerId("guilda_hide")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_crouch")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "I can hardly believe it.")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_No_Love_Lonely")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "What do I do now, Guilda?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "For the first time, I don't know.")));
        // Outer guard with no else: when Hamlet is not observing, the whole block adds no calls,
        // not even addNop. When he is, it always adds five calls. Three are inner checks, each
        // giving a step or addNop. Rosencrantz's "Oh. Hamlet." is added directly, and Hamlet's
        // move to talk completes the five.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            // Each inner step repeats the observing check with its own else and addNop. Whatever
            // these inner checks return, the block still makes one call per step.
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("rosencrantz")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_0, voiceLine: allocated_1322, text: "I'm sorry, Rosencrantz.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("hamlet")));
            } else {
                addNop();
            }
            // This reply sits under the outer guard but outside any inner check, so it is added
            // only when the outer check saw Hamlet observing. It passes null for emotion where the
            // surrounding lines pass allocated_0.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: null, voiceLine: null, text: "Oh. Hamlet.")));
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_0, voiceLine: null, text: "I heard about Guildenstern. I came to find you.")));
            } else {
                addNop();
            }
        }
        // Unconditional, so the apology that follows is preceded by this turn to grave_3 whether
        // or not the Hamlet block ran.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("rosencrantz"), new StageMarkerId("grave_3")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: allocated_189, text: "Guilda, I—I know it's too late, but I—want to apologize.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "I was so cruel to you. And needlessly, at that.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "All you ever wanted was to bring some cheer to this ugly, worthless world.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "There are few who would do such a thing. You were a rare soul.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_denial")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: allocated_477, text: "And I should never have discouraged you.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "I'd stop you at every turn, shout you down...")));
        // This is the only line of the apology with allocated_2 as emotion. The head shake and the
        // next line go back to allocated_0.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_2, voiceLine: null, text: "No. What am I saying? She can't hear me. It's pointless.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "I wish I'd said it before.")));
        // Same outer and inner pattern as the earlier Hamlet block. When the outer check passes it
        // adds five calls: three guarded Hamlet steps, plus Rosencrantz's nod and reply, which sit
        // only under the outer guard. When it fails it adds none.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_0, voiceLine: allocated_18, text: "You know she would've forgiven you.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_0, voiceLine: null, text: "She always knew you loved her regardless.")));
            } else {
                addNop();
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "I know you're right, Hamlet. And I was lucky.")));
        }
        // A 2.0M delay, cast to 2.0f, then music state M_Nothing and two Rosencrantz animations.
        // All four use the Default block type and come before her next line.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)2.0M));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: allocated_1323, text: "I long thought myself fortunate to have two great friends in this world.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: null, text: "How times change.")));
        // Guildenstern leaves hiding: she stands, moves to the horatio_funeral marker with
        // MoveNoGoalRot and points. Rosencrantz's startled animation is added right after.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("guildenstern"), new StageMarkerId("horatio_funeral")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_point")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_startled")));
        // Unlike the other outer guards, this one wraps a single inner check. It adds one call,
        // the startled animation or addNop, when Hamlet observes, and nothing otherwise.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_startled")));
            } else {
                addNop();
            }
        }
        // The change to M_Donne_Guitar_Violin is placed directly before Guildenstern's reveal
        // line, so the two are adjacent in the sequence.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Donne_Guitar_Violin")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: allocated_1324, text: "Surprise! I'm not dead, everyone!")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("guildenstern")));
        } else {
            addNop();
        }
        // Rosencrantz turning to Guildenstern and Guildenstern walking up to talk are
        // unconditional. Hamlet's matching look and horrified reaction around them are each paired
        // with addNop when he is not observing.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("guildenstern")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("guildenstern"), new CharacterId("rosencrantz")));
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_horrified")));
        } else {
            addNop();
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_step_back")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")));
        // Emotion switches to allocated_48 here and to allocated_2 on the next two Guildenstern
        // lines. These fields are passed as they stand.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_48, voiceLine: allocated_402, text: "Wait... where is everyone?")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("guildenstern"), new StageMarkerId("ophelia_funeral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_2, voiceLine: null, text: "Did no one come? <i>Really?</i>")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_2, voiceLine: null, text: "...Not even <i>one</i> pity attendee?")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
        // Adds two calls when Hamlet observes, each his line or addNop, and none otherwise.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_126, voiceLine: allocated_1325, text: "G-G-Guilda?!")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_126, voiceLine: null, text: "More spirits!")));
            } else {
                addNop();
            }
        }
        // Rosencrantz's reaction runs in both branches. The head shake, stand and fold_arms steps
        // around her two lines all use the No block type.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_48, voiceLine: allocated_740, text: "C-could it really be a ghost? No.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_2, voiceLine: null, text: "No. <i>This</i> one's flesh and blood.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_on_hips")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_48, voiceLine: allocated_617, text: "I can't believe <i>no one</i> came to my funeral. I don't understand!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
        // Adds two calls when Hamlet observes, his stand animation and his line, each with an
        // addNop fallback, and none otherwise.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_28, voiceLine: allocated_85, text: "This was... a prank?")));
            } else {
                addNop();
            }
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("rosencrantz")));
        // A third argument, FSharpOption<string>.Some("unfold"), names this step. The shake-fist
        // step after the next line lists "unfold" in a string array. The two steps are tied only
        // by this matching string, so renaming one means renaming the other.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), FSharpOption<string>.Some("unfold"));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_2, voiceLine: allocated_85, text: "Guilda, I'm going to <i>strangle</i> you.")));
        // The null fills the name slot so that the array can be passed positionally as the fourth
        // argument. This step gets no name of its own and refers to "unfold" from the neutral
        // animation above.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_fist")), null, new string[] { "unfold" });
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_2, voiceLine: allocated_414, text: "How dare you—")));
        // Adds three calls when Hamlet observes: head shake, shrug and his line. It adds none when
        // he does not.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_28, voiceLine: null, text: "You're an idiot.")));
            } else {
                addNop();
            }
        }
        // Rosencrantz's closing line is unconditional and comes after any Hamlet comment, so it is
        // added whether or not Hamlet spoke.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "rosencrantz", emotion: allocated_0, voiceLine: allocated_1326, text: "How dare you be cruel like that? Ugh. I'm leaving.")));
        // The camera moves to Guildenstern with the same 1.2f and 1.0f values used at the start.
        // Then Rosencrantz exits running to the docks room, followed by a two-second delay.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("guildenstern"), (float)1.2M, (float)1.0M));
        addStage(StageDirectionBlockType.No, _stageApi.ExitRun(new CharacterId("rosencrantz"), new RoomId("docks")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)2.0M));
        // This single if sits outside the block below, so it adds one call of its own: Hamlet's
        // look toward Rosencrantz or addNop.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("rosencrantz")));
        } else {
            addNop();
        }
        // Adds four calls when Hamlet observes, ending with his run to the grounds room. When he
        // does not, the sequence goes straight to the delays below.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_48, voiceLine: allocated_1327, text: "Rosie! Wait!")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "hamlet", emotion: allocated_28, voiceLine: null, text: "Now you've <i>really</i> made a fool of yourself, Guildenstern.")));
            } else {
                addNop();
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                addStage(StageDirectionBlockType.No, _stageApi.ExitRun(new CharacterId("hamlet"), new RoomId("grounds")));
            } else {
                addNop();
            }
        }
        // Three seconds, music set to M_Nothing, then three more seconds: six seconds of delay in
        // total around the music change before Guildenstern's next line.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)3.0M));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay((float)3.0M));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_0, voiceLine: allocated_1328, text: "This is definitely the worst funeral I've ever had.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_0, voiceLine: null, text: "Well. I suppose I really don't matter in the scheme of things, after all.")));
        // Ophelia's first step in the scene: she moves to talk with Guildenstern while
        // Guildenstern's hang_head and neutral animations are added.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hang_head")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_0, voiceLine: null, text: "Just a tragic side character in the play of life!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_0, voiceLine: allocated_1329, text: "A poor player who struts and frets her hour upon the stage... and then fakes her funeral, and <i>then</i> is heard no more.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        // Uses the same naming as "unfold". This stand animation is named "stand", and the
        // LookAtWithBody step on the next line lists "stand" in its array. Keep the two strings
        // equal when editing, since that string is all that ties them.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), FSharpOption<string>.Some("stand"));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia")), null, new string[] { "stand" });
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "ophelia", emotion: allocated_0, voiceLine: allocated_763, text: "But Guilda—pranks aside, your funeral was attended by those who truly love you. Isn't that enough?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_enough")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_2, voiceLine: allocated_85, text: "<i>Love</i> me? Love is overrated. I want fame! I want entire harems full of fanatic admirers!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_2, voiceLine: null, text: "I want a monument with my name on it! First <i>and</i> last. 'Lady Gu—'... Wait a minute. What <i>is</i> my first name?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_48, voiceLine: allocated_89, text: "Oh, my God. Ophelia, what is my full name? <i>That's</i> how little I matter in the cosmic plan! I don't even have a first name!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_48, voiceLine: null, text: "Is anything real anymore?!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "ophelia", emotion: allocated_2, voiceLine: allocated_411, text: "Er. You might be overthinking this a <i>small</i> amount, Guilda.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_48, voiceLine: null, text: "Phew. You're right. I just need to relax. See, this is why I keep you around.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_think")));
        // Emotion is null here, as on Rosencrantz's "Oh. Hamlet." earlier; every other line in the
        // scene passes an allocated_ field.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: null, voiceLine: allocated_12, text: "Hmm. You know...")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: null, text: "Perhaps this is a blessing in disguise. I think we should do something to celebrate!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
        // Music returns to M_Donne_Guitar_Violin for the party idea and is set back to M_Nothing
        // after the big laugh below.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Donne_Guitar_Violin")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: allocated_1330, text: "Yes... how about a party to celebrate my total uselessness to the world?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: null, text: "The opposite of a funeral! A tribute to nothing important, and those who fall under that label!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: null, text: "I'll plan it. We'll have it... er... in the woods. Of course.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: null, text: "<i>All</i> good liquor-fueled binges start in the woods somewhere.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: null, text: "And you're invited, Ophelia! Who's less important than you, after all?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "ophelia", emotion: allocated_2, voiceLine: allocated_22, text: "I resent that.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_big_laugh")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: allocated_1331, text: "Ooh, bit touchy, are we?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(character: "guildenstern", emotion: allocated_1, voiceLine: null, text: "Once we've all recognized our own worldly unimportance—well—acknowledging the problem is the first step in fixing it!")));
        // State changes follow the last line. They are made by number through assertLogic,
        // retractLogic and incrementLogic, and the numbers are used as they stand. 4064 is
        // asserted only when Hamlet is observing at this point.
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            assertLogic(4064);
        }
        // When the player attends, 1483 and 83 are asserted.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1483);
            assertLogic(83);
        }
        // Asserted outside any condition, so 83 is asserted in every run. When the player attends,
        // this is its second assert in the same call.
        assertLogic(83);
        // 378 and 854 are retracted in every run, and 425 only when Hamlet is observing. 2831 and
        // 2832 are then asserted unconditionally.
        retractLogic(378);
        if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
            retractLogic(425);
        }
        retractLogic(854);
        assertLogic(2831);
        assertLogic(2832);
        // 554 is the only entry changed with incrementLogic rather than assertLogic. It and 3733
        // depend on IsPlayerAttending, which is read again here rather than reused from the
        // earlier check.
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(554);
            assertLogic(3733);
        }
        // A third separate IsPlayerAttending check. 1013 also needs Hamlet observing, so with the
        // player attending and Hamlet absent only 1012 and 1021 are asserted.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1012);
            assertLogic(1021);
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) {
                assertLogic(1013);
            }
        }
    }
}
