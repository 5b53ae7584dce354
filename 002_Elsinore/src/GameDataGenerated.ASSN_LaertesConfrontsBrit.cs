/*
 * Builds one scripted conversation scene and its follow-up for the interpreter, as one part of the
 * GameDataGenerated partial class. The first method adds stage directions (moves, looks,
 * animations, music, delays, fades, teleports) and dialogue lines to the base class one call at a
 * time, so the order of the calls is the order of the scene. holds() on CompiledCnf fields chooses
 * between alternative lines. After the last line, the first method updates numbered logic entries
 * through assertLogic, retractLogic and incrementLogic, and resets a scheduled event whose id
 * names section1 of this conversation. The second method repeats the closing teleports only when
 * brit is present, then asserts two logic entries, one of which the first method retracts.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Condition checked by holds() in the nested sister branch: when it holds, brit admits she was
    /// behind the threat; otherwise she denies it.
    /// </summary>
    CompiledCnf allocated_1249;
    /// <summary>
    /// Optional string passed as the third DialogueAction argument on brit's first line after the
    /// fade to black; like the other FSharpOption fields here, it fills a slot that most dialogue
    /// lines leave null.
    /// </summary>
    FSharpOption<string> allocated_1333;
    FSharpOption<string> allocated_1639;
    FSharpOption<string> allocated_1772;
    /// <summary>
    /// Condition that gates the whole exchange about Laertes's sister; when it does not hold, the
    /// scene goes from brit's "Laertes..." straight to switching the music to M_Nothing.
    /// </summary>
    CompiledCnf allocated_1864;
    /// <summary>
    /// Condition that picks the tense of brit's line about Claudius: holding gives the
    /// present-tense version, otherwise the past-tense one.
    /// </summary>
    CompiledCnf allocated_1866;
    FSharpOption<string> allocated_1911;
    FSharpOption<string> allocated_1912;

    /// <summary>
    /// Builds the main scene by calling addStage and addDialogue in sequence, so moving a call
    /// moves that action within the scene. Each stage call is preceded by the script command it
    /// came from; in this code, playA commands map to StageDirectionBlockType.No and play commands
    /// to Default. Dialogue branches come from holds() on the CompiledCnf fields. After the fade,
    /// the method ends by updating logic entries, some of them only when the player is attending.
    /// </summary>
    public void Invoke_ASSN_LaertesConfrontsBrit__SC_ASSN_LaertesConfrontsBrit__0()
    {
        //<<move ophelia Convo5 default>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("Convo5")), null, null);
        //<<lookatWithBody ophelia brit default>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("brit")), null, null);
        //<<playA ophelia am_crouch>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        //<<lookatWithBody laertes brit default>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("brit")), null, null);
        //<<lookatWithBody brit laertes>>
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("laertes")), null, null);
        //<<playA laertes am_shrug>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")), null, null);
        // DialogueAction takes the speaker id, two further values from allocated_ fields, and the
        // displayed text, which may carry <i> and <b> tags; the third value is null on most lines
        // and is filled only on selected ones such as this opener.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_217, "Brit, please tell me everything I've heard is untrue.")), null, null);
        //<<playA brit am_horrified>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_horrified")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "I heard <i>you</i> have been passing information to Norway.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "This is ridiculous, right? It's not true, is it?")), null, null);
        //<<playA brit am_shake_head>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null, null);
        // Brit's cut-off "I—" passes allocated_48 and allocated_89, while her next line goes back
        // to allocated_0 with no third value.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, allocated_89, "I—")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "It's true.")), null, null);
        //<<playA laertes am_fold_arms>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_208, "Then why? Why would you do it?")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "...")), null, null);
        //<<play brit am_stand>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), null, null);
        //<<playA laertes am_neutral>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
        // Uses allocated_1911, one of the option fields declared in this class, as the third
        // argument.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1911, "Listen closely.")), null, null);
        //<<playA brit am_rub_brow>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")), null, null);
        //<<playMusic M_Twisted_Turning_Guitar_Strings>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Twisted_Turning_Guitar_Strings")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "I last began passing information to Fortinbras by way of my father several months ago. It's why I was sent to Elsinore.")), null, null);
        // Each arm adds exactly one line, so the dialogue that follows is the same either way;
        // only the tense used about Claudius differs.
        if (holds(allocated_1866))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "The other nobles, including my father, want Claudius dead. He's a poor King.")), null, null);
        }
        else
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "The other nobles, including my father, wanted Claudius dead. He was a poor King.")), null, null);
        }
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "He disregarded all advice and requests which came his way. He ignored my father.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "And to ignore powerful men is to wish for one's own death.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "In fact, my father asked me to spy on his court and find a way to kill him off.")), null, null);
        //<<playA brit am_neutral>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "And then I found you. And your father. And you knew so much. You're a startlingly perceptive man.")), null, null);
        // Laertes's silence is a dialogue entry of its own with "..." as text, like brit's earlier
        // one, not a delay stage.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "...")), null, null);
        //<<play laertes am_denial>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_denial")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_439, "I... see.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "So you were using me for information.")), null, null);
        //<<playA brit am_nod>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, allocated_1772, "No! No, I wasn't! Listen, Laertes: I <b>love</b> you.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, null, "But a coup <i>is</i> what the country needs. I truly believe it in my heart. Denmark deserves a better King.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "If my father succeeds in helping Norway overthrow the throne, then the whole bad tree be uprooted. You see?")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, null, "And with all these vile men dead and gone, you and I would remain to love in peace.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, null, "There would no longer be anyone to stop us. You see?")), null, null);
        //<<play laertes am_neutral>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), null, null);
        // The only dialogue line in this file whose second DialogueAction argument is null; its
        // third argument is still set.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_22, "I <i>do</i> see.")), null, null);
        //<<moveToCharStab laertes brit>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("laertes"), new CharacterId("brit")), null, null);
        // Comes right after the MoveToCharStab direction. This run of Laertes lines passes
        // allocated_28 as the second argument, as do his lines inside the sister branch.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "I see that I was the more deceived.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "I've been passing information from my father to you in confidence for months.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "You're saying <i>all</i> of that went right to Norway?")), null, null);
        //<<playA laertes am_push>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_push")), null, null);
        //<<delay 1.0>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0F), null, null);
        //<<playA brit am_pushed_standing>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_pushed_standing")), null, null);
        // Brit's reaction line is added after three steps, in this order: the push animation, a
        // 1.0 delay, and her pushed_standing animation.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, allocated_297, "Ah—")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "Even if you intended to keep me alive, do you really believe Norway would stage a coup without bloodshed?")), null, null);
        //<<play brit am_hang_head>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_hang_head")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, allocated_1883, "Laertes...")), null, null);
        // Outer condition allocated_1864; when it is false, neither nested branch runs and no line
        // about the sister is added.
        if (holds(allocated_1864))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "What about my sister? She's clearly terrified. She thinks someone's after her. Was that your doing, too?")), null, null);
            if (holds(allocated_1249))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "She's not wrong. It <i>was</i> me.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "But I had no choice. Fortinbras and my father came up with this plan.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, null, "Then why weren't you honest with me? We could have uncovered a solution together!")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "I was afraid.")), null, null);
                //<<playA brit am_shake_head>>
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "I didn't truly believe I could trust you.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I see.")), null, null);
            }
            else
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "It's been discussed. Her death would have put many things in motion.")), null, null);
                //<<playA brit am_shake_head>>
                base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "But no. I couldn't. I <i>wouldn't.</i> She's done nothing to deserve it.")), null, null);
            }
        }
        //<<playMusic M_Nothing>>
        base.addStage(StageDirectionBlockType.No, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        //<<delay 2.0>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0F), null, null);
        //<<play laertes am_fold_arms>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), null, null);
        // Every outcome of the sister exchange, including skipping it, rejoins here after the
        // music switches to M_Nothing and a 2.0 delay.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_22, "Well, in the end, that's not what's important.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "You lied to me and used me. That's as much as I need to know.")), null, null);
        //<<lookat laertes bernardo>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("bernardo")), null, null);
        //<<playA brit am_stand>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), null, null);
        // Bernardo is brought in right after this line with MoveNoGoalRot, unlike the Move call
        // used for ophelia at the start of the scene.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, allocated_1639, "Bernardo, you may come in now. I had hoped to prove her innocence, but I believe you heard everything you needed to hear.")), null, null);
        //<<move bernardo Convo3>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("bernardo"), new StageMarkerId("Convo3")), null, null);
        //<<lookat bernardo brit>>
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("brit")), null, null);
        //<<lookat brit bernardo default>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("bernardo")), null, null);
        //<<playA brit am_step_back>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_step_back")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, allocated_89, "What?")), null, null);
        //<<play brit am_neutral>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), null, null);
        //<<playA bernardo am_fold_arms>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
        // Bernardo's two lines are the only ones that pass allocated_2 as the second argument.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_1912, "I'm here to escort you to the dungeon until we're able to thoroughly investigate your confession, my lady.")), null, null);
        //<<playA bernardo am_nod>>
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "And my men will be looking through your personal effects.")), null, null);
        //<<fadeTo Black 1.5>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.5F), null, null);
        //<<delay 1.0>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0F), null, null);
        // These closing lines are added after FadeTo Black (1.5) and a 1.0 delay. The view only
        // comes back through FadeFrom after the teleports below, so the relocation sits between
        // the fade to black and the fade back.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1333, "Then this is to be the end of me.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "So be it. I knew this might happen.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "I wished with all my heart that things could have been different.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "And for what little it's worth, Laertes, I am truly, abysmally sorry.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_503, "You're right. That's worth nothing at all.")), null, null);
        // Six numbered logic entries are asserted after the final line of dialogue and before the
        // characters are teleported; the ids are plain numbers passed to the base class.
        base.assertLogic(164);
        base.assertLogic(163);
        base.assertLogic(211);
        base.assertLogic(534);
        base.assertLogic(3927);
        base.assertLogic(4002);
        //<<teleport brit dun_incell2>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("dun_incell2")), null, null);
        //<<teleport bernardo dungeon>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), new RoomId("dungeon")), null, null);
        //<<fadeFrom Black 0.5>>
        base.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5F), null, null);
        // Resets the event with this id to its scheduled state through the script API; the id
        // string joins this conversation's name with section1.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_ASSN_LaertesConfrontsBrit$section1"));
        // Retracts 2321 and asserts 2320. The second method asserts 2321 again, so 2321 ends up
        // asserted or retracted depending on which of the two methods ran last.
        base.retractLogic(2321);
        base.assertLogic(2320);
        //<<if $pc_attending_conversation == true>>
        if (_scriptApi.IsPlayerAttending)
        {
            // Only when the player is attending: increments counter 414 rather than asserting it,
            // then asserts 3593.
            base.incrementLogic(414);
            base.assertLogic(3593);
        }
        //<<if $pc_attending_conversation == true>>
        if (_scriptApi.IsPlayerAttending)
        {
            // IsPlayerAttending is read a second time here; when both reads are true, all five
            // attendance-dependent updates apply.
            base.assertLogic(1005);
            base.assertLogic(1006);
            base.assertLogic(1016);
        }
        return;
    }

    /// <summary>
    /// Follow-up entry point. When brit is present, it teleports her and bernardo to the same
    /// dungeon markers used at the end of the first method; when she is absent, it adds no stage
    /// direction. In both cases it then asserts 2319 and 2321.
    /// </summary>
    public void Invoke_ASSN_LaertesConfrontsBrit__SC_ASSN_LaertesConfrontsBrit__1()
    {
        //<<if is_here brit>>
        if (_scriptApi.IsCharacterHere(new CharacterId("brit")))
        {
            //<<teleport brit dun_incell2>>
            base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("dun_incell2")), null, null);
            //<<teleport bernardo dungeon>>
            base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), new RoomId("dungeon")), null, null);
        }
        // Runs whether or not brit was here; 2321 is the entry that the first method retracts.
        base.assertLogic(2319);
        base.assertLogic(2321);
        return;
    }
}
