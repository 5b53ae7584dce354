/*
 * Adds, in order, the stage directions, dialogue lines and logic assertions for one scene, and
 * chooses among six outcomes that each end by adding an END_SentAway game-over stage. Control runs
 * top to bottom through a single method: an opening in the courtyard that depends on
 * allocated_1707, a short exchange with Fortinbras, then an if/else-if chain on flags tested with
 * holds. The allocated_1293 branch stages a long gathering in the great hall, where each optional
 * speaker is gated by _scriptApi.IsCharacterObserving; the other five branches play a short
 * headache sequence. After the chain, every path asserts the same closing ids, and more are
 * asserted only while _scriptApi.IsPlayerAttending is true.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>;
using static Obbevo.Scripting.RuntimeAction;
using static Obbevo.Scripting.Ast.StageDirectionBlockType;
using Elsinore.Game;
using UnityEngine;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
        public void Invoke_SPINE_FortinbrasInvadesEpilogue__SC_SPINE_FortinbrasInvadesEpilogue__1()
        {
#line 1 "project/SP.ink"
// allocated_1707 decides only how the scene opens. When it holds, Ophelia and Fortinbras are
// placed and turned to face each other before a 2-second fade in from black. Otherwise the only
// step is a 2-second fade in from white, and the teleports that follow the if/else do the placing.
if(holds(allocated_1707))
{
#line 1 "project/SP.ink"
// CourtyardSouth_default3 and CourtyardSouth_default4 are the same markers used again right after
// this if/else, so both opening paths leave the pair on these two marks.
addStage(Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("CourtyardSouth_default3")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Teleport(new CharacterId("fortinbras"), new StageMarkerId("CourtyardSouth_default4")));
#line 1 "project/SP.ink"
// The two LookAt calls are added as a pair, one for each direction, because each call turns only
// its first character toward the second.
addStage(Default, _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("fortinbras")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.LookAt(new CharacterId("fortinbras"),new CharacterId("ophelia")));
#line 1 "project/SP.ink"
// This fade uses the No block type, as the white fade-in on the other path does, while the
// teleports and turns above use Default.
addStage(No, _stageApi.FadeFrom(FadeColor.Black,2.0f));
}
else
{
#line 1 "project/SP.ink"
// This path is taken when allocated_1707 does not hold. The fade colour is white instead of black
// and the duration is the same 2 seconds.
addStage(No, _stageApi.FadeFrom(FadeColor.White,2.0f));
}
#line 1 "project/SP.ink"
// These teleports run on both opening paths, so the placement, music and facing below never depend
// on allocated_1707.
addStage(Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("CourtyardSouth_default3")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Teleport(new CharacterId("fortinbras"), new StageMarkerId("CourtyardSouth_default4")));
#line 1 "project/SP.ink"
// M_Nothing is added here and again before most of the scene changes below. Music steps are never
// gated on who is observing.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("fortinbras")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.LookAt(new CharacterId("fortinbras"),new CharacterId("ophelia")));
#line 1 "project/SP.ink"
// MoveToCharTalk takes the mover first and the target second, so Fortinbras walks to Ophelia. The
// next step turns Ophelia toward him again after he has moved.
addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("fortinbras"),new CharacterId("ophelia")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("fortinbras")));
#line 1 "project/SP.ink"
// Each DialogueAction takes the speaker as a plain string, two more arguments that are either an
// allocated_ field or default, and the line text. Stage calls name the same speakers through
// CharacterId, so renaming a character means changing both spellings.
addDialogue(NewDialogue(new DialogueAction("fortinbras", default, allocated_1762, "So. Some noble element of Elsinore remains, massacres aside."))); 
#line 1 "project/SP.ink"
// allocated_22 is also passed for lines spoken by Gertrude, Bernardo, Polonius and Laertes later
// on, so a change to that field reaches every one of those lines.
addDialogue(NewDialogue(new DialogueAction("ophelia", default, allocated_22, "And what will you do with me?"))); 
#line 1 "project/SP.ink"
// Gestures are added just before the line they go with. When lines are reordered, keep each Play
// step next to its dialogue.
addStage(No, _stageApi.Play(new CharacterId("fortinbras"),new AnimParamId("am_fold_arms")));
#line 1 "project/SP.ink"
// Both opening Fortinbras lines that carry allocated_ values pass default as the second argument.
// The later lines in his run pass default in both middle slots.
addDialogue(NewDialogue(new DialogueAction("fortinbras", default, allocated_12, "What is done to all houses who fall from grace. Exile."))); 
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("fortinbras", default, default, "Certainly it is no longer safe for you in Denmark. Many of your noblemen have turned to my allegiance. And as a lady of this court, you represent the old ways."))); 
#line 1 "project/SP.ink"
// Fortinbras's animations here are ungated, like all of his lines. The opening exchange has no
// observing checks at all.
addStage(No, _stageApi.Play(new CharacterId("fortinbras"),new AnimParamId("am_shake_head")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("fortinbras", default, default, "We will not feed you to their dripping fangs. They offer a far worse fate."))); 
#line 1 "project/SP.ink"
// This is the main branch point. allocated_1293 selects the long gathering in the great hall. If
// it fails, allocated_484 is tried next, ahead of the chain described further down. Whichever of
// the six outcomes is taken, it adds assertLogic(1047), then assertLogic(3977), then an
// END_SentAway ending.
if(holds(allocated_1293))
{
#line 1 "project/SP.ink"
// The transition into the hall: the music is cleared, a sound plays, there is a 1.5-second fade to
// white and the camera focus is cleared. The great_hall_stage environment is enabled only after
// these steps have been added, so the switch comes after the fade to white.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.PlaySound2D(new SoundEventId("Fates_Scene_Fade")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.White,1.5f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.CameraFocusClear());
#line 1 "project/SP.ink"
// Quino_Pause_World is also added in the allocated_484 branch, on its own fade to white.
addStage(Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")));
#line 1 "project/SP.ink"
// Ophelia is teleported to gh_onstage. Later Move steps send her back to this same marker twice.
addStage(Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")));
#line 1 "project/SP.ink"
// The camera focus on gh_cccamera uses the No block type. Every other step in this placement block
// uses Default.
addStage(No, _stageApi.CameraFocusMarker(new StageMarkerId("gh_cccamera"),1.15f,0.25f));
#line 1 "project/SP.ink"
// The music state is set to M_Nothing again after the hall is enabled, even though it was already
// cleared at the start of the transition.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
#line 1 "project/SP.ink"
// The ghost is placed without a check, as Ophelia and Horatio are. Every other guest is teleported
// only when IsCharacterObserving returns true for that character.
addStage(Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_onstage_3f")));
#line 1 "project/SP.ink"
// Each observer check adds either the teleport or a nop, so each such statement adds exactly one
// step whether or not the character is present. The same else-addNop pattern repeats for every
// gated stage and dialogue step below.
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addStage(Default, _stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("gh_rugupright2"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) { addStage(Default, _stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("gh_rugdownright2"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { addStage(Default, _stageApi.Teleport(new CharacterId("gertrude"), new StageMarkerId("gh_rugdownright"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addStage(Default, _stageApi.Teleport(new CharacterId("polonius"), new StageMarkerId("gh_rugupright"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addStage(Default, _stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("gh_rugdownright1"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addStage(Default, _stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("gh_rugupright1"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Horatio is never gated. He is always placed at gh_rugupright3, and his later line and his turn
// toward Ophelia also have no observing check.
addStage(Default, _stageApi.Teleport(new CharacterId("horatio"), new StageMarkerId("gh_rugupright3")));
#line 1 "project/SP.ink"
// Irma is placed when observing, but nothing else in the scene uses her except the closing assert
// that is gated on her.
if(_scriptApi.IsCharacterObserving(new CharacterId("irma"))) { addStage(Default, _stageApi.Teleport(new CharacterId("irma"), new StageMarkerId("gh_rugupright4"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Rosencrantz, Guildenstern and Laertes are placed at table markers rather than rug markers. The
// placement step is the only difference in how the code treats them here.
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(Default, _stageApi.Teleport(new CharacterId("rosencrantz"), new StageMarkerId("gh_bernardotable"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(Default, _stageApi.Teleport(new CharacterId("guildenstern"), new StageMarkerId("gh_laertestable"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addStage(Default, _stageApi.Teleport(new CharacterId("laertes"), new StageMarkerId("gh_quincetable"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Othello, Grace, Quince and Marcellus use the RoomId overload of Teleport and go to the limbo
// room with no check. They are sent there on every run of this branch, whatever the observing
// state.
addStage(Default, _stageApi.Teleport(new CharacterId("othello"), new RoomId("limbo")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Teleport(new CharacterId("grace"), new RoomId("limbo")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Teleport(new CharacterId("marcellus"), new RoomId("limbo")));
#line 1 "project/SP.ink"
// ReappearCharacters is added only after every placement and every move to limbo above. Keep new
// teleports before this line so they come ahead of it.
addStage(Default, _stageApi.ReappearCharacters());
#line 1 "project/SP.ink"
// M_Nothing is set twice with a 0.1-second delay between the two, and then a 4-second delay is
// added before any dialogue. That gives 4.1 seconds of delay in this run.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Delay(0.1f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Delay(4.0f));
#line 1 "project/SP.ink"
// Unlike the observer checks, this holds test has no addNop else. When allocated_1285 fails,
// nothing at all is added for this line. The same flag chooses the long arrival a few steps below.
if(holds(allocated_1285)) { addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1276, "Where... am I?"))); }
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Delay(3.0f));
#line 1 "project/SP.ink"
// The white screen fades out over 3 seconds with Default, and then a 5-second fade to Pain is
// added with No.
addStage(Default, _stageApi.FadeFrom(FadeColor.White,3.0f));
#line 1 "project/SP.ink"
addStage(No, _stageApi.FadeTo(FadeColor.Pain,5.0f));
#line 1 "project/SP.ink"
// Guildenstern and Rosencrantz turn with No and Laertes with Default. If none of the three is
// observing, three nops are added instead.
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.LookAt(new CharacterId("guildenstern"),new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.LookAt(new CharacterId("rosencrantz"),new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addStage(Default, _stageApi.LookAt(new CharacterId("laertes"),new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
// allocated_1285 picks the long arrival, in which Ophelia wakes and is told why everyone is there.
// The else path adds only a short call to places. Both paths continue to the shared testimony
// after this if/else.
if(holds(allocated_1285))
{
#line 1 "project/SP.ink"
// Ophelia's own steps in this branch are never gated. Her half of the exchange is always added,
// even when Rosencrantz and Guildenstern are absent and their replies become nops.
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_startled")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1277, "What just happened?")));
#line 1 "project/SP.ink"
// Rosencrantz's gesture and his line just below are gated by separate IsCharacterObserving calls.
// When moving or removing this exchange, keep both checks with it.
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(Default, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_theatrical1"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Music cues stay ungated, so the score moves to M_Fates_Sing_Sad_4 even when the Rosencrantz and
// Guildenstern lines around it become nops.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1278, "Ophelia!"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(Default, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_theatrical2"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_271, "You've arrived!"))); } else { addNop(); }
#line 1 "project/SP.ink"
// The check is on Rosencrantz, but the step turns Ophelia toward him. If he is not observing, she
// does not turn.
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(Default, _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("rosencrantz"))); } else { addNop(); }
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_rub_brow")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_27, "What's... everyone... doing here?")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(Default, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_stand"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Guildenstern uses Default for standing and No for the gestures that follow. The block type is
// chosen per step, not per speaker.
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_381, "Um, you mean you don't know? The show's nearly over!"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(Default, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_stand"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_nod"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Rosencrantz and Guildenstern take alternate lines, each gated on the speaker alone. With only
// one of them observing, that one's lines are added back to back.
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, default, "We're here for the final act, of sorts."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, default, "We all came here to see what you'd do next."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_shrug"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, default, "After you've left this world, that is."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_think"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", default, allocated_216, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters."))); } else { addNop(); }
#line 1 "project/SP.ink"
// Ophelia's return to am_neutral is ungated and sits between gated Guildenstern steps. Her pose
// resets whether or not he is present.
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_hands_forward"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_224, "Not that we have the final say in anything."))); } else { addNop(); }
#line 1 "project/SP.ink"
// The <i> and <b> tags inside the line text are passed through as part of the string. The code
// here does not treat them in any other way.
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", default, default, "Indeed. It's all up to <i>you</i>, love."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_neutral"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", default, default, "Consider this a <b>temporary space to explore what has been and might be.</b>"))); } else { addNop(); }
#line 1 "project/SP.ink"
// The music change just after this line is ungated, so it follows Ophelia's line even if no
// Rosencrantz or Guildenstern reply came before it.
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_109, "...So this is...")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_think")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default, "...This is some kind of... curtain call?")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_nod")));
#line 1 "project/SP.ink"
// Three Ophelia lines in a row pass allocated_0 as the second argument, and only the last of the
// three passes allocated_148 in the third slot.
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default, "And if I leave here... then... all of this... will be over?")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "Time will move forward—and this will—be my fate?")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_nod"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Rosencrantz's confirmation is gated on him alone. If he is absent, Brit's reply below comes
// straight after Ophelia's question.
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", default, allocated_391, "Yes, that <i>would</i> seem to make good sense."))); } else { addNop(); }
#line 1 "project/SP.ink"
// Both turns are gated on Brit, not Ophelia. Ophelia turns her body toward Brit only when Brit is
// observing.
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("brit"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addStage(No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_fold_arms"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Each of Brit's four gated steps asks IsCharacterObserving again. All of Brit's part is added
// only when every one of those calls returns true.
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addDialogue(NewDialogue(new DialogueAction("brit", allocated_2, allocated_85, "...Or, Option B, you could just stop thinking about it so hard."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addStage(No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_shake_head"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addDialogue(NewDialogue(new DialogueAction("brit", allocated_2, default, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death."))); } else { addNop(); }
#line 1 "project/SP.ink"
// The music changes here whether or not Brit spoke. It then goes back to M_Fates_Sing_Sad_2_Resume
// after the ghost appears.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")));
#line 1 "project/SP.ink"
// Brit's line passes allocated_1 as the second argument, where Brit's two earlier lines passed
// allocated_2.
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addDialogue(NewDialogue(new DialogueAction("brit", allocated_1, default, "We're all here to see you off. Even the dead are here. Isn't that enough?"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Ophelia's reaction and her line about the dead are ungated. They are added even if Brit's line
// before them became a nop.
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_horrified")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_105, "The dead?")));
#line 1 "project/SP.ink"
// The ghost's fade-in animation is added before Ophelia stands and before the ghost speaks. Every
// ghost step is ungated, since the ghost was placed unconditionally.
addStage(No, _stageApi.Play(new CharacterId("ghost"),new AnimParamId("am_gh_fade_in_slow")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_stand")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ghost", default, allocated_202, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")));
#line 1 "project/SP.ink"
// LookAtWithBody is used here, where earlier turns used LookAt. Both take the turning character
// first.
addStage(Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("ghost")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default, "...")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_nod")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_439, "I see.")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")));
#line 1 "project/SP.ink"
// Move, not Teleport, sends Ophelia back to gh_onstage, the marker she was placed on at the start
// of the gathering. The same Move is added again before her final lines.
addStage(Default, _stageApi.Move(new CharacterId("ophelia"),new StageMarkerId("gh_onstage")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default, "Then I won't waste this chance, everyone.")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_bow")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default, "I'm going to make the best decision I can.")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addStage(No, _stageApi.Play(new CharacterId("brit"),new AnimParamId("am_neutral"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Guildenstern's applause gesture and his cheer are gated separately. Each adds a nop when he is
// absent.
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_applause"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1279, "Hooraaaay!"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_nod"))); } else { addNop(); }
#line 1 "project/SP.ink"
// The final music cue of the long arrival is ungated and comes before Rosencrantz's closing line.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1280, "Marvelous. Let's get to it."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_neutral"))); } else { addNop(); }
#line 1 "project/SP.ink"
// This assert is added only on the allocated_1285 path, after the last line of the long arrival.
// The short path below adds no assert of its own.
assertLogic(1400);
}
else
{
#line 1 "project/SP.ink"
// This is the short arrival, used when allocated_1285 fails. It has no fades of its own beyond
// those already added; the ghost fades in and Rosencrantz and Guildenstern call places.
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.LookAt(new CharacterId("guildenstern"),new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.LookAt(new CharacterId("rosencrantz"),new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
// This path also plays M_Fates_Sing_Sad_4 and the ghost's am_gh_fade_in_slow, as the long arrival
// does, but with fewer steps between them.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ghost"),new AnimParamId("am_gh_fade_in_slow")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_theatrical1"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1281, "Aah, she's here, she's here!"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_nod"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_586, "Places, everyone! Please! It's time for the final curtain call!"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_stand"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Gated on Laertes, this step turns Ophelia toward him. It is the last step of the short arrival.
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addStage(Default, _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("laertes"))); } else { addNop(); }
}
#line 1 "project/SP.ink"
// Both arrival paths reach these two asserts. 596 is asserted only while IsPlayerAttending is
// true, and 4026 is asserted every time.
if(_scriptApi.IsPlayerAttending) { assertLogic(596); }
#line 1 "project/SP.ink"
assertLogic(4026);
#line 1 "project/SP.ink"
// From here to the ending the gathering is the same on both arrival paths. Each guest's part is
// gated by that guest's own observing check.
addStage(Default, _stageApi.LookAt(new CharacterId("ghost"),new CharacterId("ophelia")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_theatrical2"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", default, default, "If you'll allow me, I shall set the scene."))); } else { addNop(); }
#line 1 "project/SP.ink"
// The recap is added only when Rosencrantz is observing. Horatio's reply below is ungated and is
// added even if Rosencrantz said nothing.
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", default, default, "When we last left Ophelia, she was ready to use the Book of Fates to leave Elsinore on her own after Fortinbras' invasion, abandoning everyone to their respective fates."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(Default, _stageApi.Play(new CharacterId("rosencrantz"),new AnimParamId("am_stand"))); } else { addNop(); }
#line 1 "project/SP.ink"
// This turn needs both Polonius and Rosencrantz observing. With either one missing, a single nop
// is added.
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius")) && _scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("polonius"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addDialogue(NewDialogue(new DialogueAction("rosencrantz", default, default, "What say you about this, friends?"))); } else { addNop(); }
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("horatio"),new AnimParamId("am_think")));
#line 1 "project/SP.ink"
// Horatio's line is the only ungated guest line in the testimony. It always passes allocated_0 and
// allocated_1763.
addDialogue(NewDialogue(new DialogueAction("horatio", allocated_0, allocated_1763, "That's certainly an option. Leave your old life behind. Find a fresh start.")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addStage(No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_rub_brow"))); } else { addNop(); }
#line 1 "project/SP.ink"
// The music changes after Horatio's line whether or not Laertes, who speaks next, is observing.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addDialogue(NewDialogue(new DialogueAction("laertes", allocated_2, allocated_49, "A <i>fresh start?</i>"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addDialogue(NewDialogue(new DialogueAction("laertes", allocated_0, default, "What does <i>that</i> mean? The rest of us are left to slaughter each other in that world!"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) { addStage(No, _stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_step_back"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Claudius's gesture and line are gated on him alone. Without him, Gertrude's plea follows
// Laertes's lines directly.
if(_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) { addDialogue(NewDialogue(new DialogueAction("claudius", allocated_48, allocated_262, "I-I agree! And I'm the very one most likely to die! I <i>do</i> have an interest in self-preservation, you know!"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { addStage(No, _stageApi.Play(new CharacterId("gertrude"),new AnimParamId("am_shake_head"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_22, "As... do I, I'm afraid. Ophelia. You would be leaving us all to a most disconcerting fate."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { addStage(No, _stageApi.Play(new CharacterId("gertrude"),new AnimParamId("am_shrug"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Gertrude's last two lines pass allocated_15 as the second argument, where her first line passed
// allocated_0.
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_15, default, "Certainly none of us are perfect beings. But do we deserve death and the destruction of all we hold dear?"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { addStage(No, _stageApi.Play(new CharacterId("gertrude"),new AnimParamId("am_denial"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { addDialogue(NewDialogue(new DialogueAction("gertrude", allocated_15, default, "Tell me how that can be fair! It cannot, can it?"))); } else { addNop(); }
#line 1 "project/SP.ink"
// A 2-second delay separates Gertrude's plea from Bernardo's. It is added even when neither of
// them is observing.
addStage(Default, _stageApi.Delay(2.0f));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "I must admit..."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addStage(Default, _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_hang_head"))); } else { addNop(); }
#line 1 "project/SP.ink"
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, default, "I am... frightened... to die. I don't know what it might be like."))); } else { addNop(); }
#line 1 "project/SP.ink"
// Both turns between the ghost and Bernardo depend on Bernardo's check. The ghost's two lines that
// follow are ungated.
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addStage(Default, _stageApi.LookAt(new CharacterId("ghost"),new CharacterId("bernardo"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addStage(No, _stageApi.LookAt(new CharacterId("bernardo"),new CharacterId("ghost"))); } else { addNop(); }
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ghost", default, allocated_12, "<i>It is a sleep which one has no memory of entering.</i>")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ghost"),new AnimParamId("am_shrug")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ghost", default, default, "<i>It is not the sovereign Heaven we were promised, Bernardo. But it is a dreamless peace, and an untroubled one.</i>")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addStage(Default, _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_shake_head"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_439, "I suppose I was holding out hope. Well, that's no good."))); } else { addNop(); }
#line 1 "project/SP.ink"
// Polonius walks to Ophelia with MoveToCharTalk only when he is observing. His kneel and his lines
// are gated by their own checks.
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("polonius"),new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, allocated_22, "My sweet."))); } else { addNop(); }
#line 1 "project/SP.ink"
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, default, "Please. Listen. I beg of you."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addStage(No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_shrug"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, default, "All I've ever wanted for you, more than anything in this world, is to live and be happy."))); } else { addNop(); }
#line 1 "project/SP.ink"
// The kneel uses Default, while Polonius's shrug and head shake use No.
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addStage(Default, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_kneel"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_15, allocated_263, "From the moment I first held you and looked into your eyes, I knew that I would gladly die to give you a chance at that happiness."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_15, default, "If you think this is the fate you desire, then I am powerless to tell you otherwise."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addStage(No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_shake_head"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_0, default, "Your brother and I sealed our fates long ago. We dealt in the world of wicked men. We knew we were making war. But we didn't care."))); } else { addNop(); }
#line 1 "project/SP.ink"
// Laertes's silent line and the steps after it are gated on Laertes only, even though they answer
// Polonius. With Laertes absent, Polonius's closing plea comes straight after his own line about
// his son.
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addDialogue(NewDialogue(new DialogueAction("laertes", allocated_0, default, "..."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addStage(Default, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_neutral"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addStage(No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_nod"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addDialogue(NewDialogue(new DialogueAction("laertes", allocated_0, allocated_22, "Father's right."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addDialogue(NewDialogue(new DialogueAction("laertes", allocated_0, default, "None of us were innocent in this bloodbath. If Elsinore must fall, then perhaps we should fall with it."))); } else { addNop(); }
#line 1 "project/SP.ink"
// This sets the same music state as the cue before Polonius's first plea. It is added again here
// without a check.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_15, default, "That's... why..."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addStage(Default, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_nod"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_15, allocated_147, "You must <i>live</i>, Ophelia. You must live on. No matter what happens. Please!"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addDialogue(NewDialogue(new DialogueAction("polonius", allocated_15, default, "Tell me you will!"))); } else { addNop(); }
#line 1 "project/SP.ink"
// A 3-second delay is added between Polonius's last line and Hamlet's approach, whether or not
// either is observing.
addStage(Default, _stageApi.Delay(3.0f));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addStage(Default, _stageApi.MoveToCharTalk(new CharacterId("hamlet"),new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Hamlet's first three lines pass allocated_13 as the second argument, and his later lines pass
// allocated_0. Only his first line carries allocated_17 in the third slot.
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_13, allocated_17, "Ophelia."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_13, default, "I have a request of you, too."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addStage(No, _stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_nod"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_13, default, "...If this is the fate you choose, and you really do leave Elsinore..."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addStage(Default, _stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_think"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_13, default, "I want you to find people who love you with all their heart. People who are—good, and whole. Not like me. Not like all of us."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, default, "If you leave Elsinore, then the whole, wide world awaits you. You could go anywhere. See anything."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addStage(No, _stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_neutral"))); } else { addNop(); }
#line 1 "project/SP.ink"
// The last music cue of the testimony sits between two gated Hamlet lines. It is added even if
// Hamlet is absent.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, default, "You have a room full of people here who all thought they loved you, of course."))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addStage(No, _stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_shrug"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, default, "But I'm only realizing this now. To us, love is owning something, breaking it, crushing it as you hold it too tightly."))); } else { addNop(); }
#line 1 "project/SP.ink"
// After Hamlet, a 3-second delay is always added before the ghost's warning.
addStage(Default, _stageApi.Delay(3.0f));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ghost"),new AnimParamId("am_nod")));
#line 1 "project/SP.ink"
// The ghost's warning and fade-out are ungated, so every run of this branch ends the testimony
// with the ghost leaving.
addDialogue(NewDialogue(new DialogueAction("ghost", default, allocated_1764, "<i>Think carefully upon this, Ophelia.</i>")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ghost", default, default, "<i>You can never turn back.</i>")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ghost"),new AnimParamId("am_gh_fade_out_slow")));
#line 1 "project/SP.ink"
// 1-second delays come before and after the music is cleared, so 2 seconds of delay are added
// between the ghost's fade-out and Ophelia's silent line.
addStage(Default, _stageApi.Delay(1.0f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Delay(1.0f));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "...")));
#line 1 "project/SP.ink"
// Two more 1-second delays surround Ophelia's Move back to gh_onstage.
addStage(Default, _stageApi.Delay(1.0f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Move(new CharacterId("ophelia"),new StageMarkerId("gh_onstage")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.Delay(1.0f));
#line 1 "project/SP.ink"
// Every present guest turns their body toward Ophelia, using the No block type. Horatio's turn has
// no check, and absent guests add nops.
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
addStage(No, _stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("ophelia")));
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { addStage(No, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia"))); } else { addNop(); }
#line 1 "project/SP.ink"
// Ophelia's last two lines and gestures are ungated and carry allocated_1283 and allocated_1284.
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_nod")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, allocated_1283, "Thank you, everyone.")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_think")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, allocated_1284, "I think I know what I ought to know, now.")));
#line 1 "project/SP.ink"
// The closing cue changes to M_Fates_Sing_Sad_1 before the asserts and the ending are added.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_1")));
#line 1 "project/SP.ink"
// All six outcomes add this same pair of asserts just before their ending, always 1047 first and
// 3977 second.
assertLogic(1047);
#line 1 "project/SP.ink"
assertLogic(3977);
#line 1 "project/SP.ink"
// On this path the ending message is "Continue?". The other five paths add the same END_SentAway
// ending with different text.
addStage(Default, _stageApi.EndingGameOver(new EndingId("END_SentAway"),"Continue?"));
}
else if(holds(allocated_484))
{
#line 1 "project/SP.ink"
// This branch is reached only when allocated_1293 fails and allocated_484 holds. It adds a
// headache flash, clears the music, fades to white with the world-pause sound, and adds Ophelia's
// two thoughts.
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_rub_brow")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")));
#line 1 "project/SP.ink"
// The Pain flash is two 0.2-second fades to Pain, each followed by a 0.6-second fade back. That is
// 1.6 seconds of fade time in all, and every short branch uses the same four values.
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
// This is the only short branch that clears the music. The branches after it leave the music as it
// was.
addStage(Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default, "(I sense this world is ending.)")));
#line 1 "project/SP.ink"
// Unlike the other short branches, this one ends on a fade to white and replays
// Quince_Pause_World, the sound also added on the way into the great hall.
addStage(Default, _stageApi.FadeTo(FadeColor.White,2.0f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "(I could use the <b>Book of Fates</b> to keep this world forever, if I wanted to.)")));
#line 1 "project/SP.ink"
// The same 1047 then 3977 pair comes before the ending here as in the gathering.
assertLogic(1047);
#line 1 "project/SP.ink"
assertLogic(3977);
#line 1 "project/SP.ink"
// This ending message names Fortinbras. It is the only short-branch message that differs from the
// three "Pulled back through time." paths apart from the allocated_1252 one.
addStage(Default, _stageApi.EndingGameOver(new EndingId("END_SentAway"),"Fortinbras sends me away. But fate pulls me back."));
}
#line 1 "project/SP.ink"
// This chain is tested after the gathering and allocated_484 branches. It runs only when neither
// of those was taken, and the first flag that holds among allocated_1252, allocated_1765 and
// allocated_1766 wins.
else if(holds(allocated_1252))
{
#line 1 "project/SP.ink"
// In this branch Ophelia speaks before the headache flash. The allocated_1765 and allocated_1766
// paths flash first.
addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, default, "(B-But I'm still alive. Even though they're all...)")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "(Does that mean it's over?)")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_rub_brow")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")));
#line 1 "project/SP.ink"
// The flash timing is the same 0.2/0.6 pattern, repeated twice, as in the other short branches.
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "(No. Something feels off. Wrong. It's as if...)")));
#line 1 "project/SP.ink"
assertLogic(1047);
#line 1 "project/SP.ink"
assertLogic(3977);
#line 1 "project/SP.ink"
// This message is used only on the allocated_1252 path.
addStage(Default, _stageApi.EndingGameOver(new EndingId("END_SentAway"),"A strange, yanking sensation rips me back through time."));
}
else if(holds(allocated_1765))
{
#line 1 "project/SP.ink"
// In the allocated_1765 path, Ophelia rubs her brow before the headache sound. The allocated_1766
// path plays the sound first and the rub later.
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_rub_brow")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
// Two ungated Ophelia lines follow the flash. This is the only short branch where she speaks twice
// after it.
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "I can feel the pull already.")));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "I'll not be able to leave the loop. Not this way. Not without something more.")));
#line 1 "project/SP.ink"
assertLogic(1047);
#line 1 "project/SP.ink"
assertLogic(3977);
#line 1 "project/SP.ink"
// This ending message is the same text used by the allocated_1766 path and the final fallback.
addStage(Default, _stageApi.EndingGameOver(new EndingId("END_SentAway"),"Pulled back through time."));
}
else if(holds(allocated_1766))
{
#line 1 "project/SP.ink"
// In the allocated_1766 path, the sound and flash come before a silent line, and the brow rub
// comes only after that line.
addStage(No, _stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "...")));
#line 1 "project/SP.ink"
addStage(No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_rub_brow")));
#line 1 "project/SP.ink"
// The asserts and ending that follow match the allocated_1765 path exactly. Only the steps before
// them differ.
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "Just send me back already.")));
#line 1 "project/SP.ink"
assertLogic(1047);
#line 1 "project/SP.ink"
assertLogic(3977);
#line 1 "project/SP.ink"
addStage(Default, _stageApi.EndingGameOver(new EndingId("END_SentAway"),"Pulled back through time."));
}
else
{
#line 1 "project/SP.ink"
// This is the fallback when none of the tested flags hold. It adds the flash and a silent line
// with no gesture, then the same asserts and ending as the allocated_1765 and allocated_1766
// paths.
addStage(No, _stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeTo(FadeColor.Pain,0.2f));
#line 1 "project/SP.ink"
addStage(Default, _stageApi.FadeFrom(FadeColor.Pain,0.6f));
#line 1 "project/SP.ink"
addDialogue(NewDialogue(new DialogueAction("ophelia", default, default, "...")));
#line 1 "project/SP.ink"
assertLogic(1047);
#line 1 "project/SP.ink"
assertLogic(3977);
#line 1 "project/SP.ink"
addStage(Default, _stageApi.EndingGameOver(new EndingId("END_SentAway"),"Pulled back through time."));
}
#line 1 "project/SP.ink"
// Reached after whichever ending was added, so these asserts follow the EndingGameOver step on
// every path. 3534 is asserted only while IsPlayerAttending is true.
if(_scriptApi.IsPlayerAttending) { assertLogic(3534); }
#line 1 "project/SP.ink"
// 3195 and 3196 are asserted unconditionally, on all six paths.
assertLogic(3195);
#line 1 "project/SP.ink"
assertLogic(3196);
#line 1 "project/SP.ink"
// When the player is attending, 644 is passed to incrementLogic before 3823 is asserted. Both
// depend on this one IsPlayerAttending call, and the property is read again for the block below.
if(_scriptApi.IsPlayerAttending) { incrementLogic(644); assertLogic(3823); }
#line 1 "project/SP.ink"
// These are per-guest asserts. Each is added only when the player is attending and that guest is
// observing. Ten guests are checked, each with its own id; Horatio, Ophelia and the ghost have
// none here.
if(_scriptApi.IsPlayerAttending)
{
#line 1 "project/SP.ink"
// The observing check is made again here, after all the scene steps. Its result is whatever the
// call returns at this point, not what it returned when the guest was placed.
if(_scriptApi.IsCharacterObserving(new CharacterId("bernardo"))) { assertLogic(1005); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("brit"))) { assertLogic(1006); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("claudius"))) { assertLogic(1007); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("gertrude"))) { assertLogic(1009); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("guildenstern"))) { assertLogic(1012); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("hamlet"))) { assertLogic(1013); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("irma"))) { assertLogic(1015); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("laertes"))) { assertLogic(1016); }
#line 1 "project/SP.ink"
if(_scriptApi.IsCharacterObserving(new CharacterId("polonius"))) { assertLogic(1019); }
#line 1 "project/SP.ink"
// Rosencrantz's id is the last check. No nop is added when a check fails, because these are
// asserts and not scene steps.
if(_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz"))) { assertLogic(1021); }
}
}
    }
