/*
 * Scripts two scenes as ordered lists of camera, animation, music, movement, fade and dialogue
 * steps, which each method passes to the base interpreter through addStage and addDialogue in the
 * order the lines run. Stage steps are built by the _stageApi factory. Dialogue steps wrap a
 * DialogueAction made of a speaker string, two optional string values and the line's text. Once
 * all staging has been issued, each method updates game logic by numeric id with assertLogic and
 * incrementLogic, and some of those updates run only when _scriptApi.IsPlayerAttending is true.
 * The optional string fields declared here are read by the first scene's dialogue lines.
 */
using System;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;
using UnityEngine;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// These are optional values passed in the third DialogueAction slot for particular lines.
    /// FSharpOption represents None as null, so a field that was never assigned means the same as
    /// the literal null that other lines pass in that slot.
    /// </summary>
    private FSharpOption<String> allocated_157;
    private FSharpOption<String> allocated_1412;
    private FSharpOption<String> allocated_1714;
    private FSharpOption<String> allocated_1969;
    private FSharpOption<String> allocated_2192;
    private FSharpOption<String> allocated_2200;

    /// <summary>
    /// Plays the departure scene. Bernardo and Marcellus first turn to Hamlet while music starts,
    /// and the guards then exchange orders. Ophelia walks up and questions Hamlet's leaving. The
    /// screen then fades to black, Hamlet, Bernardo and Marcellus are sent to the limbo room, and
    /// the scene fades back in. Logic ids are updated only after the last stage step has been
    /// issued.
    /// </summary>
    public void Invoke_HAMROM_RideToWar__SC_HAMROM_RideToWar__0()
    {
        // This 1.2f, 1f framing on Hamlet is replaced by a 1.6f framing while Ophelia is present
        // and is set again before Hamlet thanks Bernardo.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1.2f, 1f), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("hamlet")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("marcellus"), new CharacterId("hamlet")), null, null);
        // A run of No-typed stage steps ends here with a Default-typed step. The same pattern
        // recurs before the music, movement, delay and fade steps.
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("bernardo")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Cold_Calculated")), null, null);
        // This line passes one of this file's optional fields in the third slot. Many later lines
        // pass null there instead.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_2200, "Bernardo, give the ready signal. Our dispatch will ride ahead shortly.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_1412, "Yes, my lord. All is at attention here.")), null, null);
        // Bernardo and Marcellus face each other for their exchange and are turned back to Hamlet
        // before his reply, so facing follows whoever is being addressed.
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("marcellus")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("marcellus"), new CharacterId("bernardo")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Marcellus, are the men in town ready to move forth?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_bow")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", null, allocated_1969, "Aye, all that I kin see.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("hamlet")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("marcellus"), new CharacterId("hamlet")), null, null);
        // Two Hamlet animations, am_nod and then am_enough, are issued back to back with no
        // dialogue between them. Both come before his line.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_2192, "Good. Then let's go.")), null, null);
        // Ophelia's approach is a Default step. After it, the others turn to her, the music
        // switches to M_Nothing and the camera widens to a 1.6f framing.
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("marcellus"), new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1.6f, 1f), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_1363, "Hamlet, where are you going?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), null, null);
        // From here, some lines pass a value in the second DialogueAction slot while others pass
        // null. Consecutive lines by one speaker reuse the same value, as Hamlet's three
        // allocated_13 lines show.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_157, "Oh. Ophelia.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I'm leaving to visit the countryside.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I didn't anticipate we'd go so soon, of course.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1714, "Are you sure this is wise?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
        // Bernardo answers the question put to Hamlet. The am_nod issued just before belongs to
        // Hamlet, so it plays ahead of Bernardo's three lines.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "It is what's best. We intend to make a small show of force to shake the nobility.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Nothing extreme. Hamlet will be in the care of the best men I can offer him.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Marcellus and I will be staying behind to maintain security at home while Hamlet is away.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "And what if he doesn't return?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "I have full faith in Bernardo on this matter.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "I was given some advice I now believe in. Force is all these noblemen will listen to. I must be the one bearing the whip.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "I need you to trust me. All will be well, and I'll be back home soon, safe and sound. You needn't worry.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        // This 2f Delay is the only explicit pause in the scene. It sits between Ophelia returning
        // to neutral and her nod of acceptance.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "So be it, then. I wish you the best of luck.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_108, "Have a little faith in me, Ophelia.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("bernardo")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1.2f, 1f), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Thanks for arranging all of this, Bernardo.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Of course, my lord. Anything.")), null, null);
        // The closing sequence fades out, clears the camera focus, moves the three men while the
        // screen is black, and then fades back in. Because the teleports sit between the two
        // fades, the move happens off screen. Ophelia is not moved.
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusClear(), null, null);
        // Teleport takes a MarkerId, so the RoomId is cast explicitly. This relies on a conversion
        // from RoomId to MarkerId defined with those types.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), (MarkerId)new RoomId("limbo")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), (MarkerId)new RoomId("limbo")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("marcellus"), (MarkerId)new RoomId("limbo")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f), null, null);
        // These two asserts always run. The updates below depend on IsPlayerAttending.
        base.assertLogic(2879);
        base.assertLogic(2880);
        // The flag is read in two separate if blocks. When it is true, the scene performs one
        // increment of 575 and asserts 3754, 1005, 1013 and 1017. When it is false, only 2879 and
        // 2880 above are asserted.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(575);
            base.assertLogic(3754);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1005);
            base.assertLogic(1013);
            base.assertLogic(1017);
        }
    }

    /// <summary>
    /// Plays Bernardo's advice scene. He bows and offers counsel, Hamlet asks him about ruling, and
    /// Bernardo argues that the nobility must be met with force. Ophelia then follows with three
    /// parenthesized lines that disagree. Hamlet's line in the departure scene about advice he now
    /// believes in refers back to this exchange.
    /// </summary>
    public void Invoke_HAMROM_Advice_Bernardo__SC_HAMROM_Advice_Bernardo__0()
    {
        // Here the order of block types is reversed from the other scene's opening: Bernardo's
        // facing step is Default and Hamlet's is No. The camera framing is 1f, 1f.
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("hamlet")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("bernardo")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1f, 1f), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_1803, "My lord, I heard you were seeking advice. Is that so?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_391, "I am. What can you tell me of ruling, Bernardo?")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You've proven yourself to be a great strategic commander.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I'm sure that sort of skill will become useful in the near future.")), null, null);
        // Bernardo's am_think is later reset with am_neutral partway through his speech, before
        // am_shrug and am_shake_head are issued together.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_752, "Hmm. If there's one thing I've learned through my time in this position...")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "It's that one must never show weakness or vulnerability.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "My father taught me that, and he was the strongest man I knew—outside of your own father, of course.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Presently, the Danish nobility has demonstrated quite a threat to your rule.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "With rumors of spies, wartime treason, and other efforts underfoot... it's time they were quieted once more.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Only a show of force will make them acknowledge the true legitimacy of the throne.")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_think")), null, null);
        // Hamlet's question fills both optional slots, allocated_0 and allocated_89. Every other
        // Hamlet line in this scene passes null in the second slot.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_89, "But don't the nobility possess a greater standing army than ours? What if they go to war with us?")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_enough")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_244, "Then we shall fight them, and show them we aren't afraid.")), null, null);
        // Ophelia's three lines are wrapped in parentheses and all pass allocated_0 in the second
        // slot. No facing or animation step is issued for her anywhere in this scene.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_85, "(That's terrible advice. I expected better of Bernardo.)")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(If Brit's family is working with Fortinbras against us, then we've no hope of beating the nobles.)")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(I wonder if there's anyone who can encourage Hamlet to form an alliance instead...)")), null, null);
        // These unconditional updates run in this order: assert 389, increment 379, then assert
        // 2845 and 2846.
        base.assertLogic(389);
        base.incrementLogic(379);
        base.assertLogic(2845);
        base.assertLogic(2846);
        // This repeats the first scene's pattern of two separate checks of IsPlayerAttending. When
        // the flag is true, 560 is incremented and 3739, 1013 and 1005 are asserted. Ids 1013 and
        // 1005 are also asserted in the departure scene's attending branch, so either scene can
        // set them.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(560);
            base.assertLogic(3739);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1013);
            base.assertLogic(1005);
        }
    }
}
