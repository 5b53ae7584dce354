/*
 * Builds the Fortinbras-invades epilogue on Hamlet's route by queueing stage directions, dialogue
 * and no-op entries, then recording numbered facts with assertLogic and incrementLogic. The method
 * opens with a fixed courtyard exchange between Ophelia and Hamlet. An if/else-if chain over
 * condition fields then picks exactly one of six endings. The first ending rebuilds the great hall
 * as a curtain-call scene. In it, each optional character's moves and lines are gated by
 * IsCharacterObserving, and addNop fills the else side. After the chain, the facts recorded depend
 * on IsPlayerAttending and, for the per-character ids, on who is observing.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Builds the whole epilogue as one ordered queue of stage, dialogue and no-op entries. Every
    /// holds(...) and IsCharacterObserving(...) check runs once, while the queue is being built, so
    /// each branch choice is fixed before the first entry plays. Entries play in the order they are
    /// added. Moving a line moves its moment in the scene.
    /// </summary>
    public void Invoke_SPINE_FortinbrasInvadesEpilogueHamlet__SC_SPINE_FortinbrasInvadesEpilogueHamlet__1()
    {
        // Both leads are placed on courtyard markers and face each other before the fade-in, so
        // they are already posed when the screen clears. Moving these after the fade would show
        // them snapping into place.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("CourtyardSouth_default3")), FSharpOption<string>.None, null);
        // Hamlet starts on CourtyardSouth_default4, the marker beside Ophelia's default3. Only his
        // position is set here. His walk into conversation range is a separate MoveToCharTalk
        // queued after the fade, so changing this marker changes how far he visibly walks.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("hamlet"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("CourtyardSouth_default4")), FSharpOption<string>.None, null);
        // Music is set to M_Nothing before the fade and is replaced by M_Pakke_Cello only after
        // Hamlet's approach is queued, so the fade-in and his walk carry no music cue. Four ending
        // arms queue no PlayMusic of their own, so in them M_Pakke_Cello stays the active cue up
        // to the ending entry.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
        // In every LookAt in this method, the first CharacterId is the one turning and the second
        // is the target. Both calls of this pair are needed for the two to face each other. Both
        // use Default, like the teleports, while the fade that follows uses No.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("hamlet")), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
        // The opening fade colour depends on allocated_1707. When it holds, the scene fades in
        // from clear; otherwise it fades in from white. Both take 2.0 s, so the timing of what
        // follows is the same either way.
        if (holds(allocated_1707))
        {
            // Both fade arms pass 2.0 s and block type No, unlike the Default teleports and turns
            // queued before them. Only the FadeColor argument differs: Black here and White in the
            // else arm.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 2.0f), FSharpOption<string>.None, null);
        }
        else
        {
            // White is also the colour that the allocated_1293 and allocated_484 endings fade to
            // later. On this path, those two endings therefore both open and leave through white.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(Elsinore.Game.FadeColor.White, 2.0f), FSharpOption<string>.None, null);
        }
        // Hamlet walks to talking distance only after the fade has been queued. The approach is
        // therefore visible to the player.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
        // This is the only courtyard PlayMusic with a real cue. It is queued after MoveToCharTalk
        // and before Hamlet's first line, so the cue change comes between his approach and his
        // first words.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Pakke_Cello")), FSharpOption<string>.None, null);
        // Dialogue takes the speaker as a plain string, while stage calls wrap the same name in
        // CharacterId. The string "hamlet" here and new CharacterId("hamlet") are spelled alike
        // throughout. The two middle arguments are FSharpOption<string> values: either None or one
        // of the class's allocated_ fields, as allocated_256 is here.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), FSharpOption<string>.None, allocated_256, "It's the strangest thing.")), FSharpOption<string>.None, null);
        // The camera focuses on Ophelia's marker (CourtyardSouth_default3), not on Hamlet. The 1.5
        // and 1.0 values are passed through as given.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker((Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("CourtyardSouth_default3"),1.5f,1.0f), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_think")), FSharpOption<string>.None, null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), FSharpOption<string>.None, FSharpOption<string>.None, "Ever since my uncle died, I've been in a blind panic, my mind racing.")), FSharpOption<string>.None, null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), FSharpOption<string>.None, FSharpOption<string>.None, "All these ways I might fail as King—all these pressures and fears were closing in on me.")), FSharpOption<string>.None, null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), FSharpOption<string>.None, FSharpOption<string>.None, "I imagined a thousand scenarios. And I started to run myself through preparing for each of them.")), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        // Both option slots come from fields rather than literals. A field such as allocated_0 is
        // passed by lines in this method and in the BritThanks scene alike. Editing one field's
        // value therefore changes every line that passes it, not just this one.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), allocated_13, allocated_14, "But never did I imagine <i>this.</i>")), FSharpOption<string>.None, null);
        // From here, each Play entry is queued directly before the line it goes with, including
        // the listener's reactions. Ophelia shrugs before asking, and Hamlet nods before
        // answering. Moving a Play past its line shifts the gesture into the next turn.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, allocated_36, "What will you do now?")), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), FSharpOption<string>.None, allocated_1767, "Lord Fortinbras has given me the chance to serve my country.")), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), FSharpOption<string>.None, FSharpOption<string>.None, "I intend to do all the things my father and uncle could not, for the sake of their pride.")), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        // This is the first courtyard line to pass allocated_0 in the second slot, here together
        // with allocated_22 in the third. Hamlet's next two lines pass allocated_0 too.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, allocated_22, "Even if that means we no longer have a nation?")), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
        // allocated_39 in the third slot is passed again only by Bernardo's closing warning in the
        // curtain-call arm.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), allocated_0, allocated_39, "We <i>do</i> have a nation, Ophelia. It's merely under Norway's control.")), FSharpOption<string>.None, null);
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), allocated_0, FSharpOption<string>.None, "If our people are happy, what difference does the color of our flag make?")), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
        // PlaySound2D takes only a sound id, with no character or marker, so the headache sound is
        // tied to no one on stage. It is queued after Ophelia's am_rub_brow and before the
        // flicker, so the gesture, the sound and the darkening follow in that order.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Scripted_Ophelia_Headache")), FSharpOption<string>.None, null);
        // Two black flickers of 0.2 s out and 0.6 s back, 1.6 s in total, follow the headache
        // sound. Removing one pair shortens the effect to 0.8 s.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.2f), FSharpOption<string>.None, null);
        // Each FadeFrom reverses the FadeTo directly before it, so the screen is uncovered after
        // the second pair. If either FadeFrom were dropped, the screen would still be faded to
        // black when Hamlet's next line is queued.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.6f), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.2f), FSharpOption<string>.None, null);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.6f), FSharpOption<string>.None, null);
        // This is the last entry every run shares. Everything after it belongs to exactly one arm
        // of the ending chain. A line meant for all endings must therefore go above this point or
        // be copied into each arm.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), FSharpOption<string>.None, FSharpOption<string>.None, "Today, I want to begin something new. Fortinbras will return soon to make the word official.")), FSharpOption<string>.None, null);
        // The ending is chosen by allocated_1293, then allocated_484, then the arms below. Every
        // arm ends with assertLogic(1047), assertLogic(3968) and an EndingGameOver for
        // END_FortinbrasPeaceful. Only the full curtain-call arm uses the "Continue?" text.
        if (holds(allocated_1293))
        {
            // Music is silenced before the white fade so the fate sound plays alone. The scene
            // then changes location under full white, hiding the teleports that follow.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            // Fates_Scene_Fade is queued after the music is silenced and before the white fade
            // starts, so the sound begins while the courtyard is still visible.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Fates_Scene_Fade")), FSharpOption<string>.None, null);
            // From here, the screen stays white until FadeFrom(White, 3.0f), which is queued after
            // the 0.1, 4.0 and 3.0 s delays. The focus clear, the environment switch, the
            // teleports and ReappearCharacters all fall inside that white span.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.White, 1.5f), FSharpOption<string>.None, null);
            // The courtyard camera focus is cleared before the great hall stage is enabled.
            // Otherwise the old focus marker would still apply in the new setting.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.CameraFocusClear(), FSharpOption<string>.None, null);
            // Quince_Pause_World is also used by the allocated_484 arm, where it likewise comes
            // right after a fade to white. In this arm it sits between the focus clear and the
            // environment switch.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Pause_World")), FSharpOption<string>.None, null);
            // Every marker this arm uses after this point starts with gh_, and no courtyard marker
            // is used again. All later teleports and moves therefore assume great_hall_stage is
            // the enabled environment.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_stage")), FSharpOption<string>.None, null);
            // Ophelia, the ghost, Hamlet and Horatio are always placed on the stage. Every other
            // cast member is placed only if they are observing. Later lines that name an optional
            // character are wrapped in the same observing check.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_onstage")), FSharpOption<string>.None, null);
            // The hall focus uses 1.15 and 0.25, where the courtyard focus used 1.5 and 1.0. It is
            // queued with No right after Ophelia's teleport, before anyone else is placed.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker((Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_cccamera"),1.15f,0.25f), FSharpOption<string>.None, null);
            // M_Nothing is queued again here although the arm opened with it. Counting the two
            // after ReappearCharacters, the arm sets M_Nothing four times before its first new
            // cue. That cue is M_Fates_Sing_Sad_4, which both arrival paths queue.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            // The ghost itself is never passed to IsCharacterObserving in this method. An entry
            // that names the ghost is gated only when it also names an optional character. For
            // example, Gertrude's turn toward the ghost is checked on Gertrude.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ghost"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_onstage_3f")), FSharpOption<string>.None, null);
            // Hamlet takes gh_rugupright2, in the run of gh_rugupright markers that also holds
            // Polonius, Bernardo, Horatio and Irma. No two characters in the hall are given the
            // same marker.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("hamlet"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_rugupright2")), FSharpOption<string>.None, null);
            // Each optional character gets either a teleport or a no-op. The queue therefore gains
            // exactly one entry per check, whichever way the check goes.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // Claudius gets gh_rugdownright2, beside Gertrude's gh_rugdownright and Brit's
                // gh_rugdownright1. Each optional character has a marker of its own, so leaving
                // someone out never frees a place that another character moves into.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_rugdownright2")), FSharpOption<string>.None, null);
            }
            else
            {
                // The no-op passes the same FSharpOption<string>.None and null trailing arguments
                // as the teleport it replaces.
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("gertrude"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_rugdownright")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("polonius"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_rugupright")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("brit"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_rugdownright1")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("bernardo"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_rugupright1")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Horatio is placed between Bernardo and Irma in the teleport order but without an
            // observing check. This matches his later unconditional lines and body turn.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("horatio"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_rugupright3")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("irma"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_rugupright4")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
            {
                // Marker names here do not follow the character placed on them. Rosencrantz takes
                // gh_bernardotable, Guildenstern takes gh_laertestable and Laertes takes
                // gh_quincetable. Renaming or swapping a marker therefore has to be checked
                // against the character list, not the marker name.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("rosencrantz"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_bernardotable")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("guildenstern"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_laertestable")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("laertes"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_quincetable")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // These four are sent to the limbo room unconditionally, so they never appear in the
            // hall scene. They are given a RoomId instead of a stage marker.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("othello"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("limbo")), FSharpOption<string>.None, null);
            // The (Elsinore.Game.MarkerId) cast is applied to both StageMarkerId and RoomId
            // values, so Teleport accepts either a stage marker or a whole room. The limbo
            // teleports use the RoomId form.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("grace"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("limbo")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("quince"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("limbo")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("marcellus"), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("limbo")), FSharpOption<string>.None, null);
            // ReappearCharacters is queued only after every teleport. Moving it earlier would
            // reveal characters before they reach their markers.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), FSharpOption<string>.None, null);
            // M_Nothing is set again right after ReappearCharacters, so the characters reappear
            // with no music cue while the screen is still white.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            // M_Nothing is set twice with 0.1 s between. A 4.0 s silent hold follows, then 3.0 s
            // more before the 3.0 s fade from white, so at least 10 s pass before the hall becomes
            // visible.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(0.1f), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            // The 4.0 s hold comes before the optional "Where... am I?" line. When allocated_1285
            // holds, that line falls between this hold and the 3.0 s one. When it does not, the
            // two delays run back to back for 7.0 s.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4.0f), FSharpOption<string>.None, null);
            // Ophelia's disoriented line plays only when allocated_1285 holds, which is the same
            // flag that chooses the long dialogue further on.
            if (holds(allocated_1285))
            {
                // This is the only dialogue in this arm queued while the screen is still white.
                // The FadeFrom(White) comes two entries later, after the 3.0 s delay.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_48, allocated_1276, "Where... am I?")), FSharpOption<string>.None, null);
            }

            // This 3.0 s delay is queued on both paths, so the white fade never starts directly
            // after the 4.0 s hold.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3.0f), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.White, 3.0f), FSharpOption<string>.None, null);
            // Queued right after the fade from white: a slow 5.0 s fade to black. These two fades
            // are the only consecutive pair in the hall scene marked No.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 5.0f), FSharpOption<string>.None, null);
            // Observers turn toward Ophelia before either dialogue branch starts. The same turns
            // are repeated at the top of the else arm, so both arms open with the same staging.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("rosencrantz"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Laertes turns with Default, while the two turns above use No. His is also the one
            // turn of the three that the else arm does not repeat.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // This is the long arrival dialogue, used only when allocated_1285 holds. Ophelia's
            // own lines are unconditional. Lines for Rosencrantz, Guildenstern and Brit appear
            // only when that character is observing, so with none of them present Ophelia answers
            // silence.
            if (holds(allocated_1285))
            {
                // am_startled is unconditional and comes before any optional reaction, so
                // Ophelia's first reaction in the hall is the same whoever is observing.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_startled")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, allocated_1277, "What just happened?")), FSharpOption<string>.None, null);
                // The animation and the spoken line for the same character are checked separately.
                // Both checks name the same character, so within a single run they agree.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_theatrical1")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // The music cue is unconditional and sits between optional lines. It changes at
                // the same moment whether or not Rosencrantz speaks.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_4")), FSharpOption<string>.None, null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), allocated_1, allocated_1278, "Ophelia!")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // Guildenstern's am_theatrical2 mirrors Rosencrantz's am_theatrical1 just before
                // it. Each gesture is queued in front of that character's greeting. The music cue
                // sits between Rosencrantz's gesture and his line.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_theatrical2")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_1, allocated_271, "You've arrived!")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // This turn is gated on Rosencrantz because he is its target. When he is absent,
                // Ophelia keeps her previous facing and the no-op takes the slot.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("rosencrantz")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // am_rub_brow is unconditional, so Ophelia's "What's... everyone... doing here?"
                // is always preceded by it, even when nobody is observing to answer.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, allocated_27, "What's... everyone... doing here?")), FSharpOption<string>.None, null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    // allocated_48 is the same field given to Ophelia's "Where... am I?" and "The
                    // dead?" and to both of Claudius's pleas later in this arm.
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_48, allocated_381, "Um, you mean you don't know? The show's nearly over!")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // Rosencrantz stands with a Default entry and then nods with a No entry. Each sits
                // under its own observing check on the same character, so in a given run both are
                // queued or both are replaced by no-ops.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_stand")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), allocated_1, FSharpOption<string>.None, "We're here for the final act, of sorts.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_1, FSharpOption<string>.None, "We all came here to see what you'd do next.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shrug")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_1, FSharpOption<string>.None, "After you've left this world, that is.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_think")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), FSharpOption<string>.None, allocated_216, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // Ophelia returns to am_neutral unconditionally between the advisers' closing
                // lines. Even with neither observer present, her pose resets before "...So this
                // is...".
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hands_forward")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_48, allocated_224, "Not that we have the final say in anything.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), FSharpOption<string>.None, FSharpOption<string>.None, "Indeed. It's all up to <i>you</i>, love.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), FSharpOption<string>.None, FSharpOption<string>.None, "Consider this a <b>temporary space to explore what has been and might be.</b>")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // From here the music steps through the Sad_2_Resume, Sad_3_Resume and
                // Sad_4_Resume cues as the conversation turns. Reordering these blocks changes
                // which cue plays under which lines.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, allocated_109, "...So this is...")), FSharpOption<string>.None, null);
                // The first Resume cue is queued after Ophelia's "...So this is..." and before her
                // am_think. The music therefore turns inside her own run of lines, not on an
                // optional character's line.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_2_Resume")), FSharpOption<string>.None, null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, FSharpOption<string>.None, "...This is some kind of... curtain call?")), FSharpOption<string>.None, null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, FSharpOption<string>.None, "And if I leave here... then... all of this... will be over?")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, allocated_148, "Time will move forward—and this will—be my fate?")), FSharpOption<string>.None, null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), FSharpOption<string>.None, allocated_391, "Yes, that <i>would</i> seem to make good sense.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // Brit's body turn, animation and lines each check brit separately. Keep them
                // together so Ophelia never turns toward a character who is not on stage.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("brit")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
                {
                    // allocated_85 in the third slot is also passed by Gertrude's "Yes." and by
                    // Bernardo's first line later in the arm.
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("brit"), allocated_2, allocated_85, "...Or, Option B, you could just stop thinking about it so hard.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("brit"), allocated_2, FSharpOption<string>.None, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // This cue is queued unconditionally between Brit's blocks. Without Brit,
                // Sad_3_Resume plays right after Rosencrantz's reply. With neither present, it
                // plays right after Ophelia's question about fate.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_3_Resume")), FSharpOption<string>.None, null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("brit"), allocated_1, FSharpOption<string>.None, "We're all here to see you off. Even the dead are here. Isn't that enough?")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // Ophelia's "The dead?" is unconditional, although it follows Brit's gated line.
                // Without Brit, it comes right after Ophelia's own am_neutral entry and a no-op.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_horrified")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_48, allocated_105, "The dead?")), FSharpOption<string>.None, null);
                // The ghost's fade-in starts before its first line. The line is unconditional
                // because the ghost is always teleported onto the stage.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_in_slow")), FSharpOption<string>.None, null);
                // Ophelia stands with a Default entry right after the ghost's slow fade-in starts
                // and before the ghost speaks.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), FSharpOption<string>.None, null);
                // allocated_202 is passed by both ghost lines that begin with "Indeed": this one
                // and the later reply to Gertrude.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ghost"), FSharpOption<string>.None, allocated_202, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")), FSharpOption<string>.None, null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("ghost")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, allocated_439, "I see.")), FSharpOption<string>.None, null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_2_Resume")), FSharpOption<string>.None, null);
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                // Ophelia moves back to gh_onstage, the marker she was teleported to. This
                // re-centres her after the body turns toward the ghost.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_onstage")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, FSharpOption<string>.None, "Then I won't waste this chance, everyone.")), FSharpOption<string>.None, null);
                // am_bow sits between Ophelia's two resolving lines. Both lines pass allocated_0
                // and no third-slot value.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_bow")), FSharpOption<string>.None, null);
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, FSharpOption<string>.None, "I'm going to make the best decision I can.")), FSharpOption<string>.None, null);
                // Brit's pose returns to am_neutral only here, after the folded arms and head
                // shake queued with her lines. When she is absent, none of the three are queued.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    // Guildenstern's am_applause is queued before "Hooraaaay!" and is cleared only
                    // by the am_neutral at the end of this branch.
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_applause")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_1, allocated_1279, "Hooraaaay!")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // Sad_4_Resume is unconditional and lies between Rosencrantz's nod and his last
                // line, so the cue changes at that point even when Rosencrantz is absent.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_4_Resume")), FSharpOption<string>.None, null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), allocated_1, allocated_1280, "Marvelous. Let's get to it.")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // This fact is recorded only on the allocated_1285 path, once the arrival dialogue
                // has been queued.
                assertLogic(1400);
            }
            else
            {
                // The else path starts by repeating the two turns queued just before the branch.
                // It then fades the ghost in without a ghost line, so this path reaches the shared
                // section without the exchange about the dead.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("rosencrantz"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // M_Fates_Sing_Sad_4 is the same first cue as on the allocated_1285 path. Here it
                // comes right after the turns, with no Ophelia lines before it.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_4")), FSharpOption<string>.None, null);
                // The ghost fades in here without any ghost line after it. On this path, the
                // ghost's first line is its reply to Gertrude in the shared section.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_in_slow")), FSharpOption<string>.None, null);
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_theatrical1")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    // This line and "Places, everyone!" below appear only on this path. When
                    // neither Guildenstern nor Rosencrantz is observing, this path queues no
                    // dialogue at all.
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_1, allocated_1281, "Aah, she's here, she's here!")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
                {
                    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), allocated_1, allocated_586, "Places, everyone! Please! It's time for the final curtain call!")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }

                // Ophelia looks at Laertes only if he is observing. Otherwise she keeps her
                // previous facing.
                if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
                {
                    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("laertes")), FSharpOption<string>.None, null);
                }
                else
                {
                    addNop(FSharpOption<string>.None, null);
                }
            }

            // This fact is recorded only when the player is attending. The next one, 4026, is
            // recorded on every pass through this arm.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(596);
            }

            // 4026 is recorded after both arrival paths join, so unlike 1400 it does not depend on
            // allocated_1285.
            assertLogic(4026);
            // From here to the end of the arm, both arrival paths share the same entries.
            // Rosencrantz's recap is gated like his other lines. Without him, the shared section
            // opens with Guildenstern's question; without Guildenstern either, it opens with
            // Ophelia turning to Horatio.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_theatrical2")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), FSharpOption<string>.None, FSharpOption<string>.None, "If you'll allow me, I shall set the scene.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("rosencrantz"), FSharpOption<string>.None, FSharpOption<string>.None, "When we last left Ophelia, she was ready to use the Book of Fates to allow Norway to rule through Hamlet, bringing the two countries into a partnership of sorts.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_stand")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_1, FSharpOption<string>.None, "What say you all about this?")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Horatio's exchange is unconditional because Horatio is always placed on stage.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("horatio")), FSharpOption<string>.None, null);
            // Ophelia's turn to Horatio, his nod and his lines are all unconditional. Horatio is
            // the first speaker in the shared section whose lines appear in every run.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
            // allocated_305 appears only on Horatio's first line. His second line passes None in
            // both slots.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("horatio"), allocated_1, allocated_305, "Is this not the world any decent person would seek? A world where all survive?")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_shrug")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("horatio"), FSharpOption<string>.None, FSharpOption<string>.None, "One where Hamlet is free to take his father's throne, and forced by virtue of another ruler to act, rather than remain paralyzed?")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("guildenstern"), allocated_1, allocated_108, "Certainly <i>I</i> think so.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Claudius walks into talking range of Ophelia before his speech. The only other
            // MoveToCharTalk in this arm is Bernardo's, before he addresses her.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Any look between two optional characters requires both of them to be observing.
            // Checking only one could aim a look at a character who was never teleported in.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("irma"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Ophelia's and Hamlet's turns to Claudius are checked on Claudius only, because both
            // of them are always on stage.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // allocated_1768 is used only here. Claudius's second plea keeps allocated_48 but
                // passes None in the third slot.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_48, allocated_1768, "W-well, what about <i>me?</i> Where is my life in all this?")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_48, FSharpOption<string>.None, "Ophelia, have you deemed me beyond redemption? Am I not included in your salvation?")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Irma's fist shake needs only Irma, while the turns that pair her with Claudius need
            // both. With Irma present and Claudius absent, her gesture and both of her lines are
            // still queued, although the Claudius lines they respond to are not.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_shake_fist")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.CharacterId("irma")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
            {
                // Both of Irma's lines pass allocated_2, the field also passed by Brit's two lines
                // about stopping thinking and the theater.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("irma"), allocated_2, allocated_505, "Feh! Should've considered <i>that</i> before you offed a perfectly good king!")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("irma"), allocated_2, FSharpOption<string>.None, "Look at the mess you made of it all!")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // Claudius's lines pass allocated_2 here, then allocated_28 for the two lines
                // about Denmark's future, then allocated_0 for the Ogier speech.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_2, allocated_233, "The mess <i>I've</i> made? What of Denmark? What of our nation?")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_2, FSharpOption<string>.None, "We're scarcely our own people now. Merely a pale shadow of Norway's ambitions.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_28, FSharpOption<string>.None, "And what shall become of Denmark in a dozen years, or in a hundred? Shall we even exist?")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_28, FSharpOption<string>.None, "All of our stories, all of our <i>selves</i> forgotten!")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // The music change is outside any observing check, so it happens even when Claudius is
            // absent and his lines are skipped.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_2_Resume")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Claudius turns his body to Laertes only when both are observing. His am_theatrical1
            // that follows is gated on Claudius alone, so without Laertes he gestures without
            // turning.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.CharacterId("laertes")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_theatrical1")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
            {
                // The looks toward Claudius from Laertes, Gertrude, Hamlet, Polonius and Brit are
                // queued together before his Ogier lines. Each needs Claudius, and every look
                // except Hamlet's also needs its own looker.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Polonius has no dialogue anywhere in this method. His only entries are the teleport,
            // this look, the final body turn and fact 1019.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // This repeats the Brit-to-Claudius look from the block above under the same
            // condition. When both are observing, the same look entry is queued twice.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // allocated_1769 is used only here, on the first Ogier line. The two lines after
                // it pass allocated_0 with None in the third slot.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_0, allocated_1769, "Have all of you forgotten Ogier, that knight of Charlemagne? Legend says his spirit dwells within this very castle.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_theatrical2")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_0, FSharpOption<string>.None, "And when Denmark is most at peril, he shall rise and take arms to defend us all. Have you forgotten what others sacrificed?")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_stand")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_0, FSharpOption<string>.None, "It is the King of Denmark's <b>calling</b> to fight on her behalf. What kind of coward merely hands her over to her enemies?")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // am_enough is the last animation Claudius gets, and no am_neutral follows it
                // later in the arm. His remaining entries are only looks and a body turn.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_enough")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                // allocated_1568 is used only on this closing line of Claudius's speech. The 4.0 s
                // delay is queued directly after it.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("claudius"), allocated_2, allocated_1568, "An entire nation's identity must not be snuffed out by the whims of a boy!")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // A 4.0 s pause after Claudius's speech. It also plays when Claudius is absent,
            // leaving a silent gap before Gertrude.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(4.0f), FSharpOption<string>.None, null);
            // Gertrude's block runs nod, turn, line, think, line. Ophelia's turn toward her is
            // gated on Gertrude, because Ophelia is always present.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("gertrude")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                // allocated_292 is used only on Gertrude's first line. Her later lines pass
                // allocated_0, and only her "Yes." also sets a third slot.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("gertrude"), allocated_0, allocated_292, "Claudius is not wrong.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_think")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("gertrude"), allocated_0, FSharpOption<string>.None, "But of all foreign rulers, I think my husband respected Fortinbras and his family as the greatest.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Gertrude turns her body to the ghost, Claudius turns his head to it, and the ghost
            // looks back at Gertrude. Each entry is gated on the living character only, since the
            // ghost is always placed.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.CharacterId("ghost")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.CharacterId("ghost")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"),new Elsinore.Game.CharacterId("gertrude")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("gertrude"), allocated_0, FSharpOption<string>.None, "Is that true, Hamlet?")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // The ghost nods unconditionally, so the nod and its reply play even when Gertrude's
            // question was replaced by no-ops.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
            // The ghost's reply is unconditional. If Gertrude is absent, it answers a question
            // nobody asked on screen.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ghost"), FSharpOption<string>.None, allocated_202, "<i>Indeed. You always knew my heart best, Gerta.</i>")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("gertrude"), allocated_0, FSharpOption<string>.None, "At the same time...")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // The ghost folds its arms and Sad_3_Resume starts just before its line. Both entries
            // are unconditional, so this cue change happens in every run of this arm.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_3_Resume")), FSharpOption<string>.None, null);
            // allocated_482 is used only on this ghost line.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ghost"), FSharpOption<string>.None, allocated_482, "<i>I am certainly not proud to lose everything I spent my life fighting for.</i>")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                // Gertrude's one-word agreement sits between two unconditional ghost lines.
                // Without her, the ghost's lines run back to back with a no-op between them.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("gertrude"), allocated_0, allocated_85, "Yes.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Hamlet looks at the ghost before its line about its son, and hangs his head before
            // his silent "..." reply. All four entries are unconditional.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.CharacterId("ghost")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ghost"), FSharpOption<string>.None, FSharpOption<string>.None, "<i>I wish my son were strong enough to stand and fight.</i>")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_hang_head")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.CharacterId("hamlet")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.CharacterId("hamlet")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Everyone on stage looks at Hamlet before he answers his father. The looks from
            // optional characters are gated by their own observing checks.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"),new Elsinore.Game.CharacterId("hamlet")), FSharpOption<string>.None, null);
            // allocated_47 is used only on Hamlet's answer to his father.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("hamlet")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), allocated_0, allocated_47, "As do I, Father.")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            // The ghost's look at Bernardo is queued here and again a few entries later under the
            // same check. Hamlet's second line and Bernardo's head shake come between them, so the
            // ghost turns back to Bernardo after those looks.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"),new Elsinore.Game.CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("hamlet"), allocated_0, FSharpOption<string>.None, "I fear I shall think of that every morning until you and I can discuss it at length in Heaven one day.")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Gertrude and Claudius each turn to Bernardo only if they are observing along with
            // him. The ghost's and Ophelia's turns need Bernardo alone.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")) && _scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"),new Elsinore.Game.CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"),new Elsinore.Game.CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Sad_2_Resume is queued unconditionally just before Bernardo's first line, so the cue
            // changes here whether or not Bernardo speaks.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_2_Resume")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), allocated_0, allocated_85, "We mustn't be too hard on Hamlet.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), allocated_0, FSharpOption<string>.None, "A war with Fortinbras would have cost more than any of us know.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), allocated_0, FSharpOption<string>.None, "I cannot say whether we would have won. But the destruction would have been... extensive.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), allocated_0, FSharpOption<string>.None, "Many would have died to keep Denmark as Denmark.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                // Bernardo walks into talking range of Ophelia between his war lines and his
                // address to her. Without Bernardo, nothing moves here.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("bernardo"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                // allocated_17 is used only on this line, where Bernardo first addresses Ophelia
                // by name.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), allocated_0, allocated_17, "Ophelia, you're trading away a nation to keep people alive.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_think")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), allocated_0, FSharpOption<string>.None, "My father would not have made that trade. Claudius would not. Neither would King Hamlet.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), allocated_0, FSharpOption<string>.None, "...Nor, truthfully, can I claim that <i>I</i> would, either.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // Sad_4_Resume is queued before Bernardo's closing lines whether or not he is present.
            // With Bernardo absent, the Sad_2_Resume and Sad_4_Resume cues follow each other with
            // only no-ops between them.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_4_Resume")), FSharpOption<string>.None, null);
            // This is Bernardo's second am_neutral. The first, queued with No, follows his war
            // lines. This one, queued with Default, comes before his head shake.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), FSharpOption<string>.None, FSharpOption<string>.None, "But you aren't like any of us. That's why you were able to keep all of us alive.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_bow")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                // allocated_39 is the same field passed with Hamlet's courtyard line about
                // Norway's control.
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("bernardo"), FSharpOption<string>.None, allocated_39, "Just be careful. Be careful what you're willing to give up. Know that it cannot be recovered.")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            // The ghost fades out, then there are four 1.0 s delays around the music cut,
            // Ophelia's silence and her move. That adds at least 4 s of quiet before the closing
            // looks.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_out_slow")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f), FSharpOption<string>.None, null);
            // Ophelia is moved to gh_onstage again. On the allocated_1285 path this is her second
            // Move there; on the other path it is her first since the teleport.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("gh_onstage")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f), FSharpOption<string>.None, null);
            // Every remaining observer turns with their body toward Ophelia. Hamlet and Horatio
            // turn unconditionally because they are always on stage.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
            {
                // Of the characters teleported into the hall, only Irma and the ghost, which has
                // just faded out, get no body turn in this round. When both Irma and Claudius were
                // observing, Irma's last turn was toward Claudius.
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("polonius"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("bernardo"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("brit"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("gertrude"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("hamlet"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("horatio"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("laertes"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("claudius"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("rosencrantz"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
            {
                addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("guildenstern"),new Elsinore.Game.CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                addNop(FSharpOption<string>.None, null);
            }

            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), FSharpOption<string>.None, null);
            // allocated_1283 and allocated_1284 are used on Ophelia's two closing lines. Each line
            // follows its own nod or think animation.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, allocated_1283, "Thank you, everyone.")), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, allocated_1284, "I think I know what I ought to know, now.")), FSharpOption<string>.None, null);
            // M_Fates_Sing_Sad_1 appears nowhere else in the method. It is queued after Ophelia's
            // closing lines, just before the facts and the ending entry.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_1")), FSharpOption<string>.None, null);
            // These two facts are recorded on every ending path, each time just before
            // EndingGameOver is queued.
            assertLogic(1047);
            assertLogic(3968);
            // Only this ending shows "Continue?". The other arms use a "pulled back through time"
            // text.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new Elsinore.Game.EndingId("END_FortinbrasPeaceful"),"Continue?"), FSharpOption<string>.None, null);
        }
        else if (holds(allocated_484))
        {
            // This arm silences the music before Ophelia's first thought, so her two lines play
            // without the M_Pakke_Cello cue that the courtyard set.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, FSharpOption<string>.None, "(I sense this world is ending.)")), FSharpOption<string>.None, null);
            // At 2.0 s, this white fade is longer than the 1.5 s one in the curtain-call arm. No
            // FadeFrom follows in this arm.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.White, 2.0f), FSharpOption<string>.None, null);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Pause_World")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "(I could use the <b>Book of Fates</b> to keep this world forever, if I wanted to.)")), FSharpOption<string>.None, null);
            assertLogic(1047);
            assertLogic(3968);
            // "Pulled back through time." is shared by this arm and by the allocated_1765,
            // allocated_1766 and final arms. Each arm passes its own literal, so changing it here
            // leaves the others unchanged.
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new Elsinore.Game.EndingId("END_FortinbrasPeaceful"),"Pulled back through time."), FSharpOption<string>.None, null);
        }
        // When neither holds, the chain goes on with allocated_1252, then allocated_1765, then
        // allocated_1766, and otherwise the last arm. Each arm records 1047 and 3968 and queues
        // EndingGameOver, so every run gets one ending entry.
        else if (holds(allocated_1252))
        {
            // Unlike the other arms, this one uses its own ending text.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), allocated_0, FSharpOption<string>.None, "(B-but, I'm still alive. Even though they're all...)")), FSharpOption<string>.None, null);
            // This arm queues only Ophelia's three inner lines, with no music, fade or stage entry
            // before EndingGameOver.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "(Does that mean it's over?)")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "(No. Something feels off. Wrong. It's as if...)")), FSharpOption<string>.None, null);
            assertLogic(1047);
            assertLogic(3968);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new Elsinore.Game.EndingId("END_FortinbrasPeaceful"),"A strange, yanking sensation rips me back through time."), FSharpOption<string>.None, null);
        }
        else if (holds(allocated_1765))
        {
            // Like the two arms after it, this arm adds only dialogue before the facts and the
            // ending entry. None of these three arms queues any stage direction except
            // EndingGameOver.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "I can feel the pull already.")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "I'll not be able to leave the loop. Not this way. Not without something more.")), FSharpOption<string>.None, null);
            assertLogic(1047);
            assertLogic(3968);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new Elsinore.Game.EndingId("END_FortinbrasPeaceful"),"Pulled back through time."), FSharpOption<string>.None, null);
        }
        else if (holds(allocated_1766))
        {
            // This "..." line has the same text as the final else arm's only line. This arm adds
            // one more line after it.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "Just send me back already.")), FSharpOption<string>.None, null);
            assertLogic(1047);
            assertLogic(3968);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new Elsinore.Game.EndingId("END_FortinbrasPeaceful"),"Pulled back through time."), FSharpOption<string>.None, null);
        }
        else
        {
            // This fallback runs when none of the five earlier conditions holds. It queues one
            // silent line before the facts and the ending entry.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction(("ophelia"), FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
            assertLogic(1047);
            assertLogic(3968);
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EndingGameOver(new Elsinore.Game.EndingId("END_FortinbrasPeaceful"),"Pulled back through time."), FSharpOption<string>.None, null);
        }

        // Facts from here on are recorded after all stage and dialogue entries have been queued.
        // When the player is not attending, only 3197 and 3198 are recorded.
        if (_scriptApi.IsPlayerAttending)
        {
            // 3534 is recorded after whichever ending arm ran, so every attended run records it,
            // whatever the ending.
            assertLogic(3534);
        }

        // These two facts sit between the two IsPlayerAttending blocks. Moving them inside either
        // block would make them depend on attendance.
        assertLogic(3197);
        assertLogic(3198);
        if (_scriptApi.IsPlayerAttending)
        {
            // This is the one counter in the method. It is incremented rather than asserted, so
            // each attended run adds one.
            incrementLogic(645);
            // 3824 is asserted in the same attended block as the counter, so the two are recorded
            // together or not at all.
            assertLogic(3824);
        }

        // Per-character facts are recorded only when the player is attending and that character is
        // observing. For example, an attended run with only Claudius and Gertrude observing
        // records 1013, 1007 and 1009. The same run with the player not attending records none of
        // them.
        if (_scriptApi.IsPlayerAttending)
        {
            // 1013 needs attendance only, so it is recorded on every attended run, even when no
            // optional character is observing.
            assertLogic(1013);
            // These are separate if statements, not an else-if chain, so any number of them can
            // fire in one run. With all nine characters observing, an attended run records nine
            // per-character facts on top of 1013.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("bernardo")))
            {
                assertLogic(1005);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("brit")))
            {
                // Fact 1006 is also asserted by the BritThanks scene on attended runs, so either
                // scene can leave it set.
                assertLogic(1006);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("claudius")))
            {
                assertLogic(1007);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("gertrude")))
            {
                assertLogic(1009);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("guildenstern")))
            {
                assertLogic(1012);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("irma")))
            {
                assertLogic(1015);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("laertes")))
            {
                assertLogic(1016);
            }

            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("polonius")))
            {
                assertLogic(1019);
            }

            // The per-character ids cover only the nine optional hall characters. Hamlet, Horatio,
            // Ophelia and the ghost, who are always placed, get none.
            if (_scriptApi.IsCharacterObserving(new Elsinore.Game.CharacterId("rosencrantz")))
            {
                assertLogic(1021);
            }
        }
    }
}
