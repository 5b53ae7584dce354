/*
 * Queues the dialogue and stage directions for several character interactions on the shared
 * interpreter base, using addDialogue for spoken lines, addStage for staging, and assertLogic or
 * retractLogic to change numbered logic facts. Each Invoke_ method picks a branch by the player's
 * current room, whether a character is present, and holds() on condition fields. Lines are
 * appended in the order the calls run, so statement order is playback order. The Cygnus guard and
 * Hamlet scenes are full branching trees. The other methods are short descriptions, and only
 * Reynaldo's varies, by room.
 */
using System;
using System.Linq;
using Elsinore.Game;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Obbevo;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<
    Elsinore.Game.IScriptApi,
    Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Compiled conditions that holds() tests to choose branches. Each field is read only by the
    /// methods that branch on it, in a fixed order.
    /// </summary>
    private CompiledCnf allocated_3;
    private CompiledCnf allocated_4;
    private CompiledCnf allocated_6;
    private CompiledCnf allocated_7;
    private CompiledCnf allocated_8;
    private CompiledCnf allocated_9;
    private CompiledCnf allocated_10;
    /// <summary>
    /// Optional strings passed as the third DialogueAction argument in the Hamlet scene, beside
    /// fields of the same role such as allocated_12 and allocated_14.
    /// </summary>
    private FSharpOption<string> allocated_16;
    private FSharpOption<string> allocated_18;
    private CompiledCnf allocated_19;
    private CompiledCnf allocated_21;

    /// <summary>
    /// Builds the Cygnus gate conversation. Every leaf of the tree returns at once, so exactly one
    /// path of lines is queued per call. Outside "grounds" only a generic guard description is
    /// queued.
    /// </summary>
    public void Invoke_ST_Guard_Cygnus()
    {
        // The room is compared with Equals against a RoomId built from the literal "grounds". Any
        // other room falls through to the description at the end.
        if (_scriptApi.CurrentRoomOfPlayer().Equals((new RoomId("grounds"))))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Ah. Cygnus. You're assigned to the outer gate this week?")), null);
            // When allocated_3 fails, the guard only acknowledges Ophelia and may add a warning.
            // Presence is then not checked, and no logic facts change.
            if (base.holds(this.allocated_3))
            {
                // If the guard is not present, a locked-gate line is queued and the method
                // returns. Nothing is asserted, so a later call re-runs the same checks.
                if (_scriptApi.IsCharacterHere((new CharacterId("guard"))))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "Forgive me, Lady Ophelia, but I cannot let you leave.")), null);
                    // allocated_4 selects the path where the guard cites the King's order. Here
                    // allocated_5 alone decides whether Ophelia gets through.
                    if (base.holds(this.allocated_4))
                    {
                        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "The King himself ordered that I disbar you.")), null);
                        if (base.holds(this.allocated_5))
                        {
                            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, null, "And now His Majesty is dead.")), null);
                            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "...")), null);
                            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "T-the way you said that... Your face...!")), null);
                            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "Go right ahead, Lady Ophelia. My apologies.")), null);
                            // Each success path ends with this pair: retract 3924, then assert
                            // 3938. The four success paths are here and at 69, 82 and 91.
                            // Whichever persuasion route is taken, later conditions see the same
                            // logic state.
                            base.retractLogic(3924);
                            base.assertLogic(3938);
                            return;
                        }
                        else
                        {
                            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I still know about your little gambling ring, Cygnus.")), null);
                            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "With all due respect, that ain't enough to overrule a member of the Royal Family's word.")), null);
                            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(...This won't work. I need to find someone who has the power to help me regain access.)")), null);
                            // A refusal with no logic change, so the next visit to the gate
                            // evaluates the same conditions and can reach this refusal again.
                            return;
                        }
                    }
                    else
                    {
                        // allocated_6 opens the gambling-ring branch. Inside it, allocated_7 is
                        // checked before allocated_8. If both hold, only the allocated_7 lines
                        // play, and all three inner paths let Ophelia through.
                        if (base.holds(this.allocated_6))
                        {
                            if (base.holds(this.allocated_7))
                            {
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Ah! I see. Perhaps I ought to tell the Guard Captain about your gambling ring, then?")), null);
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "What? Y-you... know about that?")), null);
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "Er... I'll let you through. Just <i>please</i> don't tell Bernardo about what you saw. He'll have all of us running laps for hours.")), null);
                                base.retractLogic(3924);
                                base.assertLogic(3938);
                                return;
                            }
                            else
                            {
                                // allocated_8 gives the variant where the guard blames Ophelia for
                                // Bernardo's punishment. Its outcome is the same retract/assert
                                // pair.
                                if (base.holds(this.allocated_8))
                                {
                                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "<i>Especially</i> not after yeh ratted us out to Bernardo. My thighs are still pudding. I can hardly stand!")), null);
                                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "Dunnah how you found out about our gambling, but... y'must be some kind of sorceress...")), null);
                                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, null, "If I can learn about that, what <i>other</i> dirty secrets might I find if I spend long enough in the guard chambers?")), null);
                                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "...")), null);
                                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "...<i>As I was sayin'</i>, go right on ahead, m'lady. The gates are open.")), null);
                                    base.retractLogic(3924);
                                    base.assertLogic(3938);
                                    return;
                                }
                                else
                                {
                                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Ah! I see. Perhaps I ought to tell the Guard Captain about your gambling ring, then?")), null);
                                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "Ah. Yeh saw us, then. Hell. I knew our secret'd get out eventually...")), null);
                                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "Er, I'll let you through. Just <i>please</i> don't tell Bernardo about what you saw. He'll have all of us running laps for hours.")), null);
                                    base.retractLogic(3924);
                                    base.assertLogic(3938);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // allocated_9 gives the first explanation of the refusal. It hints at
                            // the gambling, which sets up the allocated_6 branch on a later call.
                            if (base.holds(this.allocated_9))
                            {
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_2, null, "Why not? I'd like to go for a stroll.")), null);
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "Your father decreed to Guard Captain Bernardo that you were not to leave the castle grounds after... well... you and Hamlet.")), null);
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "And with all of us guards on thin ice lately, I'd hate to anger the Guard Captain.")), null);
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "At least, not before I recoup my losses tomorrow night!—Er, I've said too much.")), null);
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(Hmm. Sounds like there's more to this situation.)")), null);
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(I wonder if the other guards know more.)")), null);
                                // The dialogue above is queued either way. Fact 3527 is asserted
                                // only when IsPlayerAttending is true at the time of the call.
                                if (_scriptApi.IsPlayerAttending)
                                {
                                    base.assertLogic(3527);
                                }
                                return;
                            }
                            else
                            {
                                // Fallback when none of allocated_4, allocated_6 or allocated_9
                                // holds: two lines from Ophelia and no logic change.
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Ugh.")), null);
                                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(Maybe if I knew what they were getting up to in the evenings.)")), null);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The gate's locked. Cygnus must have stepped out. Hopefully he'll return shortly.")), null);
                    return;
                }
            }
            else
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "I-Indeed, your ladyship.")), null);
                // allocated_10 only adds one warning line. Both branches return without touching
                // logic facts.
                if (base.holds(this.allocated_10))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guard", null, null, "If you go into town, <i>please</i> be cautious, your ladyship... or it'll be my head!")), null);
                    return;
                }
                else
                {
                    return;
                }
            }
        }
        else
        {
            // Same text as Invoke_ST_Guard_2, so an examine outside the grounds matches the
            // generic guard.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the many guards who patrol the castle. It's hard to tell who's who when the visors are down.")), null);
            return;
        }
    }
    /// <summary>
    /// Unconditional single description line. There is no room or logic check.
    /// </summary>
    public void Invoke_ST_Guard_2()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the many guards who patrol the castle. It's hard to tell who's who when the visors are down.")), null);
    }
    public void Invoke_ST_Kistler()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The royal gardener. I imagine it's a full day's work keeping all these flowers sprightly.")), null);
    }
    public void Invoke_ST_McDonald()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "She's one of the friendlier servants. I haven't spoken to her often, but she seems to be a kindly sort.")), null);
    }
    /// <summary>
    /// Always queues the attendant description. A second line is appended only when the player is
    /// in "street", so the room check alters the length but never the first line.
    /// </summary>
    public void Invoke_ST_Reynaldo()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "My father's attendant, who manages his financial affairs. Poorly, I might add.")), null);
        // Same Equals comparison as in the Cygnus method, this time against RoomId("street").
        if (_scriptApi.CurrentRoomOfPlayer().Equals((new RoomId("street"))))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Evidently, he moonlights as a performer here in town. I suppose I ought not to be surprised there's another side to him.")), null);
        }
    }
    public void Invoke_ST_Voltemand()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The royal messenger. Given the recent brewing war, he's out of the castle more often than not.")), null);
    }
    public void Invoke_ST_Murphy()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of Grace's lieutenants. Staunchly loyal, I imagine. No sense trying to persuade him of much.")), null);
    }
    /// <summary>
    /// Stages and plays Hamlet's mood scene. Fact 1209 is asserted before any staging, then both
    /// characters' pre-scene state is saved and the camera and positions are set. Fact 1013 is
    /// asserted before the first line, and one of four dialogue branches runs. Both states are
    /// restored after every branch, since no branch returns early.
    /// </summary>
    public void Invoke_Hamlet_FoulMood()
    {
        base.assertLogic(1209);
        // Saving happens before the camera, look and move directions. The restore calls at the end
        // can then return Hamlet and Ophelia to where they stood before this scene.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("hamlet"))), null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState((new CharacterId("ophelia"))), null);
        // The camera and look-at directions use StageDirectionBlockType.No, while saves and the
        // move use Default. The same pairing reappears in the restore calls at the end.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne((new CharacterId("hamlet"))), null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt((new CharacterId("hamlet")), (new CharacterId("ophelia"))), null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new CharacterId("ophelia")), (new CharacterId("hamlet"))), null);
        base.assertLogic(1013);
        // Opening line common to every branch. It is the only line in the scene that passes
        // allocated_11 as its third argument.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_11, "Hamlet, you seem to be in an unusually foul mood—even for you.")), null);
        // The branches are tested in order: allocated_19, then allocated_20, then allocated_21.
        // For example, if allocated_19 and allocated_21 both hold, only the three allocated_19
        // lines are queued.
        if (base.holds(this.allocated_19))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_1, this.allocated_12, "I was, certainly. But no longer.")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_1, null, "I never believed I would reclaim such happiness again. I thought it beyond me.")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_13, null, "Good things are coming to us, Ophelia.")), null);
        }
        else
        {
            if (base.holds(this.allocated_20))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_13, this.allocated_12, "I was, certainly. But no longer.")), null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_13, null, "My purpose is clear now, my aim true.")), null);
            }
            else
            {
                // allocated_21 gives the haunted-by-the-spirit branch, three lines from Hamlet. No
                // logic fact is asserted here.
                if (base.holds(this.allocated_21))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, this.allocated_14, "I still see my father's spirit, stained with blood.")), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, null, "I can't get him—it—out of my head... I can feel it driving into my skull like a hot nail...")), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, this.allocated_16, "I just want to be alone. From everyone. From you.")), null);
                }
                else
                {
                    // In the fallback branch a head-shake animation is queued before Hamlet's
                    // first line, so it plays as he starts speaking.
                    base.addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("hamlet")), (new AnimParamId("am_shake_head"))), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_17, "Leave me. What you saw was a mistake.")), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "I... I was ill, and out of my mind, and... I didn't see anything. No, of course I didn't... how could I have? How could it be real?")), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Don't be ridiculous. I know you. This isn't normal for you.")), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_18, "Stop. Just—stop. Leave me alone! I need to think. I don't know anymore...")), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "Get away from me. And don't come back.")), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "The last time we fought, you were clear about holding no love in your heart for me.")), null);
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "I'm trying to respect that with everything in me. I truly am.")), null);
                    // As in the guard scene, fact 3522 is asserted only when IsPlayerAttending
                    // holds. The lines above are queued regardless.
                    if (_scriptApi.IsPlayerAttending)
                    {
                        base.assertLogic(3522);
                    }
                }
            }
        }
        // States are restored in the reverse of save order, Ophelia first and then Hamlet. The
        // calls pass different final boolean arguments, and Hamlet's restore uses the Default
        // block type.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState((new CharacterId("ophelia")), true, false), null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState((new CharacterId("hamlet")), true, true), null);
    }
}
