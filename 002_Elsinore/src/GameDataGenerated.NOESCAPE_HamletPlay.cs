/*
 * Stages one scripted scene as a single straight-line method. Each call builds a direction object
 * from _stageApi or a RuntimeAction dialogue line and passes it to addStage or addDialogue, so the
 * order of calls in the method is the order in which the scene's steps are supplied. The
 * directions cover teleports, moves, looks, animations, music, sounds, camera, fades and delays.
 * There are no branches until the closing section, where numbered logic entries are asserted or
 * incremented, some only when _scriptApi.IsPlayerAttending is true. A few stage calls carry a
 * string tag as an F# option, and later calls list that same string in an array, which links them
 * to the tagged step.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Takes no parameters and returns nothing, and every step before the closing logic calls is
    /// unconditional, so inserting, removing or reordering a line changes the scene's sequence
    /// directly. Each addStage call chooses StageDirectionBlockType.Default or No for itself. Here
    /// No is mostly used on animation plays and looks placed beside dialogue lines, and Default on
    /// most moves, delays, music changes and fades.
    /// </summary>
    public void Invoke_NOESCAPE_HamletPlay__SC_NOESCAPE_HamletPlay__1() {
        // ReappearCharacters is the first step and is issued again right after the game-over step
        // near the end, so the scene opens and closes with the same call.
        addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
        // Camera focus, music and the three teleports below all come ahead of the FadeFrom call,
        // so they are set up before the fade-in step. The two floats are passed exactly as
        // written.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusMarker(new StageMarkerId("gh_playcamera"), 1.1f, 4f));
        // The 1f delay separates the camera setup from the first music change; the delays in this
        // method use 1f, 2f and 0.1f.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
        // Each PlayMusic call switches to a music state by id. M_Nothing is used four times
        // between tracks in this method, the first of them when Hamlet approaches quince.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Quince")));
        // The teleports place quince, ophelia and hamlet on named markers before any Move call
        // names them; ophelia and hamlet only move later in the scene.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new StageMarkerId("gh_onstage")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_irmatable")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("gh_rugupright2")));
        // The great_hall_stage environment is enabled before the fade as well, and no later call
        // in this method disables it.
        addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")));
        // FadeFrom black is the last setup step; the first animation and dialogue are added only
        // after it.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.5f));
        // Each Play call pairs a CharacterId with an AnimParamId. This one, passed with No, sits
        // directly before quince's first line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical2")));
        // DialogueAction takes the speaker as a plain string, then two arguments that are each
        // null or an allocated_ value, then the line's text. The speaker strings match the
        // CharacterId strings used in stage calls, so renaming a character means changing both
        // forms. On follow-up lines by the same speaker the third argument is usually null, as in
        // the next line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1455, "Thank you for coming, Lords and Ladies.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I, your humble Playmaster, have arranged a most magnificent show for you tonight!")));
        // quince switches from am_theatrical2 to am_theatrical1 between his first and third lines,
        // with one line in between that has no animation of its own.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical1")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And with my many-changing faces, I aim to please all who look upon me.")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        // MoveToCharTalk takes the walking character first and the one walked to second; here
        // hamlet goes to quince.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("quince")));
        // quince is set to am_force_idle with Default before am_startled with No, so the idle
        // reset is its own step ahead of the startled reaction.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_force_idle")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_startled")));
        // allocated_1472 opens hamlet's exchange. allocated_56 on quince's reply appears again on
        // a later quince line, so one allocated_ value can be shared by several lines.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_1472, "My good playmaster, I've prepared some material of my own.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_56, "Oh? Brilliant!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical_bow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "How keen of you, my prince. I don't often relinquish the stage. But you have <i>such</i> charisma when you're in the mood for it.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Come on up, then!")));
        // hamlet moves onto gh_onstage_3 before his short reply, and quince then moves to
        // gh_quincetable, a different marker from the gh_onstage one he was teleported to.
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), new StageMarkerId("gh_onstage_3")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "My thanks.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("quince"), new StageMarkerId("gh_quincetable")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "No script! Are you improvising today, my lord?")));
        // The look calls take the turning character first and the target second; here hamlet turns
        // to quince, who has just spoken to him.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("quince")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I certainly am.")));
        // This is the first of four Delay(2f) calls, the longest pauses in the method.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        // hamlet's address to everyone starts with allocated_571, and the instrumental track
        // starts only after this line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_571, "Everyone, I have something to tell you. Please, listen carefully.")));
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Wishing_Well_Instrumental")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_point")));
        // hamlet's am_point and quince's am_step_back are both No and stacked before the
        // accusation line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_step_back")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "We are all in grave danger. This man, Peter Quince, wishes to cause us great suffering.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "In fact, he <i>has.</i> In past worlds—in other versions of the world we live in now.")));
        // Reactions from bernardo, gertrude and quince are added back to back with No before the
        // crowd's replies.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_step_back")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")));
        // brit, gertrude and horatio interject with allocated_48 as the second argument. That
        // value recurs on many short interjections across the scene, including claudius, ophelia
        // and quince lines.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, null, "Er, other worlds?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, null, "Oh, dear.")));
        // horatio's line is the only one of these three interjections with a third argument,
        // allocated_22.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_22, "He's finally broken.")));
        // ophelia takes a two-leg path: MoveNoGoalRot to gh_laertestable, then Move to
        // gh_onstage_2. Removing the first call leaves only the direct move to the stage marker.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("gh_laertestable")));
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage_2")));
        // polonius reacts with am_step_back before ophelia speaks and am_stand after her first
        // line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_step_back")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_1473, "He's telling the truth.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")));
        // ophelia speaks three consecutive lines; only the first carries an allocated_ value, and
        // the two after pass null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Quince is a murderer. He's orchestrated all of your deaths. The when—the why—is not important.")));
        // quince folds his arms and ophelia plays am_enough, both with No, between her second and
        // third lines.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fold_arms")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_enough")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "But if you don't listen to us, you'll all be dead within two days' time.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_enough")));
        // polonius has his own allocated_157 on the first of his two lines, and the second passes
        // null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_157, "Ophelia! Get down from there!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "What on <i>earth</i> are you doing?")));
        // hamlet looks at ophelia with No just before the line that credits her.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_47, "I wouldn't have learned about Quince's plans if it weren't for Ophelia's help. We owe her our lives.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Everything calamitous that's happened as of late—it all has been Peter Quince's doing, his wishes, to see us suffer.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")));
        // brit's am_rub_brow falls between two hamlet lines, before the line naming Claudius.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "He is treasonous. Indirectly, he organized my father's murder at Claudius's hands.")));
        // claudius's am_startled is followed at once by am_neutral, both with No, before horatio,
        // brit and claudius respond.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_startled")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
        // allocated_89 appears as the third argument for both horatio and claudius here, and again
        // later for ophelia.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_89, "Murder?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, null, "What is <i>happening?</i>")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_89, "I—ahh—")));
        // Music drops to M_Nothing and claudius walks to hamlet before speaking. His lines switch
        // the second argument to allocated_28, a value also used later by claudius, gertrude and
        // ophelia.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("claudius"), new CharacterId("hamlet")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_1351, "Stop this at once. I am no murderer, and I don't know what you're talking about!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "Clear the stage. This performance is over.")));
        // M_Twisting starts before the ghost's entrance sound, so the music change comes first in
        // this sequence.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Twisting")));
        // The ghost's entrance is ordered: the appear sound at gh_onstage, a teleport to that same
        // marker, a 0.1f delay, then the slow fade-in animation. Keep the teleport ahead of the
        // animation so the ghost is placed before it plays.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("KingHamlet_Appear"), new StageMarkerId("gh_onstage")));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_onstage")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")));
        // gertrude turns to the ghost with No and claudius with Default, then claudius steps back
        // before the ghost's first line.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ghost")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ghost")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_step_back")));
        // Ghost lines wrap their text in doubled <i> tags, while other speakers use single <i> or
        // <b> tags inside a line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>On the contrary, this performance has just begun.</i></i>")));
        // gertrude turns to the ghost a second time, now with Default, followed by am_neutral.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ghost")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, null, "What?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_416, "Is that...?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_denial")));
        // allocated_15 appears as the second argument here and on several later claudius, gertrude
        // and ophelia lines.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, allocated_1309, "No. It can't be. You're dead. I put you into your grave myself!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")));
        // quince's line uses allocated_2 and allocated_85, neither of which appears on any other
        // line in this method.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_2, allocated_85, "You again? Haven't you got an empty wall to haunt?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_1474, "<i><i>Brother, Gerta, be not afraid.</i></i>")));
        // The F# option value "stand" tags this gertrude animation. An FSharpOption holding a
        // value is Some, and a null in this position is None. The same string is listed again on
        // gertrude's am_fall_to_knees step a few calls down.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), new FSharpOption<string>("stand"));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>I come not to destroy, but to rebuild.</i></i>")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "It cannot be!")));
        // Passes null for the tag, which is F# None, and an array holding "stand", the tag given
        // to gertrude's am_stand above. The two strings must stay identical, and this call must
        // stay after the tagged one, for the link to hold.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fall_to_knees")), null, new[] { "stand" });
        // The ghost turns toward gertrude with No right after her fall and before her questions.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ghost"), new CharacterId("gertrude")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_37, "Hamlet? Is that really you?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "Are you truly here? Or is this some spirit sent from Hell to claim me at last?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")));
        // Each new ghost exchange opens with its own allocated_14xx value in the third argument,
        // and follow-up ghost lines pass null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_1475, "<i><i>I am a spirit, but not here to claim you, Gerta.</i></i>")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>Don't weep, my love. I have heard your prayers and whispers. I was with you in your loneliest moments.</i></i>")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>You were never alone. Not for a minute. And now I wish you only happiness.</i></i>")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_36, "Oh, Hamlet... i-is... is it true you were murdered?")));
        // The ghost nods and folds its arms, and claudius returns to am_neutral, all with No,
        // before the ghost's answer.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_fold_arms")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>Yes. It is true.</i></i>")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>Look upon your husband's face. You have only to look to see the truth.</i></i>")));
        // claudius looks at gertrude with Default and gertrude looks back with No, just before
        // claudius's one-word line.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("gertrude")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("claudius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "Gerta.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>Do not hate him, my love. His hand was forced by the plodding pace of fate.</i></i>")));
        // The ghost turns to horatio and plays am_gh_point, not the am_point used by hamlet
        // earlier, before the line naming Quince.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ghost"), new CharacterId("horatio")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_point")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_1476, "<i><i>And the one cranking that wheel was Peter Quince.</i></i>")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("quince")));
        // allocated_0 is the second argument here and on later lines by horatio, gertrude and
        // ophelia.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Peter Quince? This little countryside playmaster? But I don't understand!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "He's just a visitor. What reason could he have to desire your death?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")));
        // quince's lines from here use allocated_13 or, later, allocated_107 as the second
        // argument; allocated_56 in the third position repeats the value from his earlier reply.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_56, "Yes, <i>do</i> explain yourself. I'm merely a humble traveling thespian!")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_12, "<i><i>Do you trust me, Gerta? If ever you trusted me, then know also that this man is a danger to you, innocent though he seem.</i></i>")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, null, "<i><i>It is because of him that I linger here in this world, unable to pass on.</i></i>")));
        // ophelia looks at claudius with Default and then plays am_enough with No before her line.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("claudius")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_enough")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_147, "It's true, my lord, my lady. We have to act against him.")));
        // claudius and hamlet look at each other, both with No, immediately before hamlet's
        // appeal.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("claudius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_1477, "Claudius, if you wish to save what remains of your kingdom and its future, help us end this man's life.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Help us, and redeem yourself.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", null, allocated_1478, "<i><i>Do not leave me in this state any longer, brother. Let me pass on. Kill this man.</i></i>")));
        // claudius's "..." passes null for both middle arguments.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "...")));
        // After the music cut, claudius's am_rub_brow, am_stand, two Delay(2f) steps and a turn
        // toward quince are separate steps; all but the rub are passed with Default, before his
        // order.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("quince")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")));
        // claudius's order uses allocated_28 and allocated_29.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_29, "Seize him.")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("quince")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_637, "Gladly.")));
        // The camera moves from the gh_playcamera marker to quince himself; the first float stays
        // at 1.1f while the second drops from 4f to 0.5f.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("quince"), 1.1f, 0.5f));
        // hamlet's MoveToCharStab toward quince and quince's MoveBack are both No. The MoveBack
        // carries the tag quincemove1, and the next two quince steps list it, tying his turn
        // toward claudius and his am_hands_forward to that retreat.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("quince")));
        addStage(StageDirectionBlockType.No, _stageApi.MoveBack(new CharacterId("quince"), new StageMarkerId("gh_opheliaduringduel")), new FSharpOption<string>("quincemove1"));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("quince"), new CharacterId("claudius")), null, new[] { "quincemove1" });
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_hands_forward")), null, new[] { "quincemove1" });
        // quince's four-line plea keeps allocated_13 as the second argument throughout; only the
        // first line carries allocated_387.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, allocated_387, "Oh, come now, Claudius. You don't actually want to <i>kill</i> me. All this exhausting, confusing drivel. What does it mean to <i>you?</i>")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "What difference does it make if you killed your brother? Look at all you gained! Look at the richness of your reward! Doesn't that make it God's own will?")));
        // A plain LookAt at claudius follows the earlier LookAtWithBody, between quince's second
        // and third lines.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("claudius")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "All this is just a misunderstanding. The insane delusions of your insane nephew, who hijacked a community event to make his final stand.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "Can't we have him off to an asylum and be done with it?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")));
        // claudius's second order carries allocated_265, and a Delay(2f) follows before quince
        // answers.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_265, "Be silent! I believe my brother's spirit. Hamlet, grab him.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("hamlet")));
        // quince switches to allocated_107 for his refusal; the same value is the second argument
        // on most of his later threats.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_397, "No, thank you. I don't like to be touched.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")));
        // hamlet's am_death is passed with Default, and no later call in this method names hamlet.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death")));
        // M_Murder starts after hamlet's death animation and before ophelia's cry.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Murder")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_89, "Hamlet!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "He's—he's dead?")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("quince"), new CharacterId("claudius")));
        // claudius walks to quince and then plays am_death_side; no later call in this method
        // names claudius.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("claudius"), new CharacterId("quince")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_death_side")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Claudius!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "H-he's not even touching them!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, null, "What is this?")));
        // quince looks at ophelia and folds his arms, both with Default, before he moves.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fold_arms")));
        // quincemove is a different tag from quincemove1 above. Only the LookAtWithBody right
        // after this call lists quincemove, so the two tags must not be merged.
        addStage(StageDirectionBlockType.No, _stageApi.MoveNoGoalRot(new CharacterId("quince"), new StageMarkerId("gh_onstage_2f2")), new FSharpOption<string>("quincemove"));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("quince"), new CharacterId("ophelia")), null, new[] { "quincemove" });
        // ophelia's LookAtWithBody toward quince carries no tag and is not tied to quince's move.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("quince")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_1479, "I warned you, Ophelia. I don't feel like playing anymore.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "Let's call this round a draw and return to the beginning. That way, I won't have to punish you.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "Or maybe I'll teach you how much further this pain can go.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, null, "Even then, I won't give up. I'm going to keep coming at you.")));
        // allocated_106 opens this run of threats, and the following two lines pass null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_106, "How do you want me to kill Hamlet next time, love? Shall we watch him gurgle to death on his own bile and blood? Shall we hang him and watch his face turn blue?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "I wonder how many pieces of you I can break before you die. Shall I begin with your wrists and ankles and go from there?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "Snapping every little bone like a winter twig, working my way up to your neck...")));
        // am_applause with Default sits before the allocated_13 line that ends quince's threats.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_applause")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_13, null, "Oh, I simply can't wait! We're going to have a lovely time.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_enough")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_28, null, "You think I'd let you do that?")));
        // gertrude's MoveToCharStab toward quince is tagged drawblade while quince keeps speaking.
        // The draw, both tagged stab steps, the 1f delay, quince's fall, ophelia's step backwards,
        // the music cut and quince's "Urgh" line all list drawblade; his taunting lines in between
        // do not.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("gertrude"), new CharacterId("quince")), new FSharpOption<string>("drawblade"));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "I can do anything I want to you. There's nothing you can do to stop me.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "And this story? This is <i>mine.</i> I will not allow you to steal it from me.")));
        // quince's am_bow with Default comes between his last threat and the congratulation line.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_bow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Now, Ophelia, I simply must congratulate you on a heroic attempt. It was <i>nearly</i> well-executed.")));
        // The dagger draw sits between two quince lines in call order, and its drawblade list is
        // its link back to gertrude's tagged move.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_dagger_draw")), null, new[] { "drawblade" });
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "But, well, <i>nearly</i> doesn't count for very much, does it?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_dagger_stab_held_blood")), null, new[] { "drawblade" });
        // The only delay with a tag array, giving a 1f pause among the drawblade steps.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, new[] { "drawblade" });
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fall_to_knees")), null, new[] { "drawblade" });
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_backwards")), null, new[] { "drawblade" });
        // The only PlayMusic call passed with No, and one of the calls that list drawblade.
        addStage(StageDirectionBlockType.No, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, new[] { "drawblade" });
        // The only addDialogue call here that passes the trailing null tag and a tag array; it
        // lists drawblade like the stage calls around it.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_48, allocated_1480, "Urgh—")), null, new[] { "drawblade" });
        // After the drawblade steps, gertrude's stab animation is played twice more, first with
        // Default and then with No, between her two lines.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, allocated_669, "Die.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_dagger_stab_held_blood")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_dagger_stab_held_blood")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, allocated_1481, "Die... die, die, <b>die!</b>")));
        // quince's am_death_knees is the last call that names quince in this method.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_death_knees")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, null, "You demon! You can come after me, but so help the witless devil who comes for my family!")));
        // am_force_idle resets gertrude with Default before am_fall_to_knees, the same
        // reset-then-animate order used for quince early on.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_force_idle")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fall_to_knees")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "My family—")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_denial")));
        // ophelia's "..." keeps allocated_48 as the second argument, unlike claudius's earlier
        // "...".
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "...")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1482, "Is he really...")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
        // The last dialogue line; every step after it is a sound, fade, game-over, reappear or
        // logic call.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1483, "Can it be over?")));
        // IsPlayerAttending is read here and again in the two blocks after the game-over step, so
        // each guarded block checks it separately. Logic 651 is asserted only when it is true.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(651);
        }
        // 3966 is asserted on every run, and before the closing sound, fade and game-over steps
        // are added.
        assertLogic(3966);
        // The closing sound plays at the oph_table marker, not one of the gh_ markers used
        // elsewhere, ahead of a FadeTo white with 4f.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("Fates_Scene_Fade"), new StageMarkerId("oph_table")));
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.White, 4f));
        // ToPerfectDayGameOver takes the closing text directly as a string. It comes after the
        // fade and before ReappearCharacters, and the logic calls after it run in this method once
        // it returns.
        addStage(StageDirectionBlockType.Default, _stageApi.ToPerfectDayGameOver("The world has come undone. Now a new story begins."));
        addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
        // 2900 and 2901 are asserted on every run, whether or not the player is attending.
        assertLogic(2900);
        assertLogic(2901);
        // incrementLogic(583) is the only increment in the method, so each run with the player
        // attending raises 583 once, alongside asserting 3762.
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(583);
            assertLogic(3762);
        }
        // A separate attending check guards seven asserts from 1005 to 1019, not a contiguous
        // range. It reads the property again, so it can be folded into the block above only if
        // IsPlayerAttending cannot change between the two reads.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1005);
            assertLogic(1006);
            assertLogic(1007);
            assertLogic(1009);
            assertLogic(1013);
            assertLogic(1014);
            assertLogic(1019);
        }
    }
}
