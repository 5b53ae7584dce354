/*
 * Runs short scripted scenes as flat lists of calls. Each Invoke method queues stage directions
 * through addStage and spoken lines through addDialogue, in the order they are written, and then
 * updates numbered logic entries with assertLogic, incrementLogic or retractLogic. Stage commands
 * are built by _stageApi, and game queries and event resets go through _scriptApi. Most methods
 * end with the same tail: one or more unconditional assertLogic ids, then two separate reads of
 * IsPlayerAttending, each guarding its own group of logic updates. The methods share only the
 * option-typed fields declared here and the other fields of this partial class.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// These option-typed fields are passed as the third argument of DialogueAction in the lines
    /// below. Many other calls pass null in that slot, which at runtime is how F# represents None
    /// for an option.
    /// </summary>
    private FSharpOption<string> allocated_1254;
    private FSharpOption<string> allocated_2097;
    private FSharpOption<string> allocated_2098;
    private FSharpOption<string> allocated_2099;
    private FSharpOption<string> allocated_2100;
    /// <summary>
    /// Queues a horatio and bernardo exchange of animations, a look, a move and lines. It then
    /// asserts its own id 2456 and runs the two attendance-gated groups shared with methods _4 and
    /// _6 of this scene.
    /// </summary>
    public void Invoke_FLAVOR_BernardoPraying__SC_FLAVOR_BernardoPraying__3()
    {
        // Each addStage call pairs a direction from _stageApi with a StageDirectionBlockType. This
        // Play uses No, while the LookAt a few calls later uses Default. If a direction is moved,
        // its block type must move with it.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_fold_arms")), null, null);
        // DialogueAction takes the speaker id string, two option values and the line text. The
        // text can carry <i> tags, as here, so the markup is part of the string.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_108, "Well, then. What awful thing have you done <i>this</i> week that needs the Virgin's forgiveness?")), null, null);
        // This follow-up line by the same speaker keeps the second argument but leaves the third
        // null, while the line before filled both.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "Gone whoring? Been reading salacious literature? Caught embedded in a sheep?")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("horatio")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_85, "...You're absolutely vile.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "I have committed no sins that I know of.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_12, "And yet you come to pray outside of mass. Why is that?")), null, null);
        // Move takes a MarkerId, so the StageMarkerId naming the destination is cast to that type
        // explicitly.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Move(new CharacterId("bernardo"), (MarkerId)(new StageMarkerId("chap_alterleft"))), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_407, "My father was of the clergy. I, like him, am a man of God in spirit.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "Seems a waste of time to me. Isn't the whole notion of the Christian God that he knows how you feel regardless?")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "We could be playing cards right now instead.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_176, "Did you come here merely to engage me in your frivolous opinions?")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "And besides, card games are a sin! I ought to refuse your temptations... and Irma's too, for that matter. It leads to drinking and dancing. Awful business.")), null, null);
        // Both option arguments are null here, so this line carries neither value.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "(She always uses the trick deck anyhow...)")), null, null);
        // 2456 is asserted once every line and direction has been queued. This happens whether or
        // not the attendance checks below pass.
        this.assertLogic(2456);
        // The first attendance check guards a pair: counter 452 is incremented and 3631 is
        // asserted. Either both run or neither does.
        bool isPlayerAttending = this._scriptApi.IsPlayerAttending;
        if (isPlayerAttending)
        {
            this.incrementLogic(452);
            this.assertLogic(3631);
        }
        // IsPlayerAttending is read again instead of reusing the earlier local. The second group
        // therefore follows whatever the property returns after the first group's calls have run.
        bool isPlayerAttending2 = this._scriptApi.IsPlayerAttending;
        if (isPlayerAttending2)
        {
            // 1005 and 1014 are asserted together. Methods _4 and _6 end with the same pair, so
            // changing one id here without changing the others makes the scenes diverge.
            this.assertLogic(1005);
            this.assertLogic(1014);
        }
    }

    /// <summary>
    /// Continues the exchange with animations and lines. Its logic tail matches method _3 except
    /// for the unconditional id, which is 2457 here.
    /// </summary>
    public void Invoke_FLAVOR_BernardoPraying__SC_FLAVOR_BernardoPraying__4()
    {
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_208, "Hmm. No cards? No drinking, no dancing? <i>Well</i> then. What does your God promise you that's so very compelling in return?")), null, null);
        // Each Play is queued just before the line it accompanies. Reordering the addStage and
        // addDialogue calls changes which line a gesture sits next to in the queue.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_cross")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, null, "Infinite bliss in the afterlife.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "What, when you're dead? Rotten deal, if you ask me.")), null, null);
        // The one line of this method with a value in the third slot after the opening line passes
        // allocated_2097.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_2097, "Mortal life is but a blink of an eye. As a soldier, I could die any day. But Heaven is eternal, and I will sit at God's side.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Hmm. Now <i>that</i> sounds like a slightly better wager.")), null, null);
        // Scene-specific id, asserted unconditionally before the shared attendance groups.
        this.assertLogic(2457);
        bool isPlayerAttending = this._scriptApi.IsPlayerAttending;
        if (isPlayerAttending)
        {
            this.incrementLogic(452);
            this.assertLogic(3631);
        }
        // Same second read and same 1005 and 1014 pair as method _3.
        bool isPlayerAttending2 = this._scriptApi.IsPlayerAttending;
        if (isPlayerAttending2)
        {
            this.assertLogic(1005);
            this.assertLogic(1014);
        }
    }

    /// <summary>
    /// The shortest method here: one LookAtWithBody direction from bernardo to horatio, then assert
    /// 2458. It has no dialogue and no attendance check, so neither 452 nor 1005 is touched when it
    /// runs.
    /// </summary>
    public void Invoke_FLAVOR_BernardoPraying__SC_FLAVOR_BernardoPraying__5()
    {
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("horatio")), null, null);
        this.assertLogic(2458);
    }

    /// <summary>
    /// Queues the longest exchange of this scene, ending with bernardo set back to am_neutral. It
    /// then asserts two unconditional ids before the same attendance tail as methods _3 and _4.
    /// </summary>
    public void Invoke_FLAVOR_BernardoPraying__SC_FLAVOR_BernardoPraying__6()
    {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_22, "Do you not speak to the Lord? Are you truly so uninvested in His word?")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), null, null);
        // horatio's line uses allocated_1254 as its third argument, which is declared with the
        // other option fields above.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_1254, "Oh, I don't much care what your Christ has to say, though he seems kind-intended enough. Where I come from, we have hundreds of gods.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_step_back")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_221, "H-hundreds? You're... a h-heathen?")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_bow")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "That's correct, yes. I am a <i>heathen.</i> I prefer my devas and asuras. Some wisdom here, a little trickery there... Gods with real <i>personality.</i>")), null, null);
        // Two Play directions for bernardo are queued back to back, the first with block type
        // Default and the second with No. Each keeps its own block type.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_243, "Hmph. Well, I suppose we've little to say to one another, then. Let's speak no more ill of any gods, especially in a church.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Such a shame. I'd like to learn more about this lily-faced, bearded, fatherly Lord of yours.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "But as you wish, I'll leave you in peace.")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
        // 2452 is asserted before this method's own 2459. Both run regardless of attendance.
        this.assertLogic(2452);
        this.assertLogic(2459);
        // Identical gated groups to methods _3 and _4: counter 452 with 3631, then 1005 with 1014.
        bool isPlayerAttending = this._scriptApi.IsPlayerAttending;
        if (isPlayerAttending)
        {
            this.incrementLogic(452);
            this.assertLogic(3631);
        }
        bool isPlayerAttending2 = this._scriptApi.IsPlayerAttending;
        if (isPlayerAttending2)
        {
            this.assertLogic(1005);
            this.assertLogic(1014);
        }
    }

    /// <summary>
    /// Queues a rosencrantz and guildenstern scene. It opens with a camera focus and two look
    /// directions before any line, alternates animations with dialogue, and ends with both speakers
    /// reset to am_neutral. The logic tail follows the same two-check shape as the other scenes,
    /// but with different ids.
    /// </summary>
    public void Invoke_FLAVOR_RGNervous__SC_FLAVOR_RGNervous__0()
    {
        // CameraFocusCharacter receives the character followed by two float arguments, and these
        // are passed on as written.
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new CharacterId("guildenstern"), 1.30f, 1f), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("rosencrantz")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("guildenstern")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", null, allocated_100, "...Listen, Rosie. Do you think... we've made a mistake in answering the King's letter?")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_38, "Of course not. We're here to <i>help</i> Hamlet.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", null, null, "But if the King is hanging on every little detail we tell him...")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "...We do look like spies from the outside, don't we.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "But if we love Hamlet, and want to see him flourish, then...")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_rub_brow")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", null, allocated_2098, "...We owe it to his parents to tell them about his state of mind.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "My only concern...")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_324, "...Is that Hamlet may not see it the same way.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "And if he doesn't...")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "...It could mean our deaths.")), null, null);
        // A Delay of 2 is queued between two lines. It takes no character, so it sits in the same
        // queue as the other directions without tying to anyone.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", null, allocated_36, "Surely Hamlet wouldn't harm us, would he?")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_22, "I cannot say <i>what</i> he'll do in his maddened grief. No one can.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_fold_arms")), null, null);
        // ophelia is animated here even though she has no line in this method, and she is set back
        // to am_neutral a few directions later.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_2, null, "What's clear is that we cannot trust this Ophelia girl.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "She may have the best intentions, but her inquisitive nature is a threat to us.")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "Let's put our thoughts to action. We'll dog Hamlet's heels.")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), null, null);
        // Two unconditional asserts, 2602 then 2603, before any attendance check.
        this.assertLogic(2602);
        this.assertLogic(2603);
        // Same gated pattern as the praying scenes, with counter 489 and id 3668 in the first
        // group.
        bool isPlayerAttending = this._scriptApi.IsPlayerAttending;
        if (isPlayerAttending)
        {
            this.incrementLogic(489);
            this.assertLogic(3668);
        }
        bool isPlayerAttending2 = this._scriptApi.IsPlayerAttending;
        // The second group asserts 1012 and 1021. The gossip method below reuses both ids and adds
        // 1018 between them.
        if (isPlayerAttending2)
        {
            this.assertLogic(1012);
            this.assertLogic(1021);
        }
    }

    /// <summary>
    /// Queues an opening exchange at othello's bar. It then resets three numbered sections of the
    /// same scene and retracts one id for each before asserting 2579. Finally, the usual attendance
    /// groups run.
    /// </summary>
    public void Invoke_FLAVOR_OthelloRosGuilGossip__SC_FLAVOR_OthelloRosGuilGossip__0()
    {
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new CharacterId("rosencrantz"), 1.10f, 1f), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", null, allocated_99, "Ugh! I can't even look at Hamlet!")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, allocated_324, "There, there. Have a seat.")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("othello")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("othello")), null, null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shrug")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_2099, "What can I get you two ladies?")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "The largest flagons of wine you can manage, sir...")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Call me Othello. Done, and done.")), null, null);
        // Both listeners get am_hold_stein before othello's last line, and neither is reset to
        // am_neutral within this method.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_hold_stein")), null, null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hold_stein")), null, null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_2100, "You have that look about you—women troubled by men. Which is a look I see every day in <i>this</i> bar.")), null, null);
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_OthelloRosGuilGossip\u0024section1"));
        this.retractLogic(2580);
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_OthelloRosGuilGossip\u0024section2"));
        this.retractLogic(2581);
        this._scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_OthelloRosGuilGossip\u0024section3"));
        this.retractLogic(2582);
        // 2579 is asserted only after all three resets and retractions have been issued.
        this.assertLogic(2579);
        bool isPlayerAttending = this._scriptApi.IsPlayerAttending;
        // The first gated group uses counter 481 and id 3660, different from the pairs used by the
        // other scenes.
        if (isPlayerAttending)
        {
            this.incrementLogic(481);
            this.assertLogic(3660);
        }
        bool isPlayerAttending2 = this._scriptApi.IsPlayerAttending;
        // The second read guards three asserts, 1012, 1018 and 1021, one more than the RGNervous
        // scene's pair.
        if (isPlayerAttending2)
        {
            this.assertLogic(1012);
            this.assertLogic(1018);
            this.assertLogic(1021);
        }
    }
}
