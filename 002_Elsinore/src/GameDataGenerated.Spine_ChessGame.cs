/*
 * One part of GameDataGenerated adds a single scripted scene method that builds a chess-game
 * sequence. It does so by handing stage directions and dialogue lines, in order, to addStage and
 * addDialogue from GeneratedInterpreterBase. Every direction is made through the _stageApi field
 * and every line through RuntimeAction.NewDialogue, so the order of statements is the order in
 * which the sequence is assembled. After a shared opening, holds(allocated_1218) picks one of two
 * endings, and both then reach the same assertLogic(3139) and the IsPlayerAttending checks at the
 * end. The method takes no parameters and returns nothing, reading only
 * _scriptApi.IsPlayerAttending and the values passed to holds.
 */
using System.Linq;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using Microsoft.FSharp.Core;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    
    // Spine ChessGame->SC_SPINE_ChessGame.<3
    
    public void Invoke_Spine_ChessGame__SC_SPINE_ChessGame__3() {
        // The opening directions place ophelia at the claud_hide marker and play am_force_idle and
        // then am_crouch on her, all before the first dialogue line is added, so her setup comes
        // ahead of the conversation.
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("claud_hide")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_force_idle")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")));
        // The camera is put on polonius here and stays there until it is moved to claudius at the
        // claud_vase step further down; the two float arguments are passed as 1f each time
        // CameraFocusCharacter is used in this method.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("polonius"), 1f, 1f));
        // DialogueAction is built from the speaker id as a string, two values that are each either
        // null or one of the allocated_ fields, and the text to show; text such as the <i> and <b>
        // parts later on is passed as it stands.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_1650, "So. Laertes is staying in Elsinore indefinitely, at least for the time being.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "What are your thoughts on the matter?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_bow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_391, "At first I was concerned, but now I find something rather timely in it.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Well. The mood has certainly shifted in the castle suddenly, don't you think?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "So much has happened in such a short time.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_12, "Mmm. I see.")));
        // claud_chess02 is the marker claudius turns his body toward here and the one polonius is
        // moved to a few steps later, while claudius takes claud_chess01, so these markers set
        // where each player sits for the rest of the scene.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("claudius"), (MarkerId)new StageMarkerId("claud_chess02")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_108, "Polonius, do you often play chess?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I must admit, I haven't quite kept my tactician's instincts sharp! Fancy a match?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_271, "Of course, of course. I used to be quite the thorn in your brother's side, you know.")));
        // The move of polonius to claud_chess02 falls between two of his own lines, so the move
        // comes after the first and before the second.
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("polonius"), (MarkerId)new StageMarkerId("claud_chess02")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Don't think he beat me a single game in the last three years of his life—Hoh!")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "And that's <i>after</i> his chess tutor from Naples was through with him.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("claudius"), (MarkerId)new StageMarkerId("claud_chess01")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_12, "Let's test your mettle, then. I'll give you first move.")));
        // Both players play am_item in turn, each just before the line about their opening move.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_item")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "As always, I open with a pawn to center.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_item")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "And so shall I.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_344, "Then where from here? Where, indeed. Hmm...")));
        // This is the first pause; the Delay values used in this method are 4, 2, 6, 3 and 5, in
        // whatever unit Delay uses.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f));
        // claudius leaves the board for the claud_vase marker and the camera follows him, so the
        // offer of a drink is framed on him rather than on polonius.
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("claudius"), (MarkerId)new StageMarkerId("claud_vase")));
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("claudius"), 1f, 1f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_22, "I don't like to play sober, I'll admit. Shall I pour us a drink or two?")));
        // am_neutral is played on polonius just before am_item, in this order.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_item")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "But of course, but of course.")));
        // The branch is decided once, after the whole shared opening has been added. When
        // holds(allocated_1218) is true, the long sequence that ends with PostCharacterDeath for
        // polonius is built. Otherwise the short sequence in which polonius walks out is built.
        // Nothing from the branch not taken is added.
        if (holds(allocated_1218)) {
            // MoveToCharStab brings claudius to polonius, then polonius plays am_hold_stein and
            // claudius goes back to claud_chess01, so claudius reaches polonius before polonius's
            // stein animation is added.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("claudius"), new CharacterId("polonius")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_hold_stein")));
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("claudius"), (MarkerId)new StageMarkerId("claud_chess01")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_item")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_56, "Ah, I quite like this opening. And here's my knight.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_12, "Hmm. Let me think a moment.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_hold_stein")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_drink")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_hold_stein")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(6f));
            // The music changes to M_Wishing_Well_Instrumental and is next changed by PlayMusic
            // with M_Nothing later in this branch; the else branch makes no PlayMusic call, so it
            // leaves the music state as the method found it.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Wishing_Well_Instrumental")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_1397, "Polonius, why did your son truly cancel his voyage?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_163, "What do you mean?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Urgh... excuse me. I feel—it's a little stifling in here, isn't it? Allow me to stand a moment and catch my breath.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Didn't you know I'd hear of his return the minute he stepped foot on the dock? Didn't you think word would carry?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "The little conversation he had with that barkeep in town. How angry he seemed. How full of fire.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")));
            // This is the first DialogueAction in the method whose second argument is not null;
            // from here on the allocated_ values in that slot change from line to line within this
            // branch.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_136, "I don't understand. When did this conversation happen? What barkeep?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_1651, "Let's drop the pretenses. I know you brought Laertes here to run me out of my own kingdom, or else run me through.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "You think to put him on the throne over me. I saw through your move the minute he returned.")));
            // MoveBack to claud_chess03 is added twice, first with StageDirectionBlockType.No
            // before polonius's "What?" and then with Default after it.
            addStage(StageDirectionBlockType.No, _stageApi.MoveBack(new CharacterId("polonius"), (MarkerId)new StageMarkerId("claud_chess03")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, null, "What?")));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveBack(new CharacterId("polonius"), (MarkerId)new StageMarkerId("claud_chess03")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_injured")));
            // am_neutral and then am_injured are played on polonius right before this line, so his
            // reaction comes just ahead of the complaint about the heat.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_178, allocated_1532, "My lord, it's <i>so</i> hot in here, my throat is... it's tightening.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_15, null, "Can we not go outside into the fresh air?")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_hold_stein")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_103, "No.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")));
            // The order here is polonius am_stand, claudius am_drink, polonius am_fall_to_knees,
            // then claudius am_hold_stein, so the kneel comes between claudius's drink and his
            // return to holding the stein.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_drink")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_fall_to_knees")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_hold_stein")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "No, we can't.")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
            // Quince_Pause_World and Quince_Resume_World enclose the death steps: claudius's
            // approach, his two lines, am_death_knees, the delay, PostCharacterDeath and the
            // assertLogic calls all lie between the two sounds.
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("claudius"), new CharacterId("polonius")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("claudius"), (MarkerId)new StageMarkerId("claud_6")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_262, "You tried to play me for a fool.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_fist")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "You may think me a doddering, incompetent version of my brother. But allow me to assure you: I am <b>much more.</b>")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_death_knees")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
            // The order of assertLogic and stage calls is kept as written: 988 comes before
            // PostCharacterDeath, and 256, 250 and 3907 come after it, all before the resume
            // sound.
            assertLogic(988);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("polonius")));
            assertLogic(256);
            assertLogic(250);
            assertLogic(3907);
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")));
            // ophelia's line comes after the resume sound, so it follows the death steps rather
            // than falling between the two sounds.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_160, "(Father—)")));
            // This nested check is reached only on the first branch; when holds(allocated_1653) is
            // false, "(Father—)" is ophelia's only line in the scene.
            if (holds(allocated_1653)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "(I thought I'd <b>saved him.</b> What a fool I am.)")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(But if I reveal myself, he'll only kill me, too.)")));
            }
            // IsPlayerAttending is read here and twice more after the branches; each read is a
            // separate property access, and only this one adds assertLogic(3549), which claudius's
            // closing lines then follow either way.
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(3549);
            }
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_113, "And unlike him, I'll do whatever vile thing I must in order to keep my country.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "What a shame it is, that you should pass away in such an undignified manner.")));
        } else {
            // This is the short path, taken when holds(allocated_1218) is false: claudius reacts
            // with am_neutral and am_step_back and speaks two bracketed lines, and no
            // PostCharacterDeath, music change or pause sounds are added.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_step_back")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_89, "(What?)")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "(T-that <b>vial</b>—Where is it?)")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")));
            // polonius turns his body toward claudius, and a few steps later claudius turns toward
            // polonius, so the two face each other for the excuse about a private meeting.
            addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("claudius")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_22, "Something amiss, my lord?")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("polonius")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_1652, "No. Nothing at all. Only... you must excuse me, Polonius.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, null, "I've just remembered I promised to meet with someone here in a moment.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_262, "It's a <i>private</i> meeting.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_bow")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, allocated_208, "Ah. I... see. I'll take my leave, then.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, null, "Yes, I think that's wise.")));
            // ExitWalk is given a RoomId cast to MarkerId, so the courtyard room id serves as
            // polonius's exit target; Delay(5f) follows before the code shared by both branches.
            addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("polonius"), (MarkerId)new RoomId("courtyard")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f));
        }
        // Reached on both branches, so assertLogic(3139) is called whichever ending was built, and
        // after that branch's last step.
        assertLogic(3139);
        // Two separate IsPlayerAttending checks follow; if either were moved inside the branches,
        // its calls would happen on only one ending.
        if (_scriptApi.IsPlayerAttending) {
            // This is the only incrementLogic call in the method, placed before assertLogic(3814)
            // inside the same check.
            incrementLogic(635);
            assertLogic(3814);
        }
        // When IsPlayerAttending is true, assertLogic(1007) and then assertLogic(1019) are called
        // as the last steps of the method; when it is false, the method ends after the earlier
        // check.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1007);
            assertLogic(1019);
        }
    }
}
