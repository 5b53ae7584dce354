/*
 * Tells a story as a chain of separate public methods. Each method queues camera moves, character
 * animations, music changes and delays through addStage, and character lines through addDialogue,
 * using the _stageApi factory methods and NewDialogue. Every addStage and addDialogue call passes
 * FSharpOption<string>.None and null as its last two arguments, so only the block type and the
 * payload differ between calls. The longer methods end with a fixed run of assertLogic and
 * incrementLogic calls, most of them guarded by _scriptApi.IsPlayerAttending. The short methods
 * end with one unconditional assertLogic. The methods share no locals; the only state they read is
 * the allocated_ fields and _scriptApi.
 */
using Elsinore.Game;
using static Obbevo.Scripting.RuntimeAction;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using static Obbevo.Scripting.Interpreter;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Passed as the third DialogueAction argument on the first line of the __14 method. Other
    /// lines fill that slot with null.
    /// </summary>
    FSharpOption<string> allocated_638;
    /// <summary>
    /// Passed as the third DialogueAction argument on the first line of the __13 method.
    /// </summary>
    FSharpOption<string> allocated_782;
    /// <summary>
    /// Passed as the third DialogueAction argument on the first line of the __15 method, alongside
    /// allocated_2 in the second slot.
    /// </summary>
    FSharpOption<string> allocated_1476;
    /// <summary>
    /// Passed as the third DialogueAction argument on the first line of the __6 method.
    /// </summary>
    FSharpOption<string> allocated_2054;

    /// <summary>
    /// Queues five lines for the "othello" speaker, each preceded by its own animation steps, and
    /// then runs the closing logic calls. Trace of that tail: if IsPlayerAttending reads false at
    /// every check, only assertLogic(2960) runs. If it reads true every time, the calls go
    /// assertLogic(3546), assertLogic(2960), incrementLogic(591), assertLogic(3770),
    /// assertLogic(1018), which is five calls. The __8, __13, __14 and __15 methods end with this
    /// same tail, and only the middle id differs.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__6()
    {
        // The camera call takes a marker id and the fixed values 1.2f and 1f. The identical call
        // opens __8, __13 and __15, and is the second step of __14.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("bar_table2b"), 1.2f, 1f), FSharpOption<string>.None, null);
        // Two animations are queued back to back before the first line. Like most Play calls in
        // this class, both use StageDirectionBlockType.No.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_item")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        // DialogueAction takes the speaker id, two optional strings and then the text. Here both
        // optional slots are filled. Later lines pass null for one or both of them.
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_0, allocated_2054, "The Sultan himself begged us to take a certain... 'problem' off his hands. A murderous witch, but a pregnant one.")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_2, null, "The vile witch Sycorax had committed numerous bloody crimes against the Sultan, and for that, he wanted her banished. He could not kill a woman with child, he said.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_theatrical2")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "He asked our crew to take her to an island far from his shores and leave her there forever, for magic cannot travel over the ocean.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_theatrical1")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_1, null, "In return, we were each offered a mountain of gold; enough to last us seven lifetimes over, if not more, as wealthy men.")), FSharpOption<string>.None, null);
        // The closing am_stand uses StageDirectionBlockType.Default rather than No. Changing the
        // block type changes what addStage is given for this step.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);

        // This is the first of three separate IsPlayerAttending checks. The property is read again
        // at each if, so each guarded block depends on its value at that moment rather than on a
        // single reading.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3546);
        }

        // This call runs whatever IsPlayerAttending returns. Its id is the only part of the tail
        // that changes between the longer methods: 2960, 2962, 2948, 2949 and 2950.
        assertLogic(2960);

        // Both calls in this block run under the same reading of IsPlayerAttending.
        if (_scriptApi.IsPlayerAttending)
        {
            // incrementLogic(591) runs before assertLogic(3770) inside the same guard. Keep the
            // pair together and in this order so that both calls still share one check and keep
            // their sequence.
            incrementLogic(591);

            assertLogic(3770);
        }

        // This is the last guarded call, and the method ends after it.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1018);
        }
    }

    /// <summary>
    /// A short exchange between the "othello" and "villager" speakers. It ends with a single
    /// unconditional assertLogic(2961) and never checks IsPlayerAttending.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__7()
    {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_horrified")), FSharpOption<string>.None, null);
        // Only the second optional slot is filled, with allocated_89. The first is null.
        addDialogue(NewDialogue(new DialogueAction("othello", null, allocated_89, "Then... we saw her. The witch.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_lean_forward")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("villager", null, null, "Was she uglier than a goat?")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        // Same slot pattern as the opening line: null first, then allocated_641.
        addDialogue(NewDialogue(new DialogueAction("othello", null, allocated_641, "The blue-eyed hag... she defies description.")), FSharpOption<string>.None, null);
        assertLogic(2961);
    }

    /// <summary>
    /// Same structure as the __6 method: camera focus, a run of lines, then the attending-dependent
    /// tail, with 2962 as the unconditional id.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__8()
    {
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("bar_table2b"), 1.2f, 1f), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_0, allocated_502, "The first time she came aboard our ship in chains, we could see she was heavily with child. She stared at me, and I knew she could see all my thoughts laid bare.")), FSharpOption<string>.None, null);
        // Here the Default am_stand sits between two lines, right after the first one, rather than
        // at the end of the method.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_0, null, "We pushed out from the Sultan's port that day and set sail. We chained her in the hold. Two suns later, our captain died suddenly in the night.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_2, null, "The men whispered that she had cursed him. But who were we to say? After all, the captain loved his rum and often drank to uselessness. This time he'd simply gone too far.")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_2, null, "...But by the time we had reached the Mediterranean, one man had gone insane and jumped overboard, and one man had slit another's throat, then his own.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        // The <i> and </i> tags are carried unchanged inside the text string handed to
        // DialogueAction.
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_48, null, "Now <i>I</i> had become the ship's captain, by the crew's vote.")), FSharpOption<string>.None, null);

        // Same guarded tail as in the __6 method, with 2962 as the middle id.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3546);
        }

        assertLogic(2962);

        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(591);

            assertLogic(3770);
        }

        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1018);
        }
    }

    /// <summary>
    /// Queues two "villager" animations and one line, then calls assertLogic(2963) unconditionally.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__9()
    {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_sit_stiff")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("villager", null, null, "Wait a minute.")), FSharpOption<string>.None, null);
        assertLogic(2963);
    }

    /// <summary>
    /// Uses the separate "villager2" speaker id. The closing ids do not follow method order: __9
    /// ends with 2963, while this method ends with 2945.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__10()
    {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager2"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("villager2", null, null, "Wasn't that island in the New World before?")), FSharpOption<string>.None, null);
        assertLogic(2945);
    }

    /// <summary>
    /// A one-line "villager" reply that ends with assertLogic(2946).
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__11()
    {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("villager", null, null, "You're telling it differently!")), FSharpOption<string>.None, null);
        assertLogic(2946);
    }

    /// <summary>
    /// A one-line "othello" reply that ends with assertLogic(2947). The __10, __11 and __12 methods
    /// use the consecutive ids 2945, 2946 and 2947.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__12()
    {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "Useless details of no consequence.")), FSharpOption<string>.None, null);
        assertLogic(2947);
    }

    /// <summary>
    /// The longest run of lines in the class, followed by the same guarded tail with 2948 as the
    /// middle id.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__13()
    {
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("bar_table2b"), 1.2f, 1f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
        // Only the second optional slot is filled, with allocated_782.
        addDialogue(NewDialogue(new DialogueAction("othello", null, allocated_782, "I went to visit the witch myself. She sat in the darkness of the hold, her hair limp, her eyes haggard, her gaze poison.")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_2, null, "'Witch,' I told her, 'I will free you from your chains and give you my cabin if you kill no more of my men.'")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_48, null, "At that, she merely laughed. 'And what will I do then to entertain myself? You must give me something better.'")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_0, null, "So I gave her all I had.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_bow")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_0, null, "'If you leave my men alive,' I said, 'I will tell you one story each night, until we land on the island's shores.'")), FSharpOption<string>.None, null);
        // Both optional slots are null on this closing line.
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "She laughed again. But in the end, she consented. And I spent every night telling her long tales, just as I sit here now, keeping her enthralled.")), FSharpOption<string>.None, null);

        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3546);
        }

        assertLogic(2948);

        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(591);

            assertLogic(3770);
        }

        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1018);
        }
    }

    /// <summary>
    /// Changes the music before the camera call. PlayMusic uses StageDirectionBlockType.Default, as
    /// the PlayMusic call in __16 does.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__14()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ghosts_Resume")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("bar_table2b"), 1.2f, 1f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_theatrical1")), FSharpOption<string>.None, null);
        // Only the second optional slot is filled, with allocated_638.
        addDialogue(NewDialogue(new DialogueAction("othello", null, allocated_638, "True to her word, no more of my men died. But when we approached shore, we were beset with a violent storm. The ship railed so wide on the waves I thought we would certainly perish.")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "Rain and hail pummeled us through the darkness as I maintained course. The lamps had all been sodden. Only lightning briefly lit our path forward, followed by screaming thunder.")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "At last I saw land, a hundred meters out.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_step_back")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_48, null, "And suddenly—out of nowhere—craggy rocks rose into the air. We were going to hit rock! We were going to drown! The ship shuddered and screeched.")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_48, null, "As men flew overboard, I heard their dying screams. And as I looked at the bow of the ship... I saw Sycorax.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
        // A one-second Delay with Default block type sits between two animations. The __15 method
        // uses Delay(1.5f) twice in the same way.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_0, null, "Sycorax was laughing. Standing at the bow of the ship, unaffected by rain or the jerk of the now-dead ship. Just laughing, and laughing, and laughing.")), FSharpOption<string>.None, null);

        // The tail runs after the last line, with 2949 as the unconditional id.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3546);
        }

        assertLogic(2949);

        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(591);

            assertLogic(3770);
        }

        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1018);
        }
    }

    /// <summary>
    /// Four lines and two delays, followed by the guarded tail with 2950 as the middle id.
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__15()
    {
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("bar_table2b"), 1.2f, 1f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shake_fist")), FSharpOption<string>.None, null);
        // This is the only line in the method with both optional slots filled.
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_2, allocated_1476, "I ran to her and grabbed her by the shoulders. 'Witch,' I screamed, 'You must save us from this hell!'")), FSharpOption<string>.None, null);
        // Delay(1.5f) uses Default block type and is queued right after a line and before the next
        // animation.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "She looked at me then. The rain ceased. The waters calmed. The ship stabilized. And she smiled.")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_point")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", allocated_1, null, "'You alone showed me kindness,' she said to me. 'This island belongs to me now. Begone, and take your life as your due reward.'")), FSharpOption<string>.None, null);
        // The second delay, which matches the first, comes before the closing am_stand.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5f), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);

        // Same three-check tail as in the other longer methods.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(3546);
        }

        assertLogic(2950);

        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(591);

            assertLogic(3770);
        }

        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1018);
        }
    }

    /// <summary>
    /// Switches to a different music state id, then queues two lines by two speakers. It ends with
    /// a single unconditional assertLogic(2951).
    /// </summary>
    public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__16()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ghosts_NoFlute_Resume")), FSharpOption<string>.None, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "...And then I awoke.")), FSharpOption<string>.None, null);
        // No animation step is queued for "villager2" before this line, unlike most other lines in
        // the class.
        addDialogue(NewDialogue(new DialogueAction("villager2", null, null, "You... awoke?")), FSharpOption<string>.None, null);
        assertLogic(2951);
    }
}
