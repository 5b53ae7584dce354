/*
 * Builds one scene as a sequence of queued entries. A single method checks story conditions
 * through holds and walks a nested if/else. On each path it adds dialogue lines with addDialogue
 * and staging steps with addStage, built by _stageApi: animations, look-ats, moves, fades,
 * teleports, camera, delays and music. Two of the five paths stage the same meeting on a street
 * set and end by adding a game-over entry; two others play a short exchange that teleports Brit to
 * the courtyard; the fifth adds nothing. After whichever path runs, the method calls assertLogic
 * twice and, when _scriptApi.IsPlayerAttending is true, one incrementLogic and two more
 * assertLogic calls. Entries are added in the order the calls are written, so line order is the
 * scene's order.
 */
using System.Linq;

using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

using Elsinore.Game;

using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is the run of addDialogue,
    /// addStage, assertLogic and incrementLogic calls it makes. The first test on allocated_1941
    /// splits the paths, then allocated_1948, or allocated_1942 followed by allocated_1950, picks
    /// between the meeting and a short exchange. Example: if holds is false for both allocated_1941
    /// and allocated_1942, no entries are added and only the closing logic calls after the outer
    /// if/else are made.
    /// </summary>
    public void Invoke_FORT_SecretTownMeeting__SC_FORT_SecretTownMeeting__1() {
        // True leads either to the full meeting or to the version where Ophelia backs out, chosen
        // by allocated_1948 just below. False moves to the else block, where allocated_1942 is
        // tested instead.
        if (holds(allocated_1941)) {
            // True plays the meeting with Ophelia already agreeing to come. Every entry from the
            // fade onward, down to the game-over, appears again almost line for line under
            // allocated_1950 further down. A change meant to show on both paths has to be made in
            // both places, because editing this block leaves that block as it was.
            if (holds(allocated_1948)) {
                // Each DialogueAction is built from a speaker id string, two FSharpOption<string>
                // values and the displayed text. Wherever an option is set, it is one of the
                // allocated_ fields, passed unchanged. In every call in this method, the second
                // argument to addDialogue is FSharpOption<string>.None.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_216, "Of course.")), FSharpOption<string>.None);
                // Brit's instruction to answer only 'yes, my lord' or 'no, my lord' is what the
                // later 'Yes, my lord.' replies from Ophelia follow. Both meeting paths add this
                // same line.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "Stay silent. Say nothing. If asked, reply only 'yes, my lord,' or 'no, my lord.' That is all. Do you understand?")), FSharpOption<string>.None);
                // Every addStage call passes a StageDirectionBlockType together with the entry
                // from _stageApi. This method uses only the values No and Default, and each call
                // keeps its own value, so changing one entry's block type does not affect its
                // neighbours.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
                // Dialogue speakers are plain strings such as "ophelia", "brit" and "fortinbras".
                // Stage calls wrap ids in CharacterId, and the calls that move or animate
                // Fortinbras use the id "hood_fortinbras".
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_1944, "Yes, my lord.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "...")), FSharpOption<string>.None);
                // Two Play calls for brit follow each other, the first with block type No and the
                // second with Default. They are added in that order, so the neutral pose entry
                // always comes before the head shake.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, allocated_22, "Come on, then. I hear their boots nearby.")), FSharpOption<string>.None);
                // Set change: FadeTo black with 1.5f, then five Teleport calls onto
                // street_fortmeeting markers, a camera focus on Ophelia and Delay(2), then
                // FadeFrom black with 1.5f. Because the teleports and the camera call sit between
                // the two fades in the sequence, they fall inside the black interval when the
                // entries play in order. Moving one of them after FadeFrom would put it after the
                // fade-in in the sequence.
                addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.5f));
                // This Teleport overload takes a StageMarkerId. Each of the five characters gets a
                // different marker, numbered 1 to 5, while the courtyard exits elsewhere in this
                // method use the RoomId overload.
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hood_fortinbras"), new StageMarkerId("street_fortmeeting5")));
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hood_soldier"), new StageMarkerId("street_fortmeeting1")));
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hood_soldier2"), new StageMarkerId("street_fortmeeting2")));
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("street_fortmeeting4")));
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("street_fortmeeting3")));
                // CameraFocusCharacter receives 1.8f and 1 on both meeting paths, while the stroll
                // path passes 1 and 1. The Delay(2) after it keeps the screen black a little
                // longer before FadeFrom.
                addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.8f, 1));
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
                addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.5f));
                // PlayMusic entries are queued like any other stage entry. This track starts right
                // after the fade-in, and later calls in the meeting switch to M_Nothing,
                // M_Madness, M_Nothing again and then M_Cold_Calculated.
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_AMarkHandHeartScar_NoVOX")));
                // Look-at setup for the greeting: Brit and Ophelia turn toward hood_fortinbras,
                // and he turns toward Brit. Only the first of the three uses block type Default;
                // the other two use No.
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("hood_fortinbras")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hood_fortinbras")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_bow")));
                // Brit's bow animation is added just before her greeting line, and Fortinbras's
                // nod just before his reply. Each animation entry comes before the line it goes
                // with.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, allocated_25, "Good evening, my lord.")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_nod")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_639, "Lady Birgitta. Tomorrow is the morning we've waited for.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "All attempts at a coup have failed. No other bloodless option remains.")), FSharpOption<string>.None);
                // MoveToCharTalk brings hood_fortinbras over to Ophelia before he asks who she is.
                // The later approaches in this scene use MoveToCharStab instead.
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_think")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_12, "...Who is this?")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")));
                // Brit claims Ophelia is a servant. This line, together with the Delay(2) that
                // follows, comes before Fortinbras turns back to Brit with his next question.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "My servant, Your Majesty. She speaks little Danish, and she's quite the ignorant clout.")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_neutral")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Can she be trusted?")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
                // The bow and the LookAt both use block type No and sit right before Ophelia's
                // 'Yes, my lord.', the reply Brit told her to give.
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1412, "Yes, my lord.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None);
                // hood_fortinbras moves back to Brit with MoveToCharStab and folds his arms. Brit
                // then turns her whole body toward him through LookAtWithBody before he restates
                // the plan.
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_fold_arms")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("fortinbras")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "As I was saying, we must attack head on. We will begin by sieging the town at dawn.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Are you prepared to assist us in getting into the castle by any means necessary?")), FSharpOption<string>.None);
                // Brit's answer depends on allocated_76: true adds two lines, the first carrying
                // allocated_1878, and false adds the single 'Of course, my lord.' carrying
                // allocated_1945. Both branches rejoin at Fortinbras's 'Excellent' line, which is
                // added either way.
                if (holds(allocated_76)) {
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1878, "...There is no need, my lord. The King is already preoccupied.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "You will be able to enter with ease. The castle will be ill prepared.")), FSharpOption<string>.None);
                }
                else {
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1945, "Of course, my lord.")), FSharpOption<string>.None);
                }
                // Rejoin point after the allocated_76 choice. This line and the next are added on
                // every run that reaches the meeting.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_108, "Excellent. I so detest needless bloodshed.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "It is my uncle's way to murder and poison his way to the top. Not mine.")), FSharpOption<string>.None);
                // allocated_1949 chooses between Fortinbras's longer speech, which holds a nested
                // choice on allocated_1340, and a single warning line. Example: when this is
                // false, only one line is added and the allocated_1340 test here is skipped,
                // although that field is still tested later in the scene.
                if (holds(allocated_1949)) {
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Mind you be clear of this town at dawn. My men have already begun their approach.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I wish no harm to come to any Danes. But if they protest, then I shall lay down my boot unflinchingly.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Still, I have high hopes to take Prince Hamlet alive. From what his subjects say, I believe him to be a good man at heart.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "And you will be his bride.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_12, "Are you not eager? This is a great honor for your family.")), FSharpOption<string>.None);
                    // allocated_1340 chooses whether Brit speaks of Hamlet as living or as dead.
                    // The same field is tested again when Fortinbras states his plan. The two
                    // parts of the scene agree only if holds gives the same answer at both tests.
                    if (holds(allocated_1340)) {
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "I am. It's just... he's been through so much lately. I fear he'll be broken by the time this siege is over.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "He seems odd and mad lately. Not in his right mind. Please... have your men be gentle with him.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I will. We'll take him prisoner as quickly as possible. He'll be surrounded by all members of his family who submit to the authority of Norway.")), FSharpOption<string>.None);
                    }
                    else {
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "Hamlet has passed away, in truth. He'll never be King now.")), FSharpOption<string>.None);
                        // In the else branch, Fortinbras's lines take allocated_0 as their first
                        // option, while his other lines in this scene leave that option None.
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, FSharpOption<string>.None, "I see. I hadn't heard the news. Now cracks a noble heart.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, FSharpOption<string>.None, "My younger brother, then. Or someone of his like. We shall see who yet has the muster to rule this country fittingly.")), FSharpOption<string>.None);
                    }
                }
                else {
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Mind you be clear of this town at dawn, my lady.")), FSharpOption<string>.None);
                }
                // From here to the game-over, the only remaining choice is the second
                // allocated_1340 test. The music is cleared with M_Nothing before Fortinbras
                // raises the 'last thing'.
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_neutral")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_1875, "...One last, unfortunate thing.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "My lord?")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                // Ophelia's step back is added with block type No, right after Fortinbras turns to
                // look at her and before he names her.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Your servant girl here.")), FSharpOption<string>.None);
                // M_Madness starts just before hood_fortinbras moves on Ophelia with
                // MoveToCharStab. The three LookAt calls then turn Brit and both soldiers toward
                // her, each with block type No.
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Madness")));
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hood_soldier"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hood_soldier2"), new CharacterId("ophelia")));
                // assertLogic is a direct call, not an added entry. It runs while this method
                // executes, between the add calls around it, and its argument is the fixed number
                // 293.
                assertLogic(293);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I once heard the most fascinating story about the Danish court.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "They say that a woman of some noble birth with a dark look about her held the Danish Prince's heart.")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")));
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                // Between the two remarks about the court, Brit rubs her brow and Fortinbras looks
                // at her. He then turns back to Ophelia before saying she is no servant.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "And you, Lady Brit, mentioned yourself that a certain young girl's death could bring about Claudius's demise at her brother's hand.")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_1762, "The way she stands, the way she looks... this woman is no clout, nor is she common.")), FSharpOption<string>.None);
                // The music drops to M_Nothing, then Ophelia plays am_stand and am_bow, both with
                // block type Default, before she names herself.
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1946, "It's true. I am Lady Ophelia.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Given your desire to overtake my country, I cannot rightly say it is a pleasure to make your acquaintance, Prince Fortinbras.")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_fold_arms")));
                // Delay(3) comes after Fortinbras folds his arms. The shrug, the switch to
                // M_Cold_Calculated and Brit's neutral pose follow, ahead of Ophelia's next line.
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(3));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Cold_Calculated")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_708, "I assume you're going to kill me now.")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_nod")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_12, "Unfortunately, you're correct. I cannot let you return to Elsinore and warn the others. A full defense mounted against us would mean more death.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Although I truly despise the killing of women, in this case, we have no sufficient place in which to hold you until our work is complete.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I shall need every man available for our coup, and this town may well be rubble if the castle will not surrender.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "It is a most regrettable situation.")), FSharpOption<string>.None);
                // Brit's step back is added before her protests. Her three lines here share
                // allocated_48 as their first option, and only the first also carries
                // allocated_1720.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_step_back")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, allocated_1720, "My lord, please... y-you're really going to kill her?")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, FSharpOption<string>.None, "B-but she was just—she hasn't—done anything wrong!")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, FSharpOption<string>.None, "I was the one who brought her—")), FSharpOption<string>.None);
                // Ophelia's am_enough gesture is queued just before she silences Brit, then she
                // asks Fortinbras about his intentions.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_enough")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "Quiet, Brit.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "My lord, if you're going to kill me anyway, then please, tell me...")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "What do you intend to do with everyone in Elsinore? With those who survive the coup?")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_neutral")));
                // Second test of allocated_1340. Either branch adds a first line carrying
                // allocated_1947, so that option appears once whichever branch runs. True adds a
                // second line about Hamlet; false adds only the one line.
                if (holds(allocated_1340)) {
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_1947, "Restore young Hamlet to his rightful throne, and command him as his ruling lord, of course.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "From everything Lady Brit has told me, Hamlet is young, malleable, and mad. He will be accepted as an heir to the throne by the nobility, but easily controlled.")), FSharpOption<string>.None);
                }
                else {
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_1947, "Restore the glory of Denmark's ruling house, of course. Given everything Lady Brit has told me, this work is sorely needed.")), FSharpOption<string>.None);
                }
                // Rejoin point: these three lines are added after either allocated_1340 branch and
                // lead into Brit stepping between Fortinbras and Ophelia.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "And from there, we will forge a lasting peace between our two nations, and consume Sweden into this unity with haste.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I intend to act swiftly to save as many lives as possible. I will eliminate only those who directly threaten me.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "You, for example.")), FSharpOption<string>.None);
                // Brit moves to hood_fortinbras with MoveToCharStab and faces him, then draws a
                // dagger with block type No before threatening him.
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("brit"), new CharacterId("hood_fortinbras")));
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("hood_fortinbras")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, allocated_721, "No. I won't let you kill her.")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_dagger_draw")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "You can't. She's <i>not</i> the enemy, my lord.  I brought her here. She's... she's...")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_529, "<i>Please.</i> Isn't there any other way?")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "B-because if not... you're going to have to fight me, too.")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_85, "Chivalrous, Lady Brit. But I do not murder women indiscriminately.")), FSharpOption<string>.None);
                // The push sequence: Fortinbras's am_push, Delay(1), then Brit's am_force_idle
                // followed by am_shoved_ground. The last three use block type Default.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_push")));
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(1));
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_force_idle")));
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shoved_ground")));
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                // Ophelia's four lines share allocated_1 as their first option, and only the first
                // carries allocated_217. Brit's replies that follow switch between allocated_0 and
                // allocated_178.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_217, "Brit. That's enough.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "Thank you for defending me. But you don't have to anymore. I know what I need to know.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "It's strange, so strange I could laugh. You killed me, once. And here we are now, you defending me.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "Of all the worlds we could have ended up in, this is the one I least expected.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "What are you saying? Stop talking like that! Are you insane?")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "My lord, please spare her! She's just a girl like me. We never had a choice in any of this.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, FSharpOption<string>.None, "A-and—she's not like me. I might be cruel to her, but... she's a good person!")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_708, "Goodbye for a moment, Brit.")), FSharpOption<string>.None);
                // The stab animation is added with block type No, then Delay(5), then Ophelia's
                // am_death with block type Default. The death entry therefore comes five delay
                // units after the stab in the sequence.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_dagger_stab_blood")));
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(5));
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_death")));
                // assertLogic(1047) runs directly after the death animation has been added and
                // before the game-over entry. The same call appears at the same point in the other
                // meeting copy.
                assertLogic(1047);
                // MundaneGameOver with the text "Eliminated by Fortinbras." is the last entry on
                // this path. The method does not return here, so control still passes through to
                // the shared logic calls after the outer if/else.
                addStage(StageDirectionBlockType.Default, _stageApi.MundaneGameOver("Eliminated by Fortinbras."));
            }
            else {
                // Reached when allocated_1941 holds but allocated_1948 does not. Ophelia backs
                // out, and none of the street-set staging or music of the meeting is added.
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_191, "Ah, Brit... I've had a change of heart.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "What?")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Meeting Fortinbras would end poorly for me. Trust me, I know it.")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")));
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, allocated_22, "After all that, huh?")), FSharpOption<string>.None);
                addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "Well. I guess I'm on my own. Even now.")), FSharpOption<string>.None);
                // Shorter fades of 0.5f frame the exit. Only Brit is teleported, through the
                // RoomId overload to "courtyard", so Ophelia stays where she is.
                addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f));
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), new RoomId("courtyard")));
                addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f));
            }
        }
        else {
            // Reached only when allocated_1941 is false. If allocated_1942 is also false, neither
            // inner block runs and no dialogue or stage entries are added on this call.
            if (holds(allocated_1942)) {
                // True adds a confrontation lead-in in which Ophelia reveals what she knows,
                // followed by the same meeting and game-over as the allocated_1948 path. False
                // adds the short evening-stroll exchange instead.
                if (holds(allocated_1950)) {
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_377, "I know about everything, Brit. I know you've been leaking information to Norway. I know about your family. Your father. Fortinbras.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, FSharpOption<string>.None, "...")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "All I want is to hear what Fortinbras has to say. I know he'll meet with you tonight. I want to be present.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "You? Present for <i>this?</i>")), FSharpOption<string>.None);
                    // Brit's aside is an ordinary dialogue entry with allocated_48 as its first
                    // option. Her am_neutral pose is added after it, before she agrees to bring
                    // Ophelia along.
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, FSharpOption<string>.None, "(I hear their boots... they're coming now...)")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, allocated_85, "Fine. You must be <i>some</i> kind of witch, but you've always been obsessed with me, so I ought to have known it'd come to this.")), FSharpOption<string>.None);
                    // Same instruction line as on the allocated_1948 path. On this path, the Play
                    // of brit am_neutral comes before it rather than between the "..." reply and
                    // the head shake.
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "Stay silent. Say nothing. If asked, reply only 'yes, my lord,' or 'no, my lord.' That is all. Do you understand?")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_1944, "Yes, my lord.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "...")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
                    // This shorter 'Come on, then.' carries no second option, unlike the longer
                    // line on the allocated_1948 path. From the fade onward, the entries match
                    // that path's meeting line for line.
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "Come on, then.")), FSharpOption<string>.None);
                    // Same set change as in the other meeting: fade to black, five marker
                    // teleports, a camera focus and Delay(2) inside the black interval, then the
                    // fade back in.
                    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1.5f));
                    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hood_fortinbras"), new StageMarkerId("street_fortmeeting5")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hood_soldier"), new StageMarkerId("street_fortmeeting1")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hood_soldier2"), new StageMarkerId("street_fortmeeting2")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("street_fortmeeting4")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("street_fortmeeting3")));
                    addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.8f, 1));
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
                    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1.5f));
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_AMarkHandHeartScar_NoVOX")));
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("hood_fortinbras")));
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hood_fortinbras")));
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_bow")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, allocated_25, "Good evening, my lord.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_nod")));
                    // The greeting carries allocated_639 here as on the other path. The branches
                    // that follow test the same allocated_76, allocated_1949 and allocated_1340
                    // fields.
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_639, "Lady Birgitta. Tomorrow is the morning we've waited for.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "All attempts at a coup have failed. No other bloodless option remains.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_think")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_12, "...Who is this?")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "My servant, Your Majesty. She speaks little Danish, and she's quite the ignorant clout.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2));
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_neutral")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Can she be trusted?")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1412, "Yes, my lord.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_fold_arms")));
                    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("fortinbras")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "As I was saying, we must attack head on. We will begin by sieging the town at dawn.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Are you prepared to assist us in getting into the castle by any means necessary?")), FSharpOption<string>.None);
                    // Same choice on allocated_76 as in the other copy: two lines when true, one
                    // line when false, then both rejoin at 'Excellent'.
                    if (holds(allocated_76)) {
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1878, "...There is no need, my lord. The King is already preoccupied.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "You will be able to enter with ease. The castle will be ill prepared.")), FSharpOption<string>.None);
                    }
                    else {
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1945, "Of course, my lord.")), FSharpOption<string>.None);
                    }
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_108, "Excellent. I so detest needless bloodshed.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "It is my uncle's way to murder and poison his way to the top. Not mine.")), FSharpOption<string>.None);
                    // allocated_1949 again picks the long speech or the one-line warning. Only the
                    // long speech holds the first allocated_1340 test.
                    if (holds(allocated_1949)) {
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Mind you be clear of this town at dawn. My men have already begun their approach.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I wish no harm to come to any Danes. But if they protest, then I shall lay down my boot unflinchingly.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Still, I have high hopes to take Prince Hamlet alive. From what his subjects say, I believe him to be a good man at heart.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "And you will be his bride.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_12, "Are you not eager? This is a great honor for your family.")), FSharpOption<string>.None);
                        // First of the two allocated_1340 tests in this copy. It decides between
                        // the lines treating Hamlet as living and those treating him as dead.
                        if (holds(allocated_1340)) {
                            addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "I am. It's just... he's been through so much lately. I fear he'll be broken by the time this siege is over.")), FSharpOption<string>.None);
                            addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "He seems odd and mad lately. Not in his right mind. Please... have your men be gentle with him.")), FSharpOption<string>.None);
                            addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I will. We'll take him prisoner as quickly as possible. He'll be surrounded by all members of his family who submit to the authority of Norway.")), FSharpOption<string>.None);
                        }
                        else {
                            addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "Hamlet has passed away, in truth. He'll never be King now.")), FSharpOption<string>.None);
                            addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, FSharpOption<string>.None, "I see. I hadn't heard the news. Now cracks a noble heart.")), FSharpOption<string>.None);
                            addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", allocated_0, FSharpOption<string>.None, "My younger brother, then. Or someone of his like. We shall see who yet has the muster to rule this country fittingly.")), FSharpOption<string>.None);
                        }
                    }
                    else {
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Mind you be clear of this town at dawn, my lady.")), FSharpOption<string>.None);
                    }
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_neutral")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_1875, "...One last, unfortunate thing.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", FSharpOption<string>.None, FSharpOption<string>.None, "My lord?")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Your servant girl here.")), FSharpOption<string>.None);
                    // M_Madness and the approach on Ophelia come in the same order as in the other
                    // copy, followed by the three LookAt calls toward her.
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Madness")));
                    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hood_soldier"), new CharacterId("ophelia")));
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hood_soldier2"), new CharacterId("ophelia")));
                    // Same direct assertLogic(293) call as in the first meeting, made at the same
                    // point in the sequence.
                    assertLogic(293);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I once heard the most fascinating story about the Danish court.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "They say that a woman of some noble birth with a dark look about her held the Danish Prince's heart.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")));
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "And you, Lady Brit, mentioned yourself that a certain young girl's death could bring about Claudius's demise at her brother's hand.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_1762, "The way she stands, the way she looks... this woman is no clout, nor is she common.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1946, "It's true. I am Lady Ophelia.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Given your desire to overtake my country, I cannot rightly say it is a pleasure to make your acquaintance, Prince Fortinbras.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_fold_arms")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(3));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Cold_Calculated")));
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_708, "I assume you're going to kill me now.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_nod")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_12, "Unfortunately, you're correct. I cannot let you return to Elsinore and warn the others. A full defense mounted against us would mean more death.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "Although I truly despise the killing of women, in this case, we have no sufficient place in which to hold you until our work is complete.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I shall need every man available for our coup, and this town may well be rubble if the castle will not surrender.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "It is a most regrettable situation.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_step_back")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, allocated_1720, "My lord, please... y-you're really going to kill her?")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, FSharpOption<string>.None, "B-but she was just—she hasn't—done anything wrong!")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_48, FSharpOption<string>.None, "I was the one who brought her—")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_enough")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "Quiet, Brit.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "My lord, if you're going to kill me anyway, then please, tell me...")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "What do you intend to do with everyone in Elsinore? With those who survive the coup?")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_neutral")));
                    // Second allocated_1340 test in this copy. Each branch opens with a line
                    // carrying allocated_1947.
                    if (holds(allocated_1340)) {
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_1947, "Restore young Hamlet to his rightful throne, and command him as his ruling lord, of course.")), FSharpOption<string>.None);
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "From everything Lady Brit has told me, Hamlet is young, malleable, and mad. He will be accepted as an heir to the throne by the nobility, but easily controlled.")), FSharpOption<string>.None);
                    }
                    else {
                        addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_1947, "Restore the glory of Denmark's ruling house, of course. Given everything Lady Brit has told me, this work is sorely needed.")), FSharpOption<string>.None);
                    }
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "And from there, we will forge a lasting peace between our two nations, and consume Sweden into this unity with haste.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "I intend to act swiftly to save as many lives as possible. I will eliminate only those who directly threaten me.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, FSharpOption<string>.None, "You, for example.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("brit"), new CharacterId("hood_fortinbras")));
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("hood_fortinbras")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, allocated_721, "No. I won't let you kill her.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_dagger_draw")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "You can't. She's <i>not</i> the enemy, my lord.  I brought her here. She's... she's...")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_529, "<i>Please.</i> Isn't there any other way?")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "B-because if not... you're going to have to fight me, too.")), FSharpOption<string>.None);
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("brit")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("fortinbras", FSharpOption<string>.None, allocated_85, "Chivalrous, Lady Brit. But I do not murder women indiscriminately.")), FSharpOption<string>.None);
                    // Push, Delay(1), am_force_idle and am_shoved_ground follow in the same order
                    // as in the other meeting.
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_push")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(1));
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_force_idle")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shoved_ground")));
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hood_fortinbras"), new CharacterId("ophelia")));
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_217, "Brit. That's enough.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "Thank you for defending me. But you don't have to anymore. I know what I need to know.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "It's strange, so strange I could laugh. You killed me, once. And here we are now, you defending me.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, FSharpOption<string>.None, "Of all the worlds we could have ended up in, this is the one I least expected.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "What are you saying? Stop talking like that! Are you insane?")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "My lord, please spare her! She's just a girl like me. We never had a choice in any of this.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_178, FSharpOption<string>.None, "A-and—she's not like me. I might be cruel to her, but... she's a good person!")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_708, "Goodbye for a moment, Brit.")), FSharpOption<string>.None);
                    // Stab, Delay(5), then Ophelia's death animation, added in the same order as
                    // in the first meeting.
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hood_fortinbras"), new AnimParamId("am_dagger_stab_blood")));
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(5));
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_death")));
                    // assertLogic(1047) runs before the game-over entry is added, matching the
                    // first meeting path.
                    assertLogic(1047);
                    // The game-over entry ends this path's sequence, but execution continues to
                    // the shared logic calls below.
                    addStage(StageDirectionBlockType.Default, _stageApi.MundaneGameOver("Eliminated by Fortinbras."));
                }
                else {
                    // Reached when allocated_1942 holds and allocated_1950 does not. The two lines
                    // carry allocated_41 as their first option, and Brit's replies use
                    // allocated_2.
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, FSharpOption<string>.None, "I was taking an evening stroll.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, FSharpOption<string>.None, "What about yourself?")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "Well, I <i>was</i> having a nice personal break from my mountain of courtly duties.")), FSharpOption<string>.None);
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "Until you came along. Stop following me.")), FSharpOption<string>.None);
                    // The camera focuses on Ophelia with arguments 1 and 1 and block type No
                    // before the fade. The meeting paths set their camera inside the black
                    // interval instead.
                    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1, 1));
                    // The fades of 0.5f surround Brit's teleport to the courtyard by RoomId, while
                    // Ophelia is not moved.
                    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f));
                    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brit"), new RoomId("courtyard")));
                    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f));
                    // Ophelia's closing line is added after FadeFrom, so in the sequence it comes
                    // after Brit has been teleported away. It carries allocated_0 and
                    // allocated_109.
                    addDialogue(global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_109, "She practically ran from me.")), FSharpOption<string>.None);
                }
            }
        }
        // These two calls run after whichever branch ran, including the meeting paths that already
        // added a game-over entry and the path that added nothing.
        assertLogic(2671);
        assertLogic(2673);
        // Only when IsPlayerAttending is true does incrementLogic(510) run, followed by
        // assertLogic(3689), in that order.
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(510);
            assertLogic(3689);
        }
        // A second, separate read of IsPlayerAttending guards assertLogic(1006). The property is
        // read again here rather than reusing the earlier result, so this call depends on the
        // value at this point.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1006);
        }
    }
}
