/*
 * Builds one scripted scene by calling the inherited addStage and addDialogue helpers in source
 * order. Stage entries wrap values returned by the _stageApi field, and dialogue entries wrap a
 * DialogueAction built from a speaker id, two optional strings and the spoken text. Which entries
 * are produced depends on holds(...) checks against allocated_N fields and on
 * _scriptApi.IsPlayerAttending, so the output varies with state read while the method runs. It
 * also calls assertLogic, incrementLogic and retractLogic with integer ids: on the long branch
 * after Polonius's death entries, and on every path at the end.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;
using System.Linq;

using static Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Takes no arguments, returns nothing and has no return statement, so every branch falls
    /// through to the unconditional assertLogic calls at the end. Worked count of addDialogue
    /// calls: 10 before the first branch, then 1 or 2 from it, then 8 shared ones. The short ending
    /// adds 6, giving 25 or 26 in all. The long ending adds 30, plus 1 more when the inner check
    /// holds, giving 49 to 51.
    /// </summary>
    public void Invoke_GHOST_GertrudeAttackPoloniusBecauseBurning__SC_GHOST_GertrudeAttackPoloniusBecauseBurning__1()
    {
        // Opening setup: Ophelia is sent to the "pol_window" marker, turned toward Polonius, and
        // the camera is put on Polonius. Each call also passes a trailing null
        // FSharpOption<string> (None) and a null string[]. The casts give those nulls a concrete
        // type, so the compiler can pick the parameter types.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot((new Elsinore.Game.CharacterId("ophelia")), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("pol_window")), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("polonius"))), (FSharpOption<string>) null, (string[])null);
        // The two float arguments are passed as given (1f, 1f). Later camera calls use other
        // pairs, such as 1.2f, 1f for a character and 0.9f, 0.5f for a marker.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter((new Elsinore.Game.CharacterId("polonius")), 1f, 1f), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.CharacterId("polonius"))), (FSharpOption<string>) null, (string[])null);
        // DialogueAction takes a speaker string, two FSharpOption<string> slots and the line's
        // text. The speaker strings use the same lower-case ids as the CharacterId values in the
        // stage calls. Here the first slot is None and the second is allocated_1406.
        addDialogue(NewDialogue((new DialogueAction("gertrude", (FSharpOption<string>) null, allocated_1406, ("Lord Polonius. I've come to claim some property of mine.")))), (FSharpOption<string>) null, (string[])null);
        // Block type No is used for some entries that sit between dialogue lines, and Default for
        // others. The choice is made per entry and passed as the first argument of addStage.
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_shrug"))), (FSharpOption<string>) null, (string[])null);
        // Both option slots are filled from allocated_N fields. These fields are shared across the
        // method: allocated_0 alone appears in most of Polonius's and Gertrude's later lines.
        addDialogue(NewDialogue((new DialogueAction("polonius", allocated_48, allocated_163, ("Property, my lady?")))), (FSharpOption<string>) null, (string[])null);
        // Both option slots are None here, unlike the lines around it.
        addDialogue(NewDialogue((new DialogueAction("gertrude", (FSharpOption<string>) null, (FSharpOption<string>) null, ("Tell me, Polonius. When my husband died...")))), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_fold_arms"))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("gertrude", (FSharpOption<string>) null, (FSharpOption<string>) null, ("What was it, precisely, that my husband and I requested of all in Elsinore?")))), (FSharpOption<string>) null, (string[])null);
        // allocated_0 fills the first slot and None the second. The next Polonius line keeps
        // allocated_0 and adds allocated_22 in the second slot.
        addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, ("Ah. Yes, I recall.")))), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_bow"))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, allocated_22, ("You asked us all to turn over everything of King Hamlet's we owned, my lady. And I did.")))), (FSharpOption<string>) null, (string[])null);
        // Gertrude's head-shake entry, then a one-second Delay entry, come before her next line.
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_shake_head"))), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f), (FSharpOption<string>) null, (string[])null);
        // Consecutive lines by one speaker often share the first slot: here both Gertrude lines
        // pass allocated_2. Only the first of the two carries a value in the second slot.
        addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_2, allocated_117, ("Did you?")))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_2, (FSharpOption<string>) null, ("Or have you hidden something from me still?")))), (FSharpOption<string>) null, (string[])null);
        // Polonius's startled animation uses block type No and precedes his stammered reply.
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_startled"))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("polonius", allocated_48, allocated_136, ("W-well, my lady—I was trying to—")))), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_neutral"))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_28, allocated_1526, ("Preparing to destroy evidence of something, perhaps?")))), (FSharpOption<string>) null, (string[])null);
        // This Polonius animation is added on every path, before the branch chooses which reply he
        // speaks.
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_hands_forward"))), (FSharpOption<string>) null, (string[])null);
        // Three-way choice of Polonius's reply. The checks run in order, so when allocated_596 and
        // allocated_1695 both hold, only this first reply is added. Example: if
        // holds(allocated_596) is false and holds(allocated_1695) is true, the single "long gone"
        // line is added. If both are false, the else branch adds two lines instead of one.
        if (holds(allocated_596))
        {
            // One dialogue entry only, with None in the first slot and allocated_39 in the second.
            addDialogue(NewDialogue((new DialogueAction("polonius", (FSharpOption<string>) null, allocated_39, ("Please. My lady. I destroyed those things to protect him.")))), (FSharpOption<string>) null, (string[])null);
        }
        else if (holds(allocated_1695))
        {
            // Uses the same option values as the first branch (None, allocated_39); only the text
            // differs.
            addDialogue(NewDialogue((new DialogueAction("polonius", (FSharpOption<string>) null, allocated_39, ("If there ever were such documents, they are long gone now.")))), (FSharpOption<string>) null, (string[])null);
        }
        else
        {
            // This is the only branch that adds a second line, Gertrude's follow-up question,
            // which makes the dialogue count one higher than the other two branches.
            addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, allocated_1668, ("I have destroyed nothing. I merely withheld these documents to protect him.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_28, (FSharpOption<string>) null, ("So you still have them in your possession?")))), (FSharpOption<string>) null, (string[])null);
        }
        // Shared again: this line is added after any of the three replies.
        addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, (FSharpOption<string>) null, ("So it's true? You—are saying—my husband left something you never showed us?")))), (FSharpOption<string>) null, (string[])null);
        // Gertrude's approach toward Polonius and his step back are both added with block type No.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.CharacterId("polonius"))), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_step_back"))), (FSharpOption<string>) null, (string[])null);
        // Inline <i> tags are part of the text string and are passed through as written.
        addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, allocated_523, ("You <i>lied</i> to us. After I trusted you implicitly.")))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, ("I regret that I have broken your trust.")))), (FSharpOption<string>) null, (string[])null);
        // Two Default stage entries for Polonius (stand, then shake head) are added back to back,
        // followed by a music change.
        addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_stand"))), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_shake_head"))), (FSharpOption<string>) null, (string[])null);
        // Music state set by id string. Each ending below later changes it again: the short ending
        // to M_Nothing, and the long ending to M_Nothing, then M_Twisted_Turning_Strings_Twisted,
        // then M_Nothing once more.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Twisted_Turning_Guitar"))), (FSharpOption<string>) null, (string[])null);
        // Polonius speaks three lines in a row. Only the first carries allocated_1682 in its
        // second slot.
        addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, allocated_1682, ("A man has two deaths, they say.")))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, ("Once when he dies, and once when his legacy is forgotten.")))), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_rub_brow"))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, ("I served your husband Hamlet for all of his life. I didn't want anyone—you, least of all—to have to see the way he was, in the end.")))), (FSharpOption<string>) null, (string[])null);
        // Gertrude's two lines share allocated_15 in the first slot, and a head-shake entry sits
        // between them.
        addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, allocated_1932, ("You don't think I <i>know</i> how he was? How he looked at me with such pity and despair?")))), (FSharpOption<string>) null, (string[])null);
        addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_shake_head"))), (FSharpOption<string>) null, (string[])null);
        addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, (FSharpOption<string>) null, ("He was my <i>husband</i>, Polonius. Nothing he could have written in those notes could be so shameful as to be worth hiding.")))), (FSharpOption<string>) null, (string[])null);
        // Two-way split into the short and long endings, decided by holds(allocated_1927). Neither
        // branch returns early, so both continue to the shared assertLogic calls after the
        // if/else.
        if (holds(allocated_1927))
        {
            // Short ending: it adds only stage and dialogue entries and makes no assertLogic,
            // incrementLogic or retractLogic call of its own.
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_neutral"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, allocated_492, ("I am sorry, my lady. It is done. The notes are burned, their contents ash.")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_neutral"))), (FSharpOption<string>) null, (string[])null);
            // A one-second Delay entry and a music change come between Gertrude's neutral pose and
            // her rub-brow animation.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Nothing"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_rub_brow"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, allocated_447, ("Then there's nothing more to say to you.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, (FSharpOption<string>) null, ("I thought I could trust you.")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_neutral"))), (FSharpOption<string>) null, (string[])null);
            // Gertrude's three closing lines all pass allocated_0 and None.
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, (FSharpOption<string>) null, ("All I have of him are the things he left behind, now.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, (FSharpOption<string>) null, ("And it seems even those are going to ash—one by one.")))), (FSharpOption<string>) null, (string[])null);
            // Last entry of the short ending. Ophelia's text is wrapped in parentheses inside the
            // string itself.
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_0, allocated_22, ("(So the notes have already been destroyed this time. I see. I'm too late.)")))), (FSharpOption<string>) null, (string[])null);
        }
        else
        {
            // Long ending. It adds the most entries of any path and is the only branch that calls
            // retractLogic.
            addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_enough"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_28, (FSharpOption<string>) null, ("Give me those notes. <i>Now.</i>")))), (FSharpOption<string>) null, (string[])null);
            // Polonius's neutral (Default) and head-shake (No) entries are added in that order,
            // before his refusal.
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_neutral"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_shake_head"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, allocated_1923, ("I will not, my lady. I served—and still serve—King Hamlet above any other.")))), (FSharpOption<string>) null, (string[])null);
            // The camera moves to the "pol_center" marker with 0.9f, 0.5f. Then Polonius stands,
            // moves to "pol_fire", and plays two animations, all as Default entries.
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker((Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("pol_center"), 0.9f, 0.5f), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_stand"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Move((new Elsinore.Game.CharacterId("polonius")), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("pol_fire")), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_item"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_crouch"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_28, allocated_233, ("What do you think you're doing?")))), (FSharpOption<string>) null, (string[])null);
            // Gertrude's am_force_idle entry comes right before her second MoveToCharStab toward
            // Polonius. Ophelia is then turned toward Polonius.
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_force_idle"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.CharacterId("polonius"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("polonius"))), (FSharpOption<string>) null, (string[])null);
            // Polonius answers after Gertrude's question and before he turns to face her.
            addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, allocated_22, ("What I should have done the day he died.")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_stand"))), (FSharpOption<string>) null, (string[])null);
            // Polonius is turned toward Gertrude before his long explanation.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.CharacterId("gertrude"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, ("I promised your late husband I would burn these, and I am not about to forego such a promise. I apologize sincerely, but I cannot hand these to you.")))), (FSharpOption<string>) null, (string[])null);
            // Music is changed to M_Nothing here, within the long ending, before Gertrude's
            // outburst.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Nothing"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_28, (FSharpOption<string>) null, ("Right in front of me. The <i>gall.</i>")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_enough"))), (FSharpOption<string>) null, (string[])null);
            // Gertrude's outburst line: allocated_28 in the first slot and allocated_1476 in the
            // second.
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_28, allocated_1476, ("You feeble, old, doddering <i>fool!</i>")))), (FSharpOption<string>) null, (string[])null);
            // Timed sequence: a 2.0 delay, Gertrude's push (No), a 1.0 delay, then Polonius's
            // shoved-to-ground (Default) and death-on-ground (No) animations, then his cry.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0f), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_push"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_shoved_ground"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("polonius")), (new Elsinore.Game.AnimParamId("am_death_ground"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("polonius", allocated_48, allocated_1924, ("Ahh!")))), (FSharpOption<string>) null, (string[])null);
            // assertLogic(988) is called after Polonius's cry is added and before the
            // PostCharacterDeath entry. assertLogic(308) and assertLogic(3907) follow that entry.
            assertLogic(988);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath((new Elsinore.Game.CharacterId("polonius"))), (FSharpOption<string>) null, (string[])null);
            assertLogic(308);
            assertLogic(3907);
            // After the death entries, the camera moves to Gertrude with 1.2f, 1f and the music
            // changes.
            addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter((new Elsinore.Game.CharacterId("gertrude")), 1.2f, 1f), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Twisted_Turning_Strings_Twisted"))), (FSharpOption<string>) null, (string[])null);
            // Ophelia's fall-to-knees entry is added before her two lines, which share
            // allocated_15.
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_fall_to_knees"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_15, allocated_1925, ("Father!")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_15, (FSharpOption<string>) null, ("(Oh, my God. His head is in the flames.)")))), (FSharpOption<string>) null, (string[])null);
            // Polonius is teleported to RoomId("limbo") between a 0.5 fade to black and a 2.0 fade
            // back. A RoomId is cast to MarkerId here, just as StageMarkerId is elsewhere.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport((new Elsinore.Game.CharacterId("polonius")), (Elsinore.Game.MarkerId) new Elsinore.Game.RoomId("limbo")), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 2.0f), (FSharpOption<string>) null, (string[])null);
            // "..." with both option slots set to None.
            addDialogue(NewDialogue((new DialogueAction("gertrude", (FSharpOption<string>) null, (FSharpOption<string>) null, ("...")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_bury_head"))), (FSharpOption<string>) null, (string[])null);
            // Gertrude's run of lines switches from allocated_0 to allocated_15 in the first slot
            // partway through.
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, allocated_1309, ("No! No...")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, (FSharpOption<string>) null, ("But he <i>crossed me.</i> It was in defense. Defense of my husband, not my own life.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, (FSharpOption<string>) null, ("I—I had to do it.")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_stand"))), (FSharpOption<string>) null, (string[])null);
            // Ophelia's two lines share allocated_0. Gertrude is then turned to face Ophelia.
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_0, allocated_89, ("You <i>killed</i> him.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, ("Why?")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.CharacterId("ophelia"))), (FSharpOption<string>) null, (string[])null);
            // Gertrude's next two lines use allocated_15 and address Hamlet. They are followed by
            // Ophelia's parenthesised line and a change to M_Nothing.
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, allocated_1933, ("I had no choice. I had no choice, Hamlet, my love. I swear it.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, (FSharpOption<string>) null, ("Oh, Hamlet, Hamlet, Hamlet!.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, ("(She's not in her right mind.)")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Nothing"))), (FSharpOption<string>) null, (string[])null);
            // Gertrude moves to the "pol_chest" marker and crouches before reading the notes.
            addStage(StageDirectionBlockType.Default, _stageApi.Move((new Elsinore.Game.CharacterId("gertrude")), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("pol_chest")), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, (FSharpOption<string>) null, ("I must know. The price paid!")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_crouch"))), (FSharpOption<string>) null, (string[])null);
            // Three lines in a row from Gertrude, each with a different first slot: None, then
            // allocated_48, then allocated_0.
            addDialogue(NewDialogue((new DialogueAction("gertrude", (FSharpOption<string>) null, (FSharpOption<string>) null, ("What is this?")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_48, (FSharpOption<string>) null, ("These notes—")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_0, allocated_416, ("This cannot be right. My husband didn't write this.")))), (FSharpOption<string>) null, (string[])null);
            // An optional single line with no else. When holds(allocated_211) is false, nothing
            // replaces it, and Gertrude's stand entry follows her previous line directly.
            if (holds(allocated_211))
            {
                addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, ("What does it say?")))), (FSharpOption<string>) null, (string[])null);
            }
            // Gertrude stands and turns to Ophelia whether or not the optional line was added.
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_stand"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.CharacterId("ophelia"))), (FSharpOption<string>) null, (string[])null);
            // Gertrude's run of five lines. All pass allocated_15, and only the first fills the
            // second slot (allocated_477). A bury-head entry follows the first line.
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, allocated_477, ("I-it isn't real, Ophelia, is it?")))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_bury_head"))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, (FSharpOption<string>) null, ("Tell me it isn't true. It cannot be.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, (FSharpOption<string>) null, ("T-these notes are pure madness! They make no sense! My husband, he suffered alone—")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, (FSharpOption<string>) null, ("Just like my poor Hamlet.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("gertrude", allocated_15, (FSharpOption<string>) null, ("I f-failed them both.")))), (FSharpOption<string>) null, (string[])null);
            // After Gertrude stands, the camera moves to Ophelia. Gertrude then runs to the
            // "opheliajudged" marker with block type No.
            addStage(StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("gertrude")), (new Elsinore.Game.AnimParamId("am_stand"))), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter((new Elsinore.Game.CharacterId("ophelia")), 1.2f, 1f), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.No, _stageApi.MoveRun((new Elsinore.Game.CharacterId("gertrude")), (Elsinore.Game.MarkerId) new Elsinore.Game.StageMarkerId("opheliajudged")), (FSharpOption<string>) null, (string[])null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_stand"))), (FSharpOption<string>) null, (string[])null);
            // Ophelia's two lines share allocated_0. Only the first fills the second slot
            // (allocated_148).
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_0, allocated_148, ("She left the notes sitting in that chest.")))), (FSharpOption<string>) null, (string[])null);
            addDialogue(NewDialogue((new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, ("Though now, I'm worried about the Queen's state. Where did she run off to?")))), (FSharpOption<string>) null, (string[])null);
            // The long ending closes with five assertLogic calls and then a single
            // retractLogic(3901). That retract call is made on this branch only.
            assertLogic(3896);
            assertLogic(4049);
            assertLogic(3929);
            assertLogic(3907);
            assertLogic(311);
            retractLogic(3901);
        }
        // These two asserts are reached on every path, since no branch above returns.
        assertLogic(2720);
        assertLogic(2722);
        // Read from _scriptApi at this point in the run. When true, incrementLogic(520) is called
        // before assertLogic(3699).
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(520);
            assertLogic(3699);
        }
        // Same condition as the block above. Nothing between the two checks calls into _scriptApi,
        // so the blocks run or skip together unless the property can return a different value on a
        // second read.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1009);
            assertLogic(1019);
        }
    }
}
