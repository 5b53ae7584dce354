/*
 * Builds the scripted sections of two flavor conversations, each method feeding one section's
 * dialogue through addDialogue and its animation, camera and movement cues through addStage with
 * calls made on _stageApi, in the exact order the calls run. Every section asserts at least one
 * numbered logic id near its end. The longer sections then make more logic calls when
 * _scriptApi.IsPlayerAttending is true. Section 0 of the lute conversation resets that
 * conversation's sections 1 to 6 to scheduled and retracts their ids, so those sections can play
 * again.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {

    /// <summary>
    /// Optional strings passed as the second or third DialogueAction argument in the sections
    /// below; each starts as null, which F# treats as None, so a line given one of these carries no
    /// value there unless it is set elsewhere in the class.
    /// </summary>
    FSharpOption<string> allocated_641 = null;
    FSharpOption<string> allocated_769 = null;
    FSharpOption<string> allocated_770 = null;
    FSharpOption<string> allocated_1974 = null;
    FSharpOption<string> allocated_2067 = null;
    FSharpOption<string> allocated_2105 = null;

    /// <summary>
    /// Section 3 of the Horatio and Othello conversation: the lute and barracks exchange, followed
    /// by its logic updates.
    /// </summary>
    public void Invoke_FLAVOR_HoratioAndOthello__SC_FLAVOR_HoratioAndOthello__3()
    {
        // Focuses the camera on Horatio with block type No before his first line is added.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1f, 1f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_1254, "And what have we here, Othello?")));
        // Othello's lute pose is queued between the two opening lines, so it sits after Horatio's
        // question and before Othello's answer.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_hold_lute")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_781, "Ah, just a flight of fancy. The thing's out of tune.")));
        // Both of these Horatio lines pass allocated_1 as the second argument and leave the third
        // as null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "Sounds tuned well enough to me.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "And I do so love to be serenaded. Especially by the strong, silent type.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Me? Silent? You must be joking.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Hmm. Excellent point. Strong, then.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "What would you like to hear?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Oh, there's a little old bit of something I heard in the barracks often...")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_782, "The <i>barracks?</i> You, a soldier?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_56, "Ahh, believe it or not... once. Under King Hamlet in his infamous three-year chess match with Norway.")));
        // Othello switches from the lute pose to sitting stiffly before his line about war, so his
        // pose changes partway through the exchange.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_sit_stiff")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Three years is but a blink of an eye in a war, back where I come from.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "When the countries are but a week's travel apart, a three-year conflict feels like eternity.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "But I wasn't cut out for that life, I'm afraid. I much prefer reasonable discussion to endless posturing and saber-rattling.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "And <i>I</i> much prefer to rattle a literal saber.")));
        // Asserted on every run of this section, whether or not the player is attending; sections
        // 4, 5 and 6 assert 2542, 2543 and 2544 in the same place.
        assertLogic(2541);
        // Only when the player is attending does id 472 get incremented and 3651 asserted, so a
        // section played unattended leaves both unchanged.
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(472);
            assertLogic(3651);
        }
        // The property is read again here rather than reused from the check above, so each block
        // depends on its own read.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1014);
            assertLogic(1018);
        }
    }
    /// <summary>
    /// Section 4 follows the same shape as section 3: camera focus, dialogue, an unconditional
    /// assert of 2542, then the same two attendance-gated blocks with the same ids.
    /// </summary>
    public void Invoke_FLAVOR_HoratioAndOthello__SC_FLAVOR_HoratioAndOthello__4()
    {
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1f, 1f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_12, "You have the look of an old soldier about you. In which war did you fight?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_641, "<i>Which</i> war? Why, the unending war the Turks wage upon all who do not bow to the Sultan.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "I served at the Sultan's pleasure for over a decade and fought for his causes against foreigners. I beheaded thousands of men.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, null, "I find that strangely charming. And possibly seductive.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Hmph. Well, I'm certain there's many a man willing to... grab your head around here.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Toward the end of my decade, I was one of the Sultan's own viziers. I had gardens and treasures aplenty. This feels like a different world entirely.")));
        // This line sets both optional arguments, allocated_48 and allocated_770, while most lines
        // in this section leave both null.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, allocated_770, "You gave up all that to come to this rotten, pasty little country? Why on earth?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Because it was not truly mine. I was an Ottoman slave. Everything I did was in my master's name, even when I surpassed his rank with my own.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "In fact, my master's name—'Halil'—was appended to my name quite literally. I longed to be my own man. So I fled.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "I imagine you aren't welcome in Constantinople any longer.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_113, "I'm sure they would welcome me. Right into an execution chamber.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Heh. Well, with the way Denmark's trending, your fortunes may not be better here.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Aye. What a pity, that.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_769, "...At least we've still got music.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_391, "It is the only thing which transcends language or border.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Even dance may offend. But music is immortal.")));
        // With 472 incremented in both sections 3 and 4, an attended run of both raises it twice.
        assertLogic(2542);
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(472);
            assertLogic(3651);
        }
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1014);
            assertLogic(1018);
        }
    }
    /// <summary>
    /// Section 5 is a single Horatio closing line and one assert, with no stage directions or
    /// attendance checks.
    /// </summary>
    public void Invoke_FLAVOR_HoratioAndOthello__SC_FLAVOR_HoratioAndOthello__5()
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "I wish you excellent fortune in getting that lute to tune.")));
        assertLogic(2543);
    }
    /// <summary>
    /// Othello's reply to section 5; it asserts 2537 as well as 2544, the id that follows 2541 to
    /// 2543 from the earlier sections.
    /// </summary>
    public void Invoke_FLAVOR_HoratioAndOthello__SC_FLAVOR_HoratioAndOthello__6()
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Thanks, friend. We'll see.")));
        assertLogic(2537);
        assertLogic(2544);
    }
    /// <summary>
    /// Section 0 of the Laertes and Othello lute conversation sets Othello's starting animations
    /// and rearms sections 1 to 6.
    /// </summary>
    public void Invoke_FLAVOR_LaertesAndOthelloLute__SC_FLAVOR_LaertesAndOthelloLute__0()
    {
        // All three animations use block type Default and are queued in order: sit stiffly, hold
        // the lute, strum.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_sit_stiff")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_hold_lute")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_strum")));
        // Each reset is paired with a retract: section 1 goes with 2566 and so on through section
        // 6 with 2571. Sections 1 to 4 below assert 2566 to 2569, so the pairs must stay in step
        // with those asserts.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_LaertesAndOthelloLute$section1"));
        retractLogic(2566);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_LaertesAndOthelloLute$section2"));
        retractLogic(2567);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_LaertesAndOthelloLute$section3"));
        retractLogic(2568);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_LaertesAndOthelloLute$section4"));
        retractLogic(2569);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_LaertesAndOthelloLute$section5"));
        retractLogic(2570);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_LaertesAndOthelloLute$section6"));
        retractLogic(2571);
        // 2565 is asserted only after every reset and retract above has run.
        assertLogic(2565);
    }
    public void Invoke_FLAVOR_LaertesAndOthelloLute__SC_FLAVOR_LaertesAndOthelloLute__1()
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_108, "She's got a lovely sound.")));
        // Laertes moves to talk with Othello only after his opening line is queued, and Othello's
        // nod follows the move.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("laertes"), new CharacterId("othello")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_12, "Mm. First lute I ever bought. I've given it a touch-up and it's like new now.")));
        assertLogic(2566);
    }
    public void Invoke_FLAVOR_LaertesAndOthelloLute__SC_FLAVOR_LaertesAndOthelloLute__2()
    {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "Thought I'd follow a lark or two.")));
        assertLogic(2567);
    }
    public void Invoke_FLAVOR_LaertesAndOthelloLute__SC_FLAVOR_LaertesAndOthelloLute__3()
    {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_hold_lute")));
        // Section 3 has no dialogue: Othello takes the lute pose and the villager walks to the
        // street_end marker, then 2568 is asserted.
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager"), new StageMarkerId("street_end")));
        assertLogic(2568);
    }
    public void Invoke_FLAVOR_LaertesAndOthelloLute__SC_FLAVOR_LaertesAndOthelloLute__4()
    {
        // This camera focus passes 1.2f as its second argument, where the other focus calls here
        // pass 1f.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("laertes"), 1.2f, 1f));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_2105, "What's yours made of? Such a fascinating surface.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_12, "No name you would recognize. It was made in my homeland.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Where are you from?")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("othello"), new CharacterId("laertes")));
        // Gives this sit animation the name luteputaway. The stand animation later passes the same
        // string in its array, and that string is the only link between the two calls, so both
        // must stay identical.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_sit_stiff")), new FSharpOption<string>("luteputaway"));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_48, null, "Same as you, from the looks of it.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_48, allocated_50, "You're mistaken, sir.")));
        // A one-unit delay with block type Default sits between Laertes' denial and Othello
        // standing up.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
        // Passes null for this direction's own name and refers back to luteputaway through the
        // array.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_stand")), null, new string[] {
            "luteputaway"});
        // Names this body turn face; the bow at the later Othello line lists face in its array in
        // the same way.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("othello"), new CharacterId("laertes")), new FSharpOption<string>("face"));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_2067, "Some parts of you seem Danish, to a degree. Your fine clothes mark you a part of the local flock.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_1974, "My sister and I were born here.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_bow")), null, new string[] {
            "face"});
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_498, "Ah. Then by reputation, you are that one they call Lord Laertes.")));
        // Villager2 exits toward street_townsquare2 mid-conversation, between Othello's two lines
        // about Laertes.
        addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("villager2"), new StageMarkerId("street_townsquare2")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, "I've seen your father. Pale little man. So I must admit, you fascinate me.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "You're not the first to be curious. If you must know, my mother was a foreigner.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_781, "Of course. Hard to imagine she <i>wouldn't</i> be.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_503, "Heh.")));
        // The unconditional assert for section 4. The id matches what section 0 retracts for
        // section 4, so replaying the conversation clears it first.
        assertLogic(2569);
        // The same attendance pattern as the Horatio sections, but with 478 and 3657 in place of
        // 472 and 3651.
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(478);
            assertLogic(3657);
        }
        if (_scriptApi.IsPlayerAttending) {
            // 1016 replaces the 1014 used by the Horatio sections, while 1018 is asserted in all
            // three attended blocks.
            assertLogic(1016);
            assertLogic(1018);
        }
    }
}
