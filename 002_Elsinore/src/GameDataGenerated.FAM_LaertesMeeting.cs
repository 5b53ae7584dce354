/*
 * Builds one scene as an ordered series of stage directions and dialogue lines, handed one at a
 * time to addStage and addDialogue, with branches chosen by testing compiled conditions through
 * holds. The scene opens with a transition that regroups three characters. It then plays one of
 * two grief speeches or neither, runs a shared middle, and picks one of three closing
 * conversations. Two of the closings assert and retract logic and end on a yes-or-no prompt tied
 * to an event id; the third ends with no prompt. A final assertLogic call is reached on every
 * path.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated: GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the series of addStage,
        /// addDialogue, assertLogic and retractLogic calls it makes, strictly top to bottom. Every
        /// branch is an if/else on holds, so at most one arm of each pair runs. When the outer
        /// condition of a pair holds, its arm runs and the nested test in the else arm is never
        /// evaluated.
        /// </summary>
        public void Invoke_FAM_LaertesMeeting__SC_FAM_LaertesMeeting__0()
        {
            // The opening stops Ophelia, fades to black, waits one second and fades back in before
            // EnterAndFadeOthers1 brings in Laertes. This gives a break between whatever played
            // before and this meeting.
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
            addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 0.5f));
            addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("laertes")));
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")));
            // DialogueAction takes the speaker, two FSharpOption<string> values and the text. F#
            // represents None as null, so passing null here means the option is absent and is not
            // an error.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_288, "Ophelia! There you are. There's something important we need to discuss with Father.")));
            // The three teleports and ReappearCharacters sit between this fade to black and the
            // fade back. Ophelia, Polonius and Laertes are placed at their stage markers while the
            // fade is in effect, not after the scene is visible again.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f));
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"),new StageMarkerId("pol_default4")));
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius"),new StageMarkerId("pol_desk")));
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("laertes"),new StageMarkerId("pol_default3")));
            addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
            // Gaze is set before fading in, so the room opens already arranged: Polonius and
            // Ophelia face Laertes, and Laertes faces Ophelia.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("polonius"),new CharacterId("laertes")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("laertes")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"),new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f));
            // First grief arm, chosen whenever allocated_1698 holds, whatever allocated_1699 would
            // give. For example, if both hold, only this speech plays.
            if(this.holds(allocated_1698))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_hang_head")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_217, "Brit is dead.")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "I'm not certain what the two of you knew—but I loved her.")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "And I've loved her ever since she came to Elsinore. I had hoped to leave her safely behind as I went to Paris.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_denial")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "And maybe, when I'd returned, I'd come for her, even if her father wouldn't approve, even if she was promised elsewhere...")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "Now, suddenly, that dream is gone.")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_291, "I'm so sorry. I am.")));
            }
            else
            {
                // Reached only when allocated_1698 does not hold. If allocated_1699 also fails, no
                // grief speech plays at all and the scene goes straight to the shared lines below.
                if(this.holds(allocated_1699))
                {
                    // This arm repeats four of the first arm's lines word for word, with different
                    // animation cues, an extra accusation line and its own reply from Ophelia.
                    // Text edits to the shared lines have to be made in both arms.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_1693, "Lady Brit has been uncovered as a traitor to the court, thanks to Ophelia.")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "But this has dealt me a devastating blow.")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_rub_brow")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_253, "I'm not certain what the two of you knew—but I loved her.")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "And I've loved her ever since she came to Elsinore. I had hoped to leave her safely behind as I went to Paris.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_neutral")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "And maybe, when I'd returned, I'd come for her, even if her father wouldn't approve, even if she was promised elsewhere...")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_denial")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "Now, suddenly, that dream is gone.")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_15, null, "She wanted to <i>kill</i> Ophelia.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shrug")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_291, "I am truly sorry, Laertes, that it turned out this way.")));
                }
            }
            // Shared middle: it runs after either grief arm and also when neither condition held,
            // so it has to read sensibly with or without the speech before it.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_neutral")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_50, "There is nothing left for me in Elsinore.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Even if I leave for Paris, I feel the knowledge that I would one day return would overshadow the trip.")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_enough")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "I never <i>desire</i> to return to Elsinore again. And I know not why we linger here.")));
            // Both turn to Polonius before the closing branch, since every closing arm opens with
            // Laertes speaking and Polonius answering.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"),new CharacterId("polonius")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("polonius")));
            // allocated_1705 is tested first and allocated_1706 only if it fails. Example: with
            // 1705 false and 1706 true, the reflective speech plays and ends on the prompt. With
            // both false, Polonius refuses and no prompt appears.
            if(this.holds(allocated_1705))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_nod")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_160, "When you summoned us, Father, you were right. We should have left long ago.")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "This castle is a wretched place. A sorrowful place.")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_shrug")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_1682, "Well, it seems there's a drop of wisdom left in my bones yet.")));
                // Polonius and Laertes turn to Ophelia just before Polonius puts the question to
                // her.
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("polonius"),new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"),new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_nod")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_1231, "Ophelia, my love, what do you say? Your brother and I desire to leave. What of you?")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_neutral")));
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Shall we make preparations?")));
                // Logic changes right before the prompt: one fact is asserted, then another is
                // retracted. The other offering arm makes the same two calls in the same order, so
                // a change here should be mirrored there.
                assertLogic(2069);
                retractLogic(936);
                // The prompt carries the event id SC_FAM_PoloniusMeeting and its question text. It
                // is the last direction in this arm before the final assertLogic.
                addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_FAM_PoloniusMeeting"),"Flee Elsinore with my family?"));
            }
            else
            {
                if(this.holds(allocated_1706))
                {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "This castle is a wretched place. A sorrowful place. We should have left long ago.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_nod")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Indeed.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_fold_arms")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_22, "I have had a moment in which to reflect upon all that's occurred lately, and it has removed some of the doubt from my heart.")));
                    // Picks which reason Polonius gives. Both alternatives rejoin the same lines
                    // afterwards, so each has to lead naturally into the shared sentence that
                    // follows.
                    if(this.holds(allocated_1695))
                    {
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Something happened between His Highness and I, and it gave me a much-needed chance to reflect on the way Claudius feels about me.")));
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "I now have cause to fear my very life may be in jeopardy if we linger here.")));
                    }
                    else
                    {
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "That performance I saw—it was—unlike anything I'd ever witnessed.")));
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "To have your worst fears about yourself echoed back at you as truth... it was a mockery. Insult in the highest form.")));
                    }
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_neutral")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Much as it pains me to believe this, my use to this dynasty has come to a close, I think.")));
                    // A two-second pause between the two halves of Polonius's reflection.
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_22, "Now, of course, I regret that I invested everything we had into King Hamlet's war.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_think")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "We still own a little land and a single estate. It is old, but sufficient, and the three of us will be together there.")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Perhaps we can make some new life for ourselves, though much of our current comfort will be lost.")));
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("polonius"),new CharacterId("ophelia")));
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"),new CharacterId("ophelia")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_nod")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_1231, "Ophelia, my love, what do you say? Your brother and I desire to leave. What of you?")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_neutral")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Shall we make preparations?")));
                    // The same assert-then-retract pair as the other offering arm, so both paths
                    // that reach the prompt make identical logic changes.
                    assertLogic(2069);
                    retractLogic(936);
                    addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_FAM_PoloniusMeeting"),"Flee Elsinore with your family?"));
                }
                else
                {
                    // Fallback when neither allocated_1705 nor allocated_1706 holds. Polonius
                    // refuses, this arm makes no logic changes of its own and shows no prompt, so
                    // only the final assertLogic follows.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "This castle is a wretched place. A sorrowful place. We should have left long ago.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_shake_head")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_shrug")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_1704, "My son, I know that you are distressed, but this is a <i>drastic</i> response.")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Life at court can be difficult, it's true. Many of the nobility aren't able to handle such pressure.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_fold_arms")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "But I have respect and influence here at Elsinore. People desire my counsel.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"),new AnimParamId("am_shrug")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, allocated_208, "Do you? Do you truly?")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_shake_head")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_2, allocated_161, "I have no reason to believe otherwise. The court still values my advice.")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "No. I am <i>needed</i> here. I cannot in good conscience leave.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_neutral")));
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "If you have some proof to the contrary, I'll gladly hear it. But I find the notion unlikely.")));
                }
            }
            // Reached after every grief path and every closing path, so this fact is asserted each
            // time the method runs to its end. In the two offering arms it comes after the prompt
            // direction.
            assertLogic(555);
        }
        /// <summary>
        /// Option value passed as the third DialogueAction argument on Laertes's challenge to
        /// Polonius in the refusal arm.
        /// </summary>
        private FSharpOption<string> allocated_208;
        /// <summary>
        /// Condition that selects the first grief speech. It is tested before allocated_1699, so it
        /// wins when both hold.
        /// </summary>
        private CompiledCnf allocated_1698;
        /// <summary>
        /// Option value passed as the third argument on Polonius's opening line in the refusal arm.
        /// </summary>
        private FSharpOption<string> allocated_1704;
        /// <summary>
        /// Condition for the closing arm where Laertes agrees with his father at once and the
        /// prompt follows with no further speech from Polonius.
        /// </summary>
        private CompiledCnf allocated_1705;
        /// <summary>
        /// Condition for the reflective closing arm. It is tested only when allocated_1705 does not
        /// hold, and its arm also ends on the prompt.
        /// </summary>
        private CompiledCnf allocated_1706;
    }
