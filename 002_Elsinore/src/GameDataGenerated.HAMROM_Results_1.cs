/*
 * Builds the scene content for one conversation's outcome and for a three-section exchange with
 * Brit. It does this by queuing stage directions and dialogue through the inherited addStage and
 * addDialogue helpers, and by changing numbered logic facts. Each method is one script section: it
 * reads state through holds and the script API's IsPlayerAttending, and writes state through
 * assertLogic, retractLogic, incrementLogic and event resets. The ChooseBrit sections share facts,
 * because the first section clears the facts the other two set and reschedules their events. Stage
 * and dialogue calls are interleaved in the order written, so moving a line also moves it relative
 * to the animations around it.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using static Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Picks one of two outcomes by fact. allocated_2184 is tested first, so if it and
    /// allocated_2185 both hold, only the first branch runs. If neither holds, no dialogue is
    /// queued and only the shared tail from ReappearCharacters onward runs.
    /// </summary>
    public void Invoke_HAMROM_Results__SC_HAMROM_Night1__1() {
        if (holds(allocated_2184)) {
            // The music change is queued with the Default block type, while most animation cues in
            // this method use No. The block type is chosen for each entry, so keep it as it is
            // when copying a line.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ophelia_Full")));
            addStage(StageDirectionBlockType.No,      _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
            // DialogueAction takes the speaker id, two further values that are null on many lines,
            // and the displayed text. Lines with null in both slots are still wrapped by
            // NewDialogue before being added.
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_650, "I will.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0F));
            addStage(StageDirectionBlockType.No,      _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_horrified")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_89, "Oh... ha. My heart's fluttering as fast as a rat's. I can hardly breathe.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_2176, "Your face is so pale. You look absolutely frightened.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            // The text can carry inline markup, such as the italic tags here, as part of the
            // string literal.
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_13, null, "You <i>do</i> terrify me thoroughly. Er, I mean that in the nicest possible way.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, null, "No offense taken.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "And I wasn't sure you would say yes.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_179, "Neither was I, truly. But I want to see where this path leads with you.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_13, null, "I think you'll make a wonderful king, in time.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_1289, "I don't think I can properly convey how much I've missed you.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "Even as I'm terrified I'll hurt you.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_12, "Then don't hurt me. It's not complicated.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_1, allocated_108, "Heh. When did you get so bold?")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "I've changed. My life has been strange lately. Let's leave it at that.")));
            // This pause is three times the 1.0F delay queued earlier in this branch. Delay takes
            // a float, so fractional values such as the 1.5F used in a later section are also
            // accepted.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0F));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_1, allocated_637, "I... I can't remember the last time I felt this happy.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "All that's left is to tell the others.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "I'll arrange a meeting soon. We ought to notify them as soon as we can.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "Good. Let's not wait a moment longer than we have to.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_bow")));
            // Hamlet leaves through ExitScene1 before the closing music change and Ophelia's last
            // lines, so those lines come after his exit. The ReappearCharacters call after both
            // branches is what follows this exit.
            addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_728, "(Even if this world can only last a little longer...)")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(For now I can pretend, at least. Can't I?)")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Surely I haven't lost every ability to feel.)")));
            // Fact 429 is always asserted on this branch, but 665 is added only when the player is
            // attending, so later checks can see one without the other.
            assertLogic(429);
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(665);
            }
        } else if (holds(allocated_2185)) {
            // In this branch Ophelia declines. Unlike the first branch, it retracts a fact (431)
            // as well as asserting one.
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_50, "I...")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_492, "I don't think I can, Hamlet.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0F));
            // These two Hamlet animations use the Default block type, while similar cues elsewhere
            // in the method use No. Keep each one as written.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_256, "Oh.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I see.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "So when you said you... wanted to begin things again, did you... mean it?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I did then. But that's all it was.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I gave you the push you needed to become king. And you will. You'll be magnificent.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "You'll be the best King Denmark has ever had. I believe that with all my soul.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "But I don't know if I can give you the rest of my life. I'm not ready to do that much.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Right, then.")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I hope you won't mind if I pick up my bruised pride and leave you be.")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_185, "I'm sorry.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "I believe you. And so am I. But I need to be alone now.")));
            addDialogue(NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Farewell, Ophelia.")));
            // Hamlet exits here through the same ExitScene1 call as in the first branch, so both
            // branches end with only Ophelia's lines, before the shared ReappearCharacters call.
            addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "(This world can only last a little longer...)")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(The fewer feelings I have, the more effective I'll be.)")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Solving my way out of the loop is all that matters now.)")));
            // On this path 431 is retracted and then 3931 is asserted. No fact asserted by the
            // first branch is touched here.
            retractLogic(431);
            assertLogic(3931);
        }
        // The shared tail runs after either branch, or after neither. Characters are brought back
        // after Hamlet's ExitScene1, and facts 2877 and 2878 are set on every path through this
        // method.
        addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
        assertLogic(2877);
        assertLogic(2878);
        // Two separate IsPlayerAttending checks follow, and the property is read again for each
        // one. Both blocks are conditioned on the same property, so they normally run or skip
        // together.
        if (_scriptApi.IsPlayerAttending) {
            // incrementLogic changes counter 574 instead of setting a fact, so each attended run
            // bumps it again rather than leaving it set once.
            incrementLogic(574);
            assertLogic(3753);
        }
        if (_scriptApi.IsPlayerAttending) {
            // Fact 1013 is also asserted at the end of the third ChooseBrit section under the same
            // condition, so either path can set it.
            assertLogic(1013);
        }
    }
    /// <summary>
    /// First ChooseBrit section. After Hamlet addresses Brit, it reschedules the section1 and
    /// section2 events and retracts 2868 and 2869, the facts those sections assert at their ends.
    /// This lets both sections play again, and then 2867 is marked.
    /// </summary>
    public void Invoke_HAMROM_ChooseBrit__SC_HAMROM_ChooseBrit__0() {
        // Brit turns to face Hamlet before Hamlet moves to talking range, because the turn is
        // queued first.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("brit")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_364, "Brit.")));
        // Each event reset is followed by retracting that section's closing fact: section1 pairs
        // with 2868, and section2 pairs with 2869.
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_HAMROM_ChooseBrit$section1"));
        retractLogic(2868);
        _scriptApi.ResetEventToScheduledP(new PEventId("SC_HAMROM_ChooseBrit$section2"));
        retractLogic(2869);
        assertLogic(2867);
    }
    /// <summary>
    /// Second section. Brit answers and fact 2868 is set, which the first section retracts the next
    /// time it runs.
    /// </summary>
    public void Invoke_HAMROM_ChooseBrit__SC_HAMROM_ChooseBrit__1() {
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("hamlet")));
        addDialogue(NewDialogue(new DialogueAction("brit", null, allocated_1619, "Yes?")));
        assertLogic(2868);
    }
    /// <summary>
    /// Third section, the proposal exchange, followed by a run of fact updates. The 2869 set near
    /// the end is the fact the first section clears.
    /// </summary>
    public void Invoke_HAMROM_ChooseBrit__SC_HAMROM_ChooseBrit__2() {
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("brit"), 1.4F, 0.5F));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_69, "I have seen the light. When I was a child, I spoke like a child. But the time has come to put aside childish things.")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "My father would have wanted me to make this match.")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "No matter what I might desire, the kingdom comes first. That's the sort of King I want to be.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
        // This is the second line in this section with a non-null third argument. Most other lines
        // pass null in both optional slots.
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_22, "You and I both know this is the <i>last</i> thing we desired. And I've no intention of trying to court you, or turn your disgust to love.")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "But... you, too, understand the chess board we stand upon.")));
        addDialogue(NewDialogue(new DialogueAction("brit", allocated_0, allocated_1945, "You need me for my father's support. I know.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "With your father's men in my army, I will forge a new destiny for this country. Denmark shall become a feared military power. And soon, others will join us.")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "So are you ready? To become my bride, that is?")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")));
        addDialogue(NewDialogue(new DialogueAction("brit", null, allocated_22, "No.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
        addDialogue(NewDialogue(new DialogueAction("brit", null, null, "And I shall never be ready.")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_nod")));
        // The pause comes after Brit's two queued animations and before her final line, so that
        // line follows the delay.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5F));
        addDialogue(NewDialogue(new DialogueAction("brit", null, null, "But if this is the way forward, then I must be.")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, allocated_47, "Well then. We've announcements to make, haven't we?")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
        addDialogue(NewDialogue(new DialogueAction("hamlet", null, null, "Come, then.")));
        // Facts 403 and 210 are always set on this path. Fact 300 is set only if allocated_1500
        // holds at the moment this check runs.
        assertLogic(403);
        assertLogic(210);
        if (holds(allocated_1500)) {
            assertLogic(300);
        }
        // Three IsPlayerAttending blocks follow, separated by the unconditional 2866 and 2869
        // assertions, and each block reads the property again.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1499);
            assertLogic(99);
        }
        assertLogic(2866);
        assertLogic(2869);
        if (_scriptApi.IsPlayerAttending) {
            // Counter 570 is incremented here just as counter 574 is in the Results method, and
            // each is paired with its own fact: 3749 here, 3753 there.
            incrementLogic(570);
            assertLogic(3749);
        }
        // Sets 1013, which the Results method also asserts, and 1006, which of the sections in
        // this class only this one sets.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1013);
            assertLogic(1006);
        }
    }
}
