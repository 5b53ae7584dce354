/*
 * Queues one scripted conversation between the ghost and Ophelia about a book as an ordered list
 * of stage directions and dialogue lines. addStage and addDialogue append in call order, so the
 * order of statements is the order of the scene. holds checks on allocated_483, allocated_484,
 * allocated_485 and allocated_486 choose which lines get queued. Both characters' state is saved
 * before any staging and restored after every branch. The method reads no input besides those
 * checks and _scriptApi.IsPlayerAttending, and it returns nothing.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.RuntimeAction;
using Elsinore.Game;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Runs straight through once per call and only appends entries. Each branch ends at the shared
    /// restore steps at the bottom, so every path leaves the scene with both characters restored.
    /// Calling it twice queues the whole scene twice.
    /// </summary>
    public void Invoke_ghost_cursedbook()
    {
        // Called before anything is queued, so this check covers the whole scene; the number is
        // passed as given. A second assertLogic call, with 1010, comes after the setup directions
        // and before the first line.
        assertLogic(1166);
        // Both characters are saved before the camera, look and move directions change anything.
        // The two RestorePreSceneState calls at the end undo these saves in reverse order: Ophelia
        // first, then the ghost.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ghost")));
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // The camera and look-at directions use StageDirectionBlockType.No, while the saves and
        // the move use Default. Block type is set per entry, so changing one entry does not change
        // its neighbours.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ghost")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")));
        assertLogic(1010);
        // Queued before the main branch, so every path opens with this line. The second and third
        // DialogueAction arguments are each either one of the allocated_ values or null, and they
        // vary line by line.
        addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, allocated_473 , "I found your notes. They mentioned you were looking for a 'cursed book'.")));
        // Picks between the long conversation (holds true) and a short recap in the else branch.
        // Only this long branch changes music and calls incrementLogic(7).
        if (holds(allocated_483))
        {
            // The music goes to M_Nothing for Ophelia's first question, then to M_Twisting once
            // the ghost starts remembering. Each PlayMusic is queued just before the line it
            // should start under.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new MusicStateId("M_Nothing"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, null, "You were... trapped, weren't you? Just like I am now.")));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, allocated_474 , "<i>Ah...</i>")));
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new MusicStateId("M_Twisting"))));
            // Each animation is queued right before the line it goes with. The ghost is set back
            // to am_neutral at several points, so later gestures start from that pose.
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_shrug"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>I can feel the cobwebs of my memory being dusted away gently.</i>")));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_0, null, "<i>Ah, to be alive, to remember... my utter failure.</i>")));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_rub_brow"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_0, null, "<i>That book... I gave up in the end, didn't I? And I let... that cursed <i>thing</i> win, break me down...</i>")));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "You mean the book?")));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>...</i>")));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_shrug"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, allocated_39, "Please. I know it's confusing, but start at the beginning, if you can. What happened?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_neutral"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, allocated_201 , "<i>Yes. Like you, I was doomed to repeat the occasion of my death. Hundreds of times. Thousands.</i>")));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_shrug"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i><i>And like you, the timeline of my death was no more than a week. My son Hamlet was away at Wittenberg, my brother Claudius plotting to take my throne.</i></i>")));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_shake_head"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_0, null, "<i><i>How long was I trapped in that insane void between life and death? Centuries? Millennia? I know not...</i></i>")));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_denial"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_0, null, "<i><i>It was peaceful to forget for a while, but even now, I cannot be truly dead. No, here I am, still animated, grimacing, like a starved dog brought back to life, forced to bare my teeth...</i></i>")));
            // The second argument switches here from allocated_0 to allocated_28, and from the
            // next line on to allocated_15 for the ghost's outburst.
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_28, allocated_475 , "<i><i>I cannot truly rest until my brother pays for his crime, the crime I spent a thousand years trying to avoid!</i></i>")));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "Why were you looking for the book? What did you expect to find?")));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_neutral"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_15, allocated_476 , "<i><i>A way out!</i></i>")));
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_gh_enough"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_15, null , "<i><i>A choice between versions of a private hell!</i></i>")));
            // This animation uses Default instead of No, unlike the other Play calls in this
            // branch.
            addStage(StageDirectionBlockType.Default, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_gh_bury_head"))));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_15, allocated_477 , "<i><b>But I was not permitted that much! No, I had to give up! I lay there in the garden, being poisoned by my own brother over and over again, for years before I was freed!</b></i>")));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_15, null , "<i><i>I scoured every inch of the castle, every nook and flagstone and drawer—it isn't here, Ophelia! It simply isn't!</i></i>")));
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_15, null , "<i><i>Why did I have to give up, to expire into madness alone?</i></i>")));
            // Resets the ghost's pose before the outcome branch, so each of the three endings
            // starts from am_neutral.
            addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_neutral"))));
            // Three outcomes, checked in order: allocated_484 first, then allocated_486, then
            // neither. If both 484 and 486 hold, only the 484 ending is queued. The recap branch
            // below checks them in the same order.
            if (holds(allocated_484))
            {
                // Music drops to M_Nothing again. This ending has no animation entries, only
                // Ophelia's lines.
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new MusicStateId("M_Nothing"))));
                addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "...")));
                addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, allocated_22 , "I'm sorry, King Hamlet. I wish I could have found the book long ago, for your sake.")));
                addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "(But now that I have it, I have to decide what to do with it.)")));
                // Nested inside the allocated_484 ending, so this extra thought line can only be
                // queued when both 484 and 485 hold.
                if (holds(allocated_485))
                {
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "(...And figure out what to do about Quince.)")));
                }
            }
            else
            {
                if (holds(allocated_486))
                {
                    // This line, with allocated_478, opens both non-484 endings. The two differ
                    // only from Ophelia's reply onward.
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_15, allocated_478 , "<i><b>Ophelia! Find the book! Find the book and save your own soul!</b></i>")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_think"))));
                    // Ophelia is set to am_think just before this line and back to am_neutral
                    // after the ghost's reaction, then to am_shake_fist for her vow.
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, allocated_479 , "I know about Simona. I know she hid it intentionally, took it with her.")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, allocated_89 , "<i><b><i>You know that name? How? How can you know?</b></i></i>")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_neutral"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "...I'm going to put you to rest, King Hamlet. I've decided.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_shake_fist"))));
                    // Same text and allocated_480 as the vow in the recap's allocated_486 branch.
                    // The ghost's answer with allocated_481 is shared the same way.
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, allocated_480 , "I'll find her and get the book from her. I'll end this for both of us. I swear.")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>...</i>")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_shrug"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, allocated_481 , "<i>It is eternally more worthwhile to fight than to give up as I did, Ophelia. Never forget that. For you, hope lingers.</i>")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>I believe that you will live to see winter come to Denmark—putting an end to this cursed summer.</i>")));
                    // This closing music change and the two thought lines after it match the
                    // no-lead ending word for word.
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new MusicStateId("M_Nothing"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, null, "(So much is riding on me now.)")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, null, "(I've <i>got</i> to find a way to get that damned book.)")));
                }
                else
                {
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_15, allocated_478 , "<i><b>Ophelia! Find the book! Find the book and save your own soul!</b></i>")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_rub_brow"))));
                    // In the no-lead ending Ophelia has no lead yet. The ghost's answer and the
                    // Astrid lines follow with allocated_0, then Ophelia's two questions with
                    // allocated_2.
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, allocated_85 , "I'm doing my best, but I don't know where to begin looking.")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_0, allocated_482 , "<i>Perhaps it is too late, after all.</i>")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_fold_arms"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_0, null, "<i>Insanity—death—they have always plagued our family. My mother Astrid was no exception.</i>")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_0, null, "<i>I often wonder if she died like me, if she saw time repeating itself. I cannot bear to think of her suffering the same pain I did.</i>")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_2, null , "If she <i>was</i>, do you think she might have had something to do with this book's disappearance?")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_rub_brow"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_2, null , "If it's the only thing which can break us free—then mightn't she have found it?")));
                    // Two ghost animations are queued back to back with no line between them:
                    // am_shake_head, then am_neutral.
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_shake_head"))));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_neutral"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>Impossible to tell. My mother is long dead.</i>")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_think"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "...I'll bet someone in this castle knows something.")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, allocated_210 , "Farewell, King Hamlet. I'll find that book. At the very least, I have a theory on where to begin.")));
                    // Only on this no-lead path does _scriptApi.IsPlayerAttending gate an extra
                    // check. When it is false, assertLogic(3551) is skipped and the scene goes on
                    // unchanged.
                    if (_scriptApi.IsPlayerAttending)
                    {
                        assertLogic(3551);
                    }
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic((new MusicStateId("M_Nothing"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, null, "(So much is riding on me now.)")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, null, "(I've <i>got</i> to find a way to get that damned book.)")));
                }
            }
            // Placed after the inner branches, so it runs once on every sub-path of the long
            // conversation and never in the recap branch.
            incrementLogic(7);
        }
        else
        {
            // The recap has no PlayMusic entries, and the only animations are in its allocated_486
            // branch. The music and poses set before this point stay as they were.
            addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, allocated_391 , "<i>Yes. The Book of Fates. I remember our discussion.</i>")));
            // Same 484-then-486 order as the long branch. Here, though, the allocated_484 path has
            // no nested allocated_485 check and no closing thoughts.
            if (holds(allocated_484))
            {
                addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "I've found it. The only question is what to do with it.")));
                addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>Is there some unfinished buisness holding you back from making a choice?</i>")));
                addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>Do not turn away from this oppertunity, Ophelia.</i>")));
            }
            else
            {
                if (holds(allocated_486))
                {
                    // The vow and the ghost's reply after this line repeat the long branch's
                    // allocated_480 and allocated_481 lines. The lead-in line and Ophelia's am_nod
                    // are different.
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "My best lead is that Simona is still alive. She's the last person who had the book.")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ophelia")), (new AnimParamId("am_nod"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, allocated_480 , "I'll find her and get the book from her. I'll end this for both of us. I swear.")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>...</i>")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play((new CharacterId("ghost")), (new AnimParamId("am_shrug"))));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, allocated_481 , "<i>It is eternally more worthwhile to fight than to give up as I did, Ophelia. Never forget that. For you, hope lingers.</i>")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, null, null, "<i>I believe that you will live to see winter come to Denmark—putting an end to this cursed summer.</i>")));
                }
                else
                {
                    // Uses the same allocated_85 and allocated_482 pair as the long no-lead
                    // ending, with slightly different text. There is no attendance check and no
                    // further staging.
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, allocated_0, allocated_85 , "I'm doing my best to find it, but I don't know where to begin looking.")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ghost")).Name, allocated_0, allocated_482 , "<i>If only Astrid was still alive, or haunted these walls as I, we could ask her.</i>")));
                    addDialogue(NewDialogue(new DialogueAction((new CharacterId("ophelia")).Name, null, null, "Someone has to know something. I'll keep looking.")));
                }
            }
        }
        // Runs after every branch. Ophelia is restored with block type No, then the ghost with
        // Default. Both pass true as the first flag, and only the last flag differs: false for
        // Ophelia, true for the ghost.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("ghost"), true, true));
    }
}
