/*
 * Plays dialogue sections from three scenes: two short garden walks between Gertrude and Horatio,
 * and a confrontation in which Hamlet shoves Gertrude and Irma vows to act. Each Invoke method
 * passes the base interpreter a fixed series of stage directions and dialogue lines, then records
 * its progress with assertLogic, retractLogic and incrementLogic calls that take numeric ids. In
 * both scenes that start here at section 0, that section resets the event of each later section to
 * scheduled and retracts the id that section asserts, so replaying from the start clears the marks
 * left by an earlier run. Bookkeeping that depends on the player runs only inside checks of
 * _scriptApi.IsPlayerAttending.
 */
#nullable enable

using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Each of these six optional strings is used exactly once, as the third DialogueAction
    /// argument: 1984 in GertrudeAndHoratio03 section 4, 1722 and 1558 in GertMeetHamlet section 1,
    /// 1985 and 1573 in section 2, and 1986 in section 4.
    /// </summary>
    private FSharpOption<string> allocated_1558;
    private FSharpOption<string> allocated_1573;
    private FSharpOption<string> allocated_1722;
    private FSharpOption<string> allocated_1984;
    private FSharpOption<string> allocated_1985;
    private FSharpOption<string> allocated_1986;

    /// <summary>
    /// Section 4 of GertrudeAndHoratio03. Gertrude's two animations and Horatio's shrug are each
    /// issued just before the line they go with, in script order. After the dialogue it asserts
    /// 2703. With the player attending, the calls run in this order: assert 2703, increment 517,
    /// assert 3696, assert 1009, assert 1014. Without the player, only 2703 is asserted.
    /// </summary>
    public void Invoke_GARDENWALKS_GertrudeAndHoratio03__SC_GARDENWALKS_GertrudeAndHoratio03__4() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
        // The second DialogueAction argument is null on some lines and allocated_0 on others. The
        // third argument is null on most follow-up lines by the same speaker.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_22, "Whatever is to happen to my son, when it has been done, I am sure things will be made right in the end.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_1984, "I... see.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Everything will be all right, my lady. You must hope so.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "I certainly do.")));
        // The section's own id is asserted before the attendance checks, so it is recorded whether
        // or not the player is present.
        base.assertLogic(2703);
        // Each block reads IsPlayerAttending on its own. A block runs only if the property is true
        // when that block checks it.
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(517);
            base.assertLogic(3696);
        }
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1009);
            base.assertLogic(1014);
        }
    }

    /// <summary>
    /// Sections 5, 6 and 7 each end by asserting the next id after 2703: 2704, 2705 and 2706. None
    /// of them checks whether the player is attending.
    /// </summary>
    public void Invoke_GARDENWALKS_GertrudeAndHoratio03__SC_GARDENWALKS_GertrudeAndHoratio03__5() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_bow")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "I must bid you adieu, my lady.")));
        base.assertLogic(2704);
    }

    public void Invoke_GARDENWALKS_GertrudeAndHoratio03__SC_GARDENWALKS_GertrudeAndHoratio03__6() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "And I you.")));
        base.assertLogic(2705);
    }

    /// <summary>
    /// Besides its own id 2706, the closing section also asserts 2698. No other method in this file
    /// uses 2698.
    /// </summary>
    public void Invoke_GARDENWALKS_GertrudeAndHoratio03__SC_GARDENWALKS_GertrudeAndHoratio03__7() {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "Let us hope we walk again tomorrow.")));
        base.assertLogic(2698);
        base.assertLogic(2706);
    }

    /// <summary>
    /// Section 0 of GertrudeAndHoratio04. Gertrude's LookAt uses the Default block type and
    /// Horatio's uses No. The method resets the section 1 event and retracts 2709, which section 1
    /// asserts at its end. It then asserts its own 2708, so after it runs the section 1 mark stays
    /// cleared until section 1 runs again.
    /// </summary>
    public void Invoke_GARDENWALKS_GertrudeAndHoratio04__SC_GARDENWALKS_GertrudeAndHoratio04__0() {
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("horatio")));
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("gertrude")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_215, "Ah. Hello, Horatio.")));
        // The PEventId string is the scene id plus "$section1", which matches the suffix of the
        // section 1 method name.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_GARDENWALKS_GertrudeAndHoratio04$section1"));
        base.retractLogic(2709);
        base.assertLogic(2708);
    }

    /// <summary>
    /// Section 1 asserts both 2707 and 2709, the id that section 0 retracts. Its attendance blocks
    /// mirror those of GertrudeAndHoratio03 section 4, but with counter 518 and id 3697 in place of
    /// 517 and 3696. The 1009 and 1014 asserts are the same.
    /// </summary>
    public void Invoke_GARDENWALKS_GertrudeAndHoratio04__SC_GARDENWALKS_GertrudeAndHoratio04__1() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_22, "I must admit, I hadn't thought I'd find you here.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_fold_arms")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_47, "The castle has a somber air.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Yes. Today is not a day for walking.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "I believe it's safest if we part ways, lady.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "Retire to somewhere quieter.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "I believe you're right, Horatio.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Let us hope we can return to these summer strolls soon.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_210, "For now... farewell.")));
        base.assertLogic(2707);
        base.assertLogic(2709);
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(518);
            base.assertLogic(3697);
        }
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1009);
            base.assertLogic(1014);
        }
    }

    /// <summary>
    /// Section 0 of GertMeetHamlet. It moves Ophelia to onbridge, a call that sections 1 and 2
    /// repeat at their start. After the dialogue it clears sections 1 to 7 and then asserts its own
    /// id 3054.
    /// </summary>
    public void Invoke_POISON_GertMeetHamlet__SC_POISON_GertMeetHamlet__0() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("onbridge")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_crouch")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_1540, "Mother, you have been a busy little bird... shrilling in everyone's ear about me.")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fold_arms")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_2, allocated_1539, "Hamlet. As the Queen and as your mother, I-I-I insist you drop this act at once!")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_2, null, "If not, I'll need to have the guards confine you to your room. Y-you're a nuisance to the whole castle in this mood.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_2, null, "S-so... Irma's right, you simply must listen to me! Act cheerful and polite, or stay in isolation. It's your choice!")));
        // Each reset is paired with a retract of the id that section asserts at its end: section1
        // with 3055 through section7 with 3061. For example, section 3 asserts 3057, and 3057 is
        // retracted right after section3's reset. All seven pairs run before 3054 is asserted.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertMeetHamlet$section1"));
        base.retractLogic(3055);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertMeetHamlet$section2"));
        base.retractLogic(3056);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertMeetHamlet$section3"));
        base.retractLogic(3057);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertMeetHamlet$section4"));
        base.retractLogic(3058);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertMeetHamlet$section5"));
        base.retractLogic(3059);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertMeetHamlet$section6"));
        base.retractLogic(3060);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_POISON_GertMeetHamlet$section7"));
        base.retractLogic(3061);
        base.assertLogic(3054);
        // Sections 0, 1, 2 and 7 each call incrementLogic(616) under this check. A full run with
        // the player attending throughout therefore makes four such calls, and a replay adds more.
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(616);
            base.assertLogic(3795);
        }
        // This scene's second attendance block asserts 1009, 1013 and 1015. The garden scenes
        // assert 1009 and 1014 instead.
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1009);
            base.assertLogic(1013);
            base.assertLogic(1015);
        }
    }

    /// <summary>
    /// Section 1 starts the M_Madness music and turns Hamlet to Gertrude with LookAtWithBody. Its
    /// end mirrors section 0: it asserts 3055, then runs the same two attendance blocks.
    /// </summary>
    public void Invoke_POISON_GertMeetHamlet__SC_POISON_GertMeetHamlet__1() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("onbridge")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Madness")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("gertrude")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_1722, "You want me to put on an act?")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_theatrical2")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Oh, but I have already. If you think my disgust is all but thinly-veiled now, you have only to wait.")));
        // Like the music and LookAt calls, this approach of Hamlet toward Gertrude uses the
        // Default block type. Most Play and Move calls in the file pass No.
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("gertrude")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_horrified")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
        // The <i> tags are part of the line's text string as written.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1558, "You <i>cheated</i> me out of my inheritance by marrying that idiot Claudius as soon as you could remove Father's hat from the doorknob.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, null, "Then you have the <i>gall</i> to insist I act happy about it? You've made me look like a fool. The boy who would have been King, now forever a Prince.")));
        base.assertLogic(3055);
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(616);
            base.assertLogic(3795);
        }
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1009);
            base.assertLogic(1013);
            base.assertLogic(1015);
        }
    }

    /// <summary>
    /// Section 2 sets Gertrude to stand and Hamlet to neutral before the exchange. It asserts 3056,
    /// and its attendance blocks are the same as in sections 0 and 1.
    /// </summary>
    public void Invoke_POISON_GertMeetHamlet__SC_POISON_GertMeetHamlet__2() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("onbridge")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_126, allocated_1985, "I <i>hate</i> you. I <i>loathe</i> you.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_enough")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_207, "Be silent at once!")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_fist")));
        // The em dash and the <b> tags are part of the text string.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1573, "No—<b>you</b> be silent, bitch.")));
        base.assertLogic(3056);
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(616);
            base.assertLogic(3795);
        }
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1009);
            base.assertLogic(1013);
            base.assertLogic(1015);
        }
    }

    /// <summary>
    /// Section 3 issues Hamlet's push before Gertrude's shoved_ground animation, and both come
    /// before her cry. It asserts 3057. Sections 3 to 6 have no attendance checks.
    /// </summary>
    public void Invoke_POISON_GertMeetHamlet__SC_POISON_GertMeetHamlet__3() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_rub_brow")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_push")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shoved_ground")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_48, allocated_297, "A-ahh!")));
        base.assertLogic(3057);
    }

    /// <summary>
    /// Section 4 gives Hamlet two lines. The second passes null as its third argument and keeps
    /// allocated_28 as its second. The section asserts 3058.
    /// </summary>
    public void Invoke_POISON_GertMeetHamlet__SC_POISON_GertMeetHamlet__4() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_1986, "I'll do whatever I please.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "You will rob me of nothing more.")));
        base.assertLogic(3058);
    }

    /// <summary>
    /// Section 5 has no dialogue. Hamlet runs to the grounds2 marker, and two Delay(2f) steps come
    /// before and after Gertrude's stand animation. The section asserts 3059.
    /// </summary>
    public void Invoke_POISON_GertMeetHamlet__SC_POISON_GertMeetHamlet__5() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_denial")));
        base.addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("hamlet"), new StageMarkerId("grounds2")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        base.assertLogic(3059);
    }

    /// <summary>
    /// Section 6 also has no dialogue. It moves Gertrude to the grounds room, delays, then resets
    /// Irma's animation and moves her to WaterFront_FacingWater. It asserts 3060.
    /// </summary>
    public void Invoke_POISON_GertMeetHamlet__SC_POISON_GertMeetHamlet__6() {
        // This Move call takes a RoomId rather than the StageMarkerId used elsewhere in the file.
        base.addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("gertrude"), new RoomId("grounds")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("irma"), new StageMarkerId("WaterFront_FacingWater")));
        base.assertLogic(3060);
    }

    /// <summary>
    /// Section 7 gives Irma's closing lines. Afterwards it asserts 4078, 4045 and 3988
    /// unconditionally, then runs two attendance blocks of its own (1522 and 126; 1517 and 118).
    /// Next come 3053 and its own id 3061, then the same 616/3795 and 1009/1013/1015 blocks as
    /// sections 0 to 2.
    /// </summary>
    public void Invoke_POISON_GertMeetHamlet__SC_POISON_GertMeetHamlet__7() {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_fist")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_67, "Hamlet, Hamlet, Hamlet.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "You've gone too far, my boy. Too far for even the Lord's greatest forgiveness.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "A son who would treat his mother so is utterly without any redeeming light.")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_fold_arms")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, allocated_277, "My lady is blind with her pain. I must stanch this bleeding wound on her behalf.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_2, null, "And unlike Gerta, I am <i>far</i> less patient.")));
        base.assertLogic(4078);
        base.assertLogic(4045);
        base.assertLogic(3988);
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1522);
            base.assertLogic(126);
        }
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1517);
            base.assertLogic(118);
        }
        // 3053 is not among the ids that section 0 retracts, so a replay from section 0 does not
        // clear it.
        base.assertLogic(3053);
        base.assertLogic(3061);
        if (_scriptApi.IsPlayerAttending) {
            base.incrementLogic(616);
            base.assertLogic(3795);
        }
        if (_scriptApi.IsPlayerAttending) {
            base.assertLogic(1009);
            base.assertLogic(1013);
            base.assertLogic(1015);
        }
    }
}
