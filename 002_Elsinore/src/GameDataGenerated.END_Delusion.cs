/*
 * Builds the END_Delusion ending as one long, ordered run of calls. Each stage direction is made
 * by a _stageApi method and passed to addStage, and each spoken line is a DialogueAction wrapped
 * by NewDialogue and passed to addDialogue, so the order of statements is the order of the scene.
 * Control runs through a fixed opening with bernardo, marcellus and ophelia, then a long section
 * that enables the great_hall_stage environment but only when holds(expr.FS1292) is true; inside
 * that section, holds(expr.FS1284) picks one of two introductions. The method keeps no state of
 * its own and reads only the class members _stageApi, _scriptApi, expr, holds and the add, assert
 * and increment helpers. Every path ends by adding EndingGameOver for END_Delusion and asserting
 * further integer ids, some only when _scriptApi.IsPlayerAttending is true.
 */
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated: Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is the sequence of add, assert and
    /// increment calls it makes, in statement order. The only branches test holds with two expr
    /// values and _scriptApi.IsPlayerAttending, so apart from those conditions the same steps are
    /// added on every call. Every addStage and addDialogue call here passes null as its last
    /// argument.
    /// </summary>
    public void Invoke_END_Delusion__SC_END_Delusion()
    {
        // Places the three characters of the opening on named stage markers before the FadeFrom
        // below, so their positions are set ahead of the fade. Teleport accepts either a
        // StageMarkerId, as here, or a RoomId, as used later for "limbo".
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.StageMarkerId("onbridge")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.StageMarkerId("ongrass")), null);
        // ophelia starts on a marker of her own, apart from the two speakers; the LookAt and idle
        // animation that follow set her pose before anything is said.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("WaterFront_FacingWater")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("ophelia")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_idle3")), null);
        // FadeFrom is given FadeColor.Black and 2.0; the unit of the second argument belongs to
        // the stage API. Every step added before it is a Teleport, LookAt or Play, so the whole
        // opening layout is in place by the time the fade step is added.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 2.0F), null);
        // StageDirectionBlockType is the first argument of each addStage call, and its handling
        // lies with addStage. In this method No is often given to Play, LookAt and move steps
        // placed just ahead of a dialogue line or another step, while Default is often used for
        // teleports, fades, delays, music and environment changes.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("marcellus")), null);
        // DialogueAction takes a speaker id, two expression arguments taken from expr or null, and
        // the line text. The speaker strings use the same spellings as the CharacterId values in
        // the stage steps. A text of "..." is added like any other line.
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, null, "...")), null);
        // Here both expression arguments are set, while the line above had null as its third.
        // Either may be null, and for some later lines both are.
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, expr.FS21, "How is her condition today?")), null);
        // The shrug is added, marked No, directly before marcellus speaks, in the same pattern
        // used throughout: an animation step immediately followed by the line it sits next to.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_shrug")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", expr.FS3, expr.FS245, "I dunnah! Not improved, certainly. Still three kinds o' loony.")), null);
        // This Play is marked Default where the shrug before it was No; the two animations for
        // marcellus are separated by his first reply.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_fold_arms")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", expr.FS3, expr.FS1285, "Ah, Ophelia...")), null);
        // ophelia goes from am_idle3 to am_stand and then to am_startled, with bernardo turned
        // toward her between the two, all before she is addressed by name.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_startled")), null);
        // bernardo's line passes null as its second argument, unlike his other lines in the
        // opening, which use expr.FS3.
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, expr.FS16, "Ophelia. Do you know us?")), null);
        // ophelia turns to bernardo and bows before answering him, then turns to marcellus before
        // her next line, so each reply is preceded by a LookAt toward the character it answers.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_bow")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS0, expr.FS516, "Of course. Perdita. You are lovelier than I ever thought possible.")), null);
        // marcellus's "..." uses expr.FS47 as its second argument instead of the expr.FS3 on his
        // other lines.
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", expr.FS47, null, "...")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("marcellus")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_theatrical_bow")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS0, expr.FS414, "And there's Florizel, the gallant prince, come to you at last.")), null);
        // marcellus drops to am_neutral for his short reply, then am_bury_head is added right
        // after it, before ophelia's next animation.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_neutral")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", expr.FS3, expr.FS21, "Oh, no.")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_bury_head")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_theatrical1")), null);
        // This and the next line share expr.FS12 as their second argument; the second passes null
        // for the third.
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS12, expr.FS107, "Everything is lovely in the springtime.")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS12, null, "Imagine me, gentle spectators, that I now may be in fair Bohemia!")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), null);
        // bernardo's am_rub_brow is added before his one-word question, marked No like the other
        // animations that lead into a line.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_rub_brow")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, expr.FS88, "Bohemia?")), null);
        // The only look in the method aimed at a marker rather than a character: ophelia is
        // turned, with her body, toward the "Drowned" marker. LookAtWithBody elsewhere targets
        // characters.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("Drowned")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_big_laugh")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS0, expr.FS1286, "The hills dotted with sheep, the trees all abloom... yes.")), null);
        // Same text as the earlier springtime line, but with expr.FS0 instead of expr.FS12 and
        // null for the third argument.
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS0, null, "Everything is lovely in the springtime.")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_theatrical2")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS0, expr.FS727, "It shall stay so forever.")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, null, "...")), null);
        // am_hang_head is added between bernardo's "..." and his farewell, so the animation change
        // comes after the pause line and before the words.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_hang_head")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, expr.FS771, "Goodbye, Ophelia.")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.AnimParamId("am_stand")), null);
        // marcellus is set to am_stand and turned to bernardo before asking his question, ending
        // his earlier LookAt toward ophelia.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("bernardo")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus", expr.FS3, expr.FS347, "She's not comin' back, is she?")), null);
        // Two Play steps for bernardo are added back to back, am_stand marked Default then
        // am_shake_head marked No, before his reply.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_stand")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shake_head")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, expr.FS415, "Not from this.")), null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("marcellus")), null);
        // Three consecutive lines from bernardo, each with null as its third argument; they are
        // added as three separate dialogue entries, not one.
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, null, "The Ophelia we knew is dead.")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, null, "But she looks—happy. Peaceful. She's not in any pain.")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, null, "Thank God for that. We've all suffered enough. Her, especially.")), null);
        // bernardo is turned back to ophelia before the lines about her fantasy, after facing
        // marcellus for the three lines above.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), null);
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, expr.FS21, "I wonder what her fantasy must be like. I wonder what she's seeing in there.")), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shrug")), null);
        // Last step of the opening. When the condition below is false, the method goes from here
        // straight to the closing asserts and the END_Delusion ending step.
        addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS3, null, "I just wish I could see that, at least.")), null);
        if (holds(expr.FS1292))
        {
            // Music is set to M_Nothing, a 2D sound is played and a fade to black over 1.5 is
            // added before any scene change. The environment switch and teleports that follow are
            // therefore added between this FadeTo and the FadeFrom further down.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Fates_Scene_Fade")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 1.5F), null);
            // CameraFocusClear is added before CameraFocusMarker, so the focus step of this
            // section comes after a clear rather than on top of whatever focus came before.
            addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusClear(), null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Pause_World")), null);
            // Enables the great_hall_stage environment. The next EnableEnvironment call in this
            // method is great_hall_default, added after the ghost's "merely a fantasy" line.
            addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_stage")), null);
            // ophelia is placed on gh_onstage here; she is later also given a Move to the same
            // marker in the longer introduction.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("gh_onstage")), null);
            // CameraFocusMarker takes a marker and two floats, 1.15 and 0.25, whose meaning
            // belongs to the stage API. It is marked No, unlike the Default steps around it.
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new Elsinore.Game.StageMarkerId("gh_cccamera"), 1.15F, 0.25F), null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null);
            // Places the great-hall cast one marker each: the ghost on gh_onstage_3f, eight
            // characters on gh_rug markers and three on table markers. Marker names are used as
            // they stand; rosencrantz goes to gh_bernardotable and guildenstern to
            // gh_laertestable, not to markers carrying their own names.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.StageMarkerId("gh_onstage_3f")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.StageMarkerId("gh_rugupright2")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.StageMarkerId("gh_rugdownright2")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.StageMarkerId("gh_rugdownright")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.StageMarkerId("gh_rugupright")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.StageMarkerId("gh_rugdownright1")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.StageMarkerId("gh_rugupright1")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.StageMarkerId("gh_rugupright3")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.StageMarkerId("gh_rugupright4")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.StageMarkerId("gh_bernardotable")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.StageMarkerId("gh_laertestable")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.StageMarkerId("gh_quincetable")), null);
            // othello, grace, quince and marcellus are sent to the RoomId "limbo" instead of a
            // marker, so none of these four is placed on a great-hall marker in this section.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("othello"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("grace"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.RoomId("limbo")), null);
            // ReappearCharacters is added only after every Teleport of this setup, so it comes
            // after all the positions given above; moving it earlier would put some teleports
            // after it.
            addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1F), null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null);
            // Delays in this stretch are 0.1, this 4.0, and the 3.0 after the optional line. When
            // holds(expr.FS1284) is false that is 7.1 in Delay's units before the FadeFrom; when
            // it is true the "Where... am I?" line sits between the 4.0 and the 3.0.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(4.0F), null);
            // The same expr.FS1284 is tested again just below. The two tests are separate calls to
            // holds, so they pick the same side only if holds answers the same both times; between
            // them only stage steps and this one line are added.
            if (holds(expr.FS1284))
            {
                // ophelia's first line here is added while the screen is still in the fade to
                // black added earlier, since the FadeFrom comes only after the next Delay.
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS47, expr.FS1275, "Where... am I?")), null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0F), null);
            // FadeFrom black over 3.0 is followed at once by FadeTo white over 5.0, marked No;
            // both fades are added before the look steps and the branch below.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 3.0F), null);
            addStage(StageDirectionBlockType.No, _stageApi.FadeTo(Elsinore.Game.FadeColor.White, 5.0F), null);
            // guildenstern, rosencrantz and laertes are turned to ophelia; the else branch repeats
            // the first two of these LookAt steps.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), null);
            // Selects the introduction: the true side is a long exchange with rosencrantz,
            // guildenstern, brit and the ghost that ends by asserting 1400, and the false side is
            // a short greeting. Both sides start M_Fates_Sing_Sad_4 and fade the ghost in, and
            // both then continue into the same shared steps after the else.
            if (holds(expr.FS1284))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_startled")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, expr.FS1276, "What just happened?")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_theatrical1")), null);
                // The music follows the talk: M_Fates_Sing_Sad_4 here, then the _2_Resume,
                // _3_Resume, _2_Resume and _4_Resume states later in this branch, each added
                // between two lines of dialogue.
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_4")), null);
                // rosencrantz and guildenstern each get a Default Play step before their greeting,
                // so their animation step is added before the line rather than alongside it as a
                // No step.
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", expr.FS0, expr.FS1277, "Ophelia!")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_theatrical2")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", expr.FS0, expr.FS270, "You've arrived!")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("rosencrantz")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, expr.FS26, "What's... everyone... doing here?")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), null);
                // guildenstern is returned to am_stand before this line, which is the first of his
                // to use expr.FS47 as its second argument.
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", expr.FS47, expr.FS380, "Um, you mean you don't know? The show's nearly over!")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_stand")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", expr.FS0, null, "We're here for the final act, of sorts.")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", expr.FS0, null, "We all came here to see what you'd do next.")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_shrug")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", expr.FS0, null, "After you've left this world, that is.")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_think")), null);
                // The <i> and <b> tags in this and later lines are part of the text string; this
                // method passes them to DialogueAction unchanged.
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, expr.FS215, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hands_forward")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", expr.FS47, expr.FS223, "Not that we have the final say in anything.")), null);
                // Both expression arguments are null here, which DialogueAction accepts as it does
                // for the single null arguments elsewhere.
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "Indeed. It's all up to <i>you</i>, love.")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_neutral")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "Consider this a <b>temporary space to explore what has been and might be.</b>")), null);
                // ophelia speaks in four steps here, with the music change and am_think and am_nod
                // added between her lines, and only the first and last of the four carrying a
                // third expression.
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, expr.FS108, "...So this is...")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_2_Resume")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, null, "...This is some kind of... curtain call?")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, null, "And if I leave here... then... all of this... will be over?")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, expr.FS147, "Time will move forward—and this will—be my fate?")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, expr.FS390, "Yes, that <i>would</i> seem to make good sense.")), null);
                // ophelia and brit are turned toward each other with LookAtWithBody, both marked
                // No, before brit's first line; the same call turns ophelia to the ghost later in
                // this branch.
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("brit")), null);
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fold_arms")), null);
                // brit's first two lines use expr.FS1 as the second argument and the next one
                // switches to expr.FS0.
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("brit", expr.FS1, expr.FS84, "...Or, Option B, you could just stop thinking about it so hard.")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shake_head")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("brit", expr.FS1, null, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_3_Resume")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("brit", expr.FS0, null, "We're all here to see you off. Even the dead are here. Isn't that enough?")), null);
                // am_horrified is added for ophelia right before "The dead?", and the ghost's
                // fade-in follows her line.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_horrified")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS47, expr.FS104, "The dead?")), null);
                // Ghost fade-in on this side. The shared section fades the ghost out during the
                // recap, in again before "Ophelia. Cease this." and out again near the end, so
                // each fade-in is followed by a fade-out.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_in_slow")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), null);
                // The ghost's lines pass null as their second argument throughout the method, and
                // their text is wrapped in <i> tags.
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, expr.FS201, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("ghost")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, null, "...")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, expr.FS438, "I see.")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_2_Resume")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null);
                // Move is used here instead of Teleport, sending ophelia to gh_onstage before she
                // announces her decision.
                addStage(StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("gh_onstage")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, null, "Then I won't waste this chance, everyone.")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_bow")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, null, "I'm going to make the best decision I can.")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")), null);
                // Applause for guildenstern and a nod for rosencrantz are added around their last
                // lines, with the _4_Resume music change added between the two.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_applause")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", expr.FS0, expr.FS1278, "Hooraaaay!")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_4_Resume")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", expr.FS0, expr.FS1279, "Marvelous. Let's get to it.")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_neutral")), null);
                // Asserted only on this side of the branch; the false side asserts nothing, so
                // 1400 is asserted only when holds(expr.FS1284) was true.
                assertLogic(1400);
            }
            else
            {
                // The false side repeats the two LookAt steps already added before the branch,
                // then adds the same music and ghost fade-in as the true side, then a short
                // greeting from guildenstern and rosencrantz.
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), null);
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.CharacterId("ophelia")), null);
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Sad_4")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_in_slow")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_theatrical1")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", expr.FS0, expr.FS1280, "Aah, she's here, she's here!")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_nod")), null);
                addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", expr.FS0, expr.FS585, "Places, everyone! Please! It's time for the final curtain call!")), null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), null);
                // ophelia ends this side looking at laertes; the shared section turns her to
                // polonius before he speaks.
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), null);
            }
            // 596 is asserted only when the player attends; 4026 below is asserted after either
            // branch whatever IsPlayerAttending returns.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(596);
            }
            assertLogic(4026);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.AnimParamId("am_theatrical2")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "If you'll allow me, I shall set the scene.")), null);
            // Music drops to M_Nothing and the ghost fades out as rosencrantz recaps, so the ghost
            // brought in by either branch fades out before the cast speaks.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_out_slow")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "When we last left Ophelia, she was ready to use the Book of Fates to remain in a perfect place forever.")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("rosencrantz", null, null, "What say you about this, friends?")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), null);
            // polonius is sent toward ophelia with MoveToCharTalk, then after Delay(1.0) a Stop
            // for him is added before his line; laertes gets the same three steps next. brit's
            // later MoveToCharTalk has no Stop after it and is marked Default.
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0F), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new Elsinore.Game.CharacterId("polonius")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", expr.FS0, expr.FS551, "There's my girl.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0F), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new Elsinore.Game.CharacterId("laertes")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", expr.FS0, expr.FS107, "We're all ready for you.")), null);
            // Instrumental music runs from here through the cast's offers until M_Nothing is set
            // between ophelia's two "Insane..." lines.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Fates_Sing_Instrumental")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_theatrical2")), null);
            // Before each cast member's line ophelia is given a LookAt toward that speaker, marked
            // No, in this order: gertrude, claudius, hamlet, polonius, laertes, gertrude again and
            // brit.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", expr.FS0, expr.FS520, "Ophelia! We were just saying your name. Speak of the devil!")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_stand")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS0, expr.FS55, "What's going on here, everyone?")), null);
            // hamlet speaks without an animation step before his first line; am_think is added
            // only before his second.
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", expr.FS12, expr.FS11, "Well, we were waiting for <i>you</i> to tell us that.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.AnimParamId("am_theatrical_bow")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("claudius")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", expr.FS0, expr.FS1287, "Yes, Lady Ophelia. You're the storyteller of this world. Anything you imagine, we can do.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_think")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("hamlet")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", expr.FS12, expr.FS1288, "If you wanted to write me a larger part, I wouldn't be opposed to that...")), null);
            // Before laertes speaks, he folds his arms and polonius and horatio turn to him; after
            // his line and horatio's, hamlet and laertes turn to polonius for his rebuke.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_fold_arms")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("laertes")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("laertes")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", expr.FS27, expr.FS502, "Or if you wanted to cut Hamlet out of the narrative altogether. That's an option, too.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_horrified")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", expr.FS47, expr.FS88, "Goodness.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_enough")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("polonius")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("polonius")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", expr.FS1, expr.FS146, "Lads! Stop that talk, immediately. This is about Ophelia's desires. Not yours.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_nod")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", expr.FS3, expr.FS21, "You're right, Father.")), null);
            // The cast turns back to ophelia: laertes, polonius and horatio look at her, and she
            // looks back at laertes before his apology.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_stand")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_theatrical_bow")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", null, null, "Ophelia, I apologize. Merely command us and we will do your bidding.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.AnimParamId("am_shrug")), null);
            // irma, gertrude, polonius and bernardo each add one line here, with an animation or
            // look step before most of them and none before bernardo's.
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("irma", expr.FS3, expr.FS107, "And if you don't like the result—merely tell us to act differently, again and again.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_nod")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", expr.FS0, expr.FS390, "We'll be here forever. And we'll never leave, or be harmed by anything, or pass away.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_shrug")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", expr.FS0, null, "Unless that's your <i>desire</i>, of course.")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", expr.FS0, expr.FS107, "In which case, we'd be happy to oblige.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("brit")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")), null);
            // brit's two lines differ in their expressions: the first passes expr.FS178 as its
            // third argument, the second null.
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("brit", expr.FS0, expr.FS178, "You could even create a world where I was <i>nice</i> to you. Just think about that for a moment!")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_big_laugh")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("brit", expr.FS0, null, "It's insane, isn't it?")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null);
            // The same text is added twice: first with both expressions null after am_think, then,
            // after the music stops and a Delay(2.0), with expr.FS47 after am_shake_head.
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Insane...")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0F), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS47, null, "Insane...")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null);
            // The ghost fades in, turns to ophelia and reaches out while she steps back, all
            // before its first line in this part.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_in_slow")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_hands_forward")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_step_back")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, expr.FS1289, "<i>Ophelia. Cease this.</i>")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>You cannot stay in this world.</i>")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>It has lingered long past its due.</i>")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("ghost")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), null);
            // ophelia's two answers use expr.FS3, and the ghost's reply to them is a bare "..." in
            // <i> tags.
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, expr.FS84, "How can you be certain of that?")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, null, "Look at this. Look at how <i>happy</i> they all are.")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>...</i>")), null);
            // A 0.5 fade to black is added before the ghost's "merely a fantasy" line and a 0.5
            // fade from black after the scene change, so the switch to great_hall_default and the
            // teleports to limbo are added between the two fades.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5F), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, expr.FS1263, "<i>This version of Elsinore... is merely a fantasy.</i>")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new Elsinore.Game.EnvironmentId("great_hall_default")), null);
            // Everyone but ophelia and the ghost is sent to the "limbo" room: polonius, laertes,
            // hamlet, gertrude, claudius, horatio, brit, bernardo, marcellus, rosencrantz,
            // guildenstern and irma, twelve in all. The ghost is not teleported again, so it keeps
            // the gh_onstage_3f marker given at the start of this section.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("claudius"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("rosencrantz"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.RoomId("limbo")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("irma"), new Elsinore.Game.RoomId("limbo")), null);
            // ophelia alone goes to the HoratioPart2 marker, and she and the ghost are turned to
            // face each other before the fade back in.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.StageMarkerId("HoratioPart2")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("ghost")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.CharacterId("ophelia")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.5F), null);
            // M_Twisted_Turning_Part_1 is started, marked No, right after the fade-in; it gives
            // way to M_Nothing after the ghost fades out and a Delay(2.0).
            addStage(StageDirectionBlockType.No, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Twisted_Turning_Part_1")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_shrug")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, expr.FS1290, "<i>It is a trick invented by your own mind.</i>")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_shake_head")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>This version of events may never come to pass. This is the reality of this world when all illusion is wiped away. You are alone.</i>")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS3, null, "...")), null);
            // am_fall_to_knees is marked Default, while most animations added just before a line
            // in this part are marked No.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fall_to_knees")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>In life, I did not fight Insanity. I relinquished myself to her. I was subjugated, consumed, and finally death took me.</i>")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_fold_arms")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>Think carefully on whether you wish to do the same.</i>")), null);
            // The ghost's last line passes expr.FS1291 as its third argument; the lines between
            // this and its shrug pass null.
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, expr.FS1291, "<i>While you lie in the grip of your delusion, everyone still alive will meet a grisly fate. No amount of dreaming can save them from that.</i>")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_gh_fade_out_slow")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0F), null);
            addStage(StageDirectionBlockType.No, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")), null);
            // ophelia's last two lines use expr.FS14, which appears nowhere else in the method.
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS14, expr.FS1231, "If I choose this ending... I have to accept... that it can never be real.")), null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), null);
            addDialogue(NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", expr.FS14, null, "But it <i>felt</i> real. It still can.")), null);
            // 1047 and 3966 are asserted here and again right after the branch closes, so on this
            // path each is asserted once before each of the two EndingGameOver steps.
            assertLogic(1047);
            assertLogic(3966);
            // EndingGameOver gets the END_Delusion id with "Continue?" as its second argument. No
            // return follows, so control leaves the if block and also runs the closing steps
            // below, including a second EndingGameOver with different text.
            addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new Elsinore.Game.EndingId("END_Delusion"), "Continue?"), null);
        }
        // Reached on every path: directly when holds(expr.FS1292) was false, and after the
        // great-hall section when it was true.
        assertLogic(1047);
        assertLogic(3966);
        addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new Elsinore.Game.EndingId("END_Delusion"), "I lie in an endless summer."), null);
        // 2413 and 2414 are asserted on every path, whatever IsPlayerAttending returns.
        assertLogic(2413);
        assertLogic(2414);
        // Holds the one incrementLogic call in the method: 443 is passed to incrementLogic rather
        // than assertLogic, and only when the player attends, together with asserting 3622.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(443);
            assertLogic(3622);
        }
        // Tests the same property as the block above, as a separate check. When it is true,
        // thirteen ids are asserted in ascending order from 1005 to 1021; 1008, 1010, 1018 and
        // 1020 are not among them.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1005);
            assertLogic(1006);
            assertLogic(1007);
            assertLogic(1009);
            assertLogic(1011);
            assertLogic(1012);
            assertLogic(1013);
            assertLogic(1014);
            assertLogic(1015);
            assertLogic(1016);
            assertLogic(1017);
            assertLogic(1019);
            assertLogic(1021);
        }
    }
}
