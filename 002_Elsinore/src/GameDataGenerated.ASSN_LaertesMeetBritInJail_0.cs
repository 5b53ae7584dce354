/*
 * Adds four scene-section methods to the partial GameDataGenerated class. Each method adds a
 * scene's stage directions and dialogue lines in script order through addStage and addDialogue,
 * then updates numbered logic ids with assertLogic, retractLogic and incrementLogic. The three
 * LaertesMeetBritInJail sections are linked. Section 0 resets the section1 and section2 events and
 * retracts 2333 and 2334, the ids that sections 1 and 2 assert when they finish, so replaying the
 * opening clears both marks. Branching depends only on holds() over CompiledCnf fields and on
 * _scriptApi.IsPlayerAttending, and the fields declared here supply two of those conditions and
 * some of the DialogueAction third arguments.
 */
using System.Linq;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated :
GeneratedInterpreterBase<global::Elsinore.Game.IScriptApi,global::Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Optional string given as the third DialogueAction argument of Polonius's farewell line in
    /// the arrested-father scene; lines that pass null in that slot get F# None, since FSharpOption
    /// represents None as null.
    /// </summary>
    private global::Microsoft.FSharp.Core.FSharpOption<string> allocated_430;
    private global::Obbevo.CompiledCnf allocated_525;
    /// <summary>
    /// Optional third argument on Bernardo's first line of the interrogation.
    /// </summary>
    private global::Microsoft.FSharp.Core.FSharpOption<string> allocated_1804;
    /// <summary>
    /// Condition choosing between Laertes's two vows in the arrested-father scene: he threatens
    /// Claudius when it holds and the rest of the castle when it does not.
    /// </summary>
    private global::Obbevo.CompiledCnf allocated_1863;
    private global::Microsoft.FSharp.Core.FSharpOption<string> allocated_1882;
    private global::Microsoft.FSharp.Core.FSharpOption<string> allocated_1883;
    private global::Microsoft.FSharp.Core.FSharpOption<string> allocated_1884;
    /// <summary>
    /// Opening jail section: Brit stands, the two trade a few lines, and then the follow-up
    /// sections are reopened before 2332 is asserted.
    /// </summary>
    public void Invoke_ASSN_LaertesMeetBritInJail__SC_ASSN_LaertesMeetBritInJail__0(){
        // Steps are added in script order, so an animation added before a line is placed ahead of
        // it.
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("brit"), new AnimParamId("am_stand")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,allocated_206,"Laertes.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,null,"Please. Listen.")), null);
        addStage(StageDirectionBlockType.Default, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_2,allocated_503,"<i>Lord</i> Laertes.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_2,null,"I don't know why I bothered to come. I have nothing to say to you.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,null,"Then go.")), null);
        // Each follow-up event is reset and then the id that section asserts on completion is
        // retracted, so a replay of this opening leaves neither later section marked as done.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_ASSN_LaertesMeetBritInJail$section1"));
        retractLogic(2333);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_ASSN_LaertesMeetBritInJail$section2"));
        retractLogic(2334);
        // 2332 is asserted after the retractions, so it is set on every run, replays included.
        assertLogic(2332);
        // Both attendance blocks test IsPlayerAttending on their own; when the player is absent
        // none of the four calls run, while the unconditional asserts above still do. Each jail
        // section increments 419 here, so attending all three raises it by three.
        if (_scriptApi.IsPlayerAttending) {            incrementLogic(419);            assertLogic(3598); }
        // 1006 and 1016 are asserted by all three jail sections when the player attends.
        if (_scriptApi.IsPlayerAttending) {            assertLogic(1006);            assertLogic(1016); }
    }
    /// <summary>
    /// Second jail section, in which Laertes confronts Brit over the plot against his sister; it
    /// ends by asserting 2333, the id section 0 retracts.
    /// </summary>
    public void Invoke_ASSN_LaertesMeetBritInJail__SC_ASSN_LaertesMeetBritInJail__1(){
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_28,null,"No. Actually, there's one thing. Bernardo tells me you wanted to have my sister murdered.")), null);
        addStage(StageDirectionBlockType.Default, _stageApi
            .Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,allocated_1882,"I didn't know.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,null,"I didn't know she was my target. Not until the day you were to leave for Paris.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,null,"And then, I didn't want to kill her. I fought. But...")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,allocated_49,"You fought? But you still meant to go through with it? You still meant to kill Ophelia?")), null);
        addStage(StageDirectionBlockType.Default, _stageApi
            .Play(new CharacterId("brit"), new AnimParamId("am_neutral")), null);
        // Brit turns her body toward the dun_lookcell3 marker; the StageMarkerId is cast to the
        // MarkerId that LookAtMarkerWithBody takes.
        addStage(StageDirectionBlockType.Default, _stageApi
            .LookAtMarkerWithBody(new CharacterId("brit"), (MarkerId)new StageMarkerId("dun_lookcell3")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,allocated_22,"I don't know.")), null);
        // Laertes's fist-shake and Brit's cower are added back to back, both with block type No,
        // before his accusation line.
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_shake_fist")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("brit"), new AnimParamId("am_cower")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_28,null,"You're a liar, a murderer, and a traitor to everyone in this castle who knew you.")), null);
        // Asserted only after every line of the section has been added, marking this section
        // complete until section 0 retracts it again.
        assertLogic(2333);
        // Same attendance bookkeeping as section 0, so an attended run raises 419 again.
        if (_scriptApi.IsPlayerAttending) {            incrementLogic(419);            assertLogic(3598); }
        if (_scriptApi.IsPlayerAttending) {            assertLogic(1006);            assertLogic(1016); }
    }
    /// <summary>
    /// Final jail section: Brit pleads and apologises, Laertes refuses and walks out, a delay
    /// follows, and Brit speaks alone; it asserts 2334 together with 4002, 533 and 2331.
    /// </summary>
    public void Invoke_ASSN_LaertesMeetBritInJail__SC_ASSN_LaertesMeetBritInJail__2(){
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,allocated_1883,"Please, God, leave, Laertes. Please. Just have mercy. I'll be dead soon. Then you never have to look at me again.")), null);
        // Brit turns her body toward Laertes for the apology; that line passes allocated_1 where
        // her other lines pass allocated_0.
        addStage(StageDirectionBlockType.Default, _stageApi
            .LookAtWithBody(new CharacterId("brit"), new CharacterId("laertes")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_1,null,"It may not make sense now, or ever, but I'm sorry I deceived you. Everything I felt for you was honest. I love you more than anyone in the world.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,null,"But I didn't have a choice about your sister. I never did. My whole life was—")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_enough")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_28,allocated_1884,"No more. I don't care.")), null);
        // This reply passes null for both the second and third arguments, unlike every other Brit
        // line in the jail sections.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",null,null,"I see.")), null);
        // LookAtMarker is used here rather than LookAtMarkerWithBody, with the dun_lookcell1
        // marker.
        addStage(StageDirectionBlockType.Default, _stageApi
            .LookAtMarker(new CharacterId("laertes"), (MarkerId)new StageMarkerId("dun_lookcell1")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_28,null,"I shouldn't have come here.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_28,null,"I hope you go to Hell for threatening my sister.")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_nod")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_28,null,"<i>And</i> for using me.")), null);
        // Laertes exits walking toward guard_default before the 5f delay, so Brit's closing line
        // is added after his exit and the pause.
        addStage(StageDirectionBlockType.No, _stageApi
            .ExitWalk(new CharacterId("laertes"), (MarkerId)new StageMarkerId("guard_default")), null);
        addStage(StageDirectionBlockType.Default, _stageApi
            .Delay(5f), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("brit"), new AnimParamId("am_stand")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,allocated_477,"Oh, God, I'm so scared.")), null);
        // 4002 is also asserted at the end of the arrested-father scene, so finishing either scene
        // sets it.
        assertLogic(4002);
        assertLogic(533);
        assertLogic(2331);
        // Marks this section complete; section 0 retracts it on a replay.
        assertLogic(2334);
        if (_scriptApi.IsPlayerAttending) {            incrementLogic(419);            assertLogic(3598); }
        if (_scriptApi.IsPlayerAttending) {            assertLogic(1006);            assertLogic(1016); }
    }
    /// <summary>
    /// Single-section scene in which Laertes visits his arrested father; unlike the jail opening it
    /// resets no events and retracts nothing, and its attendance blocks use 420/3599 and 1016/1019.
    /// </summary>
    public void Invoke_ASSN_LaertesVisitsArrestedDad__SC_ASSN_LaertesVisitsArrestedDad__0(){
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("polonius"), new AnimParamId("am_stand")), null);
        // Camera focus on Polonius is added before his first line, with both numeric arguments set
        // to 1f.
        addStage(StageDirectionBlockType.No, _stageApi
            .CameraFocusCharacter(new CharacterId("polonius"), 1f, 1f), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_0,allocated_206,"Laertes.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_0,null,"You're here?")), null);
        addStage(StageDirectionBlockType.Default, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), null);
        // Only this line is conditional. If allocated_525 does not hold, Laertes's first spoken
        // line becomes "They arrested you for treason? Truly?".
        if (holds(allocated_525)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,allocated_160,"I came home early, Father. Never mind the details. Look at <i>you</i>. What have they done to you?")), null);
        }
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,null,"They arrested you for treason? Truly?")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_2,null,"I can't believe they would do this to you. After all you've done for this court.")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .LookAtWithBody(new CharacterId("polonius"), new CharacterId("laertes")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_0,null,"It is not unusual for royalty to turn on those who serve them.")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("polonius"), new AnimParamId("am_hang_head")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_0,null,"And... there are things you don't know about my history with this court. About my service to King Hamlet.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_15,allocated_22,"I suppose it was only a matter of time until that past came back to haunt me.")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_0,allocated_49,"But Father, you aren't a <i>threat</i> to anyone. This is merely meant to make an insult of you. Of <i>us.</i>")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_28,null,"And I won't allow it.")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("polonius"), new AnimParamId("am_stand")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_0,null,"Don't act in haste, Laertes.")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("laertes"), new AnimParamId("am_enough")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_28,allocated_1884,"You mean as <i>they</i> did with you? With this mockery of justice?")), null);
        // Exactly one of the two vows is added. Like the line after it, the vow passes null for
        // the second and third arguments.
        if (holds(allocated_1863)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",null,null,"Claudius must be punished for this. He must know that he's crossed a line. And <b>I</b> will be the one to make him understand.")), null);
            // Nested check: 1410 and 8 are asserted only when allocated_1863 holds and the player
            // is attending; the else branch asserts nothing extra.
            if (_scriptApi.IsPlayerAttending) { assertLogic(1410);                assertLogic(8); }
        }        else {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",null,null,"The rest of the castle needs to know what happens when they cross a line with us. <b>I</b> will be the one to make them understand.")), null);
        }
        // The only use of allocated_430 in these methods.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_0,allocated_430,"I know I cannot stop you. So please—just be safe.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes",allocated_2,allocated_503,"I'll do my best. Farewell for now, Father. You'll be free soon enough.")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .ExitWalk(new CharacterId("laertes"), (MarkerId)new StageMarkerId("guard_default")), null);
        addStage(StageDirectionBlockType.Default, _stageApi
            .Delay(5f), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_15,allocated_1704,"My poor son. He knows not what he does.")), null);
        // These four asserts run whichever vow branch was taken.
        assertLogic(4002);
        assertLogic(4010);
        assertLogic(2335);
        assertLogic(2336);
        // The counter here is 420, not the 419 used by the jail sections, so each scene's attended
        // plays raise a separate counter.
        if (_scriptApi.IsPlayerAttending) {            incrementLogic(420);            assertLogic(3599); }
        if (_scriptApi.IsPlayerAttending) {            assertLogic(1016);            assertLogic(1019); }
    }
    /// <summary>
    /// Opening section of Bernardo's interrogation of Brit. It ends the same way as the jail
    /// opening: reset the section1 event, retract 2270, then assert 2269.
    /// </summary>
    public void Invoke_ASSN_BritInterrigationOne__SC_ASSN_BritInterrigationOne__0(){
        // The music state change is the first step added, ahead of every stage direction and line
        // in this section.
        addStage(StageDirectionBlockType.Default, _stageApi
            .PlayMusic(new MusicStateId("M_Madness")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("brit"), new AnimParamId("am_stand")), null);
        // Bernardo's first line carries allocated_1804 as its third argument; his follow-ups pass
        // null until the question about the drawings.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_1804,"My men found certain letters in your rooms, Lady Brit, which are written in a most peculiar fashion.")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("bernardo"), new AnimParamId("am_read")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,null,"At first, simply mundane. A letter to a lady-friend asking her to visit. Then another. Then one to your mother.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,null,"Birgitta Sophie Brockenhuus. That's your full name, correct? As I've heard it, the roots of the Brockenhuus family run deep.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,null,"Yours is the Danish branch, but if one traces the generations up the tree, one quickly finds the stock wanders... northward.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_243,"You seem to write your mother fondly. And you've been sending her drawings of the countryside, haven't you?")), null);
        // Brit's reply uses allocated_178 as its second argument; her later lines in this section
        // use allocated_2.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_178,null,"I draw. And I paint. Is there harm in that?")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,null,"At first I thought them simple drawings of the world seen from Elsinore's heights. But these are no idle sketches. These are <b>maps.</b> And troop markings.")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,null,"You've passed them information about every stationed man from here to the next northern harbor!")), null);
        addStage(StageDirectionBlockType.Default, _stageApi
            .Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_85,"For what purpose have you passed this information to your family?")), null);
        addStage(StageDirectionBlockType.No, _stageApi
            .Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_2,null,"...")), null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_2,null,"If you're waiting for me to cave, we'll be here a long time.")), null);
        // The section1 event is reset before 2270 is retracted and 2269 is asserted.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_ASSN_BritInterrigationOne$section1"));
        retractLogic(2270);
        assertLogic(2269);
        // Attendance here increments 396 and asserts 3575, then 1005 and 1006; 1006 is also
        // asserted by the jail sections.
        if (_scriptApi.IsPlayerAttending) {            incrementLogic(396);            assertLogic(3575); }
        if (_scriptApi.IsPlayerAttending) {            assertLogic(1005);            assertLogic(1006); }
    }
}
