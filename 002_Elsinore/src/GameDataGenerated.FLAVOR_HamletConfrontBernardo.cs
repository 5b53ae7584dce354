/*
 * Builds one conversation scene as a straight sequence of stage directions and dialogue lines,
 * each handed to addStage or addDialogue in the order the calls are written. Stage actions come
 * from _stageApi, which takes character, marker, animation and music identifiers, while spoken
 * lines are wrapped in a DialogueAction and passed through RuntimeAction.NewDialogue. Four holds
 * checks choose between alternative passages, so a single run emits one of three openings, one of
 * two reactions after Hamlet leaves, and one of three closings. Numbered assertLogic and
 * incrementLogic calls sit inside some of those passages and at the very end, where the last group
 * also depends on _scriptApi.IsPlayerAttending.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Takes no arguments and returns nothing, and all of its effect goes through addStage,
    /// addDialogue, assertLogic, incrementLogic, holds and the fields _stageApi and _scriptApi,
    /// none of which are declared in this part of the partial class, so the only thing this method
    /// controls is which calls happen and in what order.
    /// </summary>
    public void Invoke_FLAVOR_HamletConfrontBernardo__SC_FLAVOR_HamletConfrontBernardo__0() {
        // Move takes a MarkerId, so the StageMarkerId is converted with an explicit cast, and this
        // step is labelled "position" through FSharpOption<string>.Some; Ophelia's LookAt a few
        // steps below lists the same string in its array, and that shared text is the only link
        // between the two calls, so renaming it in one place means renaming it in the other.
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("guard_default")), FSharpOption<string>.Some("position"));
        // Hamlet and Bernardo are turned toward each other with two separate LookAt calls, one for
        // each direction, since each call names a single looker and a single target.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("bernardo")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("hamlet")));
        // Passes null where the move above passed its label, and puts "position" in the string
        // array instead, so this step refers to that move's label rather than defining one of its
        // own.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), null, new string[] { "position" });
        // DialogueAction takes the speaker as a plain string, unlike the stage calls, which wrap
        // ids in CharacterId; its second and third arguments are either null or one of the
        // allocated_ fields, and the text comes last.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_441, "...Is it true, Bernardo?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_horrified")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "These rumors I've heard—about you, about these... 'theater performances?'")));
        // Chooses one of three openings: when holds(allocated_308) is false, Bernardo asks where
        // the rumor came from and Hamlet names Ophelia; when it is true, holds(allocated_2041)
        // picks between Bernardo's sharper exchange and a shorter one. allocated_2041 is consulted
        // only after allocated_308 holds.
        if (holds(allocated_308)) {
            if (holds(allocated_2041)) {
                // This and the LookAt in the else branch both turn Bernardo to Ophelia, which is
                // why his gaze is turned back to Hamlet after the openings rejoin.
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_187, "Ophelia. <i>How many</i> people did you tell?")));
                // The same assertLogic(3980) call is made again at the end of the longest closing,
                // so a run that takes this opening and that closing reaches it twice.
                assertLogic(3980);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_136, "I thought... it would help...")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_85, "You were wrong.")));
            } else {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_1273, "You told him, Ophelia?")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I did.")));
            }
        } else {
            // This opening leaves Bernardo facing Hamlet, so the LookAt after the branches changes
            // nothing on this path.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_613, "What? From whom did you hear about that?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "From Ophelia. She must have seen you.")));
        }
        // All three openings rejoin here, and from this point to Hamlet's exit the sequence is the
        // same on every path.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("hamlet")));
        // Default is passed for this step and for each Delay, each PlayMusic and several Play
        // calls below, while the remaining steps pass No; the two Play calls in a row here set
        // am_stand and then am_hang_head.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_hang_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "What you heard is true, my lord.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_14, "I...")));
        // Delay takes a float literal; this one separates Hamlet's broken-off "I..." from his move
        // toward Bernardo and the change of music.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
        // MoveToCharTalk places Hamlet relative to Bernardo by character id rather than by a
        // marker, unlike the Move at the top, which uses a stage marker.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("bernardo")));
        // The next music change in this method is the PlayMusic with "M_Nothing" just before
        // Hamlet's farewell, so this music state brackets the whole conversation between them.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Wider_Oceans_Instrumental")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I cannot claim it did not give me great pause.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But over the years, you've given me cause to rethink many a time.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "When you devoted your life to God, I began to think for the first time about life after death.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fold_arms")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_22, "The first time you defeated me in a duel, I rethought everything I knew about my footwork. And there was quite a <i>lot</i> to rethink.")));
        // The only Hamlet line whose second argument is allocated_0; the line two steps later uses
        // allocated_1 instead, and the rest of his lines pass null or allocated_28 there.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "When you spent your father's remaining years of illness at his bedside, I realized how little I truly knew my own father.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And when you, as a youth, defended me from being cuffed on the head by the bigger servant-boys...")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_1, null, "I knew then I would forever owe you a great debt to your own defense.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And now that day has come.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_think")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_47, "You see, you reflect back at me a pure sort of introspection I never could muster.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "My thoughts are crazed, jumbled, constantly shifting. You always seemed so self-assured by comparison.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But now I see you are uncomfortable. Am I wrong?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_214, "It feels like a private thing for you to know, Hamlet.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "It is... difficult... to feel... so vulnerable.")));
        // The longest Delay in the scene, at 5.0f, sits between Bernardo admitting his
        // vulnerability and Hamlet's reply.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(5.0f));
        // Two Play calls for Hamlet follow back to back, am_neutral then am_shake_head; Bernardo's
        // pair just below runs in the opposite order and ends on am_neutral.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_256, "I do not know what I ought to say, in times like this.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shake_head")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Nor I.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I never had a brother, Bernardo. But I always had you. Now, perhaps, I have a sister as well. Is that... right?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The specificities are, I think, irrelevant in this circumstance. I am, and shall always be, devoted to you, Hamlet.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And I in like kind.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Why were you afraid to tell us?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_hang_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_244, "Your uncle...")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "He told me you would hate me. And Laertes as well.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "He threatened to tell everyone in Elsinore. He promised it would ruin me.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fold_arms")));
        // Hamlet's second argument switches to allocated_28 for this line and the next, and goes
        // back to null for the rest of his lines.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_423, "That delusional fool.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "It is a testament to how little he understands the people around him that he would say such a thing.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Don't worry about my uncle. If ever he threatens you, it will be summarily handled.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You have my solemn word.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_stand")));
        // Replaces the music started when Hamlet moved toward Bernardo, followed by a pause before
        // the farewell.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_729, "Farewell, Bernardo.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_bow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "My lord.")));
        // ExitWalk also takes a MarkerId, so the RoomId is cast the same way as the StageMarkerId
        // at the start.
        addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new Elsinore.Game.CharacterId("hamlet"), (MarkerId)new RoomId("courtyard")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(4.0f));
        // From here on only Bernardo and Ophelia act, since Hamlet has been sent off with ExitWalk
        // and a 4.0f delay.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_denial")));
        // Picks Bernardo's reaction once Hamlet has gone: the true branch adds relief and thanks
        // before and after "Ophelia...", while the false branch says only that line, with
        // allocated_187 as its third argument, the same field used by his sharpest opening line.
        if (holds(allocated_2042)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_348, "It feels as though a thousand bales of hay were lifted from my back.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Ophelia...")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I am grateful you brought Hamlet to me.")));
        } else {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_187, "Ophelia...")));
        }
        // Both reactions end with Ophelia moving to talk to Bernardo; he is turned with
        // LookAtWithBody rather than LookAt, then a 3.0f delay comes before the closing.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
        // Chooses one of three closings: when holds(allocated_2039) is true, Bernardo states his
        // distrust and assertLogic(3926) is called; otherwise the longer apology exchange runs,
        // with one extra line when holds(allocated_2040) is true.
        if (holds(allocated_2039)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "...It is hard to trust you at the moment.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "I thought you a friend. I thought you too stalwart to accomplish something like this.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Clearly, I was mistaken.")));
            // assertLogic(3926) is called only on this path and nowhere else in the method.
            assertLogic(3926);
        } else {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Regardless, this was not your rumor to spread.")));
            // Checked only when allocated_2039 does not hold, so the extra line and
            // assertLogic(159) need both that and allocated_2040 to hold.
            if (holds(allocated_2040)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I am not even certain how you <i>learned</i> of this in the first place, to be frank.")));
                assertLogic(159);
            }
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Do you understand? Tell no one.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_441, "...I apologize, Bernardo. I know it wasn't right.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "But I wanted to—I thought—I could change your fate.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_1975, "My 'fate' is not yours to change. It is between me and my God.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Never forget that. From now on.")));
            // Ophelia's only line with a non-null second argument, allocated_15; her other lines
            // pass null there.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "I'm sorry. Truly. How can I make it up to you?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "You may leave me alone with my thoughts for a while.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_348, "...Perhaps a long while.")));
            // Repeats the assertLogic(3980) from the sharpest opening, so this closing makes that
            // call whichever opening ran before it.
            assertLogic(3980);
        }
        // assertLogic(2535) and assertLogic(2536) run on every path, after whichever closing was
        // taken and before the IsPlayerAttending checks.
        assertLogic(2535);
        assertLogic(2536);
        // IsPlayerAttending is read twice, in two separate if statements, and the second read
        // comes after incrementLogic(471) and assertLogic(3650) have run if the first was true;
        // when both reads return true the four calls run in the order 471, 3650, 1005, 1013, and
        // when both are false none of them run.
        if (_scriptApi.IsPlayerAttending) {
            // The only incrementLogic call in the method; every other numbered call here is an
            // assertLogic.
            incrementLogic(471);
            assertLogic(3650);
        }
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1005);
            assertLogic(1013);
        }
    }
}
